/*
 * Holds one row of a stored procedure result that LINQ to SQL fills through the Storage fields
 * named in each ColumnAttribute, binding each column to the property of the same name. The row
 * carries a transaction id, the schedule and seat it belongs to, a currency and an optional down
 * payment, two optional integer ids, and create and update audit columns. It also has a status
 * string of up to four characters, an optional coach schedule id, and an optional name and
 * contact. Setters assign only when the value differs and raise nothing, so edits change only this
 * object.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace fenroVel
{
    public class usp_Select_ReserveTransactionResult
    {
        /// <summary>
        /// Starts at 0 on a hand-built instance; only a materialized row or a caller gives it
        /// another value.
        /// </summary>
        private int _ReserveTransaction_ID;

        private string _Schedule_GUID;

        private string _Seat_Number;

        private string _Currency;

        /// <summary>
        /// Nullable Money: a missing down payment stays null, and Downpayment.GetValueOrDefault()
        /// returns 0m for it.
        /// </summary>
        private System.Nullable<decimal> _Downpayment;

        /// <summary>
        /// SubTransaction_ID and CloseSale_ID are both nullable ints, and the lifted != makes
        /// assigning 0 over null a real change.
        /// </summary>
        private System.Nullable<int> _SubTransaction_ID;

        private System.Nullable<int> _CloseSale_ID;

        private System.DateTime _Create_Date;

        private string _Create_User;

        /// <summary>
        /// Non-nullable here, unlike Update_Date in bkg_Select_Merchant_Reserve_CoachSeatIDResult,
        /// so a NULL in this column cannot be represented; a hand-built instance holds
        /// DateTime.MinValue.
        /// </summary>
        private System.DateTime _Update_Date;

        private string _Update_User;

        /// <summary>
        /// Up to four characters in the database, but the setter itself accepts longer strings
        /// without error.
        /// </summary>
        private string _Status;

        private System.Nullable<int> _CoachSchedule_ID;

        /// <summary>
        /// Name and Contact are nullable here, though the same-named columns in
        /// bkg_Select_Merchant_Reserve_CoachSeatIDResult are NOT NULL, so check for null before
        /// using them.
        /// </summary>
        private string _Name;

        private string _Contact;

        /// <summary>
        /// Parameterless so LINQ to SQL can create each row before writing the Storage fields.
        /// </summary>
        public usp_Select_ReserveTransactionResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReserveTransaction_ID", DbType = "Int NOT NULL")]
        public int ReserveTransaction_ID
        {
            get
            {
                return this._ReserveTransaction_ID;
            }
            set
            {
                if ((this._ReserveTransaction_ID != value))
                {
                    this._ReserveTransaction_ID = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false is mapping metadata only; the setter still accepts null from application
        /// code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Schedule_GUID", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Seat_Number", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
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

        /// <summary>
        /// Char(3) is fixed width, so a shorter code read back has trailing spaces and string
        /// equality with an unpadded code fails.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Downpayment", DbType = "Money")]
        public System.Nullable<decimal> Downpayment
        {
            get
            {
                return this._Downpayment;
            }
            set
            {
                if ((this._Downpayment != value))
                {
                    this._Downpayment = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubTransaction_ID", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Create_Date", DbType = "DateTime NOT NULL")]
        public System.DateTime Create_Date
        {
            get
            {
                return this._Create_Date;
            }
            set
            {
                // DateTime != ignores Kind, so a value with equal ticks but a different Kind is
                // not written.
                if ((this._Create_Date != value))
                {
                    this._Create_Date = value;
                }
            }
        }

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
        /// Required like Create_Date, so neither audit date here needs a HasValue check.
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
        /// NOT NULL here as well, unlike the nullable Update_User of
        /// bkg_Select_Merchant_Reserve_CoachSeatIDResult.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Status", DbType = "VarChar(4)")]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                // Ordinal string comparison: "OK" and "ok" differ, so the new value is stored.
                if ((this._Status != value))
                {
                    this._Status = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int: null over null skips the write, while 5 over null stores 5.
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
    }
}
