/*
 * Holds one row that pairs a required integer company ID with an optional company name.
 */
namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.usp_Select_Company_By_CttCompanyId]"
    public class usp_Select_Company_By_CttCompanyIdResult
    {

        private int _Company_ID;

        private string _Company_Name;

        public usp_Select_Company_By_CttCompanyIdResult()
        {
        }

        /// <summary>
        /// Contracts.ColumnFor maps Int32 to an Int4 column named Company_ID. NOT NULL in the
        /// DbType does not change the chosen type; only the CLR type does.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company_ID", DbType="Int NOT NULL")]
        public int Company_ID
        {
            get
            {
                return this._Company_ID;
            }
            set
            {
                if ((this._Company_ID != value))
                {
                    this._Company_ID = value;
                }
            }
        }

        /// <summary>
        /// VarChar(100) maps to a nullable string. The length is not enforced here, so a longer
        /// value set in code is kept as is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company_Name", DbType="VarChar(100)")]
        public string Company_Name
        {
            get
            {
                return this._Company_Name;
            }
            set
            {
                if ((this._Company_Name != value))
                {
                    this._Company_Name = value;
                }
            }
        }
    }
}
