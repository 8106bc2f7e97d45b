/*
 * Plain record, with no serialization attributes, of a commission rule valid from ActiveDate to
 * ExpireDate for a route given by place and sub-place IDs and a coach. One-way and two-way tickets
 * each have a Char type and separate Adult and CSD decimal amounts in Currency.
 */
using System;

namespace fenroVel
{
    public class Commission
    {
        public int Id { get; set; }
        public DateTime ActiveDate { get; set; }
        public DateTime ExpireDate { get; set; }
        public Char OneWayTicketType { get; set; }
        public Decimal OneWayTicket_Adult { get; set; }
        public Decimal OneWayTicket_CSD { get; set; }
        public Char TwoWayTicketType { get; set; }
        public Decimal TwoWayTicket_Adult { get; set; }
        public Decimal TwoWayTicket_CSD { get; set; }
        public String Currency { get; set; }
        public Int32 FromPlaceID { get; set; }
        public Int32 FromSubPlaceID { get; set; }
        public Int32 ToPlaceID { get; set; }
        public Int32 ToSubPlaceID { get; set; }
        public Int32 CoachID { get; set; }
    }
}
