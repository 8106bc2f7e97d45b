/*
 * Serializable contract for one manifest row, a single ticket with its prices, deductions,
 * reservation, a row-level Status and Message, and the text fields shown per passenger. Numeric
 * members default to zero, and every string except Message has an initializer, so a new instance
 * starts with empty strings rather than null.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class Manifest
    {
        /// <summary>
        /// TicketPrice and NewTicketPrice are separate decimals; the class works out neither from
        /// the other, nor from Commission, Downpayment or SurchargeAmount.
        /// </summary>
        [DataMember]
        public decimal TicketPrice { get; set; }

        [DataMember]
        public decimal NewTicketPrice { get; set; }

        [DataMember]
        public int SubTransactionID { get; set; }

        [DataMember]
        public bool isCSD { get; set; }

        [DataMember]
        public decimal Commission { get; set; }

        [DataMember]
        public decimal Downpayment { get; set; }

        [DataMember]
        public decimal SurchargeAmount { get; set; }

        /// <summary>
        /// Zero when no reservation value was set, since int is non-nullable; ReserveCost likewise
        /// stays 0.
        /// </summary>
        [DataMember]
        public int ReserveID { get; set; }

        [DataMember]
        public decimal ReserveCost { get; set; }

        /// <summary>
        /// Per-row outcome, so each manifest line can report its own Status and Message.
        /// </summary>
        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// These initializers run only on construction; DataContractSerializer does not call
        /// constructors, so a deserialized row that lacks one of these members has null there, not
        /// an empty string.
        /// </summary>
        [DataMember]
        public string DepartureDateTime { get; set; } = "";

        [DataMember]
        public string PurchaseDateTime { get; set; } = "";

        [DataMember]
        public string InvoiceNumber { get; set; } = "";

        [DataMember]
        public string ODNumber { get; set; } = "";

        [DataMember]
        public string SoldBy { get; set; } = "";

        [DataMember]
        public string PaymentType { get; set; } = "";

        [DataMember]
        public string PaymentMode { get; set; } = "";

        [DataMember]
        public string Source { get; set; } = "";

        [DataMember]
        public string Currency { get; set; } = "";

        [DataMember]
        public string TicketCode { get; set; } = "";

        [DataMember]
        public string CustomerName { get; set; } = "";

        [DataMember]
        public string CustomerContact { get; set; } = "";

        [DataMember]
        public string SeatNumber { get; set; } = "";

        [DataMember]
        public string AttendanceStatus { get; set; } = "";

        [DataMember]
        public string TransStatus { get; set; } = "";

        [DataMember]
        public string FromSubPlaceName { get; set; } = "";

        [DataMember]
        public string ToSubPlaceName { get; set; } = "";

        [DataMember]
        public string AgentName { get; set; } = "";

        [DataMember]
        public string SubAgent { get; set; } = "";

        [DataMember]
        public string CoachTypeName { get; set; } = "";

        [DataMember]
        public string DropOffDescription { get; set; } = "";

        [DataMember]
        public string TicketStatus { get; set; } = "";

        [DataMember]
        public string PhysicalTicketNum { get; set; } = "";

        [DataMember]
        public string CancelledBy { get; set; } = "";

        [DataMember]
        public string ReservationUpdateBy { get; set; } = "";
    }
}
