/*
 * Serializable contract for one recorded user action: who acted, the type, page, name, description
 * and remark, all strings. ActionDateTime is a string too, so its format is whatever the sender
 * writes.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class EventLog
    {
        [DataMember]
        public String ActionUser { get; set; }

        [DataMember]
        public String ActionType { get; set; }

        [DataMember]
        public String ActionPage { get; set; }

        [DataMember]
        public String ActionDateTime { get; set; }

        [DataMember]
        public String ActionName { get; set; }

        [DataMember]
        public String ActionDescription { get; set; }

        [DataMember]
        public String ActionRemark { get; set; }
    }
}
