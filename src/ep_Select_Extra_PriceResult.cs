/*
 * Holds one row returned by dbo.ep_Select_Extra_Price as a LINQ to SQL result object, with one
 * private field and one public property for each column. LINQ to SQL builds it through the
 * parameterless constructor and fills the fields named in each Storage setting directly. Setters
 * assign only when the value differs and raise nothing, so changes stay on this object.
 */
namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.ep_Select_Extra_Price]"
    public class ep_Select_Extra_PriceResult
    {

        private int _ExtraPrice_ID;

        /// <summary>
        /// Backs a Char(3) NOT NULL column. In SQL, a char column pads shorter values with trailing
        /// spaces, so a stored two-letter value comes back as three characters, ending in a space.
        /// </summary>
        private string _Currency;

        /// <summary>
        /// This Money NOT NULL column and TicketCostCSD below map to plain decimal. Both default to
        /// 0m before a row is loaded.
        /// </summary>
        private decimal _TicketCost;

        private decimal _TicketCostCSD;

        private int _CoachSchedule_ID;

        private int _ExtraPriceSetting_ID;

        private int _Company_Id;

        private string _Description;

        /// <summary>
        /// This column and the two after it are VarChar(200) with no NOT NULL, so each string may
        /// be null.
        /// </summary>
        private string _Branch_Edit;

        private string _Branch_View;

        private string _Agent_View;

        /// <summary>
        /// Backs a VarChar(20) NOT NULL column marked CanBeNull=false.
        /// </summary>
        private string _Type;

        /// <summary>
        /// Public and parameterless so that LINQ to SQL can create the object before writing the
        /// Storage fields.
        /// </summary>
        public ep_Select_Extra_PriceResult()
        {
        }

        /// <summary>
        /// Storage makes LINQ to SQL write _ExtraPrice_ID directly. The column is matched by the
        /// property name because no Name is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraPrice_ID", DbType="Int NOT NULL")]
        public int ExtraPrice_ID
        {
            get
            {
                return this._ExtraPrice_ID;
            }
            set
            {
                // Assigns only when the value differs. No notification exists, so equal values
                // just skip the write.
                if ((this._ExtraPrice_ID != value))
                {
                    this._ExtraPrice_ID = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false marks the Char(3) column as non-null for this string property. The
        /// setter still accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="Char(3) NOT NULL", CanBeNull=false)]
        public string Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                // String != compares contents, so "ABC" set over another "ABC" instance leaves the
                // field unchanged.
                if ((this._Currency != value))
                {
                    this._Currency = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCost", DbType="Money NOT NULL")]
        public decimal TicketCost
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TicketCostCSD", DbType="Money NOT NULL")]
        public decimal TicketCostCSD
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraPriceSetting_ID", DbType="Int NOT NULL")]
        public int ExtraPriceSetting_ID
        {
            get
            {
                return this._ExtraPriceSetting_ID;
            }
            set
            {
                if ((this._ExtraPriceSetting_ID != value))
                {
                    this._ExtraPriceSetting_ID = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company_Id", DbType="Int NOT NULL")]
        public int Company_Id
        {
            get
            {
                return this._Company_Id;
            }
            set
            {
                if ((this._Company_Id != value))
                {
                    this._Company_Id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this._Description = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Branch_Edit", DbType="VarChar(200)")]
        public string Branch_Edit
        {
            get
            {
                return this._Branch_Edit;
            }
            set
            {
                if ((this._Branch_Edit != value))
                {
                    this._Branch_Edit = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Branch_View", DbType="VarChar(200)")]
        public string Branch_View
        {
            get
            {
                return this._Branch_View;
            }
            set
            {
                if ((this._Branch_View != value))
                {
                    this._Branch_View = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Agent_View", DbType="VarChar(200)")]
        public string Agent_View
        {
            get
            {
                return this._Agent_View;
            }
            set
            {
                if ((this._Agent_View != value))
                {
                    this._Agent_View = value;
                }
            }
        }

        /// <summary>
        /// Inside this class, the simple name Type refers to this property, so System.Type has to
        /// be written with its full name here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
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
    }
}
