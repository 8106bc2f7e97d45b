/*
 * Data contract with one reservation's display values: agent, customer, route ends with their
 * sub-places, departure, seat, fees and release time. Every member except ReserveID is a string,
 * so dates and amounts travel as text in whatever format the code that fills them uses. BookingFee
 * and RemainingFee are passed through unchanged.
 */
using System;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    [Serializable]
    public class ReserveDetails
    {
        [DataMember()]
        public int ReserveID { get; set; }
        [DataMember()]
        public string AgentName { get; set; }
        [DataMember()]
        public string CustomerName { get; set; }
        [DataMember()]
        public string CustomerContact { get; set; }
        [DataMember()]
        public string FromPlace { get; set; }
        [DataMember()]
        public string FromSubPlace { get; set; }
        [DataMember()]
        public string ToPlace { get; set; }
        [DataMember()]
        public string ToSubPlace { get; set; }
        [DataMember()]
        public string DepartureDate { get; set; }
        [DataMember()]
        public string SeatNo { get; set; }
        [DataMember()]
        public string BookingFee { get; set; }
        [DataMember()]
        public string RemainingFee { get; set; }
        [DataMember()]
        public string ReleaseDateTime { get; set; }
    }

}
