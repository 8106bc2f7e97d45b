/*
 * One Currency with its TicketCost and TicketCostCSD, the entry type of CoachSchedules.ExtraPrice
 * beside that schedule's own base prices.
 */
using System;
using System.Runtime.Serialization;

namespace fenroVel
{
    [Serializable]
    [DataContract]
    public class ExtraPrice
    {
        [DataMember]
        public String Currency { get; set; }

        [DataMember]
        public Decimal TicketCost { get; set; }

        [DataMember]
        public Decimal TicketCostCSD { get; set; }
    }
}
