/*
 * Carries one row of a query result as a plain object that LINQ to SQL fills column by column.
 * Each ColumnAttribute names its backing field through Storage, so the materializer writes the
 * column value straight into that field and skips the property setter. The rest of the service
 * reads or overwrites values through the public properties. No field depends on another, and no
 * order of calls is needed: after construction every member holds its type's default until a row
 * arrives. Nullable columns map to Nullable types or strings, while columns declared NOT NULL map
 * to plain value types that cannot hold null.
 */
namespace fenroVel
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	/// <summary>
	/// No TableAttribute is applied and no change event is raised, so an instance is a detached
	/// result row rather than a tracked entity, and setting a property changes only this object.
	/// Every property follows the same pattern: a private storage field, a getter that returns it
	/// unchanged, and a setter that assigns only when the value differs. Members are independent,
	/// so no cross-field rule is kept here.
	/// </summary>
	public class usp_Select_SubTransaction_ScGUID2Result
	{
		
		/// <summary>
		/// Backing field named by the Storage string in the matching column attribute. If the field
		/// is renamed without updating that string, LINQ to SQL cannot find the member when it
		/// builds the mapping for this type, and the query fails.
		/// </summary>
		private int _SubTransaction_ID;
		
		private int _Transaction_ID;
		
		private System.Nullable<int> _CoachSchedule_ID;

		private string _Seat_Number;
		
		private string _Status;
		
		/// <summary>
		/// Plain DateTime, so a fresh instance holds DateTime.MinValue rather than null. Code that
		/// needs to tell "no date" apart cannot test this field for null.
		/// </summary>
		private System.DateTime _Create_Date;
		
		private string _Create_User;
		
		private System.DateTime _Update_Date;
		
		private string _Update_User;
		
		/// <summary>
		/// A reference type, so it stays null until a row supplies the rowversion bytes.
		/// </summary>
		private System.Data.Linq.Binary _Time_Stamp;
		
		private int _Company_ID;
		
		private string _NRIC;
		
		private string _Passport;
		
		private System.Nullable<decimal> _TicketPrice;
		
		private System.Nullable<decimal> _NewTicketPrice;

		private string _Schedule_GUID;
		
		private string _Currency;
		
		private string _Name;
		
		private string _Contact;
		
		private int _SubTransaction_Type;
		
		private System.Nullable<int> _TourSchedule_ID;

		private System.Nullable<int> _Extension_Num;
		
		private int _Meal;
		
		private string _Nationality;
		
		private string _Special;
		
		private System.Nullable<int> _Marked;
		
		/// <summary>
		/// Starts with two underscores because it backs the property _50__Discount. That property
		/// name is itself an identifier form of a column name that a C# identifier cannot spell.
		/// </summary>
		private System.Nullable<decimal> __50__Discount;
		
		private System.Nullable<decimal> _Round_Trip_Discount;

		private System.Nullable<decimal> _Early_Bird_Discount;
		
		private System.Nullable<decimal> _Volume_Discount;
		
		private System.Nullable<decimal> _One4One;
		
		private System.Nullable<int> _CloseSale_ID;
		
		private System.Nullable<bool> _CSD;
		
		private System.Nullable<bool> _Tic_Print_Status;
		
		private string _Tic_Print_By;

		private string _Agent_ID;
		
		private System.Nullable<int> _TicketRef_ID;
		
		private System.Nullable<decimal> _Discount_Code_Discount;
		
		private string _Salutation;
		
		private System.Nullable<decimal> _Last_Swap_Price;
		
		private string _Reprint_By;
		
		private System.Nullable<decimal> _Reprint_Amount;
		
		private string _Reprint_Remark;
		
		private System.Nullable<System.DateTime> _Reprint_Date;
		
		private System.Nullable<decimal> _Cancel_Original_Amount;
		
		private System.Nullable<decimal> _Cancel_Refund_Amount;
		
		private string _Cancel_Remark;
		
		private string _SubtranTicket;
		
		private string _External_Ticket_ID;
		
		private string _External_Transaction_ID;
		
		private System.Nullable<System.DateTime> _Departure_Date;
		
		private System.Nullable<int> _FromPlaceID;
		
		private System.Nullable<int> _FromSubPlaceID;
		
		private System.Nullable<int> _ToPlaceID;
		
		private System.Nullable<int> _ToSubPlaceID;
		
		private string _RouteID;
		
		private string _TripNo;
		
		private System.Nullable<decimal> _RedeemCode_Amount;
		
		private System.Nullable<System.DateTime> _Passenger_DOB;
		
		private System.Nullable<char> _Passenger_Gender;
		
		private System.Nullable<System.DateTime> _Passenger_Passport_Expiry_Date;
		
		private string _Passenger_Travel_Type;
		
		private int _Template_ID;
		
		private System.Nullable<int> _Availability;
		
		private string _LastName;
		
		private System.Nullable<decimal> _EClub;
		
		private System.Nullable<decimal> _Single_Trip_Discount;
		
		private System.Nullable<int> _SubSubPlaceGroupId;
		
		private System.Nullable<int> _ToSubSubPlaceId;
		
		private string _Master_Route_ID;
		
		private string _PickupTerminalCode;
		
		private System.Nullable<int> _PickupSubPlaceId;
		
		private string _DropOffTerminalCode;
		
		private System.Nullable<int> _DropOffSubPlaceId;
		
		private System.Nullable<System.DateTime> _Tic_Print_Date;
		
		private string _ExtraEmail;
		
		private System.Nullable<bool> _IsVerified;
		
		private System.Nullable<System.DateTime> _VerifiedDate;
		
		private string _VerifiedUser;
		
		private string _VerifiedRemark;
		
		private System.Nullable<int> _SpecialPaxInfoId;
		
		private System.Nullable<decimal> _UnitAgentDiscount;
		
		private string _AttendanceStatus;
		
		/// <summary>
		/// Plain int, so a fresh instance and a row whose count is zero both read 0 and cannot be
		/// told apart from this field alone.
		/// </summary>
		private int _PrintCount;

		private string _DiscountReason;
		
		private bool _IsCollectedAtTBS;
		
		private string _Seat_Type;
		
		private System.Nullable<decimal> _AgentSellingPrice;

		private string _Address;
		
		private string _Note;
		
		private bool _IsCollectedAtGentingCTS;
		
		private System.Nullable<int> _From_SubSubPlace_ID;
		
		private System.Nullable<int> _To_SubSubPlace_ID;
		
		private System.Nullable<int> _From_DepartureTime_Addon;
		
		private System.Nullable<int> _To_ArrivalTime_Addon;
		
		private System.Nullable<decimal> _From_OnlinePriceDiff;
		
		private System.Nullable<decimal> _To_OnlinePriceDiff;
		
		private System.Nullable<decimal> _From_CounterPriceDiff;
		
		private System.Nullable<decimal> _To_CounterPriceDiff;

		private System.Nullable<int> _ExtraPriceType_ID;
		
		private System.Nullable<decimal> _ExtraTicketPrice;
		
		private string _ExtraCurrency;
		
		private string _DeckID;
		
		private string _Coupon_No;
		
		private string _NameListRemark;
		
		private string _InternalRemark;
		
		private string _LAR_Ticket_No;
		
		private System.Nullable<bool> _IsCollectedAtLarkinCTS;
		
		private System.Nullable<decimal> _PortTax;
		
		private System.Nullable<System.DateTime> _AttendanceUpdateDate;
		
		private string _AttendanceUpdateUser;

		private string _TicketCode;

		/// <summary>
		/// Left empty because LINQ to SQL needs a parameterless constructor to create the row
		/// object before it writes the storage fields. Adding required parameters would stop this
		/// type from being materialized.
		/// </summary>
		public usp_Select_SubTransaction_ScGUID2Result()
		{
		}
		
		/// <summary>
		/// No Name is given, so the property is matched to a result column of the same name. Int
		/// NOT NULL matches the non-nullable int. If that column ever came back null,
		/// materialization would throw InvalidOperationException rather than produce 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTransaction_ID", DbType="Int NOT NULL")]
		public int SubTransaction_ID
		{
			// Returns the field unchanged. Read before any row is loaded, it yields the type
			// default, which is 0 here.
			get
			{
				return this._SubTransaction_ID;
			}
			// Nothing else happens on assignment, so the setter only changes this object. No
			// event, dirty flag or database write follows.
			set
			{
				// For a plain int this is an ordinary comparison. In the Nullable properties
				// below, the same != is lifted: null != 5 is true and null != null is false. So
				// assigning null to an already null value skips the write too, with the same end
				// state either way.
				if ((this._SubTransaction_ID != value))
				{
					this._SubTransaction_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transaction_ID", DbType="Int NOT NULL")]
		public int Transaction_ID
		{
			get
			{
				return this._Transaction_ID;
			}
			set
			{
				if ((this._Transaction_ID != value))
				{
					this._Transaction_ID = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column, so a null in the result arrives as null. Check HasValue before
		/// reading Value, because Value throws InvalidOperationException when the value is empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachSchedule_ID", DbType="Int")]
		public System.Nullable<int> CoachSchedule_ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Number", DbType="VarChar(50)")]
		public string Seat_Number
		{
			get
			{
				return this._Seat_Number;
			}
			set
			{
				// The string != operator compares contents, not references. Assigning a different
				// string instance with the same characters therefore skips the write.
				if ((this._Seat_Number != value))
				{
					this._Seat_Number = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(4) holds short non-Unicode text. The setter stores whatever string it receives,
		/// so a longer value can exist in memory even though the column itself cannot hold it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(4)")]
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
		/// SQL Server datetime keeps time in steps of about 1/300 of a second. A value read from
		/// this column may therefore differ in its milliseconds from a DateTime built in code for
		/// the same moment.
		/// </summary>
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
		
		/// <summary>
		/// CanBeNull=false marks this string column as non-null in the mapping, matching its NOT
		/// NULL DbType. The property itself still accepts null when set from code.
		/// </summary>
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
		/// SQL Server assigns rowversion values itself and changes them on every update of the
		/// source row. Comparing this value with one from a later read shows whether that row
		/// changed in between. The value is binary, so it is wrapped in System.Data.Linq.Binary
		/// rather than held as a number or string.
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
		/// Int NOT NULL like the id columns above, so a null here would also stop materialization
		/// of the whole row.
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
		/// VarChar(20), non-Unicode, and nullable. Both this and Passport may be null on the same
		/// row, and nothing in this type requires either one.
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
		/// Money columns map to decimal with four fractional digits, so an amount such as 12.5000
		/// arrives exactly, without binary floating-point rounding. Arithmetic between two
		/// Nullable&lt;decimal&gt; values is lifted: 50 minus a null NewTicketPrice gives null, not
		/// 50. Use GetValueOrDefault wherever a missing amount should count as zero.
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
		
		/// <summary>
		/// Independent of TicketPrice. This type neither copies one into the other nor compares
		/// them, so both, either or neither may be null on a row.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule_GUID", DbType="VarChar(50)")]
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
		/// Char(3) is fixed width, so SQL Server pads a shorter stored value with trailing spaces.
		/// A string comparison against a shorter literal can then fail unless the value is trimmed
		/// first.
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
		/// VarChar(150) is non-Unicode, so characters outside the database code page may not
		/// survive storage in this column. LastName further down is a separate column, and nothing
		/// here joins the two.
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
		/// Int NOT NULL, so it always has a value after a row is read. This type attaches no
		/// meaning to the numbers and checks no range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTransaction_Type", DbType="Int NOT NULL")]
		public int SubTransaction_Type
		{
			get
			{
				return this._SubTransaction_Type;
			}
			set
			{
				if ((this._SubTransaction_Type != value))
				{
					this._SubTransaction_Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TourSchedule_ID", DbType="Int")]
		public System.Nullable<int> TourSchedule_ID
		{
			get
			{
				return this._TourSchedule_ID;
			}
			set
			{
				if ((this._TourSchedule_ID != value))
				{
					this._TourSchedule_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Extension_Num", DbType="Int")]
		public System.Nullable<int> Extension_Num
		{
			get
			{
				return this._Extension_Num;
			}
			set
			{
				if ((this._Extension_Num != value))
				{
					this._Extension_Num = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so a fresh instance and a row holding 0 both read 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Meal", DbType="Int NOT NULL")]
		public int Meal
		{
			get
			{
				return this._Meal;
			}
			set
			{
				if ((this._Meal != value))
				{
					this._Meal = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(2). The setter does not check the length, so any string can be placed here in
		/// memory.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Special", DbType="VarChar(150)")]
		public string Special
		{
			get
			{
				return this._Special;
			}
			set
			{
				if ((this._Special != value))
				{
					this._Special = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable int kept apart from the Bit flags below, so it can hold any integer or null
		/// rather than only true or false.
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
		/// Name overrides the default column name because the result column, [50%_Discount], starts
		/// with a digit and contains a percent sign, neither of which a C# identifier allows. The
		/// square brackets quote that name for SQL Server. The property can be renamed without
		/// breaking the mapping as long as the Name and Storage strings stay unchanged.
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
				if ((this.__50__Discount != value))
				{
					this.__50__Discount = value;
				}
			}
		}
		
		/// <summary>
		/// Each Money discount column maps to its own independent Nullable&lt;decimal&gt;. This
		/// type applies none of them to TicketPrice, so any net price is computed by the caller. A
		/// sum such as 10 + null + 5 gives null unless each term uses GetValueOrDefault.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Round_Trip_Discount", DbType="Money")]
		public System.Nullable<decimal> Round_Trip_Discount
		{
			get
			{
				return this._Round_Trip_Discount;
			}
			set
			{
				if ((this._Round_Trip_Discount != value))
				{
					this._Round_Trip_Discount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Early_Bird_Discount", DbType="Money")]
		public System.Nullable<decimal> Early_Bird_Discount
		{
			get
			{
				return this._Early_Bird_Discount;
			}
			set
			{
				if ((this._Early_Bird_Discount != value))
				{
					this._Early_Bird_Discount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Volume_Discount", DbType="Money")]
		public System.Nullable<decimal> Volume_Discount
		{
			get
			{
				return this._Volume_Discount;
			}
			set
			{
				if ((this._Volume_Discount != value))
				{
					this._Volume_Discount = value;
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
		
		/// <summary>
		/// Bit maps to Nullable&lt;bool&gt;, which gives three states: true, false and null. A test
		/// written as row.CSD == true treats null as false, while row.CSD.Value throws when the
		/// value is null.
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
		
		/// <summary>
		/// Same three-state rule as CSD. Null is distinct from false, and this flag is not tied to
		/// PrintCount or Tic_Print_Date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tic_Print_Status", DbType="Bit")]
		public System.Nullable<bool> Tic_Print_Status
		{
			get
			{
				return this._Tic_Print_Status;
			}
			set
			{
				if ((this._Tic_Print_Status != value))
				{
					this._Tic_Print_Status = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar stores Unicode, unlike the VarChar columns in this type, so names in any script
		/// are kept intact here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tic_Print_By", DbType="NVarChar(50)")]
		public string Tic_Print_By
		{
			get
			{
				return this._Tic_Print_By;
			}
			set
			{
				if ((this._Tic_Print_By != value))
				{
					this._Tic_Print_By = value;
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
		
		/// <summary>
		/// Nullable Int. When it is null, no reference id came with the row, and nothing in this
		/// type fills it in.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketRef_ID", DbType="Int")]
		public System.Nullable<int> TicketRef_ID
		{
			get
			{
				return this._TicketRef_ID;
			}
			set
			{
				if ((this._TicketRef_ID != value))
				{
					this._TicketRef_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount_Code_Discount", DbType="Money")]
		public System.Nullable<decimal> Discount_Code_Discount
		{
			get
			{
				return this._Discount_Code_Discount;
			}
			set
			{
				if ((this._Discount_Code_Discount != value))
				{
					this._Discount_Code_Discount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Salutation", DbType="VarChar(10)")]
		public string Salutation
		{
			get
			{
				return this._Salutation;
			}
			set
			{
				if ((this._Salutation != value))
				{
					this._Salutation = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Last_Swap_Price", DbType="Money")]
		public System.Nullable<decimal> Last_Swap_Price
		{
			get
			{
				return this._Last_Swap_Price;
			}
			set
			{
				if ((this._Last_Swap_Price != value))
				{
					this._Last_Swap_Price = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reprint_By", DbType="VarChar(50)")]
		public string Reprint_By
		{
			get
			{
				return this._Reprint_By;
			}
			set
			{
				if ((this._Reprint_By != value))
				{
					this._Reprint_By = value;
				}
			}
		}
		
		/// <summary>
		/// Kept next to Reprint_By, Reprint_Remark and Reprint_Date, but each is its own column. An
		/// amount may be present while the date is null, and the reverse is also possible.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reprint_Amount", DbType="Money")]
		public System.Nullable<decimal> Reprint_Amount
		{
			get
			{
				return this._Reprint_Amount;
			}
			set
			{
				if ((this._Reprint_Amount != value))
				{
					this._Reprint_Amount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reprint_Remark", DbType="VarChar(200)")]
		public string Reprint_Remark
		{
			get
			{
				return this._Reprint_Remark;
			}
			set
			{
				if ((this._Reprint_Remark != value))
				{
					this._Reprint_Remark = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime, so a null column reads as null here rather than DateTime.MinValue as
		/// with the NOT NULL dates above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reprint_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Reprint_Date
		{
			get
			{
				return this._Reprint_Date;
			}
			set
			{
				if ((this._Reprint_Date != value))
				{
					this._Reprint_Date = value;
				}
			}
		}
		
		/// <summary>
		/// The original and refund amounts are stored separately, and their difference is not kept.
		/// For example, 40 minus 30 gives 10, but a null on either side makes the lifted
		/// subtraction null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cancel_Original_Amount", DbType="Money")]
		public System.Nullable<decimal> Cancel_Original_Amount
		{
			get
			{
				return this._Cancel_Original_Amount;
			}
			set
			{
				if ((this._Cancel_Original_Amount != value))
				{
					this._Cancel_Original_Amount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cancel_Refund_Amount", DbType="Money")]
		public System.Nullable<decimal> Cancel_Refund_Amount
		{
			get
			{
				return this._Cancel_Refund_Amount;
			}
			set
			{
				if ((this._Cancel_Refund_Amount != value))
				{
					this._Cancel_Refund_Amount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cancel_Remark", DbType="VarChar(200)")]
		public string Cancel_Remark
		{
			get
			{
				return this._Cancel_Remark;
			}
			set
			{
				if ((this._Cancel_Remark != value))
				{
					this._Cancel_Remark = value;
				}
			}
		}
		
		/// <summary>
		/// One of several ticket-reference strings in this type, each mapped to its own column.
		/// External_Ticket_ID, LAR_Ticket_No and TicketCode are not derived from this one or from
		/// each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubtranTicket", DbType="VarChar(50)")]
		public string SubtranTicket
		{
			get
			{
				return this._SubtranTicket;
			}
			set
			{
				if ((this._SubtranTicket != value))
				{
					this._SubtranTicket = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_External_Ticket_ID", DbType="VarChar(50)")]
		public string External_Ticket_ID
		{
			get
			{
				return this._External_Ticket_ID;
			}
			set
			{
				if ((this._External_Ticket_ID != value))
				{
					this._External_Ticket_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_External_Transaction_ID", DbType="VarChar(50)")]
		public string External_Transaction_ID
		{
			get
			{
				return this._External_Transaction_ID;
			}
			set
			{
				if ((this._External_Transaction_ID != value))
				{
					this._External_Transaction_ID = value;
				}
			}
		}
		
		/// <summary>
		/// DateTime column, so the time of day is kept along with the date.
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
		/// Place ids come in From and To pairs, each with a matching sub-place id. Every one of
		/// them may be null on its own, so this type does not guarantee that a sub-place id comes
		/// with its place id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromPlaceID", DbType="Int")]
		public System.Nullable<int> FromPlaceID
		{
			get
			{
				return this._FromPlaceID;
			}
			set
			{
				if ((this._FromPlaceID != value))
				{
					this._FromPlaceID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlaceID", DbType="Int")]
		public System.Nullable<int> FromSubPlaceID
		{
			get
			{
				return this._FromSubPlaceID;
			}
			set
			{
				if ((this._FromSubPlaceID != value))
				{
					this._FromSubPlaceID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToPlaceID", DbType="Int")]
		public System.Nullable<int> ToPlaceID
		{
			get
			{
				return this._ToPlaceID;
			}
			set
			{
				if ((this._ToPlaceID != value))
				{
					this._ToPlaceID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubPlaceID", DbType="Int")]
		public System.Nullable<int> ToSubPlaceID
		{
			get
			{
				return this._ToSubPlaceID;
			}
			set
			{
				if ((this._ToSubPlaceID != value))
				{
					this._ToSubPlaceID = value;
				}
			}
		}
		
		/// <summary>
		/// String rather than int, so route ids are compared as text. For example, "7" and "07"
		/// differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RouteID", DbType="VarChar(50)")]
		public string RouteID
		{
			get
			{
				return this._RouteID;
			}
			set
			{
				if ((this._RouteID != value))
				{
					this._RouteID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TripNo", DbType="VarChar(50)")]
		public string TripNo
		{
			get
			{
				return this._TripNo;
			}
			set
			{
				if ((this._TripNo != value))
				{
					this._TripNo = value;
				}
			}
		}
		
		/// <summary>
		/// Money as Nullable&lt;decimal&gt;, with the same lifted arithmetic as the discount
		/// columns. Null means the column was null, not zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedeemCode_Amount", DbType="Money")]
		public System.Nullable<decimal> RedeemCode_Amount
		{
			get
			{
				return this._RedeemCode_Amount;
			}
			set
			{
				if ((this._RedeemCode_Amount != value))
				{
					this._RedeemCode_Amount = value;
				}
			}
		}
		
		/// <summary>
		/// Date columns carry no time of day, so a value read here has its time at midnight. A
		/// DateTime assigned from code keeps its time in memory, so compare through the .Date
		/// property when mixing the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passenger_DOB", DbType="Date")]
		public System.Nullable<System.DateTime> Passenger_DOB
		{
			get
			{
				return this._Passenger_DOB;
			}
			set
			{
				if ((this._Passenger_DOB != value))
				{
					this._Passenger_DOB = value;
				}
			}
		}
		
		/// <summary>
		/// Char(1) maps to Nullable&lt;char&gt;: a stored character becomes that char, and a null
		/// column becomes null.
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
				if ((this._Passenger_Gender != value))
				{
					this._Passenger_Gender = value;
				}
			}
		}
		
		/// <summary>
		/// Date column like Passenger_DOB, so the time part reads as midnight after loading.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passenger_Passport_Expiry_Date", DbType="Date")]
		public System.Nullable<System.DateTime> Passenger_Passport_Expiry_Date
		{
			get
			{
				return this._Passenger_Passport_Expiry_Date;
			}
			set
			{
				if ((this._Passenger_Passport_Expiry_Date != value))
				{
					this._Passenger_Passport_Expiry_Date = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passenger_Travel_Type", DbType="VarChar(50)")]
		public string Passenger_Travel_Type
		{
			get
			{
				return this._Passenger_Travel_Type;
			}
			set
			{
				if ((this._Passenger_Travel_Type != value))
				{
					this._Passenger_Travel_Type = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, one of the few non-nullable columns here. A fresh instance therefore reads
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Template_ID", DbType="Int NOT NULL")]
		public int Template_ID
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
		/// Nullable int, so null and 0 are distinct values here.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="VarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EClub", DbType="Money")]
		public System.Nullable<decimal> EClub
		{
			get
			{
				return this._EClub;
			}
			set
			{
				if ((this._EClub != value))
				{
					this._EClub = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubSubPlaceGroupId", DbType="Int")]
		public System.Nullable<int> SubSubPlaceGroupId
		{
			get
			{
				return this._SubSubPlaceGroupId;
			}
			set
			{
				if ((this._SubSubPlaceGroupId != value))
				{
					this._SubSubPlaceGroupId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubSubPlaceId", DbType="Int")]
		public System.Nullable<int> ToSubSubPlaceId
		{
			get
			{
				return this._ToSubSubPlaceId;
			}
			set
			{
				if ((this._ToSubSubPlaceId != value))
				{
					this._ToSubSubPlaceId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Master_Route_ID", DbType="VarChar(50)")]
		public string Master_Route_ID
		{
			get
			{
				return this._Master_Route_ID;
			}
			set
			{
				if ((this._Master_Route_ID != value))
				{
					this._Master_Route_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PickupTerminalCode", DbType="VarChar(50)")]
		public string PickupTerminalCode
		{
			get
			{
				return this._PickupTerminalCode;
			}
			set
			{
				if ((this._PickupTerminalCode != value))
				{
					this._PickupTerminalCode = value;
				}
			}
		}
		
		/// <summary>
		/// Pickup and drop-off each pair a terminal code string with a nullable sub-place id. The
		/// two halves are separate columns, and nothing here checks that they agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PickupSubPlaceId", DbType="Int")]
		public System.Nullable<int> PickupSubPlaceId
		{
			get
			{
				return this._PickupSubPlaceId;
			}
			set
			{
				if ((this._PickupSubPlaceId != value))
				{
					this._PickupSubPlaceId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropOffTerminalCode", DbType="VarChar(50)")]
		public string DropOffTerminalCode
		{
			get
			{
				return this._DropOffTerminalCode;
			}
			set
			{
				if ((this._DropOffTerminalCode != value))
				{
					this._DropOffTerminalCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropOffSubPlaceId", DbType="Int")]
		public System.Nullable<int> DropOffSubPlaceId
		{
			get
			{
				return this._DropOffSubPlaceId;
			}
			set
			{
				if ((this._DropOffSubPlaceId != value))
				{
					this._DropOffSubPlaceId = value;
				}
			}
		}
		
		/// <summary>
		/// Separate from Tic_Print_Status and PrintCount. A print date may be present while the
		/// status flag is null or false, since nothing links them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tic_Print_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Tic_Print_Date
		{
			get
			{
				return this._Tic_Print_Date;
			}
			set
			{
				if ((this._Tic_Print_Date != value))
				{
					this._Tic_Print_Date = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(1000) holds a long free-text value. The setter stores the string as given,
		/// without splitting or checking it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraEmail", DbType="VarChar(1000)")]
		public string ExtraEmail
		{
			get
			{
				return this._ExtraEmail;
			}
			set
			{
				if ((this._ExtraEmail != value))
				{
					this._ExtraEmail = value;
				}
			}
		}
		
		/// <summary>
		/// IsVerified, VerifiedDate, VerifiedUser and VerifiedRemark are independent columns. This
		/// type does not keep them consistent, so IsVerified can be true while VerifiedDate is
		/// null.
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
				if ((this._IsVerified != value))
				{
					this._IsVerified = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerifiedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> VerifiedDate
		{
			get
			{
				return this._VerifiedDate;
			}
			set
			{
				if ((this._VerifiedDate != value))
				{
					this._VerifiedDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerifiedUser", DbType="NVarChar(50)")]
		public string VerifiedUser
		{
			get
			{
				return this._VerifiedUser;
			}
			set
			{
				if ((this._VerifiedUser != value))
				{
					this._VerifiedUser = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerifiedRemark", DbType="NVarChar(100)")]
		public string VerifiedRemark
		{
			get
			{
				return this._VerifiedRemark;
			}
			set
			{
				if ((this._VerifiedRemark != value))
				{
					this._VerifiedRemark = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialPaxInfoId", DbType="Int")]
		public System.Nullable<int> SpecialPaxInfoId
		{
			get
			{
				return this._SpecialPaxInfoId;
			}
			set
			{
				if ((this._SpecialPaxInfoId != value))
				{
					this._SpecialPaxInfoId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitAgentDiscount", DbType="Money")]
		public System.Nullable<decimal> UnitAgentDiscount
		{
			get
			{
				return this._UnitAgentDiscount;
			}
			set
			{
				if ((this._UnitAgentDiscount != value))
				{
					this._UnitAgentDiscount = value;
				}
			}
		}
		
		/// <summary>
		/// Paired with AttendanceUpdateDate and AttendanceUpdateUser further down. The status
		/// string is not validated against any set of values.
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
		/// Int NOT NULL, so unlike Tic_Print_Status it cannot be null. A fresh instance reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintCount", DbType="Int NOT NULL")]
		public int PrintCount
		{
			get
			{
				return this._PrintCount;
			}
			set
			{
				if ((this._PrintCount != value))
				{
					this._PrintCount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountReason", DbType="VarChar(300)")]
		public string DiscountReason
		{
			get
			{
				return this._DiscountReason;
			}
			set
			{
				if ((this._DiscountReason != value))
				{
					this._DiscountReason = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool with only two states, while the last collection flag
		/// in this type is nullable. An expression that mixes them needs == true or
		/// GetValueOrDefault on the nullable one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCollectedAtTBS", DbType="Bit NOT NULL")]
		public bool IsCollectedAtTBS
		{
			get
			{
				return this._IsCollectedAtTBS;
			}
			set
			{
				if ((this._IsCollectedAtTBS != value))
				{
					this._IsCollectedAtTBS = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(1) maps to string here, not to Nullable&lt;char&gt; as Passenger_Gender's
		/// Char(1) does. Compare it with string literals such as "A", not char literals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Type", DbType="VarChar(1)")]
		public string Seat_Type
		{
			get
			{
				return this._Seat_Type;
			}
			set
			{
				if ((this._Seat_Type != value))
				{
					this._Seat_Type = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentSellingPrice", DbType="Money")]
		public System.Nullable<decimal> AgentSellingPrice
		{
			get
			{
				return this._AgentSellingPrice;
			}
			set
			{
				if ((this._AgentSellingPrice != value))
				{
					this._AgentSellingPrice = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) can hold up to 2 GB of text. The whole value is loaded into this string
		/// when the row is read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(MAX)")]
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
		/// Bit NOT NULL, so it behaves like IsCollectedAtTBS: it is false on a fresh instance and
		/// never null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCollectedAtGentingCTS", DbType="Bit NOT NULL")]
		public bool IsCollectedAtGentingCTS
		{
			get
			{
				return this._IsCollectedAtGentingCTS;
			}
			set
			{
				if ((this._IsCollectedAtGentingCTS != value))
				{
					this._IsCollectedAtGentingCTS = value;
				}
			}
		}
		
		/// <summary>
		/// Distinct from ToSubSubPlaceId and SubSubPlaceGroupId despite the similar names. Each
		/// maps its own column, and nothing here keeps them equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_From_SubSubPlace_ID", DbType="Int")]
		public System.Nullable<int> From_SubSubPlace_ID
		{
			get
			{
				return this._From_SubSubPlace_ID;
			}
			set
			{
				if ((this._From_SubSubPlace_ID != value))
				{
					this._From_SubSubPlace_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_To_SubSubPlace_ID", DbType="Int")]
		public System.Nullable<int> To_SubSubPlace_ID
		{
			get
			{
				return this._To_SubSubPlace_ID;
			}
			set
			{
				if ((this._To_SubSubPlace_ID != value))
				{
					this._To_SubSubPlace_ID = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable int that this type never applies to Departure_Date or any other date. Combining
		/// the two is left to callers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_From_DepartureTime_Addon", DbType="Int")]
		public System.Nullable<int> From_DepartureTime_Addon
		{
			get
			{
				return this._From_DepartureTime_Addon;
			}
			set
			{
				if ((this._From_DepartureTime_Addon != value))
				{
					this._From_DepartureTime_Addon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_To_ArrivalTime_Addon", DbType="Int")]
		public System.Nullable<int> To_ArrivalTime_Addon
		{
			get
			{
				return this._To_ArrivalTime_Addon;
			}
			set
			{
				if ((this._To_ArrivalTime_Addon != value))
				{
					this._To_ArrivalTime_Addon = value;
				}
			}
		}
		
		/// <summary>
		/// Four nullable Money differences cover From and To for both online and counter prices.
		/// Adding From_OnlinePriceDiff 2 to a null To_OnlinePriceDiff gives null under lifted
		/// addition, so missing sides need GetValueOrDefault.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_From_OnlinePriceDiff", DbType="Money")]
		public System.Nullable<decimal> From_OnlinePriceDiff
		{
			get
			{
				return this._From_OnlinePriceDiff;
			}
			set
			{
				if ((this._From_OnlinePriceDiff != value))
				{
					this._From_OnlinePriceDiff = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_To_OnlinePriceDiff", DbType="Money")]
		public System.Nullable<decimal> To_OnlinePriceDiff
		{
			get
			{
				return this._To_OnlinePriceDiff;
			}
			set
			{
				if ((this._To_OnlinePriceDiff != value))
				{
					this._To_OnlinePriceDiff = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_From_CounterPriceDiff", DbType="Money")]
		public System.Nullable<decimal> From_CounterPriceDiff
		{
			get
			{
				return this._From_CounterPriceDiff;
			}
			set
			{
				if ((this._From_CounterPriceDiff != value))
				{
					this._From_CounterPriceDiff = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_To_CounterPriceDiff", DbType="Money")]
		public System.Nullable<decimal> To_CounterPriceDiff
		{
			get
			{
				return this._To_CounterPriceDiff;
			}
			set
			{
				if ((this._To_CounterPriceDiff != value))
				{
					this._To_CounterPriceDiff = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraPriceType_ID", DbType="Int")]
		public System.Nullable<int> ExtraPriceType_ID
		{
			get
			{
				return this._ExtraPriceType_ID;
			}
			set
			{
				if ((this._ExtraPriceType_ID != value))
				{
					this._ExtraPriceType_ID = value;
				}
			}
		}
		
		/// <summary>
		/// Paired with ExtraCurrency rather than Currency, so this amount may be in a different
		/// currency from TicketPrice. The two are not combined here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTicketPrice", DbType="Money")]
		public System.Nullable<decimal> ExtraTicketPrice
		{
			get
			{
				return this._ExtraTicketPrice;
			}
			set
			{
				if ((this._ExtraTicketPrice != value))
				{
					this._ExtraTicketPrice = value;
				}
			}
		}
		
		/// <summary>
		/// Char(3) like Currency, so shorter stored values come back padded with trailing spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraCurrency", DbType="Char(3)")]
		public string ExtraCurrency
		{
			get
			{
				return this._ExtraCurrency;
			}
			set
			{
				if ((this._ExtraCurrency != value))
				{
					this._ExtraCurrency = value;
				}
			}
		}
		
		/// <summary>
		/// String id, so deck values are compared as text.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameListRemark", DbType="VarChar(100)")]
		public string NameListRemark
		{
			get
			{
				return this._NameListRemark;
			}
			set
			{
				if ((this._NameListRemark != value))
				{
					this._NameListRemark = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalRemark", DbType="VarChar(100)")]
		public string InternalRemark
		{
			get
			{
				return this._InternalRemark;
			}
			set
			{
				if ((this._InternalRemark != value))
				{
					this._InternalRemark = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LAR_Ticket_No", DbType="VarChar(50)")]
		public string LAR_Ticket_No
		{
			get
			{
				return this._LAR_Ticket_No;
			}
			set
			{
				if ((this._LAR_Ticket_No != value))
				{
					this._LAR_Ticket_No = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable, unlike the other two collection flags, so it adds a third state, null, that ==
		/// true treats as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCollectedAtLarkinCTS", DbType="Bit")]
		public System.Nullable<bool> IsCollectedAtLarkinCTS
		{
			get
			{
				return this._IsCollectedAtLarkinCTS;
			}
			set
			{
				if ((this._IsCollectedAtLarkinCTS != value))
				{
					this._IsCollectedAtLarkinCTS = value;
				}
			}
		}
		
		/// <summary>
		/// Money as Nullable&lt;decimal&gt;, kept separate from TicketPrice. No total that includes
		/// it is formed in this type.
		/// </summary>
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
		
		/// <summary>
		/// Nullable DateTime. A row with an attendance status may still have no update date here,
		/// since the columns are independent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceUpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> AttendanceUpdateDate
		{
			get
			{
				return this._AttendanceUpdateDate;
			}
			set
			{
				if ((this._AttendanceUpdateDate != value))
				{
					this._AttendanceUpdateDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceUpdateUser", DbType="VarChar(50)")]
		public string AttendanceUpdateUser
		{
			get
			{
				return this._AttendanceUpdateUser;
			}
			set
			{
				if ((this._AttendanceUpdateUser != value))
				{
					this._AttendanceUpdateUser = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), its own column, separate from SubtranTicket and the other ticket reference
		/// strings above.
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
	}
}
