/*
 * Holds one row of a stored procedure's result set as a plain object, with a public property for
 * each result column. LINQ to SQL fills these properties from the columns that match them. Every
 * property is backed by exactly one private field, and the Storage name in its ColumnAttribute
 * tells the mapper which field to write. A field name and its Storage string must therefore change
 * together. Column names come from the property names, except for one column whose name is given
 * explicitly. The class has no logic, validation, events or change tracking, and within it each
 * field is read and written only by its own property.
 */
namespace fenroVel
{
    /// <summary>
    /// Each instance is one result row, and the public parameterless constructor lets the mapper
    /// create it before writing any columns. A member typed as a plain value type (int, bool,
    /// DateTime) stands for a NOT NULL column. If the result carries a NULL for such a column, the
    /// value cannot be stored and loading that row fails instead of yielding a default.
    /// </summary>
    public class usp_Select_SubTransaction_ScGUID_noCommon2Result
    {
        /// <summary>
        /// Backs SubTransaction_ID and is named by that property's Storage string. The mapper
        /// writes this field directly, so renaming it without also editing the attribute breaks
        /// loading of the column.
        /// </summary>
        private int _SubTransaction_ID;

        private int _Transaction_ID;

        private System.Nullable<int> _CoachSchedule_ID;

        private string _Seat_Number;

        private string _Status;

        /// <summary>
        /// Plain DateTime rather than Nullable, so until a row is loaded it holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        private System.DateTime _Create_Date;

        private string _Create_User;

        private System.DateTime _Update_Date;

        private string _Update_User;

        /// <summary>
        /// Binary wraps the bytes of a rowversion column and stays null until a row is loaded.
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
        /// The double underscore comes from the usual underscore prefix added to a property name
        /// that already starts with an underscore.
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
        /// A nullable char fits a one-character column, and it holds null when the column is NULL.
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

        /// <summary>
        /// Non-nullable, so it reads 0 until a row is loaded, and a NULL in its column cannot be
        /// represented.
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

        private string _Invoice_Num;

        private string _Payment_Mode;

        private string _cartGUID;

        private string _Field1;

        private string _Field2;

        private string _Place_Code;

        private string _ToSubPlace_Name;

        /// <summary>
        /// One of three NOT NULL int members with transaction-style names, the others being
        /// Transaction_ID and Trans_ID1. Nothing in this class relates their values.
        /// </summary>
        private int _Trans_ID;

        private System.Nullable<System.DateTime> _Purchase_Datetime;

        private string _Payment_Type;

        private string _Payment_Mode1;

        private System.Nullable<int> _Member_ID;

        /// <summary>
        /// Decimal rather than int because the column type is Decimal(18,0).
        /// </summary>
        private System.Nullable<decimal> _Num_Ticket;

        private System.Nullable<decimal> _Total_Cost;

        private string _Invoice_Num1;

        /// <summary>
        /// Second status column of the row; the trailing 1 keeps it apart from _Status.
        /// </summary>
        private string _Status1;

        private System.Nullable<System.DateTime> _Create_Date1;

        private string _Create_User1;

        private System.Nullable<System.DateTime> _Update_Date1;

        private string _Update_User1;

        /// <summary>
        /// Second rowversion value in the row, independent of _Time_Stamp.
        /// </summary>
        private System.Data.Linq.Binary _Time_Stamp1;

        private string _Field11;

        private string _Field21;

        private string _Source;

        private string _Payment_Gateway;

        private string _Settlement_Currency;

        private string _cartGUID1;

        private System.Nullable<int> _Pre_Branch_Invoice;

        private System.Nullable<int> _Branch_Invoice;

        private System.Nullable<bool> _Tic_Print_Status1;

        private string _MGWTransid;

        private System.Nullable<bool> _Kiosk;

        private System.Nullable<int> _Discount_Code_ID;

        private string _RedeemCode_GUID;

        private System.Nullable<decimal> _RedeemCode_Amount1;

        private string _ApprovalCode;

        private string _CreditCardNo;

        private System.Nullable<decimal> _AgentPayableAmount;

        private string _AgentCurrency;

        private string _User_LoginID;

        private int _User_RunningNumber;

        private string _Peon_LoginID;

        private string _UrlReferrer;

        private System.Nullable<decimal> _Discount;

        private string _ticket_cart_guid;

        private string _ExternalMemberId;

        private string _Abacus_Identifier;

        private string _Bank_Name;

        private string _Cheque_Number;

        private string _Payment_Remark;

        private System.Nullable<int> _isMemberCredit;

        private string _Admin_Remark;

        private System.Nullable<decimal> _KTB_GST;

        private string _AspNetUserId;

        private System.Nullable<int> _BDB_Status;

        private string _TBS_Queue_ID;

        private string _OD_Number;

        private string _Email;

        private string _FirstName;

        private string _LastName1;

        private System.Nullable<int> _FromCompanyID;

        private string _GHR_Queue_ID;

        private string _ServerAddress;

        private string _UserAgent;

        private string _BrowserType;

        private string _LAR_Queue_ID;

        private string _BTW_Queue_ID;

        /// <summary>
        /// A count held as text, so it has to be parsed before any arithmetic.
        /// </summary>
        private string _TransactionCount;

        private string _FromSubPlace_Name;

        private string _ToSubPlace_Name_OTH;

        private string _FromSubPlace_Name_OTH;

        private string _FSPCode;

        private string _TSPCode;

        private int _SubPlace_ID;

        private int _Place_ID;

        private string _SubPlace_Name;

        private string _SubPlace_Desc;

        private string _SubPlace_Code;

        private string _SubPlace_Name_OTH;

        private string _SubPlace_Name_OTH_IDX;

        /// <summary>
        /// Decimal keeps the exact digits of the Decimal(9,6) column with no floating-point
        /// rounding.
        /// </summary>
        private System.Nullable<decimal> _Latitude;

        private System.Nullable<decimal> _Longitude;

        private string _Long_Branch_Invoice;

        private string _TicketCodeNum;

        /// <summary>
        /// A time held as text instead of as a TimeSpan or DateTime.
        /// </summary>
        private string _Departure_Time;

        private string _Special1;

        private System.Nullable<int> _TransUser_CompanyID;

        private string _Email1;

        private System.Nullable<int> _From_CompanyID;

