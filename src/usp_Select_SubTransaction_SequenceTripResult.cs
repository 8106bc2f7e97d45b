/*
 * Holds one row of a ticket query result as a plain object, with one private field and one public
 * property for each result column. Each property's ColumnAttribute names the column's SQL type
 * and, through Storage, the backing field. When LINQ to SQL reads a result set, it creates each
 * object with the parameterless constructor and writes the named fields directly rather than
 * calling the setters. Callers then read the values through the properties. The setters only copy
 * a value that differs and raise no notification, so no other member sees a change. No property
 * depends on another, so they can be read or set in any order.
 */
namespace fenroVel {
    
    /// <summary>
    /// Maps only columns, with no table, key or association attributes, so each instance is a
    /// standalone record and nothing in this class sends a change back to the database. The column
    /// type decides the CLR type throughout. A NOT NULL int, datetime, bit or money column becomes
    /// a plain value type, while a nullable one becomes Nullable&lt;T&gt;. Every character column
    /// becomes string, which may hold null unless CanBeNull=false is set.
    /// </summary>
    public class usp_Select_SubTransaction_SequenceTripResult {
        
        /// <summary>
        /// Backs an Int NOT NULL column, so it is a plain int. On an instance that was never filled
        /// it reads 0, which a caller cannot tell apart from a stored zero.
        /// </summary>
        private int _SubTransaction_ID;
        
        /// <summary>
        /// Also Int NOT NULL. Nothing in this class makes it unique, so several rows of one result
        /// may carry the same value.
        /// </summary>
        private int _Transaction_ID;
        
        /// <summary>
        /// Nullable because its column allows NULL. HasValue false means the row held NULL, unlike
        /// the plain int ids above, whose empty state is 0.
        /// </summary>
        private System.Nullable<int> _CoachSchedule_ID;
        
        /// <summary>
        /// No string field here is length-checked. The 50-character limit exists only in the
        /// column's DbType, so a longer value set in code stays in the object unchanged.
        /// </summary>
        private string _Seat_Number;
        
        /// <summary>
        /// VarChar(4) caps the column at four characters. The setter's != compares strings
        /// ordinally, so "ab" and "AB" count as different and the second one is stored.
        /// </summary>
        private string _Status;
        
        /// <summary>
        /// Plain DateTime from a datetime NOT NULL column. SQL datetime stores time in steps of
        /// about three milliseconds, so two close timestamps may arrive equal, and an unfilled
        /// instance holds DateTime.MinValue.
        /// </summary>
        private System.DateTime _Create_Date;
        
        private string _Create_User;
        
        /// <summary>
        /// Filled independently of _Create_Date. No code here checks that the update time is not
        /// earlier than the creation time.
        /// </summary>
        private System.DateTime _Update_Date;
        
        private string _Update_User;
        
        /// <summary>
        /// Holds a rowversion column, which SQL Server sets to a new eight-byte value each time the
        /// row changes. As a Binary reference it is null until a row fills it.
        /// </summary>
        private System.Data.Linq.Binary _Time_Stamp;
        
        /// <summary>
        /// Int NOT NULL like the other required ids, so a missing company would show as 0 rather
        /// than null.
        /// </summary>
        private int _Company_ID;
        
        /// <summary>
        /// NRIC and Passport are both nullable VarChar(20). No code here requires either one, so a
        /// row may carry one, both or neither.
        /// </summary>
        private string _NRIC;
        
        private string _Passport;
        
        /// <summary>
        /// Money columns map to decimal?. SQL money keeps four decimal places, so a price of 35.5
        /// arrives as 35.5000, which still equals 35.5 under decimal comparison.
        /// </summary>
        private System.Nullable<decimal> _TicketPrice;
        
        /// <summary>
        /// Held separately from _TicketPrice. The class never derives one from the other, so the
        /// two may differ or either may be null.
        /// </summary>
        private System.Nullable<decimal> _NewTicketPrice;
        
        /// <summary>
        /// Kept as text rather than System.Guid, so its value is whatever the column holds and is
        /// compared as an ordinal, case-sensitive string.
        /// </summary>
        private string _Schedule_GUID;
        
        /// <summary>
        /// Char(3) is fixed-length, so SQL Server pads a shorter stored value with trailing spaces.
        /// A two-letter value arrives with a space and no longer equals the unpadded text.
        /// </summary>
        private string _Currency;
        
        /// <summary>
        /// VarChar(150). Name and the separate _LastName field are filled from two columns, and
        /// nothing here joins or splits them.
        /// </summary>
        private string _Name;
        
        private string _Contact;
        
        /// <summary>
        /// Int NOT NULL with no named constants in this class, so the number passes through exactly
        /// as stored.
        /// </summary>
        private int _SubTransaction_Type;
        
        /// <summary>
        /// Independent of _CoachSchedule_ID. Both schedule ids may be null, or both set, in the
        /// same row, because no either-or rule is enforced here.
        /// </summary>
        private System.Nullable<int> _TourSchedule_ID;
        
        private System.Nullable<int> _Extension_Num;
        
        /// <summary>
        /// Int NOT NULL rather than bit, so it can hold any integer and not only 0 or 1.
        /// </summary>
        private int _Meal;
        
        /// <summary>
        /// VarChar(2), unlike the Char(3) currency fields, so a value shorter than two characters
        /// comes back without padding.
        /// </summary>
        private string _Nationality;
        
        private string _Special;
        
        /// <summary>
        /// Nullable int, so null and 0 are distinct values and a check must test HasValue before
        /// reading Value.
        /// </summary>
        private System.Nullable<int> _Marked;
        
        /// <summary>
        /// The field carries a double underscore because its property is itself named
        /// _50__Discount. Both names stand in for a SQL column name that is not a valid C#
        /// identifier.
        /// </summary>
        private System.Nullable<decimal> __50__Discount;
        
        /// <summary>
        /// Each discount is its own nullable money value, and the class combines none of them.
        /// Adding them with + follows lifted arithmetic: 5.0000 plus a null discount gives null,
        /// not 5.0000, so totals need GetValueOrDefault().
        /// </summary>
        private System.Nullable<decimal> _Round_Trip_Discount;
        
        private System.Nullable<decimal> _Early_Bird_Discount;
        
        private System.Nullable<decimal> _Volume_Discount;
        
        private System.Nullable<decimal> _One4One;
        
        /// <summary>
        /// Nullable int. A row that is not linked carries null here rather than 0.
        /// </summary>
        private System.Nullable<int> _CloseSale_ID;
        
