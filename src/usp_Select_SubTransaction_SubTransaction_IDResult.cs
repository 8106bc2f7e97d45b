/*
 * Holds one row from a stored procedure that selects a sub-transaction by its ID, as a plain class
 * that LINQ to SQL fills column by column. Each private field is the storage named in a
 * ColumnAttribute, so the materializer writes the fields directly, and the public properties
 * matter only to code that reads or edits the row afterwards. Nothing here talks to the database,
 * tracks changes or raises events. The only rules the type carries are the column types, lengths
 * and nullability declared in its attributes. Several column names occur twice in the joined row,
 * and the second copy carries a trailing 1.
 */
namespace fenroVel {
	using System.Data.Linq;

	/// <summary>
	/// No TableAttribute is applied, so the type cannot be queried as a table and serves only as
	/// the element type of a procedure result, with columns matched to members through the mappings
	/// below. No member is marked as a primary key, so the mapping gives rows no identity, and two
	/// instances with the same SubTransaction_ID are unrelated objects.
	/// </summary>
	public class usp_Select_SubTransaction_SubTransaction_IDResult
	{

		/// <summary>
		/// Backing field for the ticket row's key. It is an int with no null state, so an instance
		/// built by hand reads 0 until a value is assigned, and that 0 cannot be told apart from a
		/// stored 0.
		/// </summary>
		private int _SubTransaction_ID;

		/// <summary>
		/// Parent purchase reference on the ticket side. Trans_ID further down is a separate column
		/// with its own storage, and nothing in this class checks that the two hold the same
		/// number.
		/// </summary>
		private int _Transaction_ID;

		/// <summary>
		/// Null is a real state here and stays distinct from 0. A row may carry this,
		/// TourSchedule_ID, both or neither, and the class enforces no combination.
		/// </summary>
		private System.Nullable<int> _CoachSchedule_ID;

		/// <summary>
		/// Null whenever the column is null; a non-null value is at most 50 characters as declared
		/// in the mapping.
		/// </summary>
		private string _Seat_Number;

		/// <summary>
		/// Holds at most four characters as read back. The set of allowed codes lives in the
		/// database, not here, and Status1 further down is a second column of the same width.
		/// </summary>
		private string _Status;

		/// <summary>
		/// Non-nullable DateTime, so an instance created by hand holds DateTime.MinValue (year 1)
		/// until filled, unlike Create_Date1, which starts as null.
		/// </summary>
		private System.DateTime _Create_Date;

		/// <summary>
		/// The mapping declares this column NOT NULL and CanBeNull=false, but the field itself is
		/// an ordinary string reference and is null on a fresh instance.
		/// </summary>
		private string _Create_User;

		private System.DateTime _Update_Date;

		private string _Update_User;

		/// <summary>
		/// Copy of a SQL Server rowversion, an eight-byte value the server changes on every update
		/// of its row. It is held as a Binary reference, so it is null until filled.
		/// </summary>
		private System.Data.Linq.Binary _Time_Stamp;

		/// <summary>
		/// Company reference on the ticket side; FromCompanyID near the end is a separate nullable
		/// column, and nothing here compares the two.
		/// </summary>
		private int _Company_ID;

		/// <summary>
		/// NRIC and Passport are independent 20-character columns; either, both or neither may be
		/// null, and nothing here requires one of them.
		/// </summary>
		private string _NRIC;

		private string _Passport;

		/// <summary>
		/// Money columns come back from SQL Server with at most four decimal places. TicketPrice
		/// and NewTicketPrice are kept side by side, and nothing in this class decides which one
		/// applies.
		/// </summary>
		private System.Nullable<decimal> _TicketPrice;

		private System.Nullable<decimal> _NewTicketPrice;

		/// <summary>
		/// Held as text, not as a Guid, so any comparison against it is a string comparison and
		/// depends on case and formatting matching exactly.
		/// </summary>
		private string _Schedule_GUID;

		/// <summary>
		/// Char(3) is fixed width, so SQL Server pads a shorter stored value with trailing spaces;
		/// for example, a two-letter value would read back with a space on the end.
		/// </summary>
		private string _Currency;

		/// <summary>
		/// Up to 150 characters. LastName and the later FirstName and LastName1 are separate
		/// columns, and nothing here joins or splits names.
		/// </summary>
		private string _Name;

		private string _Contact;

		/// <summary>
		/// A required integer code; the meaning of each value is defined outside this class, and a
		/// hand-made instance starts at 0.
		/// </summary>
		private int _SubTransaction_Type;

		private System.Nullable<int> _TourSchedule_ID;

		private System.Nullable<int> _Extension_Num;

		/// <summary>
		/// Declared NOT NULL, so the default 0 on a fresh instance looks the same as a stored 0.
		/// </summary>
		private int _Meal;

		/// <summary>
		/// Two-character column; longer text cannot come back from it.
		/// </summary>
		private string _Nationality;

		private string _Special;

		private System.Nullable<int> _Marked;

		/// <summary>
		/// The double underscore comes from prefixing the property name _50__Discount, which itself
		/// needs a leading underscore because a C# identifier cannot start with a digit.
		/// </summary>
		private System.Nullable<decimal> __50__Discount;

