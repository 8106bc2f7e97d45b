/*
 * Result with Status, Message, Currency and a double TopUpAmount. It has no DataContract
 * attribute, so it is serialized as a plain type with every public read/write property included.
 */
using System.Data.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    public class TransferSeatResult
    {
        [DataMember()]
        public int Status { get; set; }
        [DataMember()]
        public string Message { get; set; }
        [DataMember()]
        public string Currency { get; set; }
        [DataMember()]
        public double TopUpAmount { get; set; }
    }

}
