#pragma warning disable 1591

namespace fenroVel
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	/// <summary>
	/// Has no TableAttribute, base class or change notification, so a DataContext can fill
	/// instances from query results but cannot insert, update or delete them through a table.
	/// </summary>
	public class usp_Select_Agent_Company_IDResult
	{
		
		/// <summary>
		/// Int NOT NULL, so every materialized row supplies a value; a new instance built in code
		/// holds 0 until one is assigned.
		/// </summary>
		private int _User_ID;
		
		private string _Login_ID;
		
		/// <summary>
		/// Filled from a VarChar(20) NOT NULL column; the class stores and returns the string
		/// unchanged and does not check its length.
		/// </summary>
		private string _Password;
		
		private string _Name;
		
		private int _Branch_ID;
		
		private string _Role;
		
		private string _Email;
		
		/// <summary>
		/// A non-nullable DateTime, so a new instance holds DateTime.MinValue until filled, unlike
		/// the nullable date fields further down, which start as null.
		/// </summary>
		private System.DateTime _LastLogin_Date;
		
		private System.DateTime _Create_Date;
		
		private string _Create_User;
		
		private System.DateTime _Update_Date;
		
		private string _Update_User;
		
		/// <summary>
		/// Holds the rowversion bytes wrapped in a Binary; a new instance holds a null reference
		/// here.
		/// </summary>
		private System.Data.Linq.Binary _Time_Stamp;
		
		private int _From_CompanyID;
		
		/// <summary>
		/// Money maps to decimal, and the nullable wrapper lets a database NULL arrive as null
		/// rather than 0.
		/// </summary>
		private System.Nullable<decimal> _Commission;
		
		/// <summary>
		/// Char(1) without NOT NULL, so this is char? and can be null, unlike _Is_Peon, which is a
		/// plain char.
		/// </summary>
		private System.Nullable<char> _Commission_Type;
		
		private System.Nullable<bool> _ChangePassword;
		
		private System.Nullable<int> _FailedPasswordCount;
		
		private System.Nullable<bool> _IsLockedOut;
		
		private System.Nullable<System.DateTime> _LockedOutDate;
		
		/// <summary>
		/// A separate column from _Main_Agent_ID1 further down; each is bound to its own result
		/// column, so the two may hold different values.
		/// </summary>
		private System.Nullable<int> _Main_Agent_ID;
		
		private string _AccessRight;
		
		/// <summary>
		/// A plain char, so a new instance holds the '\0' character until a row or caller sets it.
		/// </summary>
		private char _Is_Peon;
		
		private string _Cash_Agent_Type;
		
		private string _Status;
		
		/// <summary>
		/// Money NOT NULL, so this is a plain decimal that starts at 0m in a new instance.
		/// </summary>
		private decimal _CurrentCreditLimit;
		
		private bool _CreditLimitEnabled;
		
		private string _IC;
		
		private string _Contact;
		
		private System.Nullable<System.DateTime> _Date_Join;
		
		private System.Nullable<System.DateTime> _Date_Left;
		
		private string _ExternalLogin_ID;
		
		private System.Nullable<System.DateTime> _Password_ExpiryDate;
		
		/// <summary>
		/// VarChar(MAX) has no fixed length, so the whole column value is held in this one string.
		/// </summary>
		private string _ReprintTicketKey;
		
		private bool _EnableReprintTicket;
		
		private bool _ReprintTicketLock;
		
		private System.Nullable<bool> _Is_InternalEB;
		
		private string _FeatureAccess;
		
		private System.Nullable<int> _CommTemplate_ID;
		
		private System.Nullable<int> _AgentVisibleRouteTemplate_ID;
		
		private bool _TALTEVOOnly;
		
		private System.Nullable<int> _Main_Agent_ID1;
		
		private string _CommissionTemplateName;
		
		private string _AgentVisibleRouteTemplateName;
		
		private string _Main_Agent;
		
		/// <summary>
		/// Left empty because every field starts at its type's default. LINQ to SQL needs a public
		/// parameterless constructor to create each row object before it fills the fields.
		/// </summary>
		public usp_Select_Agent_Company_IDResult()
		{
		}
		
		/// <summary>
		/// The getter returns the field as is. The setter compares before it assigns, and since it
		/// does nothing else, the check only skips a write that would change nothing. The attribute
		/// gives no Name, so LINQ to SQL binds the property to the result column of the same name.
		/// Renaming a property therefore changes which column it reads.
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
		/// String != compares by value and ordinally, so assigning "abc" over "ABC" does replace
		/// it. Assigning null is also written, because CanBeNull=false describes the column and is
		/// not enforced by this class.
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
		/// DateTime != compares ticks only. Assigning a value with the same ticks but a different
		/// Kind counts as equal and is skipped, so the stored Kind stays.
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
		/// The setter uses Binary's inequality operator, and assigning null over a held value
		/// writes null.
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
		/// The lifted != on decimal? treats null and 0m as different, so either replaces the other.
		/// It treats 1.0m and 1.00m as equal, so assigning 1.00m over 1.0m is skipped and the
		/// stored scale stays 1.0.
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
				if ((this._Commission != value))
				{
					this._Commission = value;
				}
			}
		}
		
		/// <summary>
		/// With char?, null != 'A' is true and null != null is false, so only a real change is
		/// written.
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
		/// The lifted int? comparison makes null and 0 distinct, so setting 0 over null does write
		/// 0.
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
		/// Char(1) NOT NULL, so the property is a plain char and cannot carry null the way
		/// Commission_Type can.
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
		/// VarChar(4) NOT NULL; the setter takes a string of any length, and the four-character
		/// limit belongs only to the column.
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
		/// Money NOT NULL maps to a plain decimal; the decimal scale example given for Commission
		/// applies here as well.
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
		/// Bit NOT NULL maps to a plain bool, while the Bit columns without NOT NULL in this class
		/// map to bool?.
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
		/// The setter's value comparison walks the strings, so for a long VarChar(MAX) value the
		/// check costs time in proportion to its length.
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
		/// Another Bit NOT NULL flag; a new instance reads false here until set.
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
		/// Bound to its own result column, separate from Main_Agent_ID, so assigning one leaves the
		/// other unchanged.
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
		
		/// <summary>
		/// NVarChar(100) holds Unicode text, unlike the VarChar columns elsewhere in this class;
		/// both map to string.
		/// </summary>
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
		/// The last mapped column, VarChar(100) NOT NULL; like the other strings it starts as null
		/// in a new instance until a row fills it.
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
	}
}
#pragma warning restore 1591
