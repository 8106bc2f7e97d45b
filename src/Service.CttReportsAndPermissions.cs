/*
 * Serves the sales report, manifest, activity-log and permission endpoints of the web service,
 * with all data read or written through stored procedures on a fresh EBKDBDataContext per call.
 * Every method first requires an Authorization header that AuthUtil.IsTokenValid accepts;
 * otherwise it sets HTTP 401 and returns null. The two report methods look up the user named by
 * accessRightLoginID, may gather that user's agent login IDs, run usp_SalesReport2_1_Type, filter
 * rows against loginID and mark each row granted or denied by feature numbers passed to
 * GetAccessRight. The permission methods answer one feature number each, and GetUserAccessRight
 * answers eleven at once.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace fenroVel
{
    public partial class Service : IService
    {
        /// <summary>
        /// Builds the sales list for the given dates, places and companies. accessRightLoginID
        /// picks whose feature rights and agent hierarchy apply, while loginID picks which rows
        /// survive the filter. Returns a list, possibly empty, when authorised; null with HTTP 401
        /// when the token check fails; null with HTTP 500 when anything throws.
        /// </summary>
        public List<Sales> GetSalesReportCTTAR(string companyID, string loginID,
            string reportType, string fromDate, string toDate,
            string fromPlaceID, string fromSubPlaceID, string toPlaceID, string toSubPlaceID, string accessRightLoginID, string scheduleCompanyId) {
            try {
                // flag stays false, and the call ends in 401, when there is no request message, no
                // HTTP request property, or an empty Authorization header; only a non-empty header
                // that IsTokenValid accepts sets it true.
                bool flag = false;
                Message requestMessage = OperationContext.Current.RequestContext.RequestMessage;
                if (requestMessage != null) {
                    HttpRequestMessageProperty requestProp = (HttpRequestMessageProperty)requestMessage.Properties[HttpRequestMessageProperty.Name];
                    if (requestProp != null) {
                        string au = requestProp.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(au))
                            flag = AuthUtil.IsTokenValid(au);
                    }
                }

                if (flag) {
                    // A new data context per call means no state carries over between requests.
                    var dc = new EBKDBDataContext();
                    List<Sales> list = new List<Sales>();

                    // A fixed en-US culture keeps the "yyyy-MM-dd HH:mm" strings the same whatever
                    // culture the server runs under.
                    CultureInfo countryCulture = CultureInfo.GetCultureInfo("en-US");
                    string featureAccess = "";
                    string taltevoUserId = "";
                    // The user is looked up by accessRightLoginID, not loginID. When no user is
                    // found, featureAccess stays "" and taltevoUserId stays "", and the hierarchy
                    // step below is skipped entirely.
                    var taltevoUser = dc.usp_Select_User_Branch_LoginID(accessRightLoginID).FirstOrDefault();
                    if (taltevoUser != null) {
                        featureAccess = string.IsNullOrEmpty(taltevoUser.FeatureAccess) ? "" : taltevoUser.FeatureAccess;
                        taltevoUserId = taltevoUser.User_ID.ToString();
                    }

                    bool isReporter = false;
                    List<string> hierarchyUsers = new List<string>();
                    // The agent hierarchy is only loaded when feature 102 returns "1". The null
                    // check comes first so Convert.ToInt32 never sees the empty taltevoUserId; a
                    // non-numeric companyID still throws here and ends in a 500.
                    if (taltevoUser != null && GetAccessRight(featureAccess, 102) == "1") {
                        var data = dc.usp_Select_Agents_TALTEVO(Convert.ToInt32(taltevoUserId), Convert.ToInt32(companyID));
                        foreach (var item in data) {
                            // The Contains check keeps each login ID once, so agents "B2", "B2",
                            // "C3" become the list ["B2", "C3"].
                            if (!hierarchyUsers.Contains(item.Login_ID))
                                hierarchyUsers.Add(item.Login_ID);
                        }
                        // Having feature 102 is not enough on its own: a user whose hierarchy
                        // query returns no agents is filtered as a non-reporter below.
                        if (hierarchyUsers.Count > 0) {
                            isReporter = true;
                        }
                    }

                    // Users whose Role is "Agent" or "CashAgent" get the "Agent" scope; any other
                    // role, and a missing user, get "All". The place and company arguments are
                    // converted with Convert.ToInt32, so a non-numeric value throws and the
                    // request returns 500.
                    var Reports = dc.usp_SalesReport2_1_Type(fromDate, toDate,
                        taltevoUser != null && (taltevoUser.Role == "Agent" || taltevoUser.Role == "CashAgent") ? "Agent" : "All",
                        Convert.ToInt32(companyID), reportType, Convert.ToInt32(fromPlaceID), Convert.ToInt32(fromSubPlaceID),
                        Convert.ToInt32(toPlaceID), Convert.ToInt32(toSubPlaceID), Convert.ToInt32(scheduleCompanyId), "");
                    // Each row starts as kept and is dropped only by the loginID checks below;
                    // rows that survive get a downpayment lookup and a Sales entry.
                    foreach (var r in Reports) {
                        bool proceed = true;
                        // A blank or whitespace loginID skips filtering, so every row is returned.
                        // A null loginID throws on Trim and the catch turns it into a 500.
                        if (!string.IsNullOrEmpty(loginID.Trim())) {
                            // Reporters see only agent tickets: a row is kept when its Agent_ID is
                            // loginID itself or one of hierarchyUsers. With loginID "A1" and
                            // hierarchy ["B2"], Agent_ID "B2" is kept, "C3" is dropped.
                            if (isReporter) {
                                if (!string.IsNullOrEmpty(r.Agent_ID)) //if it is agent ticket, check if in hierarchy or not
                                {
                                    if (r.Agent_ID != loginID && !hierarchyUsers.Contains(r.Agent_ID)) {
                                        proceed = false;
                                    }
                                } else
                                {
                                    // A row with no Agent_ID is dropped for a reporter even when
                                    // loginID created it, because the creator is never checked on
                                    // this branch.
                                    proceed = false;
                                }
                            } else //if not in hierarchy, then check who is the creator
                              {
                                // For everyone else a row is kept when loginID created it, or when
                                // its Agent_ID equals loginID. With loginID "A1": Create_User "A1"
                                // is kept; Create_User "X" with Agent_ID "A1" is kept; Create_User
                                // "X" with Agent_ID "C3" or no Agent_ID is dropped.
                                if (r.Create_User != loginID) {
                                    if (!string.IsNullOrEmpty(r.Agent_ID)) {
                                        if (r.Agent_ID != loginID) {
                                            proceed = false;
                                        }
                                    } else {
                                        proceed = false;
                                    }
                                }
                            }
                        }

                        if (proceed) {
                            // One extra stored-procedure call is made per kept row; the first
                            // reserve transaction with Status "N" for the row's schedule and seat
                            // supplies the downpayment, and 0 is used when there is none.
                            var downpayment = dc.usp_Select_ReserveTransaction(r.Schedule_GUID, r.Seat_Number).Where(s => s.Status == "N").FirstOrDefault();

                            // Departure_Date and Purchase_Datetime are read through .Value, so a
                            // row with either one null throws and the whole request becomes a 500.
                            // Status and Message do not remove rows: each entry gets 0 and "Access
                            // granted." only when features 93 and 94 both return "1", otherwise
                            // -99 and "Access denied.", and the caller must check them.
                            list.Add(new Sales() {
                                DepartureDateTime = r.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", countryCulture),
                                PurchaseDateTime = r.Purchase_Datetime.Value.ToString("yyyy-MM-dd HH:mm", countryCulture),
                                InvoiceNumber = r.Invoice_Num,
                                ODNumber = string.IsNullOrEmpty(r.PaymentId) ? "" : r.PaymentId,
                                SoldBy = r.Create_User,
                                PaymentType = r.Payment_Type,
                                PaymentMode = r.Payment_Mode,
                                Source = r.Source,
                                Currency = r.Currency,
                                TicketPrice = Convert.ToDecimal(r.TicketPrice),
                                NewTicketPrice = Convert.ToDecimal(r.NewTicketPrice),
                                SubTransactionID = r.SubTransaction_ID,
                                TicketCode = r.TicketCode,
                                CustomerName = r.Name,
                                CustomerContact = r.Contact,
                                SeatNumber = r.Seat_Number,
                                AttendanceStatus = string.IsNullOrEmpty(r.AttendanceStatus) ? "" : r.AttendanceStatus,
                                TransStatus = r.TransactionStatus,
                                FromSubPlaceName = r.FromSubPlaceName,
                                ToSubPlaceName = r.SubPlace_Name,
                                AgentName = r.Agent_Name,
                                SubAgent = r.SubAgent,
                                isCSD = Convert.ToBoolean(r.CSD),
                                Commission = Convert.ToDecimal(r.Commission),
                                DropOffDescription = r.Note,
                                CoachType = r.CoachTypeName,
                                CoachCode = r.Coach_Number,
                                Downpayment = downpayment != null ? Convert.ToDecimal(downpayment.Downpayment.ToString()) : 0,
                                Status = GetAccessRight(featureAccess, 93) == "1" && GetAccessRight(featureAccess, 94) == "1" ? 0 : -99,
                                Message = GetAccessRight(featureAccess, 93) == "1" && GetAccessRight(featureAccess, 94) == "1" ? "Access granted." : "Access denied."
                            });
                        }
                    }

                    // An empty list means the call was authorised but no row passed the filter;
                    // null is reserved for the 401 and 500 outcomes.
                    return list;
                } else {
                    // The null body goes out with the 401 set on the outgoing response.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;

                    return null;
                }
            } catch (Exception ex) {
                // Any exception, including conversion errors and null dates, is reported as HTTP
                // 500 with the exception text as the status description.
                OutgoingWebResponseContext response = WebOperationContext.Current.OutgoingResponse;
                response.StatusCode = HttpStatusCode.InternalServerError;
                // Line breaks are stripped because the description is sent on the HTTP status
                // line, which cannot span lines.
                response.StatusDescription = ex.Message.Replace("\r\n", "");

                return null;
            }
        }

        /// <summary>
        /// Builds the manifest for the same query as GetSalesReportCTTAR, but with its own rules.
        /// The hierarchy is loaded without a feature 102 check. Feature 100 can replace the
        /// caller's dates. The scope is always "All". Feature 101 decides between creator and
        /// hierarchy filtering. Each row's Status depends on feature 99 alone.
        /// </summary>
        public List<Manifest> GetManifestCTTAR(string companyID, string loginID, string reportType,
            string fromDate, string toDate, string fromPlaceID,
            string fromSubPlaceID, string toPlaceID, string toSubPlaceID, string accessRightLoginID, string scheduleCompanyId) {
            try {
                bool flag = false;
                Message requestMessage = OperationContext.Current.RequestContext.RequestMessage;
                if (requestMessage != null) {
                    HttpRequestMessageProperty requestProp = (HttpRequestMessageProperty)requestMessage.Properties[HttpRequestMessageProperty.Name];
                    if (requestProp != null) {
                        string au = requestProp.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(au))
                            flag = AuthUtil.IsTokenValid(au);
                    }
                }

                if (flag) {
                    var dc = new EBKDBDataContext();

                    string featureAccess = "";
                    string taltevoUserId = "";
                    var taltevoUser = dc.usp_Select_User_Branch_LoginID(accessRightLoginID).FirstOrDefault();
                    if (taltevoUser != null) {
                        featureAccess = string.IsNullOrEmpty(taltevoUser.FeatureAccess) ? "" : taltevoUser.FeatureAccess;
                        taltevoUserId = taltevoUser.User_ID.ToString();
                    }

                    bool isReporter = false;
                    List<string> hierarchyUsers = new List<string>();
                    // Unlike the sales report, any user that was found gets the hierarchy query,
                    // whatever their feature access.
                    if (taltevoUser != null) {
                        var data = dc.usp_Select_Agents_TALTEVO(Convert.ToInt32(taltevoUserId), Convert.ToInt32(companyID));
                        foreach (var item in data) {
                            if (!hierarchyUsers.Contains(item.Login_ID))
                                hierarchyUsers.Add(item.Login_ID);
                        }
                    }
                    // isReporter again needs at least one returned agent, so a found user with an
                    // empty hierarchy is treated as a non-reporter.
                    if (hierarchyUsers.Count > 0) {
                        isReporter = true;
                    }

                    // With feature 100 set to "1", the caller's fromDate and toDate are ignored
                    // and replaced with today and tomorrow by server local time, formatted with
                    // the current culture. A call made late on any day therefore covers that day
                    // and the next.
                    if (GetAccessRight(featureAccess, 100) == "1") {
                        DateTime startDate = DateTime.Now;
                        DateTime endDate = startDate.AddDays(1);

                        fromDate = startDate.ToString("yyyy-MM-dd");
                        toDate = endDate.ToString("yyyy-MM-dd");
                    }

                    List<Manifest> list = new List<Manifest>();

                    CultureInfo countryCulture = CultureInfo.GetCultureInfo("en-US");

                    List<string> scheduleList = new List<string>();

                    // The scope is passed as "All" whatever the user's role, so agents are not
                    // narrowed here the way they are in the sales report.
                    var Reports = dc.usp_SalesReport2_1_Type(fromDate, toDate, "All", Convert.ToInt32(companyID), reportType, Convert.ToInt32(fromPlaceID), Convert.ToInt32(fromSubPlaceID),
                        Convert.ToInt32(toPlaceID), Convert.ToInt32(toSubPlaceID), Convert.ToInt32(scheduleCompanyId), "");
                    foreach (var r in Reports) {
                        bool proceed = true;
                        // The filter has four cases. A reporter with feature 101 uses the
                        // creator-or-own-agent rule. A reporter without 101 keeps only rows whose
                        // Agent_ID is loginID or in hierarchyUsers. A non-reporter with 101 uses
                        // the creator rule. A non-reporter without 101 keeps every row. As before,
                        // a blank loginID keeps all rows.
                        if (!string.IsNullOrEmpty(loginID.Trim())) {
                            if (isReporter) {
                                if (GetAccessRight(featureAccess, 101) == "1") //if it is booked ticket, check who is the creator
                                {
                                    // Keep when loginID created the row or is its agent. With
                                    // loginID "A1": Create_User "A1" is kept; Create_User "X" with
                                    // Agent_ID "A1" is kept; Create_User "X" with no Agent_ID is
                                    // dropped.
                                    if (r.Create_User != loginID) {
                                        if (!string.IsNullOrEmpty(r.Agent_ID)) {
                                            if (r.Agent_ID != loginID) {
                                                proceed = false;
                                            }
                                        } else {
                                            proceed = false;
                                        }
                                    }
                                } else //if it is agent ticket, check if in hierarchy or not
                                  {
                                    // Hierarchy rule: with hierarchy ["B2"] and loginID "A1",
                                    // Agent_ID "A1" or "B2" is kept, and "C3" or an empty Agent_ID
                                    // is dropped.
                                    if (!string.IsNullOrEmpty(r.Agent_ID)) {
                                        if (r.Agent_ID != loginID && !hierarchyUsers.Contains(r.Agent_ID)) {
                                            proceed = false;
                                        }
                                    } else {
                                        proceed = false;
                                    }
                                }
                            } else {
                                // Without feature 101 a non-reporter falls through this check, so
                                // proceed stays true for every row.
                                if (GetAccessRight(featureAccess, 101) == "1") {
                                    if (r.Create_User != loginID) {
                                        if (!string.IsNullOrEmpty(r.Agent_ID)) {
                                            if (r.Agent_ID != loginID) {
                                                proceed = false;
                                            }
                                        } else {
                                            proceed = false;
                                        }
                                    }
                                }
                            }
                        }

                        // As in the sales report, each kept row costs one reserve-transaction
                        // query, taking the first record with Status "N" for its schedule and
                        // seat.
                        if (proceed) {
                            //get downpayment
                            var downpayment = dc.usp_Select_ReserveTransaction(r.Schedule_GUID, r.Seat_Number).Where(s => s.Status == "N").FirstOrDefault();

                            if (!scheduleList.Contains(r.Schedule_GUID)) {
                                scheduleList.Add(r.Schedule_GUID);
                            }

                            // This is the same mapping as Sales, except that TicketStatus comes
                            // from Seat_Status, the coach type goes to CoachTypeName, and there is
                            // no coach code. Status is 0 and "Access granted." only when feature
                            // 99 returns "1", otherwise -99 and "Access denied."; rows are
                            // included either way.
                            list.Add(new Manifest() {
                                DepartureDateTime = r.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", countryCulture),
                                PurchaseDateTime = r.Purchase_Datetime.Value.ToString("yyyy-MM-dd HH:mm", countryCulture),
                                InvoiceNumber = r.Invoice_Num,
                                ODNumber = string.IsNullOrEmpty(r.PaymentId) ? "" : r.PaymentId,
                                SoldBy = r.Create_User,
                                PaymentType = r.Payment_Type,
                                PaymentMode = r.Payment_Mode,
                                Source = r.Source,
                                Currency = r.Currency,
                                TicketPrice = Convert.ToDecimal(r.TicketPrice),
                                NewTicketPrice = Convert.ToDecimal(r.NewTicketPrice),
                                SubTransactionID = r.SubTransaction_ID,
                                TicketCode = r.TicketCode,
                                CustomerName = r.Name,
                                CustomerContact = r.Contact,
                                SeatNumber = r.Seat_Number,
                                AttendanceStatus = string.IsNullOrEmpty(r.AttendanceStatus) ? "" : r.AttendanceStatus,
                                TransStatus = r.TransactionStatus,
                                FromSubPlaceName = r.FromSubPlaceName,
                                ToSubPlaceName = r.SubPlace_Name,
                                AgentName = r.Agent_Name,
                                SubAgent = r.SubAgent,
                                isCSD = Convert.ToBoolean(r.CSD),
                                Commission = Convert.ToDecimal(r.Commission),
                                DropOffDescription = r.Note,
                                CoachTypeName = r.CoachTypeName,
                                Downpayment = downpayment != null ? Convert.ToDecimal(downpayment.Downpayment.ToString()) : 0,
                                TicketStatus = r.Seat_Status,
                                Status = GetAccessRight(featureAccess, 99) == "1" ? 0 : -99,
                                Message = GetAccessRight(featureAccess, 99) == "1" ? "Access granted." : "Access denied."
                            });
                        }
                    }

                    // Empty when nothing passed the filter; null only on the 401 and 500 paths.
                    return list;
                } else {
                    // A failed token check gives HTTP 401 with no body.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            } catch (Exception ex) {
                // Exceptions become HTTP 500, with the message's line breaks removed so it fits
                // the status line.
                OutgoingWebResponseContext response = WebOperationContext.Current.OutgoingResponse;
                response.StatusCode = HttpStatusCode.InternalServerError;
                response.StatusDescription = ex.Message.Replace("\r\n", "");

                return null;
            }
        }

        /// <summary>
        /// Writes one user activity row through usp_Insert_User_Activity_Log. Status is 0 on
        /// success, 1 when the procedure returns a negative count, -2 for a missing body, and -1 on
        /// an exception. A failed token check returns null with HTTP 401.
        /// </summary>
        public LogResult InsertUserActivityLog(Log data) {
            LogResult logResult = new LogResult();
            // These defaults are what the caller gets if the insert returns a negative value.
            logResult.Status = 1;
            logResult.Message = "Fail";
            try {
                bool flag = false;
                Message requestMessage = OperationContext.Current.RequestContext.RequestMessage;
                if (requestMessage != null) {
                    HttpRequestMessageProperty requestProp = (HttpRequestMessageProperty)requestMessage.Properties[HttpRequestMessageProperty.Name];
                    if (requestProp != null) {
                        string au = requestProp.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(au))
                            flag = AuthUtil.IsTokenValid(au);
                    }
                }

                if (flag) {
                    // data is null when the request body could not be turned into a Log. This is
                    // checked only after the token check, so an unauthorised caller gets 401 even
                    // with a bad body.
                    if (data == null) {
                        logResult.Status = -2;
                        logResult.Message = "Failed to deserialize JSON string.";
                        return logResult;
                    }

                    var dc = new EBKDBDataContext();

                    // The five Log fields are passed in order, with a fixed 0 as the last
                    // argument.
                    int rowsAffected = dc.usp_Insert_User_Activity_Log(
                        data.source,
                        data.module,
                        data.name,
                        data.details,
                        data.createUser,
                        Convert.ToInt32(0));

                    // Any value of 0 or more counts as success, so a result of 0 still reports
                    // "Success".
                    if (rowsAffected >= 0) {
                        logResult.Status = 0;
                        logResult.Message = "Success";
                    }

                    return logResult;
                } else {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            } catch (Exception ex) {
                // Exceptions are returned in the body with HTTP status left unchanged, unlike the
                // report methods, which set 500.
                logResult.Status = -1;
                logResult.Message = "An exception occurred: " + ex.Message;
                return logResult;
            }
        }

        /// <summary>
        /// Reports whether loginID holds feature 94. Status is 0 ("Access granted.") or -99
        /// ("Access denied."), or -1 on an exception; a failed token check returns null with HTTP
        /// 401.
        /// </summary>
        public PermissionResult GetSalesReportPermission(string loginID) {
            PermissionResult permissionResult = new PermissionResult();
            // These defaults are replaced on every return path inside the try.
            permissionResult.Status = 1;
            permissionResult.Message = "Fail";
            try {
                bool flag = false;
                Message requestMessage = OperationContext.Current.RequestContext.RequestMessage;
                if (requestMessage != null) {
                    HttpRequestMessageProperty requestProp = (HttpRequestMessageProperty)requestMessage.Properties[HttpRequestMessageProperty.Name];
                    if (requestProp != null) {
                        string au = requestProp.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(au))
                            flag = AuthUtil.IsTokenValid(au);
                    }
                }

                if (flag) {
                    var dc = new EBKDBDataContext();

                    // An empty loginID skips the database lookup and is treated the same as an
                    // unknown user.
                    var taltevoUser = string.IsNullOrEmpty(loginID) ? null : dc.usp_Select_User_Branch_LoginID(loginID).FirstOrDefault();

                    // The null test comes first, so GetAccessRight is never called for a missing
                    // user. FeatureAccess is passed as stored, with no empty-string shortcut like
                    // the one in GetUserAccessRight, so an empty value is judged by GetAccessRight
                    // alone.
                    if (taltevoUser == null || GetAccessRight(taltevoUser.FeatureAccess, 94) != "1") {
                        permissionResult.Status = -99;
                        permissionResult.Message = "Access denied.";

                        return permissionResult;
                    }

                    permissionResult.Status = 0;
                    permissionResult.Message = "Access granted.";

                    return permissionResult;
                } else {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            } catch (Exception ex) {
                // Exceptions are reported in the body as -1 with the exception message, not as an
                // HTTP error.
                permissionResult.Status = -1;
                permissionResult.Message = "An exception occurred: " + ex.Message;
                return permissionResult;
            }
        }

        /// <summary>
        /// Same check as GetSalesReportPermission, but for feature 95; this is the number
        /// GetUserAccessRight reports as ongoingSalesReport.
        /// </summary>
        public PermissionResult GetOngoingSalesReportPermission(string loginID) {
            PermissionResult permissionResult = new PermissionResult();
            permissionResult.Status = 1;
            permissionResult.Message = "Fail";
            try {
                bool flag = false;
                Message requestMessage = OperationContext.Current.RequestContext.RequestMessage;
                if (requestMessage != null) {
                    HttpRequestMessageProperty requestProp = (HttpRequestMessageProperty)requestMessage.Properties[HttpRequestMessageProperty.Name];
                    if (requestProp != null) {
                        string au = requestProp.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(au))
                            flag = AuthUtil.IsTokenValid(au);
                    }
                }

                if (flag) {
                    var dc = new EBKDBDataContext();

                    // A null or empty loginID yields "Access denied." without a database call.
                    var taltevoUser = string.IsNullOrEmpty(loginID) ? null : dc.usp_Select_User_Branch_LoginID(loginID).FirstOrDefault();

                    // -99 is returned for both an unknown user and a user whose feature 95 is not
                    // "1", so callers cannot tell the two apart.
                    if (taltevoUser == null || GetAccessRight(taltevoUser.FeatureAccess, 95) != "1") {
                        permissionResult.Status = -99;
                        permissionResult.Message = "Access denied.";

                        return permissionResult;
                    }

                    permissionResult.Status = 0;
                    permissionResult.Message = "Access granted.";

                    return permissionResult;
                } else {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            } catch (Exception ex) {
                permissionResult.Status = -1;
                permissionResult.Message = "An exception occurred: " + ex.Message;
                return permissionResult;
            }
        }

        /// <summary>
        /// Same check for feature 99, the right that also sets each row's Status in
        /// GetManifestCTTAR.
        /// </summary>
        public PermissionResult GetManifestPermission(string loginID) {
            PermissionResult permissionResult = new PermissionResult();
            permissionResult.Status = 1;
            permissionResult.Message = "Fail";
            try {
                bool flag = false;
                Message requestMessage = OperationContext.Current.RequestContext.RequestMessage;
                if (requestMessage != null) {
                    HttpRequestMessageProperty requestProp = (HttpRequestMessageProperty)requestMessage.Properties[HttpRequestMessageProperty.Name];
                    if (requestProp != null) {
                        string au = requestProp.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(au))
                            flag = AuthUtil.IsTokenValid(au);
                    }
                }

                if (flag) {
                    var dc = new EBKDBDataContext();

                    var taltevoUser = string.IsNullOrEmpty(loginID) ? null : dc.usp_Select_User_Branch_LoginID(loginID).FirstOrDefault();

                    // A missing user or a feature 99 value other than "1" gives -99.
                    if (taltevoUser == null || GetAccessRight(taltevoUser.FeatureAccess, 99) != "1") {
                        permissionResult.Status = -99;
                        permissionResult.Message = "Access denied.";

                        return permissionResult;
                    }

                    permissionResult.Status = 0;
                    permissionResult.Message = "Access granted.";

                    return permissionResult;
                } else {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            } catch (Exception ex) {
                permissionResult.Status = -1;
                permissionResult.Message = "An exception occurred: " + ex.Message;
                return permissionResult;
            }
        }

        /// <summary>
        /// Same check for feature 96, reported as qrcodeScanner by GetUserAccessRight.
        /// </summary>
        public PermissionResult GetQRCodeScannerPermission(string loginID) {
            PermissionResult permissionResult = new PermissionResult();
            permissionResult.Status = 1;
            permissionResult.Message = "Fail";
            try {
                bool flag = false;
                Message requestMessage = OperationContext.Current.RequestContext.RequestMessage;
                if (requestMessage != null) {
                    HttpRequestMessageProperty requestProp = (HttpRequestMessageProperty)requestMessage.Properties[HttpRequestMessageProperty.Name];
                    if (requestProp != null) {
                        string au = requestProp.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(au))
                            flag = AuthUtil.IsTokenValid(au);
                    }
                }

                if (flag) {
                    var dc = new EBKDBDataContext();

                    var taltevoUser = string.IsNullOrEmpty(loginID) ? null : dc.usp_Select_User_Branch_LoginID(loginID).FirstOrDefault();

                    // -99 covers both an unknown loginID and feature 96 not being "1".
                    if (taltevoUser == null || GetAccessRight(taltevoUser.FeatureAccess, 96) != "1") {
                        permissionResult.Status = -99;
                        permissionResult.Message = "Access denied.";

                        return permissionResult;
                    }

                    permissionResult.Status = 0;
                    permissionResult.Message = "Access granted.";

                    return permissionResult;
                } else {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            } catch (Exception ex) {
                permissionResult.Status = -1;
                permissionResult.Message = "An exception occurred: " + ex.Message;
                return permissionResult;
            }
        }

        /// <summary>
        /// Same check for feature 92, reported as searchBooking by GetUserAccessRight.
        /// </summary>
        public PermissionResult GetSearchBookingPermission(string loginID) {
            PermissionResult permissionResult = new PermissionResult();
            permissionResult.Status = 1;
            permissionResult.Message = "Fail";
            try {
                bool flag = false;
                Message requestMessage = OperationContext.Current.RequestContext.RequestMessage;
                if (requestMessage != null) {
                    HttpRequestMessageProperty requestProp = (HttpRequestMessageProperty)requestMessage.Properties[HttpRequestMessageProperty.Name];
                    if (requestProp != null) {
                        string au = requestProp.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(au))
                            flag = AuthUtil.IsTokenValid(au);
                    }
                }

                if (flag) {
                    var dc = new EBKDBDataContext();

                    var taltevoUser = string.IsNullOrEmpty(loginID) ? null : dc.usp_Select_User_Branch_LoginID(loginID).FirstOrDefault();

                    // -99 when the user is missing or feature 92 is not "1".
                    if (taltevoUser == null || GetAccessRight(taltevoUser.FeatureAccess, 92) != "1") {
                        permissionResult.Status = -99;
                        permissionResult.Message = "Access denied.";

                        return permissionResult;
                    }

                    permissionResult.Status = 0;
                    permissionResult.Message = "Access granted.";

                    return permissionResult;
                } else {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            } catch (Exception ex) {
                permissionResult.Status = -1;
                permissionResult.Message = "An exception occurred: " + ex.Message;
                return permissionResult;
            }
        }

        /// <summary>
        /// Same check for feature 89, the sellTicket right in GetUserAccessRight.
        /// </summary>
        public PermissionResult GetSellTicketPermission(string loginID) {
            PermissionResult permissionResult = new PermissionResult();
            // The default here is -2 rather than 1, but every path inside the try overwrites it
            // before returning.
            permissionResult.Status = -2;
            permissionResult.Message = "Fail";
            try {
                bool flag = false;
                Message requestMessage = OperationContext.Current.RequestContext.RequestMessage;
                if (requestMessage != null) {
                    HttpRequestMessageProperty requestProp = (HttpRequestMessageProperty)requestMessage.Properties[HttpRequestMessageProperty.Name];
                    if (requestProp != null) {
                        string au = requestProp.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(au))
                            flag = AuthUtil.IsTokenValid(au);
                    }
                }

                if (flag) {
                    var dc = new EBKDBDataContext();

                    var taltevoUser = string.IsNullOrEmpty(loginID) ? null : dc.usp_Select_User_Branch_LoginID(loginID).FirstOrDefault();

                    // -99 when the user is missing or feature 89 is not "1".
                    if (taltevoUser == null || GetAccessRight(taltevoUser.FeatureAccess, 89) != "1") {
                        permissionResult.Status = -99;
                        permissionResult.Message = "Access denied.";

                        return permissionResult;
                    }

                    permissionResult.Status = 0;
                    permissionResult.Message = "Access granted.";
                    return permissionResult;
                } else {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            } catch (Exception ex) {
                permissionResult.Status = -1;
                permissionResult.Message = "An exception occurred: " + ex.Message;
                return permissionResult;
            }
        }

        /// <summary>
        /// Returns eleven feature flags for loginID in one call, each 1 or 0. Status is 0 on
        /// success, -2 when loginID is empty or unknown, and -1 on an exception; a failed token
        /// check returns null with HTTP 401.
        /// </summary>
        public AccessRightResult GetUserAccessRight(string loginID) {
            AccessRightResult result = new AccessRightResult();

            try {
                bool flag = false;
                Message requestMessage = OperationContext.Current.RequestContext.RequestMessage;
                if (requestMessage != null) {
                    HttpRequestMessageProperty requestProp = (HttpRequestMessageProperty)requestMessage.Properties[HttpRequestMessageProperty.Name];
                    if (requestProp != null) {
                        string au = requestProp.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(au))
                            flag = AuthUtil.IsTokenValid(au);
                    }
                }

                if (flag) {
                    var dc = new EBKDBDataContext();

                    // An empty loginID skips the lookup and falls through to the -2 result below.
                    if (!string.IsNullOrEmpty(loginID)) {
                        var taltevoUser = dc.usp_Select_User_Branch_LoginID(loginID).FirstOrDefault();

                        if (taltevoUser != null) {
                            result.Status = 0;
                            result.Message = "Success";

                            // Each flag is 1 when FeatureAccess is null or empty. Otherwise it is
                            // 1 only when GetAccessRight returns "1" for its number: 88
                            // taltevoAccess, 89 sellTicket, 92 searchBooking, 96 qrcodeScanner, 99
                            // manifest, 95 ongoingSalesReport, 94 salesReport, 93 report, 97
                            // searchValidateTicket, 98 checkIn, 102 subAgentSalesReport. A user
                            // with an empty FeatureAccess therefore gets all eleven flags set to
                            // 1.
                            result.taltevoAccess = string.IsNullOrEmpty(taltevoUser.FeatureAccess) ? 1 : GetAccessRight(taltevoUser.FeatureAccess, 88) == "1" ? 1 : 0;
                            result.sellTicket = string.IsNullOrEmpty(taltevoUser.FeatureAccess) ? 1 : GetAccessRight(taltevoUser.FeatureAccess, 89) == "1" ? 1 : 0;
                            result.searchBooking = string.IsNullOrEmpty(taltevoUser.FeatureAccess) ? 1 : GetAccessRight(taltevoUser.FeatureAccess, 92) == "1" ? 1 : 0;
                            result.qrcodeScanner = string.IsNullOrEmpty(taltevoUser.FeatureAccess) ? 1 : GetAccessRight(taltevoUser.FeatureAccess, 96) == "1" ? 1 : 0;
                            result.manifest = string.IsNullOrEmpty(taltevoUser.FeatureAccess) ? 1 : GetAccessRight(taltevoUser.FeatureAccess, 99) == "1" ? 1 : 0;
                            result.ongoingSalesReport = string.IsNullOrEmpty(taltevoUser.FeatureAccess) ? 1 : GetAccessRight(taltevoUser.FeatureAccess, 95) == "1" ? 1 : 0;
                            result.salesReport = string.IsNullOrEmpty(taltevoUser.FeatureAccess) ? 1 : GetAccessRight(taltevoUser.FeatureAccess, 94) == "1" ? 1 : 0;
                            result.report = string.IsNullOrEmpty(taltevoUser.FeatureAccess) ? 1 : GetAccessRight(taltevoUser.FeatureAccess, 93) == "1" ? 1 : 0;
                            result.searchValidateTicket = string.IsNullOrEmpty(taltevoUser.FeatureAccess) ? 1 : GetAccessRight(taltevoUser.FeatureAccess, 97) == "1" ? 1 : 0;
                            result.checkIn = string.IsNullOrEmpty(taltevoUser.FeatureAccess) ? 1 : GetAccessRight(taltevoUser.FeatureAccess, 98) == "1" ? 1 : 0;
                            result.subAgentSalesReport = string.IsNullOrEmpty(taltevoUser.FeatureAccess) ? 1 : GetAccessRight(taltevoUser.FeatureAccess, 102) == "1" ? 1 : 0;

                            return result;
                        }
                    }

                    // Reached both for an empty loginID and for a loginID with no matching user.
                    result.Status = -2;
                    result.Message = "Failed to retrieve user data.";

                    return result;
                } else {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            } catch (Exception ex) {
                // Exceptions are returned in the body as -1; any flags already set on result
                // before the failure are sent along with it.
                result.Status = -1;
                result.Message = "An exception occurred: " + ex.Message;
                return result;
            }
        }
    }
}
