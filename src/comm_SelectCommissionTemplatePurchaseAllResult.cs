/*
 * Holds one row of the commission-template purchase result: template and company ids, currency,
 * one-way and two-way rate types and amounts, an active date, a four-part route, an optional coach
 * code and a remark. LINQ to SQL builds each row through the empty constructor and fills the
 * private fields named by each [Column] Storage, without calling the setters. Almost every member
 * is a non-nullable value type, so a NULL in any column other than CoachCode or Remark makes
 * reading that row fail. The setters only skip writes of an equal value and raise no
 * notifications.
 */
namespace fenroVel
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class comm_SelectCommissionTemplatePurchaseAllResult
    {
        /// <summary>
        /// These ints default to zero on an object built by hand, which cannot be told apart from a
        /// real zero id.
        /// </summary>
        private int _ID;
        private int _CommTemplate_ID;
        private int _Company_ID;
        private string _Currency;
        /// <summary>
        /// Unlike usp_Select_AgentExtraCommission_PurchaseResult, the ticket types and amounts here
        /// are non-nullable, so an absent rate cannot be represented as null.
        /// </summary>
        private char _OneWayTicketType;
        private decimal _OneWayTicket_Adult;
        private decimal _OneWayTicket_CSD;
        private char _TwoWayTicketType;
        private decimal _TwoWayTicket_Adult;
        private decimal _TwoWayTicket_CSD;
        /// <summary>
        /// This row maps only an ActiveDate and no expiry date.
        /// </summary>
        private DateTime _ActiveDate;
        private int _FromPlaceID;
        private int _FromSubPlaceID;
        private int _ToPlaceID;
        private int _ToSubPlaceID;
        /// <summary>
        /// CoachCode and Remark are the only members that can hold null.
        /// </summary>
        private int? _CoachCode;
        private string _Remark;

        /// <summary>
        /// LINQ to SQL requires this public parameterless constructor to create the row object
        /// before it fills the fields.
        /// </summary>
        public comm_SelectCommissionTemplatePurchaseAllResult()
        {
        }

        [Column(Storage="_ID", DbType="Int NOT NULL")]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this._ID = value;
                }
            }
        }

        [Column(Storage="_CommTemplate_ID", DbType="Int NOT NULL")]
        public int CommTemplate_ID
        {
            get
            {
                return this._CommTemplate_ID;
            }
            set
            {
                if ((this._CommTemplate_ID != value))
                {
                    this._CommTemplate_ID = value;
                }
            }
        }

        [Column(Storage="_Company_ID", DbType="Int NOT NULL")]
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
        /// Char(5) is fixed-length, so a three-letter code comes back with two trailing spaces. It
        /// matches the Char(3) Currency of the agent extra-commission row only after both are
        /// trimmed.
        /// </summary>
        [Column(Storage="_Currency", DbType="Char(5) NOT NULL", CanBeNull=false)]
        public string Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                // String != compares contents, so assigning an equal string, even a different
                // instance, leaves the field unchanged.
                if ((this._Currency != value))
                {
                    this._Currency = value;
                }
            }
        }

        /// <summary>
        /// A non-nullable char cannot take a NULL column. On an object built by hand it stays '\0'
        /// until it is set.
        /// </summary>
        [Column(Storage="_OneWayTicketType", DbType="Char(1) NOT NULL")]
        public char OneWayTicketType
        {
            get
            {
                return this._OneWayTicketType;
            }
            set
            {
                if ((this._OneWayTicketType != value))
                {
                    this._OneWayTicketType = value;
                }
            }
        }

        /// <summary>
        /// Money NOT NULL maps to a plain decimal. A freshly built object reads 0 here, the same as
        /// a real zero rate.
        /// </summary>
        [Column(Storage="_OneWayTicket_Adult", DbType="Money NOT NULL")]
        public decimal OneWayTicket_Adult
        {
            get
            {
                return this._OneWayTicket_Adult;
            }
            set
            {
                // The comparison is numeric, so 5 and 5.00 count as equal and the scale already
                // stored is kept.
                if ((this._OneWayTicket_Adult != value))
                {
                    this._OneWayTicket_Adult = value;
                }
            }
        }

        [Column(Storage="_OneWayTicket_CSD", DbType="Money NOT NULL")]
        public decimal OneWayTicket_CSD
        {
            get
            {
                return this._OneWayTicket_CSD;
            }
            set
            {
                if ((this._OneWayTicket_CSD != value))
                {
                    this._OneWayTicket_CSD = value;
                }
            }
        }

        [Column(Storage="_TwoWayTicketType", DbType="Char(1) NOT NULL")]
        public char TwoWayTicketType
        {
            get
            {
                return this._TwoWayTicketType;
            }
            set
            {
                if ((this._TwoWayTicketType != value))
                {
                    this._TwoWayTicketType = value;
                }
            }
        }

        [Column(Storage="_TwoWayTicket_Adult", DbType="Money NOT NULL")]
        public decimal TwoWayTicket_Adult
        {
            get
            {
                return this._TwoWayTicket_Adult;
            }
            set
            {
                if ((this._TwoWayTicket_Adult != value))
                {
                    this._TwoWayTicket_Adult = value;
                }
            }
        }

        [Column(Storage="_TwoWayTicket_CSD", DbType="Money NOT NULL")]
        public decimal TwoWayTicket_CSD
        {
            get
            {
                return this._TwoWayTicket_CSD;
            }
            set
            {
                if ((this._TwoWayTicket_CSD != value))
                {
                    this._TwoWayTicket_CSD = value;
                }
            }
        }

        /// <summary>
        /// A hand-built object holds DateTime.MinValue here until it is assigned; a row read from
        /// the database always carries a date.
        /// </summary>
        [Column(Storage="_ActiveDate", DbType="DateTime NOT NULL")]
        public DateTime ActiveDate
        {
            get
            {
                return this._ActiveDate;
            }
            set
            {
                if ((this._ActiveDate != value))
                {
                    this._ActiveDate = value;
                }
            }
        }

        /// <summary>
        /// The route is held as four separate non-nullable ids: the from place and sub-place, then
        /// the to place and sub-place. A NULL in any of them stops the row from being read.
        /// </summary>
        [Column(Storage="_FromPlaceID", DbType="Int NOT NULL")]
        public int FromPlaceID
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

        [Column(Storage="_FromSubPlaceID", DbType="Int NOT NULL")]
        public int FromSubPlaceID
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

        [Column(Storage="_ToPlaceID", DbType="Int NOT NULL")]
        public int ToPlaceID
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

        [Column(Storage="_ToSubPlaceID", DbType="Int NOT NULL")]
        public int ToSubPlaceID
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
        /// Int maps to int?, so a NULL coach code reaches callers as a value with HasValue false
        /// rather than as zero.
        /// </summary>
        [Column(Storage="_CoachCode", DbType="Int")]
        public int? CoachCode
        {
            get
            {
                return this._CoachCode;
            }
            set
            {
                // Lifted comparison: null against null is equal and skipped, while null against a
                // number counts as a change and is stored.
                if ((this._CoachCode != value))
                {
                    this._CoachCode = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(500) holds Unicode text of up to 500 characters. Without a CanBeNull setting,
        /// LINQ to SQL treats this string column as nullable.
        /// </summary>
        [Column(Storage="_Remark", DbType="NVarChar(500)")]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                // String != compares characters, so only text that actually differs replaces the
                // current remark.
                if ((this._Remark != value))
                {
                    this._Remark = value;
                }
            }
        }
    }
}
