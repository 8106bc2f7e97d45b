/*
 * Maps two SQL Server log tables and several result-row shapes to C# classes for LINQ to SQL. Each
 * property write on the two table classes follows the same sequence. It skips unchanged values,
 * calls the partial Changing hook, raises PropertyChanging, stores the field, raises
 * PropertyChanged and calls the partial Changed hook, so a tracking DataContext hears of each edit
 * before the field changes. The other classes carry no TableAttribute and raise no events. They
 * are plain holders whose ColumnAttribute entries let LINQ to SQL copy returned columns into their
 * private fields. No class here calls another; they share only the mapping conventions.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace fenroVel
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TALTEVO_RESTServiceCallLog")]
	public partial class TALTEVO_RESTServiceCallLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single static instance with an empty property name is reused for every
		/// PropertyChanging event across all instances of this class. This avoids an allocation per
		/// write, but a handler cannot learn from these arguments which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Filled by the database on insert, not by application code. See the ID column attribute.
		/// </summary>
		private int _ID;
		
		private string _Correlation_ID;
		
		private string _Token;
		
		private string _Request_Method;
		
		private string _Request_Info;
		
		private string _Request_Message;
		
		/// <summary>
		/// A non-nullable DateTime defaults to year 1 when never assigned. That is below the
		/// earliest value the SQL Server datetime type accepts (1753), so callers must set
		/// Request_Time before the row is inserted.
		/// </summary>
		private System.DateTime _Request_Time;
		
		private string _Response_Message;
		
		/// <summary>
		/// Nullable, matching a DateTime column without NOT NULL, so a log row can exist with no
		/// response time recorded.
		/// </summary>
		private System.Nullable<System.DateTime> _Response_Time;
		
		/// <summary>
		/// Partial hooks that another part of this partial class may implement. Calls to an
		/// unimplemented partial method do nothing, and their arguments are not evaluated.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value while the field still holds the old one.
		/// Each Changed hook runs after the field is updated and the event is raised.
		/// </summary>
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnCorrelation_IDChanging(string value);
		partial void OnCorrelation_IDChanged();
		partial void OnTokenChanging(string value);
		partial void OnTokenChanged();
		partial void OnRequest_MethodChanging(string value);
		partial void OnRequest_MethodChanged();
		partial void OnRequest_InfoChanging(string value);
		partial void OnRequest_InfoChanged();
		partial void OnRequest_MessageChanging(string value);
		partial void OnRequest_MessageChanged();
		partial void OnRequest_TimeChanging(System.DateTime value);
		partial void OnRequest_TimeChanged();
		partial void OnResponse_MessageChanging(string value);
		partial void OnResponse_MessageChanged();
		partial void OnResponse_TimeChanging(System.Nullable<System.DateTime> value);
		partial void OnResponse_TimeChanged();

		/// <summary>
		/// The constructor only gives a partial implementation the chance to initialise defaults.
		/// Every field otherwise starts at its type default, such as null strings and a zero ID.
		/// </summary>
		public TALTEVO_RESTServiceCallLog()
		{
			OnCreated();
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means LINQ to SQL does not send this value on
		/// insert. It reads the IDENTITY value back into _ID afterwards. Because Storage names the
		/// field, that read-back writes the field directly and bypasses the setter's hooks and
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the current value is a no-op. It raises no events, so no change is
				// recorded for it.
				if ((this._ID != value))
				{
					// The order matters. The Changing hook and PropertyChanging run while the old
					// value is still in the field, so a tracker can snapshot it. If either throws,
					// the field stays unchanged and no Changed notification follows.
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					// The property name is passed as a literal, so renaming the property without
					// updating this string makes PropertyChanged report a stale name.
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Correlation_ID", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Correlation_ID
		{
			get
			{
				return this._Correlation_ID;
			}
			set
			{
				// String != compares contents, not references. Setting an equal string held in a
				// different instance is therefore treated as no change. Null against a non-null
				// string counts as a change.
				if ((this._Correlation_ID != value))
				{
					// The setter accepts null even though the column is declared NOT NULL with
					// CanBeNull=false. Nothing here rejects it.
					this.OnCorrelation_IDChanging(value);
					this.SendPropertyChanging();
					this._Correlation_ID = value;
					this.SendPropertyChanged("Correlation_ID");
					this.OnCorrelation_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// Declared VarChar(200). The setter does not trim or check length, so longer strings reach
		/// the database unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Token", DbType="VarChar(200) NOT NULL", CanBeNull=false)]
		public string Token
		{
			get
			{
				return this._Token;
			}
			set
			{
				if ((this._Token != value))
				{
					this.OnTokenChanging(value);
					this.SendPropertyChanging();
					this._Token = value;
					this.SendPropertyChanged("Token");
					this.OnTokenChanged();
				}
			}
		}
		
		/// <summary>
		/// Declared VarChar(10). As with the other string columns, length is not enforced in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Request_Method", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string Request_Method
		{
			get
			{
				return this._Request_Method;
			}
			set
			{
				if ((this._Request_Method != value))
				{
					this.OnRequest_MethodChanging(value);
					this.SendPropertyChanging();
					this._Request_Method = value;
					this.SendPropertyChanged("Request_Method");
					this.OnRequest_MethodChanged();
				}
			}
		}
		
		/// <summary>
		/// Request_Info is NOT NULL with room for 500 characters. The setter checks neither null
		/// nor length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Request_Info", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string Request_Info
		{
			get
			{
				return this._Request_Info;
			}
			set
			{
				if ((this._Request_Info != value))
				{
					this.OnRequest_InfoChanging(value);
					this.SendPropertyChanging();
					this._Request_Info = value;
					this.SendPropertyChanged("Request_Info");
					this.OnRequest_InfoChanged();
				}
			}
		}
		
		/// <summary>
		/// Without CanBeNull=false and NOT NULL, this VarChar(MAX) column may hold null, so an
		/// unset message is stored as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Request_Message", DbType="VarChar(MAX)")]
		public string Request_Message
		{
			get
			{
				return this._Request_Message;
			}
			set
			{
				if ((this._Request_Message != value))
				{
					this.OnRequest_MessageChanging(value);
					this.SendPropertyChanging();
					this._Request_Message = value;
					this.SendPropertyChanged("Request_Message");
					this.OnRequest_MessageChanged();
				}
			}
		}
		
		/// <summary>
		/// Request_Time is NOT NULL in the database. See the note on its backing field about the
		/// unset default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Request_Time", DbType="DateTime NOT NULL")]
		public System.DateTime Request_Time
		{
			get
			{
				return this._Request_Time;
			}
			set
			{
				if ((this._Request_Time != value))
				{
					this.OnRequest_TimeChanging(value);
					this.SendPropertyChanging();
					this._Request_Time = value;
					this.SendPropertyChanged("Request_Time");
					this.OnRequest_TimeChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable VarChar(MAX), like Request_Message, so a row may be written before any response
		/// text exists.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Response_Message", DbType="VarChar(MAX)")]
		public string Response_Message
		{
			get
			{
				return this._Response_Message;
			}
			set
			{
				if ((this._Response_Message != value))
				{
					this.OnResponse_MessageChanging(value);
					this.SendPropertyChanging();
					this._Response_Message = value;
					this.SendPropertyChanged("Response_Message");
					this.OnResponse_MessageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Response_Time", DbType="DateTime")]
		public System.Nullable<System.DateTime> Response_Time
		{
			get
			{
				return this._Response_Time;
			}
			set
			{
				// Comparison on Nullable<DateTime> is lifted. Null versus a value counts as
				// different, and null versus null counts as equal, so clearing an already-null
				// time raises nothing.
				if ((this._Response_Time != value))
				{
					this.OnResponse_TimeChanging(value);
					this.SendPropertyChanging();
					this._Response_Time = value;
					this.SendPropertyChanged("Response_Time");
					this.OnResponse_TimeChanged();
				}
			}
		}
		
		/// <summary>
		/// The events are raised only from SendPropertyChanging and SendPropertyChanged, and only
		/// by property setters in this class.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can intercept every pre-change notification in one place. The
		/// null check means that with no subscribers a write just updates the field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared empty-name arguments go out for every property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this allocates fresh arguments per call so listeners receive
		/// the exact property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TALTEVO_AppEventLog")]
	public partial class TALTEVO_AppEventLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same shared empty-name arguments as in the call-log class. Each class keeps its own
		/// static copy.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Action_User;
		
		private string _Action_Type;
		
		private string _Action_Page;
		
		/// <summary>
		/// Action_DateTime and Create_Date are both non-nullable DateTime NOT NULL. Each must be
		/// assigned before insert, for the same reason as the call log's request time.
		/// </summary>
		private System.DateTime _Action_DateTime;
		
		private string _Action_Name;
		
		private string _Action_Description;
		
		private string _Action_Remark;
		
		private System.DateTime _Create_Date;
		
		/// <summary>
		/// Hooks paired the same way as in the call-log class. Each Changing hook sees the new
		/// value before the field is written.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnAction_UserChanging(string value);
		partial void OnAction_UserChanged();
		partial void OnAction_TypeChanging(string value);
		partial void OnAction_TypeChanged();
		partial void OnAction_PageChanging(string value);
		partial void OnAction_PageChanged();
		partial void OnAction_DateTimeChanging(System.DateTime value);
		partial void OnAction_DateTimeChanged();
		partial void OnAction_NameChanging(string value);
		partial void OnAction_NameChanged();
		partial void OnAction_DescriptionChanging(string value);
		partial void OnAction_DescriptionChanged();
		partial void OnAction_RemarkChanging(string value);
		partial void OnAction_RemarkChanged();
		partial void OnCreate_DateChanging(System.DateTime value);
		partial void OnCreate_DateChanged();

		/// <summary>
		/// The constructor only runs the optional OnCreated hook, so all string columns start as
		/// null despite being declared NOT NULL.
		/// </summary>
		public TALTEVO_AppEventLog()
		{
			OnCreated();
		}

		/// <summary>
		/// IDENTITY primary key, synced back on insert the same way as the call-log ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Unchanged assignments are skipped, so no change notification fires for them.
				if ((this._ID != value))
				{
					// Hook, then event, then assignment, then event, then hook, so listeners
					// observe the old value first.
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Every string column in this class carries CanBeNull=false. A caller must fill all of
		/// them, even Remark, before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Action_User", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Action_User
		{
			get
			{
				return this._Action_User;
			}
			set
			{
				if ((this._Action_User != value))
				{
					this.OnAction_UserChanging(value);
					this.SendPropertyChanging();
					this._Action_User = value;
					this.SendPropertyChanged("Action_User");
					this.OnAction_UserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Action_Type", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Action_Type
		{
			get
			{
				return this._Action_Type;
			}
			set
			{
				if ((this._Action_Type != value))
				{
					this.OnAction_TypeChanging(value);
					this.SendPropertyChanging();
					this._Action_Type = value;
					this.SendPropertyChanged("Action_Type");
					this.OnAction_TypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Action_Page", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Action_Page
		{
			get
			{
				return this._Action_Page;
			}
			set
			{
				if ((this._Action_Page != value))
				{
					this.OnAction_PageChanging(value);
					this.SendPropertyChanging();
					this._Action_Page = value;
					this.SendPropertyChanged("Action_Page");
					this.OnAction_PageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Action_DateTime", DbType="DateTime NOT NULL")]
		public System.DateTime Action_DateTime
		{
			get
			{
				return this._Action_DateTime;
			}
			set
			{
				if ((this._Action_DateTime != value))
				{
					this.OnAction_DateTimeChanging(value);
					this.SendPropertyChanging();
					this._Action_DateTime = value;
					this.SendPropertyChanged("Action_DateTime");
					this.OnAction_DateTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Action_Name", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Action_Name
		{
			get
			{
				return this._Action_Name;
			}
			set
			{
				if ((this._Action_Name != value))
				{
					this.OnAction_NameChanging(value);
					this.SendPropertyChanging();
					this._Action_Name = value;
					this.SendPropertyChanged("Action_Name");
					this.OnAction_NameChanged();
				}
			}
		}
		
		/// <summary>
		/// The description allows up to 5000 characters, the largest fixed length in this class.
		/// The setter still performs no length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Action_Description", DbType="VarChar(5000) NOT NULL", CanBeNull=false)]
		public string Action_Description
		{
			get
			{
				return this._Action_Description;
			}
			set
			{
				if ((this._Action_Description != value))
				{
					this.OnAction_DescriptionChanging(value);
					this.SendPropertyChanging();
					this._Action_Description = value;
					this.SendPropertyChanged("Action_Description");
					this.OnAction_DescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Remark is NOT NULL as well, so callers with nothing to record must still supply a
		/// non-null string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Action_Remark", DbType="VarChar(1000) NOT NULL", CanBeNull=false)]
		public string Action_Remark
		{
			get
			{
				return this._Action_Remark;
			}
			set
			{
				if ((this._Action_Remark != value))
				{
					this.OnAction_RemarkChanging(value);
					this.SendPropertyChanging();
					this._Action_Remark = value;
					this.SendPropertyChanged("Action_Remark");
					this.OnAction_RemarkChanged();
				}
			}
		}
		
		/// <summary>
		/// Create_Date is a separate column from Action_DateTime. This class never copies one into
		/// the other.
		/// </summary>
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
					this.OnCreate_DateChanging(value);
					this.SendPropertyChanging();
					this._Create_Date = value;
					this.SendPropertyChanged("Create_Date");
					this.OnCreate_DateChanged();
				}
			}
		}
		
		/// <summary>
		/// The event pair is declared per class, not inherited, so each table class raises its own.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same pattern as the call-log class. It is a no-op when nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The name passed in becomes the PropertyName of a new PropertyChangedEventArgs.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	public partial class usp_Select_Places2Result
	{
		
		/// <summary>
		/// This class has no TableAttribute and no change events. It is a row holder whose fields
		/// LINQ to SQL fills through the Storage names on each column attribute.
		/// </summary>
		private int _Place_ID;
		
		private string _Place_Name;
		
		private string _Place_Code;
		
		private string _Currency;
		
		private System.Nullable<System.DateTime> _Create_Date;
		
		private string _Create_User;
		
		private System.Nullable<System.DateTime> _Update_Date;
		
		private string _Update_User;
		
		private System.Data.Linq.Binary _Time_Stamp;
		
		private int _Importance;
		
		private string _Place_Name_OTH;
		
		private string _Place_Name_OTH_IDX;
		
		private System.Nullable<decimal> _Latitude;
		
		private System.Nullable<decimal> _Longitude;

		/// <summary>
		/// The empty constructor exists so LINQ to SQL can create an instance before filling it
		/// column by column.
		/// </summary>
		public usp_Select_Places2Result()
		{
		}

		/// <summary>
		/// With no Name on the attribute, the column is matched by the property name Place_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_ID", DbType="Int NOT NULL")]
		public int Place_ID
		{
			get
			{
				return this._Place_ID;
			}
			set
			{
				// These setters only store the value. No hooks or events exist on the result
				// classes, so edits to them are not tracked.
				if ((this._Place_ID != value))
				{
					this._Place_ID = value;
				}
			}
		}
		
		/// <summary>
		/// Place_Name is the only NOT NULL string column in this shape. The other text columns may
		/// come back null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Place_Name
		{
			get
			{
				return this._Place_Name;
			}
			set
			{
				if ((this._Place_Name != value))
				{
					this._Place_Name = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(3), while Currency below is Char(3). Fixed-length char values shorter than three
		/// characters may arrive padded with trailing spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Code", DbType="VarChar(3)")]
		public string Place_Code
		{
			get
			{
				return this._Place_Code;
			}
			set
			{
				if ((this._Place_Code != value))
				{
					this._Place_Code = value;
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
		
		/// <summary>
		/// Both audit dates are nullable here, so rows without create or update information still
		/// load.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Create_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Create_Date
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
		
		/// <summary>
		/// A rowversion column is carried as Binary, an immutable byte wrapper. Its != uses
		/// Binary's operator, not a reference check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Stamp", DbType="rowversion")]
		public System.Data.Linq.Binary Time_Stamp
		{
			get
			{
				return this._Time_Stamp;
			}
			set
			{
				if ((this._Time_Stamp != value))
				{
					this._Time_Stamp = value;
				}
			}
		}
		
		/// <summary>
		/// Importance is non-nullable int, so a NULL in this column would fail to load into the
		/// row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Importance", DbType="Int NOT NULL")]
		public int Importance
		{
			get
			{
				return this._Importance;
			}
			set
			{
				if ((this._Importance != value))
				{
					this._Importance = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Name_OTH", DbType="NVarChar(50)")]
		public string Place_Name_OTH
		{
			get
			{
				return this._Place_Name_OTH;
			}
			set
			{
				if ((this._Place_Name_OTH != value))
				{
					this._Place_Name_OTH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Name_OTH_IDX", DbType="NVarChar(10)")]
		public string Place_Name_OTH_IDX
		{
			get
			{
				return this._Place_Name_OTH_IDX;
			}
			set
			{
				if ((this._Place_Name_OTH_IDX != value))
				{
					this._Place_Name_OTH_IDX = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(9,6) keeps six digits after the point and three before it. For example,
		/// 123.456789 fits, and the largest magnitude is 999.999999. Nullable, so places without
		/// coordinates load as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Latitude", DbType="Decimal(9,6)")]
		public System.Nullable<decimal> Latitude
		{
			get
			{
				return this._Latitude;
			}
			set
			{
				if ((this._Latitude != value))
				{
					this._Latitude = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Longitude", DbType="Decimal(9,6)")]
		public System.Nullable<decimal> Longitude
		{
			get
			{
				return this._Longitude;
			}
			set
			{
				if ((this._Longitude != value))
				{
					this._Longitude = value;
				}
			}
		}
	}
	
	public partial class usp_Select_SubPlaces2Result
	{
		
		/// <summary>
		/// Another result shape with no tracking. SubPlace_ID and Place_ID are the only
		/// non-nullable members.
		/// </summary>
		private int _SubPlace_ID;
		
		private int _Place_ID;
		
		private string _SubPlace_Name;
		
		private string _SubPlace_Desc;
		
		private string _SubPlace_Code;
		
		private string _SubPlace_Name_OTH;
		
		private string _SubPlace_Name_OTH_IDX;
		
		private System.Nullable<decimal> _Latitude;
		
		private System.Nullable<decimal> _Longitude;

		/// <summary>
		/// The empty constructor lets LINQ to SQL create the row before setting its fields.
		/// </summary>
		public usp_Select_SubPlaces2Result()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_ID", DbType="Int NOT NULL")]
		public int SubPlace_ID
		{
			get
			{
				return this._SubPlace_ID;
			}
			set
			{
				if ((this._SubPlace_ID != value))
				{
					this._SubPlace_ID = value;
				}
			}
		}
		
		/// <summary>
		/// Place_ID here is NOT NULL, so every sub-place row returned carries its parent place
		/// number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_ID", DbType="Int NOT NULL")]
		public int Place_ID
		{
			get
			{
				return this._Place_ID;
			}
			set
			{
				if ((this._Place_ID != value))
				{
					this._Place_ID = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike Place_Name in the other shapes, SubPlace_Name is nullable here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_Name", DbType="NVarChar(50)")]
		public string SubPlace_Name
		{
			get
			{
				return this._SubPlace_Name;
			}
			set
			{
				if ((this._SubPlace_Name != value))
				{
					this._SubPlace_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_Desc", DbType="NVarChar(200)")]
		public string SubPlace_Desc
		{
			get
			{
				return this._SubPlace_Desc;
			}
			set
			{
				if ((this._SubPlace_Desc != value))
				{
					this._SubPlace_Desc = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(8), longer than the three-character Place_Code in the places shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_Code", DbType="VarChar(8)")]
		public string SubPlace_Code
		{
			get
			{
				return this._SubPlace_Code;
			}
			set
			{
				if ((this._SubPlace_Code != value))
				{
					this._SubPlace_Code = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_Name_OTH", DbType="NVarChar(50)")]
		public string SubPlace_Name_OTH
		{
			get
			{
				return this._SubPlace_Name_OTH;
			}
			set
			{
				if ((this._SubPlace_Name_OTH != value))
				{
					this._SubPlace_Name_OTH = value;
				}
			}
		}
		
		/// <summary>
		/// The _IDX columns are NVarChar(10), much shorter than the 50-character names beside them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_Name_OTH_IDX", DbType="NVarChar(10)")]
		public string SubPlace_Name_OTH_IDX
		{
			get
			{
				return this._SubPlace_Name_OTH_IDX;
			}
			set
			{
				if ((this._SubPlace_Name_OTH_IDX != value))
				{
					this._SubPlace_Name_OTH_IDX = value;
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(9,6) range as the places shape, up to 999.999999 in magnitude with six
		/// decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Latitude", DbType="Decimal(9,6)")]
		public System.Nullable<decimal> Latitude
		{
			get
			{
				return this._Latitude;
			}
			set
			{
				if ((this._Latitude != value))
				{
					this._Latitude = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Longitude", DbType="Decimal(9,6)")]
		public System.Nullable<decimal> Longitude
		{
			get
			{
				return this._Longitude;
			}
			set
			{
				if ((this._Longitude != value))
				{
					this._Longitude = value;
				}
			}
		}
	}
	
	public partial class usp_Select_Pickup_LocationResult
	{
		
		/// <summary>
		/// Both IDs are non-nullable ints. Of the names, only Place_Name is NOT NULL.
		/// </summary>
		private int _SubPlace_ID;
		
		private string _SubPlace_Name;
		
		private int _Place_ID;
		
		private string _Place_Name;
		
		private string _Place_Name_OTH;
		
		private string _SubPlace_Name_OTH;

		/// <summary>
		/// The constructor does nothing, so fields keep their defaults until LINQ to SQL fills
		/// them.
		/// </summary>
		public usp_Select_Pickup_LocationResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_ID", DbType="Int NOT NULL")]
		public int SubPlace_ID
		{
			get
			{
				return this._SubPlace_ID;
			}
			set
			{
				if ((this._SubPlace_ID != value))
				{
					this._SubPlace_ID = value;
				}
			}
		}
		
		/// <summary>
		/// The sub-place name may be null while the place name below may not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_Name", DbType="NVarChar(50)")]
		public string SubPlace_Name
		{
			get
			{
				return this._SubPlace_Name;
			}
			set
			{
				if ((this._SubPlace_Name != value))
				{
					this._SubPlace_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_ID", DbType="Int NOT NULL")]
		public int Place_ID
		{
			get
			{
				return this._Place_ID;
			}
			set
			{
				if ((this._Place_ID != value))
				{
					this._Place_ID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the place name as required in every returned row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Place_Name
		{
			get
			{
				return this._Place_Name;
			}
			set
			{
				if ((this._Place_Name != value))
				{
					this._Place_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Name_OTH", DbType="NVarChar(50)")]
		public string Place_Name_OTH
		{
			get
			{
				return this._Place_Name_OTH;
			}
			set
			{
				if ((this._Place_Name_OTH != value))
				{
					this._Place_Name_OTH = value;
				}
			}
		}
		
		/// <summary>
		/// A plain field store with no notification, like every setter in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_Name_OTH", DbType="NVarChar(50)")]
		public string SubPlace_Name_OTH
		{
			get
			{
				return this._SubPlace_Name_OTH;
			}
			set
			{
				if ((this._SubPlace_Name_OTH != value))
				{
					this._SubPlace_Name_OTH = value;
				}
			}
		}
	}
	
	public partial class usp_Select_Dropoff_LocationResult
	{
		
		/// <summary>
		/// Same members, types and nullability as the pickup-location shape, declared as a separate
		/// class.
		/// </summary>
		private int _SubPlace_ID;
		
		private string _SubPlace_Name;
		
		private int _Place_ID;
		
		private string _Place_Name;
		
		private string _Place_Name_OTH;
		
		private string _SubPlace_Name_OTH;

		/// <summary>
		/// The empty constructor lets LINQ to SQL create the instance before filling it.
		/// </summary>
		public usp_Select_Dropoff_LocationResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_ID", DbType="Int NOT NULL")]
		public int SubPlace_ID
		{
			get
			{
				return this._SubPlace_ID;
			}
			set
			{
				if ((this._SubPlace_ID != value))
				{
					this._SubPlace_ID = value;
				}
			}
		}
		
		/// <summary>
		/// SubPlace_Name is nullable, as in the pickup-location shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_Name", DbType="NVarChar(50)")]
		public string SubPlace_Name
		{
			get
			{
				return this._SubPlace_Name;
			}
			set
			{
				if ((this._SubPlace_Name != value))
				{
					this._SubPlace_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_ID", DbType="Int NOT NULL")]
		public int Place_ID
		{
			get
			{
				return this._Place_ID;
			}
			set
			{
				if ((this._Place_ID != value))
				{
					this._Place_ID = value;
				}
			}
		}
		
		/// <summary>
		/// NOT NULL place name, matching the pickup-location shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Place_Name
		{
			get
			{
				return this._Place_Name;
			}
			set
			{
				if ((this._Place_Name != value))
				{
					this._Place_Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Place_Name_OTH", DbType="NVarChar(50)")]
		public string Place_Name_OTH
		{
			get
			{
				return this._Place_Name_OTH;
			}
			set
			{
				if ((this._Place_Name_OTH != value))
				{
					this._Place_Name_OTH = value;
				}
			}
		}
		
		/// <summary>
		/// This is the last column of this shape, and it is nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubPlace_Name_OTH", DbType="NVarChar(50)")]
		public string SubPlace_Name_OTH
		{
			get
			{
				return this._SubPlace_Name_OTH;
			}
			set
			{
				if ((this._SubPlace_Name_OTH != value))
				{
					this._SubPlace_Name_OTH = value;
				}
			}
		}
	}
	
	public partial class bkg_Select_CoachSeat_byGUIDResult
	{
		
		/// <summary>
		/// Only Coach_Seat_ID, Deck and Schedule_GUID are non-nullable. Every other seat column may
		/// be missing in a row.
		/// </summary>
		private int _Coach_Seat_ID;
		
		/// <summary>
		/// X is a nullable int, while Y below is a VarChar(4) string, so the two position values
		/// have different types.
		/// </summary>
		private System.Nullable<int> _Seat_Position_X;
		
		/// <summary>
		/// Held as text of up to four characters, not as a number.
		/// </summary>
		private string _Seat_Position_Y;
		
		private string _Seat_Number;
		
		private System.Nullable<int> _Seat_Status;
		
		private System.Data.Linq.Binary _Time_Stamp;
		
		private System.Nullable<System.DateTime> _Release_Date;
		
		private int _Deck;
		
		private string _Create_User;
		
		private string _Update_User;
		
		/// <summary>
		/// Nullable BigInt stored as long?, separate from the rowversion Time_Stamp column.
		/// </summary>
		private System.Nullable<long> _timestamp_bigint;
		
		private System.Nullable<bool> _IsBed;
		
		private System.Nullable<int> _Rowspan;
		
		private System.Nullable<int> _Colspan;
		
		private string _DeckName;
		
		private string _DeckID;
		
		private string _CabinID;
		
		private string _SeatFeatures;
		
		private string _Schedule_GUID;

		/// <summary>
		/// The empty constructor lets LINQ to SQL create and then fill each seat row.
		/// </summary>
		public bkg_Select_CoachSeat_byGUIDResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Seat_Number", DbType="VarChar(4)")]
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
		
		/// <summary>
		/// Rowversion carried as Binary, compared with Binary's own != operator.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Stamp", DbType="rowversion")]
		public System.Data.Linq.Binary Time_Stamp
		{
			get
			{
				return this._Time_Stamp;
			}
			set
			{
				if ((this._Time_Stamp != value))
				{
					this._Time_Stamp = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable, so seats with no release date load with null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Release_Date", DbType="DateTime")]
		public System.Nullable<System.DateTime> Release_Date
		{
			get
			{
				return this._Release_Date;
			}
			set
			{
				if ((this._Release_Date != value))
				{
					this._Release_Date = value;
				}
			}
		}
		
		/// <summary>
		/// Deck is a required int. DeckName and DeckID below are optional strings.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_timestamp_bigint", DbType="BigInt")]
		public System.Nullable<long> timestamp_bigint
		{
			get
			{
				return this._timestamp_bigint;
			}
			set
			{
				if ((this._timestamp_bigint != value))
				{
					this._timestamp_bigint = value;
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit maps to bool?, so a seat row can report true, false or no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBed", DbType="Bit")]
		public System.Nullable<bool> IsBed
		{
			get
			{
				return this._IsBed;
			}
			set
			{
				if ((this._IsBed != value))
				{
					this._IsBed = value;
				}
			}
		}
		
		/// <summary>
		/// Rowspan and Colspan are both nullable ints, with no default applied here when the column
		/// is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rowspan", DbType="Int")]
		public System.Nullable<int> Rowspan
		{
			get
			{
				return this._Rowspan;
			}
			set
			{
				if ((this._Rowspan != value))
				{
					this._Rowspan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Colspan", DbType="Int")]
		public System.Nullable<int> Colspan
		{
			get
			{
				return this._Colspan;
			}
			set
			{
				if ((this._Colspan != value))
				{
					this._Colspan = value;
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
		
		/// <summary>
		/// Held as a single VarChar(100) string. This class does not split or parse it.
		/// </summary>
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
		
		/// <summary>
		/// Schedule_GUID is stored as VarChar(50) text, not as a Guid, and it is required in every
		/// returned row.
		/// </summary>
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
	}
}
#pragma warning restore 1591
