/*
 * Data contract carrying just an int Status and a string Message, serialized under those names.
 */
using System.Data.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    public class SetVerificationResult
    {
        [DataMember()]
        public int Status { get; set; }
        [DataMember()]
        public string Message { get; set; }

    }

}