		/// <summary>
		/// The discount columns are separate nullable money values. In C# arithmetic a null operand
		/// makes the whole result null, so TicketPrice 30 minus a null Round_Trip_Discount gives
		/// null rather than 30, and callers must replace null with 0 before summing.
		/// </summary>
		private System.Nullable<decimal> _Round_Trip_Discount;

		private System.Nullable<decimal> _Early_Bird_Discount;

		private System.Nullable<decimal> _Volume_Discount;

		private System.Nullable<decimal> _One4One;

		/// <summary>
		/// Nullable reference; null and 0 stay distinct.
		/// </summary>
		private System.Nullable<int> _CloseSale_ID;

		/// <summary>
		/// Nullable bit, so it has three states. A test such as CSD == true treats null the same as
		/// false.
		/// </summary>
		private System.Nullable<bool> _CSD;

		/// <summary>
		/// Print flag from the ticket side; Tic_Print_Status1 further down is a different column of
		/// the same kind, and the two may disagree.
		/// </summary>
		private System.Nullable<bool> _Tic_Print_Status;

		/// <summary>
		/// NVarChar, so it holds Unicode text, unlike the VarChar user columns such as Create_User
		/// and Reprint_By.
		/// </summary>
		private string _Tic_Print_By;

		private string _Agent_ID;

		/// <summary>
		/// Optional reference to another ticket row; null when absent. No link to another instance
		/// is resolved here.
		/// </summary>
		private System.Nullable<int> _TicketRef_ID;

		private System.Nullable<decimal> _Discount_Code_Discount;

		private string _Salutation;

		/// <summary>
		/// Nullable money; a null here is not the same as a swap at price 0.
		/// </summary>
		private System.Nullable<decimal> _Last_Swap_Price;

		/// <summary>
		/// The reprint fields (by, amount, remark, date) are four independent columns. The class
		/// does not require them to be filled together, so any subset may be null.
		/// </summary>
		private string _Reprint_By;

		private System.Nullable<decimal> _Reprint_Amount;

		private string _Reprint_Remark;

		private System.Nullable<System.DateTime> _Reprint_Date;

		/// <summary>
		/// Cancel_Original_Amount, Cancel_Refund_Amount and Cancel_Remark are separate nullable
		/// columns. Nothing here computes the refund from the original, so their relation depends
		/// on what the database stores.
		/// </summary>
		private System.Nullable<decimal> _Cancel_Original_Amount;

		private System.Nullable<decimal> _Cancel_Refund_Amount;

		private string _Cancel_Remark;

		/// <summary>
		/// Ticket reference kept as text of up to 50 characters.
		/// </summary>
		private string _SubtranTicket;

		/// <summary>
		/// External_Ticket_ID and External_Transaction_ID are free text of up to 50 characters each
		/// and are not parsed or checked here.
		/// </summary>
		private string _External_Ticket_ID;

		private string _External_Transaction_ID;

		/// <summary>
		/// A full DateTime with a time part, unlike Passenger_DOB, which is mapped to the SQL Date
		/// type.
		/// </summary>
		private System.Nullable<System.DateTime> _Departure_Date;

		/// <summary>
		/// The From and To place and sub-place IDs are four independent nullable ints. A sub-place
		/// may be set without its place, or the reverse, because the class checks no pairing.
		/// </summary>
		private System.Nullable<int> _FromPlaceID;

		private System.Nullable<int> _FromSubPlaceID;

		private System.Nullable<int> _ToPlaceID;

		private System.Nullable<int> _ToSubPlaceID;

		/// <summary>
		/// RouteID and Master_Route_ID are both text of up to 50 characters, and the class keeps no
		/// link between them.
		/// </summary>
		private string _RouteID;

		private string _TripNo;

		/// <summary>
		/// Ticket-side redeem amount; RedeemCode_Amount1 further down holds the second column of
		/// the same name and is not reconciled with this one.
		/// </summary>
		private System.Nullable<decimal> _RedeemCode_Amount;

		/// <summary>
		/// SQL Date carries no time, so a value read back has its time at midnight.
		/// </summary>
		private System.Nullable<System.DateTime> _Passenger_DOB;

		/// <summary>
		/// Char(1) is mapped to a nullable char rather than a string, so the value is a single
		/// character or null, never an empty string.
		/// </summary>
		private System.Nullable<char> _Passenger_Gender;

		private System.Nullable<System.DateTime> _Passenger_Passport_Expiry_Date;

		private string _Passenger_Travel_Type;

		/// <summary>
		/// Required int; a hand-made instance holds 0.
		/// </summary>
		private int _Template_ID;

		private System.Nullable<int> _Availability;

		/// <summary>
		/// Up to 100 characters here, while LastName1 further down allows 150 Unicode characters.
		/// </summary>
		private string _LastName;

		private System.Nullable<decimal> _EClub;

		private System.Nullable<decimal> _Single_Trip_Discount;

		/// <summary>
		/// SubSubPlaceGroupId, ToSubSubPlaceId and the later From_SubSubPlace_ID and
		/// To_SubSubPlace_ID are four distinct columns. ToSubSubPlaceId and To_SubSubPlace_ID
		/// differ only in spelling, so the right one must be picked by name.
		/// </summary>
		private System.Nullable<int> _SubSubPlaceGroupId;

