/*
 * Holds one row of the agent extra-commission purchase result, with each column mapped onto a
 * private field. LINQ to SQL creates an instance through the public empty constructor. It then
 * fills the fields named in each [Column] attribute's Storage, so reading a row never runs the
 * property setters. Callers only read the rates back through the properties. The setters store a
 * value only when it differs from the current one, and they raise no change notifications.
 */
namespace fenroVel
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class usp_Select_AgentExtraCommission_PurchaseResult
    {
        private int _Id;
        private DateTime _ActiveDate;
        /// <summary>
        /// ExpireDate is the only date here that may be null. Callers get a DateTime? with HasValue
        /// false in that case, so any date comparison has to handle it; ActiveDate is always
        /// filled.
        /// </summary>
        private DateTime? _ExpireDate;
        /// <summary>
        /// A Char(1) column arrives as a single char, or as null when the column is NULL. The
        /// letters it holds are not interpreted anywhere in this class.
        /// </summary>
        private char? _OneWayTicketType;
        /// <summary>
        /// All four amounts are nullable decimals that match nullable Money columns, so a missing
        /// rate stays null instead of reading as zero.
        /// </summary>
        private decimal? _OneWayTicket_Adult;
        private decimal? _OneWayTicket_CSD;
        private char? _TwoWayTicketType;
        private decimal? _TwoWayTicket_Adult;
        private decimal? _TwoWayTicket_CSD;
        private string _Currency;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create the object before it copies a
        /// row into its fields.
        /// </summary>
        public usp_Select_AgentExtraCommission_PurchaseResult()
        {
        }

        /// <summary>
        /// An Int NOT NULL column maps to a plain int, so a NULL from the procedure cannot be
        /// stored and reading that row fails.
        /// </summary>
        [Column(Storage="_Id", DbType="Int NOT NULL")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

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

        [Column(Storage="_ExpireDate", DbType="DateTime")]
        public DateTime? ExpireDate
        {
            get
            {
                return this._ExpireDate;
            }
            set
            {
                // The != comparison is lifted to DateTime?. Null against null counts as equal, so
                // assigning null over null does nothing. Null against a date counts as different,
                // so that value is stored.
                if ((this._ExpireDate != value))
                {
                    this._ExpireDate = value;
                }
            }
        }

        [Column(Storage="_OneWayTicketType", DbType="Char(1)")]
        public char? OneWayTicketType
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

        [Column(Storage="_OneWayTicket_Adult", DbType="Money")]
        public decimal? OneWayTicket_Adult
        {
            get
            {
                return this._OneWayTicket_Adult;
            }
            set
            {
                // Decimal equality ignores scale. With 1.0 stored, assigning 1.00 is judged equal,
                // so the field keeps 1.0 with its single decimal place.
                if ((this._OneWayTicket_Adult != value))
                {
                    this._OneWayTicket_Adult = value;
                }
            }
        }

        [Column(Storage="_OneWayTicket_CSD", DbType="Money")]
        public decimal? OneWayTicket_CSD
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

        [Column(Storage="_TwoWayTicketType", DbType="Char(1)")]
        public char? TwoWayTicketType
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

        [Column(Storage="_TwoWayTicket_Adult", DbType="Money")]
        public decimal? TwoWayTicket_Adult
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

        [Column(Storage="_TwoWayTicket_CSD", DbType="Money")]
        public decimal? TwoWayTicket_CSD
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
        /// CanBeNull=false declares that the string is never null. Char(3) is fixed-length, so a
        /// shorter value comes back padded with trailing spaces to three characters.
        /// </summary>
        [Column(Storage="_Currency", DbType="Char(3) NOT NULL", CanBeNull=false)]
        public string Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                // String != compares the characters, not the references, so an equal copy of the
                // current text is not stored again.
                if ((this._Currency != value))
                {
                    this._Currency = value;
                }
            }
        }
    }
}
