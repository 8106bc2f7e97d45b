#pragma warning disable 1591

namespace fenroVel
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class usp_Select_Transaction_By_TicketCodeResult
	{
		
		/// <summary>
		/// VarChar(20) is the column width reported for the result; the string itself is not
		/// length-checked here, so longer values set in code are kept as they are.
		/// </summary>
		private string _TicketCode;
		
		private int _Trans_ID;
		
		private int _SubTransaction_ID;
		
		private System.Nullable<System.DateTime> _Departure_Date;
		
		private string _Currency;
		
		private System.Nullable<decimal> _TicketPrice;
		
		private System.Nullable<decimal> _NewTicketPrice;
		
		private string _Name;
		
		private string _Contact;
		
		private System.Nullable<System.DateTime> _PurchaseDate;
		
		private string _SoldBy;
		
		private string _Coach_Number;
		
		private string _Seat_Number;
		
		private string _AttendanceStatus;
		
		private string _busNum;
		
		private string _Company_Name;
		
		private string _SubCompany;
		
		private string _NRIC;
		
		private string _Passport;
		
		private string _FromSubPlaceName;
		
		private string _FromSubPlaceNameOTH;
		
		private string _ToSubPlaceName;
		
		private string _ToSubPlaceNameOTH;
		
		private string _Invoice_Num;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create each row object before it
		/// fills the fields.
		/// </summary>
		public usp_Select_Transaction_By_TicketCodeResult()
		{
		}
		
		/// <summary>
		/// The Storage string must match the private field name exactly, because the mapper finds
		/// the field by that name at runtime; renaming the field without updating the string breaks
		/// the mapping, not the build.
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
				// String != compares contents, so assigning an equal string held in another
				// instance leaves the field untouched; since the setter has no other effect, the
				// check changes nothing that callers can see.
				if ((this._TicketCode != value))
				{
					this._TicketCode = value;
				}
			}
		}
		
		/// <summary>
		/// An Int NOT NULL column maps to a plain int, so the procedure must never return NULL here
		/// or materializing the row fails.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTransaction_ID", DbType="Int NOT NULL")]
		public int SubTransaction_ID
		{
			get
			{
				return this._SubTransaction_ID;
			}
			set
			{
				if ((this._SubTransaction_ID != value))
				{
					this._SubTransaction_ID = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison is lifted: null against null counts as equal and null against a date
		/// counts as different, so a setter call that clears the date does take effect.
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
		/// Char(3) is fixed-length in SQL Server, so a shorter stored value comes back padded with
		/// trailing spaces, and comparisons against it must allow for that.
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
		/// Decimal equality ignores scale, so 10.0m and 10.00m compare equal; setting 10.00m after
		/// 10.0m keeps the stored 10.0m, which prints with one decimal place.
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
		/// This price is a separate nullable column, so either price can be null while the other
		/// holds a value.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PurchaseDate
		{
			get
			{
				return this._PurchaseDate;
			}
			set
			{
				if ((this._PurchaseDate != value))
				{
					this._PurchaseDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoldBy", DbType="VarChar(50)")]
		public string SoldBy
		{
			get
			{
				return this._SoldBy;
			}
			set
			{
				if ((this._SoldBy != value))
				{
					this._SoldBy = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells the mapper the string column is non-nullable, matching NOT NULL in
		/// DbType; the property itself still accepts null when assigned in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Coach_Number", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Number", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_busNum", DbType="VarChar(50)")]
		public string busNum
		{
			get
			{
				return this._busNum;
			}
			set
			{
				if ((this._busNum != value))
				{
					this._busNum = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar holds Unicode text, unlike the VarChar columns around it, so company names keep
		/// characters outside the database's single-byte code page.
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
		/// NRIC and Passport are independent nullable columns, so a row may carry either, both or
		/// neither.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlaceName", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlaceNameOTH", DbType="NVarChar(50)")]
		public string FromSubPlaceNameOTH
		{
			get
			{
				return this._FromSubPlaceNameOTH;
			}
			set
			{
				if ((this._FromSubPlaceNameOTH != value))
				{
					this._FromSubPlaceNameOTH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubPlaceName", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubPlaceNameOTH", DbType="NVarChar(50)")]
		public string ToSubPlaceNameOTH
		{
			get
			{
				return this._ToSubPlaceNameOTH;
			}
			set
			{
				if ((this._ToSubPlaceNameOTH != value))
				{
					this._ToSubPlaceNameOTH = value;
				}
			}
		}
		
		/// <summary>
		/// The final column of the ticket result; like the other optional strings it is null when
		/// the procedure returns NULL.
		/// </summary>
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
	}

	public partial class train_SelectSeatFeaturesResult
	{
		
		/// <summary>
		/// The seat-feature row follows the same pattern as the ticket row: private fields named in
		/// Storage and setters that assign only on change.
		/// </summary>
		private int _SeatFeature_ID;
		
		private string _SeatFeature_Code;
		
		private string _SeatFeature_Desc;
		
		private System.Nullable<int> _Company_ID;
		
		/// <summary>
		/// Needed for the same reason as the ticket row's constructor: the mapper creates each
		/// instance before it fills the fields.
		/// </summary>
		public train_SelectSeatFeaturesResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatFeature_ID", DbType="Int NOT NULL")]
		public int SeatFeature_ID
		{
			get
			{
				return this._SeatFeature_ID;
			}
			set
			{
				if ((this._SeatFeature_ID != value))
				{
					this._SeatFeature_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatFeature_Code", DbType="VarChar(10)")]
		public string SeatFeature_Code
		{
			get
			{
				return this._SeatFeature_Code;
			}
			set
			{
				if ((this._SeatFeature_Code != value))
				{
					this._SeatFeature_Code = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatFeature_Desc", DbType="VarChar(50)")]
		public string SeatFeature_Desc
		{
			get
			{
				return this._SeatFeature_Desc;
			}
			set
			{
				if ((this._SeatFeature_Desc != value))
				{
					this._SeatFeature_Desc = value;
				}
			}
		}
		
		/// <summary>
		/// Company_ID is a nullable Int, so a NULL column arrives as null rather than 0, and
		/// callers must check HasValue before reading Value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company_ID", DbType="Int")]
		public System.Nullable<int> Company_ID
		{
			get
			{
				return this._Company_ID;
			}
			set
			{
				// With lifted comparison, moving from 5 to null or from null to 5 counts as a
				// change and assigns, while null to null is skipped.
				if ((this._Company_ID != value))
				{
					this._Company_ID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
