namespace fenroVel {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class usp_SelectAgentVisibleRouteTemplatePurchaseAllResult
	{
		    
		private int _ID;

		private int _AgentRouteTemplate_ID;

		private int _Company_ID;

		private System.DateTime _Active_Date_From;

		private System.DateTime _Active_Date_To;

		private int _FromPlaceID;

		private int _FromSubPlaceID;

		private int _ToPlaceID;

		private int _ToSubPlaceID;

		private System.Nullable<int> _CoachCode;

		private string _Remark;

		public usp_SelectAgentVisibleRouteTemplatePurchaseAllResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgentRouteTemplate_ID", DbType="Int NOT NULL")]
		public int AgentRouteTemplate_ID
		{
			get
			{
				return this._AgentRouteTemplate_ID;
			}
			set
			{
				if ((this._AgentRouteTemplate_ID != value))
				{
					this._AgentRouteTemplate_ID = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active_Date_From", DbType="DateTime NOT NULL")]
		public System.DateTime Active_Date_From
		{
			get
			{
				return this._Active_Date_From;
			}
			set
			{
				if ((this._Active_Date_From != value))
				{
					this._Active_Date_From = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active_Date_To", DbType="DateTime NOT NULL")]
		public System.DateTime Active_Date_To
		{
			get
			{
				return this._Active_Date_To;
			}
			set
			{
				if ((this._Active_Date_To != value))
				{
					this._Active_Date_To = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromPlaceID", DbType="Int NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromSubPlaceID", DbType="Int NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToPlaceID", DbType="Int NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToSubPlaceID", DbType="Int NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoachCode", DbType="Int")]
		public System.Nullable<int> CoachCode
		{
			get
			{
				return this._CoachCode;
			}
			set
			{
				if ((this._CoachCode != value))
				{
					this._CoachCode = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remark", DbType="NVarChar(500)")]
		public string Remark
		{
			get
			{
				return this._Remark;
			}
			set
			{
				if ((this._Remark != value))
				{
					this._Remark = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
