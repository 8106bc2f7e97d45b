/*
 * Holds one row returned by dbo.adm_Select_User_by_loginId as a plain LINQ to SQL result object,
 * with one private field and one public property for each returned column. LINQ to SQL creates an
 * instance through the parameterless constructor. Each ColumnAttribute names a Storage field, so
 * column values are written straight into the fields and the setters are bypassed. No Name is
 * given in any attribute, so each result column is matched to the property with the same name.
 * Getters return their field, and setters assign only when the value differs. Nothing here tracks
 * or raises changes, so edits stay on this object and this class sends nothing back to the
 * database.
 */
namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.adm_Select_User_by_loginId]"
    public class adm_Select_User_by_loginIdResult
    {

        /// <summary>
        /// Until LINQ to SQL fills a row, or a setter runs, every field keeps its C# default: 0 for
        /// int, null for string, Binary and Nullable types, DateTime.MinValue for DateTime, false
        /// for bool, 0m for decimal and '\0' for char.
        /// </summary>
        private int _User_ID;

        private string _Login_ID;

        /// <summary>
        /// Mapped from a VarChar(20) NOT NULL column. The 20-character limit belongs to the
        /// database column only; the setter below accepts a string of any length, or null.
        /// </summary>
        private string _Password;

        private string _Name;

        private int _Branch_ID;

        private string _Role;

        private string _Email;

        /// <summary>
        /// A NOT NULL DateTime column maps to a non-nullable DateTime, so an instance built in code
        /// without a row reads as DateTime.MinValue here rather than null.
        /// </summary>
        private System.DateTime _LastLogin_Date;

        private System.DateTime _Create_Date;

        private string _Create_User;

        private System.DateTime _Update_Date;

        private string _Update_User;

        /// <summary>
        /// Mapped from a rowversion column as a Binary. Because Binary is a reference type, this
        /// stays null until a row is loaded.
        /// </summary>
        private System.Data.Linq.Binary _Time_Stamp;

        private int _From_CompanyID;

        /// <summary>
        /// A nullable Money column maps to decimal?, so a NULL in the row stays null here and is
        /// kept distinct from a commission of 0.
        /// </summary>
        private System.Nullable<decimal> _Commission;

        /// <summary>
        /// A nullable Char(1) column maps to char?, which holds either a single character or null.
        /// </summary>
        private System.Nullable<char> _Commission_Type;

        private System.Nullable<bool> _ChangePassword;

        /// <summary>
        /// A nullable Int column maps to int?. A null count is a different value from 0 for every
        /// comparison made on it.
        /// </summary>
        private System.Nullable<int> _FailedPasswordCount;

        private System.Nullable<bool> _IsLockedOut;

        private System.Nullable<System.DateTime> _LockedOutDate;

        private System.Nullable<int> _Main_Agent_ID;

        private string _AccessRight;

        /// <summary>
        /// Char(1) NOT NULL maps to a plain char rather than a string, so its default before
        /// loading is '\0', not null.
        /// </summary>
        private char _Is_Peon;

        private string _Cash_Agent_Type;

        private string _Status;

        /// <summary>
        /// Money NOT NULL maps to a non-nullable decimal. SQL money keeps four decimal places, so a
        /// value such as 1234.5678 arrives exactly.
        /// </summary>
        private decimal _CurrentCreditLimit;

        private bool _CreditLimitEnabled;

        private string _IC;

        private string _Contact;

        private System.Nullable<System.DateTime> _Date_Join;

        private System.Nullable<System.DateTime> _Date_Left;

        private string _ExternalLogin_ID;

        /// <summary>
        /// A nullable DateTime column, so null is possible here, unlike the NOT NULL date fields
        /// above.
        /// </summary>
        private System.Nullable<System.DateTime> _Password_ExpiryDate;

        /// <summary>
        /// Mapped from VarChar(MAX), so the column type sets no length limit on this string.
        /// </summary>
        private string _ReprintTicketKey;

        private bool _EnableReprintTicket;

        private bool _ReprintTicketLock;

        private System.Nullable<bool> _Is_InternalEB;

        private string _FeatureAccess;

        private System.Nullable<int> _CommTemplate_ID;

        private System.Nullable<int> _AgentVisibleRouteTemplate_ID;

        /// <summary>
        /// Backs the last mapped column, a Bit NOT NULL, which is false by default.
        /// </summary>
        private bool _TALTEVOOnly;

        /// <summary>
        /// Kept public and parameterless because LINQ to SQL builds each result object this way
        /// before filling the fields named in the Storage settings.
        /// </summary>
        public adm_Select_User_by_loginIdResult()
        {
        }

        /// <summary>
        /// Storage makes LINQ to SQL read and write _User_ID directly. Because no Name is given,
        /// the result column must be called User_ID. Int NOT NULL pairs with the non-nullable int
        /// type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_ID", DbType="Int NOT NULL")]
        public int User_ID
        {
            get
            {
                // Returns the field with no conversion or side effect, so the value is whatever
                // LINQ to SQL stored or a setter last assigned.
                return this._User_ID;
            }
            set
            {
                // Assigns only when the new value differs. No event fires either way, so an equal
                // value simply skips a redundant write.
                if ((this._User_ID != value))
                {
                    this._User_ID = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false records that the column is non-null. This is needed for strings, because
        /// a reference type could otherwise hold null. The setter itself does not reject null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Login_ID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string Login_ID
        {
            get
            {
                return this._Login_ID;
            }
            set
            {
                // The string != operator compares contents, so setting "abc" over a different
                // "abc" instance counts as equal and leaves the field untouched.
                if ((this._Login_ID != value))
                {
                    this._Login_ID = value;
                }
            }
        }

        /// <summary>
        /// VarChar(20) NOT NULL: the database column holds at most 20 characters. The property type
        /// does not enforce this.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                if ((this._Password != value))
                {
                    this._Password = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Branch_ID", DbType="Int NOT NULL")]
        public int Branch_ID
        {
            get
            {
                return this._Branch_ID;
            }
            set
            {
                if ((this._Branch_ID != value))
                {
                    this._Branch_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Role", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string Role
        {
            get
            {
                return this._Role;
            }
            set
            {
                if ((this._Role != value))
                {
                    this._Role = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this._Email = value;
                }
            }
        }

        /// <summary>
        /// DateTime NOT NULL maps to a non-nullable DateTime, so a row always supplies a value
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastLogin_Date", DbType="DateTime NOT NULL")]
        public System.DateTime LastLogin_Date
        {
            get
            {
                return this._LastLogin_Date;
            }
            set
            {
                if ((this._LastLogin_Date != value))
                {
                    this._LastLogin_Date = value;
                }
            }
        }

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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Update_Date", DbType="DateTime NOT NULL")]
        public System.DateTime Update_Date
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Update_User", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
        /// A rowversion column is generated by the database, which gives it a new value whenever
        /// the row changes. Here it is only read into the Binary field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Stamp", DbType="rowversion")]
        public System.Data.Linq.Binary Time_Stamp
        {
            get
            {
                return this._Time_Stamp;
            }
            set
            {
                if ((this._Time_Stamp != value))
                {
                    this._Time_Stamp = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_From_CompanyID", DbType="Int NOT NULL")]
        public int From_CompanyID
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

        /// <summary>
        /// With no NOT NULL in the DbType, the column may be NULL, which is why the property is
        /// decimal?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Commission", DbType="Money")]
        public System.Nullable<decimal> Commission
        {
            get
            {
                return this._Commission;
            }
            set
            {
                // The lifted != on decimal? treats null and 5.00 as different, so the 5.00 is
                // assigned. Two nulls count as equal, so nothing is written.
                if ((this._Commission != value))
                {
                    this._Commission = value;
                }
            }
        }

        /// <summary>
        /// Nullable Char(1): the property type is char? rather than string, so longer text cannot
        /// be assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Commission_Type", DbType="Char(1)")]
        public System.Nullable<char> Commission_Type
        {
            get
            {
                return this._Commission_Type;
            }
            set
            {
                if ((this._Commission_Type != value))
                {
                    this._Commission_Type = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangePassword", DbType="Bit")]
        public System.Nullable<bool> ChangePassword
        {
            get
            {
                return this._ChangePassword;
            }
            set
            {
                if ((this._ChangePassword != value))
                {
                    this._ChangePassword = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FailedPasswordCount", DbType="Int")]
        public System.Nullable<int> FailedPasswordCount
        {
            get
            {
                return this._FailedPasswordCount;
            }
            set
            {
                if ((this._FailedPasswordCount != value))
                {
                    this._FailedPasswordCount = value;
                }
            }
        }

        /// <summary>
        /// A nullable Bit maps to bool?, so there are three states: true, false and null. Callers
        /// must decide how to treat null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLockedOut", DbType="Bit")]
        public System.Nullable<bool> IsLockedOut
        {
            get
            {
                return this._IsLockedOut;
            }
            set
            {
                if ((this._IsLockedOut != value))
                {
                    this._IsLockedOut = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LockedOutDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> LockedOutDate
        {
            get
            {
                return this._LockedOutDate;
            }
            set
            {
                if ((this._LockedOutDate != value))
                {
                    this._LockedOutDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Main_Agent_ID", DbType="Int")]
        public System.Nullable<int> Main_Agent_ID
        {
            get
            {
                return this._Main_Agent_ID;
            }
            set
            {
                if ((this._Main_Agent_ID != value))
                {
                    this._Main_Agent_ID = value;
                }
            }
        }

        /// <summary>
        /// VarChar(500) without NOT NULL and without CanBeNull=false, so a null string is expected
        /// here when the column is NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessRight", DbType="VarChar(500)")]
        public string AccessRight
        {
            get
            {
                return this._AccessRight;
            }
            set
            {
                if ((this._AccessRight != value))
                {
                    this._AccessRight = value;
                }
            }
        }

        /// <summary>
        /// Char(1) NOT NULL maps to char. Compare it with a char literal such as 'Y', not a string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Is_Peon", DbType="Char(1) NOT NULL")]
        public char Is_Peon
        {
            get
            {
                return this._Is_Peon;
            }
            set
            {
                if ((this._Is_Peon != value))
                {
                    this._Is_Peon = value;
                }
            }
        }

        /// <summary>
        /// VarChar(64) NOT NULL with CanBeNull=false: LINQ to SQL expects a string for every row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cash_Agent_Type", DbType="VarChar(64) NOT NULL", CanBeNull=false)]
        public string Cash_Agent_Type
        {
            get
            {
                return this._Cash_Agent_Type;
            }
            set
            {
                if ((this._Cash_Agent_Type != value))
                {
                    this._Cash_Agent_Type = value;
                }
            }
        }

        /// <summary>
        /// VarChar(4) NOT NULL: the database column allows at most 4 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(4) NOT NULL", CanBeNull=false)]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if ((this._Status != value))
                {
                    this._Status = value;
                }
            }
        }

        /// <summary>
        /// Money NOT NULL maps to decimal. The database column stores four decimal places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrentCreditLimit", DbType="Money NOT NULL")]
        public decimal CurrentCreditLimit
        {
            get
            {
                return this._CurrentCreditLimit;
            }
            set
            {
                if ((this._CurrentCreditLimit != value))
                {
                    this._CurrentCreditLimit = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, which has no null state.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditLimitEnabled", DbType="Bit NOT NULL")]
        public bool CreditLimitEnabled
        {
            get
            {
                return this._CreditLimitEnabled;
            }
            set
            {
                if ((this._CreditLimitEnabled != value))
                {
                    this._CreditLimitEnabled = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IC", DbType="VarChar(20)")]
        public string IC
        {
            get
            {
                return this._IC;
            }
            set
            {
                if ((this._IC != value))
                {
                    this._IC = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contact", DbType="VarChar(20)")]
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
        /// This nullable DateTime column and the Date_Left column after it may each be null
        /// independently of the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Join", DbType="DateTime")]
        public System.Nullable<System.DateTime> Date_Join
        {
            get
            {
                return this._Date_Join;
            }
            set
            {
                if ((this._Date_Join != value))
                {
                    this._Date_Join = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Left", DbType="DateTime")]
        public System.Nullable<System.DateTime> Date_Left
        {
            get
            {
                return this._Date_Left;
            }
            set
            {
                if ((this._Date_Left != value))
                {
                    this._Date_Left = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalLogin_ID", DbType="VarChar(50)")]
        public string ExternalLogin_ID
        {
            get
            {
                return this._ExternalLogin_ID;
            }
            set
            {
                if ((this._ExternalLogin_ID != value))
                {
                    this._ExternalLogin_ID = value;
                }
            }
        }

        /// <summary>
        /// A nullable DateTime column, so null is a separate state from any date value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password_ExpiryDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> Password_ExpiryDate
        {
            get
            {
                return this._Password_ExpiryDate;
            }
            set
            {
                if ((this._Password_ExpiryDate != value))
                {
                    this._Password_ExpiryDate = value;
                }
            }
        }

        /// <summary>
        /// VarChar(MAX) has no fixed length limit, unlike the sized VarChar columns above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReprintTicketKey", DbType="VarChar(MAX)")]
        public string ReprintTicketKey
        {
            get
            {
                return this._ReprintTicketKey;
            }
            set
            {
                if ((this._ReprintTicketKey != value))
                {
                    this._ReprintTicketKey = value;
                }
            }
        }

        /// <summary>
        /// This Bit NOT NULL column and ReprintTicketLock below are both plain bool, with no null
        /// state.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableReprintTicket", DbType="Bit NOT NULL")]
        public bool EnableReprintTicket
        {
            get
            {
                return this._EnableReprintTicket;
            }
            set
            {
                if ((this._EnableReprintTicket != value))
                {
                    this._EnableReprintTicket = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReprintTicketLock", DbType="Bit NOT NULL")]
        public bool ReprintTicketLock
        {
            get
            {
                return this._ReprintTicketLock;
            }
            set
            {
                if ((this._ReprintTicketLock != value))
                {
                    this._ReprintTicketLock = value;
                }
            }
        }

        /// <summary>
        /// A nullable Bit maps to bool?, unlike the NOT NULL Bit columns around it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Is_InternalEB", DbType="Bit")]
        public System.Nullable<bool> Is_InternalEB
        {
            get
            {
                return this._Is_InternalEB;
            }
            set
            {
                if ((this._Is_InternalEB != value))
                {
                    this._Is_InternalEB = value;
                }
            }
        }

        /// <summary>
        /// VarChar(1000) without NOT NULL, so this string may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeatureAccess", DbType="VarChar(1000)")]
        public string FeatureAccess
        {
            get
            {
                return this._FeatureAccess;
            }
            set
            {
                if ((this._FeatureAccess != value))
                {
                    this._FeatureAccess = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int columns such as this and AgentVisibleRouteTemplate_ID use int?, so a
        /// missing value is null rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommTemplate_ID", DbType="Int")]
        public System.Nullable<int> CommTemplate_ID
        {
            get
            {
                return this._CommTemplate_ID;
            }
            set
            {
                if ((this._CommTemplate_ID != value))
                {
                    this._CommTemplate_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentVisibleRouteTemplate_ID", DbType="Int")]
        public System.Nullable<int> AgentVisibleRouteTemplate_ID
        {
            get
            {
                return this._AgentVisibleRouteTemplate_ID;
            }
            set
            {
                if ((this._AgentVisibleRouteTemplate_ID != value))
                {
                    this._AgentVisibleRouteTemplate_ID = value;
                }
            }
        }

        /// <summary>
        /// The last mapped column. Bit NOT NULL maps to bool, and the setter follows the same
        /// compare-then-assign rule as the others.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALTEVOOnly", DbType="Bit NOT NULL")]
        public bool TALTEVOOnly
        {
            get
            {
                return this._TALTEVOOnly;
            }
            set
            {
                if ((this._TALTEVOOnly != value))
                {
                    this._TALTEVOOnly = value;
                }
            }
        }
    }
}
