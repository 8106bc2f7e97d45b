/*
 * Holds one row of a result set with a required on/off flag and a short optional text condition.
 */
namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.usp_Select_FeatureControl]"
    public class usp_Select_FeatureControlResult
    {

        private bool _Enabled;

        private string _Condition;

        public usp_Select_FeatureControlResult()
        {
        }

        /// <summary>
        /// Enabled is a Bit NOT NULL column, so on a row read from the database it is always true
        /// or false, never null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enabled", DbType="Bit NOT NULL")]
        public bool Enabled
        {
            get
            {
                return this._Enabled;
            }
            set
            {
                if ((this._Enabled != value))
                {
                    this._Enabled = value;
                }
            }
        }

        /// <summary>
        /// Condition is a nullable VarChar(50). Its text is passed through as is, and nothing here
        /// parses or checks it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Condition", DbType="VarChar(50)")]
        public string Condition
        {
            get
            {
                return this._Condition;
            }
            set
            {
                if ((this._Condition != value))
                {
                    this._Condition = value;
                }
            }
        }
    }
}
