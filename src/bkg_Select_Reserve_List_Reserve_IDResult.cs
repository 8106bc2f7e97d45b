/*
 * Holds one row of a LINQ to SQL result set as plain data. Each private field backs one public
 * property. Each property's ColumnAttribute names that field as its Storage and gives the column's
 * SQL type, so when rows are read the mapper writes straight into the fields. Columns are matched
 * to properties by property name, since no attribute sets a Name. The setters store a value only
 * when it differs from the current one and raise no notifications, so changing an instance after
 * it is read changes only the object in memory.
 */
namespace fenroVel {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// No TableAttribute or IsPrimaryKey member appears on this class, so the mapping describes
    /// only the shape of the returned rows, not a table that changes to these objects could be
    /// submitted to.
    /// </summary>
    public class bkg_Select_Reserve_List_Reserve_IDResult {

        /// <summary>
        /// The mapper fills each field through the Storage string in its property's attribute, so
        /// renaming a field without updating that string stops the column from being read into it.
        /// </summary>
        private int _Reserve_ID;

        private int _Coach_Seat_ID;

        /// <summary>
        /// String fields whose column is declared NOT NULL still start as null in a new object;
        /// they hold text only once a row has been read into them or a caller sets them.
        /// </summary>
        private string _Schedule_GUID;

        private string _Seat_Number;

        private int _Company_ID;

        private string _IC;

        private string _Passport;

        private string _Name;

        private string _Contact;

        /// <summary>
        /// DateTime fields start at DateTime.MinValue after construction, and that is earlier than
        /// the SQL DateTime type allows. A Create_Date that was never filled is therefore not a
        /// valid database date.
        /// </summary>
        private System.DateTime _Create_Date;

        private string _Create_User;

        /// <summary>
        /// Nullable decimal fields hold money columns, where null means the column was NULL in the
        /// row, which is not the same as zero.
        /// </summary>
        private System.Nullable<decimal> _TicketPrice;

        private string _Currency;

        /// <summary>
        /// Binary is a reference type, so this field is null until a row is read or a caller sets
        /// it.
        /// </summary>
        private System.Data.Linq.Binary _Time_Stamp;

        private string _Update_User;

        private System.Nullable<System.DateTime> _Update_Date;

        private string _FromSubPlace;

        private string _ToSubPlace;

        private string _FromSubPlaceName;

        private string _ToSubPlaceName;

        private System.Nullable<int> _CoachSchedule_ID;

        private string _Agent_ID;

        private string _Ticket_Ref;

        /// <summary>
        /// Backs a Bit NOT NULL column, so it is a plain bool that reads false until a row fills
        /// it.
        /// </summary>
        private bool _CSD;

        private System.Nullable<int> _SubSubPlaceGroupId;

        private System.Nullable<int> _ToSubSubPlaceId;

        private string _SpecialRequest;

        private string _FromSubSubPlace;

        private string _ToSubSubPlace;

        private string _FromSubSubPlaceName;

        private string _ToSubSubPlaceName;

        private System.Nullable<System.DateTime> _ExpectedReleaseDate;

        private System.Nullable<System.DateTime> _Release_Date;

        private System.Nullable<decimal> _TicketCost;

        private System.Nullable<decimal> _TicketCostCSD;

        private string _C_Currency;

        private System.Nullable<System.DateTime> _Departure_Date;

        private string _FromPlaceName;

        private string _ToPlaceName;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create each instance before
        /// filling its fields. Replacing it with one that requires arguments would stop the mapper
        /// from building rows of this type.
        /// </summary>
        public bkg_Select_Reserve_List_Reserve_IDResult() {
        }