		private System.Nullable<int> _ToSubSubPlaceId;

		private string _Master_Route_ID;

		/// <summary>
		/// Pickup and drop-off each pair a text terminal code with a nullable sub-place ID, and
		/// either half may be missing on its own.
		/// </summary>
		private string _PickupTerminalCode;

		private System.Nullable<int> _PickupSubPlaceId;

		private string _DropOffTerminalCode;

		private System.Nullable<int> _DropOffSubPlaceId;

		/// <summary>
		/// Nullable DateTime; may be null even when Tic_Print_Status is true, since nothing here
		/// ties the two together.
		/// </summary>
		private System.Nullable<System.DateTime> _Tic_Print_Date;

		/// <summary>
		/// Up to 1000 characters, compared with 900 Unicode characters for Email further down.
		/// </summary>
		private string _ExtraEmail;

		/// <summary>
		/// IsVerified, VerifiedDate, VerifiedUser and VerifiedRemark are independent nullable
		/// columns, so a row can carry a date without a flag and the reverse.
		/// </summary>
		private System.Nullable<bool> _IsVerified;

		private System.Nullable<System.DateTime> _VerifiedDate;

		private string _VerifiedUser;

		private string _VerifiedRemark;

		private System.Nullable<int> _SpecialPaxInfoId;

		/// <summary>
		/// Nullable money taken as stored; nothing here multiplies it by a ticket count.
		/// </summary>
		private System.Nullable<decimal> _UnitAgentDiscount;

		private string _AttendanceStatus;

		/// <summary>
		/// Required int that starts at 0 on a hand-made instance; nothing here increments it.
		/// </summary>
		private int _PrintCount;

		private string _DiscountReason;

		/// <summary>
		/// Mapped to Bit NOT NULL, so it is a plain bool that defaults to false. The Larkin and
		/// PenangSentral collection flags further down are nullable instead.
		/// </summary>
		private bool _IsCollectedAtTBS;

		/// <summary>
		/// VarChar(1) mapped to string, not char, so unlike Passenger_Gender it can also be an
		/// empty string.
		/// </summary>
		private string _Seat_Type;

		private System.Nullable<decimal> _AgentSellingPrice;

		/// <summary>
		/// VarChar(MAX) has no practical length limit, so this value can be very long.
		/// </summary>
		private string _Address;

		private string _Note;

		/// <summary>
		/// Plain bool from a Bit NOT NULL column, so null is never a state here.
		/// </summary>
		private bool _IsCollectedAtGentingCTS;

		private System.Nullable<int> _From_SubSubPlace_ID;

		private System.Nullable<int> _To_SubSubPlace_ID;

		/// <summary>
		/// Nullable ints; the unit of the add-on is not stated in this class.
		/// </summary>
		private System.Nullable<int> _From_DepartureTime_Addon;

		private System.Nullable<int> _To_ArrivalTime_Addon;

		/// <summary>
		/// The four online and counter price differences are nullable money. A null here turns any
		/// C# sum that includes it into null.
		/// </summary>
		private System.Nullable<decimal> _From_OnlinePriceDiff;

		private System.Nullable<decimal> _To_OnlinePriceDiff;

		private System.Nullable<decimal> _From_CounterPriceDiff;

		private System.Nullable<decimal> _To_CounterPriceDiff;

		/// <summary>
		/// ExtraPriceSetting_ID, ExtraTicketPrice and ExtraCurrency are read as stored;
		/// ExtraCurrency is Char(3) and is padded like Currency.
		/// </summary>
		private System.Nullable<int> _ExtraPriceSetting_ID;

		private System.Nullable<decimal> _ExtraTicketPrice;

		private string _ExtraCurrency;

		private string _DeckID;

		/// <summary>
		/// Coupon_No, NameListRemark and InternalRemark are free text of up to 100 characters each.
		/// </summary>
		private string _Coupon_No;

		private string _NameListRemark;

		private string _InternalRemark;

		private string _LAR_Ticket_No;

		/// <summary>
		/// Nullable bit, unlike the TBS and Genting collection flags, so three states are possible
		/// here.
		/// </summary>
		private System.Nullable<bool> _IsCollectedAtLarkinCTS;

		/// <summary>
		/// Nullable money, separate from every price column; nothing here adds it to a total.
		/// </summary>
		private System.Nullable<decimal> _PortTax;

		/// <summary>
		/// AttendanceUpdateDate and AttendanceUpdateUser sit beside AttendanceStatus but are not
		/// required to change together.
		/// </summary>
		private System.Nullable<System.DateTime> _AttendanceUpdateDate;

		private string _AttendanceUpdateUser;

		/// <summary>
		/// Up to 20 characters.
		/// </summary>
		private string _TicketCode;

		private System.Nullable<bool> _IsCollectedAtPenangSentralCTS;

		/// <summary>
		/// Text reference of up to 50 characters, separate from LAR_Ticket_No and SubtranTicket.
		/// </summary>
		private string _BTW_Ticket_No;

		/// <summary>
		/// PickupAddress and DropoffAddress allow 200 characters each; note that Dropoff here and
		/// DropOff in the earlier members differ in case.
		/// </summary>
		private string _PickupAddress;

