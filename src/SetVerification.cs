/*
 * Data contract with three strings, Code, LoginID and DeviceID. No defaults are set, so any
 * omitted member arrives null.
 */
using System;
using System.Data.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    [Serializable]
    public class SetVerification
    {
        [DataMember()]
        public string Code { get; set; }
        [DataMember()]
        public string LoginID { get; set; }
        [DataMember()]
        public string DeviceID { get; set; }
    }

}
