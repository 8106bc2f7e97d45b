#pragma warning disable 1591

namespace fenroVel
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_Select_ScheduleResult
	{
		
		private int _CoachSchedule_ID;
		
		private System.Nullable<System.DateTime> _Departure_Date;
		
		private string _FromPlace;
		
		private string _ToPlace;
		
		private string _Company_Name;
		
		private string _Name;
		
		private string _Type;
		
		private System.Nullable<decimal> _TicketCost;
		
		private System.Nullable<decimal> _TicketCostCSD;
		
		private string _GUID;
		
		private int _Company_ID;
		
		private System.Nullable<int> _Company_Rank;
		
		private string _LogoFileName;
		
		private string _Currency;
		
		private string _Coach_Number;
		
		private int _Coach_ID;
		
		private string _FromSubPlace;
		
		private string _ToSubPlace;
		
		private System.Nullable<int> _FromSubPlaceAddID;
		
		private System.Nullable<int> _ToSubPlaceAddID;
		
		private int _CoachType_ID;
		
		private int _MealProvided;
		
		private System.Nullable<decimal> _Schedule_Discount;
		
		private System.Nullable<char> _Schedule_DiscountType;
		
		private System.Nullable<decimal> _Schedule_AdminCharge;
		
		private System.Nullable<char> _Schedule_AdminChargeType;
		
		private string _SubCompany;
		
		private System.Nullable<int> _Template_ID;
		
		private string _Schedule_GUID;
		
		private System.Nullable<int> _Availability;
		
		private System.Nullable<int> _Total_Seat;
		
		private System.Nullable<int> _PersonalTV;
		
		private System.Nullable<int> _CentralTV;
		
		private System.Nullable<int> _PowerPlug;
		
		private System.Nullable<int> _Wifi;
		
		private System.Nullable<int> _FoodonBoard;
		
		private System.Nullable<int> _Recliningchair;
		
		private System.Nullable<int> _Massagechair;
		
		private System.Nullable<decimal> _TicketCostCSD1;
		
		private System.Nullable<int> _AutoSeat;
		
		private bool _IsVisibleTALTEVO;
		
		private string _SequenceGUID;
		
		private string _TransferNote;

		public usp_Select_ScheduleResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachSchedule_ID", DbType="Int NOT NULL")]
		public int CoachSchedule_ID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromPlace", DbType="VarChar(50)")]
		public string FromPlace
		{
			get
			{
				return this._FromPlace;
			}
			set
			{
				if ((this._FromPlace != value))
				{
					this._FromPlace = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCost", DbType="Money")]
		public System.Nullable<decimal> TicketCost
		{
			get
			{
				return this._TicketCost;
			}
			set
			{
				if ((this._TicketCost != value))
				{
					this._TicketCost = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company_Rank", DbType="Int")]
		public System.Nullable<int> Company_Rank
		{
			get
			{
				return this._Company_Rank;
			}
			set
			{
				if ((this._Company_Rank != value))
				{
					this._Company_Rank = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogoFileName", DbType="VarChar(255)")]
		public string LogoFileName
		{
			get
			{
				return this._LogoFileName;
			}
			set
			{
				if ((this._LogoFileName != value))
				{
					this._LogoFileName = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Coach_ID", DbType="Int NOT NULL")]
		public int Coach_ID
		{
			get
			{
				return this._Coach_ID;
			}
			set
			{
				if ((this._Coach_ID != value))
				{
					this._Coach_ID = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachType_ID", DbType="Int NOT NULL")]
		public int CoachType_ID
		{
			get
			{
				return this._CoachType_ID;
			}
			set
			{
				if ((this._CoachType_ID != value))
				{
					this._CoachType_ID = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total_Seat", DbType="Int")]
		public System.Nullable<int> Total_Seat
		{
			get
			{
				return this._Total_Seat;
			}
			set
			{
				if ((this._Total_Seat != value))
				{
					this._Total_Seat = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersonalTV", DbType="Int")]
		public System.Nullable<int> PersonalTV
		{
			get
			{
				return this._PersonalTV;
			}
			set
			{
				if ((this._PersonalTV != value))
				{
					this._PersonalTV = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CentralTV", DbType="Int")]
		public System.Nullable<int> CentralTV
		{
			get
			{
				return this._CentralTV;
			}
			set
			{
				if ((this._CentralTV != value))
				{
					this._CentralTV = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PowerPlug", DbType="Int")]
		public System.Nullable<int> PowerPlug
		{
			get
			{
				return this._PowerPlug;
			}
			set
			{
				if ((this._PowerPlug != value))
				{
					this._PowerPlug = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wifi", DbType="Int")]
		public System.Nullable<int> Wifi
		{
			get
			{
				return this._Wifi;
			}
			set
			{
				if ((this._Wifi != value))
				{
					this._Wifi = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FoodonBoard", DbType="Int")]
		public System.Nullable<int> FoodonBoard
		{
			get
			{
				return this._FoodonBoard;
			}
			set
			{
				if ((this._FoodonBoard != value))
				{
					this._FoodonBoard = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recliningchair", DbType="Int")]
		public System.Nullable<int> Recliningchair
		{
			get
			{
				return this._Recliningchair;
			}
			set
			{
				if ((this._Recliningchair != value))
				{
					this._Recliningchair = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Massagechair", DbType="Int")]
		public System.Nullable<int> Massagechair
		{
			get
			{
				return this._Massagechair;
			}
			set
			{
				if ((this._Massagechair != value))
				{
					this._Massagechair = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCostCSD1", DbType="Money")]
		public System.Nullable<decimal> TicketCostCSD1
		{
			get
			{
				return this._TicketCostCSD1;
			}
            set
            {
                if ((this._TicketCostCSD1 != value))
                {
                    this._TicketCostCSD1 = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVisibleTALTEVO", DbType="Bit NOT NULL")]
		public bool IsVisibleTALTEVO
		{
			get
			{
				return this._IsVisibleTALTEVO;
			}
			set
			{
				if ((this._IsVisibleTALTEVO != value))
				{
					this._IsVisibleTALTEVO = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransferNote", DbType="NVarChar(50)")]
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
	}
}

namespace fenroVel
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_Select_Coach_Seat_ByCoachScheduleID_TALTEVOResult
	{
		
		private int _Coach_Seat_ID;
		
		private System.Nullable<int> _Seat_Position_X;
		
		private string _Seat_Position_Y;
		
		private string _Seat_Number;
		
		private System.Nullable<int> _Seat_Status;
		
		private string _CustomerName;
		
		private string _Contact;
		
		private System.Nullable<char> _Gender;
		
		private string _FromPlace;
		
		private string _ToPlace;
		
		private string _FromSubPlace;
		
		private string _ToSubPlace;
		
		private System.Nullable<int> _Reserved_ID;
		
		private int _Deck;
		
		private string _Create_User;
		
		private System.Nullable<int> _Transaction_ID;
		
		private System.Nullable<int> _SubTransaction_ID;
		
		private string _DeckName;
		
		private string _DeckID;
		
		private string _CabinID;
		
		private string _SeatFeatures;
		
		private string _SeatFeaturesPrices;
		
		private int _Company_ID;
		
		private string _SubTransStatus;
		
		private string _Agent_ID;
		
		private System.Nullable<bool> _isCSD;
		
		private System.Nullable<int> _BDB_Status;
		
		private string _ScheduleGUID;

		public usp_Select_Coach_Seat_ByCoachScheduleID_TALTEVOResult()
		{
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Position_X", DbType="Int")]
		public System.Nullable<int> Seat_Position_X
		{
			get
			{
				return this._Seat_Position_X;
			}
			set
			{
				if ((this._Seat_Position_X != value))
				{
					this._Seat_Position_X = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Position_Y", DbType="VarChar(4)")]
		public string Seat_Position_Y
		{
			get
			{
				return this._Seat_Position_Y;
			}
			set
			{
				if ((this._Seat_Position_Y != value))
				{
					this._Seat_Position_Y = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Number", DbType="VarChar(5)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Status", DbType="Int")]
		public System.Nullable<int> Seat_Status
		{
			get
			{
				return this._Seat_Status;
			}
			set
			{
				if ((this._Seat_Status != value))
				{
					this._Seat_Status = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(150)")]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				if ((this._CustomerName != value))
				{
					this._CustomerName = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gender", DbType="Char(1)")]
		public System.Nullable<char> Gender
		{
			get
			{
				return this._Gender;
			}
			set
			{
				if ((this._Gender != value))
				{
					this._Gender = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromPlace", DbType="NVarChar(50)")]
		public string FromPlace
		{
			get
			{
				return this._FromPlace;
			}
			set
			{
				if ((this._FromPlace != value))
				{
					this._FromPlace = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToPlace", DbType="NVarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reserved_ID", DbType="Int")]
		public System.Nullable<int> Reserved_ID
		{
			get
			{
				return this._Reserved_ID;
			}
			set
			{
				if ((this._Reserved_ID != value))
				{
					this._Reserved_ID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deck", DbType="Int NOT NULL")]
		public int Deck
		{
			get
			{
				return this._Deck;
			}
			set
			{
				if ((this._Deck != value))
				{
					this._Deck = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transaction_ID", DbType="Int")]
		public System.Nullable<int> Transaction_ID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTransaction_ID", DbType="Int")]
		public System.Nullable<int> SubTransaction_ID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTransStatus", DbType="VarChar(4)")]
		public string SubTransStatus
		{
			get
			{
				return this._SubTransStatus;
			}
			set
			{
				if ((this._SubTransStatus != value))
				{
					this._SubTransStatus = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isCSD", DbType="Bit")]
		public System.Nullable<bool> isCSD
		{
			get
			{
				return this._isCSD;
			}
			set
			{
				if ((this._isCSD != value))
				{
					this._isCSD = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BDB_Status", DbType="Int")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScheduleGUID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string ScheduleGUID
		{
			get
			{
				return this._ScheduleGUID;
			}
			set
			{
				if ((this._ScheduleGUID != value))
				{
					this._ScheduleGUID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