		private string _DropoffAddress;

		private System.Nullable<int> _DistributionGroup_ID;

		/// <summary>
		/// Ticket-side member reference; Member_ID1 further down holds the second column of that
		/// name.
		/// </summary>
		private System.Nullable<int> _Member_ID;

		/// <summary>
		/// Member_Discount and Member_Redemption are nullable money, and Member_Redemption_Points
		/// is a nullable int, so a points count may exist without a money value.
		/// </summary>
		private System.Nullable<decimal> _Member_Discount;

		private System.Nullable<decimal> _Member_Redemption;

		private System.Nullable<int> _Member_Redemption_Points;

		/// <summary>
		/// Money NOT NULL mapped to a plain decimal, so it defaults to 0 and never carries null,
		/// unlike the other money columns.
		/// </summary>
		private decimal _TrainSeatFeaturePriceAddOn;

		/// <summary>
		/// From here on the members largely repeat names already used above, and the repeats carry
		/// a trailing 1 (Member_ID1, Status1, Create_Date1 and so on); that suffix is the only way
		/// the two copies are told apart.
		/// </summary>
		private int _Trans_ID;

		private System.Nullable<System.DateTime> _Purchase_Datetime;

		private string _Payment_Type;

		private string _Payment_Mode;

		/// <summary>
		/// Second Member_ID column of the joined row; it is nullable like the first, and no check
		/// ties the two.
		/// </summary>
		private System.Nullable<int> _Member_ID1;

		/// <summary>
		/// Decimal(18,0) admits no fractional part, so values read back are whole numbers held in a
		/// decimal.
		/// </summary>
		private System.Nullable<decimal> _Num_Ticket;

		/// <summary>
		/// Nullable money; nothing in this class sums ticket prices to confirm it.
		/// </summary>
		private System.Nullable<decimal> _Total_Cost;

		private string _Invoice_Num;

		/// <summary>
		/// The Status1, Create_*1, Update_*1 and Time_Stamp1 members repeat the audit columns above
		/// for the second half of the row. Here the dates and users are nullable, while their first
		/// copies are declared NOT NULL.
		/// </summary>
		private string _Status1;

		private System.Nullable<System.DateTime> _Create_Date1;

		private string _Create_User1;

		private System.Nullable<System.DateTime> _Update_Date1;

		private string _Update_User1;

		private System.Data.Linq.Binary _Time_Stamp1;

		/// <summary>
		/// Field1 and Field2 are generic 50-character text columns whose use is not defined in this
		/// class.
		/// </summary>
		private string _Field1;

		private string _Field2;

		private string _Source;

		private string _Payment_Gateway;

		private string _Settlement_Currency;

		/// <summary>
		/// Up to 50 characters, while ticket_cart_guid further down is limited to 40; both are
		/// text, not Guid.
		/// </summary>
		private string _cartGUID;

		/// <summary>
		/// Pre_Branch_Invoice and Branch_Invoice are nullable ints, separate from the text
		/// Invoice_Num.
		/// </summary>
		private System.Nullable<int> _Pre_Branch_Invoice;

		private System.Nullable<int> _Branch_Invoice;

		private System.Nullable<bool> _Tic_Print_Status1;

		private string _MGWTransid;

		/// <summary>
		/// Nullable bit with three states, like the other nullable flags.
		/// </summary>
		private System.Nullable<bool> _Kiosk;

		private System.Nullable<int> _Discount_Code_ID;

		private string _RedeemCode_GUID;

		/// <summary>
		/// Second RedeemCode_Amount column; it may differ from the ticket-side one.
		/// </summary>
		private System.Nullable<decimal> _RedeemCode_Amount1;

		private string _ApprovalCode;

		private string _CreditCardNo;

		/// <summary>
		/// AgentPayableAmount and AgentCurrency are read as stored; AgentCurrency is Char(3) and is
		/// padded like Currency.
		/// </summary>
		private System.Nullable<decimal> _AgentPayableAmount;

		private string _AgentCurrency;

		/// <summary>
		/// User_LoginID and Peon_LoginID are declared NOT NULL with CanBeNull=false, yet as string
		/// fields they are null on an instance built by hand.
		/// </summary>
		private string _User_LoginID;

		/// <summary>
		/// Required int that starts at 0.
		/// </summary>
		private int _User_RunningNumber;

		private string _Peon_LoginID;

		/// <summary>
		/// Unicode text of up to 500 characters.
		/// </summary>
		private string _UrlReferrer;

		/// <summary>
		/// A single nullable money value, separate from all the itemised ticket-side discounts.
		/// </summary>
		private System.Nullable<decimal> _Discount;

		private string _ticket_cart_guid;

		private string _ExternalMemberId;

		private string _Abacus_Identifier;

		private string _Bank_Name;

		private string _Cheque_Number;

		private string _Payment_Remark;

		/// <summary>
		/// Stored as a nullable int, not a bool, so values other than 0 and 1 can come through
		/// unchanged.
		/// </summary>
		private System.Nullable<int> _isMemberCredit;

		private string _Admin_Remark;

