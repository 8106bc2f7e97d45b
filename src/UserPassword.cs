/*
 * Data contract with three strings, LoginID, OldPassword and NewPassword. They are carried as
 * given, since nothing in this type checks or transforms them.
 */
using System;
using System.Data.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    [Serializable]
    public class UserPassword
    {
        [DataMember()]
        public string LoginID { get; set; }
        [DataMember()]
        public string OldPassword { get; set; }
        [DataMember()]
        public string NewPassword { get; set; }

    }

}
