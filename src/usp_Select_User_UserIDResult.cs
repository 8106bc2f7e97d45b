/*
 * Holds one row of a result set that carries a single nullable main agent ID.
 */
namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.usp_Select_User_UserID]"
    public class usp_Select_User_UserIDResult
    {

        private System.Nullable<int> _Main_Agent_ID;

        public usp_Select_User_UserIDResult()
        {
        }

        /// <summary>
        /// The Int column is nullable, so a database NULL gives Main_Agent_ID without a value
        /// rather than 0, and callers must check HasValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Main_Agent_ID", DbType="Int")]
        public System.Nullable<int> Main_Agent_ID
        {
            get
            {
                return this._Main_Agent_ID;
            }
            set
            {
                if ((this._Main_Agent_ID != value))
                {
                    this._Main_Agent_ID = value;
                }
            }
        }
    }
}
