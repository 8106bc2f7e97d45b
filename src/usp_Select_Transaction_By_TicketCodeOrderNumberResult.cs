/*
 * Holds one row of transaction details from a stored procedure result read through LINQ to SQL,
 * with ticket, price, customer, coach, company, place and schedule columns. LINQ to SQL creates
 * the object with the empty constructor and writes each column into the private field named by the
 * property's Storage. It matches columns by property name, because no Name is given. Many columns
 * repeat those of the ticket-info result, but PurchaseDate is nullable here, and SoldBy appears
 * while Create_User does not. The setters store a value only when it differs and have no other
 * effect.
 */
namespace fenroVel
{
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class usp_Select_Transaction_By_TicketCodeOrderNumberResult
    {
        /// <summary>
        /// LINQ to SQL uses this public parameterless constructor to create each row, so it must
        /// stay and must keep taking no parameters.
        /// </summary>
        public usp_Select_Transaction_By_TicketCodeOrderNumberResult()
        {
        }
        
        /// <summary>
        /// TicketCode is a nullable VarChar(20), so a row may carry no code. With no Name in the
        /// attribute, the column is found by the property name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCode", DbType="VarChar(20)")]
        public string TicketCode
        {
            get
            {
                return this._TicketCode;
            }
            set
            {
                if ((this._TicketCode != value))
                {
                    this._TicketCode = value;
                }
            }
        }
        
        /// <summary>
        /// Trans_ID and SubTransaction_ID are NOT NULL ints and read 0 on an object created in code
        /// before any value is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Trans_ID", DbType="Int NOT NULL")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTransaction_ID", DbType="Int NOT NULL")]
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
        
        /// <summary>
        /// Departure_Date is DateTime? because its column may be NULL, and the setter's lifted
        /// comparison treats null and any date as different.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Departure_Date", DbType="DateTime")]
        public System.Nullable<System.DateTime> Departure_Date
        {
            get
            {
                return this._Departure_Date;
            }
            set
            {
                if ((this._Departure_Date != value))
                {
                    this._Departure_Date = value;
                }
            }
        }
        
        /// <summary>
        /// Char(3) is fixed length, so values under three characters come back padded with trailing
        /// spaces.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="Char(3)")]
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
        
        /// <summary>
        /// TicketPrice and NewTicketPrice are independent nullable Money columns. Under the lifted
        /// != a change from null to 0m is stored, while null to null is skipped.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketPrice", DbType="Money")]
        public System.Nullable<decimal> TicketPrice
        {
            get
            {
                return this._TicketPrice;
            }
            set
            {
                if ((this._TicketPrice != value))
                {
                    this._TicketPrice = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewTicketPrice", DbType="Money")]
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
        /// Name is a nullable VarChar(150) column. String != compares by content, so setting an
        /// equal name again is skipped with no other effect.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(150)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contact", DbType="VarChar(50)")]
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
        
        /// <summary>
        /// Unlike the ticket-info result, PurchaseDate here is DateTime? with a nullable column, so
        /// code shared between the two classes must handle null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseDate", DbType="DateTime")]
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
        /// SoldBy is a nullable VarChar(50) column, and this class has no Create_User property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoldBy", DbType="VarChar(50)")]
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
        
        /// <summary>
        /// Coach_Number is marked CanBeNull=false for its NOT NULL column, while Seat_Number beside
        /// it may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Coach_Number", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Number", DbType="VarChar(50)")]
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
        /// AttendanceStatus is VarChar(10) text, and the setter checks neither its value nor its
        /// length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceStatus", DbType="VarChar(10)")]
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
        /// busNum keeps its lower-case spelling because the property name is the column name it is
        /// matched to.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_busNum", DbType="VarChar(50)")]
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
        /// Company_Name is a NOT NULL NVarChar(100) with CanBeNull=false, while SubCompany after it
        /// is a nullable NVarChar(50).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubCompany", DbType="NVarChar(50)")]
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
        /// NRIC and Passport are separate nullable VarChar(20) columns, and nothing here requires
        /// either one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NRIC", DbType="VarChar(20)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passport", DbType="VarChar(20)")]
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
        /// The setter keeps Note at any length; the VarChar(200) limit belongs to the column, not
        /// to this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="VarChar(200)")]
        public string Note
        {
            get
            {
                return this._Note;
            }
            set
            {
                if ((this._Note != value))
                {
                    this._Note = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlaceName", DbType="NVarChar(50)")]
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
        
        /// <summary>
        /// The OTH name columns stand beside FromSubPlaceName and ToSubPlaceName as their own
        /// nullable NVarChar(50) columns, and this class makes no link between them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlaceNameOTH", DbType="NVarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubPlaceName", DbType="NVarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubPlaceNameOTH", DbType="NVarChar(50)")]
        public string ToSubPlaceNameOTH
        {
            get
            {
                return this._ToSubPlaceNameOTH;
            }
            set
            {
                if ((this._ToSubPlaceNameOTH != value))
                {
                    this._ToSubPlaceNameOTH = value;
                }
            }
        }
        
        /// <summary>
        /// Invoice_Num is nullable text, so a row may have no invoice number even when Trans_ID is
        /// set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Invoice_Num", DbType="VarChar(50)")]
        public string Invoice_Num
        {
            get
            {
                return this._Invoice_Num;
            }
            set
            {
                if ((this._Invoice_Num != value))
                {
                    this._Invoice_Num = value;
                }
            }
        }
        
        /// <summary>
        /// CoachType is a NOT NULL NVarChar(100) marked CanBeNull=false, as in the ticket-info
        /// result.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachType", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string CoachType
        {
            get
            {
                return this._CoachType;
            }
            set
            {
                if ((this._CoachType != value))
                {
                    this._CoachType = value;
                }
            }
        }
        
        /// <summary>
        /// CoachSchedule_ID is a NOT NULL int column read beside Schedule_GUID, and this class does
        /// not check that the two agree.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachSchedule_ID", DbType="Int NOT NULL")]
        public int CoachSchedule_ID
        {
            get
            {
                return this._CoachSchedule_ID;
            }
            set
            {
                if ((this._CoachSchedule_ID != value))
                {
                    this._CoachSchedule_ID = value;
                }
            }
        }
        
        /// <summary>
        /// Schedule_GUID is stored as text, not System.Guid, so comparing it uses ordinal string
        /// equality in which letter case counts.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule_GUID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string Schedule_GUID
        {
            get
            {
                return this._Schedule_GUID;
            }
            set
            {
                if ((this._Schedule_GUID != value))
                {
                    this._Schedule_GUID = value;
                }
            }
        }

        /// <summary>
        /// Each field below is the Storage target of one property. LINQ to SQL writes into it
        /// directly, so renaming a field requires the matching Storage string to change.
        /// </summary>
        private string _TicketCode;
        
        private int _Trans_ID;
        
        private int _SubTransaction_ID;
        
        /// <summary>
        /// Nullable backing field, null when the departure date column is NULL.
        /// </summary>
        private System.Nullable<System.DateTime> _Departure_Date;
        
        private string _Currency;
        
        /// <summary>
        /// Nullable decimal fields for the two Money columns, where null stands for a NULL price,
        /// not zero.
        /// </summary>
        private System.Nullable<decimal> _TicketPrice;
        
        private System.Nullable<decimal> _NewTicketPrice;
        
        private string _Name;
        
        private string _Contact;
        
        /// <summary>
        /// Nullable backing field for PurchaseDate; in the ticket-info result the matching field is
        /// a plain DateTime.
        /// </summary>
        private System.Nullable<System.DateTime> _PurchaseDate;
        
        /// <summary>
        /// Backing field for SoldBy, null when the row's column is NULL.
        /// </summary>
        private string _SoldBy;
        
        private string _Coach_Number;
        
        private string _Seat_Number;
        
        private string _AttendanceStatus;
        
        /// <summary>
        /// Backing field for busNum, kept apart from the Coach_Number field above it.
        /// </summary>
        private string _busNum;
        
        private string _Company_Name;
        
        private string _SubCompany;
        
        private string _NRIC;
        
        private string _Passport;
        
        private string _Note;
        
        private string _FromSubPlaceName;
        
        private string _FromSubPlaceNameOTH;
        
        private string _ToSubPlaceName;
        
        private string _ToSubPlaceNameOTH;
        
        private string _Invoice_Num;
        
        private string _CoachType;
        
        /// <summary>
        /// Int backing field for the NOT NULL CoachSchedule_ID column, 0 until a row or a caller
        /// sets it.
        /// </summary>
        private int _CoachSchedule_ID;
        
        /// <summary>
        /// String backing field for Schedule_GUID. Its column is NOT NULL, but the field itself
        /// starts as null on a new object.
        /// </summary>
        private string _Schedule_GUID;
    }
}
