/*
 * Request contract for checking in one ticket, named by an Int32 SubTransactionID, with the acting
 * LoginID.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class CheckIn
    {
        [DataMember]
        public Int32 SubTransactionID { get; set; }

        [DataMember]
        public String LoginID { get; set; }
    }
}
