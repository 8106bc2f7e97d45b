/*
 * Data contract holding search criteria: a LoginID and an own-branch flag, several optional
 * identifiers, and a FromDate/ToDate range. SetDefaults runs from the constructor and from the
 * OnDeserializing callback, which DataContractSerializer uses instead of constructors. It makes
 * both dates empty strings, so a request without a date range still has non-null values.
 */
using System;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    [Serializable]
    public class SearchTicket
    {
        [DataMember()]
        public string LoginID { get; set; }
        [DataMember()]
        public bool IsOwnBranchOnly { get; set; }
        [DataMember()]
        public string InvoiceNum { get; set; }
        [DataMember()]
        public string TicketCode { get; set; }
        /// <summary>
        /// ReserveID is an int with no default set, so an absent value arrives as 0 rather than
        /// null.
        /// </summary>
        [DataMember()]
        public int ReserveID { get; set; }
        [DataMember()]
        public string PhysicalTicketNo { get; set; }
        [DataMember()]
        public string CustomerName { get; set; }
        [DataMember()]
        public string CustomerContact { get; set; }
        [DataMember()]
        public string DeviceDateTime { get; set; }
        [DataMember()]
        public string FromDate { get; set; }
        [DataMember()]
        public string ToDate { get; set; }
        public SearchTicket()
        {
            this.SetDefaults();
        }
        [OnDeserializing()]
        void OnDeserializing(StreamingContext context)
        {
            this.SetDefaults();
        }
        void SetDefaults()
        {
            FromDate = "";
            ToDate = "";
        }
    }

}
