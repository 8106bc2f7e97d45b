/*
 * Holds typed rows for two query results that LINQ to SQL fills through column mapping: a wide
 * sales-report row and a narrow seat-swap surcharge row. Each public property carries a
 * ColumnAttribute whose Storage names its private backing field, so the mapper writes incoming
 * column values straight into the fields, and callers read them back through the getters. Setters
 * store a new value only when it differs from the current one and raise no events. Instances share
 * no state, and nothing has to be called in any order: construct, let the mapper populate, then
 * read.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Transactions;
using System.ServiceModel;

namespace fenroVel
{
    /// <summary>
    /// Summary description for usp_SalesReport2_1_TypeResult
    /// </summary>
    public class usp_SalesReport2_1_TypeResult
    {
        /// <summary>
        /// Every field mirrors one result column. Value-type columns are declared Nullable so that
        /// a SQL NULL arrives as null rather than as 0 or DateTime.MinValue. A freshly constructed
        /// instance holds null in every field except the single non-nullable int.
        /// </summary>
        private System.Nullable<System.DateTime> _Purchase_Datetime;

        private string _Invoice_Num;

        private string _Payment_Type;

        private string _Payment_Mode;

        private string _Create_User;

        private string _Source;

        private string _FromSubPlaceId;

        private string _Currency;

        /// <summary>
        /// TicketPrice and NewTicketPrice are separate nullable decimals, so either can be null
        /// while the other has a value. Code comparing them must handle null on each side; lifted
        /// arithmetic such as TicketPrice - NewTicketPrice yields null when either is null.
        /// </summary>
        private System.Nullable<decimal> _TicketPrice;

        private System.Nullable<decimal> _NewTicketPrice;

        private string _Name;

        private string _NRIC;

        private string _Passport;

        private string _Contact;

        private string _FromPlace_Code;

        private string _Place_Code;

        private string _SubPlace_Name;

        private System.Nullable<System.DateTime> _Departure_Date;

        private string _Field1;

        private string _Field2;

        private string _FirstName;

        private string _LastName;

        /// <summary>
        /// Company and branch identifiers in this row are nullable ints, so a missing reference
        /// comes back as null, distinct from an id of 0.
        /// </summary>
        private System.Nullable<int> _From_CompanyID;

        private string _Seat_Number;

        private System.Nullable<int> _Marked;

        /// <summary>
        /// This is the only value-type field in the class that is not Nullable, matching the "Int
        /// NOT NULL" mapping on SubTransaction_ID. A newly constructed instance therefore reads 0
        /// here until the mapper sets it.
        /// </summary>
        private int _SubTransaction_ID;

        private System.Nullable<int> _CloseSale_ID;

        private string _Coupon_No;

        /// <summary>
        /// Despite the name, this value is held as text (VarChar(50)), so any count arithmetic
        /// needs the caller to parse it. A non-numeric or null value will not convert on its own.
        /// </summary>
        private string _TransactionCount;

        private System.Nullable<decimal> _Total_Cost;

        private string _Settlement_Currency;

        private System.Nullable<decimal> _Schedule_AdminCharge;

        private string _Pre_Branch_Invoice;

        private System.Nullable<int> _Branch_Invoice;

        private System.Nullable<decimal> _One4One;

        /// <summary>
        /// The backing field is the property name with one more leading underscore, because the
        /// property itself already starts with an underscore. The Storage string at the attribute
        /// must match this spelling exactly for the mapper to find it.
        /// </summary>
        private System.Nullable<decimal> __50__Discount;

        private System.Nullable<int> _One4OneCount;

        /// <summary>
        /// Nullable decimal backing a Money column under the name real141; it is stored and
        /// returned as is, with no conversion in this class.
        /// </summary>
        private System.Nullable<decimal> _real141;

        private string _Agent_Name;

        private System.Nullable<decimal> _Discount;

        private string _Agent_ID;

        private string _FromSubPlaceName;

        private System.Nullable<int> _Operator_Branch_ID;

        private System.Nullable<int> _Agent_Branch_ID;

        /// <summary>
        /// Nullable bool from a Bit column gives three states: true, false, and null when the
        /// column is NULL. Tests such as IsVerified == true treat null the same as false, while
        /// !IsVerified.Value throws on null.
        /// </summary>
        private System.Nullable<bool> _IsVerified;

        private System.Nullable<int> _Online_Branch_ID;

        /// <summary>
        /// Although the mapped column is declared NOT NULL, this is a plain string field with no
        /// initializer, so it stays null on an instance built directly with the constructor rather
        /// than by the mapper.
        /// </summary>
        private string _Coach_Number;

        private string _Seat_Status;

        private string _SubAgent;

        private string _TicketCompany;

        private string _UserCompany;

        private System.Nullable<System.DateTime> _KBESDepartDate;

        private string _KBESFromSubPlace;

        private string _KBESToSubPlace;

        private string _CoachTypeName;

        private string _Schedule_GUID;

        private string _PaymentId;

        private string _TransactionStatus;

        private System.Nullable<bool> _CSD;

        private System.Nullable<decimal> _Commission;

        private string _AspNetUserId;

        private System.Nullable<decimal> _Single_Trip_Discount;

        private string _DeckID;

        private string _DeckName;

        private string _TicketCode;

        private string _AttendanceStatus;

        private string _PassengerType;

        private string _Note;

        private string _SubCompany;

        /// <summary>
        /// Nullable long, matching the BigInt mapping on RowNum, so numbering beyond int range fits
        /// without overflow.
        /// </summary>
        private System.Nullable<long> _RowNum;

        /// <summary>
        /// An explicit parameterless constructor, which LINQ to SQL needs in order to create the
        /// instance before writing column values into its storage fields. It sets nothing, so all
        /// fields start at their defaults.
        /// </summary>
        public usp_SalesReport2_1_TypeResult()
        {
        }

        /// <summary>
        /// Storage points the mapper at _Purchase_Datetime, so values from the row bypass the
        /// setter below. DbType records the SQL type, DateTime here; it is descriptive metadata,
        /// and nothing in this class checks incoming values against it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Purchase_Datetime", DbType="DateTime")]
        public System.Nullable<System.DateTime> Purchase_Datetime
        {
            // Returns the stored field directly. Because the mapper writes through Storage, this
            // reflects exactly what came from the row unless a caller has since used the setter.
            get
            {
                return this._Purchase_Datetime;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Setting a Utc value
                // whose ticks equal a stored Local value therefore counts as equal, skips the
                // assignment, and leaves the old Kind in place. A null stored value against any
                // non-null value compares unequal and is written.
                if ((this._Purchase_Datetime != value))
                {
                    this._Purchase_Datetime = value;
                }
            }
        }

        /// <summary>
        /// VarChar(50) describes the column width only. The setter performs no length check, so a
        /// caller can assign a longer string and the property will hold it unchanged.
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
                // String != compares content ordinally and case-sensitively. Assigning an equal
                // string skips the write, "abc" versus "ABC" is written, and null versus empty
                // string counts as different, so empty replaces null.
                if ((this._Invoice_Num != value))
                {
                    this._Invoice_Num = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Payment_Type", DbType="VarChar(20)")]
        public string Payment_Type
        {
            get
            {
                return this._Payment_Type;
            }
            set
            {
                if ((this._Payment_Type != value))
                {
                    this._Payment_Type = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Payment_Mode", DbType="VarChar(20)")]
        public string Payment_Mode
        {
            get
            {
                return this._Payment_Mode;
            }
            set
            {
                if ((this._Payment_Mode != value))
                {
                    this._Payment_Mode = value;
                }
            }
        }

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
        /// Source is NVarChar, which carries Unicode text; several other text columns here are
        /// VarChar. The C# type is string for both, so the difference only matters on the database
        /// side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source", DbType="NVarChar(100)")]
        public string Source
        {
            get
            {
                return this._Source;
            }
            set
            {
                if ((this._Source != value))
                {
                    this._Source = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlaceId", DbType="VarChar(50)")]
        public string FromSubPlaceId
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
        /// Currency is mapped as VarChar(3), so a short code comes back without trailing padding.
        /// Compare this with the Char(3) Currency in the surcharge class further down.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="VarChar(3)")]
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
        /// Money columns map to nullable decimal. SQL money keeps four decimal places, and decimal
        /// holds that exactly with no floating-point rounding.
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
                // Decimal equality ignores scale. If 12.5m is stored and 12.50m is assigned, the
                // two compare equal, the assignment is skipped, and the stored value keeps scale
                // 1, which shows up in ToString as "12.5" rather than "12.50".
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
        /// Name is VarChar(150), while FirstName and LastName are NVarChar(150). They are
        /// independent fields; nothing in this class derives one from the others or keeps them
        /// consistent.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromPlace_Code", DbType="VarChar(3)")]
        public string FromPlace_Code
        {
            get
            {
                return this._FromPlace_Code;
            }
            set
            {
                if ((this._FromPlace_Code != value))
                {
                    this._FromPlace_Code = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Code", DbType="VarChar(3)")]
        public string Place_Code
        {
            get
            {
                return this._Place_Code;
            }
            set
            {
                if ((this._Place_Code != value))
                {
                    this._Place_Code = value;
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field1", DbType="VarChar(50)")]
        public string Field1
        {
            get
            {
                return this._Field1;
            }
            set
            {
                if ((this._Field1 != value))
                {
                    this._Field1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field2", DbType="VarChar(50)")]
        public string Field2
        {
            get
            {
                return this._Field2;
            }
            set
            {
                if ((this._Field2 != value))
                {
                    this._Field2 = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(150) keeps non-ASCII characters in first names as sent by the database; the
        /// setter stores whatever string it is given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstName", DbType="NVarChar(150)")]
        public string FirstName
        {
            get
            {
                return this._FirstName;
            }
            set
            {
                if ((this._FirstName != value))
                {
                    this._FirstName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(150)")]
        public string LastName
        {
            get
            {
                return this._LastName;
            }
            set
            {
                if ((this._LastName != value))
                {
                    this._LastName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_From_CompanyID", DbType="Int")]
        public System.Nullable<int> From_CompanyID
        {
            get
            {
                return this._From_CompanyID;
            }
            set
            {
                if ((this._From_CompanyID != value))
                {
                    this._From_CompanyID = value;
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
        /// Nullable int mapped from an Int column, kept as a raw number; this class assigns no
        /// meaning to particular values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Marked", DbType="Int")]
        public System.Nullable<int> Marked
        {
            get
            {
                return this._Marked;
            }
            set
            {
                if ((this._Marked != value))
                {
                    this._Marked = value;
                }
            }
        }

        /// <summary>
        /// "Int NOT NULL" pairs with the non-nullable int property. This is the one numeric member
        /// callers can read without a HasValue check.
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
                // Plain int comparison; reassigning the same id is a no-op, and a new instance
                // starts at 0, so assigning 0 to it also writes nothing.
                if ((this._SubTransaction_ID != value))
                {
                    this._SubTransaction_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseSale_ID", DbType="Int")]
        public System.Nullable<int> CloseSale_ID
        {
            get
            {
                return this._CloseSale_ID;
            }
            set
            {
                if ((this._CloseSale_ID != value))
                {
                    this._CloseSale_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Coupon_No", DbType="VarChar(100)")]
        public string Coupon_No
        {
            get
            {
                return this._Coupon_No;
            }
            set
            {
                if ((this._Coupon_No != value))
                {
                    this._Coupon_No = value;
                }
            }
        }

        /// <summary>
        /// TransactionCount is typed as string, so sorting or summing it as text gives string
        /// order, for example "10" sorting before "9".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionCount", DbType="VarChar(50)")]
        public string TransactionCount
        {
            get
            {
                return this._TransactionCount;
            }
            set
            {
                if ((this._TransactionCount != value))
                {
                    this._TransactionCount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total_Cost", DbType="Money")]
        public System.Nullable<decimal> Total_Cost
        {
            get
            {
                return this._Total_Cost;
            }
            set
            {
                if ((this._Total_Cost != value))
                {
                    this._Total_Cost = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Settlement_Currency", DbType="VarChar(3)")]
        public string Settlement_Currency
        {
            get
            {
                return this._Settlement_Currency;
            }
            set
            {
                if ((this._Settlement_Currency != value))
                {
                    this._Settlement_Currency = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule_AdminCharge", DbType="Money")]
        public System.Nullable<decimal> Schedule_AdminCharge
        {
            get
            {
                return this._Schedule_AdminCharge;
            }
            set
            {
                if ((this._Schedule_AdminCharge != value))
                {
                    this._Schedule_AdminCharge = value;
                }
            }
        }

        /// <summary>
        /// Pre_Branch_Invoice is text of up to 42 characters and Branch_Invoice is a nullable int.
        /// They are separate members, and any combined invoice string has to be built by the
        /// caller.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pre_Branch_Invoice", DbType="VarChar(42)")]
        public string Pre_Branch_Invoice
        {
            get
            {
                return this._Pre_Branch_Invoice;
            }
            set
            {
                if ((this._Pre_Branch_Invoice != value))
                {
                    this._Pre_Branch_Invoice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Branch_Invoice", DbType="Int")]
        public System.Nullable<int> Branch_Invoice
        {
            get
            {
                return this._Branch_Invoice;
            }
            set
            {
                if ((this._Branch_Invoice != value))
                {
                    this._Branch_Invoice = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_One4One", DbType="Money")]
        public System.Nullable<decimal> One4One
        {
            get
            {
                return this._One4One;
            }
            set
            {
                if ((this._One4One != value))
                {
                    this._One4One = value;
                }
            }
        }

        /// <summary>
        /// Name gives the actual result column "[50%_Discount]", whose % sign cannot appear in a C#
        /// identifier. Without Name the mapper would look for a column called _50__Discount, after
        /// the member, and the value would not be bound. The brackets are SQL identifier quoting.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="[50%_Discount]", Storage="__50__Discount", DbType="Money")]
        public System.Nullable<decimal> _50__Discount
        {
            get
            {
                return this.__50__Discount;
            }
            set
            {
                // Lifted != on nullable decimal: two nulls compare equal, so the assignment is
                // skipped; null against 0m compares unequal, so 0m is written.
                if ((this.__50__Discount != value))
                {
                    this.__50__Discount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_One4OneCount", DbType="Int")]
        public System.Nullable<int> One4OneCount
        {
            get
            {
                return this._One4OneCount;
            }
            set
            {
                if ((this._One4OneCount != value))
                {
                    this._One4OneCount = value;
                }
            }
        }

        /// <summary>
        /// Storage and the property share the name real141, with only the underscore prefix on the
        /// field, the same pattern as every other member.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_real141", DbType="Money")]
        public System.Nullable<decimal> real141
        {
            get
            {
                return this._real141;
            }
            set
            {
                if ((this._real141 != value))
                {
                    this._real141 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agent_Name", DbType="VarChar(100)")]
        public string Agent_Name
        {
            get
            {
                return this._Agent_Name;
            }
            set
            {
                if ((this._Agent_Name != value))
                {
                    this._Agent_Name = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Money")]
        public System.Nullable<decimal> Discount
        {
            get
            {
                return this._Discount;
            }
            set
            {
                if ((this._Discount != value))
                {
                    this._Discount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agent_ID", DbType="NVarChar(50)")]
        public string Agent_ID
        {
            get
            {
                return this._Agent_ID;
            }
            set
            {
                if ((this._Agent_ID != value))
                {
                    this._Agent_ID = value;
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Operator_Branch_ID", DbType="Int")]
        public System.Nullable<int> Operator_Branch_ID
        {
            get
            {
                return this._Operator_Branch_ID;
            }
            set
            {
                if ((this._Operator_Branch_ID != value))
                {
                    this._Operator_Branch_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agent_Branch_ID", DbType="Int")]
        public System.Nullable<int> Agent_Branch_ID
        {
            get
            {
                return this._Agent_Branch_ID;
            }
            set
            {
                if ((this._Agent_Branch_ID != value))
                {
                    this._Agent_Branch_ID = value;
                }
            }
        }

        /// <summary>
        /// The Bit column maps to bool?, so NULL, 0 and 1 become null, false and true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVerified", DbType="Bit")]
        public System.Nullable<bool> IsVerified
        {
            get
            {
                return this._IsVerified;
            }
            set
            {
                // Nullable bool comparison example: stored null and assigned false compare
                // unequal, so false is written; stored false and assigned false compare equal, so
                // nothing changes.
                if ((this._IsVerified != value))
                {
                    this._IsVerified = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Online_Branch_ID", DbType="Int")]
        public System.Nullable<int> Online_Branch_ID
        {
            get
            {
                return this._Online_Branch_ID;
            }
            set
            {
                if ((this._Online_Branch_ID != value))
                {
                    this._Online_Branch_ID = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false tells the mapper the column is non-nullable. The C# type is still
        /// string, so readers can still see null on instances not filled by the mapper.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Status", DbType="VarChar(4)")]
        public string Seat_Status
        {
            get
            {
                return this._Seat_Status;
            }
            set
            {
                if ((this._Seat_Status != value))
                {
                    this._Seat_Status = value;
                }
            }
        }

        /// <summary>
        /// Same non-nullable mapping as Coach_Number. This field also starts null on a directly
        /// constructed instance because it has no initializer.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubAgent", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string SubAgent
        {
            get
            {
                return this._SubAgent;
            }
            set
            {
                if ((this._SubAgent != value))
                {
                    this._SubAgent = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCompany", DbType="NVarChar(100)")]
        public string TicketCompany
        {
            get
            {
                return this._TicketCompany;
            }
            set
            {
                if ((this._TicketCompany != value))
                {
                    this._TicketCompany = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserCompany", DbType="NVarChar(100)")]
        public string UserCompany
        {
            get
            {
                return this._UserCompany;
            }
            set
            {
                if ((this._UserCompany != value))
                {
                    this._UserCompany = value;
                }
            }
        }

        /// <summary>
        /// KBESDepartDate is a second, independent nullable date alongside Departure_Date. Either
        /// can be null without the other being null, and nothing here reconciles them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KBESDepartDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> KBESDepartDate
        {
            get
            {
                return this._KBESDepartDate;
            }
            set
            {
                if ((this._KBESDepartDate != value))
                {
                    this._KBESDepartDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KBESFromSubPlace", DbType="NVarChar(50)")]
        public string KBESFromSubPlace
        {
            get
            {
                return this._KBESFromSubPlace;
            }
            set
            {
                if ((this._KBESFromSubPlace != value))
                {
                    this._KBESFromSubPlace = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KBESToSubPlace", DbType="NVarChar(50)")]
        public string KBESToSubPlace
        {
            get
            {
                return this._KBESToSubPlace;
            }
            set
            {
                if ((this._KBESToSubPlace != value))
                {
                    this._KBESToSubPlace = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachTypeName", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string CoachTypeName
        {
            get
            {
                return this._CoachTypeName;
            }
            set
            {
                if ((this._CoachTypeName != value))
                {
                    this._CoachTypeName = value;
                }
            }
        }

        /// <summary>
        /// Schedule_GUID is held as text, not System.Guid. The ordinal setter comparison treats the
        /// same GUID written in upper and lower case as different values; convert with Guid.Parse
        /// if case-insensitive matching is needed.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentId", DbType="VarChar(50)")]
        public string PaymentId
        {
            get
            {
                return this._PaymentId;
            }
            set
            {
                if ((this._PaymentId != value))
                {
                    this._PaymentId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionStatus", DbType="VarChar(4)")]
        public string TransactionStatus
        {
            get
            {
                return this._TransactionStatus;
            }
            set
            {
                if ((this._TransactionStatus != value))
                {
                    this._TransactionStatus = value;
                }
            }
        }

        /// <summary>
        /// Nullable bool from a Bit column; as with IsVerified, check HasValue before reading
        /// Value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CSD", DbType="Bit")]
        public System.Nullable<bool> CSD
        {
            get
            {
                return this._CSD;
            }
            set
            {
                if ((this._CSD != value))
                {
                    this._CSD = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Commission", DbType="Money")]
        public System.Nullable<decimal> Commission
        {
            get
            {
                return this._Commission;
            }
            set
            {
                if ((this._Commission != value))
                {
                    this._Commission = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(128) string mapped to AspNetUserId; it is kept as text, and no lookup or
        /// validation happens in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AspNetUserId", DbType="NVarChar(128)")]
        public string AspNetUserId
        {
            get
            {
                return this._AspNetUserId;
            }
            set
            {
                if ((this._AspNetUserId != value))
                {
                    this._AspNetUserId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Single_Trip_Discount", DbType="Money")]
        public System.Nullable<decimal> Single_Trip_Discount
        {
            get
            {
                return this._Single_Trip_Discount;
            }
            set
            {
                if ((this._Single_Trip_Discount != value))
                {
                    this._Single_Trip_Discount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeckID", DbType="VarChar(50)")]
        public string DeckID
        {
            get
            {
                return this._DeckID;
            }
            set
            {
                if ((this._DeckID != value))
                {
                    this._DeckID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeckName", DbType="VarChar(50)")]
        public string DeckName
        {
            get
            {
                return this._DeckName;
            }
            set
            {
                if ((this._DeckName != value))
                {
                    this._DeckName = value;
                }
            }
        }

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
        /// PassengerType is a NOT NULL VarChar(5) column; the setter does not enforce either the
        /// five-character limit or non-null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PassengerType", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
        public string PassengerType
        {
            get
            {
                return this._PassengerType;
            }
            set
            {
                if ((this._PassengerType != value))
                {
                    this._PassengerType = value;
                }
            }
        }

        /// <summary>
        /// Note is mapped as NOT NULL with CanBeNull=false. An empty note from the database arrives
        /// as an empty string, not null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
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
        /// BigInt maps to Nullable long. Its value comes entirely from the query; this class does
        /// not number or order rows itself.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowNum", DbType="BigInt")]
        public System.Nullable<long> RowNum
        {
            get
            {
                return this._RowNum;
            }
            set
            {
                // Lifted long comparison: assigning the current number writes nothing, while null
                // against any number writes.
                if ((this._RowNum != value))
                {
                    this._RowNum = value;
                }
            }
        }
    }
    /// <summary>
    /// A separate, smaller row type with the same pattern: private fields, a public parameterless
    /// constructor, and properties whose ColumnAttribute Storage points the mapper at the fields.
    /// It shares no members or state with the report row above, even where column names match.
    /// </summary>
    public class usp_SwapSeat_Surcharge_byGUIDResult
    {
        private string _Seat_Number;

        /// <summary>
        /// A single CustomerName column of VarChar(150), unlike the report row, which has Name plus
        /// separate FirstName and LastName.
        /// </summary>
        private string _CustomerName;

        private string _Invoice_Num;

        private string _Physical_Ticket_Num;

        private System.Nullable<decimal> _TicketPrice;

        private string _Currency;

        private System.Nullable<decimal> _Charge;

        private string _Create_User;

        private string _Status;

        /// <summary>
        /// Empty parameterless constructor for the mapper to instantiate the row; all strings start
        /// null and both decimals start null.
        /// </summary>
        public usp_SwapSeat_Surcharge_byGUIDResult()
        {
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="VarChar(150)")]
        public string CustomerName
        {
            get
            {
                return this._CustomerName;
            }
            set
            {
                if ((this._CustomerName != value))
                {
                    this._CustomerName = value;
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Physical_Ticket_Num", DbType="VarChar(50)")]
        public string Physical_Ticket_Num
        {
            get
            {
                return this._Physical_Ticket_Num;
            }
            set
            {
                if ((this._Physical_Ticket_Num != value))
                {
                    this._Physical_Ticket_Num = value;
                }
            }
        }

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

        /// <summary>
        /// Char(3) is fixed-length, so SQL Server pads shorter values with trailing spaces: a
        /// two-letter value "AB" is returned as "AB ". Trim before comparing with the VarChar(3)
        /// Currency in the report row.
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
                // Ordinal comparison counts trailing spaces, so "AB " and "AB" are different.
                // Assigning the trimmed form over a padded value does write it.
                if ((this._Currency != value))
                {
                    this._Currency = value;
                }
            }
        }

        /// <summary>
        /// Charge is a nullable Money value kept separate from TicketPrice; nothing here adds or
        /// compares the two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Charge", DbType="Money")]
        public System.Nullable<decimal> Charge
        {
            get
            {
                return this._Charge;
            }
            set
            {
                if ((this._Charge != value))
                {
                    this._Charge = value;
                }
            }
        }

        /// <summary>
        /// Create_User is NVarChar(50) here but VarChar(50) in the report row. Both surface as
        /// string, so callers joining the two rows on this field see no type mismatch in C#.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_User", DbType="NVarChar(50)")]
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
        /// Status is NOT NULL text of up to twelve characters, mapped with CanBeNull=false, so
        /// mapped rows carry a value, while a directly constructed instance still holds null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(12) NOT NULL", CanBeNull=false)]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                // The guard makes reassigning an identical status a no-op; any content difference,
                // including case or trailing spaces, replaces the stored string.
                if ((this._Status != value))
                {
                    this._Status = value;
                }
            }
        }
    }

}
