/*
 * Holds one row of a stored procedure result that LINQ to SQL builds. Each private field backs a
 * public property whose ColumnAttribute names that field as Storage, so materialization writes the
 * fields directly and the setters run only when application code assigns. The row links a
 * reservation to a coach seat, a schedule and a company. It carries passenger details, ticket
 * price and currency, creation and update audit columns, a rowversion stamp, and from and to place
 * columns at SubPlace and SubSubPlace level. Nothing in the class writes back to the database, so
 * changing a property alters only this object.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace fenroVel
{
    /// <summary>
    /// Every property follows one pattern: the getter returns its field and the setter assigns only
    /// when the new value differs; since no event or flag is raised, that guard has the same
    /// visible effect as a plain assignment.
    /// </summary>
    public class bkg_Select_Merchant_Reserve_CoachSeatIDResult
    {
        /// <summary>
        /// Value-type fields begin at their defaults (0, false, DateTime.MinValue) and keep them
        /// until a row or a caller sets them, so an instance built with new reports Reserve_ID 0
        /// even though the column is declared NOT NULL.
        /// </summary>
        private int _Reserve_ID;
        
        private int _Coach_Seat_ID;
        
        /// <summary>
        /// Kept as a string rather than a Guid because the column is VarChar(50); equality is
        /// ordinal, so an upper-case and a lower-case spelling of the same identifier count as
        /// different values.
        /// </summary>
        private string _Schedule_GUID;
        
        private string _Seat_Number;
        
        private int _Company_ID;
        
        private string _IC;
        
        private string _Passport;
        
        private string _Name;
        
        private string _Contact;
        
        /// <summary>
        /// Non-nullable, unlike _Update_Date, so a NULL in this column cannot be represented; a
        /// hand-built object holds DateTime.MinValue.
        /// </summary>
        private System.DateTime _Create_Date;
        
        private string _Create_User;
        
        /// <summary>
        /// Nullable because the Money column allows NULL; a missing price stays null instead of
        /// becoming 0.
        /// </summary>
        private System.Nullable<decimal> _TicketPrice;
        
        private string _Currency;
        
        /// <summary>
        /// Holds the rowversion column as a System.Data.Linq.Binary, which wraps the byte array the
        /// database returns.
        /// </summary>
        private System.Data.Linq.Binary _Time_Stamp;
        
        private string _Update_User;
        
        private System.Nullable<System.DateTime> _Update_Date;
        
        private string _FromSubPlace;
        
        private string _ToSubPlace;
        
        private string _FromSubPlaceName;
        
        private string _ToSubPlaceName;

        /// <summary>
        /// Nullable because this Int column has no NOT NULL, unlike the id columns declared above
        /// it.
        /// </summary>
        private System.Nullable<int> _CoachSchedule_ID;

        private string _Agent_ID;

        private string _Ticket_Ref;

        /// <summary>
        /// A Bit NOT NULL column maps to a plain bool, so there is no way to hold a database NULL
        /// here.
        /// </summary>
        private bool _CSD;

        private System.Nullable<int> _SubSubPlaceGroupId;

        private System.Nullable<int> _ToSubSubPlaceId;

        private string _SpecialRequest;

        private string _FromSubSubPlace;

        private string _ToSubSubPlace;

        private string _FromSubSubPlaceName;

        private string _ToSubSubPlaceName;

        private string _ToSubPlace_Name_OTH;

        private string _FromSubPlace_Name_OTH;
        
        /// <summary>
        /// Leaves every field at its default; LINQ to SQL needs this parameterless constructor to
        /// create each row before filling the Storage fields.
        /// </summary>
        public bkg_Select_Merchant_Reserve_CoachSeatIDResult()
        {
        }
        
        /// <summary>
        /// No ColumnAttribute in this class sets Name, so each property binds to the result column
        /// spelled exactly like itself; renaming a property breaks that binding even though the
        /// Storage field still exists.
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
                // For ints != is a value test: assigning 7 when 7 is held skips the write, and any
                // other value replaces it.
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
        /// CanBeNull=false marks the column as non-nullable in the mapping, but the setter itself
        /// still accepts null from application code.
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
                // String != compares contents ordinally, so assigning an equal copy is skipped
                // while "A1" replacing "a1" is written.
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
        /// The 20-character width is only mapping metadata: the setter accepts a string of any
        /// length, for example 25 characters, without error.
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
        /// NOT NULL with CanBeNull=false, like Contact and Create_User, while IC and Passport
        /// declared just before it are nullable.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_Date", DbType="DateTime NOT NULL")]
        public System.DateTime Create_Date
        {
            get
            {
                return this._Create_Date;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning a Utc value with
                // the same ticks as a held Local value is skipped and the field keeps its Local
                // kind.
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
        /// Money maps to decimal?, which keeps the column's four decimal places without rounding.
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
                // Lifted != on decimal? treats null versus 0m as different, so 0m is stored, and
                // skips null over null; decimal equality also ignores scale, so 10.00m over a held
                // 10.0m is skipped and the value keeps printing as 10.0.
                if ((this._TicketPrice != value))
                {
                    this._TicketPrice = value;
                }
            }
        }
        
        /// <summary>
        /// A Char(3) column is fixed width, so a two-letter value read from it comes back with one
        /// trailing space.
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
        /// rowversion values are 8 bytes generated by SQL Server on each insert or update of the
        /// source row; this class only carries the value and never changes it itself.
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
                // Binary overloads != to compare byte contents, so a new Binary with the same
                // bytes is skipped and the existing instance is kept; null against null is skipped
                // too.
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
        /// Can be null, unlike Create_Date, so read HasValue before Value; reading Value on a null
        /// throws InvalidOperationException.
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
        /// FromSubPlace, FromSubPlaceName, FromSubSubPlace and FromSubSubPlaceName each have a To
        /// counterpart of the same type, and all eight are nullable VarChar(50) strings.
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
        /// Nullable int, where the setter's lifted comparison treats null and 0 as different, so
        /// assigning 0 over null stores 0.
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
                if ((this._CoachSchedule_ID != value))
                {
                    this._CoachSchedule_ID = value;
                }
            }
        }

        /// <summary>
        /// A string, not an int, despite the _ID suffix: the column is NVarChar(50), so any numeric
        /// comparison needs parsing first.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ticket_Ref", DbType = "NVarChar(50)")]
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
        /// On a hand-built instance this reads false until set, which cannot be told apart from a
        /// row holding 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CSD", DbType = "Bit NOT NULL")]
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
        /// SubSubPlaceGroupId and ToSubSubPlaceId are both nullable ints, whereas the SubSubPlace
        /// string columns below come in From/To pairs.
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
        /// NVarChar(200) holds Unicode text and is the widest free-text column in this row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SpecialRequest", DbType = "NVarChar(200)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromSubSubPlace", DbType = "VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubSubPlace", DbType = "VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FromSubSubPlaceName", DbType = "VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ToSubSubPlaceName", DbType = "VarChar(50)")]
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
        /// The _OTH names are NVarChar(50) and so can hold any Unicode text, whereas the VarChar
        /// place-name columns above are limited to the database code page.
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
        /// Declared after its To counterpart; that order does not affect binding, because columns
        /// are matched by name.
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
    }
}
