/*
 * Holds typed rows that LINQ to SQL fills from stored-procedure result sets: one wide
 * user-and-company row and two identical six-column location rows. Each public property carries a
 * ColumnAttribute whose member name must match a result-set column, and whose Storage names the
 * private field the mapper writes directly when it builds each object. No state is shared between
 * the classes or between instances. The setters only matter to code that edits a row after it is
 * loaded, and none of them raises change events or checks the declared column sizes.
 */
using System;
using System.Web;
using System.Web.Security;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace fenroVel
{
	/// <summary>
	/// Each instance is one row of the result set. A column that is NOT NULL and maps to a value
	/// type (int, bool, decimal, DateTime, char) uses a plain field, and every nullable column uses
	/// System.Nullable, so a NULL from the procedure has somewhere to go. If a column is added to
	/// the procedure, it needs a matching field and property here before its value is carried into
	/// the object.
	/// </summary>
	public class usp_Select_User_LoginID_Password_FromCompanyIDResult
	{
		
		private int _User_ID;
		
		private string _Login_ID;
		
		private string _Password;
		
		private string _Name;
		
		private int _Branch_ID;
		
		private string _Role;
		
		private string _Email;
		
		/// <summary>
		/// DateTime fields have no null state, so a row built with new rather than loaded keeps
		/// DateTime.MinValue here until it is set.
		/// </summary>
		private System.DateTime _LastLogin_Date;
		
		private System.DateTime _Create_Date;
		
		private string _Create_User;
		
		private System.DateTime _Update_Date;
		
		private string _Update_User;
		
		/// <summary>
		/// Holds the row's rowversion bytes as a Binary rather than a byte array. The class never
		/// reads it, so it is carried through only for callers that compare or send it back.
		/// </summary>
		private System.Data.Linq.Binary _Time_Stamp;
		
		private int _From_CompanyID;
		
		/// <summary>
		/// Nullable because the Money column allows NULL, so "no commission recorded" (null) stays
		/// distinct from a commission of 0m.
		/// </summary>
		private System.Nullable<decimal> _Commission;
		
		/// <summary>
		/// The column is a single character, so it maps to char rather than string, and the
		/// Nullable wrapper keeps a NULL column apart from any real character value.
		/// </summary>
		private System.Nullable<char> _Commission_Type;
		
		private System.Nullable<bool> _ChangePassword;
		
		private System.Nullable<int> _FailedPasswordCount;
		
		private System.Nullable<bool> _IsLockedOut;
		
		private System.Nullable<System.DateTime> _LockedOutDate;
		
		private System.Nullable<int> _Main_Agent_ID;
		
		private string _AccessRight;
		
		/// <summary>
		/// Unlike Commission_Type, this single-character column is NOT NULL, so it is a plain char
		/// that defaults to '\0' when the object is made by code.
		/// </summary>
		private char _Is_Peon;
		
		private string _Cash_Agent_Type;
		
		private string _Status;
		
		/// <summary>
		/// Plain decimal because the Money column is NOT NULL. Contrast Commission, which can be
		/// null.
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
		
		private int _CompanyID;
		
		private System.Nullable<int> _Place_ID;
		
		private System.Nullable<int> _SubPlace_ID;
		
		private bool _Show_State;
		
		private System.Nullable<int> _Tour_Company_ID;
		
		private System.Nullable<bool> _ShowCounterDisplay;
		
		private System.Nullable<bool> _ShowOnlineDisplay;
		
		private System.Nullable<bool> _DiffOnlinePrice;
		
		private string _Country;
		
		private System.Nullable<bool> _Membership;
		
		private string _Company_Code;
		
		private string _Company_Name;
		
		private string _SubPlaceAdd;
		
		/// <summary>
		/// Does nothing, so every field starts at its type default: 0, false, DateTime.MinValue,
		/// null for strings and Nullable types. Strings marked CanBeNull=false are still null until
		/// the mapper or a caller sets them.
		/// </summary>
		public usp_Select_User_LoginID_Password_FromCompanyIDResult()
		{
		}
		
		/// <summary>
		/// Storage makes LINQ to SQL assign _User_ID directly when it materializes a row, so the
		/// setter below runs only when other code assigns the property. DbType describes the column
		/// and is not checked against the value.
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
				// Skips the store when the value is unchanged. No notification or other side
				// effect follows, so the result is the same either way and the check only avoids a
				// redundant write.
				if ((this._User_ID != value))
				{
					this._User_ID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the column NOT NULL for the mapper. A string field can still
		/// hold null, and the setter accepts null, so the rule holds only for rows loaded from a
		/// result where the column is filled.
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
				if ((this._Login_ID != value))
				{
					this._Login_ID = value;
				}
			}
		}
		
		/// <summary>
		/// The declared VarChar(20) length is not enforced here. A longer string can be assigned to
		/// the property without error, and only the database side limits it.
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
		/// NOT NULL, so a plain DateTime. A NULL arriving in this column would have no value to
		/// land in, which means the procedure must always return a date here.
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
		/// The rowversion column is mapped without IsVersion or other concurrency flags. That is
		/// enough for a read-only result type, because these objects are not tracked for updates.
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
				// Uses the != operator defined for Binary, so a new value is stored whenever it is
				// not equal to the current one. Assigning the same value again leaves the field as
				// it is.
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
		/// Money maps to decimal, so amounts keep exact base-ten digits rather than binary
		/// floating-point approximations.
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
				// Lifted Nullable comparison. If the field is null and the value is 0m, they are
				// unequal, so the field becomes 0m. If both are null, they are equal and nothing
				// is written.
				if ((this._Commission != value))
				{
					this._Commission = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) with NULL allowed maps to Nullable&lt;char&gt;. A result column wider than one
		/// character would not fit this member.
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
				// Works the same way as Commission's lifted comparison: null and 'X' are unequal,
				// and 'X' against 'X' leaves the field untouched.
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
		/// The NOT NULL single character has no empty state. An object created with new holds '\0'
		/// here, not a null.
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
		/// Status is limited to four characters by its column and cannot be NULL when loaded. The
		/// string property itself enforces neither rule.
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
		/// A required money value. When CreditLimitEnabled is false, the class still keeps whatever
		/// amount was returned, because nothing here links the two fields.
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
		/// Bit NOT NULL maps to plain bool, so this flag is always true or false. The nullable Bit
		/// columns elsewhere have a third state, null.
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
		
		/// <summary>
		/// VarChar(MAX) has no length bound, so this string can be as large as the column data
		/// returned.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyID", DbType="Int NOT NULL")]
		public int CompanyID
		{
			get
			{
				return this._CompanyID;
			}
			set
			{
				if ((this._CompanyID != value))
				{
					this._CompanyID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tour_Company_ID", DbType="Int")]
		public System.Nullable<int> Tour_Company_ID
		{
			get
			{
				return this._Tour_Company_ID;
			}
			set
			{
				if ((this._Tour_Company_ID != value))
				{
					this._Tour_Company_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowCounterDisplay", DbType="Bit")]
		public System.Nullable<bool> ShowCounterDisplay
		{
			get
			{
				return this._ShowCounterDisplay;
			}
			set
			{
				if ((this._ShowCounterDisplay != value))
				{
					this._ShowCounterDisplay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowOnlineDisplay", DbType="Bit")]
		public System.Nullable<bool> ShowOnlineDisplay
		{
			get
			{
				return this._ShowOnlineDisplay;
			}
			set
			{
				if ((this._ShowOnlineDisplay != value))
				{
					this._ShowOnlineDisplay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffOnlinePrice", DbType="Bit")]
		public System.Nullable<bool> DiffOnlinePrice
		{
			get
			{
				return this._DiffOnlinePrice;
			}
			set
			{
				if ((this._DiffOnlinePrice != value))
				{
					this._DiffOnlinePrice = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar keeps Unicode text, unlike the VarChar columns around it. The declared size is
		/// two characters, but it is not enforced on assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Country", DbType="NVarChar(2)")]
		public string Country
		{
			get
			{
				return this._Country;
			}
			set
			{
				if ((this._Country != value))
				{
					this._Country = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Membership", DbType="Bit")]
		public System.Nullable<bool> Membership
		{
			get
			{
				return this._Membership;
			}
			set
			{
				if ((this._Membership != value))
				{
					this._Membership = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company_Code", DbType="VarChar(10)")]
		public string Company_Code
		{
			get
			{
				return this._Company_Code;
			}
			set
			{
				if ((this._Company_Code != value))
				{
					this._Company_Code = value;
				}
			}
		}
		
		/// <summary>
		/// Company_Name is NOT NULL while Company_Code is nullable. Code reading a loaded row can
		/// expect a name but must handle a missing code.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlaceAdd", DbType="VarChar(500)")]
		public string SubPlaceAdd
		{
			get
			{
				return this._SubPlaceAdd;
			}
			set
			{
				if ((this._SubPlaceAdd != value))
				{
					this._SubPlaceAdd = value;
				}
			}
		}
	}

	/// <summary>
	/// Each instance is one row of location data. Both ID columns are NOT NULL ints, and only
	/// Place_Name among the names is required. The member set and mappings match the pickup result
	/// type column for column, yet the two are separate types that do not convert to each other.
	/// </summary>
	public class usp_Select_Dropoff_Location_fenroVelResult
	{
		
		private int _SubPlace_ID;
		
		private string _SubPlace_Name;
		
		private int _Place_ID;
		
		private string _Place_Name;
		
		private string _Place_Name_OTH;
		
		private string _SubPlace_Name_OTH;
		
		/// <summary>
		/// Empty, so a hand-made instance has zero IDs and null names until they are assigned.
		/// </summary>
		public usp_Select_Dropoff_Location_fenroVelResult()
		{
		}
		
		/// <summary>
		/// Required integer ID, so a loaded row always has one. A new instance reports 0 until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_ID", DbType="Int NOT NULL")]
		public int SubPlace_ID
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
		/// Nullable text, so a row can have a SubPlace_ID with no sub-place name. Callers showing
		/// names must allow for null here, while Place_Name is declared non-null.
		/// </summary>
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
		
		/// <summary>
		/// NOT NULL with CanBeNull=false, so a loaded row carries a place name. The two _OTH
		/// columns that follow can still be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Place_Name
		{
			get
			{
				return this._Place_Name;
			}
			set
			{
				if ((this._Place_Name != value))
				{
					this._Place_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Name_OTH", DbType="NVarChar(50)")]
		public string Place_Name_OTH
		{
			get
			{
				return this._Place_Name_OTH;
			}
			set
			{
				if ((this._Place_Name_OTH != value))
				{
					this._Place_Name_OTH = value;
				}
			}
		}
		
		/// <summary>
		/// Same nullable NVarChar(50) shape as Place_Name_OTH. A row can have either, both or
		/// neither of these filled.
		/// </summary>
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
	}

	/// <summary>
	/// Matches the drop-off result type member for member, with the same column names, types and
	/// nullability. Any column change to one procedure's result must be made here separately,
	/// because nothing ties the two classes together.
	/// </summary>
	public class usp_Select_Pickup_Location_fenroVelResult
	{
		
		private int _SubPlace_ID;
		
		private string _SubPlace_Name;
		
		private int _Place_ID;
		
		private string _Place_Name;
		
		private string _Place_Name_OTH;
		
		private string _SubPlace_Name_OTH;
		
		/// <summary>
		/// Like the drop-off type, it sets nothing, so defaults hold until the mapper or a caller
		/// assigns values.
		/// </summary>
		public usp_Select_Pickup_Location_fenroVelResult()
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
				if ((this._SubPlace_ID != value))
				{
					this._SubPlace_ID = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable name, so the same null handling is needed as for the drop-off rows.
		/// </summary>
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
		
		/// <summary>
		/// Required place name. Loaded pickup rows always carry it, and code can rely on it more
		/// than on the optional names.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Place_Name
		{
			get
			{
				return this._Place_Name;
			}
			set
			{
				if ((this._Place_Name != value))
				{
					this._Place_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Name_OTH", DbType="NVarChar(50)")]
		public string Place_Name_OTH
		{
			get
			{
				return this._Place_Name_OTH;
			}
			set
			{
				if ((this._Place_Name_OTH != value))
				{
					this._Place_Name_OTH = value;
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
				// Plain string inequality, which compares contents. Assigning an equal string, or
				// null to a field already null, leaves the field unchanged.
				if ((this._SubPlace_Name_OTH != value))
				{
					this._SubPlace_Name_OTH = value;
				}
			}
		}
	}

}