		/// <summary>
		/// Nullable money; null and 0 are different states.
		/// </summary>
		private System.Nullable<decimal> _KTB_GST;

		/// <summary>
		/// Unicode text of up to 128 characters, read as stored.
		/// </summary>
		private string _AspNetUserId;

		/// <summary>
		/// Nullable int code; its values are defined outside this class.
		/// </summary>
		private System.Nullable<int> _BDB_Status;

		/// <summary>
		/// TBS_Queue_ID, GHR_Queue_ID, LAR_Queue_ID and BTW_Queue_ID are separate 50-character text
		/// columns, and any of them may be null.
		/// </summary>
		private string _TBS_Queue_ID;

		private string _OD_Number;

		/// <summary>
		/// Unicode text of up to 900 characters.
		/// </summary>
		private string _Email;

		/// <summary>
		/// FirstName and LastName1 allow 150 Unicode characters each and are kept apart from the
		/// ticket-side Name and LastName.
		/// </summary>
		private string _FirstName;

		private string _LastName1;

		/// <summary>
		/// Nullable, in contrast to the required Company_ID above.
		/// </summary>
		private System.Nullable<int> _FromCompanyID;

		private string _GHR_Queue_ID;

		/// <summary>
		/// ServerAddress, UserAgent and BrowserType hold request details as text; UserAgent is
		/// NVarChar(MAX) and has no practical length limit.
		/// </summary>
		private string _ServerAddress;

		private string _UserAgent;

		private string _BrowserType;

		private string _LAR_Queue_ID;

		private string _BTW_Queue_ID;

		/// <summary>
		/// Held as text of up to 50 characters, so any numeric use must parse it first.
		/// </summary>
		private string _TransactionCount;

		/// <summary>
		/// WarrantCompany and WarrantNumber are independent 50-character text columns.
		/// </summary>
		private string _WarrantCompany;

		private string _WarrantNumber;

		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create each result row before
		/// writing the mapped fields. It sets nothing, so every member holds its type's default
		/// until filled.
		/// </summary>
		public usp_Select_SubTransaction_SubTransaction_IDResult()
		{
		}

