/*
 * Status and Message result. Without a DataContract attribute it serializes as a plain type with
 * both public properties.
 */
using System.Web;
using System.Data.Linq;
using System.Runtime.Serialization;

namespace fenroVel
{
    public class ValidatePhysicalTicketResult
    {
        [DataMember()]
        public int Status { get; set; }
        [DataMember()]
        public string Message { get; set; }
    }
}
