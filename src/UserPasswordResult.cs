/*
 * Data contract holding a numeric Status and a text Message only, each serialized under its
 * property name.
 */
using System.Data.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    public class UserPasswordResult
    {
        [DataMember()]
        public int Status { get; set; }
        [DataMember()]
        public string Message { get; set; }

    }

}
