/*
 * Data contract for one seat, used in both of Transfer's seat lists. SetDefaults is called from
 * the constructor and before deserialization, setting ReservedID to 0 and ReleaseDateTime to null.
 * Those values stand whenever a payload omits them.
 */
using System;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    [Serializable]
    public class seatDetails
    {
        [DataMember()]
        public string seatNumber { get; set; }
        [DataMember()]
        public int CoachSeatID { get; set; }
        [DataMember()]
        public string DeckID { get; set; }
        [DataMember()]
        public int ReservedID { get; set; }
        [DataMember()]
        public string ReleaseDateTime { get; set; }
        public seatDetails()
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
            this.ReservedID = 0;
            this.ReleaseDateTime = null;
        }
    }

}
