/*
 * Status and Message for a permission check; Status is 0 until set.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract]
    public class PermissionResult
    {
        [DataMember]
        public Int32 Status { get; set; }

        [DataMember]
        public String Message { get; set; }
    }
}
