/*
 * Holds one row of query results as a LINQ to SQL result object. Each property carries a
 * ColumnAttribute that gives the column's database type and names a private Storage field. When
 * LINQ to SQL builds an instance from a row, it writes each value straight into that field and
 * does not go through the public setter. The properties are plain accessors over the same fields:
 * a setter stores only a value that differs from the current one, and it raises no change
 * notification. No column is marked as a key and nothing here queries or saves, so an instance is
 * a detached bag of column values. Callers need not call anything in a set order.
 */
namespace fenroVel
{
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.Common;
    using System.Linq.Expressions;
    
    
    public partial class usp_Select_Coach_Schedules_CoachShedule_IDResult
    {
        /// <summary>
        /// Non-nullable int because the column is declared Int NOT NULL. LINQ to SQL finds this
        /// field through the Storage string on the property's attribute, so renaming the field
        /// without updating that string breaks materialization for the column.
        /// </summary>
        private int _CoachSchedule_ID;
        
        /// <summary>
        /// Nullable fields like this one mirror columns declared without NOT NULL. A database NULL
        /// arrives here as null rather than 0, so callers must check HasValue before reading Value.
        /// </summary>
        private System.Nullable<int> _Coach_ID;
        
        private System.Nullable<System.DateTime> _Departure_Date;
        
        private System.Nullable<decimal> _TicketCost;
        
        private string _FromPlace;
        
        private string _FromSubPlace;
        
        private string _ToPlace;
        
        private string _ToSubPlace;
        
        private System.Nullable<System.DateTime> _Create_Date;
        
        private string _Create_User;
        
        private System.Nullable<System.DateTime> _Update_Date;
        
        private string _Update_User;
        
        /// <summary>
        /// Holds the bytes of a SQL Server rowversion column, which is 8 bytes long. The field is
        /// null on an instance built with the constructor, before anything assigns it.
        /// </summary>
        private System.Data.Linq.Binary _Time_Stamp;
        
        /// <summary>
        /// A string even though the column is declared NOT NULL. Nothing in this class enforces
        /// that, so on a hand-built instance it stays null until set.
        /// </summary>
        private string _GUID;
        
        private System.Nullable<System.DateTime> _Publish_Date;
        
        private string _Currency;
        
        private System.Nullable<int> _FromSubPlaceAddID;
        
        private System.Nullable<int> _ToSubPlaceAddID;
        
        private int _Status;
        
        private int _Display;
        
        private int _MealProvided;
        
        /// <summary>
        /// A Char(1) column maps to a nullable single char. Any character, or null, is accepted; no
        /// set of allowed codes is checked here.
        /// </summary>
        private System.Nullable<char> _Schedule_DiscountType;
        
        private System.Nullable<decimal> _Schedule_Discount;
        
        private System.Nullable<char> _Schedule_AdminChargeType;
        
        private System.Nullable<decimal> _Schedule_AdminCharge;
        
        private System.Nullable<int> _AutoSeat;
        
        private string _SubCompany;
        
        private string _Remark;
        
        private System.Nullable<int> _phyCoachID;
        
        private System.Nullable<int> _actualCoachTypeID;
        
        /// <summary>
        /// The column is VarChar(50), so this price is text, not a Money decimal. No numeric
        /// parsing or validation happens in this class.
        /// </summary>
        private string _Paper_Price;
        
        private string _HideFromAgent;
        
        private System.Nullable<decimal> _TicketCostCSD;
        
        private System.Nullable<decimal> _AgentCommission;
        
        private string _GroupGUID;
        
        private System.Nullable<bool> _Freeze;
        
        private string _websiteRemark;
        
        private System.Nullable<int> _Template_ID;
        
        private System.Nullable<int> _AutoOff;
        
        private System.Nullable<int> _AutoOff_Value;
        
        private System.Nullable<char> _AutoOff_Type;
        
        private System.Nullable<bool> _AutoOff_Enable;
        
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
        
        private string _TransferNote;
        
        /// <summary>
        /// Differs from _SeatFeaturesPrice only by the trailing "s". The two are separate fields
        /// bound to separate columns by their Storage strings, so mixing them up reads the wrong
        /// column without any error.
        /// </summary>
        private string _SeatFeaturesPrices;
        
        private System.Nullable<bool> _IsOpenTime;
        
        private System.Nullable<bool> _IsOpenDay;
        
