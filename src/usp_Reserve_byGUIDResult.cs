/*
 * Holds one row from a stored procedure result read through LINQ to SQL. Each public property
 * carries a ColumnAttribute whose Storage names the private field that receives the column value,
 * and whose DbType records the SQL type. LINQ to SQL fills those fields after calling the empty
 * constructor, and callers then read the properties. Nothing in the class writes values back to
 * the database.
 */
namespace fenroVel
{
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class usp_Reserve_byGUIDResult
    {
        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor to create each row object before
        /// it fills the fields.
        /// </summary>
        public usp_Reserve_byGUIDResult()
        {
        }
        
        /// <summary>
        /// The attribute gives no Name, so the column is matched by the property name; renaming
        /// CustomerName changes which result column it reads.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="VarChar(150)")]
        public string CustomerName
        {
            get
            {
                return this._CustomerName;
            }
            set
            {
                // Strings compare by content here, so an equal value is skipped. The setter raises
                // nothing else, so the outcome is the same as a plain assignment.
                if ((this._CustomerName != value))
                {
                    this._CustomerName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerContact", DbType="VarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeatNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// Money maps to decimal? because the column may be NULL. The lifted != treats null and 0m
        /// as unequal, so setting 0m over null stores 0m.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Downpayment", DbType="Money")]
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
        
        /// <summary>
        /// Char(3) is fixed length, so SQL Server returns shorter values padded with trailing
        /// spaces, which matters when Currency is compared as a string.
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
        
        /// <summary>
        /// Reserve_ID is int rather than int? because the column is NOT NULL; an int cannot hold
        /// NULL, and an object built in code reads 0 until it is set.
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
                if ((this._Reserve_ID != value))
                {
                    this._Reserve_ID = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
        public System.Nullable<decimal> Cost
        {
            get
            {
                return this._Cost;
            }
            set
            {
                if ((this._Cost != value))
                {
                    this._Cost = value;
                }
            }
        }
        
        /// <summary>
        /// Status has CanBeNull=false to match its NOT NULL column, yet the setter still accepts
        /// null, or a string longer than 11 characters, when called from code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(11) NOT NULL", CanBeNull=false)]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if ((this._Status != value))
                {
                    this._Status = value;
                }
            }
        }

        /// <summary>
        /// Each field is the Storage target named in its property's attribute, and LINQ to SQL
        /// writes to it directly, so a renamed field needs its Storage string changed too.
        /// </summary>
        private string _CustomerName;
        
        private string _CustomerContact;
        
        private string _SeatNo;
        
        private System.Nullable<decimal> _Downpayment;
        
        private string _Currency;
        
        private string _ToSubPlace;
        
        private int _Reserve_ID;
        
        private string _Create_User;
        
        private System.Nullable<decimal> _Cost;
        
        private string _Status;
    }
}
