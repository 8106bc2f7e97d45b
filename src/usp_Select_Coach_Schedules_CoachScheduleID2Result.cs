/*
 * Defines a LINQ to SQL result type that holds one returned row. Each public property carries a
 * ColumnAttribute whose Storage names its private backing field, so the DataContext matches each
 * result column to a property by name and writes the value straight into that field. Callers then
 * read the values back through the getters. Nothing here talks to the database, validates a value
 * or keeps one property consistent with another. Nullable value types and plain strings mirror
 * columns that allow NULL, while the non-nullable ints and bool and the CanBeNull=false strings
 * mirror NOT NULL columns.
 */
namespace fenroVel
{
    /// <summary>
    /// There is no TableAttribute, so the type is only a shape for returned rows rather than a
    /// mapped table entity. It has no key member, and nothing here ties an instance back to a row
    /// for change submission.
    /// </summary>
    public class usp_Select_Coach_Schedules_CoachScheduleID2Result
    {
        
        /// <summary>
        /// Backing field for an Int NOT NULL column, so it has no null state. On an instance built
        /// with the constructor it stays 0 until assigned, and that cannot be told apart from a
        /// real 0 read from the database.
        /// </summary>
        private int _CoachSchedule_ID;
        
        /// <summary>
        /// Nullable because the column allows NULL: HasValue is false when the row held NULL, which
        /// keeps a missing value distinct from 0.
        /// </summary>
        private System.Nullable<int> _Coach_ID;
        
        /// <summary>
        /// The SQL datetime type stores time to about a three-hundredth of a second, so a value
        /// written with finer ticks and read back may differ in its last milliseconds.
        /// </summary>
        private System.Nullable<System.DateTime> _Departure_Date;
        
        /// <summary>
        /// Money columns hold four decimal places. A value such as 12.34567 can only exist on the
        /// server as 12.3457, so amounts read here never carry more than four fractional digits.
        /// </summary>
        private System.Nullable<decimal> _TicketCost;
        
        /// <summary>
        /// Reference-typed string fields default to null. The four place strings stay null until a
        /// row or a caller sets them, and callers must null-check before using string members.
        /// </summary>
        private string _FromPlace;
        
        private string _FromSubPlace;
        
        private string _ToPlace;
        
        private string _ToSubPlace;
        
        /// <summary>
        /// Creation and update audit fields are all nullable or plain strings, so any of them may
        /// be absent on a row; nothing in this class fills them in.
        /// </summary>
        private System.Nullable<System.DateTime> _Create_Date;
        
        private string _Create_User;
        
        private System.Nullable<System.DateTime> _Update_Date;
        
        private string _Update_User;
        
        /// <summary>
        /// Holds a rowversion column as a System.Data.Linq.Binary wrapper rather than a byte array.
        /// The server changes a rowversion value on every update of its row, so a copy read here
        /// goes stale once the row changes.
        /// </summary>
        private System.Data.Linq.Binary _Time_Stamp;
        
        /// <summary>
        /// The identifier is kept as VarChar text, not as System.Guid. Comparisons on it are
        /// ordinal and case-sensitive, so "abc" and "ABC" count as different values.
        /// </summary>
        private string _GUID;
        
        private System.Nullable<System.DateTime> _Publish_Date;
        
        /// <summary>
        /// Char(3) is fixed-length on the server: a shorter stored value comes back padded with
        /// trailing spaces, so a two-letter value reads as three characters.
        /// </summary>
        private string _Currency;
        
        private System.Nullable<int> _FromSubPlaceAddID;
        
        private System.Nullable<int> _ToSubPlaceAddID;
        
        /// <summary>
        /// Status, Display and MealProvided are NOT NULL ints, so each reads as a plain number and,
        /// like the ID above, starts at 0 on a new instance.
        /// </summary>
        private int _Status;
        
        private int _Display;
        
        private int _MealProvided;
        
