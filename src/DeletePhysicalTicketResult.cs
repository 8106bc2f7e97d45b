/*
 * Status and Message for a physical-ticket delete, with no [DataContract] attribute on the class.
 */
using System.Runtime.Serialization;

namespace fenroVel
{
    public class DeletePhysicalTicketResult
    {
        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
