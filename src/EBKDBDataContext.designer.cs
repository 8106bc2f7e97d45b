#pragma warning disable 1591

namespace fenroVel
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Zalrefen")]
	public partial class EBKDBDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public EBKDBDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ZalrefenConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public EBKDBDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public EBKDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public EBKDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public EBKDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<TALTEVO_RESTServiceCallLog> TALTEVO_RESTServiceCallLogs
		{
			get
			{
				return this.GetTable<TALTEVO_RESTServiceCallLog>();
			}
		}
		
		public System.Data.Linq.Table<TALTEVO_AppEventLog> TALTEVO_AppEventLogs
		{
			get
			{
				return this.GetTable<TALTEVO_AppEventLog>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Places2")]
		public ISingleResult<usp_Select_Places2Result> usp_Select_Places2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Place_ID", DbType="Int")] System.Nullable<int> place_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), place_ID, company_ID);
			return ((ISingleResult<usp_Select_Places2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_SubPlaces2")]
		public ISingleResult<usp_Select_SubPlaces2Result> usp_Select_SubPlaces2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Place_ID", DbType="Int")] System.Nullable<int> place_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), place_ID, company_ID);
			return ((ISingleResult<usp_Select_SubPlaces2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Pickup_Location")]
		public ISingleResult<usp_Select_Pickup_LocationResult> usp_Select_Pickup_Location([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyID", DbType="Int")] System.Nullable<int> companyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BranchID", DbType="Int")] System.Nullable<int> branchID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyID, branchID);
			return ((ISingleResult<usp_Select_Pickup_LocationResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Dropoff_Location")]
		public ISingleResult<usp_Select_Dropoff_LocationResult> usp_Select_Dropoff_Location([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyID", DbType="Int")] System.Nullable<int> companyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BranchID", DbType="Int")] System.Nullable<int> branchID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyID, branchID);
			return ((ISingleResult<usp_Select_Dropoff_LocationResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_tempsubtrans")]
		public int usp_Insert_tempsubtrans([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string guid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string seat_num, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> timestamp_bigint, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> coach_seat_id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSchedule_ID", DbType="Int")] System.Nullable<int> coachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NRIC", DbType="VarChar(20)")] string nRIC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Passport", DbType="VarChar(20)")] string passport, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketPrice", DbType="Money")] System.Nullable<decimal> ticketPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewTicketPrice", DbType="Money")] System.Nullable<decimal> newTicketPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Currency", DbType="Char(3)")] string currency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(150)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Contact", DbType="VarChar(50)")] string contact, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Meal", DbType="Int")] System.Nullable<int> meal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nationality", DbType="VarChar(2)")] string nationality, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Special", DbType="NVarChar(150)")] string special, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Round_Trip_Discount", DbType="Money")] System.Nullable<decimal> round_Trip_Discount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Single_Trip_Discount", DbType="Money")] System.Nullable<decimal> single_Trip_Discount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubSubPlace_ID", DbType="Int")] System.Nullable<int> toSubSubPlace_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsCSD", DbType="Bit")] System.Nullable<bool> isCSD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubSubPlaceGroupId", DbType="Int")] System.Nullable<int> subSubPlaceGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaxGender", DbType="Char(1)")] System.Nullable<char> paxGender, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaxDOB", DbType="DateTime")] System.Nullable<System.DateTime> paxDOB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaxPassportExpiry", DbType="DateTime")] System.Nullable<System.DateTime> paxPassportExpiry, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SpecialPaxInfoId", DbType="Int")] System.Nullable<int> specialPaxInfoId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiscountReason", DbType="NVarChar(300)")] string discountReason, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Type", DbType="VarChar(1)")] string seat_Type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentId", DbType="VarChar(50)")] string agentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketRef_ID", DbType="Int")] System.Nullable<int> ticketRef_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> extraTicketPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Char(3)")] string extraCurrency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Coupon_No", DbType="VarChar(100)")] string coupon_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameListRemark", DbType="VarChar(100)")] string nameListRemark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InternalRemark", DbType="VarChar(100)")] string internalRemark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketCode", DbType="VarChar(20)")] string ticketCode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), guid, seat_num, timestamp_bigint, coach_seat_id, coachSchedule_ID, nRIC, passport, ticketPrice, newTicketPrice, schedule_GUID, currency, name, contact, meal, nationality, special, company_ID, round_Trip_Discount, single_Trip_Discount, toSubSubPlace_ID, isCSD, subSubPlaceGroupId, paxGender, paxDOB, paxPassportExpiry, specialPaxInfoId, discountReason, seat_Type, agentId, ticketRef_ID, extraTicketPrice, extraCurrency, coupon_No, nameListRemark, internalRemark, ticketCode);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.bkg_Select_CoachSeat_byGUID")]
		public ISingleResult<bkg_Select_CoachSeat_byGUIDResult> bkg_Select_CoachSeat_byGUID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GUID", DbType="VarChar(50)")] string gUID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), gUID);
			return ((ISingleResult<bkg_Select_CoachSeat_byGUIDResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Coach_Schedules_CoachSchedule_ID2")]
		public ISingleResult<usp_Select_Coach_Schedules_CoachSchedule_ID2Result> usp_Select_Coach_Schedules_CoachSchedule_ID2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSchedule_ID", DbType="Int")] System.Nullable<int> coachSchedule_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), coachSchedule_ID);
			return ((ISingleResult<usp_Select_Coach_Schedules_CoachSchedule_ID2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BlockSequenceSeatPurchased")]
		public int usp_BlockSequenceSeatPurchased([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TransactionID", DbType="Int")] System.Nullable<int> transactionID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateUser", DbType="VarChar(50)")] string createUser)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), transactionID, createUser);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_CashAgent_Balance")]
		public ISingleResult<usp_Select_CashAgent_BalanceResult> usp_Select_CashAgent_Balance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Currency", DbType="VarChar(3)")] string currency)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, currency);
			return ((ISingleResult<usp_Select_CashAgent_BalanceResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_SubTransaction_ScGUID2")]
		public ISingleResult<usp_Select_SubTransaction_ScGUID2Result> usp_Select_SubTransaction_ScGUID2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSchedule_ID", DbType="Int")] System.Nullable<int> coachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Number", DbType="VarChar(50)")] string seat_Number)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), coachSchedule_ID, seat_Number);
			return ((ISingleResult<usp_Select_SubTransaction_ScGUID2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_AgentExtraCommission_Purchase")]
		public ISingleResult<usp_Select_AgentExtraCommission_PurchaseResult> usp_Select_AgentExtraCommission_Purchase([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentId", DbType="Int")] System.Nullable<int> agentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromPlaceID", DbType="Int")] System.Nullable<int> fromPlaceID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToPlaceID", DbType="Int")] System.Nullable<int> toPlaceID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromSubPlaceID", DbType="Int")] System.Nullable<int> fromSubPlaceID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubPlaceID", DbType="Int")] System.Nullable<int> toSubPlaceID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Currency", DbType="VarChar(3)")] string currency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PurchaseDate", DbType="DateTime")] System.Nullable<System.DateTime> purchaseDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyId, agentId, fromPlaceID, toPlaceID, fromSubPlaceID, toSubPlaceID, currency, purchaseDate);
			return ((ISingleResult<usp_Select_AgentExtraCommission_PurchaseResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.comm_SelectCommissionTemplatePurchaseAll")]
		public ISingleResult<comm_SelectCommissionTemplatePurchaseAllResult> comm_SelectCommissionTemplatePurchaseAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CommTemplateID", DbType="Int")] System.Nullable<int> commTemplateID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Currency", DbType="VarChar(3)")] string currency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PurchaseDate", DbType="DateTime")] System.Nullable<System.DateTime> purchaseDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), commTemplateID, currency, purchaseDate);
			return ((ISingleResult<comm_SelectCommissionTemplatePurchaseAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Update_CashAgent_Balance")]
		public int usp_Update_CashAgent_Balance([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> userID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> balance, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(3)")] string currency)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userID, balance, currency);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_SubTransaction_ScGUID_noCommon")]
		public ISingleResult<usp_Select_SubTransaction_ScGUID_noCommonResult> usp_Select_SubTransaction_ScGUID_noCommon([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), schedule_GUID);
			return ((ISingleResult<usp_Select_SubTransaction_ScGUID_noCommonResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_SetCheckInStatusBySubTransID")]
		public int usp_SetCheckInStatusBySubTransID([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> subTransID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subTransID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ChangeUserPassword")]
		public int usp_ChangeUserPassword([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginID", DbType="VarChar(50)")] string loginID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OldPassword", DbType="VarChar(20)")] string oldPassword, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewPassword", DbType="VarChar(20)")] string newPassword)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loginID, oldPassword, newPassword);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_User_LoginID_Password_FromCompanyID")]
		public ISingleResult<usp_Select_User_LoginID_Password_FromCompanyIDResult> usp_Select_User_LoginID_Password_FromCompanyID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login_ID", DbType="VarChar(50)")] string login_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="VarChar(20)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromCompanyID", DbType="Int")] System.Nullable<int> fromCompanyID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), login_ID, password, fromCompanyID);
			return ((ISingleResult<usp_Select_User_LoginID_Password_FromCompanyIDResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Dropoff_Location_fenroVel")]
		public ISingleResult<usp_Select_Dropoff_Location_fenroVelResult> usp_Select_Dropoff_Location_fenroVel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyID", DbType="Int")] System.Nullable<int> companyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BranchID", DbType="Int")] System.Nullable<int> branchID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubPlaceID", DbType="Int")] System.Nullable<int> subPlaceID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyID, branchID, subPlaceID);
			return ((ISingleResult<usp_Select_Dropoff_Location_fenroVelResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Pickup_Location_fenroVel")]
		public ISingleResult<usp_Select_Pickup_Location_fenroVelResult> usp_Select_Pickup_Location_fenroVel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyID", DbType="Int")] System.Nullable<int> companyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BranchID", DbType="Int")] System.Nullable<int> branchID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubPlaceID", DbType="Int")] System.Nullable<int> subPlaceID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyID, branchID, subPlaceID);
			return ((ISingleResult<usp_Select_Pickup_Location_fenroVelResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Transaction_By_TicketCode")]
		public ISingleResult<usp_Select_Transaction_By_TicketCodeResult> usp_Select_Transaction_By_TicketCode([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string code)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), code);
			return ((ISingleResult<usp_Select_Transaction_By_TicketCodeResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_User_Activity_Log")]
		public int usp_Insert_User_Activity_Log([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Web_Page", DbType="VarChar(255)")] string web_Page, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Activity_Module", DbType="VarChar(255)")] string activity_Module, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Activity_Name", DbType="VarChar(255)")] string activity_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Activity_Details", DbType="VarChar(1023)")] string activity_Details, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Create_User", DbType="VarChar(50)")] string create_User, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecycleBin_ID", DbType="Int")] System.Nullable<int> recycleBin_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), web_Page, activity_Module, activity_Name, activity_Details, create_User, recycleBin_ID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.train_SelectSeatFeatures")]
		public ISingleResult<train_SelectSeatFeaturesResult> train_SelectSeatFeatures([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), company_ID);
			return ((ISingleResult<train_SelectSeatFeaturesResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_SubTransaction_ScGUID_noCommon2")]
		public ISingleResult<usp_Select_SubTransaction_ScGUID_noCommon2Result> usp_Select_SubTransaction_ScGUID_noCommon2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), schedule_GUID);
			return ((ISingleResult<usp_Select_SubTransaction_ScGUID_noCommon2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_CommissionTransaction")]
		public int usp_Insert_CommissionTransaction([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTransaction_ID", DbType="Int")] System.Nullable<int> subTransaction_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User_ID", DbType="Int")] System.Nullable<int> user_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraCommission_ID", DbType="Int")] System.Nullable<int> extraCommission_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Commission", DbType="Money")] System.Nullable<decimal> commission, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Surcharge_ID", DbType="Int")] System.Nullable<int> surcharge_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Surcharge", DbType="Money")] System.Nullable<decimal> surcharge, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Create_User", DbType="VarChar(50)")] string create_User)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subTransaction_ID, user_ID, extraCommission_ID, commission, surcharge_ID, surcharge, create_User);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_SubTransaction_TransID")]
		public ISingleResult<usp_Select_SubTransaction_TransIDResult> usp_Select_SubTransaction_TransID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Trans_ID", DbType="Int")] System.Nullable<int> trans_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string sNRIC)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), trans_ID, sNRIC);
			return ((ISingleResult<usp_Select_SubTransaction_TransIDResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_SelectAgentVisibleRouteTemplatePurchaseAll")]
		public ISingleResult<usp_SelectAgentVisibleRouteTemplatePurchaseAllResult> usp_SelectAgentVisibleRouteTemplatePurchaseAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentRouteTemplate_ID", DbType="Int")] System.Nullable<int> agentRouteTemplate_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PurchaseDate", DbType="DateTime")] System.Nullable<System.DateTime> purchaseDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), agentRouteTemplate_ID, purchaseDate);
			return ((ISingleResult<usp_SelectAgentVisibleRouteTemplatePurchaseAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_User_Branch_LoginID")]
		public ISingleResult<usp_Select_User_Branch_LoginIDResult> usp_Select_User_Branch_LoginID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login_ID", DbType="VarChar(50)")] string login_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), login_ID);
			return ((ISingleResult<usp_Select_User_Branch_LoginIDResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Agent_Company_ID")]
		public ISingleResult<usp_Select_Agent_Company_IDResult> usp_Select_Agent_Company_ID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User_ID", DbType="Int")] System.Nullable<int> user_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), company_ID, user_ID);
			return ((ISingleResult<usp_Select_Agent_Company_IDResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Agent_Company_ID_All")]
		public ISingleResult<usp_Select_Agent_Company_ID_AllResult> usp_Select_Agent_Company_ID_All([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User_ID", DbType="Int")] System.Nullable<int> user_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), company_ID, user_ID);
			return ((ISingleResult<usp_Select_Agent_Company_ID_AllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_User_UserID")]
		public ISingleResult<usp_Select_User_UserIDResult> usp_Select_User_UserID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="User_ID", DbType="Int")] System.Nullable<int> user_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), user_ID);
			return ((ISingleResult<usp_Select_User_UserIDResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.otp_InsertCodeUsedTALTEVO")]
		public int otp_InsertCodeUsedTALTEVO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="VarChar(20)")] string code, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Interval", DbType="BigInt")] System.Nullable<long> interval)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), code, interval);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.otp_InsertSecretKeyTALTEVO")]
		public int otp_InsertSecretKeyTALTEVO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login_ID", DbType="VarChar(50)")] string login_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SecretKey", DbType="VarChar(20)")] string secretKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="VarChar(20)")] string code, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Create_User", DbType="VarChar(50)")] string create_User)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), login_ID, secretKey, code, create_User);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.otp_SelectCodeUsedTALTEVO")]
		public ISingleResult<otp_SelectCodeUsedTALTEVOResult> otp_SelectCodeUsedTALTEVO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="VarChar(20)")] string code, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Interval", DbType="BigInt")] System.Nullable<long> interval)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), code, interval);
			return ((ISingleResult<otp_SelectCodeUsedTALTEVOResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.otp_SelectOTPAuditRecordTALTEVO")]
		public ISingleResult<otp_SelectOTPAuditRecordTALTEVOResult> otp_SelectOTPAuditRecordTALTEVO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoginID", DbType="VarChar(50)")] string loginID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loginID);
			return ((ISingleResult<otp_SelectOTPAuditRecordTALTEVOResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.otp_SelectSecretKeyTALTEVO")]
		public ISingleResult<otp_SelectSecretKeyTALTEVOResult> otp_SelectSecretKeyTALTEVO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="VarChar(20)")] string code)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), code);
			return ((ISingleResult<otp_SelectSecretKeyTALTEVOResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.otp_DeleteCodeUsedTALTEVO")]
		public int otp_DeleteCodeUsedTALTEVO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="VarChar(20)")] string code, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Interval", DbType="BigInt")] System.Nullable<long> interval)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), code, interval);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.otp_InsertVerificationSuccessTALTEVO")]
		public int otp_InsertVerificationSuccessTALTEVO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login_ID", DbType="VarChar(50)")] string login_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="VarChar(50)")] string code, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceID", DbType="VarChar(100)")] string deviceID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhoneNumber", DbType="VarChar(50)")] string phoneNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GPS", DbType="VarChar(50)")] string gPS)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), login_ID, code, deviceID, phoneNumber, gPS);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.otp_SelectSuccessVerificationTALTEVO")]
		public ISingleResult<otp_SelectSuccessVerificationTALTEVOResult> otp_SelectSuccessVerificationTALTEVO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login_ID", DbType="VarChar(50)")] string login_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="VarChar(20)")] string code, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceID", DbType="VarChar(100)")] string deviceID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), login_ID, code, deviceID);
			return ((ISingleResult<otp_SelectSuccessVerificationTALTEVOResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.otp_SetVerificationStatusTALTEVO")]
		public int otp_SetVerificationStatusTALTEVO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login_ID", DbType="VarChar(50)")] string login_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="VarChar(20)")] string code, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceID", DbType="VarChar(100)")] string deviceID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), login_ID, code, deviceID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Agents_TALTEVO")]
		public ISingleResult<usp_Select_Agents_TALTEVOResult> usp_Select_Agents_TALTEVO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MainAgentID", DbType="Int")] System.Nullable<int> mainAgentID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyID", DbType="Int")] System.Nullable<int> companyID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mainAgentID, companyID);
			return ((ISingleResult<usp_Select_Agents_TALTEVOResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.otp_InsertVerificationSuccessTALTEVO2")]
		public int otp_InsertVerificationSuccessTALTEVO2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login_ID", DbType="VarChar(50)")] string login_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="VarChar(50)")] string code, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceID", DbType="VarChar(100)")] string deviceID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhoneNumber", DbType="VarChar(50)")] string phoneNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GPS", DbType="VarChar(50)")] string gPS)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), login_ID, code, deviceID, phoneNumber, gPS);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.taltevo_SelectAgentVisibleRouteTemplatePurchaseAll")]
		public ISingleResult<usp_SelectAgentVisibleRouteTemplatePurchaseAllResult> taltevo_SelectAgentVisibleRouteTemplatePurchaseAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentRouteTemplate_ID", DbType="Int")] System.Nullable<int> agentRouteTemplate_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), agentRouteTemplate_ID);
			return ((ISingleResult<usp_SelectAgentVisibleRouteTemplatePurchaseAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_FeatureControl")]
		public ISingleResult<usp_Select_FeatureControlResult> usp_Select_FeatureControl([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Feature", DbType="VarChar(100)")] string feature, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyID", DbType="Int")] System.Nullable<int> companyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BranchID", DbType="Int")] System.Nullable<int> branchID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserRole", DbType="VarChar(50)")] string userRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User_ID", DbType="Int")] System.Nullable<int> user_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FeatureID", DbType="Int")] System.Nullable<int> featureID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), feature, companyID, branchID, userRole, user_ID, featureID);
			return ((ISingleResult<usp_Select_FeatureControlResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.otp_SelectSuccessVerificationTALTEVO2")]
		public ISingleResult<otp_SelectSuccessVerificationTALTEVO2Result> otp_SelectSuccessVerificationTALTEVO2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login_ID", DbType="VarChar(50)")] string login_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="VarChar(20)")] string code, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceID", DbType="VarChar(100)")] string deviceID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), login_ID, code, deviceID);
			return ((ISingleResult<otp_SelectSuccessVerificationTALTEVO2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_SubTransaction_SubTransaction_ID")]
		public ISingleResult<usp_Select_SubTransaction_SubTransaction_IDResult> usp_Select_SubTransaction_SubTransaction_ID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTransaction_ID", DbType="Int")] System.Nullable<int> subTransaction_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subTransaction_ID);
			return ((ISingleResult<usp_Select_SubTransaction_SubTransaction_IDResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_RefundRules")]
		public ISingleResult<usp_Select_RefundRulesResult> usp_Select_RefundRules([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyID", DbType="Int")] System.Nullable<int> companyID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyID);
			return ((ISingleResult<usp_Select_RefundRulesResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_DeletedTicket_ByScheduleGUID")]
		public ISingleResult<usp_Select_DeletedTicket_ByScheduleGUIDResult> usp_Select_DeletedTicket_ByScheduleGUID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyID", DbType="VarChar(50)")] string companyID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), schedule_GUID, companyID);
			return ((ISingleResult<usp_Select_DeletedTicket_ByScheduleGUIDResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_DeletedTicket")]
		public int usp_Insert_DeletedTicket([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefundedAmount", DbType="Money")] System.Nullable<decimal> refundedAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Reason", DbType="VarChar(500)")] string reason, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SequenceScheduleGUID", DbType="VarChar(50)")] string sequenceScheduleGUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User_ID", DbType="VarChar(50)")] string user_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Number", DbType="VarChar(50)")] string seat_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachScheduleId", DbType="Int")] System.Nullable<int> coachScheduleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSeatId", DbType="Int")] System.Nullable<int> coachSeatId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeStamp", DbType="VarBinary(MAX)")] System.Data.Linq.Binary timeStamp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefundPercentage", DbType="Decimal(18,0)")] System.Nullable<decimal> refundPercentage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceNumber", DbType="VarChar(50)")] string invoiceNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketNumber", DbType="VarChar(50)")] string ticketNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTransaction_ID", DbType="Int")] System.Nullable<int> subTransaction_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FullRefund", DbType="Bit")] System.Nullable<bool> fullRefund)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), refundedAmount, reason, sequenceScheduleGUID, schedule_GUID, user_ID, seat_Number, coachScheduleId, coachSeatId, timeStamp, refundPercentage, invoiceNumber, ticketNumber, subTransaction_ID, fullRefund);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ReleaseSequenceSeat")]
		public int usp_ReleaseSequenceSeat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScheduleGUID", DbType="VarChar(50)")] string scheduleGUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeatNo", DbType="VarChar(4)")] string seatNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateUser", DbType="VarChar(50)")] string createUser)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), scheduleGUID, seatNo, createUser);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.bkg_Update_CoachSeat_byCoachSeatID")]
		public int bkg_Update_CoachSeat_byCoachSeatID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Coach_Seat_ID", DbType="Int")] System.Nullable<int> coach_Seat_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Status", DbType="Int")] System.Nullable<int> seat_Status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Release_Date", DbType="DateTime")] System.Nullable<System.DateTime> release_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login_ID", DbType="VarChar(50)")] string login_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Time_Stamp", DbType="rowversion")] System.Data.Linq.Binary time_Stamp)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), coach_Seat_ID, seat_Status, release_Date, login_ID, time_Stamp);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Update_SubTransactions2")]
		public int usp_Update_SubTransactions2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSchedule_ID", DbType="Int")] System.Nullable<int> coachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Number", DbType="VarChar(50)")] string seat_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="VarChar(4)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), coachSchedule_ID, seat_Number, status, company_ID, schedule_GUID, user);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.adm_Select_User_by_loginId")]
		public ISingleResult<adm_Select_User_by_loginIdResult> adm_Select_User_by_loginId([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string login_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> companyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), login_ID, companyId);
			return ((ISingleResult<adm_Select_User_by_loginIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Rebate_Ticket_Price_To_agent")]
		public int usp_Rebate_Ticket_Price_To_agent([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> userID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> ticketPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(3)")] string currency, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string invoiceNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string seatNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string createdUser)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userID, ticketPrice, currency, invoiceNumber, seatNumber, createdUser);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_AuditNew")]
		public int usp_Insert_AuditNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Audit_Action", DbType="VarChar(50)")] string audit_Action, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_ID", DbType="Int")] System.Nullable<int> schedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Num", DbType="VarChar(4)")] string seat_Num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login_ID", DbType="VarChar(50)")] string login_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachScheduleId", DbType="Int")] System.Nullable<int> coachScheduleId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), audit_Action, schedule_ID, seat_Num, login_ID, company_ID, coachScheduleId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Update_DeletedTicket_ByID")]
		public int usp_Update_DeletedTicket_ByID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeletedTicketId", DbType="Int")] System.Nullable<int> deletedTicketId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="VarChar(15)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Update_User", DbType="VarChar(50)")] string update_User)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), deletedTicketId, status, update_User);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ep_Select_Extra_Price")]
		public ISingleResult<ep_Select_Extra_PriceResult> ep_Select_Extra_Price([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSchedule_ID", DbType="Int")] System.Nullable<int> coachSchedule_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), coachSchedule_ID);
			return ((ISingleResult<ep_Select_Extra_PriceResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_SubPlaces_SubPlacesID")]
		public ISingleResult<usp_Select_SubPlaces_SubPlacesIDResult> usp_Select_SubPlaces_SubPlacesID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubPlaces_ID", DbType="Int")] System.Nullable<int> subPlaces_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subPlaces_ID);
			return ((ISingleResult<usp_Select_SubPlaces_SubPlacesIDResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Seats_Sold")]
		public ISingleResult<usp_Select_Seats_SoldResult> usp_Select_Seats_Sold([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSchedule_ID", DbType="Int")] System.Nullable<int> coachSchedule_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), coachSchedule_ID);
			return ((ISingleResult<usp_Select_Seats_SoldResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Coach_Schedules_CoachShedule_ID")]
		public ISingleResult<usp_Select_Coach_Schedules_CoachShedule_IDResult> usp_Select_Coach_Schedules_CoachShedule_ID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSchedule_ID", DbType="Int")] System.Nullable<int> coachSchedule_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), coachSchedule_ID);
			return ((ISingleResult<usp_Select_Coach_Schedules_CoachShedule_IDResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.train_Insert_tempsubtrans")]
		public int train_Insert_tempsubtrans([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string guid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string seat_num, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> timestamp_bigint, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> coach_seat_id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSchedule_ID", DbType="Int")] System.Nullable<int> coachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NRIC", DbType="VarChar(20)")] string nRIC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Passport", DbType="VarChar(20)")] string passport, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketPrice", DbType="Money")] System.Nullable<decimal> ticketPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewTicketPrice", DbType="Money")] System.Nullable<decimal> newTicketPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Currency", DbType="Char(3)")] string currency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(150)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Contact", DbType="VarChar(50)")] string contact, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Meal", DbType="Int")] System.Nullable<int> meal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nationality", DbType="VarChar(2)")] string nationality, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Special", DbType="NVarChar(150)")] string special, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Round_Trip_Discount", DbType="Money")] System.Nullable<decimal> round_Trip_Discount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Single_Trip_Discount", DbType="Money")] System.Nullable<decimal> single_Trip_Discount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubSubPlace_ID", DbType="Int")] System.Nullable<int> toSubSubPlace_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsCSD", DbType="Bit")] System.Nullable<bool> isCSD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubSubPlaceGroupId", DbType="Int")] System.Nullable<int> subSubPlaceGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaxGender", DbType="Char(1)")] System.Nullable<char> paxGender, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaxDOB", DbType="DateTime")] System.Nullable<System.DateTime> paxDOB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaxPassportExpiry", DbType="DateTime")] System.Nullable<System.DateTime> paxPassportExpiry, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SpecialPaxInfoId", DbType="Int")] System.Nullable<int> specialPaxInfoId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiscountReason", DbType="NVarChar(300)")] string discountReason, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Type", DbType="VarChar(1)")] string seat_Type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentId", DbType="VarChar(50)")] string agentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketRef_ID", DbType="Int")] System.Nullable<int> ticketRef_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeckID", DbType="VarChar(50)")] string deckID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketCode", DbType="VarChar(20)")] string ticketCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrainSeatFeaturePriceAddOn", DbType="Money")] System.Nullable<decimal> trainSeatFeaturePriceAddOn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Template_ID", DbType="Int")] System.Nullable<int> template_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Member_Discount", DbType="Money")] System.Nullable<decimal> member_Discount)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), guid, seat_num, timestamp_bigint, coach_seat_id, coachSchedule_ID, nRIC, passport, ticketPrice, newTicketPrice, schedule_GUID, currency, name, contact, meal, nationality, special, company_ID, round_Trip_Discount, single_Trip_Discount, toSubSubPlace_ID, isCSD, subSubPlaceGroupId, paxGender, paxDOB, paxPassportExpiry, specialPaxInfoId, discountReason, seat_Type, agentId, ticketRef_ID, deckID, ticketCode, trainSeatFeaturePriceAddOn, template_ID, member_Discount);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.train_Insert_Transactions_N_Details_Sequence")]
		public int train_Insert_Transactions_N_Details_Sequence([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Type", DbType="VarChar(20)")] string payment_Type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Mode", DbType="VarChar(20)")] string payment_Mode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Member_ID", DbType="Int")] System.Nullable<int> member_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Num_Ticket", DbType="Decimal(18,0)")] System.Nullable<decimal> num_Ticket, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Total_Cost", DbType="Money")] System.Nullable<decimal> total_Cost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Invoice_Num", DbType="VarChar(50)")] string invoice_Num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="VarChar(4)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field1", DbType="VarChar(50)")] string field1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field2", DbType="VarChar(50)")] string field2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Source", DbType="VarChar(20)")] string source, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Gateway", DbType="VarChar(20)")] string payment_Gateway, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Settlement_Currency", DbType="VarChar(3)")] string settlement_Currency, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string tempguid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TotalTicket", DbType="Int")] System.Nullable<int> totalTicket, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Discount", DbType="Money")] System.Nullable<decimal> discount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bank_Name", DbType="VarChar(50)")] string bank_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cheque_Number", DbType="VarChar(50)")] string cheque_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Remark", DbType="VarChar(150)")] string payment_Remark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BDB_Status", DbType="Int")] System.Nullable<int> bDB_Status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TBS_Queue_ID", DbType="VarChar(50)")] string tBS_Queue_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GHR_Queue_ID", DbType="VarChar(50)")] string gHR_Queue_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoardingCode", DbType="VarChar(20)")] string boardingCode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), payment_Type, payment_Mode, member_ID, num_Ticket, total_Cost, invoice_Num, status, user, field1, field2, source, payment_Gateway, settlement_Currency, tempguid, totalTicket, discount, bank_Name, cheque_Number, payment_Remark, bDB_Status, tBS_Queue_ID, gHR_Queue_ID, boardingCode);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.train_BlockSequenceSeatPurchased")]
		public int train_BlockSequenceSeatPurchased([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TransactionID", DbType="Int")] System.Nullable<int> transactionID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateUser", DbType="VarChar(50)")] string createUser)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), transactionID, createUser);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.train_Insert_Transactions_N_Details_wTotalTicket")]
		public int train_Insert_Transactions_N_Details_wTotalTicket([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Type", DbType="VarChar(20)")] string payment_Type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Mode", DbType="VarChar(20)")] string payment_Mode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Member_ID", DbType="Int")] System.Nullable<int> member_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Num_Ticket", DbType="Decimal(18,0)")] System.Nullable<decimal> num_Ticket, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Total_Cost", DbType="Money")] System.Nullable<decimal> total_Cost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Invoice_Num", DbType="VarChar(50)")] string invoice_Num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="VarChar(4)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field1", DbType="VarChar(50)")] string field1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field2", DbType="VarChar(50)")] string field2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Source", DbType="VarChar(20)")] string source, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Gateway", DbType="VarChar(20)")] string payment_Gateway, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Settlement_Currency", DbType="VarChar(3)")] string settlement_Currency, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string tempguid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TotalTicket", DbType="Int")] System.Nullable<int> totalTicket, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Discount", DbType="Money")] System.Nullable<decimal> discount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bank_Name", DbType="VarChar(50)")] string bank_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cheque_Number", DbType="VarChar(50)")] string cheque_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Remark", DbType="VarChar(150)")] string payment_Remark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BDB_Status", DbType="Int")] System.Nullable<int> bDB_Status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TBS_Queue_ID", DbType="VarChar(50)")] string tBS_Queue_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoardingCode", DbType="VarChar(20)")] string boardingCode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), payment_Type, payment_Mode, member_ID, num_Ticket, total_Cost, invoice_Num, status, user, field1, field2, source, payment_Gateway, settlement_Currency, tempguid, totalTicket, discount, bank_Name, cheque_Number, payment_Remark, bDB_Status, tBS_Queue_ID, boardingCode);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_UpdateRemarksBySubtransactionID")]
		public int usp_UpdateRemarksBySubtransactionID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTransID", DbType="Int")] System.Nullable<int> subTransID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Remarks", DbType="VarChar(200)")] string remarks)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subTransID, remarks);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_TicketTracking_PhysicalTicketNo")]
		public ISingleResult<usp_Select_TicketTracking_PhysicalTicketNoResult> usp_Select_TicketTracking_PhysicalTicketNo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Physical_Ticket_Num", DbType="VarChar(50)")] string physical_Ticket_Num)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), company_ID, physical_Ticket_Num);
			return ((ISingleResult<usp_Select_TicketTracking_PhysicalTicketNoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_TicketTracking")]
		public int usp_Insert_TicketTracking([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Invoice_Num", DbType="VarChar(50)")] string invoice_Num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Physical_Ticket_Num", DbType="VarChar(50)")] string physical_Ticket_Num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Create_User", DbType="VarChar(50)")] string create_User, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTransaction_ID", DbType="Int")] System.Nullable<int> subTransaction_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), company_ID, invoice_Num, physical_Ticket_Num, create_User, subTransaction_ID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Update_SubTransaction_SubTransaction_ID2")]
		public int usp_Update_SubTransaction_SubTransaction_ID2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTransaction_ID", DbType="Int")] System.Nullable<int> subTransaction_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSchedule_ID", DbType="Int")] System.Nullable<int> coachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Number", DbType="VarChar(50)")] string seat_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Time_Stamp", DbType="rowversion")] System.Data.Linq.Binary time_Stamp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewSeatPrice", DbType="Money")] System.Nullable<decimal> newSeatPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubSubPlaceGroupId", DbType="Int")] System.Nullable<int> subSubPlaceGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubSubPlaceId", DbType="Int")] System.Nullable<int> toSubSubPlaceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subTransaction_ID, coachSchedule_ID, seat_Number, schedule_GUID, user, time_Stamp, newSeatPrice, subSubPlaceGroupId, toSubSubPlaceId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.train_Update_SubTransaction_SubTransaction_ID2")]
		public int train_Update_SubTransaction_SubTransaction_ID2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTransaction_ID", DbType="Int")] System.Nullable<int> subTransaction_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSchedule_ID", DbType="Int")] System.Nullable<int> coachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Number", DbType="VarChar(50)")] string seat_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Time_Stamp", DbType="rowversion")] System.Data.Linq.Binary time_Stamp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewSeatPrice", DbType="Money")] System.Nullable<decimal> newSeatPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubSubPlaceGroupId", DbType="Int")] System.Nullable<int> subSubPlaceGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubSubPlaceId", DbType="Int")] System.Nullable<int> toSubSubPlaceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeckID", DbType="VarChar(50)")] string deckID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subTransaction_ID, coachSchedule_ID, seat_Number, schedule_GUID, user, time_Stamp, newSeatPrice, subSubPlaceGroupId, toSubSubPlaceId, deckID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.bkg_Insert_SwapSeat_Audit")]
		public int bkg_Insert_SwapSeat_Audit([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTransactionID", DbType="Int")] System.Nullable<int> subTransactionID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ori_Coach_Schedule_ID", DbType="Int")] System.Nullable<int> ori_Coach_Schedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ori_Seat_Num", DbType="VarChar(50)")] string ori_Seat_Num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="New_Coach_Schedule_ID", DbType="Int")] System.Nullable<int> new_Coach_Schedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="New_Seat_Num", DbType="VarChar(50)")] string new_Seat_Num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Create_User", DbType="VarChar(50)")] string create_User, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Remark", DbType="VarChar(50)")] string remark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriSubSubPlaceGroupId", DbType="Int")] System.Nullable<int> oriSubSubPlaceGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriToSubSubPlaceId", DbType="Int")] System.Nullable<int> oriToSubSubPlaceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewSubSubPlaceGroupId", DbType="Int")] System.Nullable<int> newSubSubPlaceGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewToSubSubPlaceId", DbType="Int")] System.Nullable<int> newToSubSubPlaceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subTransactionID, ori_Coach_Schedule_ID, ori_Seat_Num, new_Coach_Schedule_ID, new_Seat_Num, create_User, remark, oriSubSubPlaceGroupId, oriToSubSubPlaceId, newSubSubPlaceGroupId, newToSubSubPlaceId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BlockSequenceSeat")]
		public int usp_BlockSequenceSeat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScheduleGUID", DbType="VarChar(50)")] string scheduleGUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeatNo", DbType="VarChar(4)")] string seatNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateUser", DbType="VarChar(50)")] string createUser)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), scheduleGUID, seatNo, createUser);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.train_BlockSequenceSeat")]
		public int train_BlockSequenceSeat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScheduleGUID", DbType="VarChar(50)")] string scheduleGUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeatNo", DbType="VarChar(4)")] string seatNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Coach_Seat_ID", DbType="Int")] System.Nullable<int> coach_Seat_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateUser", DbType="VarChar(50)")] string createUser)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), scheduleGUID, seatNo, coach_Seat_ID, createUser);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.train_ReleaseSequenceSeat")]
		public int train_ReleaseSequenceSeat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScheduleGUID", DbType="VarChar(50)")] string scheduleGUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeatNo", DbType="VarChar(4)")] string seatNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeckID", DbType="VarChar(50)")] string deckID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateUser", DbType="VarChar(50)")] string createUser)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), scheduleGUID, seatNo, deckID, createUser);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Update_SubTransaction_SubTransactionID_TALTEVO")]
		public int usp_Update_SubTransaction_SubTransactionID_TALTEVO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTransaction_ID", DbType="Int")] System.Nullable<int> subTransaction_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriCoachSchedule_ID", DbType="Int")] System.Nullable<int> oriCoachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriSeat_Number", DbType="VarChar(50)")] string oriSeat_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriSchedule_GUID", DbType="VarChar(50)")] string oriSchedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewCoachSchedule_ID", DbType="Int")] System.Nullable<int> newCoachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewSeat_Number", DbType="VarChar(50)")] string newSeat_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewSchedule_GUID", DbType="VarChar(50)")] string newSchedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewSeatPrice", DbType="Money")] System.Nullable<decimal> newSeatPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubSubPlaceGroupId", DbType="Int")] System.Nullable<int> subSubPlaceGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubSubPlaceId", DbType="Int")] System.Nullable<int> toSubSubPlaceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subTransaction_ID, oriCoachSchedule_ID, oriSeat_Number, oriSchedule_GUID, newCoachSchedule_ID, newSeat_Number, newSchedule_GUID, user, newSeatPrice, subSubPlaceGroupId, toSubSubPlaceId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.train_Update_SubTransaction_SubTransactionID_TALTEVO")]
		public int train_Update_SubTransaction_SubTransactionID_TALTEVO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTransaction_ID", DbType="Int")] System.Nullable<int> subTransaction_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriCoachSchedule_ID", DbType="Int")] System.Nullable<int> oriCoachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriSeat_Number", DbType="VarChar(50)")] string oriSeat_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriSchedule_GUID", DbType="VarChar(50)")] string oriSchedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewCoachSchedule_ID", DbType="Int")] System.Nullable<int> newCoachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewSeat_Number", DbType="VarChar(50)")] string newSeat_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewSchedule_GUID", DbType="VarChar(50)")] string newSchedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewSeatPrice", DbType="Money")] System.Nullable<decimal> newSeatPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubSubPlaceGroupId", DbType="Int")] System.Nullable<int> subSubPlaceGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubSubPlaceId", DbType="Int")] System.Nullable<int> toSubSubPlaceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeckID", DbType="VarChar(50)")] string deckID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subTransaction_ID, oriCoachSchedule_ID, oriSeat_Number, oriSchedule_GUID, newCoachSchedule_ID, newSeat_Number, newSchedule_GUID, user, newSeatPrice, subSubPlaceGroupId, toSubSubPlaceId, deckID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Reserved_List_ByCoachSeat")]
		public ISingleResult<usp_Select_Reserved_List_ByCoachSeatResult> usp_Select_Reserved_List_ByCoachSeat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Coach_Seat_ID", DbType="Int")] System.Nullable<int> coach_Seat_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), coach_Seat_ID);
			return ((ISingleResult<usp_Select_Reserved_List_ByCoachSeatResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.train_Insert_tempsubtrans_Reserved2Book_CSD")]
		public int train_Insert_tempsubtrans_Reserved2Book_CSD([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string guid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string seat_num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Reserve_ID", DbType="Int")] System.Nullable<int> reserve_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSchedule_ID", DbType="Int")] System.Nullable<int> coachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NRIC", DbType="VarChar(20)")] string nRIC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Passport", DbType="VarChar(20)")] string passport, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketPrice", DbType="Money")] System.Nullable<decimal> ticketPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewTicketPrice", DbType="Money")] System.Nullable<decimal> newTicketPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Currency", DbType="Char(3)")] string currency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="VarChar(150)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Contact", DbType="VarChar(50)")] string contact, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Meal", DbType="Int")] System.Nullable<int> meal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nationality", DbType="VarChar(2)")] string nationality, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Special", DbType="VarChar(150)")] string special, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CSD", DbType="Bit")] System.Nullable<bool> cSD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Single_Trip_Discount", DbType="Money")] System.Nullable<decimal> single_Trip_Discount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubSubPlaceId", DbType="Int")] System.Nullable<int> toSubSubPlaceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubSubPlaceGroupId", DbType="Int")] System.Nullable<int> subSubPlaceGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaxGender", DbType="Char(1)")] System.Nullable<char> paxGender, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaxDOB", DbType="DateTime")] System.Nullable<System.DateTime> paxDOB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaxPassportExpiry", DbType="DateTime")] System.Nullable<System.DateTime> paxPassportExpiry, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SpecialPaxInfoId", DbType="Int")] System.Nullable<int> specialPaxInfoId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiscountReason", DbType="NVarChar(300)")] string discountReason, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> extraTicketPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Char(3)")] string extraCurrency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Coupon_No", DbType="VarChar(100)")] string coupon_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameListRemark", DbType="VarChar(100)")] string nameListRemark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InternalRemark", DbType="VarChar(100)")] string internalRemark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeckID", DbType="VarChar(50)")] string deckID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketCode", DbType="VarChar(20)")] string ticketCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrainSeatFeaturePriceAddOn", DbType="Money")] System.Nullable<decimal> trainSeatFeaturePriceAddOn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Member_Discount", DbType="Money")] System.Nullable<decimal> member_Discount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Template_ID", DbType="Int")] System.Nullable<int> template_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), guid, seat_num, reserve_ID, coachSchedule_ID, nRIC, passport, ticketPrice, newTicketPrice, schedule_GUID, currency, name, contact, meal, nationality, special, company_ID, cSD, single_Trip_Discount, toSubSubPlaceId, subSubPlaceGroupId, paxGender, paxDOB, paxPassportExpiry, specialPaxInfoId, discountReason, extraTicketPrice, extraCurrency, coupon_No, nameListRemark, internalRemark, deckID, ticketCode, trainSeatFeaturePriceAddOn, member_Discount, template_ID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_tempsubtrans_Reserved2Book_CSD")]
		public int usp_Insert_tempsubtrans_Reserved2Book_CSD([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string guid, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string seat_num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Reserve_ID", DbType="Int")] System.Nullable<int> reserve_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSchedule_ID", DbType="Int")] System.Nullable<int> coachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NRIC", DbType="VarChar(20)")] string nRIC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Passport", DbType="VarChar(20)")] string passport, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketPrice", DbType="Money")] System.Nullable<decimal> ticketPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewTicketPrice", DbType="Money")] System.Nullable<decimal> newTicketPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Currency", DbType="Char(3)")] string currency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="VarChar(150)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Contact", DbType="VarChar(50)")] string contact, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Meal", DbType="Int")] System.Nullable<int> meal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nationality", DbType="VarChar(2)")] string nationality, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Special", DbType="VarChar(150)")] string special, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CSD", DbType="Bit")] System.Nullable<bool> cSD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Single_Trip_Discount", DbType="Money")] System.Nullable<decimal> single_Trip_Discount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubSubPlaceId", DbType="Int")] System.Nullable<int> toSubSubPlaceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubSubPlaceGroupId", DbType="Int")] System.Nullable<int> subSubPlaceGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaxGender", DbType="Char(1)")] System.Nullable<char> paxGender, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaxDOB", DbType="DateTime")] System.Nullable<System.DateTime> paxDOB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaxPassportExpiry", DbType="DateTime")] System.Nullable<System.DateTime> paxPassportExpiry, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SpecialPaxInfoId", DbType="Int")] System.Nullable<int> specialPaxInfoId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiscountReason", DbType="NVarChar(300)")] string discountReason, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Money")] System.Nullable<decimal> extraTicketPrice, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Char(3)")] string extraCurrency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Coupon_No", DbType="VarChar(100)")] string coupon_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameListRemark", DbType="VarChar(100)")] string nameListRemark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InternalRemark", DbType="VarChar(100)")] string internalRemark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TicketCode", DbType="VarChar(20)")] string ticketCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Template_ID", DbType="Int")] System.Nullable<int> template_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), guid, seat_num, reserve_ID, coachSchedule_ID, nRIC, passport, ticketPrice, newTicketPrice, schedule_GUID, currency, name, contact, meal, nationality, special, company_ID, cSD, single_Trip_Discount, toSubSubPlaceId, subSubPlaceGroupId, paxGender, paxDOB, paxPassportExpiry, specialPaxInfoId, discountReason, extraTicketPrice, extraCurrency, coupon_No, nameListRemark, internalRemark, ticketCode, template_ID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_SwapSeat_TopUp")]
		public int usp_Insert_SwapSeat_TopUp([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Trans_ID", DbType="Int")] System.Nullable<int> trans_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTrans_ID", DbType="Int")] System.Nullable<int> subTrans_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TopUp_Amount", DbType="Money")] System.Nullable<decimal> topUp_Amount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="NVarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSchedule_ID", DbType="Int")] System.Nullable<int> coachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), trans_ID, subTrans_ID, topUp_Amount, user, coachSchedule_ID, company_ID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Coach_Schedules_CoachScheduleID2")]
		public ISingleResult<usp_Select_Coach_Schedules_CoachScheduleID2Result> usp_Select_Coach_Schedules_CoachScheduleID2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachScheduleID", DbType="Int")] System.Nullable<int> coachScheduleID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), coachScheduleID);
			return ((ISingleResult<usp_Select_Coach_Schedules_CoachScheduleID2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.cdm_Delete_Reserve")]
		public int cdm_Delete_Reserve([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Reserve_ID", DbType="Int")] System.Nullable<int> reserve_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), reserve_ID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_Transactions_N_Details_Sequence2")]
		public int usp_Insert_Transactions_N_Details_Sequence2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Type", DbType="VarChar(20)")] string payment_Type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Mode", DbType="VarChar(20)")] string payment_Mode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Member_ID", DbType="Int")] System.Nullable<int> member_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Num_Ticket", DbType="Decimal(18,0)")] System.Nullable<decimal> num_Ticket, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Total_Cost", DbType="Money")] System.Nullable<decimal> total_Cost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Invoice_Num", DbType="VarChar(50)")] string invoice_Num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="VarChar(4)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field1", DbType="VarChar(50)")] string field1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field2", DbType="VarChar(50)")] string field2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Source", DbType="VarChar(20)")] string source, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Gateway", DbType="VarChar(20)")] string payment_Gateway, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Settlement_Currency", DbType="VarChar(3)")] string settlement_Currency, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string tempguid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TotalTicket", DbType="Int")] System.Nullable<int> totalTicket, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Discount", DbType="Money")] System.Nullable<decimal> discount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bank_Name", DbType="VarChar(50)")] string bank_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cheque_Number", DbType="VarChar(50)")] string cheque_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Remark", DbType="VarChar(150)")] string payment_Remark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserLoginID", DbType="VarChar(50)")] string userLoginID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PeonLoginID", DbType="VarChar(50)")] string peonLoginID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoardingCode", DbType="VarChar(20)")] string boardingCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BDB_Status", DbType="Int")] System.Nullable<int> bDB_Status)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), payment_Type, payment_Mode, member_ID, num_Ticket, total_Cost, invoice_Num, status, user, field1, field2, source, payment_Gateway, settlement_Currency, tempguid, totalTicket, discount, bank_Name, cheque_Number, payment_Remark, userLoginID, peonLoginID, boardingCode, bDB_Status);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_Transactions_N_Details_wTotalTicket2")]
		public int usp_Insert_Transactions_N_Details_wTotalTicket2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Type", DbType="VarChar(20)")] string payment_Type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Mode", DbType="VarChar(20)")] string payment_Mode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Member_ID", DbType="Int")] System.Nullable<int> member_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Num_Ticket", DbType="Decimal(18,0)")] System.Nullable<decimal> num_Ticket, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Total_Cost", DbType="Money")] System.Nullable<decimal> total_Cost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Invoice_Num", DbType="VarChar(50)")] string invoice_Num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="VarChar(4)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field1", DbType="VarChar(50)")] string field1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field2", DbType="VarChar(50)")] string field2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Source", DbType="VarChar(20)")] string source, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Gateway", DbType="VarChar(20)")] string payment_Gateway, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Settlement_Currency", DbType="VarChar(3)")] string settlement_Currency, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string tempguid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TotalTicket", DbType="Int")] System.Nullable<int> totalTicket, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Discount", DbType="Money")] System.Nullable<decimal> discount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bank_Name", DbType="VarChar(50)")] string bank_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cheque_Number", DbType="VarChar(50)")] string cheque_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Remark", DbType="VarChar(150)")] string payment_Remark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserLoginID", DbType="VarChar(50)")] string userLoginID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PeonLoginID", DbType="VarChar(50)")] string peonLoginID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoardingCode", DbType="VarChar(20)")] string boardingCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BDB_Status", DbType="Int")] System.Nullable<int> bDB_Status)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), payment_Type, payment_Mode, member_ID, num_Ticket, total_Cost, invoice_Num, status, user, field1, field2, source, payment_Gateway, settlement_Currency, tempguid, totalTicket, discount, bank_Name, cheque_Number, payment_Remark, userLoginID, peonLoginID, boardingCode, bDB_Status);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_Transactions_N_Details_Reserved2Book_CSD")]
		public int usp_Insert_Transactions_N_Details_Reserved2Book_CSD([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Type", DbType="VarChar(20)")] string payment_Type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Mode", DbType="VarChar(20)")] string payment_Mode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Member_ID", DbType="Int")] System.Nullable<int> member_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Num_Ticket", DbType="Decimal(18,0)")] System.Nullable<decimal> num_Ticket, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Total_Cost", DbType="Money")] System.Nullable<decimal> total_Cost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Invoice_Num", DbType="VarChar(50)")] string invoice_Num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="VarChar(4)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field1", DbType="VarChar(50)")] string field1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field2", DbType="VarChar(50)")] string field2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Source", DbType="VarChar(20)")] string source, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Gateway", DbType="VarChar(20)")] string payment_Gateway, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Settlement_Currency", DbType="VarChar(3)")] string settlement_Currency, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string tempguid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bank_Name", DbType="VarChar(50)")] string bank_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cheque_Number", DbType="VarChar(50)")] string cheque_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Remark", DbType="VarChar(150)")] string payment_Remark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoardingCode", DbType="VarChar(20)")] string boardingCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BTW_Queue_ID", DbType="VarChar(50)")] string bTW_Queue_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KLIA_Queue_ID", DbType="VarChar(50)")] string kLIA_Queue_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BDB_Status", DbType="Int")] System.Nullable<int> bDB_Status)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), payment_Type, payment_Mode, member_ID, num_Ticket, total_Cost, invoice_Num, status, user, field1, field2, source, payment_Gateway, settlement_Currency, tempguid, bank_Name, cheque_Number, payment_Remark, boardingCode, bTW_Queue_ID, kLIA_Queue_ID, bDB_Status);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.train_Insert_Transactions_N_Details_Reserved2Book_CSD")]
		public int train_Insert_Transactions_N_Details_Reserved2Book_CSD([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Type", DbType="VarChar(20)")] string payment_Type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Mode", DbType="VarChar(20)")] string payment_Mode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Member_ID", DbType="Int")] System.Nullable<int> member_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Num_Ticket", DbType="Decimal(18,0)")] System.Nullable<decimal> num_Ticket, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Total_Cost", DbType="Money")] System.Nullable<decimal> total_Cost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Invoice_Num", DbType="VarChar(50)")] string invoice_Num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="VarChar(4)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field1", DbType="VarChar(50)")] string field1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field2", DbType="VarChar(50)")] string field2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Source", DbType="VarChar(20)")] string source, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Gateway", DbType="VarChar(20)")] string payment_Gateway, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Settlement_Currency", DbType="VarChar(3)")] string settlement_Currency, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string tempguid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bank_Name", DbType="VarChar(50)")] string bank_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cheque_Number", DbType="VarChar(50)")] string cheque_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Remark", DbType="VarChar(150)")] string payment_Remark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoardingCode", DbType="VarChar(20)")] string boardingCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BDB_Status", DbType="Int")] System.Nullable<int> bDB_Status)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), payment_Type, payment_Mode, member_ID, num_Ticket, total_Cost, invoice_Num, status, user, field1, field2, source, payment_Gateway, settlement_Currency, tempguid, bank_Name, cheque_Number, payment_Remark, boardingCode, bDB_Status);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.train_Insert_Transactions_N_Details_Reserved2Book_CSD_Sequence")]
		public int train_Insert_Transactions_N_Details_Reserved2Book_CSD_Sequence([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Type", DbType="VarChar(20)")] string payment_Type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Mode", DbType="VarChar(20)")] string payment_Mode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Member_ID", DbType="Int")] System.Nullable<int> member_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Num_Ticket", DbType="Decimal(18,0)")] System.Nullable<decimal> num_Ticket, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Total_Cost", DbType="Money")] System.Nullable<decimal> total_Cost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Invoice_Num", DbType="VarChar(50)")] string invoice_Num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="VarChar(4)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field1", DbType="VarChar(50)")] string field1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field2", DbType="VarChar(50)")] string field2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Source", DbType="VarChar(20)")] string source, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Gateway", DbType="VarChar(20)")] string payment_Gateway, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Settlement_Currency", DbType="VarChar(3)")] string settlement_Currency, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string tempguid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bank_Name", DbType="VarChar(50)")] string bank_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cheque_Number", DbType="VarChar(50)")] string cheque_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Remark", DbType="VarChar(150)")] string payment_Remark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoardingCode", DbType="VarChar(20)")] string boardingCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BDB_Status", DbType="Int")] System.Nullable<int> bDB_Status)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), payment_Type, payment_Mode, member_ID, num_Ticket, total_Cost, invoice_Num, status, user, field1, field2, source, payment_Gateway, settlement_Currency, tempguid, bank_Name, cheque_Number, payment_Remark, boardingCode, bDB_Status);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_Transactions_N_Details_Reserved2Book_CSD_Sequence")]
		public int usp_Insert_Transactions_N_Details_Reserved2Book_CSD_Sequence([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Type", DbType="VarChar(20)")] string payment_Type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Mode", DbType="VarChar(20)")] string payment_Mode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Member_ID", DbType="Int")] System.Nullable<int> member_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Num_Ticket", DbType="Decimal(18,0)")] System.Nullable<decimal> num_Ticket, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Total_Cost", DbType="Money")] System.Nullable<decimal> total_Cost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Invoice_Num", DbType="VarChar(50)")] string invoice_Num, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="VarChar(4)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field1", DbType="VarChar(50)")] string field1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Field2", DbType="VarChar(50)")] string field2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Source", DbType="VarChar(20)")] string source, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Gateway", DbType="VarChar(20)")] string payment_Gateway, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Settlement_Currency", DbType="VarChar(3)")] string settlement_Currency, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string tempguid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Bank_Name", DbType="VarChar(50)")] string bank_Name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cheque_Number", DbType="VarChar(50)")] string cheque_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Payment_Remark", DbType="VarChar(150)")] string payment_Remark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoardingCode", DbType="VarChar(20)")] string boardingCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BTW_Queue_ID", DbType="VarChar(50)")] string bTW_Queue_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KLIA_Queue_ID", DbType="VarChar(50)")] string kLIA_Queue_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BDB_Status", DbType="Int")] System.Nullable<int> bDB_Status)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), payment_Type, payment_Mode, member_ID, num_Ticket, total_Cost, invoice_Num, status, user, field1, field2, source, payment_Gateway, settlement_Currency, tempguid, bank_Name, cheque_Number, payment_Remark, boardingCode, bTW_Queue_ID, kLIA_Queue_ID, bDB_Status);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_SwapSeat_Surcharge")]
		public int usp_Insert_SwapSeat_Surcharge([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Trans_ID", DbType="Int")] System.Nullable<int> trans_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTrans_ID", DbType="Int")] System.Nullable<int> subTrans_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Surcharge", DbType="Money")] System.Nullable<decimal> surcharge, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="NVarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriCoachScheduleId", DbType="Int")] System.Nullable<int> oriCoachScheduleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriSeatNumber", DbType="VarChar(50)")] string oriSeatNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsReserveSeat", DbType="Bit")] System.Nullable<bool> isReserveSeat)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), trans_ID, subTrans_ID, surcharge, user, oriCoachScheduleId, oriSeatNumber, isReserveSeat);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_ReserveTransaction")]
		public int usp_Insert_ReserveTransaction([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Number", DbType="VarChar(50)")] string seat_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Currency", DbType="Char(3)")] string currency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Downpayment", DbType="Money")] System.Nullable<decimal> downpayment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Create_User", DbType="VarChar(50)")] string create_User, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromSubPlace", DbType="VarChar(50)")] string fromSubPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubPlace", DbType="VarChar(50)")] string toSubPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="VarChar(150)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Contact", DbType="VarChar(50)")] string contact)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), schedule_GUID, seat_Number, currency, downpayment, create_User, fromSubPlace, toSubPlace, name, contact);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_ReserveTransaction")]
		public ISingleResult<usp_Select_ReserveTransactionResult> usp_Select_ReserveTransaction([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Number", DbType="VarChar(50)")] string seat_Number)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), schedule_GUID, seat_Number);
			return ((ISingleResult<usp_Select_ReserveTransactionResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Update_ReserveTransaction")]
		public int usp_Update_ReserveTransaction([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Update_User", DbType="VarChar(50)")] string update_User, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTransaction_ID", DbType="Int")] System.Nullable<int> subTransaction_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CloseSale_ID", DbType="Int")] System.Nullable<int> closeSale_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Number", DbType="VarChar(50)")] string seat_Number)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), update_User, subTransaction_ID, closeSale_ID, schedule_GUID, seat_Number);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Update_Users_FromCompanyID")]
		public int usp_Update_Users_FromCompanyID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="User_ID", DbType="Int")] System.Nullable<int> user_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login_ID", DbType="VarChar(50)")] string login_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="VarChar(20)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(100)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Branch_ID", DbType="Int")] System.Nullable<int> branch_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Role", DbType="VarChar(50)")] string role, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="VarChar(50)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Time_Stamp", DbType="rowversion")] System.Data.Linq.Binary time_Stamp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromCompanyID", DbType="Int")] System.Nullable<int> fromCompanyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Commission", DbType="Money")] System.Nullable<decimal> commission, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Commission_Type", DbType="Char(1)")] System.Nullable<char> commission_Type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cash_Agent_Type", DbType="VarChar(64)")] string cash_Agent_Type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditLimitEnabled", DbType="Bit")] System.Nullable<bool> creditLimitEnabled, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrentCreditLimit", DbType="Int")] System.Nullable<int> currentCreditLimit, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IC", DbType="VarChar(20)")] string iC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Contact", DbType="VarChar(20)")] string contact, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date_Join", DbType="DateTime")] System.Nullable<System.DateTime> date_Join, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date_Left", DbType="DateTime")] System.Nullable<System.DateTime> date_Left, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReprintTicketKey", DbType="VarChar(MAX)")] string reprintTicketKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnableReprintTicket", DbType="Bit")] System.Nullable<bool> enableReprintTicket, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReprintTicketLock", DbType="Bit")] System.Nullable<bool> reprintTicketLock, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CommTemplate_ID", DbType="Int")] System.Nullable<int> commTemplate_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentRouteTemplate_ID", DbType="Int")] System.Nullable<int> agentRouteTemplate_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TALTEVOOnly", DbType="Bit")] System.Nullable<bool> talteVoOnly)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), user_ID, login_ID, password, name, branch_ID, role, email, user, time_Stamp, fromCompanyID, commission, commission_Type, cash_Agent_Type, creditLimitEnabled, currentCreditLimit, iC, contact, date_Join, date_Left, reprintTicketKey, enableReprintTicket, reprintTicketLock, commTemplate_ID, agentRouteTemplate_ID, talteVoOnly);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Topup_Deposit")]
		public int usp_Topup_Deposit([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Agent_ID", DbType="Int")] System.Nullable<int> agent_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Amount", DbType="Money")] System.Nullable<decimal> amount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdateCreditLimit", DbType="Bit")] System.Nullable<bool> updateCreditLimit, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditLimit", DbType="Money")] System.Nullable<decimal> creditLimit, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Currency", DbType="VarChar(3)")] string currency)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), agent_ID, amount, updateCreditLimit, creditLimit, currency);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_Deposit_Audit")]
		public int usp_Insert_Deposit_Audit([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Agent_ID", DbType="Int")] System.Nullable<int> agent_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Amount", DbType="Money")] System.Nullable<decimal> amount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Currency", DbType="VarChar(3)")] string currency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Create_User", DbType="VarChar(50)")] string create_User, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Remark", DbType="VarChar(200)")] string remark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Trans_ID", DbType="Int")] System.Nullable<int> trans_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserRemark", DbType="VarChar(200)")] string userRemark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReferenceNum", DbType="VarChar(200)")] string referenceNum)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), agent_ID, amount, currency, create_User, remark, trans_ID, userRemark, referenceNum);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Insert_Refund")]
		public int usp_Insert_Refund([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefundRulesID", DbType="Int")] System.Nullable<int> refundRulesID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTransID", DbType="Int")] System.Nullable<int> subTransID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Currency", DbType="Char(3)")] string currency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Amount", DbType="Money")] System.Nullable<decimal> amount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Remark", DbType="VarChar(255)")] string remark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Create_User", DbType="VarChar(50)")] string create_User, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReserveTransaction_ID", DbType="Int")] System.Nullable<int> reserveTransaction_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FullRefund", DbType="Bit")] System.Nullable<bool> fullRefund, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Resell", DbType="Bit")] System.Nullable<bool> resell)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), refundRulesID, subTransID, currency, amount, remark, create_User, reserveTransaction_ID, fullRefund, resell);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DeleteTicketTracking")]
		public int usp_DeleteTicketTracking([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhysicalTicketNum", DbType="VarChar(50)")] string physicalTicketNum)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyId, physicalTicketNum);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Reserve_ByScheduleGuidSeatNo")]
		public ISingleResult<usp_Select_Reserve_ByScheduleGuidSeatNoResult> usp_Select_Reserve_ByScheduleGuidSeatNo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Number", DbType="VarChar(200)")] string seat_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Count", DbType="Int")] System.Nullable<int> seat_Count, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsCSD", DbType="Bit")] System.Nullable<bool> isCSD)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), schedule_GUID, seat_Number, seat_Count, isCSD);
			return ((ISingleResult<usp_Select_Reserve_ByScheduleGuidSeatNoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.bkg_Select_Merchant_Reserve_CoachSeatID")]
		public ISingleResult<bkg_Select_Merchant_Reserve_CoachSeatIDResult> bkg_Select_Merchant_Reserve_CoachSeatID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSeatID", DbType="Int")] System.Nullable<int> coachSeatID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), coachSeatID);
			return ((ISingleResult<bkg_Select_Merchant_Reserve_CoachSeatIDResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_SubTransaction_SequenceTrip")]
		public ISingleResult<usp_Select_SubTransaction_SequenceTripResult> usp_Select_SubTransaction_SequenceTrip([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), schedule_GUID);
			return ((ISingleResult<usp_Select_SubTransaction_SequenceTripResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.bkg_Select_Reserve")]
		public ISingleResult<bkg_Select_ReserveResult> bkg_Select_Reserve([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(150)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IC", DbType="VarChar(20)")] string iC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Passport", DbType="VarChar(20)")] string passport, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), name, iC, passport, schedule_GUID);
			return ((ISingleResult<bkg_Select_ReserveResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_SalesReport2_1_Type")]
		public ISingleResult<usp_SalesReport2_1_TypeResult> usp_SalesReport2_1_Type([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SalesDateFrom", DbType="VarChar(50)")] string salesDateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SalesDateTo", DbType="VarChar(50)")] string salesDateTo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string sPaymentType, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> iCompanyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ByWhatDate", DbType="VarChar(50)")] string byWhatDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromPlace", DbType="Int")] System.Nullable<int> fromPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromSubPlace", DbType="Int")] System.Nullable<int> fromSubPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToPlace", DbType="Int")] System.Nullable<int> toPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubPlace", DbType="Int")] System.Nullable<int> toSubPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScheduleCompanyId", DbType="Int")] System.Nullable<int> scheduleCompanyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubCompany", DbType="NVarChar(50)")] string subCompany)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), salesDateFrom, salesDateTo, sPaymentType, iCompanyID, byWhatDate, fromPlace, fromSubPlace, toPlace, toSubPlace, scheduleCompanyId, subCompany);
			return ((ISingleResult<usp_SalesReport2_1_TypeResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_SwapSeat_Surcharge_byGUID")]
		public ISingleResult<usp_SwapSeat_Surcharge_byGUIDResult> usp_SwapSeat_Surcharge_byGUID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GUID", DbType="VarChar(50)")] string gUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BranchID", DbType="Int")] System.Nullable<int> branchID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), gUID, branchID);
			return ((ISingleResult<usp_SwapSeat_Surcharge_byGUIDResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Reserve_byGUID")]
		public ISingleResult<usp_Reserve_byGUIDResult> usp_Reserve_byGUID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GUID", DbType="VarChar(50)")] string gUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BranchID", DbType="Int")] System.Nullable<int> branchID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), gUID, branchID);
			return ((ISingleResult<usp_Reserve_byGUIDResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Transaction_By_TicketCodeOrderNumber")]
		public ISingleResult<usp_Select_Transaction_By_TicketCodeOrderNumberResult> usp_Select_Transaction_By_TicketCodeOrderNumber([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> companyID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string code, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="VarChar(50)")] string startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="VarChar(50)")] string endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyID, code, startDate, endDate);
			return ((ISingleResult<usp_Select_Transaction_By_TicketCodeOrderNumberResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_TicketInfo_ByCustomerNameContact")]
		public ISingleResult<usp_Select_TicketInfo_ByCustomerNameContactResult> usp_Select_TicketInfo_ByCustomerNameContact([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(150)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Contact", DbType="VarChar(50)")] string contact, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="VarChar(50)")] string startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="VarChar(50)")] string endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), company_ID, name, contact, startDate, endDate);
			return ((ISingleResult<usp_Select_TicketInfo_ByCustomerNameContactResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Schedule")]
		public ISingleResult<usp_Select_ScheduleResult> usp_Select_Schedule([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeptDate", DbType="VarChar(50)")] string deptDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeptDate2", DbType="VarChar(50)")] string deptDate2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Pax", DbType="VarChar(10)")] string pax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromPlace", DbType="VarChar(50)")] string fromPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToPlace", DbType="VarChar(50)")] string toPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="VarChar(10)")] string company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachType_ID", DbType="VarChar(10)")] string coachType_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WebType", DbType="VarChar(10)")] string webType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromSubPlace", DbType="VarChar(50)")] string fromSubPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubPlace", DbType="VarChar(50)")] string toSubPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AMPM", DbType="VarChar(10)")] string aMPM, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string siteCompanyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EBver", DbType="VarChar(50)")] string eBver, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Branch_ID", DbType="Int")] System.Nullable<int> branch_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), deptDate, deptDate2, pax, fromPlace, toPlace, company_ID, coachType_ID, webType, fromSubPlace, toSubPlace, aMPM, siteCompanyID, eBver, branch_ID);
			return ((ISingleResult<usp_Select_ScheduleResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Coach_Seat_ByCoachScheduleID_TALTEVO")]
		public ISingleResult<usp_Select_Coach_Seat_ByCoachScheduleID_TALTEVOResult> usp_Select_Coach_Seat_ByCoachScheduleID_TALTEVO([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachScheduleId", DbType="Int")] System.Nullable<int> coachScheduleId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), coachScheduleId);
			return ((ISingleResult<usp_Select_Coach_Seat_ByCoachScheduleID_TALTEVOResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Transaction_By_Invoice_Number2")]
		public ISingleResult<usp_Select_Transaction_By_Invoice_Number2Result> usp_Select_Transaction_By_Invoice_Number2([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string code)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), code);
			return ((ISingleResult<usp_Select_Transaction_By_Invoice_Number2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Coach_Schedules_Merged_taltevo")]
		public ISingleResult<usp_Select_Coach_Schedules_Merged_taltevoResult> usp_Select_Coach_Schedules_Merged_taltevo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GUID", DbType="VarChar(50)")] string gUID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), gUID);
			return ((ISingleResult<usp_Select_Coach_Schedules_Merged_taltevoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.bkg_Insert_ReserveList2")]
		public int bkg_Insert_ReserveList2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Number", DbType="VarChar(50)")] string seat_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IC", DbType="VarChar(20)")] string iC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Passport", DbType="VarChar(20)")] string passport, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(150)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Contact", DbType="VarChar(50)")] string contact, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login_ID", DbType="VarChar(50)")] string login_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Coach_Seat_ID", DbType="Int")] System.Nullable<int> coach_Seat_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromSubPlace", DbType="VarChar(50)")] string fromSubPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubPlace", DbType="VarChar(50)")] string toSubPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentID", DbType="VarChar(50)")] string agentID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ticket_Ref", DbType="NVarChar(50)")] string ticket_Ref, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CSD", DbType="Bit")] System.Nullable<bool> cSD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubSubPlaceId", DbType="Int")] System.Nullable<int> toSubSubPlaceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubSubPlaceGroupId", DbType="Int")] System.Nullable<int> subSubPlaceGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpectedReleaseDate", DbType="DateTime")] System.Nullable<System.DateTime> expectedReleaseDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), schedule_GUID, seat_Number, company_ID, iC, passport, name, contact, login_ID, coach_Seat_ID, fromSubPlace, toSubPlace, agentID, ticket_Ref, cSD, toSubSubPlaceId, subSubPlaceGroupId, expectedReleaseDate);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.train_Insert_ReserveList2")]
		public int train_Insert_ReserveList2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Number", DbType="VarChar(50)")] string seat_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IC", DbType="VarChar(20)")] string iC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Passport", DbType="VarChar(20)")] string passport, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(150)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Contact", DbType="VarChar(50)")] string contact, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Login_ID", DbType="VarChar(50)")] string login_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Coach_Seat_ID", DbType="Int")] System.Nullable<int> coach_Seat_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromSubPlace", DbType="VarChar(50)")] string fromSubPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubPlace", DbType="VarChar(50)")] string toSubPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AgentID", DbType="VarChar(50)")] string agentID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ticket_Ref", DbType="NVarChar(50)")] string ticket_Ref, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CSD", DbType="Bit")] System.Nullable<bool> cSD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubSubPlaceId", DbType="Int")] System.Nullable<int> toSubSubPlaceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubSubPlaceGroupId", DbType="Int")] System.Nullable<int> subSubPlaceGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpectedReleaseDate", DbType="DateTime")] System.Nullable<System.DateTime> expectedReleaseDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), schedule_GUID, seat_Number, company_ID, iC, passport, name, contact, login_ID, coach_Seat_ID, fromSubPlace, toSubPlace, agentID, ticket_Ref, cSD, toSubSubPlaceId, subSubPlaceGroupId, expectedReleaseDate);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_TicketRef_Number")]
		public ISingleResult<usp_Select_TicketRef_NumberResult> usp_Select_TicketRef_Number([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Branch_ID", DbType="Int")] System.Nullable<int> branch_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Agent_ID", DbType="Int")] System.Nullable<int> agent_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), company_ID, branch_ID, agent_ID);
			return ((ISingleResult<usp_Select_TicketRef_NumberResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_DownPaymentSetting")]
		public ISingleResult<usp_Select_DownPaymentSettingResult> usp_Select_DownPaymentSetting([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyId);
			return ((ISingleResult<usp_Select_DownPaymentSettingResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Update_ReserveTransaction_Transfer")]
		public int usp_Update_ReserveTransaction_Transfer([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriGUID", DbType="VarChar(50)")] string oriGUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriSeatNumber", DbType="VarChar(50)")] string oriSeatNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriCoachSchedule_ID", DbType="Int")] System.Nullable<int> oriCoachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewGUID", DbType="VarChar(50)")] string newGUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewSeatNumber", DbType="VarChar(50)")] string newSeatNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewCoachSchedule_ID", DbType="Int")] System.Nullable<int> newCoachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Update_User", DbType="VarChar(50)")] string update_User)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), oriGUID, oriSeatNumber, oriCoachSchedule_ID, newGUID, newSeatNumber, newCoachSchedule_ID, update_User);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Company_By_CttCompanyId")]
		public ISingleResult<usp_Select_Company_By_CttCompanyIdResult> usp_Select_Company_By_CttCompanyId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CttCompany_ID", DbType="Int")] System.Nullable<int> cttCompany_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cttCompany_ID);
			return ((ISingleResult<usp_Select_Company_By_CttCompanyIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.otp_SelectCodeUsedTALTEVOOnly")]
		public ISingleResult<otp_SelectCodeUsedTALTEVOOnlyResult> otp_SelectCodeUsedTALTEVOOnly([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Code", DbType="VarChar(20)")] string code)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), code);
			return ((ISingleResult<otp_SelectCodeUsedTALTEVOOnlyResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.bkg_Update_Reserve_List_Reserve_ID4")]
		public int bkg_Update_Reserve_List_Reserve_ID4([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Reserve_ID", DbType="Int")] System.Nullable<int> reserve_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Coach_Seat_ID", DbType="Int")] System.Nullable<int> coach_Seat_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Schedule_GUID", DbType="VarChar(50)")] string schedule_GUID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Seat_Number", DbType="VarChar(50)")] string seat_Number, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="User", DbType="VarChar(50)")] string user, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Time_Stamp", DbType="rowversion")] System.Data.Linq.Binary time_Stamp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromSubPlace", DbType="VarChar(50)")] string fromSubPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubPlace", DbType="VarChar(50)")] string toSubPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromSubPlaceName", DbType="VarChar(50)")] string fromSubPlaceName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubPlaceName", DbType="VarChar(50)")] string toSubPlaceName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachSchedule_ID", DbType="Int")] System.Nullable<int> coachSchedule_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewSubSubPlaceGroupId", DbType="Int")] System.Nullable<int> newSubSubPlaceGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewToSubSubPlaceId", DbType="Int")] System.Nullable<int> newToSubSubPlaceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReleaseDate", DbType="DateTime")] System.Nullable<System.DateTime> releaseDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), reserve_ID, coach_Seat_ID, schedule_GUID, seat_Number, user, time_Stamp, fromSubPlace, toSubPlace, fromSubPlaceName, toSubPlaceName, coachSchedule_ID, newSubSubPlaceGroupId, newToSubSubPlaceId, releaseDate);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.bkg_Select_Reserve_List_Reserve_ID")]
		public ISingleResult<bkg_Select_Reserve_List_Reserve_IDResult> bkg_Select_Reserve_List_Reserve_ID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Reserve_ID", DbType="Int")] System.Nullable<int> reserve_ID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), reserve_ID);
			return ((ISingleResult<bkg_Select_Reserve_List_Reserve_IDResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_Schedule_fenroVel")]
		public ISingleResult<usp_Select_Schedule_fenroVelResult> usp_Select_Schedule_fenroVel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeptDate", DbType="VarChar(50)")] string deptDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeptDate2", DbType="VarChar(50)")] string deptDate2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Pax", DbType="VarChar(10)")] string pax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromPlace", DbType="VarChar(50)")] string fromPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToPlace", DbType="VarChar(50)")] string toPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="VarChar(10)")] string company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachType_ID", DbType="VarChar(10)")] string coachType_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WebType", DbType="VarChar(10)")] string webType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromSubPlace", DbType="VarChar(50)")] string fromSubPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToSubPlace", DbType="VarChar(50)")] string toSubPlace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AMPM", DbType="VarChar(10)")] string aMPM, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string siteCompanyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EBver", DbType="VarChar(50)")] string eBver, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Branch_ID", DbType="Int")] System.Nullable<int> branch_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string filterCompany)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), deptDate, deptDate2, pax, fromPlace, toPlace, company_ID, coachType_ID, webType, fromSubPlace, toSubPlace, aMPM, siteCompanyID, eBver, branch_ID, filterCompany);
			return ((ISingleResult<usp_Select_Schedule_fenroVelResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_CounterDiscount")]
		public ISingleResult<usp_Select_CounterDiscountResult> usp_Select_CounterDiscount([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Company_ID", DbType="Int")] System.Nullable<int> company_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ID", DbType="Int")] System.Nullable<int> iD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserID", DbType="Int")] System.Nullable<int> userID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromPlaceID", DbType="Int")] System.Nullable<int> fromPlaceID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), company_ID, iD, userID, fromPlaceID);
			return ((ISingleResult<usp_Select_CounterDiscountResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_report_agg_summary_v2")]
		public ISingleResult<usp_report_agg_summary_v2Result> usp_report_agg_summary_v2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateFrom", DbType="VarChar(50)")] string dateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateTo", DbType="VarChar(50)")] string dateTo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> iCompanyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="VarChar(50)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderByColumn", DbType="VarChar(50)")] string orderByColumn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderByDirection", DbType="VarChar(50)")] string orderByDirection, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoachGroupSettingID", DbType="Int")] System.Nullable<int> coachGroupSettingID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> debug)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dateFrom, dateTo, iCompanyID, status, orderByColumn, orderByDirection, coachGroupSettingID, debug);
			return ((ISingleResult<usp_report_agg_summary_v2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_report_agg_summary_detail")]
		public ISingleResult<usp_report_agg_summary_detailResult> usp_report_agg_summary_detail([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GUID", DbType="VarChar(50)")] string gUID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), gUID);
			return ((ISingleResult<usp_report_agg_summary_detailResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Select_CoachGroupName")]
		public ISingleResult<usp_Select_CoachGroupNameResult> usp_Select_CoachGroupName([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyID", DbType="Int")] System.Nullable<int> companyID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), companyID);
			return ((ISingleResult<usp_Select_CoachGroupNameResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
