/*
 * Data contract answering a cancellation: Status and Message, plus Currency and RefundedAmount,
 * which stays 0 unless set.
 */
using System;
using System.Net.Http;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace fenroVel
{
    [DataContract]
    public class CancelTicketResult
    {
        [DataMember]
        public Int32 Status { get; set; }

        [DataMember]
        public String Message { get; set; }

        [DataMember]
        public String Currency { get; set; }

        [DataMember]
        public Decimal RefundedAmount { get; set; }
    }
}
