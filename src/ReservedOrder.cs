/*
 * Data contract for an order request whose optional members TicketReference, CustomerGender and
 * CounterDiscount fall back to empty strings and zero. SetDefaults runs from both the constructor
 * and the OnDeserializing callback, because DataContractSerializer skips constructors. Without the
 * callback, a payload lacking those members would leave the two strings null.
 */
using System;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    [Serializable]
    public class ReservedOrder
    {
        [DataMember()]
        public string SelectedCoachSeatID { get; set; }
        [DataMember()]
        public int CoachScheduleID { get; set; }
        [DataMember()]
        public string LoginID { get; set; }
        [DataMember()]
        public string DeviceDateTime { get; set; }
        [DataMember()]
        public bool BDB { get; set; }
        [DataMember()]
        public string CustomerName { get; set; }
        [DataMember()]
        public string CustomerContact { get; set; }
        [DataMember()]
        public string DropOffDescription { get; set; }
        [DataMember()]
        public string TicketReference { get; set; }
        [DataMember()]
        public string CustomerGender { get; set; }
        [DataMember()]
        public double CounterDiscount { get; set; }
        public ReservedOrder()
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
            // Runs before the payload is read, so any value the client sends replaces these
            // defaults.
            TicketReference = "";
            CustomerGender = "";
            CounterDiscount = 0;
        }
    }

}
