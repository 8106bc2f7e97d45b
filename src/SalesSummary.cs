/*
 * Data contract with seat counts for one schedule: the coach, its ScheduleGUID, route ends and
 * departure date, then one int per seat state and a SeatTotal. Nothing here computes SeatTotal or
 * relates it to the state counts, so the code that fills the object decides that.
 */
using System;
using System.Web;
using System.Data.Linq;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    [Serializable]
    public class SalesSummary
    {
        [DataMember()]
        public string CoachNumber { get; set; }
        [DataMember()]
        public string ScheduleGUID { get; set; }
        [DataMember()]
        public string FromPlace { get; set; }
        [DataMember()]
        public string ToPlace { get; set; }
        /// <summary>
        /// The serialized name is the property name as written, so renaming this property changes
        /// what clients receive.
        /// </summary>
        [DataMember()]
        public string DapartureDate { get; set; }
        [DataMember()]
        public int SeatPurchased { get; set; }
        [DataMember()]
        public int SeatEmpty { get; set; }
        [DataMember()]
        public int SeatReserved { get; set; }
        [DataMember()]
        public int SeatMerchant { get; set; }
        [DataMember()]
        public int SeatBlocked{ get; set; }
        [DataMember()]
        public int SeatHangus { get; set; }
        [DataMember()]
        public int SeatTotal { get; set; }
    }

}
