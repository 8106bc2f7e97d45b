/*
 * Holds rows returned by four stored-procedure results as plain LINQ to SQL objects, one class per
 * result shape. Each class pairs private fields with public properties. The ColumnAttribute on
 * each property names its backing field through Storage and records the SQL type through DbType.
 * The mapper creates a row with the parameterless constructor and fills the fields, after which
 * callers read the properties. No instance shares state with another, and the only behaviour is
 * get and set, so no call order is required.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;


namespace fenroVel
{
	public partial class usp_Select_Schedule_fenroVelResult
	{
		
		/// <summary>
		/// Result row shape for usp_Select_Schedule_fenroVel. Each property maps to a result
		/// column of the same name, since no Name is set on the attributes. The class is partial,
		/// so further members may be declared elsewhere.
		/// </summary>
		private int _CoachSchedule_ID;
		
		/// <summary>
		/// Null when the result column is NULL; a caller must check HasValue before reading Value,
		/// or an InvalidOperationException is thrown.
		/// </summary>
		private System.Nullable<System.DateTime> _Departure_Date;
		
		private string _FromPlace;
		
		private string _ToPlace;
		
		private string _Company_Name;
		
		private string _Name;
		
		private string _Type;
		
		/// <summary>
		/// A nullable decimal keeps a NULL price distinct from a price of 0, so 0 here means the
		/// column held zero, not that it was missing.
		/// </summary>
		private System.Nullable<decimal> _TicketCost;
		
		private System.Nullable<decimal> _TicketCostCSD;
		
		private string _GUID;
		
		/// <summary>
		/// Non-nullable int: before the mapper fills it, and on any instance built directly with
		/// new, it reads 0, which cannot be told apart from a real 0.
		/// </summary>
		private int _Company_ID;
		
		private System.Nullable<int> _Company_Rank;
		
		private string _LogoFileName;
		
		private string _Currency;
		
		private string _Coach_Number;
		
		private int _Coach_ID;
		
		private string _FromSubPlace;
		
		private string _ToSubPlace;
		
		private System.Nullable<int> _FromSubPlaceAddID;
		
		private System.Nullable<int> _ToSubPlaceAddID;
		
		private int _CoachType_ID;
		
		private int _MealProvided;
		
		private System.Nullable<decimal> _Schedule_Discount;
		
		/// <summary>
		/// One character or null, matching the Char(1) column; the letters it may hold are set by
		/// the procedure, not by this class.
		/// </summary>
		private System.Nullable<char> _Schedule_DiscountType;
		
		private System.Nullable<decimal> _Schedule_AdminCharge;
		
		private System.Nullable<char> _Schedule_AdminChargeType;
		
		private string _SubCompany;
		
		private System.Nullable<int> _Template_ID;
		
		private string _Schedule_GUID;
		
		private System.Nullable<int> _Availability;
		
		private System.Nullable<int> _Total_Seat;
		
		private System.Nullable<int> _PersonalTV;
		
		private System.Nullable<int> _CentralTV;
		
		private System.Nullable<int> _PowerPlug;
		
		private System.Nullable<int> _Wifi;
		
		private System.Nullable<int> _FoodonBoard;
		
		private System.Nullable<int> _Recliningchair;
		
		private System.Nullable<int> _Massagechair;
		
		private System.Nullable<decimal> _TicketCostCSD1;
		
		private System.Nullable<int> _AutoSeat;
		
		/// <summary>
		/// Bit NOT NULL becomes a plain bool, so a freshly constructed instance reads false until
		/// filled.
		/// </summary>
		private bool _IsVisibleTALTEVO;
		
		private string _SequenceGUID;
		
		private string _TransferNote;

		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create each result row; it leaves every
		/// field at its default (ints 0, nullables and strings null, bools false) until the column
		/// values are written.
		/// </summary>
		public usp_Select_Schedule_fenroVelResult()
		{
		}

		/// <summary>
		/// Storage names the field the mapper writes directly while reading rows, so the setter
		/// below does not run during materialization; only caller code goes through it.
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
				// The guard writes only when the value differs; no notification or other side
				// effect follows, so any such step added later belongs inside this if to run only
				// on a real change.
				if ((this._CoachSchedule_ID != value))
				{
					this._CoachSchedule_ID = value;
				}
			}
		}

		/// <summary>
		/// DbType records the SQL column type; the CLR type of the property decides what a caller
		/// gets, here a DateTime? that is null for a NULL date.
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
				// DateTime equality compares Ticks only, so two values with the same ticks but
				// different Kind count as equal and the write is skipped.
				if ((this._Departure_Date != value))
				{
					this._Departure_Date = value;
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
				if ((this._FromPlace != value))
				{
					this._FromPlace = value;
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

		/// <summary>
		/// CanBeNull=false states that the column is NOT NULL, but a C# string can still hold null,
		/// and this setter performs no null check of its own.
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
				// String != compares contents ordinally and case-sensitively, so "Abc" versus
				// "abc" writes, while two separate instances of "Abc" do not; null versus "" also
				// counts as different.
				if ((this._Company_Name != value))
				{
					this._Company_Name = value;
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

		/// <summary>
		/// Money arrives as decimal with up to four decimal places, e.g. 12.5000; decimal keeps
		/// that precision exactly, unlike double.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCost", DbType="Money")]
		public System.Nullable<decimal> TicketCost
		{
			get
			{
				return this._TicketCost;
			}
			set
			{
				// The lifted != treats two nulls as equal, so null to null skips the write, while
				// null to 0 or 0 to null counts as a change and writes.
				if ((this._TicketCost != value))
				{
					this._TicketCost = value;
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

		/// <summary>
		/// Held as a string, not System.Guid, so comparisons in C# are ordinal and case-sensitive;
		/// an upper-case and a lower-case form of the same identifier compare unequal.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company_Rank", DbType="Int")]
		public System.Nullable<int> Company_Rank
		{
			get
			{
				return this._Company_Rank;
			}
			set
			{
				if ((this._Company_Rank != value))
				{
					this._Company_Rank = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogoFileName", DbType="VarChar(255)")]
		public string LogoFileName
		{
			get
			{
				return this._LogoFileName;
			}
			set
			{
				if ((this._LogoFileName != value))
				{
					this._LogoFileName = value;
				}
			}
		}

		/// <summary>
		/// Char(3) is fixed length, so SQL Server pads a shorter value with spaces: "AB" comes back
		/// as "AB " and will not equal "AB" in C# without a Trim.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachType_ID", DbType="Int NOT NULL")]
		public int CoachType_ID
		{
			get
			{
				return this._CoachType_ID;
			}
			set
			{
				if ((this._CoachType_ID != value))
				{
					this._CoachType_ID = value;
				}
			}
		}

		/// <summary>
		/// Declared Int NOT NULL, so this is an int, not a bool; any integer the procedure returns
		/// is kept as is, and tests against it should use the numbers it actually produces.
		/// </summary>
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

		/// <summary>
		/// Char(1) maps to char?, not string, so comparisons use character literals such as 'X'
		/// rather than "X".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule_DiscountType", DbType="Char(1)")]
		public System.Nullable<char> Schedule_DiscountType
		{
			get
			{
				return this._Schedule_DiscountType;
			}
			set
			{
				// Lifted comparison on char?: null versus 'X' writes, null versus null does not.
				if ((this._Schedule_DiscountType != value))
				{
					this._Schedule_DiscountType = value;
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

		/// <summary>
		/// A column separate from GUID; both are NOT NULL strings, and neither value is derived
		/// from the other here.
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
		/// Availability and Total_Seat are each nullable, and lifted arithmetic propagates null:
		/// Total_Seat 40 minus Availability null gives null rather than 40, so each operand needs a
		/// HasValue check or GetValueOrDefault.
		/// </summary>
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

		/// <summary>
		/// This and the following Int columns through Massagechair are nullable ints, not bools;
		/// null, 0 and any other integer stay distinct, and the class gives none of them a meaning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersonalTV", DbType="Int")]
		public System.Nullable<int> PersonalTV
		{
			get
			{
				return this._PersonalTV;
			}
			set
			{
				if ((this._PersonalTV != value))
				{
					this._PersonalTV = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CentralTV", DbType="Int")]
		public System.Nullable<int> CentralTV
		{
			get
			{
				return this._CentralTV;
			}
			set
			{
				if ((this._CentralTV != value))
				{
					this._CentralTV = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PowerPlug", DbType="Int")]
		public System.Nullable<int> PowerPlug
		{
			get
			{
				return this._PowerPlug;
			}
			set
			{
				if ((this._PowerPlug != value))
				{
					this._PowerPlug = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wifi", DbType="Int")]
		public System.Nullable<int> Wifi
		{
			get
			{
				return this._Wifi;
			}
			set
			{
				if ((this._Wifi != value))
				{
					this._Wifi = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FoodonBoard", DbType="Int")]
		public System.Nullable<int> FoodonBoard
		{
			get
			{
				return this._FoodonBoard;
			}
			set
			{
				if ((this._FoodonBoard != value))
				{
					this._FoodonBoard = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recliningchair", DbType="Int")]
		public System.Nullable<int> Recliningchair
		{
			get
			{
				return this._Recliningchair;
			}
			set
			{
				if ((this._Recliningchair != value))
				{
					this._Recliningchair = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Massagechair", DbType="Int")]
		public System.Nullable<int> Massagechair
		{
			get
			{
				return this._Massagechair;
			}
			set
			{
				if ((this._Massagechair != value))
				{
					this._Massagechair = value;
				}
			}
		}

		/// <summary>
		/// Maps to its own column, TicketCostCSD1, separate from TicketCostCSD above; the two can
		/// hold different values in the same row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCostCSD1", DbType="Money")]
		public System.Nullable<decimal> TicketCostCSD1
		{
			get
			{
				return this._TicketCostCSD1;
			}
			set
			{
				if ((this._TicketCostCSD1 != value))
				{
					this._TicketCostCSD1 = value;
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
		/// Bit NOT NULL read as bool; a NULL here is not expected by this mapping, which has no
		/// nullable form for the field.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransferNote", DbType="NVarChar(50)")]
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
	}

	public partial class usp_Select_CounterDiscountResult
	{
		
		/// <summary>
		/// Non-nullable, so a value of 0 on an instance built by hand is the default rather than a
		/// row from the procedure.
		/// </summary>
		private int _ID;
		
		private System.Nullable<decimal> _DiscountValue;
		
		/// <summary>
		/// Nullable here while the schedule result keeps Company_ID as a plain int, so copying
		/// between them needs a HasValue check or GetValueOrDefault; a direct assignment to int
		/// does not compile.
		/// </summary>
		private System.Nullable<int> _Company_ID;
		
		private System.Nullable<int> _User_ID;
		
		private string _Login_Id;
		
		private System.Nullable<int> _Place_Id;
		
		private string _Place_Name;

		/// <summary>
		/// Parameterless constructor used by the mapper; all seven fields start at their defaults,
		/// six of them null and ID at 0.
		/// </summary>
		public usp_Select_CounterDiscountResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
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

		/// <summary>
		/// Money as decimal?; a null discount stays distinct from a discount of 0, so callers
		/// choose what null should mean before doing arithmetic.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountValue", DbType="Money")]
		public System.Nullable<decimal> DiscountValue
		{
			get
			{
				return this._DiscountValue;
			}
			set
			{
				if ((this._DiscountValue != value))
				{
					this._DiscountValue = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company_ID", DbType="Int")]
		public System.Nullable<int> Company_ID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_ID", DbType="Int")]
		public System.Nullable<int> User_ID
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
		/// VarChar(50) text compared ordinally in C#, so matching a login by == is case-sensitive
		/// here whatever the database collation is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Login_Id", DbType="VarChar(50)")]
		public string Login_Id
		{
			get
			{
				return this._Login_Id;
			}
			set
			{
				if ((this._Login_Id != value))
				{
					this._Login_Id = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Id", DbType="Int")]
		public System.Nullable<int> Place_Id
		{
			get
			{
				return this._Place_Id;
			}
			set
			{
				if ((this._Place_Id != value))
				{
					this._Place_Id = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Name", DbType="NVarChar(50)")]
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
	}

	public partial class usp_report_agg_summary_v2Result
	{
		
		/// <summary>
		/// Shares the names Coach_Number, GUID, FromPlace and ToPlace with the schedule result, but
		/// these are separate fields on a separate type with no link between instances.
		/// </summary>
		private string _Coach_Number;
		
		private string _GUID;
		
		private string _FromPlace;
		
		private string _ToPlace;
		
		/// <summary>
		/// A string from a VarChar(10) column, unlike Departure_Date on the schedule result, which
		/// is a DateTime?; the text format is whatever the procedure returns, so date arithmetic
		/// requires parsing it first.
		/// </summary>
		private string _Departure_date;
		
		/// <summary>
		/// All seven seat counts are nullable, and a sum propagates null: Seat_Booked 10 plus
		/// Seat_Reserved null gives null, not 10.
		/// </summary>
		private System.Nullable<int> _Seat_Total;
		
		private System.Nullable<int> _Seat_Booked;
		
		private System.Nullable<int> _Seat_Reserved;
		
		private System.Nullable<int> _Seat_Hangus;
		
		private System.Nullable<int> _Seat_Empty;
		
		private System.Nullable<int> _Seat_Blocked;
		
		private System.Nullable<int> _Seat_Merchant;

		/// <summary>
		/// Mapper-facing constructor; every field starts null until the row is filled.
		/// </summary>
		public usp_report_agg_summary_v2Result()
		{
		}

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromPlace", DbType="VarChar(50)")]
		public string FromPlace
		{
			get
			{
				return this._FromPlace;
			}
			set
			{
				if ((this._FromPlace != value))
				{
					this._FromPlace = value;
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

		/// <summary>
		/// The member name differs in case from Departure_Date on the schedule result, so shared
		/// code must use each spelling as written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Departure_date", DbType="VarChar(10)")]
		public string Departure_date
		{
			get
			{
				return this._Departure_date;
			}
			set
			{
				if ((this._Departure_date != value))
				{
					this._Departure_date = value;
				}
			}
		}

		/// <summary>
		/// Nullable seat totals; comparing with &gt; or &lt; returns false whenever either side is
		/// null, so a null total is neither above nor below any count.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Total", DbType="Int")]
		public System.Nullable<int> Seat_Total
		{
			get
			{
				return this._Seat_Total;
			}
			set
			{
				if ((this._Seat_Total != value))
				{
					this._Seat_Total = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Booked", DbType="Int")]
		public System.Nullable<int> Seat_Booked
		{
			get
			{
				return this._Seat_Booked;
			}
			set
			{
				if ((this._Seat_Booked != value))
				{
					this._Seat_Booked = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Reserved", DbType="Int")]
		public System.Nullable<int> Seat_Reserved
		{
			get
			{
				return this._Seat_Reserved;
			}
			set
			{
				if ((this._Seat_Reserved != value))
				{
					this._Seat_Reserved = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Hangus", DbType="Int")]
		public System.Nullable<int> Seat_Hangus
		{
			get
			{
				return this._Seat_Hangus;
			}
			set
			{
				if ((this._Seat_Hangus != value))
				{
					this._Seat_Hangus = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Empty", DbType="Int")]
		public System.Nullable<int> Seat_Empty
		{
			get
			{
				return this._Seat_Empty;
			}
			set
			{
				if ((this._Seat_Empty != value))
				{
					this._Seat_Empty = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Blocked", DbType="Int")]
		public System.Nullable<int> Seat_Blocked
		{
			get
			{
				return this._Seat_Blocked;
			}
			set
			{
				if ((this._Seat_Blocked != value))
				{
					this._Seat_Blocked = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Merchant", DbType="Int")]
		public System.Nullable<int> Seat_Merchant
		{
			get
			{
				return this._Seat_Merchant;
			}
			set
			{
				if ((this._Seat_Merchant != value))
				{
					this._Seat_Merchant = value;
				}
			}
		}
	}

	public partial class usp_report_agg_summary_detailResult
	{
		/// <summary>
		/// Unlike the summary type, the seat counts in this class are plain ints declared NOT NULL;
		/// LINQ to SQL throws InvalidOperationException if a NULL arrives for a non-nullable value
		/// type, rather than substituting 0.
		/// </summary>
		private int _CoachSchedule_ID;
		private string _FromPlace;
		/// <summary>
		/// Spelled Toplace with a lower-case p, unlike ToPlace in the other result types, so code
		/// shared across them must use each spelling.
		/// </summary>
		private string _Toplace;
		private string _FromSubPlace;
		private string _ToSubPlace;
		/// <summary>
		/// The only nullable value-type field in this class; a null price is kept apart from 0.
		/// </summary>
		private System.Nullable<decimal> _TicketCost;
		private int _Seat_booked;
		private int _Seat_Reserved;
		private int _Seat_Hangus;
		private int _Seat_Blocked;

		/// <summary>
		/// Parameterless constructor for the mapper; the four seat ints start at 0 and the rest
		/// start null.
		/// </summary>
		public usp_report_agg_summary_detailResult() { }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CoachSchedule_ID", DbType = "Int NOT NULL")]
		public int CoachSchedule_ID
		{
			get { return this._CoachSchedule_ID; }
			// Same guarded write as the longer setters, folded onto one line; int equality makes
			// the guard skip identical values.
			set { if ((this._CoachSchedule_ID != value)) this._CoachSchedule_ID = value; }
		}

		/// <summary>
		/// NVarChar here where the schedule and summary types use VarChar for FromPlace; both
		/// arrive as .NET strings, so the difference affects only how the column is declared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromPlace", DbType = "NVarChar(50)")]
		public string FromPlace
		{
			get { return this._FromPlace; }
			set { if ((this._FromPlace != value)) this._FromPlace = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Toplace", DbType = "NVarChar(50)")]
		public string Toplace
		{
			get { return this._Toplace; }
			set { if ((this._Toplace != value)) this._Toplace = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromSubPlace", DbType = "NVarChar(50)")]
		public string FromSubPlace
		{
			get { return this._FromSubPlace; }
			set { if ((this._FromSubPlace != value)) this._FromSubPlace = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubPlace", DbType = "NVarChar(50)")]
		public string ToSubPlace
		{
			get { return this._ToSubPlace; }
			set { if ((this._ToSubPlace != value)) this._ToSubPlace = value; }
		}

		/// <summary>
		/// Money read as decimal? with up to four decimal places; null and 0 stay distinct.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TicketCost", DbType = "Money")]
		public System.Nullable<decimal> TicketCost
		{
			get { return this._TicketCost; }
			set { if ((this._TicketCost != value)) this._TicketCost = value; }
		}

		/// <summary>
		/// Lower-case b in Seat_booked, unlike Seat_Booked on the summary type; the two names must
		/// be used exactly as written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Seat_booked", DbType = "Int NOT NULL")]
		public int Seat_booked
		{
			get { return this._Seat_booked; }
			set { if ((this._Seat_booked != value)) this._Seat_booked = value; }
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Seat_Reserved", DbType = "Int NOT NULL")]
		public int Seat_Reserved
		{
			get { return this._Seat_Reserved; }
			set { if ((this._Seat_Reserved != value)) this._Seat_Reserved = value; }
		}

		/// <summary>
		/// A NOT NULL int, whereas Seat_Hangus on the summary type is nullable, so copying from
		/// there to here needs a null check first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Seat_Hangus", DbType = "Int NOT NULL")]
		public int Seat_Hangus
		{
			get { return this._Seat_Hangus; }
			set { if ((this._Seat_Hangus != value)) this._Seat_Hangus = value; }
		}

		/// <summary>
		/// The last NOT NULL seat count; a hand-built instance reads 0 until assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Seat_Blocked", DbType = "Int NOT NULL")]
		public int Seat_Blocked
		{
			get { return this._Seat_Blocked; }
			set { if ((this._Seat_Blocked != value)) this._Seat_Blocked = value; }
		}
	}

}
