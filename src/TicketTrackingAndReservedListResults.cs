/*
 * Declares two plain row-shape classes whose properties carry LINQ to SQL Column attributes, so
 * that result rows from a DataContext query can be materialized into them one column at a time.
 * Each Column names a private Storage field, and LINQ to SQL writes fetched values directly into
 * that field rather than calling the public setter. The first class holds ticket-tracking rows
 * with an invoice number and a physical ticket number. The second holds reservation rows for a
 * coach seat, with passenger, price, route and audit columns. The classes share no state and need
 * no call order, and each instance stands alone.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System;

namespace fenroVel
{
	/// <summary>
	/// Row shape for ticket-tracking results, with one property per mapped column. It has no Table
	/// attribute, so it describes result rows only and is not a table LINQ to SQL can insert into
	/// or update.
	/// </summary>
	public class usp_Select_TicketTracking_PhysicalTicketNoResult
	{
		
		/// <summary>
		/// Non-nullable int fields start at 0 until a row fills them, and their NOT NULL Int
		/// columns always supply a value.
		/// </summary>
		private int _TicketTracking_ID;
		
		private int _Company_ID;
		
		/// <summary>
		/// String fields start as null, and CanBeNull = false on their columns tells LINQ to SQL
		/// not to expect a database NULL. An instance built by hand with no assignment still
		/// returns null from these getters.
		/// </summary>
		private string _Invoice_Num;
		
		private string _Physical_Ticket_Num;
		
		/// <summary>
		/// A DateTime field holds DateTime.MinValue until a row fills it, because DateTime cannot
		/// be null.
		/// </summary>
		private System.DateTime _Create_Date;
		
		private string _Create_User;
		
		private System.DateTime _Update_Date;
		
		private string _Update_User;
		
		/// <summary>
		/// Nullable because its column lacks NOT NULL, so a database NULL arrives as null instead
		/// of being forced to 0.
		/// </summary>
		private System.Nullable<int> _SubTransaction_ID;

		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor so it can create the object before
		/// filling its storage fields.
		/// </summary>
		public usp_Select_TicketTracking_PhysicalTicketNoResult()
		{
		}

        /// <summary>
        /// Storage points LINQ to SQL at the backing field, and DbType records the SQL column type,
        /// which the int property must match.
        /// </summary>
        [Column(Storage = "_TicketTracking_ID", DbType = "Int NOT NULL")]
        public int TicketTracking_ID
        {
            get
            {
                return this._TicketTracking_ID;
            }
            set
            {
                // The guard only skips assigning a value equal to the current one. No change
                // notification is raised either way, so the outcome is the same as a plain
                // assignment.
                if ((this._TicketTracking_ID != value))
                {
                    this._TicketTracking_ID = value;
                }
            }
        }

        [Column(Storage = "_Company_ID", DbType = "Int NOT NULL")]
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
        /// The setter does not check the VarChar(50) length, so a longer string is stored as given.
        /// </summary>
        [Column(Storage = "_Invoice_Num", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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
        /// Physical ticket number sits beside the invoice number as a separate required
        /// VarChar(50), so each row links one invoice string to one physical ticket string.
        /// </summary>
        [Column(Storage = "_Physical_Ticket_Num", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string Physical_Ticket_Num
        {
            get
            {
                return this._Physical_Ticket_Num;
            }
            set
            {
                if ((this._Physical_Ticket_Num != value))
                {
                    this._Physical_Ticket_Num = value;
                }
            }
        }

        /// <summary>
        /// Create_Date is NOT NULL in this class, so it is always a concrete DateTime and never
        /// null.
        /// </summary>
        [Column(Storage = "_Create_Date", DbType = "DateTime NOT NULL")]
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

        [Column(Storage = "_Create_User", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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
        /// Update_Date here is a required DateTime. In the reservation class below, the column of
        /// the same name is nullable.
        /// </summary>
        [Column(Storage = "_Update_Date", DbType = "DateTime NOT NULL")]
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

        [Column(Storage = "_Update_User", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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
        /// SubTransaction_ID is the only optional column in this class, so callers must handle null
        /// before using it as an int.
        /// </summary>
        [Column(Storage = "_SubTransaction_ID", DbType = "Int")]
        public System.Nullable<int> SubTransaction_ID
        {
            get
            {
                return this._SubTransaction_ID;
            }
            set
            {
                // Lifted nullable comparison: assigning 5 over null counts as unequal and is
                // stored, while assigning null over null counts as equal and is skipped.
                if ((this._SubTransaction_ID != value))
                {
                    this._SubTransaction_ID = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Row shape for reserved-seat results. It combines the seat and schedule keys, passenger
    /// identity and contact, price and currency, source and destination place codes and names at
    /// two levels, and audit columns.
    /// </summary>
    public class usp_Select_Reserved_List_ByCoachSeatResult
    {
        
        /// <summary>
        /// Reserve_ID, Coach_Seat_ID and Company_ID are NOT NULL ints and default to 0 until set.
        /// </summary>
        private int _Reserve_ID;
        
        private int _Coach_Seat_ID;
        
        /// <summary>
        /// The schedule key is held as a VarChar(50) string, not a Guid, so comparisons against it
        /// are ordinal string comparisons.
        /// </summary>
        private string _Schedule_GUID;
        
        private string _Seat_Number;
        
        private int _Company_ID;
        
        /// <summary>
        /// IC and Passport map to nullable VarChar(20) columns, so either one, or both, may be null
        /// on a row.
        /// </summary>
        private string _IC;
        
        private string _Passport;
        
        private string _Name;
        
        private string _Contact;
        
        private System.DateTime _Create_Date;
        
        private string _Create_User;
        
        /// <summary>
        /// Nullable decimal because the Money column may be NULL, so a missing price is null rather
        /// than 0.
        /// </summary>
        private System.Nullable<decimal> _TicketPrice;
        
        /// <summary>
        /// Currency maps to fixed-length Char(3). SQL Server pads shorter values with trailing
        /// spaces, so a two-letter value comes back as three characters.
        /// </summary>
        private string _Currency;
        
        /// <summary>
        /// Row-version bytes are held as a LINQ to SQL Binary, not a byte array.
        /// </summary>
        private System.Data.Linq.Binary _Time_Stamp;
        
        private string _Update_User;
        
        /// <summary>
        /// Update_Date is nullable here while Create_Date is not, so a row that was never updated
        /// can carry null.
        /// </summary>
        private System.Nullable<System.DateTime> _Update_Date;
        
        /// <summary>
        /// The From and To place fields come in pairs at two levels, a code and a display name at
        /// each level, and all of them may be null.
        /// </summary>
        private string _FromSubPlace;
        
        private string _ToSubPlace;
        
        private string _FromSubPlaceName;
        
        private string _ToSubPlaceName;
        
        /// <summary>
        /// CoachSchedule_ID is optional and sits beside the required Schedule_GUID string, so a row
        /// can carry the string key without an int schedule id.
        /// </summary>
        private System.Nullable<int> _CoachSchedule_ID;
        
        private string _Agent_ID;
        
        private string _Ticket_Ref;

        /// <summary>
        /// Maps a Bit NOT NULL column, so the field is a plain bool that defaults to false.
        /// </summary>
        private bool _CSD;

        /// <summary>
        /// These two optional int ids exist at the sub-sub-place level only. The sub-place level
        /// above carries strings, not ints.
        /// </summary>
        private System.Nullable<int> _SubSubPlaceGroupId;
        
        private System.Nullable<int> _ToSubSubPlaceId;
        
        /// <summary>
        /// SpecialRequest is a nullable NVarChar(200) column, which allows Unicode text.
        /// </summary>
        private string _SpecialRequest;
        private string _FromSubSubPlace;

        private string _ToSubSubPlace;
        
        private string _FromSubSubPlaceName;
        
        private string _ToSubSubPlaceName;
        
        public usp_Select_Reserved_List_ByCoachSeatResult()
        {
        }

        [Column(Storage = "_Reserve_ID", DbType = "Int NOT NULL")]
        public int Reserve_ID
        {
            get
            {
                return this._Reserve_ID;
            }
            set
            {
                if ((this._Reserve_ID != value))
                {
                    this._Reserve_ID = value;
                }
            }
        }

        [Column(Storage = "_Coach_Seat_ID", DbType = "Int NOT NULL")]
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

        [Column(Storage = "_Schedule_GUID", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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

        [Column(Storage = "_Seat_Number", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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

        [Column(Storage = "_Company_ID", DbType = "Int NOT NULL")]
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

        [Column(Storage = "_IC", DbType = "VarChar(20)")]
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

        [Column(Storage = "_Passport", DbType = "VarChar(20)")]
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
        /// Name is the passenger field that is NOT NULL; identity documents and contact details sit
        /// in separate columns.
        /// </summary>
        [Column(Storage = "_Name", DbType = "VarChar(150) NOT NULL", CanBeNull = false)]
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
        /// Contact is required (NOT NULL), unlike the IC and Passport fields.
        /// </summary>
        [Column(Storage = "_Contact", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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

        [Column(Storage = "_Create_Date", DbType = "DateTime NOT NULL")]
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

        [Column(Storage = "_Create_User", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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
        /// Money converts to decimal, which keeps the column's four decimal places exactly, with no
        /// floating-point rounding.
        /// </summary>
        [Column(Storage = "_TicketPrice", DbType = "Money")]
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

        [Column(Storage = "_Currency", DbType = "Char(3)")]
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
        /// DbType rowversion marks a database-generated version value. This class has no Table
        /// attribute, so the column is carried here as data only.
        /// </summary>
        [Column(Storage = "_Time_Stamp", DbType = "rowversion")]
        public System.Data.Linq.Binary Time_Stamp
        {
            get
            {
                return this._Time_Stamp;
            }
            set
            {
                // Binary overloads != to compare byte contents, so an equal byte sequence held in
                // a different instance counts as unchanged and is not reassigned.
                if ((this._Time_Stamp != value))
                {
                    this._Time_Stamp = value;
                }
            }
        }

        /// <summary>
        /// Update_User has no NOT NULL, and neither does Update_Date. Both are null together on
        /// rows that have no recorded update.
        /// </summary>
        [Column(Storage = "_Update_User", DbType = "VarChar(50)")]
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

        [Column(Storage = "_Update_Date", DbType = "DateTime")]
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
        /// FromSubPlace and ToSubPlace hold codes. Their readable names come in the
        /// FromSubPlaceName and ToSubPlaceName properties that follow.
        /// </summary>
        [Column(Storage = "_FromSubPlace", DbType = "VarChar(50)")]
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

        [Column(Storage = "_ToSubPlace", DbType = "VarChar(50)")]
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

        [Column(Storage = "_FromSubPlaceName", DbType = "VarChar(50)")]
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

        [Column(Storage = "_ToSubPlaceName", DbType = "VarChar(50)")]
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

        [Column(Storage = "_CoachSchedule_ID", DbType = "Int")]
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
        /// Agent_ID and Ticket_Ref map to NVarChar, unlike most string columns here, so they can
        /// carry Unicode characters. Both are optional.
        /// </summary>
        [Column(Storage = "_Agent_ID", DbType = "NVarChar(50)")]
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

        [Column(Storage = "_Ticket_Ref", DbType = "NVarChar(50)")]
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
        /// CSD is one of the few non-nullable value columns in this class. A row without it cannot
        /// be materialized into this shape.
        /// </summary>
        [Column(Storage = "_CSD", DbType = "Bit NOT NULL")]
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
        /// Nullable int: a database NULL leaves it null, and HasValue should be checked before
        /// reading Value.
        /// </summary>
        [Column(Storage = "_SubSubPlaceGroupId", DbType = "Int")]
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

        [Column(Storage = "_ToSubSubPlaceId", DbType = "Int")]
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
        /// The 200-character limit comes from the column type only; the setter accepts longer text
        /// unchanged.
        /// </summary>
        [Column(Storage = "_SpecialRequest", DbType = "NVarChar(200)")]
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
        /// FromSubSubPlace and ToSubSubPlace hold codes at the finest place level. The properties
        /// after them carry the matching names.
        /// </summary>
        [Column(Storage = "_FromSubSubPlace", DbType = "VarChar(50)")]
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

        [Column(Storage = "_ToSubSubPlace", DbType = "VarChar(50)")]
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

        [Column(Storage = "_FromSubSubPlaceName", DbType = "VarChar(50)")]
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

        /// <summary>
        /// The last mapped column: an optional VarChar(50) display name at the sub-sub-place level
        /// for the destination side of the reservation.
        /// </summary>
        [Column(Storage = "_ToSubSubPlaceName", DbType = "VarChar(50)")]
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
    }
}
