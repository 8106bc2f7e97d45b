/*
 * Status and Message for a ticket-tracking insert; the class has no [DataContract] attribute.
 */
using System.Runtime.Serialization;

namespace fenroVel
{
    public class InsertTicketTrackingResult
    {
        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