        /// <summary>
        /// Nullable bit, so it has three states. A test such as CSD == true treats both null and
        /// false as not set, while CSD != false counts null as set.
        /// </summary>
        private System.Nullable<bool> _CSD;
        
        private System.Nullable<bool> _Tic_Print_Status;
        
        /// <summary>
        /// NVarChar, so it holds Unicode text, unlike the VarChar user columns such as _Create_User
        /// and _Reprint_By. Comparing values across the two kinds is still an ordinary .NET string
        /// comparison.
        /// </summary>
        private string _Tic_Print_By;
        
        private string _Agent_ID;
        
        private System.Nullable<int> _TicketRef_ID;
        
        /// <summary>
        /// Another standalone money discount. As with the others, a null here means the column was
        /// NULL and is not the same as 0.0000.
        /// </summary>
        private System.Nullable<decimal> _Discount_Code_Discount;
        
        /// <summary>
        /// VarChar(10). Values are passed through exactly as stored.
        /// </summary>
        private string _Salutation;
        
        private System.Nullable<decimal> _Last_Swap_Price;
        
        private string _Reprint_By;
        
        private System.Nullable<decimal> _Reprint_Amount;
        
        private string _Reprint_Remark;
        
        /// <summary>
        /// Nullable datetime. Nothing ties it to _Reprint_By or _Reprint_Amount, so any subset of
        /// the reprint fields may be filled.
        /// </summary>
        private System.Nullable<System.DateTime> _Reprint_Date;
        
        /// <summary>
        /// The original and refund amounts are separate nullable money values, and no difference is
        /// computed. Subtracting them directly gives null when either is null: 50.0000 minus null
        /// is null, not 50.0000.
        /// </summary>
        private System.Nullable<decimal> _Cancel_Original_Amount;
        
        private System.Nullable<decimal> _Cancel_Refund_Amount;
        
        private string _Cancel_Remark;
        
        private string _SubtranTicket;
        
        /// <summary>
        /// External ticket and transaction ids are free text of up to 50 characters and are never
        /// parsed here.
        /// </summary>
        private string _External_Ticket_ID;
        
        private string _External_Transaction_ID;
        
        /// <summary>
        /// Mapped as DateTime rather than Date, so it keeps a time of day, unlike _Passenger_DOB.
        /// </summary>
        private System.Nullable<System.DateTime> _Departure_Date;
        
        /// <summary>
        /// The from and to place and sub-place ids are each nullable on their own. A sub-place id
        /// may be present while its place id is null, and nothing here checks that they agree.
        /// </summary>
        private System.Nullable<int> _FromPlaceID;
        
        private System.Nullable<int> _FromSubPlaceID;
        
        private System.Nullable<int> _ToPlaceID;
        
        private System.Nullable<int> _ToSubPlaceID;
        
        /// <summary>
        /// Route and trip identifiers are strings, not numbers, so "07" and "7" are different
        /// values.
        /// </summary>
        private string _RouteID;
        
        private string _TripNo;
        
        /// <summary>
        /// Nullable money like the discounts, with the same null-versus-zero rule.
        /// </summary>
        private System.Nullable<decimal> _RedeemCode_Amount;
        
        /// <summary>
        /// Maps a SQL date column. The DateTime it yields always has a time of midnight.
        /// </summary>
        private System.Nullable<System.DateTime> _Passenger_DOB;
        
        /// <summary>
        /// Maps Char(1) to char?, so the value is a single character or null, never a string.
        /// </summary>
        private System.Nullable<char> _Passenger_Gender;
        
        /// <summary>
        /// Also a date column, so its time part is always midnight. Comparing it with DateTime.Now
        /// therefore compares against the start of that day.
        /// </summary>
        private System.Nullable<System.DateTime> _Passenger_Passport_Expiry_Date;
        
        private string _Passenger_Travel_Type;
        
        /// <summary>
        /// Int NOT NULL. An unfilled instance reads 0.
        /// </summary>
        private int _Template_ID;
        
        /// <summary>
        /// Nullable int, so a null and a 0 are different results.
        /// </summary>
        private System.Nullable<int> _Availability;
        
        private string _LastName;
        
        /// <summary>
        /// Nullable money, kept apart from the other discount and price fields.
        /// </summary>
        private System.Nullable<decimal> _EClub;
        
        private System.Nullable<decimal> _Single_Trip_Discount;
        
        /// <summary>
        /// Nullable int group id. Nothing here ties it to the individual sub-sub-place ids.
        /// </summary>
        private System.Nullable<int> _SubSubPlaceGroupId;
        
        /// <summary>
        /// ToSubSubPlaceId here and _To_SubSubPlace_ID further down back two separate columns with
        /// nearly the same name. They are filled independently and may hold different values.
        /// </summary>
        private System.Nullable<int> _ToSubSubPlaceId;
        
        private string _Master_Route_ID;
        
        /// <summary>
        /// Terminal codes are strings, while the matching sub-place ids are nullable ints. A row
        /// may carry either, both or neither for pickup and for drop-off.
        /// </summary>
        private string _PickupTerminalCode;
        
        private System.Nullable<int> _PickupSubPlaceId;
        
        private string _DropOffTerminalCode;
        
        private System.Nullable<int> _DropOffSubPlaceId;
        
        /// <summary>
        /// Nothing ties it to _Tic_Print_Status, so a row may have a print date while that status
        /// is null or false.
        /// </summary>
        private System.Nullable<System.DateTime> _Tic_Print_Date;
        
        /// <summary>
        /// A single VarChar(1000) string. The class does not split or validate its content.
        /// </summary>
        private string _ExtraEmail;
        
        /// <summary>
        /// Nullable bit. The verified date, user and remark fields that follow are filled on their
        /// own, whatever this flag holds.
        /// </summary>
        private System.Nullable<bool> _IsVerified;
        
        private System.Nullable<System.DateTime> _VerifiedDate;
        
        private string _VerifiedUser;
        
        private string _VerifiedRemark;
        
        private System.Nullable<int> _SpecialPaxInfoId;
        
        /// <summary>
        /// Nullable money. No agent price is derived from it here.
        /// </summary>
        private System.Nullable<decimal> _UnitAgentDiscount;
        
        private string _AttendanceStatus;
        
        /// <summary>
        /// Int NOT NULL, so unlike most counters it is never null, and an unfilled instance reads
        /// 0.
        /// </summary>
        private int _PrintCount;
        
        private string _DiscountReason;
        
