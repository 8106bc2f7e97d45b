/*
 * Status code and Message for a check-in request; both are 0 and null until set.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract]
    public class CheckInResult
    {
        [DataMember]
        public Int32 Status { get; set; }

        [DataMember]
        public String Message { get; set; }
    }
}