        /// <summary>
        /// A Char(1) column maps to a nullable char: one character when present, null when the
        /// column is NULL.
        /// </summary>
        private System.Nullable<char> _Schedule_DiscountType;
        
        /// <summary>
        /// The discount amount and its type code are separate fields. Nothing here combines them or
        /// checks that one is set when the other is.
        /// </summary>
        private System.Nullable<decimal> _Schedule_Discount;
        
        private System.Nullable<char> _Schedule_AdminChargeType;
        
        private System.Nullable<decimal> _Schedule_AdminCharge;
        
        private System.Nullable<int> _AutoSeat;
        
        private string _SubCompany;
        
        private string _Remark;
        
        private System.Nullable<int> _phyCoachID;
        
        private System.Nullable<int> _actualCoachTypeID;
        
        /// <summary>
        /// Despite its name this column is text, not money. Any arithmetic on it first needs the
        /// string parsed, and a null or non-numeric value has to be handled by the caller.
        /// </summary>
        private string _Paper_Price;
        
        /// <summary>
        /// Stored as VarChar(100) text rather than a Bit, so it is read as a string and not as a
        /// flag.
        /// </summary>
        private string _HideFromAgent;
        
        private System.Nullable<decimal> _TicketCostCSD;
        
        private System.Nullable<decimal> _AgentCommission;
        
        private string _GroupGUID;
        
        /// <summary>
        /// Bit NULL maps to a three-state bool?: true, false or null. Code that tests it must
        /// decide how null is treated, for example with GetValueOrDefault().
        /// </summary>
        private System.Nullable<bool> _Freeze;
        
        private string _websiteRemark;
        
        private System.Nullable<int> _Template_ID;
        
        /// <summary>
        /// AutoOff, AutoOff_Value, AutoOff_Type and AutoOff_Enable are independent nullable fields.
        /// This class applies no rule that links them.
        /// </summary>
        private System.Nullable<int> _AutoOff;
        
        private System.Nullable<int> _AutoOff_Value;
        
        private System.Nullable<char> _AutoOff_Type;
        
        private System.Nullable<bool> _AutoOff_Enable;
        
        /// <summary>
        /// A separate NOT NULL int from Status. The two are read into different fields, and no code
        /// here relates their values.
        /// </summary>
        private int _Active_Status;
        
        private string _SequenceGUID;

        private string _CoachType_Alias;

        /// <summary>
        /// The online currency is held apart from Currency, and the online costs apart from
        /// TicketCost and TicketCostCSD. Which one a caller reads decides which column's value it
        /// gets.
        /// </summary>
        private string _OnlineTicketCurrency;
        
        private System.Nullable<decimal> _OnlineTicketCost;

        private System.Nullable<decimal> _OnlineTicketCostCSD;

        private System.Nullable<int> _SubCompany_ID;

        private System.Nullable<int> _CompanyPermitDetail_Id;

        /// <summary>
        /// Platform_Number is text, so values such as "07" keep their leading zero.
        /// </summary>
        private string _Platform_Number;

        private System.Nullable<int> _Duration;

        private System.Nullable<int> _SeatAvailability;

        /// <summary>
        /// The four round-trip amounts are each nullable money. A NULL in any one leaves only that
        /// property null.
        /// </summary>
        private System.Nullable<decimal> _OnlineRouteTrip_Adult;
        
        private System.Nullable<decimal> _OnlineRouteTrip_CSD;
        
        private System.Nullable<decimal> _CounterRouteTrip_Adult;
        
        private System.Nullable<decimal> _CounterRouteTrip_CSD;

        /// <summary>
        /// SeatFeaturesPrice and SeatFeaturesPrices are two distinct VarChar(200) columns with
        /// their own fields. Reading one never returns the other's value.
        /// </summary>
        private string _SeatFeaturesPrice;
        
        private string _TransferNote;

        private string _SeatFeaturesPrices;
        
