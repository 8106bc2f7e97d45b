/*
 * Carries one row of a login lookup result so LINQ to SQL can fill it. The materializer builds an
 * instance with the empty constructor, then writes each column into the private field that the
 * Storage value of the matching ColumnAttribute names. No attribute gives a Name, so result
 * columns are matched by member name, and the result set must expose names such as Branch_ID1 for
 * the suffixed members to be filled. Members up to TALTEVOOnly hold the account columns; Branch_ID1
 * onward hold the branch columns, whose repeated names end in 1.
 */
using System;
using System.CodeDom;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Remoting.Contexts;

namespace fenroVel
{
    /// <summary>
    /// Plain record with no base type, no interfaces and no change notification, so nothing is told
    /// when a property changes. Each instance is independent: no static or shared state, so rows
    /// can be filled and read on any thread that owns them.
    /// </summary>
    public class usp_Select_User_Branch_LoginIDResult
    {

        /// <summary>
        /// Backing fields are the real targets of materialization; because each ColumnAttribute
        /// points Storage at one of them, the row is loaded without running any setter, so logic
        /// added to a setter will not run during loading.
        /// </summary>
        private int _User_ID;

        private string _Login_ID;

        private string _Password;

        private string _Name;

        private int _Branch_ID;

        private string _Role;

        private string _Email;

        /// <summary>
        /// Non-nullable DateTime fields start at DateTime.MinValue, so a row whose result set lacks
        /// this column would show 0001-01-01 here rather than an error.
        /// </summary>
        private System.DateTime _LastLogin_Date;

        private System.DateTime _Create_Date;

        private string _Create_User;

        private System.DateTime _Update_Date;

        private string _Update_User;

        /// <summary>
        /// Binary is a reference type, so this field stays null until a row supplies a value.
        /// </summary>
        private System.Data.Linq.Binary _Time_Stamp;

        private int _From_CompanyID;

        /// <summary>
        /// Nullable value fields keep a database NULL as null, which stays distinct from 0, false
        /// or any date.
        /// </summary>
        private System.Nullable<decimal> _Commission;

        private System.Nullable<char> _Commission_Type;

        private System.Nullable<bool> _ChangePassword;

        private System.Nullable<int> _FailedPasswordCount;

        private System.Nullable<bool> _IsLockedOut;

        private System.Nullable<System.DateTime> _LockedOutDate;

        private System.Nullable<int> _Main_Agent_ID;

        private string _AccessRight;

        /// <summary>
        /// A single character rather than a bool; on a fresh instance it is '\0' until a row sets
        /// it.
        /// </summary>
        private char _Is_Peon;

        private string _Cash_Agent_Type;

        private string _Status;

        private decimal _CurrentCreditLimit;

        private bool _CreditLimitEnabled;

        private string _IC;

        private string _Contact;

        private System.Nullable<System.DateTime> _Date_Join;

        private System.Nullable<System.DateTime> _Date_Left;

        private string _ExternalLogin_ID;

        private System.Nullable<System.DateTime> _Password_ExpiryDate;

        private string _ReprintTicketKey;

        private bool _EnableReprintTicket;

        private bool _ReprintTicketLock;

        private System.Nullable<bool> _Is_InternalEB;

        private string _FeatureAccess;

        private System.Nullable<int> _CommTemplate_ID;

        private System.Nullable<int> _AgentVisibleRouteTemplate_ID;

        private bool _TALTEVOOnly;

        /// <summary>
        /// Fields from here on receive the second group of columns in the row; their names repeat
        /// earlier ones with a 1 suffix so each stays a distinct member.
        /// </summary>
        private int _Branch_ID1;

        private int _Company_ID;

        private string _Address;

        private string _Email1;

        private string _Contact1;

        private System.DateTime _Create_Date1;

        private string _Create_User1;

        private System.DateTime _Update_Date1;

        private string _Update_User1;

        private System.Data.Linq.Binary _Time_Stamp1;

        private System.Nullable<int> _Place_ID;

        private System.Nullable<int> _SubPlace_ID;

        private bool _Show_State;

        /// <summary>
        /// The materializer needs this parameterless constructor to create each row object before
        /// filling fields, so removing it or adding only constructors with parameters would stop
        /// the type loading from a query.
        /// </summary>
        public usp_Select_User_Branch_LoginIDResult()
        {
        }

