/*
 * Serializable contract pairing a company's Int32 ID with its name.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class Company
    {
        [DataMember]
        public Int32 CompanyID { get; set; }

        [DataMember]
        public String CompanyName { get; set; }
    }
}