        private string _Peon_LoginID1;

        private string _Agent_ID1;

        private string _PaymentId;

        private string _TransStatus;

        private string _NameListRemark1;

        private int _FromSubPlace_ID;

        private string _TransferNote;

        private string _FromSubSubPlace;

        private string _ToSubSubPlace;

        private int _BDB_Status1;

        /// <summary>
        /// Plain int, so like _Trans_ID it reads 0 before loading and cannot take a NULL.
        /// </summary>
        private int _Trans_ID1;

        /// <summary>
        /// Sets nothing, so every field keeps its default until the mapper writes it. That default
        /// is 0 for int, false for bool, null for strings, Binary and every Nullable member, and
        /// DateTime.MinValue for the two non-nullable dates Create_Date and Update_Date.
        /// </summary>
        public usp_Select_SubTransaction_ScGUID_noCommon2Result()
        {
        }

        /// <summary>
        /// Int NOT NULL maps to a plain int. With no Name in the attribute, the column read is the
        /// one named SubTransaction_ID, and a NULL there makes loading fail instead of giving 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubTransaction_ID", DbType = "Int NOT NULL")]

        public int SubTransaction_ID
        {
            // Returns the stored field as is, with no conversion or lazy loading.
            get
            {
                return this._SubTransaction_ID;
            }
            set
            {
                // The inequality only skips writing a value equal to the current one. No event or
                // flag depends on it, so after any set the field equals the value passed.
                if ((this._SubTransaction_ID != value))
                {
                    this._SubTransaction_ID = value;
                }
            }
        }

        /// <summary>
        /// The mapping takes the column name from the property, so renaming this property would
        /// make it look for a column of the new name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Transaction_ID", DbType = "Int NOT NULL")]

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
        /// Nullable because the column allows NULL. Callers should test HasValue first, since
        /// reading Value on a row without a coach schedule throws InvalidOperationException.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CoachSchedule_ID", DbType = "Int")]

        public System.Nullable<int> CoachSchedule_ID
        {
            get
            {
                return this._CoachSchedule_ID;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null != 7 is true, so the field takes 7,
                // while null != null is false and the write is skipped.
                if ((this._CoachSchedule_ID != value))
                {
                    this._CoachSchedule_ID = value;
                }
            }
        }

        /// <summary>
        /// The seat is stored as text, so ordering rows by it is string ordering: "10" sorts before
        /// "9". VarChar(50) limits length only in the database, not in this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Seat_Number", DbType = "VarChar(50)")]

        public string Seat_Number
        {
            get
            {
                return this._Seat_Number;
            }
            set
            {
                // String != compares ordinally by content, so assigning a different instance with
                // the same characters leaves the field untouched.
                if ((this._Seat_Number != value))
                {
                    this._Seat_Number = value;
                }
            }
        }

        /// <summary>
        /// A four-character status code. Status1 further down is a separate column of the same
        /// size, and the mapper reads it by its own name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Status", DbType = "VarChar(4)")]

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
        /// Non-nullable, unlike Create_Date1 further down, which maps a nullable DateTime column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Create_Date", DbType = "DateTime NOT NULL")]

