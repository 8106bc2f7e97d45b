/*
 * Holds one row returned by dbo.usp_Select_SubPlaces_SubPlacesID as a LINQ to SQL result object,
 * with one field and one property for each column. LINQ to SQL creates it through the
 * parameterless constructor and writes each column into the field named by Storage. Setters assign
 * only when the value differs and raise nothing, so changes stay on this object.
 */
namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.usp_Select_SubPlaces_SubPlacesID]"
    public class usp_Select_SubPlaces_SubPlacesIDResult
    {

        /// <summary>
        /// This Int NOT NULL column and Place_ID below map to plain int, which is 0 before a row is
        /// loaded.
        /// </summary>
        private int _SubPlace_ID;

        private int _Place_ID;

        /// <summary>
        /// Backs an NVarChar(50) column. NVarChar stores Unicode text, unlike the VarChar code
        /// column, and it may be null because there is no NOT NULL.
        /// </summary>
        private string _SubPlace_Name;

        private string _SubPlace_Desc;

        /// <summary>
        /// Backs a VarChar(8) column, which holds at most 8 non-Unicode characters and may be null.
        /// </summary>
        private string _SubPlace_Code;

        private string _SubPlace_Name_OTH;

        private string _SubPlace_Name_OTH_IDX;

        /// <summary>
        /// This field and _Longitude back nullable Decimal(9,6) columns, so null means no
        /// coordinate was stored.
        /// </summary>
        private System.Nullable<decimal> _Latitude;

        private System.Nullable<decimal> _Longitude;

        /// <summary>
        /// Public and parameterless so that LINQ to SQL can create the object before filling the
        /// Storage fields.
        /// </summary>
        public usp_Select_SubPlaces_SubPlacesIDResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_ID", DbType="Int NOT NULL")]
        public int SubPlace_ID
        {
            get
            {
                return this._SubPlace_ID;
            }
            set
            {
                // Assigns only when the value differs. No event fires, so an equal value skips the
                // write.
                if ((this._SubPlace_ID != value))
                {
                    this._SubPlace_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_ID", DbType="Int NOT NULL")]
        public int Place_ID
        {
            get
            {
                return this._Place_ID;
            }
            set
            {
                if ((this._Place_ID != value))
                {
                    this._Place_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_Name", DbType="NVarChar(50)")]
        public string SubPlace_Name
        {
            get
            {
                return this._SubPlace_Name;
            }
            set
            {
                if ((this._SubPlace_Name != value))
                {
                    this._SubPlace_Name = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_Desc", DbType="NVarChar(200)")]
        public string SubPlace_Desc
        {
            get
            {
                return this._SubPlace_Desc;
            }
            set
            {
                if ((this._SubPlace_Desc != value))
                {
                    this._SubPlace_Desc = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_Code", DbType="VarChar(8)")]
        public string SubPlace_Code
        {
            get
            {
                return this._SubPlace_Code;
            }
            set
            {
                if ((this._SubPlace_Code != value))
                {
                    this._SubPlace_Code = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_Name_OTH", DbType="NVarChar(50)")]
        public string SubPlace_Name_OTH
        {
            get
            {
                return this._SubPlace_Name_OTH;
            }
            set
            {
                if ((this._SubPlace_Name_OTH != value))
                {
                    this._SubPlace_Name_OTH = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(10): the database column holds at most 10 Unicode characters. The property does
        /// not check the length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_Name_OTH_IDX", DbType="NVarChar(10)")]
        public string SubPlace_Name_OTH_IDX
        {
            get
            {
                return this._SubPlace_Name_OTH_IDX;
            }
            set
            {
                if ((this._SubPlace_Name_OTH_IDX != value))
                {
                    this._SubPlace_Name_OTH_IDX = value;
                }
            }
        }

        /// <summary>
        /// Decimal(9,6) allows 9 digits, 6 of them after the point, which leaves 3 before it. So
        /// 101.123456 fits, and the largest magnitude is 999.999999.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Latitude", DbType="Decimal(9,6)")]
        public System.Nullable<decimal> Latitude
        {
            get
            {
                return this._Latitude;
            }
            set
            {
                // The lifted != on decimal? treats null and 3.140000 as different, so the value is
                // assigned. Two nulls count as equal, so nothing is written.
                if ((this._Latitude != value))
                {
                    this._Latitude = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Longitude", DbType="Decimal(9,6)")]
        public System.Nullable<decimal> Longitude
        {
            get
            {
                return this._Longitude;
            }
            set
            {
                if ((this._Longitude != value))
                {
                    this._Longitude = value;
                }
            }
        }
    }
}
