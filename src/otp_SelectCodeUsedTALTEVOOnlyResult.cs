/*
 * Holds one row of a result set with a single BigInt column, Interval, which may be null; a
 * database NULL comes back as a long without a value.
 */
namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.otp_SelectCodeUsedTALTEVOOnly]"
    public class otp_SelectCodeUsedTALTEVOOnlyResult
    {

        private System.Nullable<long> _Interval;

        public otp_SelectCodeUsedTALTEVOOnlyResult()
        {
        }

        /// <summary>
        /// The attribute gives no Name, so Contracts.ColumnFor names the column Interval. It strips
        /// the Nullable wrapper and maps the long to an Int8 column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Interval", DbType="BigInt")]
        public System.Nullable<long> Interval
        {
            get
            {
                return this._Interval;
            }
            set
            {
                if ((this._Interval != value))
                {
                    this._Interval = value;
                }
            }
        }
    }
}
