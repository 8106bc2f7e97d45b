/*
 * Serializable contract for a free-form log entry: source, module, name, details and creating
 * user, all strings. Unlike EventLog it carries no time field.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class Log
    {
        [DataMember]
        public string source { get; set; }

        [DataMember]
        public string module { get; set; }

        [DataMember]
        public string name { get; set; }

        [DataMember]
        public string details { get; set; }

        [DataMember]
        public string createUser { get; set; }
    }
}
