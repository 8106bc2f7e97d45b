/*
 * Holds one row of a stored-procedure result as LINQ to SQL reads it: each private field backs one
 * public property, and each property's ColumnAttribute names that field as Storage and gives the
 * SQL column type. LINQ to SQL creates an instance with the parameterless constructor and fills
 * each property from the result column of the same name. The class has no other behavior. Each
 * setter stores a value only when it differs from the current one and raises no notification, so
 * nothing in the class records that a value changed.
 */
namespace fenroVel
{
    /// <summary>
    /// Has no base type and implements no interface, so the class offers no change tracking and
    /// nothing that could write its values back.
    /// </summary>
    public class usp_Select_Transaction_By_Invoice_Number2Result
    {
        /// <summary>
        /// String fields start as null until a column value or a caller assigns them, including
        /// those whose columns are declared NOT NULL.
        /// </summary>
        private string _TicketCode;
        /// <summary>
        /// The two ID fields are plain ints to match Int NOT NULL columns, so a fresh instance
        /// holds 0 rather than a missing value.
        /// </summary>
        private int _Trans_ID;
        private int _SubTransaction_ID;
        /// <summary>
        /// Nullable DateTime fields mirror DateTime columns that allow NULL; a NULL column leaves
        /// HasValue false rather than a default date.
        /// </summary>
        private System.Nullable<System.DateTime> _Departure_Date;
        private string _Currency;
        /// <summary>
        /// Money columns map to nullable decimal, so a missing price is null, not 0.
        /// </summary>
        private System.Nullable<decimal> _TicketPrice;
        private System.Nullable<decimal> _NewTicketPrice;
        private string _Name;
        private string _Contact;
        private System.Nullable<System.DateTime> _PurchaseDate;
        /// <summary>
        /// SoldBy and SoldByName come from NOT NULL columns but are still ordinary nullable string
        /// fields here.
        /// </summary>
        private string _SoldBy;
        private string _SoldByName;
        private string _Coach_Number;
        private string _Seat_Number;
        private string _AttendanceStatus;
        private string _busNum;
        private string _Company_Name;
        private string _SubCompany;
        private string _NRIC;
        private string _Passport;
        private string _FromSubPlaceName;
        private string _FromSubPlaceNameOTH;
        private string _ToSubPlaceName;
        private string _ToSubPlaceNameOTH;

        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor to create the instance before it
        /// assigns any column.
        /// </summary>
        public usp_Select_Transaction_By_Invoice_Number2Result()
        {
        }

        /// <summary>
        /// With no Name given, the column name defaults to the property name. Storage lets LINQ to
        /// SQL write _TicketCode directly instead of calling the setter. The VarChar(20) length is
        /// not checked in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TicketCode", DbType = "VarChar(20)")]
        public string TicketCode
        {
            get
            {
                return this._TicketCode;
            }
            set
            {
                // String != is an ordinal value comparison, so assigning an equal string leaves
                // the existing reference in place; null compared with null counts as equal.
                if ((this._TicketCode != value))
                {
                    this._TicketCode = value;
                }
            }
        }