        /// <summary>
        /// Bit NOT NULL, so it is a plain bool that reads false when unfilled. Some later
        /// IsCollectedAt fields are nullable and so have a third, null state.
        /// </summary>
        private bool _IsCollectedAtTBS;
        
        /// <summary>
        /// VarChar(1) mapped to string, unlike _Passenger_Gender's Char(1) mapped to char?. A
        /// caller therefore compares this one with string literals.
        /// </summary>
        private string _Seat_Type;
        
        /// <summary>
        /// Nullable money, independent of _TicketPrice and _NewTicketPrice.
        /// </summary>
        private System.Nullable<decimal> _AgentSellingPrice;
        
        /// <summary>
        /// VarChar(MAX), the only unbounded text column in this row.
        /// </summary>
        private string _Address;
        
        private string _Note;
        
        /// <summary>
        /// Bit NOT NULL like _IsCollectedAtTBS, so it is a plain bool with false as its unfilled
        /// value.
        /// </summary>
        private bool _IsCollectedAtGentingCTS;
        
        /// <summary>
        /// Nullable from and to sub-sub-place ids, separate from _ToSubSubPlaceId above.
        /// </summary>
        private System.Nullable<int> _From_SubSubPlace_ID;
        
        private System.Nullable<int> _To_SubSubPlace_ID;
        
        /// <summary>
        /// Nullable int add-ons whose unit is not fixed by this class. Null and 0 remain distinct.
        /// </summary>
        private System.Nullable<int> _From_DepartureTime_Addon;
        
        private System.Nullable<int> _To_ArrivalTime_Addon;
        
        /// <summary>
        /// Four nullable money differences for the from and to sides. The class applies none of
        /// them to a price.
        /// </summary>
        private System.Nullable<decimal> _From_OnlinePriceDiff;
        
        private System.Nullable<decimal> _To_OnlinePriceDiff;
        
        private System.Nullable<decimal> _From_CounterPriceDiff;
        
        private System.Nullable<decimal> _To_CounterPriceDiff;
        
        /// <summary>
        /// The extra price setting id, extra price and extra currency are filled independently. An
        /// extra price may arrive with a null currency.
        /// </summary>
        private System.Nullable<int> _ExtraPriceSetting_ID;
        
        private System.Nullable<decimal> _ExtraTicketPrice;
        
        /// <summary>
        /// Char(3) like _Currency, so shorter stored values come back padded with trailing spaces.
        /// </summary>
        private string _ExtraCurrency;
        
        /// <summary>
        /// Deck ids are strings of up to 50 characters.
        /// </summary>
        private string _DeckID;
        
        /// <summary>
        /// VarChar(100). The value is stored as text and never parsed here.
        /// </summary>
        private string _Coupon_No;
        
        /// <summary>
        /// The name-list and internal remarks are two separate VarChar(100) columns, and nothing
        /// here merges them.
        /// </summary>
        private string _NameListRemark;
        
        private string _InternalRemark;
        
        /// <summary>
        /// One of several ticket-number strings for different places. Each is separate and may be
        /// null.
        /// </summary>
        private string _LAR_Ticket_No;
        
        /// <summary>
        /// Nullable bit, unlike the NOT NULL collection flags earlier, so null, false and true are
        /// three different states.
        /// </summary>
        private System.Nullable<bool> _IsCollectedAtLarkinCTS;
        
        /// <summary>
        /// Nullable money, not added to any price by this class.
        /// </summary>
        private System.Nullable<decimal> _PortTax;
        
        /// <summary>
        /// Attendance update time and user are filled independently of _AttendanceStatus.
        /// </summary>
        private System.Nullable<System.DateTime> _AttendanceUpdateDate;
        
        private string _AttendanceUpdateUser;
        
        /// <summary>
        /// VarChar(20). The value is passed through unchanged.
        /// </summary>
        private string _TicketCode;
        
        private System.Nullable<bool> _IsCollectedAtPenangSentralCTS;
        
        private string _BTW_Ticket_No;
        
        private string _PickupAddress;
        
        private string _DropoffAddress;
        
        /// <summary>
        /// Nullable int. A row that is not linked to a group carries null.
        /// </summary>
        private System.Nullable<int> _DistributionGroup_ID;
        
        /// <summary>
        /// Member id, discount, redemption amount and redemption points are all nullable. Points
        /// are an int, while redemption is money, so the two are not the same unit.
        /// </summary>
        private System.Nullable<int> _Member_ID;
        
        private System.Nullable<decimal> _Member_Discount;
        
        private System.Nullable<decimal> _Member_Redemption;
        
        private System.Nullable<int> _Member_Redemption_Points;
        
        /// <summary>
        /// Money NOT NULL, so unlike the other money fields it is a plain decimal and reads 0 when
        /// the row has no add-on.
        /// </summary>
        private decimal _TrainSeatFeaturePriceAddOn;
        
        private string _KLIA_Ticket_No;
        
        /// <summary>
        /// Nullable collection flag. Its ticket-number string above is filled separately.
        /// </summary>
        private System.Nullable<bool> _IsCollectedAtKLIACTS;
        
        private string _MEL_Ticket_No;
        
        /// <summary>
        /// The last nullable collection flag, with the same three states as the others.
        /// </summary>
        private System.Nullable<bool> _IsCollectedAtMelakaSentralCTS;
        
        /// <summary>
        /// Empty parameterless constructor. LINQ to SQL calls it before filling the fields, so any
        /// setup placed here would run before any column value is present.
        /// </summary>
        public usp_Select_SubTransaction_SequenceTripResult() {
        }
        
