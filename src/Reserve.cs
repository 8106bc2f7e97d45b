/*
 * Data contract for reservation request data that keeps a default ClientTimeOffset whether the
 * object is built in code or by the serializer. The constructor covers the first path. The
 * OnDeserializing callback covers the second, because DataContractSerializer creates objects
 * without running constructors. A payload that omits ClientTimeOffset therefore still yields -480
 * rather than 0.
 */
using System;
using System.Web;
using System.Data.Linq;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    [Serializable]
    public class Reserve
    {
        [DataMember()]
        public string CustomerName { get; set; }
        [DataMember()]
        public string CustomerContact { get; set; }
        [DataMember()]
        public string SelectedCoachSeatID { get; set; }

        [DataMember()]
        public bool isCSD { get; set; }

        [DataMember()]
        public int CoachScheduleID { get; set; }
        [DataMember()]
        public string LoginID { get; set; }
        [DataMember()]
        public int CompanyID { get; set; }
        [DataMember()]
        public string ScheduleGUID { get; set; }
        [DataMember()]
        public string SequenceGUID { get; set; }
        [DataMember()]
        public decimal DownpaymentPerTicket { get; set; }
        [DataMember()]
        public string DeviceDateTime { get; set; }
        [DataMember()]
        public string ReleaseDateTime { get; set; }
        [DataMember()]
        public double ClientTimeOffset { get; set; }
        public Reserve()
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
            // Runs before any incoming member is read, so a ClientTimeOffset present in the
            // payload overwrites this value.
            ClientTimeOffset = -480;
        }
    }

}
