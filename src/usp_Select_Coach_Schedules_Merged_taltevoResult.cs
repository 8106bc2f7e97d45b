/*
 * Holds one row of a merged coach-schedule query result as a plain LINQ to SQL mapping class. Each
 * public property wraps one private backing field, and its ColumnAttribute names that field as
 * Storage and records the SQL type of the column. No attribute sets a Name, so each property maps
 * to the result column whose name equals the property name. When a DataContext reads rows it
 * writes values straight into the backing fields, while code that sets properties goes through the
 * setters. Int and Bit columns declared NOT NULL use plain int and bool, and other columns use
 * Nullable types, string or Binary, so a database NULL arrives as null.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace fenroVel
{
	/// <summary>
	/// Has no TableAttribute, base type or interface, so it only gives materialized rows a shape.
	/// Each instance is an independent holder of values, and nothing in it tracks, validates or
	/// submits changes.
	/// </summary>
	public class usp_Select_Coach_Schedules_Merged_taltevoResult
	{
		/// <summary>
		/// This field and _CoachSchedule_ID1 are both Int NOT NULL columns read side by side. The
		/// class keeps them apart and never checks that they agree, so a caller needing one
		/// schedule key must choose the column explicitly.
		/// </summary>
		private int _CoachSchedule_ID;
		
		private int _CoachSchedule_ID1;
		
		/// <summary>
		/// This field is nullable, while _Coach_ID1 further down is Int NOT NULL. A row can
		/// therefore carry null here and still a number there, and the class does not relate the
		/// two.
		/// </summary>
		private System.Nullable<int> _Coach_ID;
		
		private System.Nullable<System.DateTime> _Departure_Date;
		
		/// <summary>
		/// Money columns map to decimal?, which holds the four decimal places of SQL money exactly.
		/// For example, 12.3450 read from the column stays 12.3450 and is not rounded to a binary
		/// fraction.
		/// </summary>
		private System.Nullable<decimal> _TicketCost;
		
		/// <summary>
		/// String columns have no length check in this class. VarChar(50) in the attribute only
		/// describes the column, so a longer string set from code is kept here as it is.
		/// </summary>
		private string _FromPlace;
		
		private string _FromSubPlace;
		
		private string _ToPlace;
		
		private string _ToSubPlace;
		
		private System.Nullable<System.DateTime> _Create_Date;
		
		private string _Create_User;
		
		private System.Nullable<System.DateTime> _Update_Date;
		
		private string _Update_User;
		
		/// <summary>
		/// A rowversion column carried as a Binary wrapper around its bytes. The attribute does not
		/// set IsVersion, so this mapping does not mark it as a concurrency token; it is just
		/// another value.
		/// </summary>
		private System.Data.Linq.Binary _Time_Stamp;
		
		/// <summary>
		/// The attribute says NOT NULL and CanBeNull=false, but the field starts as null on a new
		/// instance. It holds a value only once a row is loaded or the setter is called.
		/// </summary>
		private string _GUID;
		
		private System.Nullable<System.DateTime> _Publish_Date;
		
		/// <summary>
		/// A Char(3) column mapped to string. SQL char values are padded with trailing spaces to
		/// their full width, so a stored value shorter than three characters comes back with spaces
		/// on the right.
		/// </summary>
		private string _Currency;
		
		private System.Nullable<int> _FromSubPlaceAddID;
		
		private System.Nullable<int> _ToSubPlaceAddID;
		
		/// <summary>
		/// A non-nullable int, so a fresh instance reads 0 here. Code cannot tell that 0 apart from
		/// a stored 0 without knowing whether the row was loaded.
		/// </summary>
		private int _Status;
		
		private int _Display;
		
		private int _MealProvided;
		
		/// <summary>
		/// A Char(1) column mapped to char?. A one-character column becomes a single char, and NULL
		/// becomes null, not '\0'.
		/// </summary>
		private System.Nullable<char> _Schedule_DiscountType;
		
		/// <summary>
		/// Schedule_Discount and Schedule_DiscountType are read as separate nullable columns. One
		/// can be null while the other is set, and this class neither combines them nor checks that
		/// they match.
		/// </summary>
		private System.Nullable<decimal> _Schedule_Discount;
		
		private System.Nullable<char> _Schedule_AdminChargeType;
		
		private System.Nullable<decimal> _Schedule_AdminCharge;
		
		private System.Nullable<int> _AutoSeat;
		
		private string _SubCompany;
		
		private string _Remark;
		
		private System.Nullable<int> _phyCoachID;
		
		private System.Nullable<int> _actualCoachTypeID;
		
		private string _Paper_Price;
		
		private string _HideFromAgent;
		
		private System.Nullable<decimal> _TicketCostCSD;
		
		private System.Nullable<decimal> _AgentCommission;
		
		private string _GroupGUID;
		
		/// <summary>
		/// A Bit column without NOT NULL, so the value has three states: true, false and null.
		/// Callers test it with == true or GetValueOrDefault(), because a bool? cannot be used
		/// directly as an if condition.
		/// </summary>
		private System.Nullable<bool> _Freeze;
		
		private string _websiteRemark;
		
		private System.Nullable<int> _Template_ID;
		
		private System.Nullable<int> _AutoOff;
		
		private System.Nullable<int> _AutoOff_Value;
		
		private System.Nullable<char> _AutoOff_Type;
		
		private System.Nullable<bool> _AutoOff_Enable;
		
		/// <summary>
		/// A second Int NOT NULL status column, stored apart from _Status. Both default to 0 and
		/// neither constrains the other here.
		/// </summary>
		private int _Active_Status;
		
		private string _SequenceGUID;
		
		private string _CoachType_Alias;
		
		private string _OnlineTicketCurrency;
		
		private System.Nullable<decimal> _OnlineTicketCost;
		
		private System.Nullable<decimal> _OnlineTicketCostCSD;
		
		private System.Nullable<int> _SubCompany_ID;
		
		private System.Nullable<int> _CompanyPermitDetail_Id;
		
		private string _Platform_Number;
		
		private System.Nullable<int> _Duration;
		
		private System.Nullable<int> _SeatAvailability;
		
		private System.Nullable<decimal> _OnlineRouteTrip_Adult;
		
		private System.Nullable<decimal> _OnlineRouteTrip_CSD;
		
		private System.Nullable<decimal> _CounterRouteTrip_Adult;
		
		private System.Nullable<decimal> _CounterRouteTrip_CSD;
		
		private string _SeatFeaturesPrice;
		
		private string _TransferNote;
		
		private string _SeatFeaturesPrices;
		
		private System.Nullable<bool> _IsOpenTime;
		
		private System.Nullable<bool> _IsOpenDay;
		
		private System.Nullable<char> _TransType;
		
		private System.Nullable<decimal> _PortTax;
		
		/// <summary>
		/// Duration, SeatAvailability and TotalSeats are independent nullable ints. Nothing here
		/// relates them, for example by keeping SeatAvailability at or below TotalSeats.
		/// </summary>
		private System.Nullable<int> _TotalSeats;
		
		private System.Nullable<decimal> _Schedule_Discount_TwoWay;
		
		private System.Nullable<char> _Schedule_DiscountType_TwoWay;
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, which has no null state. On a fresh instance it reads
		/// false.
		/// </summary>
		private bool _IsVisibleTALTEVO;
		
		/// <summary>
		/// Type, Name and Coach_Number are the string columns with CanBeNull=false besides GUID. As
		/// with GUID, the setter accepts null from code.
		/// </summary>
		private string _Type;
		
		private string _Name;
		
		private string _Coach_Number;
		
		private int _Coach_ID1;
		
		private int _Company_ID;
		
		private string _busNum;
		
		private string _FromSubPlaceName;
		
		private string _ToSubPlaceName;
		
		/// <summary>
		/// Leaves every field at its default: 0 for the int fields, false for _IsVisibleTALTEVO,
		/// and null for all Nullable, string and Binary fields. This includes fields whose columns
		/// are NOT NULL. Values arrive later, either through the setters or when LINQ to SQL writes
		/// the Storage fields during materialization.
		/// </summary>
		public usp_Select_Coach_Schedules_Merged_taltevoResult()
		{
		}
		
		/// <summary>
		/// Storage points LINQ to SQL at the private field, so rows loaded from the database fill
		/// it without calling the setter below. The DbType text describes the column and does not
		/// change how the value is held in C#.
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
				// Assigns only when the new value differs. The setter does nothing else, so
				// passing an equal value just leaves the field as it is.
				if ((this._CoachSchedule_ID != value))
				{
					this._CoachSchedule_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachSchedule_ID1", DbType="Int NOT NULL")]
		public int CoachSchedule_ID1
		{
			get
			{
				return this._CoachSchedule_ID1;
			}
			set
			{
				if ((this._CoachSchedule_ID1 != value))
				{
					this._CoachSchedule_ID1 = value;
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
				// For Nullable<int>, the lifted != treats two nulls as equal and null versus a
				// number as different. Holding null and setting 5 assigns; holding 5 and setting
				// null stores null; holding null and setting null skips the assignment.
				if ((this._Coach_ID != value))
				{
					this._Coach_ID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCost", DbType="Money")]
		public System.Nullable<decimal> TicketCost
		{
			get
			{
				return this._TicketCost;
			}
			set
			{
				if ((this._TicketCost != value))
				{
					this._TicketCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromPlace", DbType="VarChar(50)")]
		public string FromPlace
		{
			get
			{
				return this._FromPlace;
			}
			set
			{
				// For strings, != compares content, not reference. Setting "A" over an equal "A"
				// built elsewhere skips the assignment, while setting null over "A" stores null.
				if ((this._FromPlace != value))
				{
					this._FromPlace = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlace", DbType="VarChar(50)")]
		public string FromSubPlace
		{
			get
			{
				return this._FromSubPlace;
			}
			set
			{
				if ((this._FromSubPlace != value))
				{
					this._FromSubPlace = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToPlace", DbType="VarChar(50)")]
		public string ToPlace
		{
			get
			{
				return this._ToPlace;
			}
			set
			{
				if ((this._ToPlace != value))
				{
					this._ToPlace = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubPlace", DbType="VarChar(50)")]
		public string ToSubPlace
		{
			get
			{
				return this._ToSubPlace;
			}
			set
			{
				if ((this._ToSubPlace != value))
				{
					this._ToSubPlace = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Create_Date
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
		/// Binary is a reference type, so this property is null whenever no row value has been
		/// loaded or assigned.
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

		/// <summary>
		/// CanBeNull=false tells LINQ to SQL that the column holds no NULL. The setter does not
		/// enforce it, so code can still assign null here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string GUID
		{
			get
			{
				return this._GUID;
			}
			set
			{
				if ((this._GUID != value))
				{
					this._GUID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Publish_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Publish_Date
		{
			get
			{
				return this._Publish_Date;
			}
			set
			{
				if ((this._Publish_Date != value))
				{
					this._Publish_Date = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlaceAddID", DbType="Int")]
		public System.Nullable<int> FromSubPlaceAddID
		{
			get
			{
				return this._FromSubPlaceAddID;
			}
			set
			{
				if ((this._FromSubPlaceAddID != value))
				{
					this._FromSubPlaceAddID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubPlaceAddID", DbType="Int")]
		public System.Nullable<int> ToSubPlaceAddID
		{
			get
			{
				return this._ToSubPlaceAddID;
			}
			set
			{
				if ((this._ToSubPlaceAddID != value))
				{
					this._ToSubPlaceAddID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int NOT NULL")]
		public int Status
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display", DbType="Int NOT NULL")]
		public int Display
		{
			get
			{
				return this._Display;
			}
			set
			{
				if ((this._Display != value))
				{
					this._Display = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MealProvided", DbType="Int NOT NULL")]
		public int MealProvided
		{
			get
			{
				return this._MealProvided;
			}
			set
			{
				if ((this._MealProvided != value))
				{
					this._MealProvided = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule_DiscountType", DbType="Char(1)")]
		public System.Nullable<char> Schedule_DiscountType
		{
			get
			{
				return this._Schedule_DiscountType;
			}
			set
			{
				if ((this._Schedule_DiscountType != value))
				{
					this._Schedule_DiscountType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule_Discount", DbType="Money")]
		public System.Nullable<decimal> Schedule_Discount
		{
			get
			{
				return this._Schedule_Discount;
			}
			set
			{
				if ((this._Schedule_Discount != value))
				{
					this._Schedule_Discount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule_AdminChargeType", DbType="Char(1)")]
		public System.Nullable<char> Schedule_AdminChargeType
		{
			get
			{
				return this._Schedule_AdminChargeType;
			}
			set
			{
				if ((this._Schedule_AdminChargeType != value))
				{
					this._Schedule_AdminChargeType = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoSeat", DbType="Int")]
		public System.Nullable<int> AutoSeat
		{
			get
			{
				return this._AutoSeat;
			}
			set
			{
				if ((this._AutoSeat != value))
				{
					this._AutoSeat = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar and VarChar columns both map to string. Whether the column stores Unicode is
		/// visible only in this DbType text, not in the C# type.
		/// </summary>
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
		/// An NVarChar(1000) column, the widest text declared in this class together with the
		/// VarChar(1000) websiteRemark. Neither length is enforced on assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="NVarChar(1000)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this._Remark = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_phyCoachID", DbType="Int")]
		public System.Nullable<int> phyCoachID
		{
			get
			{
				return this._phyCoachID;
			}
			set
			{
				if ((this._phyCoachID != value))
				{
					this._phyCoachID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_actualCoachTypeID", DbType="Int")]
		public System.Nullable<int> actualCoachTypeID
		{
			get
			{
				return this._actualCoachTypeID;
			}
			set
			{
				if ((this._actualCoachTypeID != value))
				{
					this._actualCoachTypeID = value;
				}
			}
		}
		
		/// <summary>
		/// Declared VarChar(50) and typed string, not Money or decimal. Any arithmetic on it needs
		/// the caller to parse the text first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Paper_Price", DbType="VarChar(50)")]
		public string Paper_Price
		{
			get
			{
				return this._Paper_Price;
			}
			set
			{
				if ((this._Paper_Price != value))
				{
					this._Paper_Price = value;
				}
			}
		}
		
		/// <summary>
		/// A VarChar(100) text column, not a Bit. Its content is kept as raw text, and this class
		/// does not interpret it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HideFromAgent", DbType="VarChar(100)")]
		public string HideFromAgent
		{
			get
			{
				return this._HideFromAgent;
			}
			set
			{
				if ((this._HideFromAgent != value))
				{
					this._HideFromAgent = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCostCSD", DbType="Money")]
		public System.Nullable<decimal> TicketCostCSD
		{
			get
			{
				return this._TicketCostCSD;
			}
			set
			{
				if ((this._TicketCostCSD != value))
				{
					this._TicketCostCSD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentCommission", DbType="Money")]
		public System.Nullable<decimal> AgentCommission
		{
			get
			{
				return this._AgentCommission;
			}
			set
			{
				if ((this._AgentCommission != value))
				{
					this._AgentCommission = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupGUID", DbType="VarChar(50)")]
		public string GroupGUID
		{
			get
			{
				return this._GroupGUID;
			}
			set
			{
				if ((this._GroupGUID != value))
				{
					this._GroupGUID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Freeze", DbType="Bit")]
		public System.Nullable<bool> Freeze
		{
			get
			{
				return this._Freeze;
			}
			set
			{
				if ((this._Freeze != value))
				{
					this._Freeze = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_websiteRemark", DbType="VarChar(1000)")]
		public string websiteRemark
		{
			get
			{
				return this._websiteRemark;
			}
			set
			{
				if ((this._websiteRemark != value))
				{
					this._websiteRemark = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Template_ID", DbType="Int")]
		public System.Nullable<int> Template_ID
		{
			get
			{
				return this._Template_ID;
			}
			set
			{
				if ((this._Template_ID != value))
				{
					this._Template_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoOff", DbType="Int")]
		public System.Nullable<int> AutoOff
		{
			get
			{
				return this._AutoOff;
			}
			set
			{
				if ((this._AutoOff != value))
				{
					this._AutoOff = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoOff_Value", DbType="Int")]
		public System.Nullable<int> AutoOff_Value
		{
			get
			{
				return this._AutoOff_Value;
			}
			set
			{
				if ((this._AutoOff_Value != value))
				{
					this._AutoOff_Value = value;
				}
			}
		}
		
		/// <summary>
		/// AutoOff, AutoOff_Value, AutoOff_Type and AutoOff_Enable are each nullable on their own.
		/// The class does not require them to be set together or to be consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoOff_Type", DbType="Char(1)")]
		public System.Nullable<char> AutoOff_Type
		{
			get
			{
				return this._AutoOff_Type;
			}
			set
			{
				if ((this._AutoOff_Type != value))
				{
					this._AutoOff_Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoOff_Enable", DbType="Bit")]
		public System.Nullable<bool> AutoOff_Enable
		{
			get
			{
				return this._AutoOff_Enable;
			}
			set
			{
				if ((this._AutoOff_Enable != value))
				{
					this._AutoOff_Enable = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active_Status", DbType="Int NOT NULL")]
		public int Active_Status
		{
			get
			{
				return this._Active_Status;
			}
			set
			{
				if ((this._Active_Status != value))
				{
					this._Active_Status = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SequenceGUID", DbType="VarChar(50)")]
		public string SequenceGUID
		{
			get
			{
				return this._SequenceGUID;
			}
			set
			{
				if ((this._SequenceGUID != value))
				{
					this._SequenceGUID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachType_Alias", DbType="VarChar(50)")]
		public string CoachType_Alias
		{
			get
			{
				return this._CoachType_Alias;
			}
			set
			{
				if ((this._CoachType_Alias != value))
				{
					this._CoachType_Alias = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnlineTicketCurrency", DbType="Char(3)")]
		public string OnlineTicketCurrency
		{
			get
			{
				return this._OnlineTicketCurrency;
			}
			set
			{
				if ((this._OnlineTicketCurrency != value))
				{
					this._OnlineTicketCurrency = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnlineTicketCost", DbType="Money")]
		public System.Nullable<decimal> OnlineTicketCost
		{
			get
			{
				return this._OnlineTicketCost;
			}
			set
			{
				if ((this._OnlineTicketCost != value))
				{
					this._OnlineTicketCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnlineTicketCostCSD", DbType="Money")]
		public System.Nullable<decimal> OnlineTicketCostCSD
		{
			get
			{
				return this._OnlineTicketCostCSD;
			}
			set
			{
				if ((this._OnlineTicketCostCSD != value))
				{
					this._OnlineTicketCostCSD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubCompany_ID", DbType="Int")]
		public System.Nullable<int> SubCompany_ID
		{
			get
			{
				return this._SubCompany_ID;
			}
			set
			{
				if ((this._SubCompany_ID != value))
				{
					this._SubCompany_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyPermitDetail_Id", DbType="Int")]
		public System.Nullable<int> CompanyPermitDetail_Id
		{
			get
			{
				return this._CompanyPermitDetail_Id;
			}
			set
			{
				if ((this._CompanyPermitDetail_Id != value))
				{
					this._CompanyPermitDetail_Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Platform_Number", DbType="VarChar(50)")]
		public string Platform_Number
		{
			get
			{
				return this._Platform_Number;
			}
			set
			{
				if ((this._Platform_Number != value))
				{
					this._Platform_Number = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duration", DbType="Int")]
		public System.Nullable<int> Duration
		{
			get
			{
				return this._Duration;
			}
			set
			{
				if ((this._Duration != value))
				{
					this._Duration = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatAvailability", DbType="Int")]
		public System.Nullable<int> SeatAvailability
		{
			get
			{
				return this._SeatAvailability;
			}
			set
			{
				if ((this._SeatAvailability != value))
				{
					this._SeatAvailability = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnlineRouteTrip_Adult", DbType="Money")]
		public System.Nullable<decimal> OnlineRouteTrip_Adult
		{
			get
			{
				return this._OnlineRouteTrip_Adult;
			}
			set
			{
				if ((this._OnlineRouteTrip_Adult != value))
				{
					this._OnlineRouteTrip_Adult = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnlineRouteTrip_CSD", DbType="Money")]
		public System.Nullable<decimal> OnlineRouteTrip_CSD
		{
			get
			{
				return this._OnlineRouteTrip_CSD;
			}
			set
			{
				if ((this._OnlineRouteTrip_CSD != value))
				{
					this._OnlineRouteTrip_CSD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CounterRouteTrip_Adult", DbType="Money")]
		public System.Nullable<decimal> CounterRouteTrip_Adult
		{
			get
			{
				return this._CounterRouteTrip_Adult;
			}
			set
			{
				if ((this._CounterRouteTrip_Adult != value))
				{
					this._CounterRouteTrip_Adult = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CounterRouteTrip_CSD", DbType="Money")]
		public System.Nullable<decimal> CounterRouteTrip_CSD
		{
			get
			{
				return this._CounterRouteTrip_CSD;
			}
			set
			{
				if ((this._CounterRouteTrip_CSD != value))
				{
					this._CounterRouteTrip_CSD = value;
				}
			}
		}
		
		/// <summary>
		/// SeatFeaturesPrice here and SeatFeaturesPrices below are two separate VarChar(200)
		/// columns. Setting one never updates the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatFeaturesPrice", DbType="VarChar(200)")]
		public string SeatFeaturesPrice
		{
			get
			{
				return this._SeatFeaturesPrice;
			}
			set
			{
				if ((this._SeatFeaturesPrice != value))
				{
					this._SeatFeaturesPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransferNote", DbType="NVarChar(500)")]
		public string TransferNote
		{
			get
			{
				return this._TransferNote;
			}
			set
			{
				if ((this._TransferNote != value))
				{
					this._TransferNote = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatFeaturesPrices", DbType="VarChar(200)")]
		public string SeatFeaturesPrices
		{
			get
			{
				return this._SeatFeaturesPrices;
			}
			set
			{
				if ((this._SeatFeaturesPrices != value))
				{
					this._SeatFeaturesPrices = value;
				}
			}
		}
		
		/// <summary>
		/// IsOpenTime and IsOpenDay are nullable Bit columns, so each can be true, false or null
		/// independently of the other and of Departure_Date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOpenTime", DbType="Bit")]
		public System.Nullable<bool> IsOpenTime
		{
			get
			{
				return this._IsOpenTime;
			}
			set
			{
				if ((this._IsOpenTime != value))
				{
					this._IsOpenTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOpenDay", DbType="Bit")]
		public System.Nullable<bool> IsOpenDay
		{
			get
			{
				return this._IsOpenDay;
			}
			set
			{
				if ((this._IsOpenDay != value))
				{
					this._IsOpenDay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransType", DbType="Char(1)")]
		public System.Nullable<char> TransType
		{
			get
			{
				return this._TransType;
			}
			set
			{
				if ((this._TransType != value))
				{
					this._TransType = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortTax", DbType="Money")]
		public System.Nullable<decimal> PortTax
		{
			get
			{
				return this._PortTax;
			}
			set
			{
				if ((this._PortTax != value))
				{
					this._PortTax = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalSeats", DbType="Int")]
		public System.Nullable<int> TotalSeats
		{
			get
			{
				return this._TotalSeats;
			}
			set
			{
				if ((this._TotalSeats != value))
				{
					this._TotalSeats = value;
				}
			}
		}
		
		/// <summary>
		/// The two-way discount pair mirrors Schedule_Discount and Schedule_DiscountType as
		/// separate columns. Neither pair falls back to the other when its values are null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule_Discount_TwoWay", DbType="Money")]
		public System.Nullable<decimal> Schedule_Discount_TwoWay
		{
			get
			{
				return this._Schedule_Discount_TwoWay;
			}
			set
			{
				if ((this._Schedule_Discount_TwoWay != value))
				{
					this._Schedule_Discount_TwoWay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule_DiscountType_TwoWay", DbType="Char(1)")]
		public System.Nullable<char> Schedule_DiscountType_TwoWay
		{
			get
			{
				return this._Schedule_DiscountType_TwoWay;
			}
			set
			{
				if ((this._Schedule_DiscountType_TwoWay != value))
				{
					this._Schedule_DiscountType_TwoWay = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisibleTALTEVO", DbType="Bit NOT NULL")]
		public bool IsVisibleTALTEVO
		{
			get
			{
				return this._IsVisibleTALTEVO;
			}
			set
			{
				if ((this._IsVisibleTALTEVO != value))
				{
					this._IsVisibleTALTEVO = value;
				}
			}
		}
		
		/// <summary>
		/// A VarChar(10) NOT NULL column, the shortest length declared for a string here. The
		/// length applies only to the column, not to values set from code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this._Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Coach_Number", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		/// Non-nullable counterpart of Coach_ID. It reads 0 on an unloaded instance, while Coach_ID
		/// reads null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Coach_ID1", DbType="Int NOT NULL")]
		public int Coach_ID1
		{
			get
			{
				return this._Coach_ID1;
			}
			set
			{
				if ((this._Coach_ID1 != value))
				{
					this._Coach_ID1 = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so every loaded row carries a company number here, while SubCompany_ID
		/// above is nullable.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_busNum", DbType="NVarChar(50)")]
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
		/// FromSubPlaceName is NVarChar(50), while FromSubPlace is VarChar(50). They are distinct
		/// columns, and neither is derived from the other in this class.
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
	}
}
#pragma warning restore 1591
