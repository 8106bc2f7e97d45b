/*
 * Holds one row of a stored procedure result that LINQ to SQL fills through the private fields
 * named as Storage in each ColumnAttribute; no Name is set, so columns bind by the property's own
 * name. The row carries agent and customer names and contact, seat text, booking and remaining
 * fees with a currency, from and to places with optional sub-places, a departure date and a
 * reserve reference string. Setters skip equal values and raise nothing, and no code here writes
 * back to the database.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace fenroVel
{
    public class usp_Select_Reserve_ByScheduleGuidSeatNoResult
    {
        private string _AgentName;
        
        private string _CustomerName;
        
        private string _CustomerContact;
        
        /// <summary>
        /// VarChar(200), four times the width of Seat_Number in
        /// bkg_Select_Merchant_Reserve_CoachSeatIDResult, and nullable.
        /// </summary>
        private string _SeatNo;
        
        /// <summary>
        /// Both fees are nullable Money, so arithmetic on them is lifted: 30m + null gives null,
        /// not 30m, and GetValueOrDefault() is needed if a missing fee should count as zero.
        /// </summary>
        private System.Nullable<decimal> _BookingFee;
        
        private System.Nullable<decimal> _RemainingFee;
        
        private string _FromPlace;
        
        private string _FromSubPlace;
        
        private string _ToPlace;
        
        private string _ToSubPlace;
        
        /// <summary>
        /// Nullable, so a row without a departure date reads null rather than DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _DepartureDate;

        private string _Currency;

        /// <summary>
        /// A string column of up to 1000 characters, not the int Reserve_ID used by
        /// bkg_Select_Merchant_Reserve_CoachSeatIDResult; callers must parse it before treating it
        /// as a number.
        /// </summary>
        private string _ReserveID;
        
        /// <summary>
        /// Parameterless so LINQ to SQL can create each row before filling the Storage fields.
        /// </summary>
        public usp_Select_Reserve_ByScheduleGuidSeatNoResult()
        {
        }
        
        /// <summary>
        /// CanBeNull=false is mapping metadata only; the setter below still accepts null from
        /// application code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string AgentName
        {
            get
            {
                return this._AgentName;
            }
            set
            {
                if ((this._AgentName != value))
                {
                    this._AgentName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="VarChar(150) NOT NULL", CanBeNull=false)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerContact", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string CustomerContact
        {
            get
            {
                return this._CustomerContact;
            }
            set
            {
                if ((this._CustomerContact != value))
                {
                    this._CustomerContact = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatNo", DbType="VarChar(200)")]
        public string SeatNo
        {
            get
            {
                return this._SeatNo;
            }
            set
            {
                if ((this._SeatNo != value))
                {
                    this._SeatNo = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingFee", DbType="Money")]
        public System.Nullable<decimal> BookingFee
        {
            get
            {
                return this._BookingFee;
            }
            set
            {
                if ((this._BookingFee != value))
                {
                    this._BookingFee = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemainingFee", DbType="Money")]
        public System.Nullable<decimal> RemainingFee
        {
            get
            {
                return this._RemainingFee;
            }
            set
            {
                if ((this._RemainingFee != value))
                {
                    this._RemainingFee = value;
                }
            }
        }
        
        /// <summary>
        /// FromPlace and ToPlace are NOT NULL while FromSubPlace and ToSubPlace are nullable; all
        /// four are NVarChar(50), unlike the VarChar sub-place columns in
        /// bkg_Select_Merchant_Reserve_CoachSeatIDResult.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromPlace", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToPlace", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartureDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> DepartureDate
        {
            get
            {
                return this._DepartureDate;
            }
            set
            {
                // Lifted != on DateTime? skips null over null and stores a value over null; two
                // values with equal ticks but different Kind count as equal and are not rewritten.
                if ((this._DepartureDate != value))
                {
                    this._DepartureDate = value;
                }
            }
        }

        /// <summary>
        /// Char(3) is fixed width, so a shorter code read back carries trailing spaces.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReserveID", DbType="VarChar(1000)")]
        public string ReserveID
        {
            get
            {
                return this._ReserveID;
            }
            set
            {
                // String != compares contents, so an equal copy of a long ReserveID string is not
                // reassigned.
                if ((this._ReserveID != value))
                {
                    this._ReserveID = value;
                }
            }
        }
    }
}