        private System.Nullable<char> _TransType;
        
        private System.Nullable<decimal> _PortTax;
        
        private System.Nullable<int> _TotalSeats;
        
        private string _SeatFeaturesPrice;
        
        private System.Nullable<decimal> _Schedule_Discount_TwoWay;
        
        private System.Nullable<char> _Schedule_DiscountType_TwoWay;
        
        /// <summary>
        /// The only non-nullable bool, matching a Bit NOT NULL column. It defaults to false on a
        /// hand-built instance, which cannot be told apart from a stored false.
        /// </summary>
        private bool _IsVisibleTALTEVO;
        
        /// <summary>
        /// Leaves every field at its CLR default: 0 for the five int fields, false for
        /// _IsVisibleTALTEVO, and null for each nullable, string and Binary field. A hand-built
        /// instance therefore reads as all-null data rather than a real row.
        /// </summary>
        public usp_Select_Coach_Schedules_CoachShedule_IDResult()
        {
        }
        
        /// <summary>
        /// Storage names the field LINQ to SQL fills directly, and DbType "Int NOT NULL" matches
        /// the non-nullable int property type. A mismatch between the declared DbType and the CLR
        /// type can make materialization fail for that column.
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
                // The inequality test only skips writing an equal value; nothing follows the
                // write, so the observable effect matches a plain assignment. Example: with 7
                // stored, setting 7 skips the write and setting 9 stores 9.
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
                // Uses the lifted Nullable<int> comparison. null != null is false, so null over
                // null is skipped. null != 5 is true, so 5 is stored, and 5 != null is true, so
                // clearing back to null works.
                if ((this._Coach_ID != value))
                {
                    this._Coach_ID = value;
                }
            }
        }
        
        /// <summary>
        /// DateTime maps to SQL Server's DateTime type. That type rounds fractional seconds to
        /// steps of about 3 milliseconds, so values read back may differ slightly from what was
        /// first written to the database.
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
                // DateTime equality compares ticks only and ignores Kind. Assigning a value with
                // the same ticks but a different Kind is skipped, so the previously stored Kind is
                // kept.
                if ((this._Departure_Date != value))
                {
                    this._Departure_Date = value;
                }
            }
        }
        
        /// <summary>
        /// The Money column maps to decimal and carries four decimal places on the database side.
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
                // Decimal equality ignores scale. With 12.50 stored, setting 12.5 counts as equal
                // and is skipped, so the field keeps 12.50 and still prints with two decimals.
                if ((this._TicketCost != value))
                {
                    this._TicketCost = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(50) here describes only the column. The setter accepts strings of any length,
        /// including null or empty.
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
                // String inequality is an ordinal, case-sensitive value comparison. Replacing
                // "abc" with "ABC" stores the new string, while assigning an equal string of the
                // same case is skipped.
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
        
        /// <summary>
        /// FromPlace, FromSubPlace, ToPlace and ToSubPlace are four independent string columns.
        /// Nothing in this class checks that they agree with each other or with the two sub-place
        /// Int columns further down.
        /// </summary>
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
        
        /// <summary>
        /// Create_Date and Update_Date follow the same DateTime rules as Departure_Date: tick-only
        /// equality in the setter, and nullable because their columns allow NULL.
        /// </summary>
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
        /// A rowversion column maps to System.Data.Linq.Binary. There is no IsVersion flag on this
        /// attribute, so here it is just another read-through value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Stamp", DbType="rowversion")]
        public System.Data.Linq.Binary Time_Stamp
        {
            get
            {
                // Returns the stored Binary reference itself, so callers holding it share the same
                // instance as this object.
                return this._Time_Stamp;
            }
            set
            {
                // Binary overloads != to compare its contents. A new Binary holding the same bytes
                // counts as equal and is not stored.
                if ((this._Time_Stamp != value))
                {
                    this._Time_Stamp = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false is mapping metadata only. The setter below still accepts null without
        /// complaint.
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
        
        /// <summary>
        /// Char(3) is fixed width, so SQL Server pads shorter values with trailing spaces. For
        /// example, "AB" comes back as "AB " and counts as unequal to "AB" in this setter's
        /// comparison.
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
        /// A nullable Int column kept apart from the FromSubPlace text. Either can be filled
        /// without the other, and this class does not relate them.
        /// </summary>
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
        
        /// <summary>
        /// Status, Display, MealProvided and Active_Status are Int NOT NULL columns held as plain
        /// ints. Because 0 is both the CLR default and a legal stored value, a hand-built instance
        /// cannot show whether it was ever set.
        /// </summary>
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
        /// Schedule_DiscountType and Schedule_Discount are separate columns. This class applies
        /// neither to a price, and it does not require one to be set when the other is.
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
        
        /// <summary>
        /// Schedule_AdminChargeType and Schedule_AdminCharge mirror the discount pair's types:
        /// Char(1) as a nullable char and Money as a nullable decimal. They have no cross-field
        /// check.
        /// </summary>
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
        /// Declared NVarChar, which stores Unicode on the database side, unlike the VarChar place
        /// columns. Both map to string here, so the difference only shows in what the column itself
        /// can hold.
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
        /// Remark is NVarChar(1000), whereas websiteRemark further down is VarChar(1000). Both are
        /// strings in this class, and neither setter checks length.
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
        
        /// <summary>
        /// A nullable Int column separate from Coach_ID. This class keeps no link between the two
        /// values.
        /// </summary>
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
        
        /// <summary>
        /// The column is VarChar(100) rather than Bit, so this value is text. Any yes/no reading of
        /// it must be done by the caller through string comparison.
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
        
        /// <summary>
        /// TicketCostCSD sits beside TicketCost as its own Money column. Both are nullable
        /// decimals, and neither is derived from the other here.
        /// </summary>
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
        /// Bit without NOT NULL gives a three-state nullable bool: true, false or null. A caller
        /// testing Freeze == true treats null the same as false.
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
        
        /// <summary>
        /// AutoOff, AutoOff_Value, AutoOff_Type and AutoOff_Enable are four independent columns
        /// (int, int, char and bool, each nullable). Setting one does not change or validate the
        /// others.
        /// </summary>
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
        /// A separate Int NOT NULL column from Status. The two are stored and compared
        /// independently.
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
        
        /// <summary>
        /// Like Currency, this Char(3) value comes back padded with trailing spaces to three
        /// characters.
        /// </summary>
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
        
        /// <summary>
        /// OnlineTicketCost and OnlineTicketCostCSD are separate Money columns from TicketCost and
        /// TicketCostCSD. This class does not convert between them or apply OnlineTicketCurrency to
        /// them.
        /// </summary>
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
        
        /// <summary>
        /// The suffix is "_Id" rather than the "_ID" used elsewhere. Property and Storage names
        /// must match the exact casing shown for the mapping to resolve.
        /// </summary>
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
        /// A plain nullable int. The column carries no unit, and the class does no time arithmetic
        /// with it.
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
        /// SeatAvailability and TotalSeats further down are independent nullable ints. Nothing here
        /// keeps one below or equal to the other.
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
        
        /// <summary>
        /// OnlineRouteTrip_Adult, OnlineRouteTrip_CSD, CounterRouteTrip_Adult and
        /// CounterRouteTrip_CSD are four Money columns. Their setters follow the decimal rule where
        /// a change of scale alone is not stored.
        /// </summary>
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
        /// NVarChar(500), so it can hold Unicode text on the database side. Length is not checked
        /// by the setter.
        /// </summary>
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
        /// Bound to the "_SeatFeaturesPrices" field. Take care not to confuse it with
        /// SeatFeaturesPrice near the end, which maps to a different column.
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
        
        /// <summary>
        /// IsOpenTime and IsOpenDay are each three-state nullable bools from nullable Bit columns.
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
        
        /// <summary>
        /// Another Char(1) column held as a nullable char. No particular code values are checked.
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
        /// A nullable Money value kept separate from the ticket costs. This class adds it to
        /// nothing.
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
        /// The singular-named twin of SeatFeaturesPrices. It has its own field and column, both
        /// VarChar(200).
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
        
        /// <summary>
        /// This pair repeats the Schedule_Discount and Schedule_DiscountType types for a second set
        /// of columns. The two sets are stored independently.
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
        /// Bit NOT NULL maps to a non-nullable bool, so a database value can only be true or false
        /// here.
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
                // Plain bool inequality. With false stored, setting false is skipped and setting
                // true stores true.
                if ((this._IsVisibleTALTEVO != value))
                {
                    this._IsVisibleTALTEVO = value;
                }
            }
        }
    }
}
