/*
 * Serializable request contract for a ticket order: the customer, the chosen seat IDs as one
 * string, the CSD count, schedule, login, device time and drop-off text. SetDefaults gives
 * CustomerGender, TicketReference and CounterDiscount their starting values both in the
 * constructor and in an [OnDeserializing] callback.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class Order
    {
        public Order()
        {
            SetDefaults();
        }

        /// <summary>
        /// DataContractSerializer builds the object without running the constructor, so this
        /// callback reapplies the defaults before members are read; a payload lacking
        /// CustomerGender or TicketReference then leaves empty strings, not null.
        /// </summary>
        [OnDeserializing]
        void OnDeserializing(StreamingContext context)
        {
            SetDefaults();
        }

        void SetDefaults()
        {
            CustomerGender = "";
            TicketReference = "";
            CounterDiscount = 0;
        }
       
        [DataMember]
        public String CustomerName { get; set; }

        [DataMember]
        public String CustomerContact { get; set; }

        /// <summary>
        /// A String, unlike the Int32 CoachSeats.CoachSeatID; the class does no parsing of it.
        /// </summary>
        [DataMember]
        public String SelectedCoachSeatID { get; set; }

        [DataMember]
        public Int32 CSDCount { get; set; }

        [DataMember]
        public Int32 CoachScheduleID { get; set; }

        [DataMember]
        public String LoginID { get; set; }

        [DataMember]
        public String DeviceDateTime { get; set; }

        [DataMember]
        public String DropOffDescription { get; set; }

        [DataMember]
        public Boolean BDB { get; set; }

        [DataMember]
        public string CustomerGender { get; set; }

        [DataMember]
        public string TicketReference { get; set; }

        /// <summary>
        /// A single double, 0 by default, whereas CoachSchedules.CounterDiscount offers a list of
        /// decimals.
        /// </summary>
        [DataMember]
        public double CounterDiscount { get; set; }
    }
}
