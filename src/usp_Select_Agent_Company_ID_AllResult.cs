#pragma warning disable 1591

namespace fenroVel
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	
	
	/// <summary>
	/// The class carries no table or key mapping of its own, only column attributes, so it
	/// describes the shape of a result row rather than a table. Nothing links the numbered column
	/// groups to each other; a caller must pick the suffixed member that holds the column it wants.
	/// </summary>
	public class usp_Select_Agent_Company_ID_AllResult
	{
		
		/// <summary>
		/// Each ColumnAttribute's Storage string names one of these fields, so LINQ to SQL can
		/// write the field directly when it builds a row. Renaming a field without updating its
		/// Storage string breaks that mapping.
		/// </summary>
		private int _User_ID;
		
		private string _Login_ID;
		
		private string _Password;
		
		private string _Name;
		
		private int _Branch_ID;
		
		private string _Role;
		
		private string _Email;
		
		/// <summary>
		/// A plain DateTime cannot hold a missing value; on a fresh instance it is
		/// DateTime.MinValue until something assigns it.
		/// </summary>
		private System.DateTime _LastLogin_Date;
		
		private System.DateTime _Create_Date;
		
		private string _Create_User;
		
		private System.DateTime _Update_Date;
		
		private string _Update_User;
		
		/// <summary>
		/// The rowversion bytes are kept as a Binary reference, which is null on a fresh instance.
		/// </summary>
		private System.Data.Linq.Binary _Time_Stamp;
		
		private int _From_CompanyID;
		
		/// <summary>
		/// From here to _Main_Agent_ID, the Nullable types match columns mapped without NOT NULL,
		/// so a missing database value arrives as null rather than as a default such as 0 or false.
		/// </summary>
		private System.Nullable<decimal> _Commission;
		
		private System.Nullable<char> _Commission_Type;
		
		private System.Nullable<bool> _ChangePassword;
		
		private System.Nullable<int> _FailedPasswordCount;
		
		private System.Nullable<bool> _IsLockedOut;
		
		private System.Nullable<System.DateTime> _LockedOutDate;
		
		private System.Nullable<int> _Main_Agent_ID;
		
		private string _AccessRight;
		
		private char _Is_Peon;
		
		private string _Cash_Agent_Type;
		
		private string _Status;
		
		/// <summary>
		/// A decimal rather than a double keeps the Money value's decimal digits exact, e.g. 0.10
		/// stays 0.10 instead of a binary approximation.
		/// </summary>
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
		/// The fields from here down repeat earlier names with a numeric suffix, and each one is
		/// independent storage with its own type. For example, _Branch_ID1 is a plain int while
		/// _Branch_ID2 and _Branch_ID3 are nullable.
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
		
		private System.Nullable<int> _ID;
		
		private string _Name1;
		
		private string _Description;
		
		private System.Nullable<int> _Company_ID1;
		
		private System.Nullable<int> _Branch_ID2;
		
		private System.Nullable<System.DateTime> _Create_Date2;
		
		private string _Create_User2;
		
		private System.Nullable<System.DateTime> _Update_Date2;
		
		private string _Update_User2;
		
		private System.Nullable<int> _ID1;
		
		private string _Name2;
		
		private string _Description1;
		
		private System.Nullable<int> _Company_ID2;
		
		private System.Nullable<int> _Branch_ID3;
		
		private System.Nullable<System.DateTime> _Create_Date3;
		
		private string _Create_User3;
		
		private System.Nullable<System.DateTime> _Update_Date3;
		
		private string _Update_User3;
		
		private System.Nullable<int> _Main_Agent_ID1;
		
		private string _CommissionTemplateName;
		
		private string _AgentVisibleRouteTemplateName;
		
		private string _Main_Agent;
		
		private string _Balance;
		
		/// <summary>
		/// The constructor leaves every field at its default. That means 0 for ints and decimals,
		/// false for bools, '\0' for _Is_Peon, DateTime.MinValue for the plain dates, and null for
		/// strings, Binary values and every Nullable field. A row holds meaningful data only after
		/// its properties are filled.
		/// </summary>
		public usp_Select_Agent_Company_ID_AllResult()
		{
		}
		
		/// <summary>
		/// Every property follows the same pattern: the getter returns the field, and the setter
		/// compares with != before writing. For value types, the guard only skips a redundant
		/// store, because an equal value leaves the field exactly as the assignment would.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_ID", DbType="Int NOT NULL")]
		public int User_ID
		{
			get
			{
				return this._User_ID;
			}
			set
			{
				if ((this._User_ID != value))
				{
					this._User_ID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells the mapping that the column never holds NULL. The setter still
		/// accepts null, because it only compares and stores.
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
				// String != compares the characters ordinally and case-sensitively. Assigning
				// "abc" over "abc" keeps the existing instance, while "ABC" over "abc" replaces
				// it.
				if ((this._Login_ID != value))
				{
					this._Login_ID = value;
				}
			}
		}
		
		/// <summary>
		/// The length in DbType is mapping metadata only. This setter neither truncates nor rejects
		/// a string longer than 20 characters.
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
		/// DateTime != compares ticks and ignores Kind. Setting a value with the same ticks but a
		/// different Kind, e.g. Utc over Local, therefore leaves the stored value and its Kind
		/// unchanged.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Stamp", DbType="rowversion")]
		public System.Data.Linq.Binary Time_Stamp
		{
			get
			{
				return this._Time_Stamp;
			}
			set
			{
				// Binary defines != by content, so a new Binary with the same bytes does not
				// replace the stored one. A null on one side and a non-null on the other counts as
				// different.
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
		/// Decimal != ignores scale, so 5.0m and 5.00m are equal. Assigning one over the other
		/// keeps the stored scale, which shows when the value is formatted.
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
				// Lifted != on Nullable treats two nulls as equal and null against any value as
				// different. Setting null over 5 clears the field, while null over null changes
				// nothing.
				if ((this._Commission != value))
				{
					this._Commission = value;
				}
			}
		}
		
		/// <summary>
		/// A Char(1) column without NOT NULL maps to Nullable&lt;char&gt;, so a NULL gives null
		/// rather than '\0'.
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
		
		/// <summary>
		/// Because the count is nullable, a row with no stored count yields null, and lifted
		/// arithmetic keeps it null: null + 1 is null, not 1.
		/// </summary>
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
		/// IsLockedOut and LockedOutDate are independently nullable, and nothing in this class ties
		/// a true IsLockedOut to a non-null LockedOutDate.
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
		/// No CanBeNull is given here, so the mapping treats this string column as nullable, in
		/// line with a DbType that lacks NOT NULL.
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
		/// A plain char has no null value, so this Char(1) NOT NULL column must always supply a
		/// character.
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
		/// The class checks neither the length nor the content of Status; only the DbType records
		/// the VarChar(4) limit.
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
		/// The credit limit and its enabled flag are separate columns, and nothing here makes one
		/// depend on the other. The limit keeps its value even when CreditLimitEnabled is false.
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
		/// EnableReprintTicket and ReprintTicketLock are separate Bit NOT NULL flags, both false on
		/// a fresh instance, and the class does not relate them to each other or to
		/// ReprintTicketKey.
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
		/// The whole column is held as one string; this class does not split or interpret it.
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
		/// The template ID here and CommissionTemplateName further down are separate columns; the
		/// class does not check that both are present together.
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
		
		/// <summary>
		/// This copy of the branch column is Int NOT NULL, so it always holds a number, 0 on a
		/// fresh instance. Branch_ID2 and Branch_ID3 may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Branch_ID1", DbType="Int NOT NULL")]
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
		/// Company_ID is a plain int, whereas the suffixed Company_ID1 and Company_ID2 are
		/// nullable.
		/// </summary>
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
		/// NVarChar and VarChar columns both map to string here. The N prefix appears only in the
		/// DbType text, and the setter treats both kinds alike.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contact1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_Date1", DbType="DateTime NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_User1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Update_Date1", DbType="DateTime NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Update_User1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		/// This is a second rowversion value, compared and stored independently of Time_Stamp.
		/// Equal bytes in one say nothing about the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Stamp1", DbType="rowversion")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_ID", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_ID", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Show_State", DbType="Bit NOT NULL")]
		public bool Show_State
		{
			get
			{
				return this._Show_State;
			}
			set
			{
				if ((this._Show_State != value))
				{
					this._Show_State = value;
				}
			}
		}
		
		/// <summary>
		/// ID and ID1 each begin a group made up of an ID, a name, a description, company and
		/// branch IDs, and create and update columns. Every member of both groups is nullable, so a
		/// whole group can come back as nulls.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int")]
		public System.Nullable<int> ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name1", DbType="NVarChar(100)")]
		public string Name1
		{
			get
			{
				return this._Name1;
			}
			set
			{
				if ((this._Name1 != value))
				{
					this._Name1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(500)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this._Description = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company_ID1", DbType="Int")]
		public System.Nullable<int> Company_ID1
		{
			get
			{
				return this._Company_ID1;
			}
			set
			{
				if ((this._Company_ID1 != value))
				{
					this._Company_ID1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Branch_ID2", DbType="Int")]
		public System.Nullable<int> Branch_ID2
		{
			get
			{
				return this._Branch_ID2;
			}
			set
			{
				if ((this._Branch_ID2 != value))
				{
					this._Branch_ID2 = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike Create_Date and Create_Date1, this date is nullable. Code comparing dates across
		/// groups must handle null before using .Value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_Date2", DbType="DateTime")]
		public System.Nullable<System.DateTime> Create_Date2
		{
			get
			{
				return this._Create_Date2;
			}
			set
			{
				if ((this._Create_Date2 != value))
				{
					this._Create_Date2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_User2", DbType="NVarChar(50)")]
		public string Create_User2
		{
			get
			{
				return this._Create_User2;
			}
			set
			{
				if ((this._Create_User2 != value))
				{
					this._Create_User2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Update_Date2", DbType="DateTime")]
		public System.Nullable<System.DateTime> Update_Date2
		{
			get
			{
				return this._Update_Date2;
			}
			set
			{
				if ((this._Update_Date2 != value))
				{
					this._Update_Date2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Update_User2", DbType="NVarChar(50)")]
		public string Update_User2
		{
			get
			{
				return this._Update_User2;
			}
			set
			{
				if ((this._Update_User2 != value))
				{
					this._Update_User2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID1", DbType="Int")]
		public System.Nullable<int> ID1
		{
			get
			{
				return this._ID1;
			}
			set
			{
				if ((this._ID1 != value))
				{
					this._ID1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name2", DbType="NVarChar(100)")]
		public string Name2
		{
			get
			{
				return this._Name2;
			}
			set
			{
				if ((this._Name2 != value))
				{
					this._Name2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description1", DbType="NVarChar(500)")]
		public string Description1
		{
			get
			{
				return this._Description1;
			}
			set
			{
				if ((this._Description1 != value))
				{
					this._Description1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company_ID2", DbType="Int")]
		public System.Nullable<int> Company_ID2
		{
			get
			{
				return this._Company_ID2;
			}
			set
			{
				if ((this._Company_ID2 != value))
				{
					this._Company_ID2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Branch_ID3", DbType="Int")]
		public System.Nullable<int> Branch_ID3
		{
			get
			{
				return this._Branch_ID3;
			}
			set
			{
				if ((this._Branch_ID3 != value))
				{
					this._Branch_ID3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_Date3", DbType="DateTime")]
		public System.Nullable<System.DateTime> Create_Date3
		{
			get
			{
				return this._Create_Date3;
			}
			set
			{
				if ((this._Create_Date3 != value))
				{
					this._Create_Date3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_User3", DbType="NVarChar(50)")]
		public string Create_User3
		{
			get
			{
				return this._Create_User3;
			}
			set
			{
				if ((this._Create_User3 != value))
				{
					this._Create_User3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Update_Date3", DbType="DateTime")]
		public System.Nullable<System.DateTime> Update_Date3
		{
			get
			{
				return this._Update_Date3;
			}
			set
			{
				if ((this._Update_Date3 != value))
				{
					this._Update_Date3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Update_User3", DbType="NVarChar(50)")]
		public string Update_User3
		{
			get
			{
				return this._Update_User3;
			}
			set
			{
				if ((this._Update_User3 != value))
				{
					this._Update_User3 = value;
				}
			}
		}
		
		/// <summary>
		/// Main_Agent_ID1 is separate from Main_Agent_ID; both are nullable ints, and the class
		/// does not keep them equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Main_Agent_ID1", DbType="Int")]
		public System.Nullable<int> Main_Agent_ID1
		{
			get
			{
				return this._Main_Agent_ID1;
			}
			set
			{
				if ((this._Main_Agent_ID1 != value))
				{
					this._Main_Agent_ID1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionTemplateName", DbType="NVarChar(100)")]
		public string CommissionTemplateName
		{
			get
			{
				return this._CommissionTemplateName;
			}
			set
			{
				if ((this._CommissionTemplateName != value))
				{
					this._CommissionTemplateName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentVisibleRouteTemplateName", DbType="NVarChar(100)")]
		public string AgentVisibleRouteTemplateName
		{
			get
			{
				return this._AgentVisibleRouteTemplateName;
			}
			set
			{
				if ((this._AgentVisibleRouteTemplateName != value))
				{
					this._AgentVisibleRouteTemplateName = value;
				}
			}
		}
		
		/// <summary>
		/// The mapping declares this column NOT NULL, so text is expected even when Main_Agent_ID
		/// or Main_Agent_ID1 is null. The setter still stores whatever it is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Main_Agent", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string Main_Agent
		{
			get
			{
				return this._Main_Agent;
			}
			set
			{
				if ((this._Main_Agent != value))
				{
					this._Main_Agent = value;
				}
			}
		}
		
		/// <summary>
		/// The balance is typed as string and mapped to NVarChar(MAX), so a caller needing a number
		/// must parse it and handle null or non-numeric text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Balance", DbType="NVarChar(MAX)")]
		public string Balance
		{
			get
			{
				return this._Balance;
			}
			set
			{
				if ((this._Balance != value))
				{
					this._Balance = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
