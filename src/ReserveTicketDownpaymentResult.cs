/*
 * Data contract returning a Status and Message with a Currency string and two decimal amounts,
 * Downpayment and Balance. Because they are decimal, the amounts serialize without binary
 * floating-point rounding.
 */
using System.Data.Linq;
using System.Web;
using System.Runtime.Serialization;

namespace fenroVel
{
    [DataContract()]
    public class ReserveTicketDownpaymentResult
    {
        [DataMember()]
        public int Status { get; set; }
        [DataMember()]
        public string Message { get; set; }
        [DataMember()]
        public string Currency { get; set; }
        [DataMember()]
        public decimal Downpayment { get; set; }
        [DataMember()]
        public decimal Balance { get; set; }
    }

}
