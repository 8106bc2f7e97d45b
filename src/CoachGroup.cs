/*
 * Serializable contract pairing a coach group's int ID with its name, both sent as data members.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Policy;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class CoachGroup
    {
        [DataMember]
        public int CoachGroupID { get; set; }

        [DataMember]
        public string CoachGroupName { get; set; }
    }
}
