#pragma warning disable 1591

namespace fenroVel
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public class usp_Select_RefundRulesResult
	{
		
		private int _RefundRulesID;
		
		private int _Company_ID;
		
		private System.Nullable<int> _MinTime;
		
		private int _MaxTime;
		
		private decimal _Percentage;
		
		private bool _IsActive;
		
		private System.DateTime _Create_Date;
		
		private string _Create_User;

		private System.DateTime _Update_Date;

		private string _Update_User;

		public usp_Select_RefundRulesResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefundRulesID", DbType="Int NOT NULL")]
		public int RefundRulesID
		{
			get
			{
				return this._RefundRulesID;
			}
			set
			{
				if ((this._RefundRulesID != value))
				{
					this._RefundRulesID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinTime", DbType="Int")]
		public System.Nullable<int> MinTime
		{
			get
			{
				return this._MinTime;
			}
			set
			{
				if ((this._MinTime != value))
				{
					this._MinTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxTime", DbType="Int NOT NULL")]
		public int MaxTime
		{
			get
			{
				return this._MaxTime;
			}
			set
			{
				if ((this._MaxTime != value))
				{
					this._MaxTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Percentage", DbType="Decimal(18,0) NOT NULL")]
		public decimal Percentage
		{
			get
			{
				return this._Percentage;
			}
			set
			{
				if ((this._Percentage != value))
				{
					this._Percentage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this._IsActive = value;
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
	}
	
	public class usp_Select_DeletedTicket_ByScheduleGUIDResult
	{
		
		private int _DeletedTicketId;
		
		private decimal _RefundedAmount;
		
		private string _Reason;
		
		private int _CoachScheduleID;
		
		private int _CoachSeatId;
		
		private System.Data.Linq.Binary _TimeStamp;
		
		private string _Schedule_GUID;
		
		private string _Seat_Number;
		
		private string _DeletedTicketStatus;
		
		private string _Create_User;
		
		private System.DateTime _Create_Date;

		private string _Update_User;

		private System.Nullable<System.DateTime> _Update_Date;
		
		private System.Nullable<decimal> _RefundPercentage;

		private string _InvoiceNumber;

		private string _TicketNumber;

		private string _SequenceScheduleGUID;

		private int _SubTransaction_ID;

		private bool _FullRefund;

		private int _Company_ID;

		private System.Nullable<decimal> _NewTicketPrice;

		private string _Agent_ID;

		private string _DeckID;

		private System.Nullable<int> _Branch_Invoice;

		private System.Nullable<System.DateTime> _Purchase_Datetime;
		
		private string _FromSubPlaceId;
		
		private string _ToSubPlaceId;
		
		private string _FromSubPlace;
		
		private string _ToSubPlace;
		
		private string _Currency;
		
		private System.Nullable<System.DateTime> _Departure_Date;
		
		public usp_Select_DeletedTicket_ByScheduleGUIDResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeletedTicketId", DbType="Int NOT NULL")]
		public int DeletedTicketId
		{
			get
			{
				return this._DeletedTicketId;
			}
			set
			{
				if ((this._DeletedTicketId != value))
				{
					this._DeletedTicketId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefundedAmount", DbType="Money NOT NULL")]
		public decimal RefundedAmount
		{
			get
			{
				return this._RefundedAmount;
			}
			set
			{
				if ((this._RefundedAmount != value))
				{
					this._RefundedAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reason", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string Reason
		{
			get
			{
				return this._Reason;
			}
			set
			{
				if ((this._Reason != value))
				{
					this._Reason = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachScheduleID", DbType="Int NOT NULL")]
		public int CoachScheduleID
		{
			get
			{
				return this._CoachScheduleID;
			}
			set
			{
				if ((this._CoachScheduleID != value))
				{
					this._CoachScheduleID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachSeatId", DbType="Int NOT NULL")]
		public int CoachSeatId
		{
			get
			{
				return this._CoachSeatId;
			}
			set
			{
				if ((this._CoachSeatId != value))
				{
					this._CoachSeatId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeStamp", DbType="VarBinary(MAX) NOT NULL", CanBeNull=false)]
		public System.Data.Linq.Binary TimeStamp
		{
			get
			{
				return this._TimeStamp;
			}
			set
			{
				if ((this._TimeStamp != value))
				{
					this._TimeStamp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Schedule_GUID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeletedTicketStatus", DbType="VarChar(15) NOT NULL", CanBeNull=false)]
		public string DeletedTicketStatus
		{
			get
			{
				return this._DeletedTicketStatus;
			}
			set
			{
				if ((this._DeletedTicketStatus != value))
				{
					this._DeletedTicketStatus = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_Date", DbType="DateTime NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefundPercentage", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> RefundPercentage
		{
			get
			{
				return this._RefundPercentage;
			}
			set
			{
				if ((this._RefundPercentage != value))
				{
					this._RefundPercentage = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="VarChar(50)")]
		public string InvoiceNumber
		{
			get
			{
				return this._InvoiceNumber;
			}
			set
			{
				if ((this._InvoiceNumber != value))
				{
					this._InvoiceNumber = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketNumber", DbType="VarChar(50)")]
		public string TicketNumber
		{
			get
			{
				return this._TicketNumber;
			}
			set
			{
				if ((this._TicketNumber != value))
				{
					this._TicketNumber = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SequenceScheduleGUID", DbType="VarChar(50)")]
		public string SequenceScheduleGUID
		{
			get
			{
				return this._SequenceScheduleGUID;
			}
			set
			{
				if ((this._SequenceScheduleGUID != value))
				{
					this._SequenceScheduleGUID = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullRefund", DbType="Bit NOT NULL")]
		public bool FullRefund
		{
			get
			{
				return this._FullRefund;
			}
			set
			{
				if ((this._FullRefund != value))
				{
					this._FullRefund = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Branch_Invoice", DbType="Int")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Purchase_Datetime", DbType="DateTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlaceId", DbType="VarChar(50)")]
		public string FromSubPlaceId
		{
			get
			{
				return this._FromSubPlaceId;
			}
			set
			{
				if ((this._FromSubPlaceId != value))
				{
					this._FromSubPlaceId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubPlaceId", DbType="VarChar(50)")]
		public string ToSubPlaceId
		{
			get
			{
				return this._ToSubPlaceId;
			}
			set
			{
				if ((this._ToSubPlaceId != value))
				{
					this._ToSubPlaceId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlace", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubPlace", DbType="NVarChar(50)")]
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
	}
}
#pragma warning restore 1591
