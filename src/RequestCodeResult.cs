/*
 * Data contract with only a numeric Status and a text Message, serialized under those property
 * names.
 */
using System.Data.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    public class RequestCodeResult
    {
        [DataMember()]
        public int Status { get; set; }
        [DataMember()]
        public string Message { get; set; }

    }

}
