/*
 * Maps one row of a stored procedure's result set onto a plain .NET object through LINQ to SQL
 * attribute mapping. Each private field holds one column value, and each public property carries a
 * ColumnAttribute whose Storage names that field. When LINQ to SQL builds an instance for a row,
 * it fills the fields directly, and the getters hand those values back unchanged. Columns declared
 * NOT NULL use non-nullable value types, while columns that allow NULL use Nullable<T> or string,
 * so the property type tells callers which values may be missing. Beyond that the class holds no
 * logic: setters copy a value only when it differs from the stored one, and nothing is reported or
 * written back to the database when a property changes.
 */
namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// Carries no TableAttribute and no key column, so LINQ to SQL treats it only as a result
    /// shape. It creates one instance per returned row, matching each result column to the member
    /// whose mapped name equals it, and never tracks or submits later changes to these instances.
    /// Renaming a property without adding a Name to its ColumnAttribute therefore breaks the match
    /// for that column.
    /// </summary>
    public class usp_Select_SubTransaction_TransIDResult
    {
        
        /// <summary>
        /// Backing fields, one per result column. A field that no row value reaches keeps its CLR
        /// default: int and decimal fields read 0, bool fields read false, DateTime fields read
        /// DateTime.MinValue, and string and Nullable&lt;T&gt; fields read null.
        /// </summary>
        private int _SubTransaction_ID;
        
        private int _Transaction_ID;
        
        /// <summary>
        /// A Nullable&lt;int&gt; field like this one corresponds to a column that allows NULL, so
        /// null here means the row carried no value rather than zero.
        /// </summary>
        private System.Nullable<int> _CoachSchedule_ID;
        
        private string _Seat_Number;
        
        private string _Status;
        
        private System.DateTime _Create_Date;
        
        private string _Create_User;
        
        private System.DateTime _Update_Date;
        
        private string _Update_User;
        
        /// <summary>
        /// Holds the row's rowversion bytes as a Binary. SQL Server changes a rowversion on every
        /// update of its row, so two reads returning equal bytes saw the same version of the row.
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
        /// The leading double underscore comes from adding the usual field underscore to the
        /// property name _50__Discount. That property name replaces the real column name, which C#
        /// cannot use as an identifier because it starts with a digit and contains a percent sign.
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
        
        /// <summary>
        /// Maps a one-character column to char? instead of string, so this field holds either
        /// exactly one character or null.
        /// </summary>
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
        
        private int _PrintCount;
        
        private string _DiscountReason;
        
        /// <summary>
        /// A plain bool because its column is NOT NULL; compare the nullable bool? fields for the
        /// other collection flags further down.
        /// </summary>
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
        
        private System.Nullable<int> _ExtraPriceSetting_ID;
        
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

        private System.Nullable<bool> _IsCollectedAtPenangSentralCTS;

        private string _BTW_Ticket_No;

        private string _PickupAddress;

        private string _DropoffAddress;

        private System.Nullable<int> _DistributionGroup_ID;

        private System.Nullable<int> _Member_ID;

        private System.Nullable<decimal> _Member_Discount;

        private System.Nullable<decimal> _Member_Redemption;

        private System.Nullable<int> _Member_Redemption_Points;

        /// <summary>
        /// The last field and the only money column mapped to a non-nullable decimal, so an
        /// instance not filled from a row reads 0 here, not null.
        /// </summary>
        private decimal _TrainSeatFeaturePriceAddOn;
        
        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor to create an instance for each
        /// row before it fills the fields. The constructor sets nothing, so every field stays at
        /// its default until the row's values arrive.
        /// </summary>
        public usp_Select_SubTransaction_TransIDResult()
        {
        }
        
        /// <summary>
        /// Int NOT NULL maps to a plain int. A NULL in this column cannot be represented, so
        /// materializing such a row fails with an exception rather than yielding 0. Because Storage
        /// is given, LINQ to SQL writes the field directly and bypasses the setter below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTransaction_ID", DbType="Int NOT NULL")]
        public int SubTransaction_ID
        {
            // Getters here and in every later property return the stored field as is, with no
            // conversion, trimming or default substitution.
            get
            {
                return this._SubTransaction_ID;
            }
            set
            {
                // The inequality check only skips a redundant write. The class raises no change
                // notification, so assigning an equal value and assigning a different one differ
                // only in whether the field is rewritten. Every later setter repeats this pattern.
                if ((this._SubTransaction_ID != value))
                {
                    this._SubTransaction_ID = value;
                }
            }
        }
        
        /// <summary>
        /// Also Int NOT NULL, so every materialized row carries a value. An instance built in code
        /// without setting this property reads 0, which the class cannot tell apart from a real 0.
        /// </summary>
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
        /// A nullable int: a NULL column gives null here. Read it through HasValue or
        /// GetValueOrDefault; comparing it with a number using == returns false for null instead of
        /// throwing.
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
                // For Nullable<int>, the lifted != treats two nulls as equal and null against any
                // number as different. So setting null over 5 stores null, while setting null over
                // null skips the write.
                if ((this._CoachSchedule_ID != value))
                {
                    this._CoachSchedule_ID = value;
                }
            }
        }
        
        /// <summary>
        /// The length of 50 in DbType is only mapping metadata. The setter never checks length, so
        /// a longer string assigned in code is kept whole.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Number", DbType="VarChar(50)")]
        public string Seat_Number
        {
            get
            {
                return this._Seat_Number;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Replacing "a1" with
                // "A1" stores the new value, and moving between null and an empty string also
                // counts as a change.
                if ((this._Seat_Number != value))
                {
                    this._Seat_Number = value;
                }
            }
        }
        
        /// <summary>
        /// A short code of at most four characters in the database. Its set of values comes from
        /// the data, not from this class. Comparisons on it in C# are case-sensitive even where the
        /// database collation is not.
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
        /// A non-nullable DateTime. An instance created in code without a value reads
        /// DateTime.MinValue, which lies below the range SQL Server's datetime type accepts, so
        /// that value shows the field was never filled from a row.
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
                // DateTime != compares ticks only and ignores Kind. A local and a UTC value with
                // the same ticks therefore count as equal, and the write is skipped.
                if ((this._Create_Date != value))
                {
                    this._Create_Date = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false records that the column is NOT NULL. A string stays a reference type,
        /// though, so an instance created in code can still hold null here, and the setter accepts
        /// it.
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
        
        /// <summary>
        /// Always present in a materialized row, like Create_Date. The mapping does not require it
        /// to be equal to or later than Create_Date; any such ordering comes from the data.
        /// </summary>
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
        
        /// <summary>
        /// Declared non-null by its column in the same way as Create_User, and likewise unchecked
        /// by the setter.
        /// </summary>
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
        /// rowversion columns arrive as System.Data.Linq.Binary, an immutable wrapper over eight
        /// bytes. The attribute does not set IsVersion, so this value travels as plain data and
        /// takes no part in concurrency checks here.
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
                // Binary defines its own equality operators that compare byte contents. A new
                // Binary holding the same bytes therefore does not trigger the write.
                if ((this._Time_Stamp != value))
                {
                    this._Time_Stamp = value;
                }
            }
        }
        
        /// <summary>
        /// A required integer. As with the other NOT NULL ints, 0 means either a row that really
        /// holds 0 or an instance never filled from a row.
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
        /// NRIC and Passport are separate nullable columns of up to 20 characters. A row may carry
        /// either, both or neither, so code needing an identity document must check each one for
        /// null.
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
        /// Money columns map to Nullable&lt;decimal&gt;. SQL money keeps four decimal places, so a
        /// value such as 12.3456 reads back exactly, while a decimal assigned in code may hold more
        /// digits than the column could store.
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
        /// Kept separate from TicketPrice, and both may be null. Arithmetic on them uses lifted
        /// operators, so TicketPrice - NewTicketPrice gives null when either side is null; 50 -
        /// null is null, not 50.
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
        
        /// <summary>
        /// Held as text, not as a Guid. Comparisons on it are string comparisons and are
        /// case-sensitive in C#, and any parsing into a Guid is left to callers.
        /// </summary>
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
        /// A fixed-length char(3) column. SQL Server pads shorter values with trailing spaces, so a
        /// two-character value comes back three characters long; trim before comparing if shorter
        /// values can be stored.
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
        /// Name and LastName are separate columns with limits of 150 and 100 characters, and either
        /// may be null on its own; the class never joins them.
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
        
        /// <summary>
        /// Contact is free text up to 50 characters; the class applies no format check to it.
        /// </summary>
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
        /// Always present as an int. The meaning of each number is not defined in this class, so
        /// code that branches on it depends on values set elsewhere.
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
        
        /// <summary>
        /// CoachSchedule_ID and TourSchedule_ID are both nullable, so a row may carry either
        /// schedule key, both or neither; the mapping does not enforce that exactly one is set.
        /// </summary>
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
        
        /// <summary>
        /// Nullable like the schedule keys. An absent value is null, never 0.
        /// </summary>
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
        /// Unlike most numeric columns here, Meal is NOT NULL, so it maps to int and reads 0 rather
        /// than null when an instance is not filled from a row.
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
        /// Limited to two characters by the column. Because it is varchar rather than char, shorter
        /// values come back without the padding that Currency gets.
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
        
        /// <summary>
        /// Special is free text up to 150 characters, kept exactly as the row returns it.
        /// </summary>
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
        /// A nullable int. Checks such as Marked == 1 are false for null, so rows with no value
        /// fall through the same branch as other values.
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
        /// Name gives the real column name in brackets because it starts with a digit and contains
        /// a percent sign. LINQ to SQL matches the result column by this Name, so the property can
        /// be renamed freely, but changing Name stops the column from mapping.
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
        /// This and the discount columns after it are separate nullable money values. The class
        /// never combines them, so any total is computed by callers, and one null term makes a
        /// lifted sum null; for example, 5 + 3 + null gives null.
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
        
        /// <summary>
        /// Mapped as nullable money like the discount columns around it, with the same null
        /// behaviour in arithmetic.
        /// </summary>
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
        
        /// <summary>
        /// A nullable key. Null means the row returned no value for this column.
        /// </summary>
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
        /// A nullable Bit maps to bool?, which has three states. The test if (CSD == true) treats
        /// null as false, while CSD.Value throws InvalidOperationException when the value is null.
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
        /// Tic_Print_Status, Tic_Print_By, Tic_Print_Date and PrintCount are separate columns, and
        /// the class does not keep them in step. A row may, for example, have a print date while
        /// the status is null.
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
        /// NVarChar stores Unicode text. The VarChar columns around it depend on the database code
        /// page for characters outside ASCII.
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
        
        /// <summary>
        /// Although its name ends in ID, the column is NVarChar text, not a number, so it is
        /// compared as a string, case-sensitively in C#.
        /// </summary>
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
        /// A nullable int, so a missing reference reads null rather than 0.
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
        
        /// <summary>
        /// Another nullable money amount. Subtracting it from a price yields null whenever it is
        /// null, so callers usually apply GetValueOrDefault first.
        /// </summary>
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
        
        /// <summary>
        /// Up to ten characters, with no fixed list of allowed values enforced here.
        /// </summary>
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
        
        /// <summary>
        /// A nullable money amount, independent of TicketPrice and NewTicketPrice. The class does
        /// not require it to match either one.
        /// </summary>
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
        
        /// <summary>
        /// Reprint_By, Reprint_Amount, Reprint_Remark and Reprint_Date are all nullable and
        /// independent. A null Reprint_Date means the row carried no reprint time, whatever the
        /// other three hold.
        /// </summary>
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
        
        /// <summary>
        /// Cancel_Original_Amount and Cancel_Refund_Amount are stored separately. Their difference,
        /// for example 40 - 30 = 10, is not stored, and computing it gives null if either side is
        /// null.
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
        
        /// <summary>
        /// Free text up to 200 characters; the class applies no length check when it is set in
        /// code.
        /// </summary>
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
        /// Text up to 50 characters, treated as an opaque string by this class.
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
        
        /// <summary>
        /// External_Ticket_ID and External_Transaction_ID are both varchar text, not numbers, and
        /// are independent nullable columns.
        /// </summary>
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
        /// Unlike Passenger_DOB, this column is DateTime rather than Date, so it can carry a time
        /// of day as well as the date.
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
        /// The From and To place and sub-place keys are four independent nullable ints. A row may
        /// fill a place without its sub-place, and nothing here checks that the pairs agree.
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
        /// RouteID is text of up to 50 characters; Master_Route_ID further down is a separate
        /// column of the same type.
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
        
        /// <summary>
        /// A string, not a number, so "07" and "7" are different values here.
        /// </summary>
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
        /// A nullable money amount with the same lifted-arithmetic behaviour as the other money
        /// columns.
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
        /// SQL date carries no time of day, so values arrive with the time part at midnight.
        /// Comparing with DateTime.Today matches on whole dates, while comparing with DateTime.Now
        /// also brings in the current time.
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
        /// A Char(1) column maps to char?, so the value is one character or null and can never be a
        /// longer string.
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
        /// Also a Date column, so the time part is always midnight; an expiry check against
        /// DateTime.Today compares whole days.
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
        
        /// <summary>
        /// Free text up to 50 characters; no set of allowed values is enforced here.
        /// </summary>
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
        /// Int NOT NULL, so every row carries a value. An unfilled instance reads 0.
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
        /// A nullable int. Null is distinct from 0, which a numeric count could also report.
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
        
        /// <summary>
        /// Separate from Name, with its own 100-character limit.
        /// </summary>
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
        
        /// <summary>
        /// A nullable money amount kept apart from the other discount columns.
        /// </summary>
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
        
        /// <summary>
        /// Another separate nullable money discount, never combined with the others by this class.
        /// </summary>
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
        
        /// <summary>
        /// ToSubSubPlaceId here and To_SubSubPlace_ID further down are two distinct mapped columns
        /// with similar names. Each is filled from its own result column, so they need not hold the
        /// same value.
        /// </summary>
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
        
        /// <summary>
        /// Separate from RouteID; the class does not relate the two values.
        /// </summary>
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
        
        /// <summary>
        /// Pickup and drop-off each have a text terminal code and a nullable int sub-place ID.
        /// Either half of a pair may be missing without the other.
        /// </summary>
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
        
        /// <summary>
        /// Nullable DateTime that includes the time of day. It is independent of Tic_Print_Status,
        /// so the status and date can disagree.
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
        /// Up to 1000 characters. The class does not split or validate it, so any list format
        /// inside it is left to callers.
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
        /// IsVerified, VerifiedDate, VerifiedUser and VerifiedRemark are independent nullable
        /// columns. A bool? verified flag has three states, so null must be handled apart from
        /// false.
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
        
        /// <summary>
        /// A nullable key. Null means no related record was returned for the row.
        /// </summary>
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
        
        /// <summary>
        /// A nullable money amount. Any multiplication by a passenger count happens outside this
        /// class.
        /// </summary>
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
        /// Up to ten characters. AttendanceUpdateDate and AttendanceUpdateUser further down are
        /// separate columns that this class does not keep in step with it.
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
        /// A count that cannot be null. An unfilled instance reads 0, and nothing here ties it to
        /// Tic_Print_Status or Reprint_Date.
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
        
        /// <summary>
        /// Free text up to 300 characters, separate from the numeric discount amounts.
        /// </summary>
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
        /// This flag and IsCollectedAtGentingCTS come from Bit NOT NULL columns and map to plain
        /// bool. IsCollectedAtLarkinCTS and IsCollectedAtPenangSentralCTS are nullable and map to
        /// bool?, so code handling all four must treat the null case of the last two separately.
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
        /// A one-character column mapped to string rather than char?. It can hold null or an empty
        /// string, and both differ from a one-character value.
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
        
        /// <summary>
        /// Stored apart from TicketPrice. The class does not derive one from the other.
        /// </summary>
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
        /// VarChar(MAX) allows values of up to 2 GB. The whole value is held in memory as one
        /// string once the row is read.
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
        
        /// <summary>
        /// Free text up to 200 characters, independent of the remark columns further down.
        /// </summary>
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
        /// A plain bool from a Bit NOT NULL column, so it reads false both for a real false and for
        /// an unfilled instance.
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
        /// From_SubSubPlace_ID and To_SubSubPlace_ID are nullable keys, separate from the similarly
        /// named ToSubSubPlaceId above.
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
        /// From_DepartureTime_Addon and To_ArrivalTime_Addon are nullable ints whose unit is not
        /// defined in this class. Adding one to a time needs a null check first.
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
        /// There are four price-difference columns, an online and a counter figure for each end.
        /// Each is nullable, so a total such as 30 + 2 + null becomes null unless every term is
        /// defaulted first.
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
        
        /// <summary>
        /// ExtraPriceSetting_ID, ExtraTicketPrice and ExtraCurrency form their own group.
        /// ExtraCurrency is Char(3) and padded like Currency, and the class does not convert
        /// between the two currencies.
        /// </summary>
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
        
        /// <summary>
        /// A text identifier up to 50 characters, compared as a string.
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
        
        /// <summary>
        /// Text up to 100 characters; a coupon number with leading zeros keeps them because the
        /// column is not numeric.
        /// </summary>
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
        
        /// <summary>
        /// NameListRemark and InternalRemark are separate 100-character text columns, each nullable
        /// on its own.
        /// </summary>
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
        
        /// <summary>
        /// A text ticket number; the LAR prefix is used here as it stands.
        /// </summary>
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
        /// A nullable bool, unlike IsCollectedAtTBS, so a row can report true, false or no value.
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
        /// A nullable money amount. Adding it to TicketPrice gives null whenever either is null.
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
        /// A nullable DateTime with the time of day, independent of AttendanceStatus.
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

        /// <summary>
        /// Up to 50 characters, recorded separately from AttendanceUpdateDate.
        /// </summary>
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
        /// Up to 20 characters and distinct from SubtranTicket and the external ticket columns.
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

        /// <summary>
        /// A nullable bool, so if (IsCollectedAtPenangSentralCTS == true) treats a missing value as
        /// not collected.
        /// </summary>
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

        /// <summary>
        /// A text ticket number used as it stands, in the same way as LAR_Ticket_No.
        /// </summary>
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

        /// <summary>
        /// PickupAddress and DropoffAddress are limited to 200 characters, unlike Address above,
        /// which is VarChar(MAX).
        /// </summary>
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

        /// <summary>
        /// A nullable key. Null means no group value came back for the row.
        /// </summary>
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

        /// <summary>
        /// Member_ID, Member_Discount, Member_Redemption and Member_Redemption_Points are
        /// independent nullable columns. The points are an int count, while the discount and
        /// redemption are money amounts.
        /// </summary>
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

        /// <summary>
        /// An int count of points, not a money value, so it is not added directly to the money
        /// columns.
        /// </summary>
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
        /// The only money column mapped to a non-nullable decimal. It reads 0 rather than null when
        /// unset and can be added to other amounts without a null check. A NULL from the database
        /// in this column would make materialization fail.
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
                // decimal != compares numeric value only, so 1.0m and 1.00m count as equal, and
                // the stored value keeps the scale it was first given.
                if ((this._TrainSeatFeaturePriceAddOn != value))
                {
                    this._TrainSeatFeaturePriceAddOn = value;
                }
            }
        }
    }
}
