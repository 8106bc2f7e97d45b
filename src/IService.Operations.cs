/*
 * Declares the HTTP interface of a web service for users, devices, coach schedules, seats,
 * tickets, reservations, sales reports and permissions, with JSON responses throughout. GET
 * operations take all their input from named path segments in the UriTemplate, bound by name to
 * string parameters. POST operations take one JSON request body named JSONdata. Operations ending
 * in AR share their base operation's path layout and add a trailing login segment. The contract
 * fixes only URLs and types; behaviour lives in the class that implements IService.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace fenroVel
{
    /// <summary>
    /// The service host reads these attributes at startup to build its URL table. A template
    /// variable that matches no parameter name, or two operations with the same method and an
    /// overlapping template, stops the service from opening rather than failing on a single call.
    /// </summary>
    [ServiceContract]
    public interface IService
    {
        /// <summary>
        /// Path variables in a UriTemplate must be strings, which is why every GET parameter in
        /// this interface is a string. Numeric, date or GUID parsing is left to the implementation.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getUserInfo/{loginID}/{password}", ResponseFormat = WebMessageFormat.Json)]
        List<Users> GetUserInfo(string loginID, string password);

        /// <summary>
        /// The three values fill the URL in template order, so a client calls
        /// verifyDevice/{loginID}/{code}/{deviceID}. Reordering template segments changes the URL
        /// that callers must build, even when the method signature stays the same.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "verifyDevice/{loginID}/{code}/{deviceID}", ResponseFormat = WebMessageFormat.Json)]
        VerifyDeviceResult VerifyDevice(string loginID, string code, string deviceID);

        /// <summary>
        /// GPS travels as a single path segment, so the client must encode the whole location into
        /// one segment value.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "requestActivationCode/{loginID}/{deviceID}/{phoneNumber}/{GPS}", ResponseFormat = WebMessageFormat.Json)]
        RequestCodeResult RequestActivationCode(string loginID, string deviceID, string phoneNumber, string GPS);

        /// <summary>
        /// Unlike VerifyUser2 below, this operation takes a trailing mode segment. Both return the
        /// same List&lt;Users&gt; shape as GetUserInfo.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "verifyUser/{loginID}/{password}/{code}/{deviceID}/{phoneNumber}/{GPS}/{mode}", ResponseFormat = WebMessageFormat.Json)]
        List<Users> VerifyUser(string loginID, string password, string code, string deviceID, string phoneNumber, string GPS, string mode);

        /// <summary>
        /// The literal verifyUser2 prefix keeps this template distinct from verifyUser, so the
        /// six-segment and seven-segment forms can never match the same request.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "verifyUser2/{loginID}/{password}/{code}/{deviceID}/{phoneNumber}/{GPS}", ResponseFormat = WebMessageFormat.Json)]
        List<Users> VerifyUser2(string loginID, string password, string code, string deviceID, string phoneNumber, string GPS);

        /// <summary>
        /// The result is a list even though the operation takes a single userID. Clients should
        /// expect zero or more entries rather than exactly one.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getCashAgentBalance/{userID}", ResponseFormat = WebMessageFormat.Json)]
        List<CashAgentBalance> GetCashAgentBalance(string userID);

        /// <summary>
        /// GetPlaces and GetSubPlaces differ only in their literal prefix and result type. Both are
        /// keyed on companyID alone.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getPlaces/{companyID}", ResponseFormat = WebMessageFormat.Json)]
        List<Places> GetPlaces(string companyID);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getSubPlaces/{companyID}", ResponseFormat = WebMessageFormat.Json)]
        List<SubPlaces> GetSubPlaces(string companyID);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getCTTCompany/{companyID}", ResponseFormat = WebMessageFormat.Json)]
        List<Company> GetCTTCompany(string companyID);

        /// <summary>
        /// branchSubPlaceID is a required path segment here, so a caller cannot leave it out. The
        /// URL only matches with all three segments present.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getPickupLocation/{companyID}/{branchID}/{branchSubPlaceID}", ResponseFormat = WebMessageFormat.Json)]
        List<PickupLocation> GetPickupLocation(string companyID, string branchID, string branchSubPlaceID);

        /// <summary>
        /// Same segments as getPickupLocation plus a trailing loginID. The different literal
        /// prefix, not the extra segment, is what tells the two operations apart.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getPickupLocationAR/{companyID}/{branchID}/{branchSubPlaceID}/{loginID}", ResponseFormat = WebMessageFormat.Json)]
        List<PickupLocation> GetPickupLocationAR(string companyID, string branchID, string branchSubPlaceID, string loginID);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getDropoffLocation/{companyID}/{branchID}/{branchSubPlaceID}", ResponseFormat = WebMessageFormat.Json)]
        List<DropoffLocation> GetDropoffLocation(string companyID, string branchID, string branchSubPlaceID);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getDropoffLocationAR/{companyID}/{branchID}/{branchSubPlaceID}/{loginID}", ResponseFormat = WebMessageFormat.Json)]
        List<DropoffLocation> GetDropoffLocationAR(string companyID, string branchID, string branchSubPlaceID, string loginID);

        /// <summary>
        /// Nine positional segments, with dates passed as plain strings. A client must send them in
        /// exactly this order, and the date text format is whatever the implementation parses.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getCoachSchedule/{companyID}/{branchID}/{fromDate}/{toDate}/{fromPlaceID}/{fromSubPlaceID}/{toPlaceID}/{toSubPlaceID}/{coachTypeID}", ResponseFormat = WebMessageFormat.Json)]
        List<CoachSchedules> GetCoachSchedule(string companyID, string branchID, string fromDate, string toDate, string fromPlaceID, string fromSubPlaceID, string toPlaceID, string toSubPlaceID, string coachTypeID);

        /// <summary>
        /// Identical to getCoachSchedule with loginID appended as the tenth segment.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getCoachScheduleAR/{companyID}/{branchID}/{fromDate}/{toDate}/{fromPlaceID}/{fromSubPlaceID}/{toPlaceID}/{toSubPlaceID}/{coachTypeID}/{loginID}", ResponseFormat = WebMessageFormat.Json)]
        List<CoachSchedules> GetCoachScheduleAR(string companyID, string branchID, string fromDate, string toDate, string fromPlaceID, string fromSubPlaceID, string toPlaceID, string toSubPlaceID, string coachTypeID, string loginID);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getCoachSeat/{coachScheduleId}", ResponseFormat = WebMessageFormat.Json)]
        List<CoachSeats> GetCoachSeat(string coachScheduleId);

        /// <summary>
        /// A single parameter with the default bare body style means the request body is the Order
        /// JSON object itself, not an object wrapped under a JSONdata key. The parameter name never
        /// appears on the wire.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "purchaseTicket")]
        PurchaseResult PurchaseTicket(Order JSONdata);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "logEvent")]
        LogEventResult LogEvent(EventLog JSONdata);

        /// <summary>
        /// GetReservedTicketDownpayment and PurchaseReservedTicket take the same ReservedOrder
        /// body. A client can therefore send one payload to get the downpayment figure and then to
        /// buy the ticket.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "getReservedTicketDownpayment")]
        ReserveTicketDownpaymentResult GetReservedTicketDownpayment(ReservedOrder JSONdata);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "purchaseReservedTicket")]
        PurchaseResult PurchaseReservedTicket(ReservedOrder JSONdata);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getPaxDetails/{scheduleGUID}", ResponseFormat = WebMessageFormat.Json)]
        List<PaxDetails> GetPaxDetails(string scheduleGUID);

        /// <summary>
        /// Returns a single ReserveResult, the same type that ReserveSeat returns, rather than a
        /// list.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getReservedTicket/{reserveID}", ResponseFormat = WebMessageFormat.Json)]
        ReserveResult GetReservedTicket(string reserveID);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getTicketInfo/{code}", ResponseFormat = WebMessageFormat.Json)]
        List<TicketInfo> GetTicketInfo(string code);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getTicketInfoAR/{code}/{loginID}", ResponseFormat = WebMessageFormat.Json)]
        List<TicketInfo> GetTicketInfoAR(string code, string loginID);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getTicketInfoByTicketCode/{code}", ResponseFormat = WebMessageFormat.Json)]
        List<TicketInfo> GetTicketInfoByTicketCode(string code);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getTicketInfoByTicketCodeAR/{code}/{loginID}", ResponseFormat = WebMessageFormat.Json)]
        List<TicketInfo> GetTicketInfoByTicketCodeAR(string code, string loginID);

        /// <summary>
        /// Unlike the other ticket lookups, this one is scoped by companyID ahead of the code
        /// segment.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getTicketInfoByTicketCodeOrOrderNumber/{companyID}/{code}", ResponseFormat = WebMessageFormat.Json)]
        List<TicketInfo> GetTicketInfoByTicketCodeOrOrderNumber(string companyID, string code);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getTicketInfoByTicketCodeOrOrderNumberAR/{companyID}/{code}/{loginID}", ResponseFormat = WebMessageFormat.Json)]
        List<TicketInfo> GetTicketInfoByTicketCodeOrOrderNumberAR(string companyID, string code, string loginID);

        /// <summary>
        /// Validate and delete take the same PhysicalTicket body shape, so one client-side object
        /// serves both calls.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "validatePhysicalTicket")]
        ValidatePhysicalTicketResult ValidatePhysicalTicket(PhysicalTicket JSONdata);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "deletePhysicalTicket")]
        DeletePhysicalTicketResult DeletePhysicalTicket(PhysicalTicket JSONdata);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "insertTicketTracking")]
        InsertTicketTrackingResult InsertTicketTracking(TicketTracking JSONdata);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "checkIn")]
        CheckInResult CheckIn(CheckIn JSONdata);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "setVerificationStatus")]
        SetVerificationResult SetVerificationStatus(SetVerification JSONdata);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "changePassword")]
        UserPasswordResult ChangePassword(UserPassword JSONdata);

        /// <summary>
        /// GetRefundAmount and CancelTicket share both the CancelTicket request type and the
        /// CancelTicketResult response type. A client can call the first to preview the result that
        /// the second returns.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "getRefundAmount")]
        CancelTicketResult GetRefundAmount(CancelTicket JSONdata);

        /// <summary>
        /// Sent as POST with a JSON body rather than as path segments, unlike the other ticket
        /// lookups. It still returns the same List&lt;TicketInfo&gt; as those GET lookups.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "searchTicket")]
        List<TicketInfo> SearchTicket(SearchTicket JSONdata);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "cancelTicket")]
        CancelTicketResult CancelTicket(CancelTicket JSONdata);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "reserveSeat")]
        ReserveResult ReserveSeat(Reserve JSONdata);

        /// <summary>
        /// TransferReservedSeat and TransferSeat accept the same Transfer body and return the same
        /// result type. Only the route chooses which operation runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "transferReservedSeat")]
        TransferSeatResult TransferReservedSeat(Transfer JSONdata);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "transferSeat")]
        TransferSeatResult TransferSeat(Transfer JSONdata);

        /// <summary>
        /// CoachGroupSettingID is the fifth path segment. GetCoachGroup at the end of the interface
        /// returns CoachGroup lists for a company.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getSalesSummary/{companyID}/{loginID}/{fromDate}/{toDate}/{CoachGroupSettingID}", ResponseFormat = WebMessageFormat.Json)]
        List<SalesSummary> GetSalesSummary(string companyID, string loginID, string fromDate, string toDate, string CoachGroupSettingID);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getSalesSummaryDetails/{scheduleGUID}", ResponseFormat = WebMessageFormat.Json)]
        List<SalesSummaryDetails> GetSalesSummaryDetails(string scheduleGUID);

        /// <summary>
        /// reportType is positional between loginID and the dates. Swapping it with a date segment
        /// still matches the template, because every segment is a string, and the wrong values
        /// reach the parameters.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getSalesReport/{companyID}/{loginID}/{reportType}/{fromDate}/{toDate}/{fromPlaceID}/{fromSubPlaceID}/{toPlaceID}/{toSubPlaceID}", ResponseFormat = WebMessageFormat.Json)]
        List<Sales> GetSalesReport(string companyID, string loginID, string reportType, string fromDate, string toDate, string fromPlaceID, string fromSubPlaceID, string toPlaceID, string toSubPlaceID);

        /// <summary>
        /// Carries both loginID and accessRightLoginID as separate segments. The AR variant
        /// therefore receives two login values with distinct roles rather than reusing loginID.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getSalesReportAR/{companyID}/{loginID}/{reportType}/{fromDate}/{toDate}/{fromPlaceID}/{fromSubPlaceID}/{toPlaceID}/{toSubPlaceID}/{accessRightLoginID}", ResponseFormat = WebMessageFormat.Json)]
        List<Sales> GetSalesReportAR(string companyID, string loginID, string reportType, string fromDate, string toDate, string fromPlaceID, string fromSubPlaceID, string toPlaceID, string toSubPlaceID, string accessRightLoginID);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getManifestAR/{companyID}/{loginID}/{reportType}/{fromDate}/{toDate}/{fromPlaceID}/{fromSubPlaceID}/{toPlaceID}/{toSubPlaceID}/{accessRightLoginID}", ResponseFormat = WebMessageFormat.Json)]
        List<Manifest> GetManifestAR(string companyID, string loginID, string reportType, string fromDate, string toDate, string fromPlaceID, string fromSubPlaceID, string toPlaceID, string toSubPlaceID, string accessRightLoginID);

        /// <summary>
        /// Adds scheduleCompanyId after accessRightLoginID, giving eleven segments.
        /// GetManifestCTTAR uses the same layout with a Manifest result.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getSalesReportCTTAR/{companyID}/{loginID}/{reportType}/{fromDate}/{toDate}/{fromPlaceID}/{fromSubPlaceID}/{toPlaceID}/{toSubPlaceID}/{accessRightLoginID}/{scheduleCompanyId}", ResponseFormat = WebMessageFormat.Json)]
        List<Sales> GetSalesReportCTTAR(string companyID, string loginID, string reportType, string fromDate, string toDate, string fromPlaceID, string fromSubPlaceID, string toPlaceID, string toSubPlaceID, string accessRightLoginID, string scheduleCompanyId);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getManifestCTTAR/{companyID}/{loginID}/{reportType}/{fromDate}/{toDate}/{fromPlaceID}/{fromSubPlaceID}/{toPlaceID}/{toSubPlaceID}/{accessRightLoginID}/{scheduleCompanyId}", ResponseFormat = WebMessageFormat.Json)]
        List<Manifest> GetManifestCTTAR(string companyID, string loginID, string reportType, string fromDate, string toDate, string fromPlaceID, string fromSubPlaceID, string toPlaceID, string toSubPlaceID, string accessRightLoginID, string scheduleCompanyId);

        [OperationContract]
        [WebInvoke(Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "insertUserActivityLog")]
        LogResult InsertUserActivityLog(Log JSONdata);

        /// <summary>
        /// The permission operations that follow share one shape: a single loginID segment and a
        /// PermissionResult response. Each one differs only by its literal route prefix.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getSalesReportPermission/{loginID}", ResponseFormat = WebMessageFormat.Json)]
        PermissionResult GetSalesReportPermission(string loginID);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getOngoingSalesReportPermission/{loginID}", ResponseFormat = WebMessageFormat.Json)]
        PermissionResult GetOngoingSalesReportPermission(string loginID);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getManifestPermission/{loginID}", ResponseFormat = WebMessageFormat.Json)]
        PermissionResult GetManifestPermission(string loginID);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getQRCodeScannerPermission/{loginID}", ResponseFormat = WebMessageFormat.Json)]
        PermissionResult GetQRCodeScannerPermission(string loginID);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getSearchBookingPermission/{loginID}", ResponseFormat = WebMessageFormat.Json)]
        PermissionResult GetSearchBookingPermission(string loginID);

        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getSellTicketPermission/{loginID}", ResponseFormat = WebMessageFormat.Json)]
        PermissionResult GetSellTicketPermission(string loginID);

        /// <summary>
        /// Returns AccessRightResult instead of PermissionResult, unlike the single-feature
        /// permission operations above.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getUserAccessRight/{loginID}", ResponseFormat = WebMessageFormat.Json)]
        AccessRightResult GetUserAccessRight(string loginID);

        /// <summary>
        /// Keyed on companyID like GetPlaces. It returns a list, so a company with no groups is an
        /// empty JSON array rather than an error status.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "getCoachGroup/{companyID}", ResponseFormat = WebMessageFormat.Json)]
        List<CoachGroup> GetCoachGroup(string companyID);
    }
}