        public System.DateTime Create_Date
        {
            get
            {
                return this._Create_Date;
            }
            set
            {
                // DateTime != compares ticks only, so two values at the same instant but with
                // different Kind count as equal and the write is skipped.
                if ((this._Create_Date != value))
                {
                    this._Create_Date = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false records the column as non-null, but a string can still hold null. The
        /// attribute alone does not stop code from assigning null here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Create_User", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]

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
        /// Like Create_Date, a NULL in this column cannot be stored in the plain DateTime.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Update_Date", DbType = "DateTime NOT NULL")]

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
        /// Same non-null text mapping as Create_User, 50 characters wide in the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Update_User", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]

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
        /// rowversion is an 8-byte value that the database changes whenever the row is updated.
        /// Binary compares by content, so two instances with the same bytes count as equal in the
        /// setter check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Stamp", DbType = "rowversion")]

        public System.Data.Linq.Binary Time_Stamp
        {
            get
            {
                return this._Time_Stamp;
            }
            set
            {
                // Binary's inequality operator compares the wrapped bytes rather than references,
                // and it treats two nulls as equal.
                if ((this._Time_Stamp != value))
                {
                    this._Time_Stamp = value;
                }
            }
        }

        /// <summary>
        /// A NOT NULL int like the IDs above; 0 before loading is not a valid value from the
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Company_ID", DbType = "Int NOT NULL")]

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
        /// Up to 20 characters of text, with no formatting or checking in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NRIC", DbType = "VarChar(20)")]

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

        /// <summary>
        /// Same 20-character text mapping as NRIC. Both can be null on the same row, and nothing
        /// here requires one of them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Passport", DbType = "VarChar(20)")]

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
        /// Money maps to decimal?, and SQL money keeps four decimal places. A price of 25.5 comes
        /// back as 25.5000, which still equals 25.5m in the setter because decimal equality ignores
        /// trailing zeros.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TicketPrice", DbType = "Money")]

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
        /// Independent of TicketPrice. Either can be null alone, and this class derives neither
        /// from the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewTicketPrice", DbType = "Money")]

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
        /// Kept as text rather than as System.Guid. The setter's ordinal comparison treats the same
        /// GUID in upper and lower case as different values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Schedule_GUID", DbType = "VarChar(50)")]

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
        /// Char(3) is fixed length, so the database pads a shorter value with trailing spaces. A
        /// two-letter value would arrive with a space appended and would not equal the unpadded
        /// string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Currency", DbType = "Char(3)")]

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
        /// Free text of up to 150 characters in the database; the C# string has no length limit of
        /// its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "VarChar(150)")]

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
        /// Contact text of up to 50 characters, with no format enforced here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Contact", DbType = "VarChar(50)")]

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
        /// An integer code with no enum attached, so any int the column holds is stored unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubTransaction_Type", DbType = "Int NOT NULL")]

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
        /// Both this and CoachSchedule_ID are nullable, so a row can carry either one, both or
        /// neither. Nothing in this class enforces a choice.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TourSchedule_ID", DbType = "Int")]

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
        /// Nullable int; check HasValue before arithmetic, since a lifted addition with null yields
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Extension_Num", DbType = "Int")]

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
        /// A NOT NULL int, so the value is always present once loaded, even if it is 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Meal", DbType = "Int NOT NULL")]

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
        /// Two characters wide in the database; longer values would not fit the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Nationality", DbType = "VarChar(2)")]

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
        /// Up to 150 characters. Special1 further down has the same size but is a different column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Special", DbType = "VarChar(150)")]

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
        /// Nullable int, so null, 0 and 1 are three distinct states for callers to handle.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Marked", DbType = "Int")]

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
        /// Name gives the real column name, which starts with a digit and contains a percent sign.
        /// The square brackets quote it as a SQL identifier, and the property name swaps the
        /// illegal characters for underscores. Changing Name breaks the match, whereas renaming the
        /// property alone does not while Storage still names the field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "[50%_Discount]", Storage = "__50__Discount", DbType = "Money")]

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
        /// Each discount is its own nullable money column, and the class keeps no total. A caller
        /// summing them must treat null as 0, or the lifted sum becomes null: 5m + null gives null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Round_Trip_Discount", DbType = "Money")]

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

        /// <summary>
        /// Another nullable money amount; null here means the column was NULL, which is not the
        /// same as a discount of 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Early_Bird_Discount", DbType = "Money")]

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

        /// <summary>
        /// Nullable money; the database keeps four decimal places of it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Volume_Discount", DbType = "Money")]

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
        /// A nullable money column whose name is used as it stands, since no Name is given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_One4One", DbType = "Money")]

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
        /// Nullable int; a missing value is null, not 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CloseSale_ID", DbType = "Int")]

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
        /// A nullable Bit gives three states. `row.CSD == true` treats null as false, while
        /// `row.CSD.Value` throws when it is null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CSD", DbType = "Bit")]

        public System.Nullable<bool> CSD
        {
            get
            {
                return this._CSD;
            }
            set
            {
                // Lifted bool comparison: null != false is true, so changing from null to false
                // does write the field.
                if ((this._CSD != value))
                {
                    this._CSD = value;
                }
            }
        }

        /// <summary>
        /// Nullable Bit. Tic_Print_Status1 further down is a separate column of the same type, and
        /// their values can differ.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tic_Print_Status", DbType = "Bit")]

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
        /// NVarChar stores Unicode, unlike the VarChar columns around it, so characters outside the
        /// database code page survive here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tic_Print_By", DbType = "NVarChar(50)")]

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
        /// An identifier held as Unicode text rather than as a number. Agent_ID1 further down maps
        /// a separate column of the same type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Agent_ID", DbType = "NVarChar(50)")]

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
        /// Nullable int reference. Comparing it with a plain int is lifted, so null == 3 is false
        /// without throwing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TicketRef_ID", DbType = "Int")]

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
        /// Nullable money amount that sits beside the other discount columns and is not combined
        /// with them here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Discount_Code_Discount", DbType = "Money")]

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
        /// At most ten characters in the database column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Salutation", DbType = "VarChar(10)")]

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
        /// Nullable money; four decimal places are kept.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Last_Swap_Price", DbType = "Money")]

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
        /// Up to 50 characters in a VarChar column, so non-Unicode, unlike Tic_Print_By.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Reprint_By", DbType = "VarChar(50)")]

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
        /// Nullable money, stored separately from TicketPrice and not derived from it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Reprint_Amount", DbType = "Money")]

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

        /// <summary>
        /// Free text of up to 200 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Reprint_Remark", DbType = "VarChar(200)")]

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
        /// Nullable DateTime; null when the column is NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Reprint_Date", DbType = "DateTime")]

        public System.Nullable<System.DateTime> Reprint_Date
        {
            get
            {
                return this._Reprint_Date;
            }
            set
            {
                // Nullable<DateTime> != is lifted, so replacing a date with null counts as a
                // change and is written.
                if ((this._Reprint_Date != value))
                {
                    this._Reprint_Date = value;
                }
            }
        }

        /// <summary>
        /// The two cancel amounts are separate nullable money columns, and this class computes no
        /// difference between them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cancel_Original_Amount", DbType = "Money")]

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

        /// <summary>
        /// Nullable money; a refund of 0 and a NULL refund stay distinguishable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cancel_Refund_Amount", DbType = "Money")]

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
        /// Up to 200 characters, the same width as Reprint_Remark.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cancel_Remark", DbType = "VarChar(200)")]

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
        /// Up to 50 characters of text; the class does not parse it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubtranTicket", DbType = "VarChar(50)")]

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
        /// Text identifier up to 50 characters wide.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_External_Ticket_ID", DbType = "VarChar(50)")]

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

        /// <summary>
        /// Text identifier independent of Transaction_ID and Trans_ID, which are ints.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_External_Transaction_ID", DbType = "VarChar(50)")]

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
        /// Nullable DateTime. The departure time of day is a separate text column, Departure_Time,
        /// and combining the two is left to callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Departure_Date", DbType = "DateTime")]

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
        /// Nullable location ID. FromSubPlace_ID further down is a separate NOT NULL int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromPlaceID", DbType = "Int")]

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

        /// <summary>
        /// Nullable int, distinct from the non-nullable FromSubPlace_ID near the end of the class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromSubPlaceID", DbType = "Int")]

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

        /// <summary>
        /// Nullable int for the destination, with no link to the origin IDs enforced here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToPlaceID", DbType = "Int")]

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

        /// <summary>
        /// Nullable int; a caller comparing it with a plain int gets false for null rather than an
        /// exception.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubPlaceID", DbType = "Int")]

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
        /// A route held as text up to 50 characters, not as an int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RouteID", DbType = "VarChar(50)")]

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
        /// Text up to 50 characters, so leading zeros in a trip value are preserved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TripNo", DbType = "VarChar(50)")]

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
        /// Nullable money. RedeemCode_Amount1 further down is a different column of the same type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RedeemCode_Amount", DbType = "Money")]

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
        /// The Date column type has no time part, so the DateTime arrives at midnight. Comparing it
        /// with DateTime.Now rather than DateTime.Today brings in the current time of day.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Passenger_DOB", DbType = "Date")]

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
        /// Char(1) maps to char? here, while Seat_Type's one-character column maps to string. The
        /// two are handled differently by callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Passenger_Gender", DbType = "Char(1)")]

        public System.Nullable<char> Passenger_Gender
        {
            get
            {
                return this._Passenger_Gender;
            }
            set
            {
                // Lifted char comparison: null != 'M' is true, so the field takes 'M'. Assigning
                // the same char again skips the write.
                if ((this._Passenger_Gender != value))
                {
                    this._Passenger_Gender = value;
                }
            }
        }

        /// <summary>
        /// Another Date column, so its time of day is always midnight.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Passenger_Passport_Expiry_Date", DbType = "Date")]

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
        /// Up to 50 characters of text, with no fixed set of values enforced in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Passenger_Travel_Type", DbType = "VarChar(50)")]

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
        /// A NOT NULL int, so it is always present on a loaded row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Template_ID", DbType = "Int NOT NULL")]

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
        /// Nullable int. A null availability is kept apart from 0 and does not turn into it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Availability", DbType = "Int")]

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
        /// VarChar(100) for this column, whereas LastName1 further down is NVarChar(150). The two
        /// differ in both width and Unicode support.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LastName", DbType = "VarChar(100)")]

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
        /// Nullable money amount with four decimal places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EClub", DbType = "Money")]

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
        /// Nullable money; like the other discounts it stays null when absent rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Single_Trip_Discount", DbType = "Money")]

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
        /// Nullable int for a group ID; the class does not check whether it exists.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubSubPlaceGroupId", DbType = "Int")]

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

        /// <summary>
        /// One of three destination-side sub-sub-place members, together with To_SubSubPlace_ID and
        /// the text ToSubSubPlace. Each reads its own column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubSubPlaceId", DbType = "Int")]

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
        /// Text up to 50 characters, separate from RouteID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Master_Route_ID", DbType = "VarChar(50)")]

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
        /// Up to 50 characters of code text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PickupTerminalCode", DbType = "VarChar(50)")]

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
        /// Nullable int pickup location, separate from FromSubPlaceID and From_SubSubPlace_ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PickupSubPlaceId", DbType = "Int")]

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

        /// <summary>
        /// Spelled DropOff here but Dropoff in DropoffAddress. Each property matches its own column
        /// name exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DropOffTerminalCode", DbType = "VarChar(50)")]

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

        /// <summary>
        /// Nullable int drop-off location.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DropOffSubPlaceId", DbType = "Int")]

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
        /// Nullable DateTime; null when the column is NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tic_Print_Date", DbType = "DateTime")]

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
        /// Up to 1000 characters, wider than the other email columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtraEmail", DbType = "VarChar(1000)")]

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
        /// Nullable Bit, so verification has three states: true, false or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsVerified", DbType = "Bit")]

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

        /// <summary>
        /// Nullable DateTime, held independently of IsVerified.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VerifiedDate", DbType = "DateTime")]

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

        /// <summary>
        /// Unicode text up to 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VerifiedUser", DbType = "NVarChar(50)")]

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

        /// <summary>
        /// Unicode text up to 100 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VerifiedRemark", DbType = "NVarChar(100)")]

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
        /// Nullable int reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SpecialPaxInfoId", DbType = "Int")]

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
        /// Nullable money amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UnitAgentDiscount", DbType = "Money")]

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
        /// At most ten characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AttendanceStatus", DbType = "VarChar(10)")]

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
        /// A NOT NULL int, so a loaded row always carries a count, starting from whatever the
        /// column holds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PrintCount", DbType = "Int NOT NULL")]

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
        /// Up to 300 characters of free text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DiscountReason", DbType = "VarChar(300)")]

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
        /// Bit NOT NULL maps to a plain bool that defaults to false before loading.
        /// IsCollectedAtLarkinCTS and IsCollectedAtPenangSentralCTS are nullable bools instead.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCollectedAtTBS", DbType = "Bit NOT NULL")]

        public bool IsCollectedAtTBS
        {
            get
            {
                return this._IsCollectedAtTBS;
            }
            set
            {
                // Plain bool comparison, with no null case to handle here.
                if ((this._IsCollectedAtTBS != value))
                {
                    this._IsCollectedAtTBS = value;
                }
            }
        }

        /// <summary>
        /// A one-character column mapped to string, not char, so an empty or longer string can
        /// still be assigned in code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Seat_Type", DbType = "VarChar(1)")]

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
        /// Nullable money amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AgentSellingPrice", DbType = "Money")]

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
        /// VarChar(MAX) has no practical length cap, unlike the 200-character PickupAddress and
        /// DropoffAddress.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Address", DbType = "VarChar(MAX)")]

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
        /// Up to 200 characters of free text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Note", DbType = "VarChar(200)")]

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
        /// Another Bit NOT NULL mapped to a plain bool, so it is never null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCollectedAtGentingCTS", DbType = "Bit NOT NULL")]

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
        /// Nullable int, independent of FromSubSubPlace, which is a NOT NULL text column further
        /// down.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_From_SubSubPlace_ID", DbType = "Int")]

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

        /// <summary>
        /// Nullable int, independent of ToSubSubPlaceId above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_To_SubSubPlace_ID", DbType = "Int")]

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
        /// A nullable int whose unit the class does not state; it is added to nothing here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_From_DepartureTime_Addon", DbType = "Int")]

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

        /// <summary>
        /// Nullable int handled like From_DepartureTime_Addon.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_To_ArrivalTime_Addon", DbType = "Int")]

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
        /// The four price-difference members are separate nullable money columns, one per side and
        /// channel. None are applied to TicketPrice in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_From_OnlinePriceDiff", DbType = "Money")]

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

        /// <summary>
        /// Nullable money; null means no value, not a difference of 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_To_OnlinePriceDiff", DbType = "Money")]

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

        /// <summary>
        /// Nullable money with four decimal places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_From_CounterPriceDiff", DbType = "Money")]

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

        /// <summary>
        /// Nullable money, handled like the other three price differences.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_To_CounterPriceDiff", DbType = "Money")]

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
        /// Nullable int reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtraPriceSetting_ID", DbType = "Int")]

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

        /// <summary>
        /// Nullable money. Its currency is in ExtraCurrency, not Currency.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtraTicketPrice", DbType = "Money")]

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
        /// Char(3), so shorter values come back space-padded, as with Currency.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtraCurrency", DbType = "Char(3)")]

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
        /// Text up to 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeckID", DbType = "VarChar(50)")]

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
        /// Text up to 100 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Coupon_No", DbType = "VarChar(100)")]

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
        /// Up to 100 characters. NameListRemark1 further down is a separate column of the same
        /// size.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NameListRemark", DbType = "VarChar(100)")]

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

        /// <summary>
        /// Up to 100 characters of free text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InternalRemark", DbType = "VarChar(100)")]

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
        /// Text up to 50 characters, kept as written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LAR_Ticket_No", DbType = "VarChar(50)")]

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
        /// Nullable Bit, unlike the non-nullable IsCollectedAtTBS, so callers must handle null
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCollectedAtLarkinCTS", DbType = "Bit")]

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
        /// Nullable money amount.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PortTax", DbType = "Money")]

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
        /// Nullable DateTime paired with AttendanceUpdateUser. Nothing here keeps the two in step.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AttendanceUpdateDate", DbType = "DateTime")]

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
        /// Up to 50 characters of non-Unicode text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AttendanceUpdateUser", DbType = "VarChar(50)")]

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
        /// Up to 20 characters. TicketCodeNum further down is a separate and wider 60-character
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TicketCode", DbType = "VarChar(20)")]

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
        /// Nullable Bit, handled like IsCollectedAtLarkinCTS.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCollectedAtPenangSentralCTS", DbType = "Bit")]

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
        /// Text up to 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BTW_Ticket_No", DbType = "VarChar(50)")]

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
        /// Up to 200 characters, a narrower column than Address.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PickupAddress", DbType = "VarChar(200)")]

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

        /// <summary>
        /// Spelled Dropoff, matching its column; DropOffTerminalCode above uses a capital O.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DropoffAddress", DbType = "VarChar(200)")]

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
        /// Nullable int reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DistributionGroup_ID", DbType = "Int")]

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
        /// Up to 50 characters. Invoice_Num1 further down is a different column of the same size.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Invoice_Num", DbType = "VarChar(50)")]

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
        /// Up to 20 characters. Payment_Mode1 is a separate column, and the two can differ on one
        /// row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Payment_Mode", DbType = "VarChar(20)")]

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

        /// <summary>
        /// Lower-case leading c, matched exactly to the column name. cartGUID1 and ticket_cart_guid
        /// are separate columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_cartGUID", DbType = "VarChar(50)")]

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

        /// <summary>
        /// A generic 50-character text column whose meaning the class does not fix.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Field1", DbType = "VarChar(50)")]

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

        /// <summary>
        /// Same 50-character generic text as Field1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Field2", DbType = "VarChar(50)")]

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

        /// <summary>
        /// Three characters, but VarChar, so shorter values are not padded, unlike the Char(3)
        /// columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Place_Code", DbType = "VarChar(3)")]

        public string Place_Code
        {
            get
            {
                return this._Place_Code;
            }
            set
            {
                if ((this._Place_Code != value))
                {
                    this._Place_Code = value;
                }
            }
        }

        /// <summary>
        /// Unicode text up to 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubPlace_Name", DbType = "NVarChar(50)")]

        public string ToSubPlace_Name
        {
            get
            {
                return this._ToSubPlace_Name;
            }
            set
            {
                if ((this._ToSubPlace_Name != value))
                {
                    this._ToSubPlace_Name = value;
                }
            }
        }

        /// <summary>
        /// With no Name, the column read is Trans_ID. A NULL there fails the load, since the member
        /// is a plain int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Trans_ID", DbType = "Int NOT NULL")]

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

        /// <summary>
        /// Nullable DateTime, with its own column, separate from Create_Date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Purchase_Datetime", DbType = "DateTime")]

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

        /// <summary>
        /// Up to 20 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Payment_Type", DbType = "VarChar(20)")]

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

        /// <summary>
        /// The same 20-character size as Payment_Mode, read from its own column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Payment_Mode1", DbType = "VarChar(20)")]

        public string Payment_Mode1
        {
            get
            {
                return this._Payment_Mode1;
            }
            set
            {
                if ((this._Payment_Mode1 != value))
                {
                    this._Payment_Mode1 = value;
                }
            }
        }

        /// <summary>
        /// Nullable int, so rows without a member carry null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Member_ID", DbType = "Int")]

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

        /// <summary>
        /// Decimal(18,0) holds whole numbers only, so three tickets arrive as 3m. Converting with
        /// (int) throws OverflowException above int.MaxValue, since the column can hold up to 18
        /// digits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Num_Ticket", DbType = "Decimal(18,0)")]

        public System.Nullable<decimal> Num_Ticket
        {
            get
            {
                return this._Num_Ticket;
            }
            set
            {
                // Lifted decimal comparison: 3m and 3.0m are equal, so assigning one over the
                // other skips the write.
                if ((this._Num_Ticket != value))
                {
                    this._Num_Ticket = value;
                }
            }
        }

        /// <summary>
        /// Nullable money. The class does not check it against TicketPrice times Num_Ticket.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Total_Cost", DbType = "Money")]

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

        /// <summary>
        /// Separate 50-character column from Invoice_Num.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Invoice_Num1", DbType = "VarChar(50)")]

        public string Invoice_Num1
        {
            get
            {
                return this._Invoice_Num1;
            }
            set
            {
                if ((this._Invoice_Num1 != value))
                {
                    this._Invoice_Num1 = value;
                }
            }
        }

        /// <summary>
        /// Four characters, the same width as Status and TransStatus. Each is read from its own
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Status1", DbType = "VarChar(4)")]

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
        /// Nullable, unlike Create_Date, so it may be null even when Create_Date is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Create_Date1", DbType = "DateTime")]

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

        /// <summary>
        /// Lacks CanBeNull = false and NOT NULL, unlike Create_User, so null is an expected value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Create_User1", DbType = "VarChar(50)")]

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

        /// <summary>
        /// Nullable DateTime, unlike the plain Update_Date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Update_Date1", DbType = "DateTime")]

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

        /// <summary>
        /// Nullable text, unlike the NOT NULL Update_User.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Update_User1", DbType = "VarChar(50)")]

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
        /// Another rowversion, compared by byte content like Time_Stamp. The two can hold different
        /// values in one row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Stamp1", DbType = "rowversion")]

        public System.Data.Linq.Binary Time_Stamp1
        {
            get
            {
                return this._Time_Stamp1;
            }
            set
            {
                // Binary inequality checks the bytes, so an equal rowversion from another source
                // skips the write.
                if ((this._Time_Stamp1 != value))
                {
                    this._Time_Stamp1 = value;
                }
            }
        }

        /// <summary>
        /// The name is Field1 plus a trailing 1, not a field numbered eleven. It maps its own
        /// 50-character column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Field11", DbType = "VarChar(50)")]

        public string Field11
        {
            get
            {
                return this._Field11;
            }
            set
            {
                if ((this._Field11 != value))
                {
                    this._Field11 = value;
                }
            }
        }

        /// <summary>
        /// Field2 plus a trailing 1, with the same 50-character mapping as Field2.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Field21", DbType = "VarChar(50)")]

        public string Field21
        {
            get
            {
                return this._Field21;
            }
            set
            {
                if ((this._Field21 != value))
                {
                    this._Field21 = value;
                }
            }
        }

        /// <summary>
        /// Up to 50 characters of text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Source", DbType = "VarChar(50)")]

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

        /// <summary>
        /// Up to 20 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Payment_Gateway", DbType = "VarChar(20)")]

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

        /// <summary>
        /// VarChar(3) rather than Char(3), so values are not space-padded, unlike Currency and
        /// AgentCurrency.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Settlement_Currency", DbType = "VarChar(3)")]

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

        /// <summary>
        /// Separate 50-character column from cartGUID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_cartGUID1", DbType = "VarChar(50)")]

        public string cartGUID1
        {
            get
            {
                return this._cartGUID1;
            }
            set
            {
                if ((this._cartGUID1 != value))
                {
                    this._cartGUID1 = value;
                }
            }
        }

        /// <summary>
        /// Nullable int, separate from Branch_Invoice.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Pre_Branch_Invoice", DbType = "Int")]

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

        /// <summary>
        /// Nullable int. Long_Branch_Invoice further down is a 42-character text column, not a
        /// widened copy of this one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Branch_Invoice", DbType = "Int")]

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
        /// Nullable Bit, separate from Tic_Print_Status, so the two can disagree on one row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tic_Print_Status1", DbType = "Bit")]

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

        /// <summary>
        /// Text up to 50 characters, with the name used as it stands.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MGWTransid", DbType = "VarChar(50)")]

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

        /// <summary>
        /// Nullable Bit, so null, true and false are all possible.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Kiosk", DbType = "Bit")]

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

        /// <summary>
        /// Nullable int reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Discount_Code_ID", DbType = "Int")]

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

        /// <summary>
        /// A GUID held as VarChar(50) text; ordinal string rules apply to comparisons.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RedeemCode_GUID", DbType = "VarChar(50)")]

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

        /// <summary>
        /// Separate nullable money column from RedeemCode_Amount, and the two can differ.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RedeemCode_Amount1", DbType = "Money")]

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

        /// <summary>
        /// Up to 20 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalCode", DbType = "VarChar(20)")]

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

        /// <summary>
        /// Held as text of up to 20 characters, so leading zeros are preserved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreditCardNo", DbType = "VarChar(20)")]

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

        /// <summary>
        /// Nullable money. Its currency is in AgentCurrency.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AgentPayableAmount", DbType = "Money")]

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

        /// <summary>
        /// Char(3), so shorter values come back space-padded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AgentCurrency", DbType = "Char(3)")]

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
        /// CanBeNull = false and NOT NULL mark this column as always filled, though the string
        /// property itself accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_User_LoginID", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]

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

        /// <summary>
        /// A NOT NULL int that reads 0 before loading.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_User_RunningNumber", DbType = "Int NOT NULL")]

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

        /// <summary>
        /// Non-null text column. Peon_LoginID1 further down is a separate column with the same
        /// mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Peon_LoginID", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]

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

        /// <summary>
        /// Unicode text up to 500 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UrlReferrer", DbType = "NVarChar(500)")]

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

        /// <summary>
        /// Nullable money, kept separately from the other discount columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Discount", DbType = "Money")]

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
        /// A 40-character text column, narrower than cartGUID's 50.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ticket_cart_guid", DbType = "VarChar(40)")]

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

        /// <summary>
        /// Up to 20 characters of text, unrelated to the int Member_ID in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalMemberId", DbType = "VarChar(20)")]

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

        /// <summary>
        /// Up to 250 characters of text, with the name used as it stands.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Abacus_Identifier", DbType = "VarChar(250)")]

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

        /// <summary>
        /// Unicode text up to 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Bank_Name", DbType = "NVarChar(50)")]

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

        /// <summary>
        /// Text up to 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cheque_Number", DbType = "VarChar(50)")]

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

        /// <summary>
        /// Unicode text up to 150 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Payment_Remark", DbType = "NVarChar(150)")]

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
        /// An int, not a Bit, so any integer may appear. For a value of 2, `== 1` gives false while
        /// `!= 0` gives true, so the test a caller picks matters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_isMemberCredit", DbType = "Int")]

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

        /// <summary>
        /// Unicode text up to 255 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Admin_Remark", DbType = "NVarChar(255)")]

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

        /// <summary>
        /// Nullable money amount with the name used as it stands.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KTB_GST", DbType = "Money")]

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

        /// <summary>
        /// Unicode text up to 128 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AspNetUserId", DbType = "NVarChar(128)")]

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

        /// <summary>
        /// Nullable int. BDB_Status1 further down is NOT NULL and can differ from it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BDB_Status", DbType = "Int")]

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

        /// <summary>
        /// Text up to 50 characters. The other queue-ID columns further down share this size.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TBS_Queue_ID", DbType = "VarChar(50)")]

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

        /// <summary>
        /// Text up to 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OD_Number", DbType = "VarChar(50)")]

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
        /// NVarChar(900), whereas Email1 further down is VarChar(50). A long or non-Latin address
        /// fits here but not there.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Email", DbType = "NVarChar(900)")]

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
        /// Unicode text up to 150 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FirstName", DbType = "NVarChar(150)")]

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

        /// <summary>
        /// Unicode 150-character column, wider than LastName's VarChar(100), and read separately.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LastName1", DbType = "NVarChar(150)")]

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

        /// <summary>
        /// Nullable int. From_CompanyID and TransUser_CompanyID further down are other columns, and
        /// Company_ID is NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromCompanyID", DbType = "Int")]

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

        /// <summary>
        /// Text up to 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GHR_Queue_ID", DbType = "VarChar(50)")]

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

        /// <summary>
        /// Unicode text up to 100 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ServerAddress", DbType = "NVarChar(100)")]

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
        /// NVarChar(MAX), so there is no practical length cap.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserAgent", DbType = "NVarChar(MAX)")]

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

        /// <summary>
        /// Unicode text up to 30 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BrowserType", DbType = "NVarChar(30)")]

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

        /// <summary>
        /// Text up to 50 characters, the same as TBS_Queue_ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LAR_Queue_ID", DbType = "VarChar(50)")]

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

        /// <summary>
        /// Text up to 50 characters, the same as the other queue IDs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BTW_Queue_ID", DbType = "VarChar(50)")]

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
        /// A count stored as text, so it sorts as a string, with "10" before "9". Arithmetic needs
        /// int.Parse, which throws on non-numeric text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TransactionCount", DbType = "VarChar(50)")]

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

        /// <summary>
        /// Unicode text up to 50 characters. The matching ID is not required to agree with it here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromSubPlace_Name", DbType = "NVarChar(50)")]

        public string FromSubPlace_Name
        {
            get
            {
                return this._FromSubPlace_Name;
            }
            set
            {
                if ((this._FromSubPlace_Name != value))
                {
                    this._FromSubPlace_Name = value;
                }
            }
        }

        /// <summary>
        /// Unicode text up to 50 characters; the name is used as it stands.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubPlace_Name_OTH", DbType = "NVarChar(50)")]

        public string ToSubPlace_Name_OTH
        {
            get
            {
                return this._ToSubPlace_Name_OTH;
            }
            set
            {
                if ((this._ToSubPlace_Name_OTH != value))
                {
                    this._ToSubPlace_Name_OTH = value;
                }
            }
        }

        /// <summary>
        /// Same mapping as ToSubPlace_Name_OTH, but for the origin side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromSubPlace_Name_OTH", DbType = "NVarChar(50)")]

        public string FromSubPlace_Name_OTH
        {
            get
            {
                return this._FromSubPlace_Name_OTH;
            }
            set
            {
                if ((this._FromSubPlace_Name_OTH != value))
                {
                    this._FromSubPlace_Name_OTH = value;
                }
            }
        }

        /// <summary>
        /// Eight characters, the same width as TSPCode and SubPlace_Code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FSPCode", DbType = "VarChar(8)")]

        public string FSPCode
        {
            get
            {
                return this._FSPCode;
            }
            set
            {
                if ((this._FSPCode != value))
                {
                    this._FSPCode = value;
                }
            }
        }

        /// <summary>
        /// Eight characters of non-Unicode text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TSPCode", DbType = "VarChar(8)")]

        public string TSPCode
        {
            get
            {
                return this._TSPCode;
            }
            set
            {
                if ((this._TSPCode != value))
                {
                    this._TSPCode = value;
                }
            }
        }

        /// <summary>
        /// A NOT NULL int, unlike the nullable place IDs earlier in the class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubPlace_ID", DbType = "Int NOT NULL")]

        public int SubPlace_ID
        {
            get
            {
                return this._SubPlace_ID;
            }
            set
            {
                if ((this._SubPlace_ID != value))
                {
                    this._SubPlace_ID = value;
                }
            }
        }

        /// <summary>
        /// A NOT NULL int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Place_ID", DbType = "Int NOT NULL")]

        public int Place_ID
        {
            get
            {
                return this._Place_ID;
            }
            set
            {
                if ((this._Place_ID != value))
                {
                    this._Place_ID = value;
                }
            }
        }

        /// <summary>
        /// Unicode text up to 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubPlace_Name", DbType = "NVarChar(50)")]

        public string SubPlace_Name
        {
            get
            {
                return this._SubPlace_Name;
            }
            set
            {
                if ((this._SubPlace_Name != value))
                {
                    this._SubPlace_Name = value;
                }
            }
        }

        /// <summary>
        /// Unicode text up to 200 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubPlace_Desc", DbType = "NVarChar(200)")]

        public string SubPlace_Desc
        {
            get
            {
                return this._SubPlace_Desc;
            }
            set
            {
                if ((this._SubPlace_Desc != value))
                {
                    this._SubPlace_Desc = value;
                }
            }
        }

        /// <summary>
        /// Eight characters of non-Unicode text.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubPlace_Code", DbType = "VarChar(8)")]

        public string SubPlace_Code
        {
            get
            {
                return this._SubPlace_Code;
            }
            set
            {
                if ((this._SubPlace_Code != value))
                {
                    this._SubPlace_Code = value;
                }
            }
        }

        /// <summary>
        /// Unicode text up to 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubPlace_Name_OTH", DbType = "NVarChar(50)")]

        public string SubPlace_Name_OTH
        {
            get
            {
                return this._SubPlace_Name_OTH;
            }
            set
            {
                if ((this._SubPlace_Name_OTH != value))
                {
                    this._SubPlace_Name_OTH = value;
                }
            }
        }

        /// <summary>
        /// Unicode text of at most ten characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubPlace_Name_OTH_IDX", DbType = "NVarChar(10)")]

        public string SubPlace_Name_OTH_IDX
        {
            get
            {
                return this._SubPlace_Name_OTH_IDX;
            }
            set
            {
                if ((this._SubPlace_Name_OTH_IDX != value))
                {
                    this._SubPlace_Name_OTH_IDX = value;
                }
            }
        }

        /// <summary>
        /// Decimal(9,6) allows three digits before the point and six after, so 12.345678 fits
        /// exactly and 1234.5 does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Latitude", DbType = "Decimal(9,6)")]

        public System.Nullable<decimal> Latitude
        {
            get
            {
                return this._Latitude;
            }
            set
            {
                if ((this._Latitude != value))
                {
                    this._Latitude = value;
                }
            }
        }

        /// <summary>
        /// Same Decimal(9,6) precision as Latitude: values up to 999.999999 with six decimal
        /// places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Longitude", DbType = "Decimal(9,6)")]

        public System.Nullable<decimal> Longitude
        {
            get
            {
                return this._Longitude;
            }
            set
            {
                if ((this._Longitude != value))
                {
                    this._Longitude = value;
                }
            }
        }

        /// <summary>
        /// A 42-character text column, separate from the int Branch_Invoice.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Long_Branch_Invoice", DbType = "VarChar(42)")]

        public string Long_Branch_Invoice
        {
            get
            {
                return this._Long_Branch_Invoice;
            }
            set
            {
                if ((this._Long_Branch_Invoice != value))
                {
                    this._Long_Branch_Invoice = value;
                }
            }
        }

        /// <summary>
        /// Sixty characters wide, separate from TicketCode.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TicketCodeNum", DbType = "VarChar(60)")]

        public string TicketCodeNum
        {
            get
            {
                return this._TicketCodeNum;
            }
            set
            {
                if ((this._TicketCodeNum != value))
                {
                    this._TicketCodeNum = value;
                }
            }
        }

        /// <summary>
        /// A time of day held as text, so comparing two values orders them as strings, not as
        /// times. Pairing it with Departure_Date is left to callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Departure_Time", DbType = "VarChar(30)")]

        public string Departure_Time
        {
            get
            {
                return this._Departure_Time;
            }
            set
            {
                if ((this._Departure_Time != value))
                {
                    this._Departure_Time = value;
                }
            }
        }

        /// <summary>
        /// Same size as Special but read from its own column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Special1", DbType = "VarChar(150)")]

        public string Special1
        {
            get
            {
                return this._Special1;
            }
            set
            {
                if ((this._Special1 != value))
                {
                    this._Special1 = value;
                }
            }
        }

        /// <summary>
        /// Nullable int company reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TransUser_CompanyID", DbType = "Int")]

        public System.Nullable<int> TransUser_CompanyID
        {
            get
            {
                return this._TransUser_CompanyID;
            }
            set
            {
                if ((this._TransUser_CompanyID != value))
                {
                    this._TransUser_CompanyID = value;
                }
            }
        }

        /// <summary>
        /// Only 50 non-Unicode characters, far narrower than Email's NVarChar(900).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Email1", DbType = "VarChar(50)")]

        public string Email1
        {
            get
            {
                return this._Email1;
            }
            set
            {
                if ((this._Email1 != value))
                {
                    this._Email1 = value;
                }
            }
        }

        /// <summary>
        /// Nullable int, separate from FromCompanyID despite the similar name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_From_CompanyID", DbType = "Int")]

        public System.Nullable<int> From_CompanyID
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
        /// Non-null text like Peon_LoginID, read from a separate column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Peon_LoginID1", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]

        public string Peon_LoginID1
        {
            get
            {
                return this._Peon_LoginID1;
            }
            set
            {
                if ((this._Peon_LoginID1 != value))
                {
                    this._Peon_LoginID1 = value;
                }
            }
        }

        /// <summary>
        /// Unicode text, separate from Agent_ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Agent_ID1", DbType = "NVarChar(50)")]

        public string Agent_ID1
        {
            get
            {
                return this._Agent_ID1;
            }
            set
            {
                if ((this._Agent_ID1 != value))
                {
                    this._Agent_ID1 = value;
                }
            }
        }

        /// <summary>
        /// Text up to 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentId", DbType = "VarChar(50)")]

        public string PaymentId
        {
            get
            {
                return this._PaymentId;
            }
            set
            {
                if ((this._PaymentId != value))
                {
                    this._PaymentId = value;
                }
            }
        }

        /// <summary>
        /// Four characters, the same width as Status and Status1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TransStatus", DbType = "VarChar(4)")]

        public string TransStatus
        {
            get
            {
                return this._TransStatus;
            }
            set
            {
                if ((this._TransStatus != value))
                {
                    this._TransStatus = value;
                }
            }
        }

        /// <summary>
        /// Same 100-character width as NameListRemark, from a separate column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NameListRemark1", DbType = "VarChar(100)")]

        public string NameListRemark1
        {
            get
            {
                return this._NameListRemark1;
            }
            set
            {
                if ((this._NameListRemark1 != value))
                {
                    this._NameListRemark1 = value;
                }
            }
        }

        /// <summary>
        /// A NOT NULL int, unlike the nullable FromSubPlaceID. A NULL for it fails the load.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromSubPlace_ID", DbType = "Int NOT NULL")]

        public int FromSubPlace_ID
        {
            get
            {
                return this._FromSubPlace_ID;
            }
            set
            {
                if ((this._FromSubPlace_ID != value))
                {
                    this._FromSubPlace_ID = value;
                }
            }
        }

        /// <summary>
        /// Unicode text up to 50 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TransferNote", DbType = "NVarChar(50)")]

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
        /// Non-null Unicode text up to 150 characters, separate from the int From_SubSubPlace_ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromSubSubPlace", DbType = "NVarChar(150) NOT NULL", CanBeNull = false)]

        public string FromSubSubPlace
        {
            get
            {
                return this._FromSubSubPlace;
            }
            set
            {
                if ((this._FromSubSubPlace != value))
                {
                    this._FromSubSubPlace = value;
                }
            }
        }

        /// <summary>
        /// Non-null text, separate from ToSubSubPlaceId and To_SubSubPlace_ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubSubPlace", DbType = "NVarChar(150) NOT NULL", CanBeNull = false)]

        public string ToSubSubPlace
        {
            get
            {
                return this._ToSubSubPlace;
            }
            set
            {
                if ((this._ToSubSubPlace != value))
                {
                    this._ToSubSubPlace = value;
                }
            }
        }

        /// <summary>
        /// NOT NULL, while BDB_Status is nullable, so the two can differ even when BDB_Status is
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BDB_Status1", DbType = "Int NOT NULL")]

        public int BDB_Status1
        {
            get
            {
                return this._BDB_Status1;
            }
            set
            {
                if ((this._BDB_Status1 != value))
                {
                    this._BDB_Status1 = value;
                }
            }
        }

        /// <summary>
        /// Last of the NOT NULL transaction-style ints, read from a column named Trans_ID1. Its
        /// value is not checked against Trans_ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Trans_ID1", DbType = "Int NOT NULL")]

        public int Trans_ID1
        {
            get
            {
                return this._Trans_ID1;
            }
            set
            {
                if ((this._Trans_ID1 != value))
                {
                    this._Trans_ID1 = value;
                }
            }
        }
    }
}