        /// <summary>
        /// The attribute marks this column NOT NULL. The int property has no way to represent a
        /// missing ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Trans_ID", DbType = "Int NOT NULL")]
        public int Trans_ID
        {
            get
            {
                return this._Trans_ID;
            }
            set
            {
                if ((this._Trans_ID != value))
                {
                    this._Trans_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubTransaction_ID", DbType = "Int NOT NULL")]
        public int SubTransaction_ID
        {
            get
            {
                return this._SubTransaction_ID;
            }
            set
            {
                if ((this._SubTransaction_ID != value))
                {
                    this._SubTransaction_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Departure_Date", DbType = "DateTime")]
        public System.Nullable<System.DateTime> Departure_Date
        {
            get
            {
                return this._Departure_Date;
            }
            set
            {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and null versus
                // any date as different, so setting null over a stored date replaces it.
                if ((this._Departure_Date != value))
                {
                    this._Departure_Date = value;
                }
            }
        }

        /// <summary>
        /// A Char(3) column is fixed length, so SQL Server pads a shorter stored value with
        /// trailing spaces and the string read back has three characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Currency", DbType = "Char(3)")]
        public string Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                if ((this._Currency != value))
                {
                    this._Currency = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TicketPrice", DbType = "Money")]
        public System.Nullable<decimal> TicketPrice
        {
            get
            {
                return this._TicketPrice;
            }
            set
            {
                // Decimal comparison ignores scale. If the field holds 10.0m and 10.00m is
                // assigned, they compare equal, the old value stays, and ToString still gives
                // "10.0".
                if ((this._TicketPrice != value))
                {
                    this._TicketPrice = value;
                }
            }
        }

        /// <summary>
        /// NewTicketPrice is a separate nullable column. Nothing here ties it to TicketPrice or
        /// requires either one to be set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewTicketPrice", DbType = "Money")]
        public System.Nullable<decimal> NewTicketPrice
        {
            get
            {
                return this._NewTicketPrice;
            }
            set
            {
                if ((this._NewTicketPrice != value))
                {
                    this._NewTicketPrice = value;
                }
            }
        }

        /// <summary>
        /// NVarChar columns such as Name hold Unicode text, while the VarChar columns such as
        /// Contact use a single-byte code page on the SQL side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "NVarChar(150)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Contact", DbType = "VarChar(50)")]
        public string Contact
        {
            get
            {
                return this._Contact;
            }
            set
            {
                if ((this._Contact != value))
                {
                    this._Contact = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PurchaseDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> PurchaseDate
        {
            get
            {
                return this._PurchaseDate;
            }
            set
            {
                if ((this._PurchaseDate != value))
                {
                    this._PurchaseDate = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL the column is never NULL, but this setter still
        /// accepts null from a caller.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoldBy", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string SoldBy
        {
            get
            {
                return this._SoldBy;
            }
            set
            {
                if ((this._SoldBy != value))
                {
                    this._SoldBy = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SoldByName", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string SoldByName
        {
            get
            {
                return this._SoldByName;
            }
            set
            {
                if ((this._SoldByName != value))
                {
                    this._SoldByName = value;
                }
            }
        }

        /// <summary>
        /// Coach_Number is declared NOT NULL, unlike Seat_Number below, which may be null for the
        /// same row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Coach_Number", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Coach_Number
        {
            get
            {
                return this._Coach_Number;
            }
            set
            {
                if ((this._Coach_Number != value))
                {
                    this._Coach_Number = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Seat_Number", DbType = "VarChar(50)")]
        public string Seat_Number
        {
            get
            {
                return this._Seat_Number;
            }
            set
            {
                if ((this._Seat_Number != value))
                {
                    this._Seat_Number = value;
                }
            }
        }

        /// <summary>
        /// AttendanceStatus is a free VarChar(10) string. The class defines no set of allowed
        /// values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AttendanceStatus", DbType = "VarChar(10)")]
        public string AttendanceStatus
        {
            get
            {
                return this._AttendanceStatus;
            }
            set
            {
                if ((this._AttendanceStatus != value))
                {
                    this._AttendanceStatus = value;
                }
            }
        }

        /// <summary>
        /// The lower-case name busNum is also the column name the mapping looks for, because the
        /// attribute gives no Name. Renaming the property would change which result column fills
        /// it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_busNum", DbType = "NVarChar(50)")]
        public string busNum
        {
            get
            {
                return this._busNum;
            }
            set
            {
                if ((this._busNum != value))
                {
                    this._busNum = value;
                }
            }
        }

        /// <summary>
        /// Company_Name is NOT NULL with CanBeNull = false, while SubCompany, the next property, is
        /// optional.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Company_Name", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubCompany", DbType = "NVarChar(50)")]
        public string SubCompany
        {
            get
            {
                return this._SubCompany;
            }
            set
            {
                if ((this._SubCompany != value))
                {
                    this._SubCompany = value;
                }
            }
        }

        /// <summary>
        /// NRIC and Passport are independent nullable columns. The class does not require either
        /// one or check that only one is present.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NRIC", DbType = "VarChar(50)")]
        public string NRIC
        {
            get
            {
                return this._NRIC;
            }
            set
            {
                if ((this._NRIC != value))
                {
                    this._NRIC = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Passport", DbType = "VarChar(50)")]
        public string Passport
        {
            get
            {
                return this._Passport;
            }
            set
            {
                if ((this._Passport != value))
                {
                    this._Passport = value;
                }
            }
        }

        /// <summary>
        /// FromSubPlaceName and FromSubPlaceNameOTH are filled from two separate columns. Nothing
        /// here falls back from one to the other when either is null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromSubPlaceName", DbType = "NVarChar(50)")]
        public string FromSubPlaceName
        {
            get
            {
                return this._FromSubPlaceName;
            }
            set
            {
                if ((this._FromSubPlaceName != value))
                {
                    this._FromSubPlaceName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromSubPlaceNameOTH", DbType = "NVarChar(50)")]
        public string FromSubPlaceNameOTH
        {
            get
            {
                return this._FromSubPlaceNameOTH;
            }
            set
            {
                if ((this._FromSubPlaceNameOTH != value))
                {
                    this._FromSubPlaceNameOTH = value;
                }
            }
        }

        /// <summary>
        /// The To pair mirrors the From pair: two independent nullable NVarChar(50) columns with no
        /// fallback between them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubPlaceName", DbType = "NVarChar(50)")]
        public string ToSubPlaceName
        {
            get
            {
                return this._ToSubPlaceName;
            }
            set
            {
                if ((this._ToSubPlaceName != value))
                {
                    this._ToSubPlaceName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubPlaceNameOTH", DbType = "NVarChar(50)")]
        public string ToSubPlaceNameOTH
        {
            get
            {
                return this._ToSubPlaceNameOTH;
            }
            set
            {
                // Like every setter here, this one does only an equality check and an assignment,
                // so setting a property never triggers validation or any other side effect.
                if ((this._ToSubPlaceNameOTH != value))
                {
                    this._ToSubPlaceNameOTH = value;
                }
            }
        }
    }
}
