/*
 * Defines two result-row classes that LINQ to SQL fills from stored procedure results. The first
 * holds one wide row per coach schedule, covering route, fare, discount, coach, company and seat
 * columns; the second holds one cash agent balance row. LINQ to SQL creates each object with its
 * parameterless constructor, matches every result column to the property of the same name, and
 * writes the private field named in that property's Storage setting. Every property just reads or
 * writes its own field, and a setter assigns only when the incoming value differs. The two classes
 * share no state, and nothing needs to be called in order beyond construction followed by
 * population.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace fenroVel
{
	/// <summary>
	/// Each property is matched to a result column by its member name, because no attribute here
	/// sets Name. Renaming a property therefore breaks the match unless a Name is added to its
	/// ColumnAttribute.
	/// </summary>
	public class usp_Select_Coach_Schedules_CoachSchedule_ID2Result
	{
		
		/// <summary>
		/// This field is int rather than int? because the column is Int NOT NULL, so a freshly
		/// constructed object reads 0 until it is populated.
		/// </summary>
		private int _CoachSchedule_ID;
		
		/// <summary>
		/// This field is nullable because the Int column allows NULL, and HasValue is false
		/// whenever the row stores NULL here.
		/// </summary>
		private System.Nullable<int> _Coach_ID;
		
		/// <summary>
		/// SQL DateTime carries no offset, so this value holds no time zone information of its own.
		/// </summary>
		private System.Nullable<System.DateTime> _Departure_Date;
		
		/// <summary>
		/// Money keeps four decimal places, which decimal represents without loss. The value is
		/// null when the column is NULL, so arithmetic on it also yields null.
		/// </summary>
		private System.Nullable<decimal> _TicketCost;
		
		/// <summary>
		/// The place and sub-place strings are null, not empty, when their VarChar columns are
		/// NULL.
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
		/// A rowversion column is an 8-byte value that the server changes on every update of the
		/// row, and it arrives here as a Binary.
		/// </summary>
		private System.Data.Linq.Binary _Time_Stamp;
		
		/// <summary>
		/// This identifier is kept as a string, not a Guid. The setter's string comparison is
		/// ordinal, so the same value in different letter case counts as a change.
		/// </summary>
		private string _GUID;
		
		private System.Nullable<System.DateTime> _Publish_Date;
		
		/// <summary>
		/// Char(3) is fixed width, so a shorter stored value comes back padded with trailing
		/// spaces. The cash agent row's Currency is VarChar(5) and is not padded this way.
		/// </summary>
		private string _Currency;
		
		private System.Nullable<int> _FromSubPlaceAddID;
		
		private System.Nullable<int> _ToSubPlaceAddID;
		
		/// <summary>
		/// Status, Display and MealProvided are all Int NOT NULL, so each one is a plain int that
		/// reads 0 before population.
		/// </summary>
		private int _Status;
		
		private int _Display;
		
		private int _MealProvided;
		
		/// <summary>
		/// A Char(1) column maps to char?, which holds a single character or null.
		/// </summary>
		private System.Nullable<char> _Schedule_DiscountType;
		
		/// <summary>
		/// Schedule_Discount is paired with Schedule_DiscountType. Nothing in this class combines
		/// them with TicketCost, so any calculation that uses them happens elsewhere.
		/// </summary>
		private System.Nullable<decimal> _Schedule_Discount;
		
		private System.Nullable<char> _Schedule_AdminChargeType;
		
		private System.Nullable<decimal> _Schedule_AdminCharge;
		
		private System.Nullable<int> _AutoSeat;
		
		private string _SubCompany;
		
		private string _Remark;
		
		/// <summary>
		/// Lower-case member names such as phyCoachID must match the result column name exactly for
		/// the mapping to find them.
		/// </summary>
		private System.Nullable<int> _phyCoachID;
		
		private System.Nullable<int> _actualCoachTypeID;
		
		/// <summary>
		/// Paper_Price is VarChar(50), not Money, so any numeric use of it needs parsing and has to
		/// handle null or non-numeric text.
		/// </summary>
		private string _Paper_Price;
		
		private string _HideFromAgent;
		
		private System.Nullable<decimal> _TicketCostCSD;
		
		private System.Nullable<decimal> _AgentCommission;
		
		private string _GroupGUID;
		
		/// <summary>
		/// Bit maps to bool?, giving three states. A NULL column reads as null, which is distinct
		/// from false.
		/// </summary>
		private System.Nullable<bool> _Freeze;
		
		private string _websiteRemark;
		
		private System.Nullable<int> _Template_ID;
		
		private System.Nullable<int> _AutoOff;
		
		/// <summary>
		/// AutoOff_Type is a Char(1) code stored next to AutoOff_Value and AutoOff_Enable. This
		/// class only carries the three values and applies no rule that links them.
		/// </summary>
		private System.Nullable<char> _AutoOff_Type;
		
		private System.Nullable<int> _AutoOff_Value;
		
		private System.Nullable<bool> _AutoOff_Enable;
		
		private string _SequenceGUID;
		
		private string _Coach_Number;
		
		/// <summary>
		/// Coach_ID1 is a separate Int NOT NULL column from the nullable Coach_ID. A row can
		/// therefore hold a number here while Coach_ID is null.
		/// </summary>
		private int _Coach_ID1;
		
		private string _Name;
		
		private string _Type;
		
		private string _Company_Name;
		
		private int _Company_ID;
		
		private string _Schedule_GUID;
		
		/// <summary>
		/// Availability and Total_Seat are both nullable, and lifted arithmetic spreads a null
		/// through. For example, Total_Seat 40 minus a null Availability gives null, not 40.
		/// </summary>
		private System.Nullable<int> _Availability;
		
		private System.Nullable<int> _Total_Seat;
		
		private string _busNum;
		
		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create the object before it assigns the
		/// column values.
		/// </summary>
		public usp_Select_Coach_Schedules_CoachSchedule_ID2Result()
		{
		}
		
		/// <summary>
		/// Because Storage is set, LINQ to SQL writes _CoachSchedule_ID directly when it fills a
		/// row, so the setter below runs only when code assigns the property itself.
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
				// No change notification is raised, so this guard only skips assigning a value
				// that is already equal; either way the field ends up the same.
				if ((this._CoachSchedule_ID != value))
				{
					this._CoachSchedule_ID = value;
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
				// The != on int? is lifted: null against null is false, so nothing is assigned,
				// while null against 7 is true, so 7 is stored.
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
				// String != compares text, not references. Two separate "abc" instances count as
				// equal and skip the assignment.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Stamp", DbType="rowversion")]
		public System.Data.Linq.Binary Time_Stamp
		{
			get
			{
				return this._Time_Stamp;
			}
			set
			{
				// Binary defines its own equality operators, so this comparison goes through
				// Binary's != rather than plain reference inequality.
				if ((this._Time_Stamp != value))
				{
					this._Time_Stamp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string GUID
		{
			get
			{
				return this._GUID;
			}
			set
			{
				// GUID is marked CanBeNull=false, but the setter itself still accepts null when
				// code assigns it directly.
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
				// The char? comparison is lifted the same way: setting 'P' over null assigns it,
				// while setting null over null does nothing.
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
		
		/// <summary>
		/// Coach_Number, Name, Type, Company_Name and Schedule_GUID are all NOT NULL with
		/// CanBeNull=false, which marks these columns as always present in a populated row.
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
		
		/// <summary>
		/// Type is limited to VarChar(10), so the column holds at most ten characters.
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
		
		/// <summary>
		/// Company_ID is a plain int from an Int NOT NULL column, unlike the nullable identifier
		/// columns earlier in this row.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Availability", DbType="Int")]
		public System.Nullable<int> Availability
		{
			get
			{
				return this._Availability;
			}
			set
			{
				if ((this._Availability != value))
				{
					this._Availability = value;
				}
			}
		}
		
		/// <summary>
		/// Total_Seat is nullable, so a null value cannot be told apart from a missing seat count
		/// without checking HasValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total_Seat", DbType="Int")]
		public System.Nullable<int> Total_Seat
		{
			get
			{
				return this._Total_Seat;
			}
			set
			{
				if ((this._Total_Seat != value))
				{
					this._Total_Seat = value;
				}
			}
		}
		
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
	}
	
	/// <summary>
	/// Holds one agent's balance row. The ColumnAttribute and Storage mapping work the same way as
	/// in the schedule row class above.
	/// </summary>
	public class usp_Select_CashAgent_BalanceResult
	{
		
		/// <summary>
		/// _Amount is a non-nullable decimal because the column is Money NOT NULL, so it reads 0
		/// before population.
		/// </summary>
		private decimal _Amount;
		
		private string _Currency;
		
		/// <summary>
		/// CreditLimit may be null, and lifted comparisons with null return false. With Amount 100
		/// and a null CreditLimit, both 100 &gt; CreditLimit and 100 &lt;= CreditLimit are false.
		/// </summary>
		private System.Nullable<decimal> _CreditLimit;
		
		private string _Login_ID;
		
		private string _Cash_Agent_Type;
		
		/// <summary>
		/// As with the schedule row, LINQ to SQL needs this constructor to create the instance
		/// before filling it.
		/// </summary>
		public usp_Select_CashAgent_BalanceResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Money NOT NULL")]
		public decimal Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this._Amount = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) is variable length, so no padding is added, unlike the schedule row's Char(3)
		/// Currency.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="VarChar(5) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditLimit", DbType="Money")]
		public System.Nullable<decimal> CreditLimit
		{
			get
			{
				return this._CreditLimit;
			}
			set
			{
				// The lifted != on decimal? means changing CreditLimit from null to 0 counts as a
				// change and is assigned.
				if ((this._CreditLimit != value))
				{
					this._CreditLimit = value;
				}
			}
		}
		
		/// <summary>
		/// Login_ID is VarChar(50) NOT NULL, and the setter's ordinal string comparison treats a
		/// value that differs only in case as a new value.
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
		/// Cash_Agent_Type is free text of up to 64 characters. No set of allowed values is
		/// enforced in this class.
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
	}
}
#pragma warning restore 1591
