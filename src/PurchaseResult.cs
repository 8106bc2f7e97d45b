/*
 * Data contract with a numeric Status and a text Message plus seat, transaction and order
 * identifiers. Only DataMember properties are serialized, so a new property needs the attribute to
 * reach callers.
 */
using System.Data.Linq;
using System.Web;
using System.Runtime.Serialization;


namespace fenroVel
{
    [DataContract()]
    public class PurchaseResult
    {
        [DataMember()]
        public int Status { get; set; }
        [DataMember()]
        public string Message { get; set; }
        [DataMember()]
        public string CoachSeatID { get; set; }
        [DataMember()]
        public int TransactionID { get; set; }
        [DataMember()]
        public string OrderNumber { get; set; }

    }

}
