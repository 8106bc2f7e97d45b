/*
 * Status and Message pair with the same shape as LogEventResult and PermissionResult.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract]
    public class LogResult
    {
        [DataMember]
        public Int32 Status { get; set; }

        [DataMember]
        public String Message { get; set; }
    }
}