        /// <summary>
        /// Storage names the field the loader writes; DbType only describes the column and does no
        /// range check on the value held.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_User_ID", DbType = "Int NOT NULL")]
        public int User_ID
        {
            // Getters return the stored field directly, with no lazy loading or database access,
            // so reading a property never triggers a query.
            get
            {
                return this._User_ID;
            }
            set
            {
                // With no change event to raise, the equality test only skips an identical write;
                // removing it would leave behaviour the same.
                if ((this._User_ID != value))
                {
                    this._User_ID = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false declares the column as not nullable, but the string setter still
        /// accepts null when called from code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Login_ID", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Login_ID
        {
            get
            {
                return this._Login_ID;
            }
            set
            {
                // String inequality here is ordinal and case-sensitive, so setting "abc" over
                // "Abc" counts as a change and is written.
                if ((this._Login_ID != value))
                {
                    this._Login_ID = value;
                }
            }
        }

        /// <summary>
        /// VarChar(20) bounds only the column; the setter stores a 25-character string unchanged in
        /// memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Password", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Branch_ID", DbType = "Int NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Role", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Email", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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
        /// Because the column is NOT NULL and the member is a non-nullable DateTime, a row
        /// returning NULL here makes materialization throw rather than produce a record.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LastLogin_Date", DbType = "DateTime NOT NULL")]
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

        /// <summary>
        /// Create_Date and Update_Date are separate values; nothing here keeps Update_Date on or
        /// after Create_Date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Create_Date", DbType = "DateTime NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Create_User", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Update_Date", DbType = "DateTime NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Update_User", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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
        /// A rowversion column is an 8-byte value that SQL Server changes on every update of its
        /// row; this type only carries it and never sends it back as a concurrency check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Stamp", DbType = "rowversion")]
        public System.Data.Linq.Binary Time_Stamp
        {
            get
            {
                return this._Time_Stamp;
            }
            set
            {
                // Binary may be null on either side; the != test then compares the references, so
                // null over null skips the write.
                if ((this._Time_Stamp != value))
                {
                    this._Time_Stamp = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_From_CompanyID", DbType = "Int NOT NULL")]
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
        /// Money becomes a nullable decimal, so a NULL commission is null here and not 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Commission", DbType = "Money")]
        public System.Nullable<decimal> Commission
        {
            get
            {
                return this._Commission;
            }
            set
            {
                // Lifted != treats null and null as equal and null and 0 as different, so setting
                // 0 over null writes 0.
                if ((this._Commission != value))
                {
                    this._Commission = value;
                }
            }
        }

        /// <summary>
        /// Char(1) maps to a single nullable char, so an empty column value and a NULL both need
        /// handling by callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Commission_Type", DbType = "Char(1)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ChangePassword", DbType = "Bit")]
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

        /// <summary>
        /// Arithmetic on a null count stays null: null + 1 yields null, not 1, so callers need
        /// GetValueOrDefault() before counting.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FailedPasswordCount", DbType = "Int")]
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
        /// Being bool?, this cannot be used directly in an if; callers test == true, so null reads
        /// as not locked in that form.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsLockedOut", DbType = "Bit")]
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

        /// <summary>
        /// Nothing here ties this date to IsLockedOut; a row may carry a date with the flag false
        /// or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LockedOutDate", DbType = "DateTime")]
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

        /// <summary>
        /// Nullable int, so no main agent is null rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Main_Agent_ID", DbType = "Int")]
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
        /// Nullable text up to 500 characters; its contents are passed through as stored, with no
        /// parsing in this type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccessRight", DbType = "VarChar(500)")]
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
        /// NOT NULL Char(1) maps to a non-nullable char, so a NULL in this column makes loading the
        /// row throw.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Is_Peon", DbType = "Char(1) NOT NULL")]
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
        /// VarChar(64) NOT NULL text carried as stored; no value list is checked here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cash_Agent_Type", DbType = "VarChar(64) NOT NULL", CanBeNull = false)]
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
        /// Status is at most four characters in the column and is compared as plain text by any
        /// caller.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Status", DbType = "VarChar(4) NOT NULL", CanBeNull = false)]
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
        /// The limit and the enabled flag are stored separately; nothing in this type applies the
        /// limit or checks it against the flag.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentCreditLimit", DbType = "Money NOT NULL")]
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
        /// NOT NULL bit maps to bool, so a row can only carry true or false here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditLimitEnabled", DbType = "Bit NOT NULL")]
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

        /// <summary>
        /// Nullable VarChar(20), stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IC", DbType = "VarChar(20)")]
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

        /// <summary>
        /// Contact on the first group allows 20 characters, while Contact1 later allows 50, so the
        /// two are not interchangeable in length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Contact", DbType = "VarChar(20)")]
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
        /// A null Date_Join or Date_Left makes comparisons false: Date_Left &lt; DateTime.Now is
        /// false when Date_Left is null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Date_Join", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Date_Left", DbType = "DateTime")]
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

        /// <summary>
        /// Nullable VarChar(50), separate from Login_ID; no link between them is enforced here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalLogin_ID", DbType = "VarChar(50)")]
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
        /// A null expiry makes Password_ExpiryDate &lt; DateTime.Now false, so a check written that
        /// way treats a missing date as not expired.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Password_ExpiryDate", DbType = "DateTime")]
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
        /// VarChar(MAX) has no length bound, so this string may be large.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReprintTicketKey", DbType = "VarChar(MAX)")]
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
        /// EnableReprintTicket and ReprintTicketLock are independent NOT NULL bits; this type does
        /// not combine them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnableReprintTicket", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReprintTicketLock", DbType = "Bit NOT NULL")]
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
        /// Nullable bit, so callers see true, false or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Is_InternalEB", DbType = "Bit")]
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
        /// Up to 1000 characters of text, kept unparsed in this type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FeatureAccess", DbType = "VarChar(1000)")]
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
        /// Nullable ints: null means the row gave no template ID, distinct from ID 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CommTemplate_ID", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AgentVisibleRouteTemplate_ID", DbType = "Int")]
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
        /// NOT NULL bit, read as a plain bool.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TALTEVOOnly", DbType = "Bit NOT NULL")]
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

        /// <summary>
        /// Branch_ID1 comes from the second column group and is loaded separately from Branch_ID;
        /// this type never checks that the two match.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Branch_ID1", DbType = "Int NOT NULL")]
        public int Branch_ID1
        {
            get
            {
                return this._Branch_ID1;
            }
            set
            {
                if ((this._Branch_ID1 != value))
                {
                    this._Branch_ID1 = value;
                }
            }
        }

        /// <summary>
        /// Company_ID and From_CompanyID are separate columns; no relation between them is enforced
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Company_ID", DbType = "Int NOT NULL")]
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
        /// NVarChar keeps Unicode text, unlike the VarChar columns elsewhere, and the column allows
        /// up to 250 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Address", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {
                if ((this._Address != value))
                {
                    this._Address = value;
                }
            }
        }

        /// <summary>
        /// Email1 and Contact1 are NOT NULL in the column, so a row supplies both, though the
        /// setters still accept null from code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Email1", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Email1
        {
            get
            {
                return this._Email1;
            }
            set
            {
                if ((this._Email1 != value))
                {
                    this._Email1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Contact1", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Contact1
        {
            get
            {
                return this._Contact1;
            }
            set
            {
                if ((this._Contact1 != value))
                {
                    this._Contact1 = value;
                }
            }
        }

        /// <summary>
        /// Create_Date1 and Update_Date1 belong to the second group and are independent of
        /// Create_Date and Update_Date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Create_Date1", DbType = "DateTime NOT NULL")]
        public System.DateTime Create_Date1
        {
            get
            {
                return this._Create_Date1;
            }
            set
            {
                if ((this._Create_Date1 != value))
                {
                    this._Create_Date1 = value;
                }
            }
        }

        /// <summary>
        /// Create_User1 and Update_User1 hold VarChar(50) NOT NULL text from the second group.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Create_User1", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Create_User1
        {
            get
            {
                return this._Create_User1;
            }
            set
            {
                if ((this._Create_User1 != value))
                {
                    this._Create_User1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Update_Date1", DbType = "DateTime NOT NULL")]
        public System.DateTime Update_Date1
        {
            get
            {
                return this._Update_Date1;
            }
            set
            {
                if ((this._Update_Date1 != value))
                {
                    this._Update_Date1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Update_User1", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Update_User1
        {
            get
            {
                return this._Update_User1;
            }
            set
            {
                if ((this._Update_User1 != value))
                {
                    this._Update_User1 = value;
                }
            }
        }

        /// <summary>
        /// A second rowversion value from the second group, separate from Time_Stamp; the two
        /// change independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Stamp1", DbType = "rowversion")]
        public System.Data.Linq.Binary Time_Stamp1
        {
            get
            {
                return this._Time_Stamp1;
            }
            set
            {
                if ((this._Time_Stamp1 != value))
                {
                    this._Time_Stamp1 = value;
                }
            }
        }

        /// <summary>
        /// Place_ID and SubPlace_ID are both nullable; nothing here requires SubPlace_ID to be null
        /// when Place_ID is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Place_ID", DbType = "Int")]
        public System.Nullable<int> Place_ID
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubPlace_ID", DbType = "Int")]
        public System.Nullable<int> SubPlace_ID
        {
            get
            {
                return this._SubPlace_ID;
            }
            set
            {
                if ((this._SubPlace_ID != value))
                {
                    this._SubPlace_ID = value;
                }
            }
        }

        /// <summary>
        /// Last member of the row; being a NOT NULL bit, a NULL from the query would make loading
        /// throw here too.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Show_State", DbType = "Bit NOT NULL")]
        public bool Show_State
        {
            get
            {
                return this._Show_State;
            }
            set
            {
                // Same compare-then-store pattern as every other setter, with no validation and no
                // notification.
                if ((this._Show_State != value))
                {
                    this._Show_State = value;
                }
            }
        }
    }
}
