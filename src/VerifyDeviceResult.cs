/*
 * Data contract with only an int Status and a string Message, serialized under those property
 * names.
 */
using System.Data.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    public class VerifyDeviceResult
    {
        [DataMember()]
        public int Status { get; set; }
        [DataMember()]
        public string Message { get; set; }

    }

}
