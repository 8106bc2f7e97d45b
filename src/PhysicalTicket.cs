/*
 * Serializable contract naming a physical ticket by its number string within a company and branch,
 * both int IDs.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class PhysicalTicket
    {
        [DataMember]
        public int CompanyID { get; set; }

        [DataMember]
        public int BranchID { get; set; }

        [DataMember]
        public string PhysicalTicketNo { get; set; }
    }
}
