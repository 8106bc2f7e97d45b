/*
 * Holds one row of ticket information from a stored procedure result read through LINQ to SQL,
 * with name, place, schedule, price, transaction and company columns. Each property's
 * ColumnAttribute names its backing field in Storage and records the SQL type in DbType. LINQ to
 * SQL writes into that field directly after the empty constructor runs. Value-type columns
 * declared NOT NULL use plain int or DateTime, while nullable ones use Nullable types. The setters
 * store a value only when it differs from the current one and do nothing else.
 */
namespace fenroVel
{
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class usp_Select_TicketInfo_ByCustomerNameContactResult
    {
        /// <summary>
        /// LINQ to SQL calls this public parameterless constructor to create each row before it
        /// assigns the fields, so adding parameters would stop rows from being built.
        /// </summary>
        public usp_Select_TicketInfo_ByCustomerNameContactResult()
        {
        }
        
        /// <summary>
        /// The attribute gives no Name, so the property name doubles as the result column name;
        /// renaming Name or any sibling property breaks the match with the procedure's columns.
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
        
        /// <summary>
        /// VarChar(2) describes the column only. The setter does no length check, so a longer
        /// string set from code is kept as it is in this object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nationality", DbType="VarChar(2)")]
        public string Nationality
        {
            get
            {
                return this._Nationality;
            }
            set
            {
                if ((this._Nationality != value))
                {
                    this._Nationality = value;
                }
            }
        }
        
        /// <summary>
        /// Char(1) maps to char?, so a NULL column reads as null and any other value reads as a
        /// single character.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passenger_Gender", DbType="Char(1)")]
        public System.Nullable<char> Passenger_Gender
        {
            get
            {
                return this._Passenger_Gender;
            }
            set
            {
                // The lifted != treats null and a character as different, so a change from null to
                // 'A' is stored, while null to null is skipped.
                if ((this._Passenger_Gender != value))
                {
                    this._Passenger_Gender = value;
                }
            }
        }
        
        /// <summary>
        /// NRIC and Passport are both nullable VarChar(20) columns read independently, and nothing
        /// here requires either one to be set.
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
        /// FromSubPlaceId is an int from a NOT NULL column, while FromSubPlaceName is a nullable
        /// NVarChar, so the id can be present with a null name. An object built in code reads 0
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlaceId", DbType="Int NOT NULL")]
        public int FromSubPlaceId
        {
            get
            {
                return this._FromSubPlaceId;
            }
            set
            {
                if ((this._FromSubPlaceId != value))
                {
                    this._FromSubPlaceId = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar holds Unicode text, unlike the VarChar columns, so these place names are not
        /// limited to the database code page.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubPlaceId", DbType="Int NOT NULL")]
        public int ToSubPlaceId
        {
            get
            {
                return this._ToSubPlaceId;
            }
            set
            {
                if ((this._ToSubPlaceId != value))
                {
                    this._ToSubPlaceId = value;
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
        
        /// <summary>
        /// Coach_Number is marked CanBeNull=false to match its NOT NULL column, even though the
        /// string property accepts null when set from code.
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
        
        /// <summary>
        /// Departure_Date is DateTime? because its column may be NULL, in contrast to PurchaseDate
        /// below. In the setter, null and any date compare unequal.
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
        /// CoachSchedule_ID and Coach_ID are plain ints from NOT NULL columns and default to 0 when
        /// the object is created in code.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Coach_ID", DbType="Int NOT NULL")]
        public int Coach_ID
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
        /// Schedule_GUID is text in a VarChar(50) column, not System.Guid, so comparisons with it
        /// are ordinal string comparisons in which letter case matters.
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
        /// Char(3) is fixed length, so SQL Server pads values shorter than three characters with
        /// trailing spaces before they reach this property.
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
        /// TicketPrice and NewTicketPrice are separate nullable Money columns. Either can be null
        /// on its own, and nothing here derives one from the other.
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
        /// PurchaseDate is a non-nullable DateTime because the column is NOT NULL. An object
        /// created in code reads DateTime.MinValue until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseDate", DbType="DateTime NOT NULL")]
        public System.DateTime PurchaseDate
        {
            get
            {
                return this._PurchaseDate;
            }
            set
            {
                // DateTime != compares ticks only, so two values with the same ticks but a
                // different Kind count as equal, and the second assignment is skipped.
                if ((this._PurchaseDate != value))
                {
                    this._PurchaseDate = value;
                }
            }
        }
        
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
        /// SubTransaction_ID and Trans_ID are two separate NOT NULL int columns. The class keeps
        /// both and does not relate them.
        /// </summary>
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
        
        /// <summary>
        /// TicketCode is a nullable VarChar(20), so a row may carry no code. A string compared
        /// against it with != matches only when the case is exact.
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
        /// FromSubPlaceNameOTH and ToSubPlaceNameOTH are their own nullable NVarChar(50) columns,
        /// read beside FromSubPlaceName and ToSubPlaceName with no link between them in this class.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_User", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
        /// AttendanceStatus is free text of up to ten characters in the column, and this class
        /// checks it against no set of allowed values.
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
        /// The lower-case property name busNum is also the column name it is matched to, so its
        /// spelling must stay in step with the procedure's output.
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
        /// Company_Name uses CanBeNull=false for its NOT NULL NVarChar(100) column, while
        /// SubCompany beside it may be null.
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
        /// Note is VarChar(200), but the setter neither trims nor truncates, so text set from code
        /// may exceed what the column holds.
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
        
        /// <summary>
        /// CoachType is the last mapped column and, like Company_Name, is a NOT NULL NVarChar(100)
        /// marked CanBeNull=false.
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
        /// Every private field below is named by the Storage of one property above. LINQ to SQL
        /// writes row values into these fields directly, so field names and Storage strings must
        /// change together.
        /// </summary>
        private string _Name;
        
        private string _Nationality;
        
        /// <summary>
        /// Nullable char backing the Char(1) column, where null stands for a NULL value in the row.
        /// </summary>
        private System.Nullable<char> _Passenger_Gender;
        
        private string _NRIC;
        
        private string _Passport;
        
        /// <summary>
        /// Both place id fields are ints, so in an object built in code a missing id cannot be told
        /// apart from 0.
        /// </summary>
        private int _FromSubPlaceId;
        
        private string _FromSubPlaceName;
        
        private int _ToSubPlaceId;
        
        private string _ToSubPlaceName;
        
        private string _Coach_Number;
        
        private System.Nullable<System.DateTime> _Departure_Date;
        
        private int _CoachSchedule_ID;
        
        private int _Coach_ID;
        
        private string _Schedule_GUID;
        
        private string _Seat_Number;
        
        private string _Currency;
        
        private System.Nullable<decimal> _TicketPrice;
        
        private System.Nullable<decimal> _NewTicketPrice;
        
        /// <summary>
        /// Non-nullable backing field, so it always holds a date, defaulting to DateTime.MinValue
        /// before a row is loaded.
        /// </summary>
        private System.DateTime _PurchaseDate;
        
        private string _Invoice_Num;
        
        private int _SubTransaction_ID;
        
        private int _Trans_ID;
        
        private string _TicketCode;
        
        private string _Contact;
        
        private string _FromSubPlaceNameOTH;
        
        private string _ToSubPlaceNameOTH;
        
        /// <summary>
        /// Backing field for Create_User, whose column is NOT NULL. The reservation result class
        /// uses the same Storage name, but each class keeps its own field.
        /// </summary>
        private string _Create_User;
        
        private string _AttendanceStatus;
        
        private string _busNum;
        
        private string _Company_Name;
        
        private string _SubCompany;
        
        private string _Note;
        
        /// <summary>
        /// Backing field for CoachType, whose column is declared NOT NULL, though the field starts
        /// as null on a new object.
        /// </summary>
        private string _CoachType;
    }
}
