/*
 * Request contract for cancelling one ticket, carrying the login, a reason, the device time as a
 * string and a FullRefund flag.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class CancelTicket
    {
        [DataMember]
        public String LoginID { get; set; }

        /// <summary>
        /// The SubTransactionID is a String here, whereas CheckIn sends an Int32.
        /// </summary>
        [DataMember]
        public String SubTransactionID { get; set; }

        [DataMember]
        public String Reason { get; set; }

        [DataMember]
        public String DeviceDateTime { get; set; }

        [DataMember]
        public Boolean FullRefund { get; set; }
    }
}