        /// <summary>
        /// IsOpenTime and IsOpenDay are nullable bits, so each can be true, false or unknown
        /// independently.
        /// </summary>
        private System.Nullable<bool> _IsOpenTime;
        
        private System.Nullable<bool> _IsOpenDay;

        private System.Nullable<char> _TransType;
        
        private System.Nullable<decimal> _PortTax;
        
        private System.Nullable<int> _TotalSeats;
        
        private System.Nullable<decimal> _Schedule_Discount_TwoWay;
        
        private System.Nullable<char> _Schedule_DiscountType_TwoWay;
        
        /// <summary>
        /// The only bool that is not nullable, matching a Bit NOT NULL column. On a hand-built
        /// instance it reads false until assigned.
        /// </summary>
        private bool _IsVisibleTALTEVO;
        
        /// <summary>
        /// Held apart from Departure_Date. Both are nullable DateTime columns, and nothing in this
        /// class derives one from the other.
        /// </summary>
        private System.Nullable<System.DateTime> _Departure_DateTime;
        
        /// <summary>
        /// This field and the four strings after it map to NOT NULL columns. The ID is an int that
        /// cannot be null, and the strings are marked CanBeNull=false.
        /// </summary>
        private int _Company_ID;

        private string _Company_Name;
        
        private string _Coach_Number;

        private string _Type;

        private string _Name;

        /// <summary>
        /// An empty parameterless constructor. LINQ to SQL needs one to create each row object
        /// before it fills the Storage fields, and it leaves every field at its type default.
        /// </summary>
        public usp_Select_Coach_Schedules_CoachScheduleID2Result()
        {
        }
        
