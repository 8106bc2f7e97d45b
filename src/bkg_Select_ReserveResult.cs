/*
 * Holds one row of query output as a plain data object, with one private field and one public
 * property per column. Each property carries a LINQ to SQL ColumnAttribute whose Storage string
 * names its backing field and whose DbType records the SQL type and whether NULL is allowed. When
 * LINQ to SQL fills an instance it writes straight into those named fields rather than calling the
 * setters. The setters assign only when the new value differs and raise no events, so nothing is
 * notified of changes. No property reads or depends on another, so each value stands alone.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.OleDb;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Syndication;
using System.ServiceModel.Web;
using System.Transactions;

namespace fenroVel
{
    #region bkg_Select_ReserveResult
    /// <summary>
    /// Only column mappings are declared here: there is no base type, no change notification and no
    /// logic that links one column to another. An instance is therefore just a holder of values,
    /// and any rule between columns has to be kept by whoever fills or reads it.
    /// </summary>
    public class bkg_Select_ReserveResult
    {
        /// <summary>
        /// Each backing field name must match the Storage string on its property exactly. If a
        /// field is renamed but the attribute string is not, LINQ to SQL fails when it maps the
        /// class at run time, not at compile time.
        /// </summary>
        private int _Reserve_ID;

        private int _Coach_Seat_ID;

        /// <summary>
        /// This string is declared NOT NULL in its mapping, but a new instance still starts with
        /// null here until a query or caller sets it.
        /// </summary>
        private string _Schedule_GUID;

        private string _Seat_Number;

        private int _Company_ID;

        private string _IC;

        private string _Passport;

        private string _Name;

        private string _Contact;

        /// <summary>
        /// A plain DateTime starts at DateTime.MinValue on a new instance. That value is outside
        /// the SQL DateTime range, so it is a default to watch for rather than a real date.
        /// </summary>
        private System.DateTime _Create_Date;

        private string _Create_User;

        /// <summary>
        /// This is nullable because the column allows NULL: a missing price reads as null, not as
        /// 0.
        /// </summary>
        private System.Nullable<decimal> _TicketPrice;

        private string _Currency;

        /// <summary>
        /// Holds the row's rowversion bytes as a Binary, and stays null on a new instance until
        /// filled from the database.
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
        /// A bool starts as false on a new instance, which can't be told apart from a real false
        /// column value.
        /// </summary>
        private bool _CSD;

        private System.Nullable<int> _SubSubPlaceGroupId;

        private System.Nullable<int> _ToSubSubPlaceId;

        private string _SpecialRequest;

        private string _FromSubSubPlace;

        private string _ToSubSubPlace;

        private string _FromSubSubPlaceName;

        private string _ToSubSubPlaceName;

        private System.Nullable<System.DateTime> _Release_Date;

        private string _SubSubPlaceName;

        private string _SubSubPlace_Name_OTH;

        private string _ToSubPlace_Name_OTH;

        private string _FromSubPlace_Name_OTH;

        private string _DeckID;

        private string _CabinID;

        private string _DeckName;

        private string _SeatFeatures;

        private string _Seller;

        private int _Branch_ID;

        /// <summary>
        /// Leaves every field at its type default: 0 for int, false for bool, DateTime.MinValue for
        /// DateTime, and null for strings, Binary and Nullable types. LINQ to SQL needs a
        /// parameterless constructor to create rows before it fills the fields.
        /// </summary>
        public bkg_Select_ReserveResult()
        {
        }

        /// <summary>
        /// Int NOT NULL maps to a non-nullable int, so a NULL coming back for this column can't be
        /// held and fails when the row is read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reserve_ID", DbType="Int NOT NULL")]
        public int Reserve_ID
        {
            get
            {
                return this._Reserve_ID;
            }
            set
            {
                // Assigning only when the value differs has the same visible effect as a plain
                // assignment, because nothing else runs in the setter. Every other property below
                // follows the same pattern.
                if ((this._Reserve_ID != value))
                {
                    this._Reserve_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Coach_Seat_ID", DbType="Int NOT NULL")]
        public int Coach_Seat_ID
        {
            get
            {
                return this._Coach_Seat_ID;
            }
            set
            {
                if ((this._Coach_Seat_ID != value))
                {
                    this._Coach_Seat_ID = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false tells LINQ to SQL to treat this string as required when it reads and
        /// writes the column. The C# setter itself still accepts null.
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
                // String != compares values ordinally, so "A1" and "a1" count as different and
                // both trigger the assignment. Null and the empty string also count as different.
                if ((this._Schedule_GUID != value))
                {
                    this._Schedule_GUID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Number", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string Seat_Number
        {
            get
            {
                return this._Seat_Number;
            }
            set
            {
                if ((this._Seat_Number != value))
                {
                    this._Seat_Number = value;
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

        /// <summary>
        /// VarChar(20) is a database type only; the setter does not check length, so a 25-character
        /// string is held here unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IC", DbType="VarChar(20)")]
        public string IC
        {
            get
            {
                return this._IC;
            }
            set
            {
                if ((this._IC != value))
                {
                    this._IC = value;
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
        /// Name is one of the required strings (VarChar(150) NOT NULL); as with the other strings,
        /// the setter itself enforces neither the limit nor non-null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(150) NOT NULL", CanBeNull=false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contact", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
        /// Create_Date is NOT NULL, so it maps to a plain DateTime rather than a nullable one.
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
                // DateTime != compares only ticks and ignores Kind. For example, setting a Utc
                // value with the same ticks as the stored Local value is treated as equal, so the
                // assignment is skipped and the old Kind is kept.
                if ((this._Create_Date != value))
                {
                    this._Create_Date = value;
                }
            }
        }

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
        /// Money maps to decimal, which keeps the column's fixed four decimal places without binary
        /// rounding.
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
                // Nullable comparison is lifted: null against 10.00 counts as different and
                // assigns, null against null counts as equal and skips, and 10.00 against 10.0000
                // counts as equal because decimal compares by value.
                if ((this._TicketPrice != value))
                {
                    this._TicketPrice = value;
                }
            }
        }

        /// <summary>
        /// Char(3) is fixed length in SQL Server, so a shorter stored value comes back padded with
        /// trailing spaces, for example "AB" reads as "AB ".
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
        /// A rowversion column is written by SQL Server itself and changes on every update of the
        /// row. Setting this property changes only the in-memory copy.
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
                // Binary's != compares the byte contents, so two separate Binary objects holding
                // the same bytes count as equal and the assignment is skipped.
                if ((this._Time_Stamp != value))
                {
                    this._Time_Stamp = value;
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
        /// Null here means the column was NULL in the row. A non-null Update_User and a null
        /// Update_Date, or the other way round, are not prevented by this class.
        /// </summary>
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

        /// <summary>
        /// FromSubPlace and FromSubPlaceName are separate columns. The class does not derive one
        /// from the other or keep them consistent, and the same holds for each To/From pair below.
        /// </summary>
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlaceName", DbType="VarChar(50)")]
        public string FromSubPlaceName
        {
            get
            {
                return this._FromSubPlaceName;
            }
            set
            {
                if ((this._FromSubPlaceName != value))
                {
                    this._FromSubPlaceName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubPlaceName", DbType="VarChar(50)")]
        public string ToSubPlaceName
        {
            get
            {
                return this._ToSubPlaceName;
            }
            set
            {
                if ((this._ToSubPlaceName != value))
                {
                    this._ToSubPlaceName = value;
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt; because the Int column allows NULL. Reading .Value while it is null
        /// throws InvalidOperationException, so check HasValue first.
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

        /// <summary>
        /// NVarChar stores Unicode text, while the VarChar columns elsewhere in this class use a
        /// non-Unicode code page on the database side. In C# both are ordinary strings.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticket_Ref", DbType="NVarChar(50)")]
        public string Ticket_Ref
        {
            get
            {
                return this._Ticket_Ref;
            }
            set
            {
                if ((this._Ticket_Ref != value))
                {
                    this._Ticket_Ref = value;
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so this column is always true or false here and never
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CSD", DbType="Bit NOT NULL")]
        public bool CSD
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
        /// Like the other nullable ints, a NULL column reads as null rather than 0, so 0 stays
        /// available as a real value.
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
        /// NVarChar(200) is the longest free-text column in this class. As elsewhere, the
        /// 200-character limit is not checked in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialRequest", DbType="NVarChar(200)")]
        public string SpecialRequest
        {
            get
            {
                return this._SpecialRequest;
            }
            set
            {
                if ((this._SpecialRequest != value))
                {
                    this._SpecialRequest = value;
                }
            }
        }

        /// <summary>
        /// The SubSub columns mirror the SubPlace columns, with a code column and a name column for
        /// each direction. Each of them is filled and set on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubSubPlace", DbType="VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubSubPlace", DbType="VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubSubPlaceName", DbType="VarChar(50)")]
        public string FromSubSubPlaceName
        {
            get
            {
                return this._FromSubSubPlaceName;
            }
            set
            {
                if ((this._FromSubSubPlaceName != value))
                {
                    this._FromSubSubPlaceName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubSubPlaceName", DbType="VarChar(50)")]
        public string ToSubSubPlaceName
        {
            get
            {
                return this._ToSubSubPlaceName;
            }
            set
            {
                if ((this._ToSubSubPlaceName != value))
                {
                    this._ToSubSubPlaceName = value;
                }
            }
        }

        /// <summary>
        /// Release_Date is a nullable DateTime, so null and a real date are distinct. The Kind
        /// caveat noted for Create_Date applies to the lifted comparison in this setter too.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Release_Date", DbType="DateTime")]
        public System.Nullable<System.DateTime> Release_Date
        {
            get
            {
                return this._Release_Date;
            }
            set
            {
                if ((this._Release_Date != value))
                {
                    this._Release_Date = value;
                }
            }
        }

        /// <summary>
        /// SubSubPlaceName is NVarChar(50), while FromSubSubPlaceName and ToSubSubPlaceName above
        /// are VarChar(50); they are separate columns with different storage types.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubSubPlaceName", DbType="NVarChar(50)")]
        public string SubSubPlaceName
        {
            get
            {
                return this._SubSubPlaceName;
            }
            set
            {
                if ((this._SubSubPlaceName != value))
                {
                    this._SubSubPlaceName = value;
                }
            }
        }

        /// <summary>
        /// The _OTH columns are separate NVarChar(50) columns. Nothing here chooses between them
        /// and the non-_OTH names, so the reader picks which one to show.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubSubPlace_Name_OTH", DbType="NVarChar(50)")]
        public string SubSubPlace_Name_OTH
        {
            get
            {
                return this._SubSubPlace_Name_OTH;
            }
            set
            {
                if ((this._SubSubPlace_Name_OTH != value))
                {
                    this._SubSubPlace_Name_OTH = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubPlace_Name_OTH", DbType="NVarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlace_Name_OTH", DbType="NVarChar(50)")]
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
        /// DeckID, CabinID and DeckName are independent nullable strings; any of them may be null
        /// for a row.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CabinID", DbType="VarChar(50)")]
        public string CabinID
        {
            get
            {
                return this._CabinID;
            }
            set
            {
                if ((this._CabinID != value))
                {
                    this._CabinID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeckName", DbType="VarChar(50)")]
        public string DeckName
        {
            get
            {
                return this._DeckName;
            }
            set
            {
                if ((this._DeckName != value))
                {
                    this._DeckName = value;
                }
            }
        }

        /// <summary>
        /// SeatFeatures is a single VarChar(100) string. The class does not split or parse it, so
        /// any structure inside it is left to the reader.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatFeatures", DbType="VarChar(100)")]
        public string SeatFeatures
        {
            get
            {
                return this._SeatFeatures;
            }
            set
            {
                if ((this._SeatFeatures != value))
                {
                    this._SeatFeatures = value;
                }
            }
        }

        /// <summary>
        /// Seller is NVarChar(50) and nullable, unlike Create_User, which is required.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seller", DbType="NVarChar(50)")]
        public string Seller
        {
            get
            {
                return this._Seller;
            }
            set
            {
                if ((this._Seller != value))
                {
                    this._Seller = value;
                }
            }
        }

        /// <summary>
        /// Branch_ID is the last required column. Like Reserve_ID and Company_ID, it is a plain int
        /// that defaults to 0 on a new instance, so 0 can mean either unset or a real stored zero.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Branch_ID", DbType="Int NOT NULL")]
        public int Branch_ID
        {
            get
            {
                return this._Branch_ID;
            }
            set
            {
                // Uses the same compare-then-assign pattern as the other int properties; setting
                // the current value again does nothing.
                if ((this._Branch_ID != value))
                {
                    this._Branch_ID = value;
                }
            }
        }
    }
    #endregion
}
