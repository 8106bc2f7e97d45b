/*
 * Holds one row of a down-payment setting: a percentage tied to a start date and an expiry date,
 * plus an active flag, creation and update audit columns, optional coach type and coach IDs, a
 * one-character type code, a name, a title and an optional latest reserve time. Each property
 * wraps the private field named in its ColumnAttribute Storage, and LINQ to SQL writes that field
 * directly when it reads rows. NOT NULL columns map to value types, and nullable ones map to
 * Nullable<T> or string.
 */
namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.usp_Select_DownPaymentSetting]"
    public class usp_Select_DownPaymentSettingResult
    {

        private int _ID;

        private int _Company_ID;

        private System.DateTime _StartDate;

        private System.DateTime _ExpiryDate;

        private decimal _Percentage;

        private bool _IsActive;

        private string _Create_User;

        private System.DateTime _Create_Date;

        private string _Update_User;

        private System.Nullable<System.DateTime> _Update_Date;

        private System.Nullable<int> _CoachType_ID;

        private System.Nullable<int> _Coach_ID;

        private string _DownPaymentType;

        private string _Name;

        private string _Title;

        private System.Nullable<int> _LatestReserveTime;

        public usp_Select_DownPaymentSettingResult()
        {
        }

        /// <summary>
        /// ID and Company_ID are NOT NULL ints, so a row built with the constructor reads 0 for
        /// both until they are set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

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
        /// StartDate and ExpiryDate are both required. Nothing here checks that StartDate comes
        /// before ExpiryDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
        public System.DateTime StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                if ((this._StartDate != value))
                {
                    this._StartDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpiryDate", DbType="DateTime NOT NULL")]
        public System.DateTime ExpiryDate
        {
            get
            {
                return this._ExpiryDate;
            }
            set
            {
                if ((this._ExpiryDate != value))
                {
                    this._ExpiryDate = value;
                }
            }
        }

        /// <summary>
        /// Money maps to decimal. In Contracts.ColumnFor, "Money NOT NULL" matches the money
        /// pattern, which gives a Money column. The DbType has no decimal(p,s) part and is not
        /// empty, so the scale comes out as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Percentage", DbType="Money NOT NULL")]
        public decimal Percentage
        {
            get
            {
                return this._Percentage;
            }
            set
            {
                if ((this._Percentage != value))
                {
                    this._Percentage = value;
                }
            }
        }

        /// <summary>
        /// A Bit NOT NULL column maps to bool, so ColumnFor gives a Bit column, and a new row reads
        /// false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this._IsActive = value;
                }
            }
        }

        /// <summary>
        /// Create_User and Update_User are nullable VarChar(50) strings, while Create_Date is
        /// required.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_User", DbType="VarChar(50)")]
        public string Create_User
        {
            get
            {
                return this._Create_User;
            }
            set
            {
                if ((this._Create_User != value))
                {
                    this._Create_User = value;
                }
            }
        }

        /// <summary>
        /// Create_Date is a plain DateTime, so a row built with the constructor reads
        /// DateTime.MinValue until it is set. Update_Date below can be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_Date", DbType="DateTime NOT NULL")]
        public System.DateTime Create_Date
        {
            get
            {
                return this._Create_Date;
            }
            set
            {
                if ((this._Create_Date != value))
                {
                    this._Create_Date = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Update_User", DbType="VarChar(50)")]
        public string Update_User
        {
            get
            {
                return this._Update_User;
            }
            set
            {
                if ((this._Update_User != value))
                {
                    this._Update_User = value;
                }
            }
        }

        /// <summary>
        /// != on two Nullable&lt;DateTime&gt; values is lifted: null against null counts as equal,
        /// and null against a date does not. Setting null over a stored date therefore clears it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Update_Date", DbType="DateTime")]
        public System.Nullable<System.DateTime> Update_Date
        {
            get
            {
                return this._Update_Date;
            }
            set
            {
                if ((this._Update_Date != value))
                {
                    this._Update_Date = value;
                }
            }
        }

        /// <summary>
        /// CoachType_ID and Coach_ID are nullable Int columns. ColumnFor strips Nullable`1 first,
        /// so each still maps to Int4.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachType_ID", DbType="Int")]
        public System.Nullable<int> CoachType_ID
        {
            get
            {
                return this._CoachType_ID;
            }
            set
            {
                if ((this._CoachType_ID != value))
                {
                    this._CoachType_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Coach_ID", DbType="Int")]
        public System.Nullable<int> Coach_ID
        {
            get
            {
                return this._Coach_ID;
            }
            set
            {
                if ((this._Coach_ID != value))
                {
                    this._Coach_ID = value;
                }
            }
        }

        /// <summary>
        /// Char(1) is exposed as a string, not a char. ColumnFor maps it to NVarChar because
        /// "Char(1)" contains no (MAX).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DownPaymentType", DbType="Char(1)")]
        public string DownPaymentType
        {
            get
            {
                return this._DownPaymentType;
            }
            set
            {
                if ((this._DownPaymentType != value))
                {
                    this._DownPaymentType = value;
                }
            }
        }

        /// <summary>
        /// Name and Title are separate nullable VarChar(100) string columns with the same mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(100)")]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this._Name = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(100)")]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this._Title = value;
                }
            }
        }

        /// <summary>
        /// LatestReserveTime is a nullable Int. No unit or range is defined here, so the value
        /// passes through exactly as the database returns it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LatestReserveTime", DbType="Int")]
        public System.Nullable<int> LatestReserveTime
        {
            get
            {
                return this._LatestReserveTime;
            }
            set
            {
                if ((this._LatestReserveTime != value))
                {
                    this._LatestReserveTime = value;
                }
            }
        }
    }
}