        /// <summary>
        /// With no Name in the attribute, the result set must have a column called exactly
        /// Reserve_ID. The property is a non-nullable int, so a NULL in that column makes reading
        /// the row fail rather than yield zero.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Reserve_ID", DbType = "Int NOT NULL")]
        public int Reserve_ID {
            get {
                return this._Reserve_ID;
            }
            set {
                // The inequality check skips the write when the value is unchanged. For an int
                // this is a plain comparison, so setting 7 over 7 leaves the field as it was, with
                // the same outcome as assigning it.
                if ((this._Reserve_ID != value)) {
                    this._Reserve_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Coach_Seat_ID", DbType = "Int NOT NULL")]
        public int Coach_Seat_ID {
            get {
                return this._Coach_Seat_ID;
            }
            set {
                if ((this._Coach_Seat_ID != value)) {
                    this._Coach_Seat_ID = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells the mapper the column is never NULL. The C# string type still
        /// allows null, so that rule is kept only by the data source and by callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Schedule_GUID", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Schedule_GUID {
            get {
                return this._Schedule_GUID;
            }
            set {
                // The string != operator compares contents, not references, so assigning an equal
                // string built elsewhere keeps the reference already stored.
                if ((this._Schedule_GUID != value)) {
                    this._Schedule_GUID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Seat_Number", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Company_ID", DbType = "Int NOT NULL")]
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

        /// <summary>
        /// VarChar lengths such as 20 are not checked by the setter; a longer string is stored here
        /// exactly as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IC", DbType = "VarChar(20)")]
        public string IC {
            get {
                return this._IC;
            }
            set {
                if ((this._IC != value)) {
                    this._IC = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Passport", DbType = "VarChar(20)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "VarChar(150) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Contact", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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

        /// <summary>
        /// Declared DateTime NOT NULL and typed as a non-nullable DateTime, so the row must always
        /// supply this column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Create_Date", DbType = "DateTime NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Create_User", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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
        /// Money maps to a nullable decimal. The SQL Server money type holds four decimal places,
        /// so values read here carry no more precision than that.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TicketPrice", DbType = "Money")]
        public System.Nullable<decimal> TicketPrice {
            get {
                return this._TicketPrice;
            }
            set {
                // For nullable values != is lifted. Null against null counts as equal and skips
                // the write, null against 5 is unequal and stores 5, and 5 against null stores
                // null.
                if ((this._TicketPrice != value)) {
                    this._TicketPrice = value;
                }
            }
        }

        /// <summary>
        /// Char(3) is fixed length, so SQL Server pads shorter text with trailing spaces. A
        /// two-letter value read from this column comes back three characters long, which matters
        /// when Currency is compared with a literal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Currency", DbType = "Char(3)")]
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

        /// <summary>
        /// Mapped as an ordinary column of type rowversion without IsVersion, so here it is only
        /// the row's version value as read. The database changes that value on every update of the
        /// source row, so a stored copy can be compared with a later read to tell whether the row
        /// changed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Stamp", DbType = "rowversion")]
        public System.Data.Linq.Binary Time_Stamp {
            get {
                return this._Time_Stamp;
            }
            set {
                if ((this._Time_Stamp != value)) {
                    this._Time_Stamp = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Update_User", DbType = "VarChar(50)")]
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
        /// Update_User and Update_Date are both nullable columns, so either or both can come back
        /// null for a row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Update_Date", DbType = "DateTime")]
        public System.Nullable<System.DateTime> Update_Date {
            get {
                return this._Update_Date;
            }
            set {
                if ((this._Update_Date != value)) {
                    this._Update_Date = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromSubPlace", DbType = "VarChar(50)")]
        public string FromSubPlace {
            get {
                return this._FromSubPlace;
            }
            set {
                if ((this._FromSubPlace != value)) {
                    this._FromSubPlace = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubPlace", DbType = "VarChar(50)")]
        public string ToSubPlace {
            get {
                return this._ToSubPlace;
            }
            set {
                if ((this._ToSubPlace != value)) {
                    this._ToSubPlace = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromSubPlaceName", DbType = "VarChar(50)")]
        public string FromSubPlaceName {
            get {
                return this._FromSubPlaceName;
            }
            set {
                if ((this._FromSubPlaceName != value)) {
                    this._FromSubPlaceName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubPlaceName", DbType = "VarChar(50)")]
        public string ToSubPlaceName {
            get {
                return this._ToSubPlaceName;
            }
            set {
                if ((this._ToSubPlaceName != value)) {
                    this._ToSubPlaceName = value;
                }
            }
        }

        /// <summary>
        /// Unlike Coach_Seat_ID, this id is nullable, so code that reads it must check HasValue
        /// before using Value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CoachSchedule_ID", DbType = "Int")]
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

        /// <summary>
        /// NVarChar columns hold Unicode text, unlike the VarChar columns around them. Both map to
        /// string, so the difference shows only in what the database can store, not in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Agent_ID", DbType = "NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ticket_Ref", DbType = "NVarChar(50)")]
        public string Ticket_Ref {
            get {
                return this._Ticket_Ref;
            }
            set {
                if ((this._Ticket_Ref != value)) {
                    this._Ticket_Ref = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, so a NULL from the data source fails when the
        /// row is read instead of becoming false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CSD", DbType = "Bit NOT NULL")]
        public bool CSD {
            get {
                return this._CSD;
            }
            set {
                if ((this._CSD != value)) {
                    this._CSD = value;
                }
            }
        }

        /// <summary>
        /// SubSubPlaceGroupId and ToSubSubPlaceId are nullable ints kept alongside the string
        /// FromSubSubPlace and ToSubSubPlace columns. The class does not link or check the ids
        /// against the strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubSubPlaceGroupId", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubSubPlaceId", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SpecialRequest", DbType = "NVarChar(200)")]
        public string SpecialRequest {
            get {
                return this._SpecialRequest;
            }
            set {
                if ((this._SpecialRequest != value)) {
                    this._SpecialRequest = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromSubSubPlace", DbType = "VarChar(50)")]
        public string FromSubSubPlace {
            get {
                return this._FromSubSubPlace;
            }
            set {
                if ((this._FromSubSubPlace != value)) {
                    this._FromSubSubPlace = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubSubPlace", DbType = "VarChar(50)")]
        public string ToSubSubPlace {
            get {
                return this._ToSubSubPlace;
            }
            set {
                if ((this._ToSubSubPlace != value)) {
                    this._ToSubSubPlace = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromSubSubPlaceName", DbType = "VarChar(50)")]
        public string FromSubSubPlaceName {
            get {
                return this._FromSubSubPlaceName;
            }
            set {
                if ((this._FromSubSubPlaceName != value)) {
                    this._FromSubSubPlaceName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubSubPlaceName", DbType = "VarChar(50)")]
        public string ToSubSubPlaceName {
            get {
                return this._ToSubSubPlaceName;
            }
            set {
                if ((this._ToSubSubPlaceName != value)) {
                    this._ToSubSubPlaceName = value;
                }
            }
        }

        /// <summary>
        /// ExpectedReleaseDate and Release_Date are separate nullable DateTime columns, and either
        /// can be null on its own. Nothing here compares them or derives one from the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExpectedReleaseDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ExpectedReleaseDate {
            get {
                return this._ExpectedReleaseDate;
            }
            set {
                if ((this._ExpectedReleaseDate != value)) {
                    this._ExpectedReleaseDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Release_Date", DbType = "DateTime")]
        public System.Nullable<System.DateTime> Release_Date {
            get {
                return this._Release_Date;
            }
            set {
                if ((this._Release_Date != value)) {
                    this._Release_Date = value;
                }
            }
        }

        /// <summary>
        /// TicketCost and TicketCostCSD are separate nullable money columns next to TicketPrice.
        /// The class holds them side by side and computes nothing from them or from CSD.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TicketCost", DbType = "Money")]
        public System.Nullable<decimal> TicketCost {
            get {
                return this._TicketCost;
            }
            set {
                if ((this._TicketCost != value)) {
                    this._TicketCost = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TicketCostCSD", DbType = "Money")]
        public System.Nullable<decimal> TicketCostCSD {
            get {
                return this._TicketCostCSD;
            }
            set {
                if ((this._TicketCostCSD != value)) {
                    this._TicketCostCSD = value;
                }
            }
        }

        /// <summary>
        /// Also Char(3), so the same trailing-space padding applies as for Currency.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_C_Currency", DbType = "Char(3)")]
        public string C_Currency {
            get {
                return this._C_Currency;
            }
            set {
                if ((this._C_Currency != value)) {
                    this._C_Currency = value;
                }
            }
        }

        /// <summary>
        /// Departure_Date is nullable, so null means the row gave no value for this column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Departure_Date", DbType = "DateTime")]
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

        /// <summary>
        /// FromPlaceName and ToPlaceName are the only NVarChar NOT NULL columns in this class. Like
        /// the other CanBeNull = false strings, they are still null until a row or a caller sets
        /// them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromPlaceName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string FromPlaceName {
            get {
                return this._FromPlaceName;
            }
            set {
                if ((this._FromPlaceName != value)) {
                    this._FromPlaceName = value;
                }
            }
        }

        /// <summary>
        /// Matched by the property name ToPlaceName. Renaming this property without adding a Name
        /// to the attribute would leave the column unmapped.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToPlaceName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string ToPlaceName {
            get {
                return this._ToPlaceName;
            }
            set {
                // The comparison uses string contents, so setting the same place name again leaves
                // the field as it was.
                if ((this._ToPlaceName != value)) {
                    this._ToPlaceName = value;
                }
            }
        }
    }
}
