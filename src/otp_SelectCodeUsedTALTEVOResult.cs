namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.otp_SelectCodeUsedTALTEVO]"
    public class otp_SelectCodeUsedTALTEVOResult
    {

        public otp_SelectCodeUsedTALTEVOResult()
        {
        }
    }
}
