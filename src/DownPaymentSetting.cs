/*
 * Plain record of one company's down-payment rule for a coach type and coach, with a title and
 * coach name. Its dates, audit fields and isActive are all strings, percentage is a decimal beside
 * the string percentageValue, and LatestReserveTime is an int; there are no serialization
 * attributes.
 */
namespace fenroVel
{
    public class DownPaymentSetting
    {
        public int id { get; set; }
        public int companyID { get; set; }
        public string StartDate { get; set; }
        public string ExpiryDate { get; set; }
        public decimal percentage { get; set; }
        public string percentageValue { get; set; }
        public string isActive { get; set; }
        public string createBy { get; set; }
        public string createDT { get; set; }
        public string updateBy { get; set; }
        public string updateDT { get; set; }
        public string DownPaymentType { get; set; }
        public int CoachType { get; set; }
        public int CoachID { get; set; }
        public string coachName { get; set; }
        public string title { get; set; }
        public int LatestReserveTime { get; set; }
    }
}
