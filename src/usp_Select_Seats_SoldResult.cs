/*
 * Holds the single nullable TotalSold value returned by dbo.usp_Select_Seats_Sold. LINQ to SQL
 * writes it straight into _TotalSold.
 */
namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.usp_Select_Seats_Sold]"
    public class usp_Select_Seats_SoldResult
    {

        private System.Nullable<int> _TotalSold;

        public usp_Select_Seats_SoldResult()
        {
        }

        /// <summary>
        /// A nullable Int maps to int?, so a NULL from the database stays null here instead of
        /// becoming 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalSold", DbType="Int")]
        public System.Nullable<int> TotalSold
        {
            get
            {
                return this._TotalSold;
            }
            set
            {
                if ((this._TotalSold != value))
                {
                    this._TotalSold = value;
                }
            }
        }
    }
}
