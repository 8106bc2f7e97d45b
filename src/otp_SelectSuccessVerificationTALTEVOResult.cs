namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.otp_SelectSuccessVerificationTALTEVO]"
    public class otp_SelectSuccessVerificationTALTEVOResult
    {

        public otp_SelectSuccessVerificationTALTEVOResult()
        {
        }
    }
}
