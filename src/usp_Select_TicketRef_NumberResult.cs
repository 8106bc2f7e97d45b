/*
 * Holds one row of a result set with a ticket code, a ticket number and optional from and to
 * sub-place IDs. All four columns are nullable, so a row can carry null in every property.
 */
namespace fenroVel
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;


    // The return data type for function call "[dbo.usp_Select_TicketRef_Number]"
    public class usp_Select_TicketRef_NumberResult
    {

        private string _Ticket_Code;

        private string _Ticket_No;

        private System.Nullable<int> _From_SubPlace_ID;

        private System.Nullable<int> _To_SubPlace_ID;

        public usp_Select_TicketRef_NumberResult()
        {
        }

        /// <summary>
        /// Ticket_Code and Ticket_No both have the VarChar(20) DbType. ColumnFor gives each one an
        /// NVarChar column, since neither DbType contains (MAX).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticket_Code", DbType="VarChar(20)")]
        public string Ticket_Code
        {
            get
            {
                return this._Ticket_Code;
            }
            set
            {
                if ((this._Ticket_Code != value))
                {
                    this._Ticket_Code = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticket_No", DbType="VarChar(20)")]
        public string Ticket_No
        {
            get
            {
                return this._Ticket_No;
            }
            set
            {
                if ((this._Ticket_No != value))
                {
                    this._Ticket_No = value;
                }
            }
        }

        /// <summary>
        /// From_SubPlace_ID is Nullable&lt;int&gt;, so a database NULL shows up as a value with
        /// HasValue false, not as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_From_SubPlace_ID", DbType="Int")]
        public System.Nullable<int> From_SubPlace_ID
        {
            get
            {
                return this._From_SubPlace_ID;
            }
            set
            {
                if ((this._From_SubPlace_ID != value))
                {
                    this._From_SubPlace_ID = value;
                }
            }
        }

        /// <summary>
        /// To_SubPlace_ID follows the same rule. Nothing here relates it to From_SubPlace_ID, so
        /// the two may be equal, different or both null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_To_SubPlace_ID", DbType="Int")]
        public System.Nullable<int> To_SubPlace_ID
        {
            get
            {
                return this._To_SubPlace_ID;
            }
            set
            {
                if ((this._To_SubPlace_ID != value))
                {
                    this._To_SubPlace_ID = value;
                }
            }
        }
    }
}
