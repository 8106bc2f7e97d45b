/*
 * Status and Message returned for an event log call; Status is 0 until set.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract]
    public class LogEventResult
    {
        [DataMember]
        public Int32 Status { get; set; }

        [DataMember]
        public String Message { get; set; }
    }
}
