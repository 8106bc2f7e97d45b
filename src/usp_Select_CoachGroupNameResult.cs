/*
 * Holds one row that pairs a required integer coach group ID with an optional coach group name.
 */
namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.usp_Select_CoachGroupName]"
    public class usp_Select_CoachGroupNameResult
    {

        private int _CoachGroup_ID;

        private string _CoachGroup_Name;

        public usp_Select_CoachGroupNameResult()
        {
        }

        /// <summary>
        /// The column is NOT NULL, so the property is a plain int. A row built with the constructor
        /// reads 0 until a value is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachGroup_ID", DbType="Int NOT NULL")]
        public int CoachGroup_ID
        {
            get
            {
                return this._CoachGroup_ID;
            }
            set
            {
                if ((this._CoachGroup_ID != value))
                {
                    this._CoachGroup_ID = value;
                }
            }
        }

        /// <summary>
        /// The setter compares strings by value, so assigning an equal name leaves the field
        /// unchanged. A database NULL arrives as a null string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachGroup_Name", DbType="VarChar(100)")]
        public string CoachGroup_Name
        {
            get
            {
                return this._CoachGroup_Name;
            }
            set
            {
                if ((this._CoachGroup_Name != value))
                {
                    this._CoachGroup_Name = value;
                }
            }
        }
    }
}