		/// <summary>
		/// Storage names the private field, so LINQ to SQL assigns _SubTransaction_ID directly
		/// while reading results and never runs this setter. DbType is the SQL type as declared and
		/// is not checked against values set from C#.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTransaction_ID", DbType="Int NOT NULL")]
		public int SubTransaction_ID
		{
			// Returns the stored field unchanged, with no conversion or fallback.
			get
			{
				return this._SubTransaction_ID;
			}
			// Runs only when other code assigns the property; materialization writes the field
			// directly through Storage.
			set
			{
				// The setter raises no event and records no change, so when the value is equal the
				// only effect is that the field is left as it is.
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
		/// Mapped Int without NOT NULL, which is why the member is Nullable&lt;int&gt; rather than
		/// int.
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
				// This uses C#'s lifted comparison. If the stored value is null and value is 5,
				// null != 5 is true, so 5 is stored. If both are null, the result is false and
				// nothing is written, so setting null over a value always clears it.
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
				// String != compares contents ordinally and is case-sensitive. "A1" against "a1"
				// counts as different and is stored, while two separate string objects with the
				// same text count as equal.
				if ((this._Seat_Number != value))
				{
					this._Seat_Number = value;
				}
			}
		}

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
		/// CanBeNull=false marks the column as non-nullable in the mapping, but assigning null from
		/// C# through this setter is not blocked.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Stamp", DbType="rowversion")]
		public System.Data.Linq.Binary Time_Stamp
		{
			get
			{
				return this._Time_Stamp;
			}
			set
			{
				// Compared with Binary's own inequality operator rather than by raw reference.
				if ((this._Time_Stamp != value))
				{
					this._Time_Stamp = value;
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
		/// Money maps to decimal. Values set from C# may carry more than four decimal places, but
		/// nothing here rounds them.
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
		/// Length 3 is declared here but not enforced by the setter, so longer text can be assigned
		/// in memory.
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
		/// Name is given because the real column is 50%_Discount. The percent sign means the name
		/// needs brackets in SQL, and it cannot serve as a C# identifier.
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
		/// Date maps to DateTime, so the type allows a time part in memory even though the column
		/// stores none.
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
		/// A Char(1) column becomes Nullable&lt;char&gt;. A null column gives null, never a default
		/// char.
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
				// Lifted comparison on char?: a stored 'M' against value null is different, so
				// null is stored.
				if ((this._Passenger_Gender != value))
				{
					this._Passenger_Gender = value;
				}
			}
		}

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
		/// Bit NOT NULL becomes a plain bool. If the procedure ever returned null here, the bool
		/// could not hold it.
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
		/// VarChar(1) is kept as string, so "" and null are both possible values, unlike the char?
		/// mapping used for Passenger_Gender.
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
		/// VarChar(MAX) is the non-Unicode large-text type; characters outside the column's code
		/// page may not survive storage.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraPriceSetting_ID", DbType="Int")]
		public System.Nullable<int> ExtraPriceSetting_ID
		{
			get
			{
				return this._ExtraPriceSetting_ID;
			}
			set
			{
				if ((this._ExtraPriceSetting_ID != value))
				{
					this._ExtraPriceSetting_ID = value;
				}
			}
		}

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
		/// Nullable bit, unlike the two collection flags mapped to plain bool above, so code
		/// reading both kinds must handle null only here.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCollectedAtPenangSentralCTS", DbType="Bit")]
		public System.Nullable<bool> IsCollectedAtPenangSentralCTS
		{
			get
			{
				return this._IsCollectedAtPenangSentralCTS;
			}
			set
			{
				if ((this._IsCollectedAtPenangSentralCTS != value))
				{
					this._IsCollectedAtPenangSentralCTS = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTW_Ticket_No", DbType="VarChar(50)")]
		public string BTW_Ticket_No
		{
			get
			{
				return this._BTW_Ticket_No;
			}
			set
			{
				if ((this._BTW_Ticket_No != value))
				{
					this._BTW_Ticket_No = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PickupAddress", DbType="VarChar(200)")]
		public string PickupAddress
		{
			get
			{
				return this._PickupAddress;
			}
			set
			{
				if ((this._PickupAddress != value))
				{
					this._PickupAddress = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropoffAddress", DbType="VarChar(200)")]
		public string DropoffAddress
		{
			get
			{
				return this._DropoffAddress;
			}
			set
			{
				if ((this._DropoffAddress != value))
				{
					this._DropoffAddress = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistributionGroup_ID", DbType="Int")]
		public System.Nullable<int> DistributionGroup_ID
		{
			get
			{
				return this._DistributionGroup_ID;
			}
			set
			{
				if ((this._DistributionGroup_ID != value))
				{
					this._DistributionGroup_ID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Member_ID", DbType="Int")]
		public System.Nullable<int> Member_ID
		{
			get
			{
				return this._Member_ID;
			}
			set
			{
				if ((this._Member_ID != value))
				{
					this._Member_ID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Member_Discount", DbType="Money")]
		public System.Nullable<decimal> Member_Discount
		{
			get
			{
				return this._Member_Discount;
			}
			set
			{
				if ((this._Member_Discount != value))
				{
					this._Member_Discount = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Member_Redemption", DbType="Money")]
		public System.Nullable<decimal> Member_Redemption
		{
			get
			{
				return this._Member_Redemption;
			}
			set
			{
				if ((this._Member_Redemption != value))
				{
					this._Member_Redemption = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Member_Redemption_Points", DbType="Int")]
		public System.Nullable<int> Member_Redemption_Points
		{
			get
			{
				return this._Member_Redemption_Points;
			}
			set
			{
				if ((this._Member_Redemption_Points != value))
				{
					this._Member_Redemption_Points = value;
				}
			}
		}

		/// <summary>
		/// Money NOT NULL maps to a plain decimal, so this setter compares without null handling
		/// and the value never becomes null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrainSeatFeaturePriceAddOn", DbType="Money NOT NULL")]
		public decimal TrainSeatFeaturePriceAddOn
		{
			get
			{
				return this._TrainSeatFeaturePriceAddOn;
			}
			set
			{
				if ((this._TrainSeatFeaturePriceAddOn != value))
				{
					this._TrainSeatFeaturePriceAddOn = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Trans_ID", DbType="Int NOT NULL")]
		public int Trans_ID
		{
			get
			{
				return this._Trans_ID;
			}
			set
			{
				if ((this._Trans_ID != value))
				{
					this._Trans_ID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Purchase_Datetime", DbType="DateTime")]
		public System.Nullable<System.DateTime> Purchase_Datetime
		{
			get
			{
				return this._Purchase_Datetime;
			}
			set
			{
				if ((this._Purchase_Datetime != value))
				{
					this._Purchase_Datetime = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Member_ID1", DbType="Int")]
		public System.Nullable<int> Member_ID1
		{
			get
			{
				return this._Member_ID1;
			}
			set
			{
				if ((this._Member_ID1 != value))
				{
					this._Member_ID1 = value;
				}
			}
		}

		/// <summary>
		/// Decimal(18,0) maps to decimal. A fractional value set from C# stays fractional in memory
		/// because the setter does not round.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Num_Ticket", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> Num_Ticket
		{
			get
			{
				return this._Num_Ticket;
			}
			set
			{
				if ((this._Num_Ticket != value))
				{
					this._Num_Ticket = value;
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

		/// <summary>
		/// Same width as Status; the two are filled from different columns of the joined row and
		/// can differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status1", DbType="VarChar(4)")]
		public string Status1
		{
			get
			{
				return this._Status1;
			}
			set
			{
				if ((this._Status1 != value))
				{
					this._Status1 = value;
				}
			}
		}

		/// <summary>
		/// The second-half create date is nullable, whereas Create_Date is mapped DateTime NOT
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_Date1", DbType="DateTime")]
		public System.Nullable<System.DateTime> Create_Date1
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_User1", DbType="VarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Update_Date1", DbType="DateTime")]
		public System.Nullable<System.DateTime> Update_Date1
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Update_User1", DbType="VarChar(50)")]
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
		/// Second rowversion in the row; it changes independently of Time_Stamp because each
		/// belongs to its own source row.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Source", DbType="VarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Payment_Gateway", DbType="VarChar(20)")]
		public string Payment_Gateway
		{
			get
			{
				return this._Payment_Gateway;
			}
			set
			{
				if ((this._Payment_Gateway != value))
				{
					this._Payment_Gateway = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cartGUID", DbType="VarChar(50)")]
		public string cartGUID
		{
			get
			{
				return this._cartGUID;
			}
			set
			{
				if ((this._cartGUID != value))
				{
					this._cartGUID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pre_Branch_Invoice", DbType="Int")]
		public System.Nullable<int> Pre_Branch_Invoice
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

		/// <summary>
		/// Same kind of flag as Tic_Print_Status but a separate column, so it must be read by its
		/// own name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tic_Print_Status1", DbType="Bit")]
		public System.Nullable<bool> Tic_Print_Status1
		{
			get
			{
				return this._Tic_Print_Status1;
			}
			set
			{
				if ((this._Tic_Print_Status1 != value))
				{
					this._Tic_Print_Status1 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MGWTransid", DbType="VarChar(50)")]
		public string MGWTransid
		{
			get
			{
				return this._MGWTransid;
			}
			set
			{
				if ((this._MGWTransid != value))
				{
					this._MGWTransid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kiosk", DbType="Bit")]
		public System.Nullable<bool> Kiosk
		{
			get
			{
				return this._Kiosk;
			}
			set
			{
				if ((this._Kiosk != value))
				{
					this._Kiosk = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount_Code_ID", DbType="Int")]
		public System.Nullable<int> Discount_Code_ID
		{
			get
			{
				return this._Discount_Code_ID;
			}
			set
			{
				if ((this._Discount_Code_ID != value))
				{
					this._Discount_Code_ID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedeemCode_GUID", DbType="VarChar(50)")]
		public string RedeemCode_GUID
		{
			get
			{
				return this._RedeemCode_GUID;
			}
			set
			{
				if ((this._RedeemCode_GUID != value))
				{
					this._RedeemCode_GUID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedeemCode_Amount1", DbType="Money")]
		public System.Nullable<decimal> RedeemCode_Amount1
		{
			get
			{
				return this._RedeemCode_Amount1;
			}
			set
			{
				if ((this._RedeemCode_Amount1 != value))
				{
					this._RedeemCode_Amount1 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalCode", DbType="VarChar(20)")]
		public string ApprovalCode
		{
			get
			{
				return this._ApprovalCode;
			}
			set
			{
				if ((this._ApprovalCode != value))
				{
					this._ApprovalCode = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditCardNo", DbType="VarChar(20)")]
		public string CreditCardNo
		{
			get
			{
				return this._CreditCardNo;
			}
			set
			{
				if ((this._CreditCardNo != value))
				{
					this._CreditCardNo = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentPayableAmount", DbType="Money")]
		public System.Nullable<decimal> AgentPayableAmount
		{
			get
			{
				return this._AgentPayableAmount;
			}
			set
			{
				if ((this._AgentPayableAmount != value))
				{
					this._AgentPayableAmount = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentCurrency", DbType="Char(3)")]
		public string AgentCurrency
		{
			get
			{
				return this._AgentCurrency;
			}
			set
			{
				if ((this._AgentCurrency != value))
				{
					this._AgentCurrency = value;
				}
			}
		}

		/// <summary>
		/// NOT NULL with CanBeNull=false, the same as Peon_LoginID below; both are plain strings in
		/// C#.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_LoginID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string User_LoginID
		{
			get
			{
				return this._User_LoginID;
			}
			set
			{
				if ((this._User_LoginID != value))
				{
					this._User_LoginID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_RunningNumber", DbType="Int NOT NULL")]
		public int User_RunningNumber
		{
			get
			{
				return this._User_RunningNumber;
			}
			set
			{
				if ((this._User_RunningNumber != value))
				{
					this._User_RunningNumber = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Peon_LoginID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Peon_LoginID
		{
			get
			{
				return this._Peon_LoginID;
			}
			set
			{
				if ((this._Peon_LoginID != value))
				{
					this._Peon_LoginID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UrlReferrer", DbType="NVarChar(500)")]
		public string UrlReferrer
		{
			get
			{
				return this._UrlReferrer;
			}
			set
			{
				if ((this._UrlReferrer != value))
				{
					this._UrlReferrer = value;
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

		/// <summary>
		/// VarChar(40) is narrower than cartGUID's VarChar(50), and both are mapped as text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ticket_cart_guid", DbType="VarChar(40)")]
		public string ticket_cart_guid
		{
			get
			{
				return this._ticket_cart_guid;
			}
			set
			{
				if ((this._ticket_cart_guid != value))
				{
					this._ticket_cart_guid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalMemberId", DbType="VarChar(20)")]
		public string ExternalMemberId
		{
			get
			{
				return this._ExternalMemberId;
			}
			set
			{
				if ((this._ExternalMemberId != value))
				{
					this._ExternalMemberId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Abacus_Identifier", DbType="VarChar(250)")]
		public string Abacus_Identifier
		{
			get
			{
				return this._Abacus_Identifier;
			}
			set
			{
				if ((this._Abacus_Identifier != value))
				{
					this._Abacus_Identifier = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bank_Name", DbType="NVarChar(50)")]
		public string Bank_Name
		{
			get
			{
				return this._Bank_Name;
			}
			set
			{
				if ((this._Bank_Name != value))
				{
					this._Bank_Name = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cheque_Number", DbType="VarChar(50)")]
		public string Cheque_Number
		{
			get
			{
				return this._Cheque_Number;
			}
			set
			{
				if ((this._Cheque_Number != value))
				{
					this._Cheque_Number = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Payment_Remark", DbType="NVarChar(150)")]
		public string Payment_Remark
		{
			get
			{
				return this._Payment_Remark;
			}
			set
			{
				if ((this._Payment_Remark != value))
				{
					this._Payment_Remark = value;
				}
			}
		}

		/// <summary>
		/// Int, not Bit, so the member is an int? flag rather than a bool?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isMemberCredit", DbType="Int")]
		public System.Nullable<int> isMemberCredit
		{
			get
			{
				return this._isMemberCredit;
			}
			set
			{
				if ((this._isMemberCredit != value))
				{
					this._isMemberCredit = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Admin_Remark", DbType="NVarChar(255)")]
		public string Admin_Remark
		{
			get
			{
				return this._Admin_Remark;
			}
			set
			{
				if ((this._Admin_Remark != value))
				{
					this._Admin_Remark = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KTB_GST", DbType="Money")]
		public System.Nullable<decimal> KTB_GST
		{
			get
			{
				return this._KTB_GST;
			}
			set
			{
				if ((this._KTB_GST != value))
				{
					this._KTB_GST = value;
				}
			}
		}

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BDB_Status", DbType="Int")]
		public System.Nullable<int> BDB_Status
		{
			get
			{
				return this._BDB_Status;
			}
			set
			{
				if ((this._BDB_Status != value))
				{
					this._BDB_Status = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TBS_Queue_ID", DbType="VarChar(50)")]
		public string TBS_Queue_ID
		{
			get
			{
				return this._TBS_Queue_ID;
			}
			set
			{
				if ((this._TBS_Queue_ID != value))
				{
					this._TBS_Queue_ID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OD_Number", DbType="VarChar(50)")]
		public string OD_Number
		{
			get
			{
				return this._OD_Number;
			}
			set
			{
				if ((this._OD_Number != value))
				{
					this._OD_Number = value;
				}
			}
		}

		/// <summary>
		/// NVarChar keeps Unicode addresses, unlike the VarChar ExtraEmail column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(900)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName1", DbType="NVarChar(150)")]
		public string LastName1
		{
			get
			{
				return this._LastName1;
			}
			set
			{
				if ((this._LastName1 != value))
				{
					this._LastName1 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromCompanyID", DbType="Int")]
		public System.Nullable<int> FromCompanyID
		{
			get
			{
				return this._FromCompanyID;
			}
			set
			{
				if ((this._FromCompanyID != value))
				{
					this._FromCompanyID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GHR_Queue_ID", DbType="VarChar(50)")]
		public string GHR_Queue_ID
		{
			get
			{
				return this._GHR_Queue_ID;
			}
			set
			{
				if ((this._GHR_Queue_ID != value))
				{
					this._GHR_Queue_ID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerAddress", DbType="NVarChar(100)")]
		public string ServerAddress
		{
			get
			{
				return this._ServerAddress;
			}
			set
			{
				if ((this._ServerAddress != value))
				{
					this._ServerAddress = value;
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) maps to an unbounded string, so the value is only as long as what was
		/// stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAgent", DbType="NVarChar(MAX)")]
		public string UserAgent
		{
			get
			{
				return this._UserAgent;
			}
			set
			{
				if ((this._UserAgent != value))
				{
					this._UserAgent = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BrowserType", DbType="NVarChar(30)")]
		public string BrowserType
		{
			get
			{
				return this._BrowserType;
			}
			set
			{
				if ((this._BrowserType != value))
				{
					this._BrowserType = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LAR_Queue_ID", DbType="VarChar(50)")]
		public string LAR_Queue_ID
		{
			get
			{
				return this._LAR_Queue_ID;
			}
			set
			{
				if ((this._LAR_Queue_ID != value))
				{
					this._LAR_Queue_ID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTW_Queue_ID", DbType="VarChar(50)")]
		public string BTW_Queue_ID
		{
			get
			{
				return this._BTW_Queue_ID;
			}
			set
			{
				if ((this._BTW_Queue_ID != value))
				{
					this._BTW_Queue_ID = value;
				}
			}
		}

		/// <summary>
		/// Declared VarChar(50), so the member is a string and is null when the column is null.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarrantCompany", DbType="VarChar(50)")]
		public string WarrantCompany
		{
			get
			{
				return this._WarrantCompany;
			}
			set
			{
				if ((this._WarrantCompany != value))
				{
					this._WarrantCompany = value;
				}
			}
		}

		/// <summary>
		/// Last mapped column. Its setter follows the same compare-then-store rule as every
		/// property above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarrantNumber", DbType="VarChar(50)")]
		public string WarrantNumber
		{
			get
			{
				return this._WarrantNumber;
			}
			set
			{
				if ((this._WarrantNumber != value))
				{
					this._WarrantNumber = value;
				}
			}
		}
	}
}
