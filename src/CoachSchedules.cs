/*
 * Serializable contract for one scheduled coach departure: coach and type, company names, the
 * route's from and to place, sub-place and address IDs, and seat counts. Prices come as a base
 * TicketCost and TicketCostCSD in Currency, and ExtraPrice lists further entries of the same
 * shape. It also carries down-payment terms, a latest reserve time and counter discounts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class CoachSchedules
    {
        [DataMember]
        public Int32 CoachScheduleID { get; set; }

        [DataMember]
        public Int32 CoachID { get; set; }

        [DataMember]
        public String CoachNumber { get; set; }

        /// <summary>
        /// A string, so callers parse and format the departure time themselves; the class fixes no
        /// format.
        /// </summary>
        [DataMember]
        public String DepartureDateTime { get; set; }

        [DataMember]
        public Int32 CoachTypeID { get; set; }

        [DataMember]
        public String CoachTypeName { get; set; }

        [DataMember]
        public String CoachTypeType { get; set; }

        [DataMember]
        public String CompanyName { get; set; }

        [DataMember]
        public String SubCompanyName { get; set; }

        [DataMember]
        public String Currency { get; set; }

        [DataMember]
        public Decimal TicketCost { get; set; }

        [DataMember]
        public Decimal TicketCostCSD { get; set; }

        [DataMember]
        public Int32 FromPlaceID { get; set; }

        [DataMember]
        public Int32 FromSubPlaceID { get; set; }

        [DataMember]
        public String FromSubPlaceName { get; set; }

        [DataMember]
        public Int32 FromSubPlaceAddID { get; set; }

        [DataMember]
        public Int32 ToPlaceID { get; set; }

        [DataMember]
        public Int32 ToSubPlaceID { get; set; }

        [DataMember]
        public String ToSubPlaceName { get; set; }

        [DataMember]
        public Int32 ToSubPlaceAddID { get; set; }

        [DataMember]
        public String ScheduleGUID { get; set; }

        /// <summary>
        /// Availability is sent as its own value; the class does not work it out from TotalSeat and
        /// TotalSeatSold, so all three must be set together to agree.
        /// </summary>
        [DataMember]
        public Int32 Availability { get; set; }

        [DataMember]
        public Int32 TotalSeat { get; set; }

        [DataMember]
        public Int32 TotalSeatSold { get; set; }

        [DataMember]
        public Int32 AutoSeat { get; set; }

        /// <summary>
        /// Null until assigned, since nothing creates the list; each entry has its own Currency
        /// with its own TicketCost and TicketCostCSD.
        /// </summary>
        [DataMember]
        public List<ExtraPrice> ExtraPrice { get; set; }

        [DataMember]
        public string SequenceGUID { get; set; }

        /// <summary>
        /// DownPaymentType is a free string with no values fixed here, next to the decimal
        /// DownPaymentValue.
        /// </summary>
        [DataMember]
        public string DownPaymentType { get; set; }

        [DataMember]
        public decimal DownPaymentValue { get; set; }

        /// <summary>
        /// An int count of hours, as the name gives; DownPaymentSetting.LatestReserveTime is an int
        /// without the unit in its name.
        /// </summary>
        [DataMember]
        public int LatestReserveTimeInHour { get; set; }

        [DataMember]
        public string TransferNote { get; set; }

        /// <summary>
        /// A list of decimals, null until assigned, whereas Order.CounterDiscount is one double
        /// that defaults to 0.
        /// </summary>
        [DataMember]
        public List<decimal> CounterDiscount { get; set; }
    }
}