        /// <summary>
        /// Storage points LINQ to SQL at the private field, so rows are loaded into it directly and
        /// the setter below runs only when other code assigns the property.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTransaction_ID", DbType="Int NOT NULL")]
        public int SubTransaction_ID {
            // Every getter just returns its field, with no conversion or defaulting.
            get {
                return this._SubTransaction_ID;
            }
            set {
                // The guard skips a write when the value is unchanged. With no change notification
                // in this class, the guard has no other observable effect.
                if ((this._SubTransaction_ID != value)) {
                    this._SubTransaction_ID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transaction_ID", DbType="Int NOT NULL")]
        public int Transaction_ID {
            get {
                return this._Transaction_ID;
            }
            set {
                if ((this._Transaction_ID != value)) {
                    this._Transaction_ID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachSchedule_ID", DbType="Int")]
        public System.Nullable<int> CoachSchedule_ID {
            get {
                return this._CoachSchedule_ID;
            }
            set {
                if ((this._CoachSchedule_ID != value)) {
                    this._CoachSchedule_ID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Number", DbType="VarChar(50)")]
        public string Seat_Number {
            get {
                return this._Seat_Number;
            }
            set {
                if ((this._Seat_Number != value)) {
                    this._Seat_Number = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(4)")]
        public string Status {
            get {
                return this._Status;
            }
            set {
                if ((this._Status != value)) {
                    this._Status = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_Date", DbType="DateTime NOT NULL")]
        public System.DateTime Create_Date {
            get {
                return this._Create_Date;
            }
            set {
                if ((this._Create_Date != value)) {
                    this._Create_Date = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false records that the column is NOT NULL. The string setter itself still
        /// accepts null.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_User", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string Create_User {
            get {
                return this._Create_User;
            }
            set {
                if ((this._Create_User != value)) {
                    this._Create_User = value;
                }
            }
        }
        
        /// <summary>
        /// Paired with Create_Date. Both are DateTime NOT NULL, so neither can represent a missing
        /// value.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Update_Date", DbType="DateTime NOT NULL")]
        public System.DateTime Update_Date {
            get {
                return this._Update_Date;
            }
            set {
                if ((this._Update_Date != value)) {
                    this._Update_Date = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false like Create_User. A null assigned in code is still stored.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Update_User", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string Update_User {
            get {
                return this._Update_User;
            }
            set {
                if ((this._Update_User != value)) {
                    this._Update_User = value;
                }
            }
        }
        
        /// <summary>
        /// DbType rowversion marks a server-maintained column. The value read here is a snapshot of
        /// the row at query time.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Stamp", DbType="rowversion")]
        public System.Data.Linq.Binary Time_Stamp {
            get {
                return this._Time_Stamp;
            }
            set {
                // Binary is a reference type with its own inequality operator, and that operator
                // decides whether the assignment runs.
                if ((this._Time_Stamp != value)) {
                    this._Time_Stamp = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company_ID", DbType="Int NOT NULL")]
        public int Company_ID {
            get {
                return this._Company_ID;
            }
            set {
                if ((this._Company_ID != value)) {
                    this._Company_ID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_NRIC", DbType="VarChar(20)")]
        public string NRIC {
            get {
                return this._NRIC;
            }
            set {
                if ((this._NRIC != value)) {
                    this._NRIC = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passport", DbType="VarChar(20)")]
        public string Passport {
            get {
                return this._Passport;
            }
            set {
                if ((this._Passport != value)) {
                    this._Passport = value;
                }
            }
        }
        
        /// <summary>
        /// For decimal?, the lifted != in the setter treats null and null as equal, so assigning
        /// null to a null price changes nothing.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketPrice", DbType="Money")]
        public System.Nullable<decimal> TicketPrice {
            get {
                return this._TicketPrice;
            }
            set {
                if ((this._TicketPrice != value)) {
                    this._TicketPrice = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewTicketPrice", DbType="Money")]
        public System.Nullable<decimal> NewTicketPrice {
            get {
                return this._NewTicketPrice;
            }
            set {
                if ((this._NewTicketPrice != value)) {
                    this._NewTicketPrice = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule_GUID", DbType="VarChar(50)")]
        public string Schedule_GUID {
            get {
                return this._Schedule_GUID;
            }
            set {
                if ((this._Schedule_GUID != value)) {
                    this._Schedule_GUID = value;
                }
            }
        }
        
        /// <summary>
        /// DbType Char(3) is the fixed-length type, which is why stored values come back padded.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="Char(3)")]
        public string Currency {
            get {
                return this._Currency;
            }
            set {
                if ((this._Currency != value)) {
                    this._Currency = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(150)")]
        public string Name {
            get {
                return this._Name;
            }
            set {
                if ((this._Name != value)) {
                    this._Name = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contact", DbType="VarChar(50)")]
        public string Contact {
            get {
                return this._Contact;
            }
            set {
                if ((this._Contact != value)) {
                    this._Contact = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTransaction_Type", DbType="Int NOT NULL")]
        public int SubTransaction_Type {
            get {
                return this._SubTransaction_Type;
            }
            set {
                if ((this._SubTransaction_Type != value)) {
                    this._SubTransaction_Type = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_TourSchedule_ID", DbType="Int")]
        public System.Nullable<int> TourSchedule_ID {
            get {
                return this._TourSchedule_ID;
            }
            set {
                if ((this._TourSchedule_ID != value)) {
                    this._TourSchedule_ID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Extension_Num", DbType="Int")]
        public System.Nullable<int> Extension_Num {
            get {
                return this._Extension_Num;
            }
            set {
                if ((this._Extension_Num != value)) {
                    this._Extension_Num = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Meal", DbType="Int NOT NULL")]
        public int Meal {
            get {
                return this._Meal;
            }
            set {
                if ((this._Meal != value)) {
                    this._Meal = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nationality", DbType="VarChar(2)")]
        public string Nationality {
            get {
                return this._Nationality;
            }
            set {
                if ((this._Nationality != value)) {
                    this._Nationality = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Special", DbType="VarChar(150)")]
        public string Special {
            get {
                return this._Special;
            }
            set {
                if ((this._Special != value)) {
                    this._Special = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Marked", DbType="Int")]
        public System.Nullable<int> Marked {
            get {
                return this._Marked;
            }
            set {
                if ((this._Marked != value)) {
                    this._Marked = value;
                }
            }
        }
        
        /// <summary>
        /// Name gives the bracketed SQL column name, because it contains a percent sign and starts
        /// with a digit. Without Name the mapping would look for a column called _50__Discount.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Name="[50%_Discount]", Storage="__50__Discount", DbType="Money")]
        public System.Nullable<decimal> _50__Discount {
            get {
                return this.__50__Discount;
            }
            set {
                // With lifted !=, null != 0 is true, so replacing null with 0 assigns, while null
                // != null is false and skips the write.
                if ((this.__50__Discount != value)) {
                    this.__50__Discount = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Round_Trip_Discount", DbType="Money")]
        public System.Nullable<decimal> Round_Trip_Discount {
            get {
                return this._Round_Trip_Discount;
            }
            set {
                if ((this._Round_Trip_Discount != value)) {
                    this._Round_Trip_Discount = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Early_Bird_Discount", DbType="Money")]
        public System.Nullable<decimal> Early_Bird_Discount {
            get {
                return this._Early_Bird_Discount;
            }
            set {
                if ((this._Early_Bird_Discount != value)) {
                    this._Early_Bird_Discount = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Volume_Discount", DbType="Money")]
        public System.Nullable<decimal> Volume_Discount {
            get {
                return this._Volume_Discount;
            }
            set {
                if ((this._Volume_Discount != value)) {
                    this._Volume_Discount = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_One4One", DbType="Money")]
        public System.Nullable<decimal> One4One {
            get {
                return this._One4One;
            }
            set {
                if ((this._One4One != value)) {
                    this._One4One = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseSale_ID", DbType="Int")]
        public System.Nullable<int> CloseSale_ID {
            get {
                return this._CloseSale_ID;
            }
            set {
                if ((this._CloseSale_ID != value)) {
                    this._CloseSale_ID = value;
                }
            }
        }
        
        /// <summary>
        /// DbType Bit with no NOT NULL is what makes this property bool? rather than bool.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_CSD", DbType="Bit")]
        public System.Nullable<bool> CSD {
            get {
                return this._CSD;
            }
            set {
                if ((this._CSD != value)) {
                    this._CSD = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tic_Print_Status", DbType="Bit")]
        public System.Nullable<bool> Tic_Print_Status {
            get {
                return this._Tic_Print_Status;
            }
            set {
                if ((this._Tic_Print_Status != value)) {
                    this._Tic_Print_Status = value;
                }
            }
        }
        
        /// <summary>
        /// DbType NVarChar(50): the limit is 50 Unicode characters.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tic_Print_By", DbType="NVarChar(50)")]
        public string Tic_Print_By {
            get {
                return this._Tic_Print_By;
            }
            set {
                if ((this._Tic_Print_By != value)) {
                    this._Tic_Print_By = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agent_ID", DbType="NVarChar(50)")]
        public string Agent_ID {
            get {
                return this._Agent_ID;
            }
            set {
                if ((this._Agent_ID != value)) {
                    this._Agent_ID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketRef_ID", DbType="Int")]
        public System.Nullable<int> TicketRef_ID {
            get {
                return this._TicketRef_ID;
            }
            set {
                if ((this._TicketRef_ID != value)) {
                    this._TicketRef_ID = value;
                }
            }
        }
        
        /// <summary>
        /// Money column. The class never subtracts this discount from any price.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount_Code_Discount", DbType="Money")]
        public System.Nullable<decimal> Discount_Code_Discount {
            get {
                return this._Discount_Code_Discount;
            }
            set {
                if ((this._Discount_Code_Discount != value)) {
                    this._Discount_Code_Discount = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Salutation", DbType="VarChar(10)")]
        public string Salutation {
            get {
                return this._Salutation;
            }
            set {
                if ((this._Salutation != value)) {
                    this._Salutation = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Last_Swap_Price", DbType="Money")]
        public System.Nullable<decimal> Last_Swap_Price {
            get {
                return this._Last_Swap_Price;
            }
            set {
                if ((this._Last_Swap_Price != value)) {
                    this._Last_Swap_Price = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reprint_By", DbType="VarChar(50)")]
        public string Reprint_By {
            get {
                return this._Reprint_By;
            }
            set {
                if ((this._Reprint_By != value)) {
                    this._Reprint_By = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reprint_Amount", DbType="Money")]
        public System.Nullable<decimal> Reprint_Amount {
            get {
                return this._Reprint_Amount;
            }
            set {
                if ((this._Reprint_Amount != value)) {
                    this._Reprint_Amount = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reprint_Remark", DbType="VarChar(200)")]
        public string Reprint_Remark {
            get {
                return this._Reprint_Remark;
            }
            set {
                if ((this._Reprint_Remark != value)) {
                    this._Reprint_Remark = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reprint_Date", DbType="DateTime")]
        public System.Nullable<System.DateTime> Reprint_Date {
            get {
                return this._Reprint_Date;
            }
            set {
                if ((this._Reprint_Date != value)) {
                    this._Reprint_Date = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cancel_Original_Amount", DbType="Money")]
        public System.Nullable<decimal> Cancel_Original_Amount {
            get {
                return this._Cancel_Original_Amount;
            }
            set {
                if ((this._Cancel_Original_Amount != value)) {
                    this._Cancel_Original_Amount = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cancel_Refund_Amount", DbType="Money")]
        public System.Nullable<decimal> Cancel_Refund_Amount {
            get {
                return this._Cancel_Refund_Amount;
            }
            set {
                if ((this._Cancel_Refund_Amount != value)) {
                    this._Cancel_Refund_Amount = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cancel_Remark", DbType="VarChar(200)")]
        public string Cancel_Remark {
            get {
                return this._Cancel_Remark;
            }
            set {
                if ((this._Cancel_Remark != value)) {
                    this._Cancel_Remark = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubtranTicket", DbType="VarChar(50)")]
        public string SubtranTicket {
            get {
                return this._SubtranTicket;
            }
            set {
                if ((this._SubtranTicket != value)) {
                    this._SubtranTicket = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_External_Ticket_ID", DbType="VarChar(50)")]
        public string External_Ticket_ID {
            get {
                return this._External_Ticket_ID;
            }
            set {
                if ((this._External_Ticket_ID != value)) {
                    this._External_Ticket_ID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_External_Transaction_ID", DbType="VarChar(50)")]
        public string External_Transaction_ID {
            get {
                return this._External_Transaction_ID;
            }
            set {
                if ((this._External_Transaction_ID != value)) {
                    this._External_Transaction_ID = value;
                }
            }
        }
        
        /// <summary>
        /// DateTime column, so seconds and milliseconds survive, subject to SQL datetime's rounding
        /// of about three milliseconds.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Departure_Date", DbType="DateTime")]
        public System.Nullable<System.DateTime> Departure_Date {
            get {
                return this._Departure_Date;
            }
            set {
                if ((this._Departure_Date != value)) {
                    this._Departure_Date = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromPlaceID", DbType="Int")]
        public System.Nullable<int> FromPlaceID {
            get {
                return this._FromPlaceID;
            }
            set {
                if ((this._FromPlaceID != value)) {
                    this._FromPlaceID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlaceID", DbType="Int")]
        public System.Nullable<int> FromSubPlaceID {
            get {
                return this._FromSubPlaceID;
            }
            set {
                if ((this._FromSubPlaceID != value)) {
                    this._FromSubPlaceID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToPlaceID", DbType="Int")]
        public System.Nullable<int> ToPlaceID {
            get {
                return this._ToPlaceID;
            }
            set {
                if ((this._ToPlaceID != value)) {
                    this._ToPlaceID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubPlaceID", DbType="Int")]
        public System.Nullable<int> ToSubPlaceID {
            get {
                return this._ToSubPlaceID;
            }
            set {
                if ((this._ToSubPlaceID != value)) {
                    this._ToSubPlaceID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_RouteID", DbType="VarChar(50)")]
        public string RouteID {
            get {
                return this._RouteID;
            }
            set {
                if ((this._RouteID != value)) {
                    this._RouteID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_TripNo", DbType="VarChar(50)")]
        public string TripNo {
            get {
                return this._TripNo;
            }
            set {
                if ((this._TripNo != value)) {
                    this._TripNo = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_RedeemCode_Amount", DbType="Money")]
        public System.Nullable<decimal> RedeemCode_Amount {
            get {
                return this._RedeemCode_Amount;
            }
            set {
                if ((this._RedeemCode_Amount != value)) {
                    this._RedeemCode_Amount = value;
                }
            }
        }
        
        /// <summary>
        /// DbType Date has no time part, so the setter stores whatever DateTime is given, but
        /// values read from rows always have a time of midnight.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passenger_DOB", DbType="Date")]
        public System.Nullable<System.DateTime> Passenger_DOB {
            get {
                return this._Passenger_DOB;
            }
            set {
                if ((this._Passenger_DOB != value)) {
                    this._Passenger_DOB = value;
                }
            }
        }
        
        /// <summary>
        /// A Char(1) column becomes char?. An empty column value still needs handling by whatever
        /// fills this field.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passenger_Gender", DbType="Char(1)")]
        public System.Nullable<char> Passenger_Gender {
            get {
                return this._Passenger_Gender;
            }
            set {
                // Nullable<char> inequality is lifted, so 'M' != 'm' is true and case differences
                // cause an assignment.
                if ((this._Passenger_Gender != value)) {
                    this._Passenger_Gender = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passenger_Passport_Expiry_Date", DbType="Date")]
        public System.Nullable<System.DateTime> Passenger_Passport_Expiry_Date {
            get {
                return this._Passenger_Passport_Expiry_Date;
            }
            set {
                if ((this._Passenger_Passport_Expiry_Date != value)) {
                    this._Passenger_Passport_Expiry_Date = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passenger_Travel_Type", DbType="VarChar(50)")]
        public string Passenger_Travel_Type {
            get {
                return this._Passenger_Travel_Type;
            }
            set {
                if ((this._Passenger_Travel_Type != value)) {
                    this._Passenger_Travel_Type = value;
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL, so a template id of 0 may mean either an unfilled instance or a stored 0.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Template_ID", DbType="Int NOT NULL")]
        public int Template_ID {
            get {
                return this._Template_ID;
            }
            set {
                if ((this._Template_ID != value)) {
                    this._Template_ID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Availability", DbType="Int")]
        public System.Nullable<int> Availability {
            get {
                return this._Availability;
            }
            set {
                if ((this._Availability != value)) {
                    this._Availability = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="VarChar(100)")]
        public string LastName {
            get {
                return this._LastName;
            }
            set {
                if ((this._LastName != value)) {
                    this._LastName = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_EClub", DbType="Money")]
        public System.Nullable<decimal> EClub {
            get {
                return this._EClub;
            }
            set {
                if ((this._EClub != value)) {
                    this._EClub = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Single_Trip_Discount", DbType="Money")]
        public System.Nullable<decimal> Single_Trip_Discount {
            get {
                return this._Single_Trip_Discount;
            }
            set {
                if ((this._Single_Trip_Discount != value)) {
                    this._Single_Trip_Discount = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubSubPlaceGroupId", DbType="Int")]
        public System.Nullable<int> SubSubPlaceGroupId {
            get {
                return this._SubSubPlaceGroupId;
            }
            set {
                if ((this._SubSubPlaceGroupId != value)) {
                    this._SubSubPlaceGroupId = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubSubPlaceId", DbType="Int")]
        public System.Nullable<int> ToSubSubPlaceId {
            get {
                return this._ToSubSubPlaceId;
            }
            set {
                if ((this._ToSubSubPlaceId != value)) {
                    this._ToSubSubPlaceId = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Master_Route_ID", DbType="VarChar(50)")]
        public string Master_Route_ID {
            get {
                return this._Master_Route_ID;
            }
            set {
                if ((this._Master_Route_ID != value)) {
                    this._Master_Route_ID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_PickupTerminalCode", DbType="VarChar(50)")]
        public string PickupTerminalCode {
            get {
                return this._PickupTerminalCode;
            }
            set {
                if ((this._PickupTerminalCode != value)) {
                    this._PickupTerminalCode = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_PickupSubPlaceId", DbType="Int")]
        public System.Nullable<int> PickupSubPlaceId {
            get {
                return this._PickupSubPlaceId;
            }
            set {
                if ((this._PickupSubPlaceId != value)) {
                    this._PickupSubPlaceId = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropOffTerminalCode", DbType="VarChar(50)")]
        public string DropOffTerminalCode {
            get {
                return this._DropOffTerminalCode;
            }
            set {
                if ((this._DropOffTerminalCode != value)) {
                    this._DropOffTerminalCode = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropOffSubPlaceId", DbType="Int")]
        public System.Nullable<int> DropOffSubPlaceId {
            get {
                return this._DropOffSubPlaceId;
            }
            set {
                if ((this._DropOffSubPlaceId != value)) {
                    this._DropOffSubPlaceId = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tic_Print_Date", DbType="DateTime")]
        public System.Nullable<System.DateTime> Tic_Print_Date {
            get {
                return this._Tic_Print_Date;
            }
            set {
                if ((this._Tic_Print_Date != value)) {
                    this._Tic_Print_Date = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraEmail", DbType="VarChar(1000)")]
        public string ExtraEmail {
            get {
                return this._ExtraEmail;
            }
            set {
                if ((this._ExtraEmail != value)) {
                    this._ExtraEmail = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVerified", DbType="Bit")]
        public System.Nullable<bool> IsVerified {
            get {
                return this._IsVerified;
            }
            set {
                if ((this._IsVerified != value)) {
                    this._IsVerified = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerifiedDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> VerifiedDate {
            get {
                return this._VerifiedDate;
            }
            set {
                if ((this._VerifiedDate != value)) {
                    this._VerifiedDate = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerifiedUser", DbType="NVarChar(50)")]
        public string VerifiedUser {
            get {
                return this._VerifiedUser;
            }
            set {
                if ((this._VerifiedUser != value)) {
                    this._VerifiedUser = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_VerifiedRemark", DbType="NVarChar(100)")]
        public string VerifiedRemark {
            get {
                return this._VerifiedRemark;
            }
            set {
                if ((this._VerifiedRemark != value)) {
                    this._VerifiedRemark = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialPaxInfoId", DbType="Int")]
        public System.Nullable<int> SpecialPaxInfoId {
            get {
                return this._SpecialPaxInfoId;
            }
            set {
                if ((this._SpecialPaxInfoId != value)) {
                    this._SpecialPaxInfoId = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitAgentDiscount", DbType="Money")]
        public System.Nullable<decimal> UnitAgentDiscount {
            get {
                return this._UnitAgentDiscount;
            }
            set {
                if ((this._UnitAgentDiscount != value)) {
                    this._UnitAgentDiscount = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceStatus", DbType="VarChar(10)")]
        public string AttendanceStatus {
            get {
                return this._AttendanceStatus;
            }
            set {
                if ((this._AttendanceStatus != value)) {
                    this._AttendanceStatus = value;
                }
            }
        }
        
        /// <summary>
        /// Plain int from an Int NOT NULL column. Callers may read it without a null check.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintCount", DbType="Int NOT NULL")]
        public int PrintCount {
            get {
                return this._PrintCount;
            }
            set {
                if ((this._PrintCount != value)) {
                    this._PrintCount = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountReason", DbType="VarChar(300)")]
        public string DiscountReason {
            get {
                return this._DiscountReason;
            }
            set {
                if ((this._DiscountReason != value)) {
                    this._DiscountReason = value;
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL maps to bool, so this property can never report an unknown state.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCollectedAtTBS", DbType="Bit NOT NULL")]
        public bool IsCollectedAtTBS {
            get {
                return this._IsCollectedAtTBS;
            }
            set {
                if ((this._IsCollectedAtTBS != value)) {
                    this._IsCollectedAtTBS = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(1) allows at most one character in the column, but the string property accepts
        /// any length.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Type", DbType="VarChar(1)")]
        public string Seat_Type {
            get {
                return this._Seat_Type;
            }
            set {
                if ((this._Seat_Type != value)) {
                    this._Seat_Type = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentSellingPrice", DbType="Money")]
        public System.Nullable<decimal> AgentSellingPrice {
            get {
                return this._AgentSellingPrice;
            }
            set {
                if ((this._AgentSellingPrice != value)) {
                    this._AgentSellingPrice = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(MAX) sets no length bound in the column type.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="VarChar(MAX)")]
        public string Address {
            get {
                return this._Address;
            }
            set {
                if ((this._Address != value)) {
                    this._Address = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="VarChar(200)")]
        public string Note {
            get {
                return this._Note;
            }
            set {
                if ((this._Note != value)) {
                    this._Note = value;
                }
            }
        }
        
        /// <summary>
        /// Like IsCollectedAtTBS, a plain bool that reads false when unfilled.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCollectedAtGentingCTS", DbType="Bit NOT NULL")]
        public bool IsCollectedAtGentingCTS {
            get {
                return this._IsCollectedAtGentingCTS;
            }
            set {
                if ((this._IsCollectedAtGentingCTS != value)) {
                    this._IsCollectedAtGentingCTS = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_From_SubSubPlace_ID", DbType="Int")]
        public System.Nullable<int> From_SubSubPlace_ID {
            get {
                return this._From_SubSubPlace_ID;
            }
            set {
                if ((this._From_SubSubPlace_ID != value)) {
                    this._From_SubSubPlace_ID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_To_SubSubPlace_ID", DbType="Int")]
        public System.Nullable<int> To_SubSubPlace_ID {
            get {
                return this._To_SubSubPlace_ID;
            }
            set {
                if ((this._To_SubSubPlace_ID != value)) {
                    this._To_SubSubPlace_ID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_From_DepartureTime_Addon", DbType="Int")]
        public System.Nullable<int> From_DepartureTime_Addon {
            get {
                return this._From_DepartureTime_Addon;
            }
            set {
                if ((this._From_DepartureTime_Addon != value)) {
                    this._From_DepartureTime_Addon = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_To_ArrivalTime_Addon", DbType="Int")]
        public System.Nullable<int> To_ArrivalTime_Addon {
            get {
                return this._To_ArrivalTime_Addon;
            }
            set {
                if ((this._To_ArrivalTime_Addon != value)) {
                    this._To_ArrivalTime_Addon = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_From_OnlinePriceDiff", DbType="Money")]
        public System.Nullable<decimal> From_OnlinePriceDiff {
            get {
                return this._From_OnlinePriceDiff;
            }
            set {
                if ((this._From_OnlinePriceDiff != value)) {
                    this._From_OnlinePriceDiff = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_To_OnlinePriceDiff", DbType="Money")]
        public System.Nullable<decimal> To_OnlinePriceDiff {
            get {
                return this._To_OnlinePriceDiff;
            }
            set {
                if ((this._To_OnlinePriceDiff != value)) {
                    this._To_OnlinePriceDiff = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_From_CounterPriceDiff", DbType="Money")]
        public System.Nullable<decimal> From_CounterPriceDiff {
            get {
                return this._From_CounterPriceDiff;
            }
            set {
                if ((this._From_CounterPriceDiff != value)) {
                    this._From_CounterPriceDiff = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_To_CounterPriceDiff", DbType="Money")]
        public System.Nullable<decimal> To_CounterPriceDiff {
            get {
                return this._To_CounterPriceDiff;
            }
            set {
                if ((this._To_CounterPriceDiff != value)) {
                    this._To_CounterPriceDiff = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraPriceSetting_ID", DbType="Int")]
        public System.Nullable<int> ExtraPriceSetting_ID {
            get {
                return this._ExtraPriceSetting_ID;
            }
            set {
                if ((this._ExtraPriceSetting_ID != value)) {
                    this._ExtraPriceSetting_ID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraTicketPrice", DbType="Money")]
        public System.Nullable<decimal> ExtraTicketPrice {
            get {
                return this._ExtraTicketPrice;
            }
            set {
                if ((this._ExtraTicketPrice != value)) {
                    this._ExtraTicketPrice = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraCurrency", DbType="Char(3)")]
        public string ExtraCurrency {
            get {
                return this._ExtraCurrency;
            }
            set {
                if ((this._ExtraCurrency != value)) {
                    this._ExtraCurrency = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeckID", DbType="VarChar(50)")]
        public string DeckID {
            get {
                return this._DeckID;
            }
            set {
                if ((this._DeckID != value)) {
                    this._DeckID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Coupon_No", DbType="VarChar(100)")]
        public string Coupon_No {
            get {
                return this._Coupon_No;
            }
            set {
                if ((this._Coupon_No != value)) {
                    this._Coupon_No = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_NameListRemark", DbType="VarChar(100)")]
        public string NameListRemark {
            get {
                return this._NameListRemark;
            }
            set {
                if ((this._NameListRemark != value)) {
                    this._NameListRemark = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternalRemark", DbType="VarChar(100)")]
        public string InternalRemark {
            get {
                return this._InternalRemark;
            }
            set {
                if ((this._InternalRemark != value)) {
                    this._InternalRemark = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_LAR_Ticket_No", DbType="VarChar(50)")]
        public string LAR_Ticket_No {
            get {
                return this._LAR_Ticket_No;
            }
            set {
                if ((this._LAR_Ticket_No != value)) {
                    this._LAR_Ticket_No = value;
                }
            }
        }
        
        /// <summary>
        /// Bit without NOT NULL gives bool?, unlike the first two collection flags.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCollectedAtLarkinCTS", DbType="Bit")]
        public System.Nullable<bool> IsCollectedAtLarkinCTS {
            get {
                return this._IsCollectedAtLarkinCTS;
            }
            set {
                if ((this._IsCollectedAtLarkinCTS != value)) {
                    this._IsCollectedAtLarkinCTS = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortTax", DbType="Money")]
        public System.Nullable<decimal> PortTax {
            get {
                return this._PortTax;
            }
            set {
                if ((this._PortTax != value)) {
                    this._PortTax = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceUpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> AttendanceUpdateDate {
            get {
                return this._AttendanceUpdateDate;
            }
            set {
                if ((this._AttendanceUpdateDate != value)) {
                    this._AttendanceUpdateDate = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttendanceUpdateUser", DbType="VarChar(50)")]
        public string AttendanceUpdateUser {
            get {
                return this._AttendanceUpdateUser;
            }
            set {
                if ((this._AttendanceUpdateUser != value)) {
                    this._AttendanceUpdateUser = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCode", DbType="VarChar(20)")]
        public string TicketCode {
            get {
                return this._TicketCode;
            }
            set {
                if ((this._TicketCode != value)) {
                    this._TicketCode = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCollectedAtPenangSentralCTS", DbType="Bit")]
        public System.Nullable<bool> IsCollectedAtPenangSentralCTS {
            get {
                return this._IsCollectedAtPenangSentralCTS;
            }
            set {
                if ((this._IsCollectedAtPenangSentralCTS != value)) {
                    this._IsCollectedAtPenangSentralCTS = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_BTW_Ticket_No", DbType="VarChar(50)")]
        public string BTW_Ticket_No {
            get {
                return this._BTW_Ticket_No;
            }
            set {
                if ((this._BTW_Ticket_No != value)) {
                    this._BTW_Ticket_No = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_PickupAddress", DbType="VarChar(200)")]
        public string PickupAddress {
            get {
                return this._PickupAddress;
            }
            set {
                if ((this._PickupAddress != value)) {
                    this._PickupAddress = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_DropoffAddress", DbType="VarChar(200)")]
        public string DropoffAddress {
            get {
                return this._DropoffAddress;
            }
            set {
                if ((this._DropoffAddress != value)) {
                    this._DropoffAddress = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistributionGroup_ID", DbType="Int")]
        public System.Nullable<int> DistributionGroup_ID {
            get {
                return this._DistributionGroup_ID;
            }
            set {
                if ((this._DistributionGroup_ID != value)) {
                    this._DistributionGroup_ID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Member_ID", DbType="Int")]
        public System.Nullable<int> Member_ID {
            get {
                return this._Member_ID;
            }
            set {
                if ((this._Member_ID != value)) {
                    this._Member_ID = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Member_Discount", DbType="Money")]
        public System.Nullable<decimal> Member_Discount {
            get {
                return this._Member_Discount;
            }
            set {
                if ((this._Member_Discount != value)) {
                    this._Member_Discount = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Member_Redemption", DbType="Money")]
        public System.Nullable<decimal> Member_Redemption {
            get {
                return this._Member_Redemption;
            }
            set {
                if ((this._Member_Redemption != value)) {
                    this._Member_Redemption = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_Member_Redemption_Points", DbType="Int")]
        public System.Nullable<int> Member_Redemption_Points {
            get {
                return this._Member_Redemption_Points;
            }
            set {
                if ((this._Member_Redemption_Points != value)) {
                    this._Member_Redemption_Points = value;
                }
            }
        }
        
        /// <summary>
        /// Money NOT NULL yields a non-nullable decimal, so arithmetic on it never turns null,
        /// unlike the other money properties.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrainSeatFeaturePriceAddOn", DbType="Money NOT NULL")]
        public decimal TrainSeatFeaturePriceAddOn {
            get {
                return this._TrainSeatFeaturePriceAddOn;
            }
            set {
                if ((this._TrainSeatFeaturePriceAddOn != value)) {
                    this._TrainSeatFeaturePriceAddOn = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLIA_Ticket_No", DbType="VarChar(50)")]
        public string KLIA_Ticket_No {
            get {
                return this._KLIA_Ticket_No;
            }
            set {
                if ((this._KLIA_Ticket_No != value)) {
                    this._KLIA_Ticket_No = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable bit. Test it against true or false explicitly, because null is a third outcome.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCollectedAtKLIACTS", DbType="Bit")]
        public System.Nullable<bool> IsCollectedAtKLIACTS {
            get {
                return this._IsCollectedAtKLIACTS;
            }
            set {
                if ((this._IsCollectedAtKLIACTS != value)) {
                    this._IsCollectedAtKLIACTS = value;
                }
            }
        }
        
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEL_Ticket_No", DbType="VarChar(50)")]
        public string MEL_Ticket_No {
            get {
                return this._MEL_Ticket_No;
            }
            set {
                if ((this._MEL_Ticket_No != value)) {
                    this._MEL_Ticket_No = value;
                }
            }
        }
        
        /// <summary>
        /// The final property follows the same pattern as every other: a Storage-backed field, a
        /// plain getter and a guarded setter.
        /// </summary>
        [System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCollectedAtMelakaSentralCTS", DbType="Bit")]
        public System.Nullable<bool> IsCollectedAtMelakaSentralCTS {
            get {
                return this._IsCollectedAtMelakaSentralCTS;
            }
            set {
                if ((this._IsCollectedAtMelakaSentralCTS != value)) {
                    this._IsCollectedAtMelakaSentralCTS = value;
                }
            }
        }
    }
}
