namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.otp_SelectSuccessVerificationTALTEVO2]"
    public class otp_SelectSuccessVerificationTALTEVO2Result
    {

        public otp_SelectSuccessVerificationTALTEVO2Result()
        {
        }
    }
}
