/*
 * Holds one row that pairs a login ID with a secret key, both nullable VarChar columns. Each
 * property only stores and returns its field, with no validation or change notification.
 */
namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.otp_SelectSecretKeyTALTEVO]"
    public class otp_SelectSecretKeyTALTEVOResult
    {

        private string _Login_ID;

        private string _SecretKey;

        public otp_SelectSecretKeyTALTEVOResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Login_ID", DbType="VarChar(50)")]
        public string Login_ID
        {
            get
            {
                return this._Login_ID;
            }
            set
            {
                if ((this._Login_ID != value))
                {
                    this._Login_ID = value;
                }
            }
        }

        /// <summary>
        /// Storage points LINQ to SQL at _SecretKey, so materialized rows fill the field directly
        /// and skip this setter. VarChar(20) contains no (MAX), so Contracts.ColumnFor types the
        /// column as NVarChar.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecretKey", DbType="VarChar(20)")]
        public string SecretKey
        {
            get
            {
                return this._SecretKey;
            }
            set
            {
                if ((this._SecretKey != value))
                {
                    this._SecretKey = value;
                }
            }
        }
    }
}