        /// <summary>
        /// Storage tells LINQ to SQL to write the column value straight into _CoachSchedule_ID.
        /// Materialization therefore bypasses the setter below. If a NULL ever arrived for this
        /// non-nullable int, the value could not be stored and materialization fails.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachSchedule_ID", DbType="Int NOT NULL")]
        public int CoachSchedule_ID
        {
            get
            {
                // Returns the field as loaded, with no lazy loading or conversion; every getter in
                // this class works the same way.
                return this._CoachSchedule_ID;
            }
            set
            {
                // The guard skips the write only when the value is equal. With no change event
                // raised, the visible result is the same as a plain assignment.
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
                // The comparison is lifted over Nullable<int>. With the field null and value 7,
                // null != 7 is true and 7 is stored. With both null, null != null is false and
                // nothing changes.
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
        
        /// <summary>
        /// Money maps to decimal, which represents every money value exactly, so no rounding
        /// happens between the reader and this field.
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
                // Decimal equality ignores scale. If the field holds 12.5 and 12.50 is assigned,
                // the comparison is false, so the old value and its scale are kept.
                if ((this._TicketCost != value))
                {
                    this._TicketCost = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(50) describes the column. The string property enforces no length, so a
        /// 60-character value assigned in code is held here unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromPlace", DbType="VarChar(50)")]
        public string FromPlace
        {
            get
            {
                return this._FromPlace;
            }
            set
            {
                // String != compares contents ordinally. A null field and an empty string count as
                // different, so assigning "" to a null field stores "".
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
        /// The rowversion DbType fits Binary because the server supplies the value as a
        /// fixed-length byte sequence.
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
                // Uses the inequality operator of System.Data.Linq.Binary on two possibly null
                // references. Assigning null when the field is already null leaves it unchanged.
                if ((this._Time_Stamp != value))
                {
                    this._Time_Stamp = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false marks the column as NOT NULL for LINQ to SQL. The setter does not check
        /// it, so code can still assign null here.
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
                // No null or format check runs here. A value that is not GUID-shaped text is
                // accepted as is.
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
        
        /// <summary>
        /// A padded value such as "AB " differs from "AB" under the string comparison below, so
        /// callers comparing currencies may need to trim first.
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
                // The string guard and assignment match every other string setter here, so the
                // padding read from the column is kept exactly.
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
        
        /// <summary>
        /// Char(1) as char? means only the first and only character of the column is held; an empty
        /// column value is not representable as a char.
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
                // Lifted char comparison: with the field 'A' and value null, 'A' != null is true
                // and the field becomes null.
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
        /// NVarChar columns hold Unicode text, unlike the VarChar columns, which use a single code
        /// page on the server.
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
        /// NVarChar(1000) is the longest text column here. As with the others, the length is not
        /// enforced on assignment.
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
        
        /// <summary>
        /// Bit NULL to bool? keeps NULL distinct from false, which a plain bool could not do.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Freeze", DbType="Bit")]
        public System.Nullable<bool> Freeze
        {
            get
            {
                return this._Freeze;
            }
            set
            {
                // With the field null and value false, null != false is true, so false is stored.
                // Once it is set, assigning false again does nothing.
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
        
        /// <summary>
        /// Int NOT NULL, so this property always has a number and a NULL in the result would fail
        /// to load.
        /// </summary>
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
        
        /// <summary>
        /// Kept apart from TicketCostCSD. Each of these cost columns reads into its own field with
        /// no fallback between them.
        /// </summary>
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
        
        /// <summary>
        /// Duration is a nullable int with no unit attached in this code. Callers must not treat a
        /// null as 0.
        /// </summary>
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
        
        /// <summary>
        /// SeatAvailability and TotalSeats are separate nullable ints. Nothing here checks that one
        /// is within the other.
        /// </summary>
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
        /// One of two similarly named VarChar(200) columns. A caller must pick this property or
        /// SeatFeaturesPrices deliberately.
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
        
        /// <summary>
        /// The second of the two VarChar(200) seat-feature columns, mapped to its own field
        /// _SeatFeaturesPrices.
        /// </summary>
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
        
        /// <summary>
        /// Another Char(1) code stored as char?. Its allowed values are not checked here.
        /// </summary>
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
        
        /// <summary>
        /// PortTax is held apart from the ticket costs. No total of cost and tax is computed in
        /// this class.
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
        /// The two-way discount amount and its type code form a second pair alongside
        /// Schedule_Discount and Schedule_DiscountType, and each is read independently.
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
        
        /// <summary>
        /// Bit NOT NULL maps to plain bool. A row can only carry true or false, so a NULL would
        /// fail to load into this field.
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
                // Plain bool comparison: assigning true over false stores it, and assigning the
                // same value is skipped with no visible difference.
                if ((this._IsVisibleTALTEVO != value))
                {
                    this._IsVisibleTALTEVO = value;
                }
            }
        }
        
        /// <summary>
        /// Another nullable DateTime with the same datetime precision limit as Departure_Date, read
        /// into its own field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Departure_DateTime", DbType="DateTime")]
        public System.Nullable<System.DateTime> Departure_DateTime
        {
            get
            {
                return this._Departure_DateTime;
            }
            set
            {
                if ((this._Departure_DateTime != value))
                {
                    this._Departure_DateTime = value;
                }
            }
        }
        
        /// <summary>
        /// A NOT NULL int like CoachSchedule_ID. It reads 0 on a hand-built instance until a row or
        /// a caller sets it.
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
        /// NVarChar(100) NOT NULL with CanBeNull=false, so rows loaded from the database carry a
        /// non-null name. A hand-built instance still starts with null.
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
        
        /// <summary>
        /// Coach_Number is Unicode text, not a number, so values keep any letters or leading zeros
        /// they hold.
        /// </summary>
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
        /// Maps the result column named Type. Within this class the simple name Type refers to this
        /// string property.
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
        
        /// <summary>
        /// Last mapped column, an NVarChar(100) NOT NULL string, loaded through Storage like every
        /// other property here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // Same equality guard as all other setters. Assigning the current string leaves
                // the field untouched, and any different string, including null, replaces it.
                if ((this._Name != value))
                {
                    this._Name = value;
                }
            }
        }
    }
}
