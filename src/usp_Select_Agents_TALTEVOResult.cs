/*
 * Holds one row of a result set that carries only a login ID.
 */
namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.usp_Select_Agents_TALTEVO]"
    public class usp_Select_Agents_TALTEVOResult
    {

        private string _Login_ID;

        public usp_Select_Agents_TALTEVOResult()
        {
        }

        /// <summary>
        /// NOT NULL only describes the column. The setter does no check, so code that assigns null
        /// directly still stores null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Login_ID", DbType="VarChar(50) NOT NULL")]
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
    }
}
