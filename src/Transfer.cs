/*
 * Data contract pairing an original and a new schedule ID, each with a seatDetails list, plus the
 * LoginID and device time. SetDefaults runs from the constructor and before deserialization, so
 * ClientTimeOffset is -480 whenever the payload leaves it out.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    [Serializable]
    public class Transfer
    {
        [DataMember()]
        public int OriCoachScheduleID { get; set; }
        [DataMember()]
        public int NewCoachScheduleID { get; set; }
        /// <summary>
        /// Neither list is initialised, so an omitted list arrives as null rather than empty.
        /// </summary>
        [DataMember()]
        public List<seatDetails> SelectedOriSeatData { get; set; }
        [DataMember()]
        public List<seatDetails> SelectedNewSeatData { get; set; }
        [DataMember()]
        public string LoginID { get; set; }
        [DataMember()]
        public string DeviceDateTime { get; set; }
        [DataMember()]
        public double ClientTimeOffset { get; set; }
        public Transfer()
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
            ClientTimeOffset = -480;
        }
    }

}
