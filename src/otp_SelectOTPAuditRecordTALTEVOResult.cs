namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.otp_SelectOTPAuditRecordTALTEVO]"
    public class otp_SelectOTPAuditRecordTALTEVOResult
    {

        public otp_SelectOTPAuditRecordTALTEVOResult()
        {
        }
    }
}
