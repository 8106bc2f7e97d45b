/*
 * Data contract naming a company and login plus three separate ticket keys: SubTransactionID,
 * InvoiceNum and PhysicalTicketNo. An omitted SubTransactionID arrives as 0 and omitted strings as
 * null.
 */
using System;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    [Serializable]
    public class TicketTracking
    {
        [DataMember()]
        public int CompanyID { get; set; }
        [DataMember()]
        public string LoginID { get; set; }
        [DataMember()]
        public int SubTransactionID { get; set; }
        [DataMember()]
        public string InvoiceNum { get; set; }
        [DataMember()]
        public string PhysicalTicketNo { get; set; }
    }

}
