/*
 * Serializable contract for one passenger booking row: transaction and sub-transaction IDs, seat,
 * customer, invoice and OD numbers, route names with their OTH forms, and the schedule and seat it
 * belongs to. Its flags match those of CoachSeats except that isAgentTicket is absent and
 * isReserved is added. Unlike Manifest, its strings have no initializers and stay null until set.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class PaxDetails
    {
        [DataMember]
        public Int32 TransactionID { get; set; }

        [DataMember]
        public Int32 SubTransactionID { get; set; }

        [DataMember]
        public String SeatNumber { get; set; }

        [DataMember]
        public String CustomerName { get; set; }

        [DataMember]
        public String CustomerContact { get; set; }

        [DataMember]
        public String InvoiceNumber { get; set; }

        [DataMember]
        public String ODNumber { get; set; }

        [DataMember]
        public String TransStatus { get; set; }

        [DataMember]
        public String SoldBy { get; set; }

        [DataMember]
        public String FromSubPlaceName { get; set; }

        [DataMember]
        public String ToSubPlaceName { get; set; }
        
        [DataMember]
        public String FromSubPlaceNameOTH { get; set; }

        [DataMember]
        public String ToSubPlaceNameOTH { get; set; }

        [DataMember]
        public String AttendanceStatus { get; set; }

        [DataMember]
        public String DropOffDescription { get; set; }

        [DataMember]
        public Boolean isCounterSale { get; set; }

        [DataMember]
        public Boolean isOnlineSale { get; set; }

        [DataMember]
        public Boolean isMerchantReserved { get; set; }

        [DataMember]
        public Boolean isBlocked { get; set; }

        [DataMember]
        public Boolean isSequenceBlocked { get; set; }

        [DataMember]
        public Boolean isReserved { get; set; }

        [DataMember]
        public Boolean isBDB { get; set; }

        [DataMember]
        public Boolean isCSD { get; set; }
        
        [DataMember]
        public String Currency { get; set; }
        
        /// <summary>
        /// A String here, unlike the decimal TicketPrice in Manifest, so callers parse it before
        /// any arithmetic.
        /// </summary>
        [DataMember]
        public String TicketPrice { get; set; }
        
        /// <summary>
        /// Held as a string, like ReleaseDate below; the class fixes no date format.
        /// </summary>
        [DataMember]
        public String PurchaseDate { get; set; }

        [DataMember]
        public String TicketCode { get; set; }

        /// <summary>
        /// Zero when not set, since int is non-nullable; AgentID, by contrast, is a string and can
        /// be null.
        /// </summary>
        [DataMember]
        public int ReserveID { get; set; }

        [DataMember]
        public String AgentID { get; set; }

        [DataMember]
        public String ReleaseDate { get; set; }

        /// <summary>
        /// Carry the same kind of IDs as CoachSchedules.CoachScheduleID and CoachSeats.CoachSeatID.
        /// </summary>
        [DataMember]
        public int CoachScheduleID { get; set; }

        [DataMember]
        public int CoachSeatID { get; set; }
    }
}
