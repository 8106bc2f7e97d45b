/*
 * Data contract describing one sold ticket as a flat record. It holds timing, invoice and payment
 * details, TicketPrice and NewTicketPrice, customer and seat, attendance and transaction state,
 * route sub-places, agents, coach, and its own Status and Message. It has no constructor or
 * deserialization callback, so members absent from a payload keep the type defaults: null strings,
 * zero numbers and false.
 */
using System;
using System.Data.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    [Serializable]
    public class Sales
    {
        [DataMember()]
        public string DepartureDateTime { get; set; }
        [DataMember()]
        public string PurchaseDateTime { get; set; }
        [DataMember()]
        public string InvoiceNumber { get; set; }
        [DataMember()]
        public string ODNumber { get; set; }
        [DataMember()]
        public string SoldBy { get; set; }
        [DataMember()]
        public string PaymentType { get; set; }
        [DataMember()]
        public string PaymentMode { get; set; }
        [DataMember()]
        public string Source { get; set; }
 
        [DataMember()]
        public string Currency { get; set; }
        /// <summary>
        /// TicketPrice, NewTicketPrice, Commission and Downpayment are decimal, which keeps amounts
        /// in the given Currency exact when serialized and summed.
        /// </summary>
        [DataMember()]
        public decimal TicketPrice { get; set; }
        [DataMember()]
        public decimal NewTicketPrice { get; set; }
        [DataMember()]
        public int SubTransactionID { get; set; }
        [DataMember()]
        public string TicketCode { get; set; }

        [DataMember()]
        public string CustomerName { get; set; }
        [DataMember()]
        public string CustomerContact { get; set; }
        [DataMember()]
        public string SeatNumber { get; set; }
        /// <summary>
        /// AttendanceStatus and TransStatus are strings here, while TicketInfo carries
        /// AttendanceStatus as an int, so values moving between the two types need conversion.
        /// </summary>
        [DataMember()]
        public string AttendanceStatus { get; set; }
        [DataMember()]
        public string TransStatus { get; set; }
        [DataMember()]
        public string FromSubPlaceName { get; set; }
        [DataMember()]
        public string ToSubPlaceName { get; set; }
        [DataMember()]
        public string AgentName { get; set; }
        [DataMember()]
        public string SubAgent { get; set; }
        [DataMember()]
        public bool isCSD { get; set; }
        [DataMember()]
        public decimal Commission { get; set; }
        [DataMember()]
        public decimal Downpayment { get; set; }
        [DataMember()]
        public string CoachType { get; set; }
        [DataMember()]
        public string CoachCode { get; set; }
        [DataMember()]
        public string DropOffDescription { get; set; }
        /// <summary>
        /// Status and Message sit on each record rather than on a wrapper, so a single Sales object
        /// can report an outcome on its own.
        /// </summary>
        [DataMember()]
        public int Status { get; set; }
        [DataMember()]
        public string Message { get; set; }
    }

}
