/*
 * Serves ticket lookups and physical-ticket checks as WCF web operations on the partial Service
 * class. Every operation first reads the HTTP Authorization header and passes it to
 * AuthUtil.IsTokenValid; if that fails, it sets 401 Unauthorized and returns null. The search
 * operations call stored procedures through a fresh EBKDBDataContext. They map each result row
 * into a TicketInfo, formatting dates with the en-US culture, and two of them tag each row with an
 * access-right status. The physical-ticket operations return a result object whose Status and
 * Message fields report each outcome. No state is shared between calls, so the methods can be
 * invoked in any order.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;


namespace fenroVel
{
    public partial class Service : IService
    {
        /// <summary>
        /// Returns every transaction row the stored procedure finds for a company and a ticket code
        /// or order number, as a list of TicketInfo. It does no user or access-right lookup, so
        /// unlike the AR variant and SearchTicket it leaves CoachScheduleID, CoachType,
        /// DropOffDescription, Downpayment, Status and Message at their defaults.
        /// </summary>
        public List<TicketInfo> GetTicketInfoByTicketCodeOrOrderNumber(string companyID, string code)
        {
            try
            {
                // The flag stays false, and the call ends as unauthorized, when there is no
                // request message, no HTTP request property or an empty Authorization header.
                bool isAuthorized = false;

                // Retrieve the authorization token from the Authorization header
                Message request = OperationContext.Current.RequestContext.RequestMessage;
                if (request != null)
                {
                    HttpRequestMessageProperty httpRequestProperty = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];
                    if (httpRequestProperty != null)
                    {
                        string authHeader = httpRequestProperty.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authHeader))
                        {
                            // The header value is passed exactly as received; no scheme prefix is
                            // stripped here.
                            isAuthorized = AuthUtil.IsTokenValid(authHeader); // Use the new static token validation method
                        }
                    }
                }

                if (isAuthorized == true)
                {
                    // A new data context is created for each call and the list starts empty, so a
                    // search with no matching rows returns an empty list with HTTP 200, not null.
                    EBKDBDataContext DBConnect = new EBKDBDataContext();
                    List<TicketInfo> list = new List<TicketInfo>();
                    // Formatting with a fixed en-US culture keeps the Gregorian calendar and ':'
                    // time separators, whatever the server's current culture is.
                    CultureInfo ci = CultureInfo.GetCultureInfo("en-US");

                    // Convert.ToInt32 turns a null companyID into 0 and throws FormatException on
                    // non-numeric text, which the catch block reports as 500. The two empty
                    // strings fill the stored procedure's date arguments, the same way
                    // SearchTicket passes them when no date range is given.
                    var _result = DBConnect.usp_Select_Transaction_By_TicketCodeOrderNumber(Convert.ToInt32(companyID), code, "", "");

                    if (_result != null)
                    {
                        foreach (var row in _result)
                        {
                            // Name, contact, busNum and SubCompany become "" when null or empty;
                            // the other strings are copied as they are. Departure keeps minutes
                            // and purchase keeps seconds. AttendanceStatus is 1 only for "checked"
                            // in any letter case, so "Checked" gives 1 while "pending" or an empty
                            // value gives 0.
                            list.Add(new TicketInfo
                            {
                                SubTransactionID = row.SubTransaction_ID,
                                TransactionID = row.Trans_ID,
                                TicketCode = row.TicketCode,
                                SeatNumber = row.Seat_Number,
                                CustomerName = (String.IsNullOrEmpty(row.Name)) ? "" : row.Name,
                                CustomerContact = (String.IsNullOrEmpty(row.Contact)) ? "" : row.Contact,
                                FromSubPlaceName = row.FromSubPlaceName,
                                ToSubPlaceName = row.ToSubPlaceName,
                                FromSubPlaceNameOTH = row.FromSubPlaceNameOTH,
                                ToSubPlaceNameOTH = row.ToSubPlaceNameOTH,
                                DepartureDateTime = row.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", ci),
                                SoldBy = row.SoldBy,
                                CoachCode = row.Coach_Number,
                                BusNum = string.IsNullOrEmpty(row.busNum) ? "" : row.busNum,
                                CompanyName = row.Company_Name,
                                SubCompany = string.IsNullOrEmpty(row.SubCompany) ? "" : row.SubCompany,
                                Currency = row.Currency,
                                TicketPrice = Convert.ToDecimal(row.TicketPrice),
                                NewTicketPrice = Convert.ToDecimal(row.NewTicketPrice),
                                PurchaseDate = row.PurchaseDate.Value.ToString("yyyy-MM-dd HH:mm:ss", ci),
                                AttendanceStatus = (string.IsNullOrEmpty(row.AttendanceStatus)) ? 0 : (row.AttendanceStatus.ToLower() == "checked" ? 1 : 0),
                                InvoiceNum = row.Invoice_Num
                            });
                        }
                    }

                    return list;
                }

                else
                {
                    // An unauthorized caller gets status 401 with a null body, so clients must
                    // check the status code before reading the list.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a parse failure or a null Departure_Date or
                // PurchaseDate reached through .Value, ends here with status 500.
                OutgoingWebResponseContext context = WebOperationContext.Current.OutgoingResponse;
                context.StatusCode = HttpStatusCode.InternalServerError;
                // The message becomes the HTTP status description, which sits on the response
                // status line, so CRLF pairs are removed before it is set.
                context.StatusDescription = ex.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Works like GetTicketInfoByTicketCodeOrOrderNumber but also looks up the caller's feature
        /// access by loginID, strips any suffix after '_' from the code, adds the deposit
        /// downpayment for each seat, and marks each row with Status 0 and "Access granted." or
        /// Status -99 and "Access denied." depending on GetAccessRight.
        /// </summary>
        public List<TicketInfo> GetTicketInfoByTicketCodeOrOrderNumberAR(string companyID, string code, string loginID)
        {
            try
            {
                bool isAuthorized = false;

                // Retrieve the authorization token from the Authorization header
                Message request = OperationContext.Current.RequestContext.RequestMessage;
                if (request != null)
                {
                    HttpRequestMessageProperty httpRequestProperty = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];
                    if (httpRequestProperty != null)
                    {
                        string authHeader = httpRequestProperty.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authHeader))
                        {
                            isAuthorized = AuthUtil.IsTokenValid(authHeader); // Use the new static token validation method
                        }
                    }
                }

                if (isAuthorized == true)
                {
                    EBKDBDataContext DBConnect = new EBKDBDataContext();
                    List<TicketInfo> list = new List<TicketInfo>();
                    String _access = "";
                    // An unknown loginID does not stop the search. _access stays "", and
                    // GetAccessRight on that string decides the Status of every returned row.
                    var _resultUser = DBConnect.usp_Select_User_Branch_LoginID(loginID).FirstOrDefault();

                    if(_resultUser != null)
                    {
                        _access = string.IsNullOrEmpty(_resultUser.FeatureAccess) ? "" : _resultUser.FeatureAccess;
                    }

                    CultureInfo ci = CultureInfo.GetCultureInfo("en-US");

                    // Only the part before the first underscore is searched, so a code of "T123_2"
                    // is looked up as "T123".
                    if (code.Contains("_"))
                    {
                        string[] splitString = code.Split('_');
                        code = splitString[0];
                    }

                    var _result = DBConnect.usp_Select_Transaction_By_TicketCodeOrderNumber(Convert.ToInt32(companyID), code, "", "");

                    if (_result != null)
                    {
                        foreach (var row in _result)
                        {
                            decimal _downpayment = 0;
                            // This makes one extra stored-procedure call per row. It takes the
                            // first reservation transaction with Status "N" for the row's schedule
                            // GUID and seat number; if none exists, the downpayment stays 0.
                            var _deposit = DBConnect.usp_Select_ReserveTransaction(row.Schedule_GUID, row.Seat_Number).Where(s => s.Status == "N").FirstOrDefault();
                            if (_deposit != null)
                            {
                                // Downpayment is turned into text and then converted to decimal.
                                _downpayment = Convert.ToDecimal(_deposit.Downpayment.ToString());
                            }

                            // Unlike the plain lookup, this mapping also fills CoachScheduleID,
                            // CoachType, the Note as DropOffDescription (empty when null), and the
                            // downpayment. CoachSeatID is always 0 for transaction rows.
                            list.Add(new TicketInfo
                            {
                                SubTransactionID = row.SubTransaction_ID,
                                TransactionID = row.Trans_ID,
                                CoachScheduleID = row.CoachSchedule_ID,
                                CoachSeatID = 0,
                                TicketCode = row.TicketCode,
                                SeatNumber = row.Seat_Number,
                                CustomerName = (String.IsNullOrEmpty(row.Name)) ? "" : row.Name,
                                CustomerContact = (String.IsNullOrEmpty(row.Contact)) ? "" : row.Contact,
                                FromSubPlaceName = row.FromSubPlaceName,
                                ToSubPlaceName = row.ToSubPlaceName,
                                FromSubPlaceNameOTH = row.FromSubPlaceNameOTH,
                                ToSubPlaceNameOTH = row.ToSubPlaceNameOTH,
                                DepartureDateTime = row.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", ci),
                                SoldBy = row.SoldBy,
                                CoachCode = row.Coach_Number,
                                CoachType = row.CoachType,
                                BusNum = string.IsNullOrEmpty(row.busNum) ? "" : row.busNum,
                                CompanyName = row.Company_Name,
                                SubCompany = string.IsNullOrEmpty(row.SubCompany) ? "" : row.SubCompany,
                                Currency = row.Currency,
                                TicketPrice = Convert.ToDecimal(row.TicketPrice),
                                NewTicketPrice = Convert.ToDecimal(row.NewTicketPrice),
                                PurchaseDate = row.PurchaseDate.Value.ToString("yyyy-MM-dd HH:mm:ss", ci),
                                AttendanceStatus = (string.IsNullOrEmpty(row.AttendanceStatus)) ? 0 : (row.AttendanceStatus.ToLower() == "checked" ? 1 : 0),
                                InvoiceNum = row.Invoice_Num,
                                DropOffDescription = string.IsNullOrEmpty(row.Note) ? "" : row.Note,
                                Downpayment = _downpayment,
                                Status = GetAccessRight(_access, (int)DefaultFeatures.Tau_DarurClaiming) == "1" ? 0 : -99,
                                Message = GetAccessRight(_access, (int)DefaultFeatures.Tau_DarurClaiming) == "1" ? "Access granted." : "Access denied." //Tau_DarurClaiming = 97
                            });
                        }
                    }

                    // The list may be empty when nothing matches. Access denial is reported for
                    // each row through Status and Message, not by an empty list or an HTTP error.
                    return list;
                }

                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                OutgoingWebResponseContext context = WebOperationContext.Current.OutgoingResponse;
                context.StatusCode = HttpStatusCode.InternalServerError;
                context.StatusDescription = ex.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Searches tickets for the caller identified by data.LoginID using exactly one of four
        /// criteria, tried in this order: ticket code or invoice number, ReserveID, physical ticket
        /// number, then customer name or contact. It can limit results to tickets sold from the
        /// caller's own branch. Every row is tagged with the same access-right Status and Message,
        /// and a request with no usable criterion returns an empty list.
        /// </summary>
        public List<TicketInfo> SearchTicket(SearchTicket data)
        {
            try
            {
                bool isAuthorized = false;

                // Retrieve the authorization token from the Authorization header
                Message request = OperationContext.Current.RequestContext.RequestMessage;
                if (request != null)
                {
                    HttpRequestMessageProperty httpRequestProperty = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];
                    if (httpRequestProperty != null)
                    {
                        string authHeader = httpRequestProperty.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authHeader))
                        {
                            isAuthorized = AuthUtil.IsTokenValid(authHeader); // Use the new static token validation method
                        }
                    }
                }

                if (isAuthorized == true)
                {
                    EBKDBDataContext DBConnect = new EBKDBDataContext();
                    List<TicketInfo> list = new List<TicketInfo>();
                    String _access = "";
                    // The company and branch used for the whole search come from this user row,
                    // not from the request, so a caller only sees data for their own company.
                    var _resultUser = DBConnect.usp_Select_User_Branch_LoginID(data.LoginID).FirstOrDefault();

                    if (_resultUser != null)
                    {
                        _access = string.IsNullOrEmpty(_resultUser.FeatureAccess) ? "" : _resultUser.FeatureAccess;
                    }
                    else
                    {
                        // An unknown LoginID returns an empty list with HTTP 200 rather than 401.
                        return list;
                    }

                    CultureInfo ci = CultureInfo.GetCultureInfo("en-US");

                    // When both values are sent, the ticket code overwrites the invoice number, so
                    // the invoice is ignored.
                    string filterData = "";
                    if (!string.IsNullOrEmpty(data.InvoiceNum))
                    {
                        filterData = data.InvoiceNum;
                    }
                    if (!string.IsNullOrEmpty(data.TicketCode))
                    {
                        filterData = data.TicketCode;
                    }

                    bool ownbranchResult = false;
                    if (data.IsOwnBranchOnly)
                    {
                        ownbranchResult = true;
                    }

                    // These defaults are never sent to the database; an empty FromDate or ToDate
                    // is passed as "" instead.
                    DateTime fromDate = new DateTime();
                    DateTime toDate = new DateTime();

                    if (!string.IsNullOrEmpty(data.FromDate))
                    {
                        // Exactly "yyyy-MM-dd" is accepted; any other format throws and the whole
                        // search ends as 500 in the catch block.
                        fromDate = DateTime.ParseExact(data.FromDate, "yyyy-MM-dd",
                                       System.Globalization.CultureInfo.InvariantCulture);
                    }

                    if (!string.IsNullOrEmpty(data.ToDate))
                    {
                        // One day is added so the end date counts as a full day: a ToDate on the
                        // 5th is sent as the 6th, and on the 31st it rolls into the 1st of the
                        // next month.
                        toDate = DateTime.ParseExact(data.ToDate, "yyyy-MM-dd",
                                       System.Globalization.CultureInfo.InvariantCulture).AddDays(1);
                    }

                    // Only the first matching branch runs; for example, a request carrying both a
                    // ReserveID and a PhysicalTicketNo searches by ReserveID alone.
                    if (!string.IsNullOrEmpty(filterData))
                    {
                        var _result = DBConnect.usp_Select_Transaction_By_TicketCodeOrderNumber(_resultUser.Company_ID, filterData,
                                string.IsNullOrEmpty(data.FromDate) ? "" : fromDate.ToString("yyyy-MM-dd"),
                                string.IsNullOrEmpty(data.ToDate) ? "" : toDate.ToString("yyyy-MM-dd"));

                        if (_result != null)
                        {
                            foreach (var row in _result)
                            {
                                // The seller (SoldBy) is looked up as a login. The row is skipped
                                // only when that login's first branch row differs from the
                                // caller's Branch_ID; a seller with no user row is kept.
                                if (ownbranchResult == true)
                                {
                                    List<usp_Select_User_Branch_LoginIDResult> userBranchResult = DBConnect.usp_Select_User_Branch_LoginID(row.SoldBy).ToList();

                                    if (userBranchResult != null)
                                    {
                                        if (userBranchResult.Count > 0)
                                        {
                                            if (userBranchResult[0].Branch_ID != _resultUser.Branch_ID)
                                            {
                                                continue;
                                            }
                                        }
                                    }
                                }

                                // Mapped the same way as the AR variant, except that no
                                // downpayment is fetched and DropOffDescription is the Note copied
                                // as it is, which may be null.
                                list.Add(new TicketInfo
                                {
                                    SubTransactionID = row.SubTransaction_ID,
                                    TransactionID = row.Trans_ID,
                                    CoachScheduleID = row.CoachSchedule_ID,
                                    CoachSeatID = 0,
                                    TicketCode = row.TicketCode,
                                    SeatNumber = row.Seat_Number,
                                    CustomerName = (String.IsNullOrEmpty(row.Name)) ? "" : row.Name,
                                    CustomerContact = (String.IsNullOrEmpty(row.Contact)) ? "" : row.Contact,
                                    FromSubPlaceName = row.FromSubPlaceName,
                                    ToSubPlaceName = row.ToSubPlaceName,
                                    FromSubPlaceNameOTH = row.FromSubPlaceNameOTH,
                                    ToSubPlaceNameOTH = row.ToSubPlaceNameOTH,
                                    DepartureDateTime = row.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", ci),
                                    SoldBy = row.SoldBy,
                                    CoachCode = row.Coach_Number,
                                    CoachType = row.CoachType,
                                    BusNum = string.IsNullOrEmpty(row.busNum) ? "" : row.busNum,
                                    CompanyName = row.Company_Name,
                                    SubCompany = string.IsNullOrEmpty(row.SubCompany) ? "" : row.SubCompany,
                                    Currency = row.Currency,
                                    TicketPrice = Convert.ToDecimal(row.TicketPrice),
                                    NewTicketPrice = Convert.ToDecimal(row.NewTicketPrice),
                                    PurchaseDate = row.PurchaseDate.Value.ToString("yyyy-MM-dd HH:mm:ss", ci),
                                    AttendanceStatus = (string.IsNullOrEmpty(row.AttendanceStatus)) ? 0 : (row.AttendanceStatus.ToLower() == "checked" ? 1 : 0),
                                    InvoiceNum = row.Invoice_Num,
                                    DropOffDescription = row.Note,
                                    Status = GetAccessRight(_access, (int)DefaultFeatures.Tau_DarurClaiming) == "1" ? 0 : -99,
                                    Message = GetAccessRight(_access, (int)DefaultFeatures.Tau_DarurClaiming) == "1" ? "Access granted." : "Access denied." //Tau_DarurClaiming = 97
                                });
                            }
                        }
                    }

                    else if (data.ReserveID > 0)
                    {
                        // Reservation rows come from a separate procedure. Here the own-branch
                        // check uses Create_User as the seller, and each row needs two extra
                        // lookups: a deposit and a coach schedule.
                        var _result = DBConnect.bkg_Select_Reserve_List_Reserve_ID(data.ReserveID);

                        if (_result != null)
                        {
                            foreach (var row in _result)
                            {
                                if (ownbranchResult == true)
                                {
                                    List<usp_Select_User_Branch_LoginIDResult> userBranchResult = DBConnect.usp_Select_User_Branch_LoginID(row.Create_User).ToList();

                                    if (userBranchResult != null)
                                    {
                                        if (userBranchResult.Count > 0)
                                        {
                                            if (userBranchResult[0].Branch_ID != _resultUser.Branch_ID)
                                            {
                                                continue;
                                            }
                                        }
                                    }
                                }

                                decimal _downpayment = 0;
                                var _deposit = DBConnect.usp_Select_ReserveTransaction(row.Schedule_GUID, row.Seat_Number).Where(s => s.Status == "N").FirstOrDefault();
                                if (_deposit != null)
                                {
                                    _downpayment = Convert.ToDecimal(_deposit.Downpayment.ToString());
                                }

                                // The schedule supplies departure, coach, company and price
                                // details. If it is missing, those fields become "" and the prices
                                // 0, and the row is still returned.
                                var _scheduleCoach = DBConnect.usp_Select_Coach_Schedules_CoachSchedule_ID2(row.CoachSchedule_ID).FirstOrDefault();

                                // Reservations carry no transaction, so the IDs are 0 and the
                                // ticket code, invoice and drop-off are "". Both prices take
                                // TicketCostCSD when row.CSD is true and TicketCost otherwise.
                                // PurchaseDate is the reservation's creation date.
                                list.Add(new TicketInfo
                                {
                                    SubTransactionID = 0,
                                    TransactionID = 0,
                                    CoachScheduleID = Convert.ToInt32(row.CoachSchedule_ID),
                                    CoachSeatID = row.Coach_Seat_ID,
                                    TicketCode = "",
                                    SeatNumber = row.Seat_Number,
                                    CustomerName = (String.IsNullOrEmpty(row.Name)) ? "" : row.Name,
                                    CustomerContact = (String.IsNullOrEmpty(row.Contact)) ? "" : row.Contact,
                                    FromSubPlaceName = row.FromSubPlaceName,
                                    ToSubPlaceName = row.ToSubPlaceName,
                                    FromSubPlaceNameOTH = "",
                                    ToSubPlaceNameOTH = "",
                                    DepartureDateTime = _scheduleCoach != null ? _scheduleCoach.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", ci) : "",
                                    SoldBy = row.Create_User,
                                    CoachCode = _scheduleCoach != null ? _scheduleCoach.Coach_Number : "",
                                    CoachType = _scheduleCoach != null ? _scheduleCoach.Name : "",
                                    BusNum = _scheduleCoach != null ? (string.IsNullOrEmpty(_scheduleCoach.busNum) ? "" : _scheduleCoach.busNum) : "",
                                    CompanyName = _scheduleCoach != null ? _scheduleCoach.Company_Name : "",
                                    SubCompany = _scheduleCoach != null ? (string.IsNullOrEmpty(_scheduleCoach.SubCompany) ? "" : _scheduleCoach.SubCompany) : "",
                                    Currency = _scheduleCoach != null ? _scheduleCoach.Currency : "",
                                    TicketPrice = (_scheduleCoach != null ? (row.CSD == true ? Convert.ToDecimal(_scheduleCoach.TicketCostCSD) : Convert.ToDecimal(_scheduleCoach.TicketCost)) : 0),
                                    NewTicketPrice = (_scheduleCoach != null ? (row.CSD == true ? Convert.ToDecimal(_scheduleCoach.TicketCostCSD) : Convert.ToDecimal(_scheduleCoach.TicketCost)) : 0),
                                    PurchaseDate = row.Create_Date.ToString("yyyy-MM-dd HH:mm:ss", ci),
                                    AttendanceStatus = 0,
                                    InvoiceNum = "",
                                    DropOffDescription = "",
                                    Downpayment = _downpayment,
                                    Status = GetAccessRight(_access, (int)DefaultFeatures.Tau_DarurClaiming) == "1" ? 0 : -99,
                                    Message = GetAccessRight(_access, (int)DefaultFeatures.Tau_DarurClaiming) == "1" ? "Access granted." : "Access denied." //Tau_DarurClaiming = 97
                                });
                            }
                        }
                    }

                    else if (!string.IsNullOrEmpty(data.PhysicalTicketNo))
                    {
                        // Tracking rows for the physical ticket number are resolved through their
                        // sub-transaction and its coach schedule to build full ticket details.
                        var _resultPhysical = DBConnect.usp_Select_TicketTracking_PhysicalTicketNo(_resultUser.Company_ID, data.PhysicalTicketNo);

                        if (_resultPhysical != null)
                        {
                            foreach (var row in _resultPhysical)
                            {
                                if (ownbranchResult == true)
                                {
                                    List<usp_Select_User_Branch_LoginIDResult> userBranchResult = DBConnect.usp_Select_User_Branch_LoginID(row.Create_User).ToList();

                                    if (userBranchResult != null)
                                    {
                                        if (userBranchResult.Count > 0)
                                        {
                                            if (userBranchResult[0].Branch_ID != _resultUser.Branch_ID)
                                            {
                                                continue;
                                            }
                                        }
                                    }
                                }

                                // A tracking row whose sub-transaction or coach schedule cannot be
                                // found is left out instead of being returned with blank fields.
                                var _resultTransaction = DBConnect.usp_Select_SubTransaction_SubTransaction_ID(Convert.ToInt32(row.SubTransaction_ID)).FirstOrDefault();
                                if (_resultTransaction == null)
                                {
                                    continue;
                                }
                                var _scheduleCoach2 = DBConnect.usp_Select_Coach_Schedules_CoachSchedule_ID2(_resultTransaction.CoachSchedule_ID).FirstOrDefault();
                                if (_scheduleCoach2 == null)
                                {
                                    continue;
                                }
                                // From and to place names come from the schedule's sub-place IDs,
                                // looked up separately, rather than from the transaction row.
                                var _resultFrom = DBConnect.usp_Select_SubPlaces_SubPlacesID(Convert.ToInt32(_scheduleCoach2.FromSubPlace));
                                var _resultTo = DBConnect.usp_Select_SubPlaces_SubPlacesID(Convert.ToInt32(_scheduleCoach2.ToSubPlace));

                                var _resultFrom2 = _resultFrom.FirstOrDefault();
                                var _resultTo2 = _resultTo.FirstOrDefault();

                                // Ticket data comes from the sub-transaction, trip data from the
                                // schedule, and SoldBy and PurchaseDate from the tracking row, so
                                // the purchase date shown is when the physical ticket was
                                // recorded.
                                list.Add(new TicketInfo
                                {
                                    SubTransactionID = Convert.ToInt32(row.SubTransaction_ID),
                                    TransactionID = _resultTransaction.Transaction_ID,
                                    CoachScheduleID = Convert.ToInt32(_resultTransaction.CoachSchedule_ID),
                                    CoachSeatID = 0,
                                    TicketCode = _resultTransaction.TicketCode,
                                    SeatNumber = _resultTransaction.Seat_Number,
                                    CustomerName = (String.IsNullOrEmpty(_resultTransaction.Name)) ? "" : _resultTransaction.Name,
                                    CustomerContact = (String.IsNullOrEmpty(_resultTransaction.Contact)) ? "" : _resultTransaction.Contact,
                                    FromSubPlaceName = _resultFrom2.SubPlace_Name,
                                    ToSubPlaceName = _resultTo2.SubPlace_Name,
                                    FromSubPlaceNameOTH = _resultFrom2.SubPlace_Name_OTH,
                                    ToSubPlaceNameOTH = _resultTo2.SubPlace_Name_OTH,
                                    DepartureDateTime = _scheduleCoach2.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", ci),
                                    SoldBy = row.Create_User,
                                    CoachCode = _scheduleCoach2 != null ? _scheduleCoach2.Coach_Number : "",
                                    CoachType = _scheduleCoach2 != null ? _scheduleCoach2.Name : "",
                                    BusNum = _scheduleCoach2 != null ? (string.IsNullOrEmpty(_scheduleCoach2.busNum) ? "" : _scheduleCoach2.busNum) : "",
                                    CompanyName = _scheduleCoach2 != null ? _scheduleCoach2.Company_Name : "",
                                    SubCompany = _scheduleCoach2 != null ? (string.IsNullOrEmpty(_scheduleCoach2.SubCompany) ? "" : _scheduleCoach2.SubCompany) : "",
                                    Currency = _resultTransaction.Currency,
                                    TicketPrice = Convert.ToDecimal(_resultTransaction.TicketPrice),
                                    NewTicketPrice = Convert.ToDecimal(_resultTransaction.NewTicketPrice),
                                    PurchaseDate = row.Create_Date.ToString("yyyy-MM-dd HH:mm:ss", ci),
                                    AttendanceStatus = (string.IsNullOrEmpty(_resultTransaction.AttendanceStatus)) ? 0 : (_resultTransaction.AttendanceStatus.ToLower() == "checked" ? 1 : 0),
                                    InvoiceNum = _resultTransaction.Invoice_Num,
                                    DropOffDescription = _resultTransaction.Note,
                                    Status = GetAccessRight(_access, (int)DefaultFeatures.Tau_DarurClaiming) == "1" ? 0 : -99,
                                    Message = GetAccessRight(_access, (int)DefaultFeatures.Tau_DarurClaiming) == "1" ? "Access granted." : "Access denied." //Tau_DarurClaiming = 97
                                });
                            }
                        }
                    }

                    else if (!string.IsNullOrEmpty(data.CustomerName) || !string.IsNullOrEmpty(data.CustomerContact))
                    {
                        if (!string.IsNullOrEmpty(data.CustomerContact))
                        {
                            // Every "#@" in the contact is replaced with "+" before matching, so a
                            // contact sent as "#@60123" is searched as "+60123". The change is
                            // written back into the request object.
                            data.CustomerContact = data.CustomerContact.Replace("#@", "+");
                        }

                        // Name and contact are both passed, using "" for a missing one. The date
                        // range uses the same "" convention as the ticket-code search.
                        var _resultCustomer = DBConnect.usp_Select_TicketInfo_ByCustomerNameContact(_resultUser.Company_ID,
                            string.IsNullOrEmpty(data.CustomerName) ? "" : data.CustomerName,
                            string.IsNullOrEmpty(data.CustomerContact) ? "" : data.CustomerContact,
                            string.IsNullOrEmpty(data.FromDate) ? "" : fromDate.ToString("yyyy-MM-dd"),
                            string.IsNullOrEmpty(data.ToDate) ? "" : toDate.ToString("yyyy-MM-dd"));

                        if (_resultCustomer != null)
                        {
                            foreach (var row in _resultCustomer)
                            {
                                if (ownbranchResult == true)
                                {
                                    List<usp_Select_User_Branch_LoginIDResult> userBranchResult = DBConnect.usp_Select_User_Branch_LoginID(row.Create_User).ToList();

                                    if (userBranchResult != null)
                                    {
                                        if (userBranchResult.Count > 0)
                                        {
                                            if (userBranchResult[0].Branch_ID != _resultUser.Branch_ID)
                                            {
                                                continue;
                                            }
                                        }
                                    }
                                }

                                // Trips that departed before the device's reported time are
                                // dropped, so only current and future journeys are listed. A
                                // departure an hour earlier than DeviceDateTime is skipped.
                                if (Convert.ToDateTime(row.Departure_Date) < Convert.ToDateTime(data.DeviceDateTime))
                                {
                                    continue;
                                }

                                list.Add(new TicketInfo
                                {
                                    SubTransactionID = row.SubTransaction_ID,
                                    TransactionID = row.Trans_ID,
                                    CoachScheduleID = row.CoachSchedule_ID,
                                    CoachSeatID = 0,
                                    TicketCode = row.TicketCode,
                                    SeatNumber = row.Seat_Number,
                                    CustomerName = (String.IsNullOrEmpty(row.Name)) ? "" : row.Name,
                                    CustomerContact = (String.IsNullOrEmpty(row.Contact)) ? "" : row.Contact,
                                    FromSubPlaceName = row.FromSubPlaceName,
                                    ToSubPlaceName = row.ToSubPlaceName,
                                    FromSubPlaceNameOTH = row.FromSubPlaceNameOTH,
                                    ToSubPlaceNameOTH = row.ToSubPlaceNameOTH,
                                    DepartureDateTime = row.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", ci),
                                    SoldBy = row.Create_User,
                                    CoachCode = row.Coach_Number,
                                    CoachType = row.CoachType,
                                    BusNum = string.IsNullOrEmpty(row.busNum) ? "" : row.busNum,
                                    CompanyName = row.Company_Name,
                                    SubCompany = string.IsNullOrEmpty(row.SubCompany) ? "" : row.SubCompany,
                                    Currency = row.Currency,
                                    TicketPrice = Convert.ToDecimal(row.TicketPrice),
                                    NewTicketPrice = Convert.ToDecimal(row.NewTicketPrice),
                                    PurchaseDate = row.PurchaseDate.ToString("yyyy-MM-dd HH:mm:ss", ci),
                                    AttendanceStatus = (string.IsNullOrEmpty(row.AttendanceStatus)) ? 0 : (row.AttendanceStatus.ToLower() == "checked" ? 1 : 0),
                                    InvoiceNum = row.Invoice_Num,
                                    DropOffDescription = row.Note,
                                    Status = GetAccessRight(_access, (int)DefaultFeatures.Tau_DarurClaiming) == "1" ? 0 : -99,
                                    Message = GetAccessRight(_access, (int)DefaultFeatures.Tau_DarurClaiming) == "1" ? "Access granted." : "Access denied." //Tau_DarurClaiming = 97
                                });
                            }
                        }
                    }

                    // Reached by every branch, including when no criterion was given; in that case
                    // the list is empty.
                    return list;
                }

                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                OutgoingWebResponseContext context = WebOperationContext.Current.OutgoingResponse;
                context.StatusCode = HttpStatusCode.InternalServerError;
                context.StatusDescription = ex.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Checks whether a physical ticket number can be used. It must not already be recorded in
        /// ticket tracking for the company, and it must match one of the reference numbers issued
        /// to the company and branch. The result is 0 when valid, a negative code for each failure,
        /// and -1 for any exception.
        /// </summary>
        public ValidatePhysicalTicketResult ValidatePhysicalTicket(PhysicalTicket data)
        {
            // Status 1 with "Fail" is the starting value; each path below replaces it before
            // returning, except the unauthorized path, which returns null.
            ValidatePhysicalTicketResult result = new ValidatePhysicalTicketResult();
            result.Status = 1;
            result.Message = "Fail";

            try
            {
                bool isAuthorized = false;

                // Retrieve the authorization token from the Authorization header
                Message request = OperationContext.Current.RequestContext.RequestMessage;
                if (request != null)
                {
                    HttpRequestMessageProperty httpRequestProperty = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];
                    if (httpRequestProperty != null)
                    {
                        string authHeader = httpRequestProperty.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authHeader))
                        {
                            isAuthorized = AuthUtil.IsTokenValid(authHeader); // Use the new static token validation method
                        }
                    }
                }

                if (isAuthorized == true)
                {
                    // A null body means the request could not be deserialized, so the call returns
                    // -2 without touching the database.
                    if (data == null)
                    {
                        result.Status = -2;
                        result.Message = "Failed to deserialize JSON string.";
                        return result;
                    }

                    // PhysicalTicketNo must be non-empty, and the company and branch IDs must give
                    // non-empty text; otherwise the call returns -3.
                    if (string.IsNullOrEmpty(data.PhysicalTicketNo) || string.IsNullOrEmpty(data.CompanyID.ToString()) || string.IsNullOrEmpty(data.BranchID.ToString()))
                    {
                        result.Status = -3;
                        result.Message = "Missing data from POST.";
                        return result;
                    }

                    EBKDBDataContext DBConnect = new EBKDBDataContext();

                    // Any existing tracking row for this company and number means the ticket was
                    // already used, which is reported as -4. This check runs before the
                    // reference-number scan.
                    if (DBConnect.usp_Select_TicketTracking_PhysicalTicketNo(Convert.ToInt32(data.CompanyID), data.PhysicalTicketNo).FirstOrDefault() != null)
                    {
                        result.Status = -4;
                        result.Message = "Physical ticket number already used.";
                        return result;
                    }

                    // Company and branch IDs go through Convert.ToInt32, so a non-numeric value
                    // throws and is reported as -1.
                    var _refNumber = DBConnect.usp_Select_TicketRef_Number(Convert.ToInt32(data.CompanyID), Convert.ToInt32(data.BranchID), 0);

                    bool _refFound = false;
                    foreach (var row in _refNumber)
                    {
                        // A reference number is the trimmed code followed by the trimmed number.
                        // For example, code "AB " and number 1005 give "AB1005". It is compared
                        // with the trimmed input using case-sensitive string equality.
                        string _refCode = row.Ticket_Code.ToString().Trim() + row.Ticket_No.ToString().Trim();

                        if (_refCode == data.PhysicalTicketNo.Trim())
                        {
                            _refFound = true;
                            break;
                        }
                    }

                    // The scan stops at the first match. If no issued reference equals the input,
                    // the result is -5.
                    if (!_refFound)
                    {
                        result.Status = -5;
                        result.Message = "Invalid physical ticket number.";
                        return result;
                    }

                    result.Status = 0;
                    result.Message = "Physical ticket number is valid.";
                    return result;
                }

                else
                {
                    // Unlike the validation failures, an unauthorized call gives HTTP 401 and a
                    // null body instead of a result object.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The exception is reported inside the result with Status -1, and the HTTP status
                // is not changed, unlike the search methods, which send 500.
                result.Status = -1;
                result.Message = "An exception occurred: " + ex.Message;
                return result;
            }
        }

        /// <summary>
        /// Releases a used physical ticket number by deleting its tracking record for the company
        /// through a stored procedure. It maps the procedure's return code to a status and message.
        /// Validation, authorization and exception handling follow ValidatePhysicalTicket.
        /// </summary>
        public DeletePhysicalTicketResult DeletePhysicalTicket(PhysicalTicket data)
        {
            DeletePhysicalTicketResult result = new DeletePhysicalTicketResult();
            result.Status = 1;
            result.Message = "Fail";

            try
            {
                bool isAuthorized = false;

                // Retrieve the authorization token from the Authorization header
                Message request = OperationContext.Current.RequestContext.RequestMessage;
                if (request != null)
                {
                    HttpRequestMessageProperty httpRequestProperty = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];
                    if (httpRequestProperty != null)
                    {
                        string authHeader = httpRequestProperty.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authHeader))
                        {
                            isAuthorized = AuthUtil.IsTokenValid(authHeader); // Use the new static token validation method
                        }
                    }
                }

                if (isAuthorized == true)
                {
                    if (data == null)
                    {
                        result.Status = -2;
                        result.Message = "Failed to deserialize JSON string.";
                        return result;
                    }

                    if (string.IsNullOrEmpty(data.PhysicalTicketNo) || string.IsNullOrEmpty(data.CompanyID.ToString()) || string.IsNullOrEmpty(data.BranchID.ToString()))
                    {
                        result.Status = -3;
                        result.Message = "Missing data from POST.";
                        return result;
                    }

                    EBKDBDataContext DBConnect = new EBKDBDataContext();

                    // Only the company ID and ticket number reach the procedure; BranchID is
                    // checked above but not passed.
                    var _resultA = DBConnect.usp_DeleteTicketTracking(Convert.ToInt32(data.CompanyID), data.PhysicalTicketNo);
                    // The procedure's return value is converted to int. 0 means released and -1
                    // means not found or unused; any other value counts as a failure.
                    int _result = Convert.ToInt32(_resultA);

                    // Only a 0 return sets Status 0. Both failure messages keep the default Status
                    // 1, so callers must read the Message to tell them apart.
                    if (_result == 0)
                    {
                        result.Status = 0;
                        result.Message = "Physical ticket released successfully.";
                    }
                    else if (_result == -1)
                    {
                        result.Message = "Physical ticket not found or unused.";
                    }
                    else
                    {
                        result.Message = "Physical ticket failed to release.";
                    }
                    return result;
                }

                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                result.Status = -1;
                result.Message = "An exception occurred: " + ex.Message;
                return result;
            }
        }
    }
}
