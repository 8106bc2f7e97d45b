/*
 * Data contract pairing a Status and Message with a list of ReserveDetails. Nothing here
 * initialises Details, so it is serialized as null unless a list is assigned.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    public class ReserveResult
    {
        [DataMember()]
        public int Status { get; set; }
        [DataMember()]
        public string Message { get; set; }
        [DataMember()]
        public List<ReserveDetails> Details { get; set; }
    }

}
