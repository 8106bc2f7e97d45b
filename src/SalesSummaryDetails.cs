/*
 * Data contract with seat counts keyed by origin and destination sub-place, a decimal TicketCost
 * and four per-state seat counts. Unlike SalesSummary, it has no empty-seat or total count.
 */
using System;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    [Serializable]
    public class SalesSummaryDetails
    {
        [DataMember()]
        public string FromPlace { get; set; }
        [DataMember()]
        public string FromSubPlace { get; set; }
        /// <summary>
        /// Serialized under the name Toplace, spelled differently from ToPlace in SalesSummary, so
        /// clients must match each type's own spelling.
        /// </summary>
        [DataMember()]
        public string Toplace { get; set; }
        [DataMember()]
        public string ToSubPlace { get; set; }
        [DataMember()]
        public decimal TicketCost { get; set; }
        [DataMember()]
        public int SeatPurchased { get; set; }
        [DataMember()]
        public int SeatReserved { get; set; }
        [DataMember()]
        public int SeatBlocked { get; set; }
        [DataMember()]
        public int SeatHangus { get; set; }
    }

}
