/*
 * Data contract holding the full view of one ticket. It has IDs tying it to its transaction,
 * schedule and seat, customer details, sub-place names in two forms, coach and company labels,
 * prices, purchase and attendance data, and a Status and Message.
 */
using System;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    [Serializable]
    public class TicketInfo
    {
        [DataMember()]
        public int SubTransactionID { get; set; }
        [DataMember()]
        public int TransactionID { get; set; }
        [DataMember()]
        public int CoachScheduleID { get; set; }
        [DataMember()]
        public int CoachSeatID { get; set; }
        [DataMember()]
        public string TicketCode { get; set; }
        [DataMember()]
        public string SeatNumber { get; set; }
        [DataMember()]
        public string CustomerName { get; set; }
        [DataMember()]
        public string CustomerContact { get; set; }
        [DataMember()]
        public string FromSubPlaceName { get; set; }
        [DataMember()]
        public string ToSubPlaceName { get; set; }
        [DataMember()]
        public string FromSubPlaceNameOTH { get; set; }
        [DataMember()]
        public string ToSubPlaceNameOTH { get; set; }
        [DataMember()]
        public string DepartureDateTime { get; set; }
        [DataMember()]
        public string SoldBy { get; set; }
        [DataMember()]
        public string CoachCode { get; set; }
        [DataMember()]
        public string CoachType { get; set; }
        [DataMember()]
        public string BusNum { get; set; }
        [DataMember()]
        public string CompanyName { get; set; }
        [DataMember()]
        public string SubCompany { get; set; }
        [DataMember()]
        public string Currency { get; set; }
        /// <summary>
        /// Prices and Downpayment are decimal so amounts stay exact, and Currency is a separate
        /// string they are read against.
        /// </summary>
        [DataMember()]
        public decimal TicketPrice { get; set; }
        [DataMember()]
        public decimal NewTicketPrice { get; set; }
        [DataMember()]
        public string PurchaseDate { get; set; }
        /// <summary>
        /// An int here, while Sales carries AttendanceStatus as a string, so the same state has two
        /// encodings across these contracts.
        /// </summary>
        [DataMember()]
        public int AttendanceStatus { get; set; }
        [DataMember()]
        public string InvoiceNum { get; set; }
        [DataMember()]
        public string DropOffDescription { get; set; }
        [DataMember()]
        public decimal Downpayment { get; set; }
        [DataMember()]
        public int Status { get; set; }
        [DataMember()]
        public string Message { get; set; }
        /// <summary>
        /// A property initializer runs inside the constructor, which DataContractSerializer skips,
        /// so a deserialized TicketInfo whose payload lacks SoldByName gets null rather than an
        /// empty string.
        /// </summary>
        [DataMember()]
        public string SoldByName { get; set; } = "";
    }

}
