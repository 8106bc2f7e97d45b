/*
 * Data contract answering an access-rights query: a Status and Message pair plus one int member
 * per feature. Every member is an int rather than a bool, so callers compare numbers, and each
 * stays 0 until assigned, since the class sets no defaults.
 */
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract]
    public class AccessRightResult
    {
        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// taltevoAccess gates the whole portal; the other members cover single features.
        /// </summary>
        [DataMember]
        public int taltevoAccess { get; set; }

        /// <summary>
        /// Each feature member below is its own value; nothing in the class ties them to
        /// taltevoAccess or to each other.
        /// </summary>
        [DataMember]
        public int sellTicket { get; set; }

        [DataMember]
        public int searchBooking { get; set; }

        [DataMember]
        public int report { get; set; }

        [DataMember]
        public int salesReport { get; set; }

        [DataMember]
        public int ongoingSalesReport { get; set; }

        [DataMember]
        public int qrcodeScanner { get; set; }

        [DataMember]
        public int searchValidateTicket { get; set; }

        [DataMember]
        public int checkIn { get; set; }

        [DataMember]
        public int manifest { get; set; }

        [DataMember]
        public int subAgentSalesReport { get; set; }
    }
}
