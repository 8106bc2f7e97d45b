/*
 * Exposes service operations for ticket tracking, check-in, verification, password change and
 * sales, manifest and summary reports, each backed by stored procedures on a fresh
 * EBKDBDataContext. Every operation first reads the Authorization header of the current request
 * and passes it to AuthUtil.IsTokenValid. The write operations return a result object whose Status
 * starts at 1 ("Fail") and is changed to 0, -1, -2, -3 or -99 on the way through. The report
 * operations return lists, or null with an HTTP status code set on the outgoing response. The AR
 * reports narrow rows and set per-row access flags from the FeatureAccess string of the user named
 * by accessRightLoginID.
 */
using System;
using System.Net;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Globalization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;

namespace fenroVel
{
    public partial class Service : IService
    {
        /// <summary>
        /// Records a physical ticket number against an invoice and sub-transaction. Order of
        /// checks: token first (401 and a null body if it fails), then a null body (-2), then
        /// required fields (-3), then the insert; any exception anywhere becomes Status -1.
        /// </summary>
        public InsertTicketTrackingResult InsertTicketTracking(TicketTracking data)
        {
            // Status 1 with "Fail" is the default reply, so any path that falls through without
            // reaching a success or error branch reports failure.
            InsertTicketTrackingResult returnData = new InsertTicketTrackingResult();
            returnData.Status = 1;
            returnData.Message = "Fail";

            try
            {
                bool isTokenValid = false;

                // The token comes from the raw WCF request message and not from a method
                // parameter, so the check needs a live OperationContext for the current call.
                Message messageReceived = OperationContext.Current.RequestContext.RequestMessage;
                if (messageReceived != null)
                {
                    HttpRequestMessageProperty requestProperty = (HttpRequestMessageProperty)messageReceived.Properties[HttpRequestMessageProperty.Name];
                    if (requestProperty != null)
                    {
                        // The whole header value is passed on as it stands, including any scheme
                        // prefix the client sends.
                        string token = requestProperty.Headers[HttpRequestHeader.Authorization];
                        if (!String.IsNullOrEmpty(token))
                        {
                            // isTokenValid stays false when there is no message, no HTTP property
                            // or an empty header, so every one of those cases ends in the 401
                            // branch.
                            isTokenValid = AuthUtil.IsTokenValid(token);
                        }
                    }
                }

                if (isTokenValid)
                {
                    // A null data means the request body could not be bound to TicketTracking,
                    // which is why the message speaks of JSON deserialization.
                    if (data == null)
                    {
                        returnData.Status = -2;
                        returnData.Message = "Failed to deserialize JSON string.";
                        return returnData;
                    }
                    else
                    {
                        // The ID fields are tested through ToString(), so they are rejected only
                        // when that string comes out null or empty; the two string fields are
                        // tested directly.
                        if (String.IsNullOrEmpty(data.PhysicalTicketNo) ||
                            String.IsNullOrEmpty(data.CompanyID.ToString()) ||
                            String.IsNullOrEmpty(data.LoginID.ToString()) ||
                            String.IsNullOrEmpty(data.InvoiceNum) ||
                            String.IsNullOrEmpty(data.SubTransactionID.ToString()))
                        {
                            returnData.Status = -3;
                            returnData.Message = "Missing data from POST.";
                            return returnData;
                        }
                        else
                        {
                            // Each call builds its own data context; nothing is shared between
                            // requests.
                            EBKDBDataContext dbEBK = new EBKDBDataContext();

                            // Arguments go to the stored procedure in the order company, invoice,
                            // physical ticket, login, sub-transaction, which does not follow the
                            // field order of the check above.
                            int rt = dbEBK.usp_Insert_TicketTracking(data.CompanyID, data.InvoiceNum, data.PhysicalTicketNo,
                                                                        data.LoginID, data.SubTransactionID);

                            // Any non-negative return counts as success; a negative value keeps
                            // the default Status 1 "Fail" without raising an error.
                            if (rt >= 0)
                            {
                                returnData.Status = 0;
                                returnData.Message = "Success";
                            } // if

                            return returnData;
                        }
                    }
                }
                else
                {
                    // An invalid or missing token returns no body at all, so callers must handle a
                    // null result together with the 401 code.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The exception text is copied into Message, so the client sees the raw error
                // while the HTTP status stays as it was set.
                returnData.Status = -1;
                returnData.Message = "An exception occurred: " + ex.Message;
                return returnData;
            }
        }

        /// <summary>
        /// Marks a sub-transaction as checked in, with the same token, null-body and required-field
        /// steps as the other write operations, plus a per-user access check before the update.
        /// Status -99 means the login was unknown, empty or lacked the right.
        /// </summary>
        public CheckInResult CheckIn(CheckIn data)
        {
            CheckInResult returnData = new CheckInResult();
            returnData.Status = 1;
            returnData.Message = "Fail";

            try
            {
                bool isTokenValid = false;

                Message messageReceived = OperationContext.Current.RequestContext.RequestMessage;
                if (messageReceived != null)
                {
                    HttpRequestMessageProperty requestProperty = (HttpRequestMessageProperty)messageReceived.Properties[HttpRequestMessageProperty.Name];
                    if (requestProperty != null)
                    {
                        string token = requestProperty.Headers[HttpRequestHeader.Authorization];
                        if (!String.IsNullOrEmpty(token))
                        {
                            isTokenValid = AuthUtil.IsTokenValid(token);
                        }
                    }
                }

                if (isTokenValid)
                {
                    if (data == null)
                    {
                        returnData.Status = -2;
                        returnData.Message = "Failed to deserialize JSON string.";
                        return returnData;
                    }
                    else
                    {
                        // A sub-transaction ID of zero or below is treated as missing, so for
                        // example 0 from an omitted JSON field gives -3 and not a failed update.
                        if (String.IsNullOrEmpty(data.SubTransactionID.ToString()) || data.SubTransactionID <= 0)
                        {
                            returnData.Status = -3;
                            returnData.Message = "Missing data from POST.";
                            return returnData;
                        }
                        else
                        {
                            EBKDBDataContext dbEBK = new EBKDBDataContext();

                            // An empty LoginID skips the database lookup and leaves dr null, so
                            // the next check denies access without querying.
                            var dr = String.IsNullOrEmpty(data.LoginID) ? null : dbEBK.usp_Select_User_Branch_LoginID(data.LoginID).FirstOrDefault();
                            // Access needs the value GetAccessRight returns for 98 on the user's
                            // FeatureAccess to be exactly "1"; any other value, including an empty
                            // one, denies the call.
                            if (dr == null || GetAccessRight(dr.FeatureAccess, 98) != "1")
                            {
                                returnData.Status = -99;
                                returnData.Message = "Access denied.";
                                return returnData;
                            } // if

                            // The update runs only after both validation and the access check
                            // pass, so a denied caller never changes check-in state.
                            int rt = dbEBK.usp_SetCheckInStatusBySubTransID(data.SubTransactionID);

                            if (rt >= 0)
                            {
                                returnData.Status = 0;
                                returnData.Message = "Success";
                            } // if

                            return returnData;
                        } // if
                    } // if
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                } // if
            }
            catch (Exception ex)
            {
                returnData.Status = -1;
                returnData.Message = "An exception occurred: " + ex.Message;
                return returnData;
            }
        }

        /// <summary>
        /// Sets a verification status for a login, code and device through the
        /// otp_SetVerificationStatusTALTEVO procedure; the token, body and field checks and the
        /// Status codes match InsertTicketTracking.
        /// </summary>
        public SetVerificationResult SetVerificationStatus(SetVerification data)
        {
            SetVerificationResult returnData = new SetVerificationResult();
            returnData.Status = 1;
            returnData.Message = "Fail";

            try
            {
                bool isTokenValid = false;

                Message messageReceived = OperationContext.Current.RequestContext.RequestMessage;
                if (messageReceived != null)
                {
                    HttpRequestMessageProperty requestProperty = (HttpRequestMessageProperty)messageReceived.Properties[HttpRequestMessageProperty.Name];
                    if (requestProperty != null)
                    {
                        string token = requestProperty.Headers[HttpRequestHeader.Authorization];
                        if (!String.IsNullOrEmpty(token))
                        {
                            isTokenValid = AuthUtil.IsTokenValid(token);
                        }
                    }
                }

                if (isTokenValid)
                {
                    if (data == null)
                    {
                        returnData.Status = -2;
                        returnData.Message = "Failed to deserialize JSON string.";
                        return returnData;
                    }
                    else
                    {
                        // All three fields are tested through ToString(), so the -3 reply depends
                        // on that string being null or empty, whatever type each field has.
                        if (String.IsNullOrEmpty(data.LoginID.ToString()) || 
                            String.IsNullOrEmpty(data.Code.ToString()) ||
                            String.IsNullOrEmpty(data.DeviceID.ToString()))
                        {
                            returnData.Status = -3;
                            returnData.Message = "Missing data from POST.";
                            return returnData;
                        }
                        else
                        {
                            EBKDBDataContext dbEBK = new EBKDBDataContext();

                            // Only the sign of the return value is used: zero or above gives
                            // Status 0, below zero keeps Status 1 "Fail".
                            int rt = dbEBK.otp_SetVerificationStatusTALTEVO(data.LoginID, data.Code, data.DeviceID);

                            if (rt >= 0)
                            {
                                returnData.Status = 0;
                                returnData.Message = "Success";
                            } // if

                            return returnData;
                        }
                    }
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                returnData.Status = -1;
                returnData.Message = "An exception occurred: " + ex.Message;
                return returnData;
            }
        }

        /// <summary>
        /// Changes a user's password by passing login, old and new password to usp_ChangePassword,
        /// then writes an activity-log row when the procedure reports success.
        /// </summary>
        public UserPasswordResult ChangePassword(UserPassword data)
        {
            UserPasswordResult returnData = new UserPasswordResult();
            returnData.Status = 1;
            returnData.Message = "Fail";

            try
            {
                bool isTokenValid = false;

                Message messageReceived = OperationContext.Current.RequestContext.RequestMessage;
                if (messageReceived != null)
                {
                    HttpRequestMessageProperty requestProperty = (HttpRequestMessageProperty)messageReceived.Properties[HttpRequestMessageProperty.Name];
                    if (requestProperty != null)
                    {
                        string token = requestProperty.Headers[HttpRequestHeader.Authorization];
                        if (!String.IsNullOrEmpty(token))
                        {
                            isTokenValid = AuthUtil.IsTokenValid(token);
                        }
                    }
                }

                if (isTokenValid)
                {
                    if (data == null)
                    {
                        returnData.Status = -2;
                        returnData.Message = "Failed to deserialize JSON string.";
                        return returnData;
                    }
                    else
                    {
                        // Each of the three strings must be non-empty, so a blank new password is
                        // rejected here with -3 before the database is reached.
                        if (String.IsNullOrEmpty(data.LoginID) ||
                            String.IsNullOrEmpty(data.OldPassword) ||
                            String.IsNullOrEmpty(data.NewPassword))
                        {
                            returnData.Status = -3;
                            returnData.Message = "Missing data from POST.";
                            return returnData;
                        }
                        else
                        {
                            EBKDBDataContext dbEBK = new EBKDBDataContext();

                            // The old password is checked by the stored procedure; this method
                            // only reads the sign of its return value.
                            int rt = dbEBK.usp_ChangeUserPassword(data.LoginID, data.OldPassword, data.NewPassword);

                            if (rt >= 0)
                            {
                                returnData.Status = 0;
                                returnData.Message = "Success";

                                // The log insert runs after Status has been set to 0; if it
                                // throws, the catch replaces the reply with Status -1 even though
                                // the password change returned success.
                                dbEBK.usp_Insert_User_Activity_Log("TALTEVO",
                                                                   "CHANGE_PASSWORD",
                                                                   "CHANGE_PASSWORD",
                                                                   data.LoginID + " has changed password.",
                                                                   data.LoginID,
                                                                   0);
                            } // if

                            return returnData;
                        }
                    }
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                returnData.Status = -1;
                returnData.Message = "An exception occurred: " + ex.Message;
                return returnData;
            }
        }

        #region Sales Reports
        /// <summary>
        /// Returns sales rows for a company, route and date range, optionally narrowed to rows
        /// linked to one login. A bad token gives 401 and null; any exception gives 500 and null,
        /// with the exception message as the status description.
        /// </summary>
        public List<Sales> GetSalesReport(string companyID, string loginID, string reportType, string fromDate, string toDate,
                                          string fromPlaceID, string fromSubPlaceID, string toPlaceID, string toSubPlaceID)
        {
            try
            {
                bool isTokenValid = false;

                Message messageReceived = OperationContext.Current.RequestContext.RequestMessage;
                if (messageReceived != null)
                {
                    HttpRequestMessageProperty requestProperty = (HttpRequestMessageProperty)messageReceived.Properties[HttpRequestMessageProperty.Name];
                    if (requestProperty != null)
                    {
                        string token = requestProperty.Headers[HttpRequestHeader.Authorization];
                        if (!String.IsNullOrEmpty(token))
                        {
                            isTokenValid = AuthUtil.IsTokenValid(token);
                        }
                    }
                }

                if (isTokenValid)
                {
                    EBKDBDataContext dbEBK = new EBKDBDataContext();

                    var salesResult = new List<Sales>();

                    // A fixed en-US culture keeps the "yyyy-MM-dd HH:mm" output in Gregorian dates
                    // and the same digits whatever culture the server runs under.
                    CultureInfo ci = CultureInfo.GetCultureInfo("en-US");

                    // The IDs arrive as strings and go through Convert.ToInt32: a null string
                    // becomes 0, while non-numeric text throws and ends in the 500 reply.
                    var reports = dbEBK.usp_SalesReport2_1_Type(fromDate,
                                                                toDate,
                                                                "All",
                                                                Convert.ToInt32(companyID),
                                                                reportType,
                                                                Convert.ToInt32(fromPlaceID),
                                                                Convert.ToInt32(fromSubPlaceID),
                                                                Convert.ToInt32(toPlaceID),
                                                                Convert.ToInt32(toSubPlaceID),
                                                                Convert.ToInt32(-1),
                                                                "");

                    foreach (var reportDatum in reports)
                    {
                        // To allow data to display differently between eWallet Web & Other Clients
                        bool InputOrAvailable = true;

                        // A non-blank loginID keeps only rows where Create_User equals it, or
                        // where Agent_ID is non-empty and equals it; a blank loginID keeps every
                        // row. A null loginID makes Trim throw, which the catch turns into 500.
                        if (!String.IsNullOrEmpty(loginID.Trim()))
                        {
                            if (reportDatum.Create_User != loginID)
                            {
                                if (!String.IsNullOrEmpty(reportDatum.Agent_ID))
                                {
                                    if (reportDatum.Agent_ID != loginID)
                                    {
                                        InputOrAvailable = false;
                                    } // if
                                }
                                else
                                {
                                    InputOrAvailable = false;
                                } // if
                            } // if
                        } // if

                        if (InputOrAvailable)
                        {
                            // Departure_Date and Purchase_Datetime are read through .Value, so a
                            // row with either one null throws and the whole report fails with 500
                            // instead of skipping that row.
                            salesResult.Add(new Sales
                            {
                                DepartureDateTime = reportDatum.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", ci),
                                PurchaseDateTime = reportDatum.Purchase_Datetime.Value.ToString("yyyy-MM-dd HH:mm", ci),
                                InvoiceNumber = reportDatum.Invoice_Num,
                                ODNumber = String.IsNullOrEmpty(reportDatum.PaymentId) ? "" : reportDatum.PaymentId,
                                SoldBy = reportDatum.Create_User,
                                PaymentType = reportDatum.Payment_Type,
                                PaymentMode = reportDatum.Payment_Mode,
                                Source = reportDatum.Source,
                                Currency = reportDatum.Currency,
                                TicketPrice = Convert.ToDecimal(reportDatum.TicketPrice),
                                NewTicketPrice =Convert.ToDecimal(reportDatum.NewTicketPrice),
                                SubTransactionID = reportDatum.SubTransaction_ID,
                                TicketCode = reportDatum.TicketCode,
                                CustomerName = reportDatum.Name,
                                CustomerContact = reportDatum.Contact,
                                SeatNumber = reportDatum.Seat_Number,
                                AttendanceStatus = String.IsNullOrEmpty(reportDatum.AttendanceStatus) ? "" : reportDatum.AttendanceStatus,
                                TransStatus = reportDatum.TransactionStatus,
                                FromSubPlaceName = reportDatum.FromSubPlaceName,
                                ToSubPlaceName = reportDatum.SubPlace_Name,
                                AgentName = reportDatum.Agent_Name,
                                SubAgent = reportDatum.SubAgent,
                                isCSD = Convert.ToBoolean(reportDatum.CSD),
                                Commission = Convert.ToDecimal(reportDatum.Commission)
                            });
                        }
                    } // foreach

                    return salesResult;
                }
                else
                {
                    // The 401 path returns null, the same as the 500 path; only the status code
                    // tells the two apart.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The exception message becomes the HTTP status description with CR LF pairs
                // removed, since a status line cannot hold line breaks.
                OutgoingWebResponseContext wro = WebOperationContext.Current.OutgoingResponse;
                wro.StatusCode = HttpStatusCode.InternalServerError;
                wro.StatusDescription = ex.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Like GetSalesReport, but access comes from the user named by accessRightLoginID: that
        /// user's role picks the report type, an optional list of child agents widens the row
        /// filter, and each returned row carries a Status and Message from that user's rights. Rows
        /// are still returned when access is denied, so callers must read the per-row Status.
        /// </summary>
        public List<Sales> GetSalesReportAR(string companyID, string loginID, string reportType, string fromDate, string toDate,
                                            string fromPlaceID, string fromSubPlaceID, string toPlaceID, string toSubPlaceID,
                                            string accessRightLoginID)
        {
            try
            {
                bool isTokenValid = false;

                Message messageReceived = OperationContext.Current.RequestContext.RequestMessage;
                if (messageReceived != null)
                {
                    HttpRequestMessageProperty requestProperty = (HttpRequestMessageProperty)messageReceived.Properties[HttpRequestMessageProperty.Name];
                    if (requestProperty != null)
                    {
                        string token = requestProperty.Headers[HttpRequestHeader.Authorization];
                        if (!String.IsNullOrEmpty(token))
                        {
                            isTokenValid = AuthUtil.IsTokenValid(token);
                        }
                    }
                }

                // Access for this report DOES NOT need to be checked.

                if (isTokenValid)
                {
                    EBKDBDataContext dbEBK = new EBKDBDataContext();

                    var salesResult = new List<Sales>();

                    CultureInfo ci = CultureInfo.GetCultureInfo("en-US");

                    string userAccess = "";
                    string userID = "";

                    // Identify the access right for the node executes the service.
                    var userInfo = dbEBK.usp_Select_User_Branch_LoginID(accessRightLoginID).FirstOrDefault();
                    // With no matching user, userAccess stays empty and userID stays empty, so
                    // every GetAccessRight check below gets an empty access string.
                    if (userInfo != null)
                    {
                        userAccess = String.IsNullOrEmpty(userInfo.FeatureAccess) ? "" : userInfo.FeatureAccess;
                        userID = userInfo.User_ID.ToString();
                    } // if

                    // Check existence of agent's child for agent user
                    bool dataCheckInDone = false;
                    List<String> availableAgentsList = new List<string>();
                    // The child-agent lookup runs only when the value for 102 is "1"; the userInfo
                    // test also keeps Convert.ToInt32 from getting the empty userID.
                    if (userInfo != null && GetAccessRight(userAccess, 102) == "1")
                    {
                        foreach (var agentDatum in dbEBK.usp_Select_Agents_TALTEVO(Convert.ToInt32(userID),
                                                                                Convert.ToInt32(companyID)))
                        {
                            // Duplicate login IDs returned by the agent procedure are dropped, so
                            // the list holds each agent once.
                            if (!availableAgentsList.Contains(agentDatum.Login_ID))
                            {
                                availableAgentsList.Add(agentDatum.Login_ID);
                            } // if
                        } // foreach

                        // The agent-based filter is used only if the lookup returned at least one
                        // agent; an empty result falls back to the own-rows filter.
                        if (availableAgentsList.Count > 0)
                        {
                            dataCheckInDone = true;
                        } // if
                    } // if

                    // Users whose Role is "Agent" or "CashAgent" request the "Agent" report type;
                    // everyone else, including an unknown accessRightLoginID, requests "All".
                    var reports = dbEBK.usp_SalesReport2_1_Type(fromDate,
                                                                toDate,
                                                                (userInfo != null && (userInfo.Role == "Agent" || userInfo.Role == "CashAgent")) ? 
                                                                "Agent" : "All",
                                                                Convert.ToInt32(companyID),
                                                                reportType,
                                                                Convert.ToInt32(fromPlaceID),
                                                                Convert.ToInt32(fromSubPlaceID),
                                                                Convert.ToInt32(toPlaceID),
                                                                Convert.ToInt32(toSubPlaceID),
                                                                Convert.ToInt32(-1),
                                                                "");
                    // Filtering happens in memory after the procedure returns every row for the
                    // range, so the procedure's row count bounds the work.
                    foreach (var reportDatum in reports)
                    {
                        // To allow data to display differently between eWallet Web & Other Clients
                        bool InputOrAvailable = true;

                        if (!String.IsNullOrEmpty(loginID.Trim()))
                        {
                            // With child agents, a row is kept only when its Agent_ID is non-empty
                            // and equals loginID or is in the agent list; Create_User is not
                            // consulted. Example: loginID "A1", agents {"B2","C3"}: Agent_ID "C3"
                            // is kept, while Agent_ID "D4" created by "A1" is dropped here but
                            // would be kept by the own-rows branch.
                            if (dataCheckInDone)
                            {
                                if (!String.IsNullOrEmpty(reportDatum.Agent_ID))
                                {
                                    if (reportDatum.Agent_ID != loginID && !availableAgentsList.Contains(reportDatum.Agent_ID))
                                    {
                                        InputOrAvailable = false;
                                    } // if
                                }
                                else
                                {
                                    InputOrAvailable = false;
                                } // if
                            }
                            else
                            {
                                // Without child agents, the same own-rows rule as GetSalesReport
                                // applies: Create_User equal to loginID, or a non-empty Agent_ID
                                // equal to it.
                                if (reportDatum.Create_User != loginID)
                                {
                                    if (!String.IsNullOrEmpty(reportDatum.Agent_ID))
                                    {
                                        if (reportDatum.Agent_ID != loginID)
                                        {
                                            InputOrAvailable = false;
                                        } // if
                                    }
                                    else
                                    {
                                        InputOrAvailable = false;
                                    } // if
                                } // if
                            } // if
                        } // if

                        if (InputOrAvailable)
                        {
                            // One extra procedure call runs per kept row to find a reserve
                            // transaction for the same schedule and seat; the first with Status
                            // "N" supplies Downpayment, and none found means 0.
                            var resultSeat = dbEBK.usp_Select_ReserveTransaction(reportDatum.Schedule_GUID, reportDatum.Seat_Number)
                                                  .Where(s => s.Status == "N").FirstOrDefault();

                            // Status 0 with "Access granted." needs both 93 and 94 to be "1" for
                            // the access user; otherwise every row gets -99 and "Access denied."
                            // The same pair is checked twice per row, once for each field.
                            salesResult.Add(new Sales
                            {
                                DepartureDateTime = reportDatum.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", ci),
                                PurchaseDateTime = reportDatum.Purchase_Datetime.Value.ToString("yyyy-MM-dd HH:mm", ci),
                                InvoiceNumber = reportDatum.Invoice_Num,
                                ODNumber = String.IsNullOrEmpty(reportDatum.PaymentId) ? "" : reportDatum.PaymentId,
                                SoldBy = reportDatum.Create_User,
                                PaymentType = reportDatum.Payment_Type,
                                PaymentMode = reportDatum.Payment_Mode,
                                Source = reportDatum.Source,
                                Currency = reportDatum.Currency,
                                TicketPrice = Convert.ToDecimal(reportDatum.TicketPrice),
                                NewTicketPrice = Convert.ToDecimal(reportDatum.NewTicketPrice),
                                SubTransactionID = reportDatum.SubTransaction_ID,
                                TicketCode = reportDatum.TicketCode,
                                CustomerName = reportDatum.Name,
                                CustomerContact = reportDatum.Contact,
                                SeatNumber = reportDatum.Seat_Number,
                                AttendanceStatus = String.IsNullOrEmpty(reportDatum.AttendanceStatus) ? "" : reportDatum.AttendanceStatus,
                                TransStatus = reportDatum.TransactionStatus,
                                FromSubPlaceName = reportDatum.FromSubPlaceName,
                                ToSubPlaceName = reportDatum.SubPlace_Name,
                                AgentName = reportDatum.Agent_Name,
                                SubAgent = reportDatum.SubAgent,
                                isCSD = Convert.ToBoolean(reportDatum.CSD),
                                Commission = Convert.ToDecimal(reportDatum.Commission),
                                DropOffDescription = reportDatum.Note,
                                CoachType = reportDatum.CoachTypeName,
                                CoachCode = reportDatum.Coach_Number,
                                Downpayment = resultSeat != null ? Convert.ToDecimal(resultSeat.Downpayment.ToString()) : 0,
                                Status = (GetAccessRight(userAccess, 93) == "1" &&
                                          GetAccessRight(userAccess, 94) == "1") ?
                                          0 : -99,
                                Message = (GetAccessRight(userAccess, 93) == "1" &&
                                           GetAccessRight(userAccess, 94) == "1") ?
                                           "Access granted." : "Access denied."
                            });
                        } // if
                    } // foreach

                    return salesResult;
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                OutgoingWebResponseContext wro = WebOperationContext.Current.OutgoingResponse;
                wro.StatusCode = HttpStatusCode.InternalServerError;
                wro.StatusDescription = ex.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Builds a manifest for a company, route and date range. It works like GetSalesReportAR,
        /// but child agents are always looked up for a known access user, one right can force the
        /// date range to today and tomorrow, and another right picks between own-rows and
        /// agent-based filtering. Each row carries the ticket's seat status and a per-row access
        /// flag from a single right.
        /// </summary>
        public List<Manifest> GetManifestAR(string companyID, string loginID, string reportType, string fromDate, string toDate,
                                            string fromPlaceID, string fromSubPlaceID, string toPlaceID, string toSubPlaceID,
                                            string accessRightLoginID)
        {
            try
            {
                bool isTokenValid = false;

                Message messageReceived = OperationContext.Current.RequestContext.RequestMessage;
                if (messageReceived != null)
                {
                    HttpRequestMessageProperty requestProperty = (HttpRequestMessageProperty)messageReceived.Properties[HttpRequestMessageProperty.Name];
                    if (requestProperty != null)
                    {
                        string token = requestProperty.Headers[HttpRequestHeader.Authorization];
                        if (!String.IsNullOrEmpty(token))
                        {
                            isTokenValid = AuthUtil.IsTokenValid(token);
                        }
                    }
                }

                // Access for this report DOES NOT need to be checked.

                if (isTokenValid)
                {
                    EBKDBDataContext dbEBK = new EBKDBDataContext();

                    string userAccess = "";
                    string userID = "";

                    // Identify the access right for the node executes the service.
                    var userInfo = dbEBK.usp_Select_User_Branch_LoginID(accessRightLoginID).FirstOrDefault();
                    if (userInfo != null)
                    {
                        userAccess = String.IsNullOrEmpty(userInfo.FeatureAccess) ? "" : userInfo.FeatureAccess;
                        userID = userInfo.User_ID.ToString();
                    } // if

                    // Check existence of agent's child for agent user
                    bool dataCheckInDone = false;
                    List<String> availableAgentsList = new List<string>();
                    // Unlike GetSalesReportAR, no right gates the agent lookup here; any known
                    // access user gets their agents fetched, with duplicates dropped.
                    if (userInfo != null)
                    {
                        foreach (var agentDatum in dbEBK.usp_Select_Agents_TALTEVO(Convert.ToInt32(userID),
                                                                                Convert.ToInt32(companyID)))
                        {
                            if (!availableAgentsList.Contains(agentDatum.Login_ID))
                            {
                                availableAgentsList.Add(agentDatum.Login_ID);
                            } // if
                        } // foreach
                    } // if

                    if (availableAgentsList.Count > 0)
                    {
                        dataCheckInDone = true;
                    } // if

                    // To limit the access with predefined date-range
                    if (GetAccessRight(userAccess, 100) == "1")
                    {
                        // When 100 is "1", the caller's dates are replaced with server-local today
                        // and the next day as "yyyy-MM-dd", so the manifest covers that window
                        // whatever dates were sent.
                        DateTime myLocalTime = DateTime.Now;
                        DateTime nextDay = myLocalTime.AddDays(1);

                        fromDate = myLocalTime.ToString("yyyy-MM-dd");
                        toDate = nextDay.ToString("yyyy-MM-dd");
                    } // if

                    var salesResult = new List<Manifest>();

                    CultureInfo ci = CultureInfo.GetCultureInfo("en-US");

                    // The report type is always "All" here, whatever the access user's role.
                    var reports = dbEBK.usp_SalesReport2_1_Type(fromDate,
                                                                toDate,
                                                                "All",
                                                                Convert.ToInt32(companyID),
                                                                reportType,
                                                                Convert.ToInt32(fromPlaceID),
                                                                Convert.ToInt32(fromSubPlaceID),
                                                                Convert.ToInt32(toPlaceID),
                                                                Convert.ToInt32(toSubPlaceID),
                                                                Convert.ToInt32(-1),
                                                                "");

                    var uniqueTripList = new List<string>();
                    foreach (var reportDatum in reports)
                    {
                        // To allow data to display differently between eWallet Web & Other Clients
                        bool InputOrAvailable = true;

                        // Four cases for a non-blank loginID: with agents and 101 "1", the
                        // own-rows rule; with agents and 101 not "1", the agent-list rule; without
                        // agents and 101 "1", the own-rows rule; without agents and 101 not "1",
                        // every row is kept.
                        if (!String.IsNullOrEmpty(loginID.Trim()))
                        {
                            if (dataCheckInDone)
                            {
                                // With 101 "1" the child agents are ignored and only rows created
                                // by, or assigned to, loginID itself pass.
                                if (GetAccessRight(userAccess, 101) == "1")
                                {
                                    if (reportDatum.Create_User != loginID)
                                    {
                                        if (!String.IsNullOrEmpty(reportDatum.Agent_ID))
                                        {
                                            if (reportDatum.Agent_ID != loginID)
                                            {
                                                InputOrAvailable = false;
                                            } // if
                                        }
                                        else
                                        {
                                            InputOrAvailable = false;
                                        } // if
                                    } // if
                                }
                                else
                                {
                                    // Without 101, a row passes when its non-empty Agent_ID is
                                    // loginID or any listed child agent; rows with no Agent_ID are
                                    // dropped.
                                    if (!String.IsNullOrEmpty(reportDatum.Agent_ID))
                                    {
                                        if (reportDatum.Agent_ID != loginID && !availableAgentsList.Contains(reportDatum.Agent_ID))
                                        {
                                            InputOrAvailable = false;
                                        } // if
                                    }
                                    else
                                    {
                                        InputOrAvailable = false;
                                    } // if
                                } // if
                            }
                            else
                            {
                                // There is no else here, so a user with no child agents and
                                // without 101 sees all rows of the range.
                                if (GetAccessRight(userAccess, 101) == "1")
                                {
                                    if (reportDatum.Create_User != loginID)
                                    {
                                        if (!String.IsNullOrEmpty(reportDatum.Agent_ID))
                                        {
                                            if (reportDatum.Agent_ID != loginID)
                                            {
                                                InputOrAvailable = false;
                                            } // if
                                        }
                                        else
                                        {
                                            InputOrAvailable = false;
                                        } // if
                                    } // if
                                } // if
                            } // if
                        } // if

                        if (InputOrAvailable)
                        {
                            // As in GetSalesReportAR, one lookup runs per kept row, and only a
                            // reserve transaction with Status "N" supplies the down payment.
                            var resultSeat = dbEBK.usp_Select_ReserveTransaction(reportDatum.Schedule_GUID, reportDatum.Seat_Number)
                                                  .Where(s => s.Status == "N").FirstOrDefault();

                            if (!uniqueTripList.Contains(reportDatum.Schedule_GUID))
                            {
                                uniqueTripList.Add(reportDatum.Schedule_GUID);
                            } // if

                            // The per-row Status and Message depend only on whether 99 is "1" for
                            // the access user; denied rows are still included.
                            salesResult.Add(new Manifest
                            {
                                DepartureDateTime = reportDatum.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", ci),
                                PurchaseDateTime = reportDatum.Purchase_Datetime.Value.ToString("yyyy-MM-dd HH:mm", ci),
                                InvoiceNumber = reportDatum.Invoice_Num,
                                ODNumber = String.IsNullOrEmpty(reportDatum.PaymentId) ? "" : reportDatum.PaymentId,
                                SoldBy = reportDatum.Create_User,
                                PaymentType = reportDatum.Payment_Type,
                                PaymentMode = reportDatum.Payment_Mode,
                                Source = reportDatum.Source,
                                Currency = reportDatum.Currency,
                                TicketPrice = Convert.ToDecimal(reportDatum.TicketPrice),
                                NewTicketPrice = Convert.ToDecimal(reportDatum.NewTicketPrice),
                                SubTransactionID = reportDatum.SubTransaction_ID,
                                TicketCode = reportDatum.TicketCode,
                                CustomerName = reportDatum.Name,
                                CustomerContact = reportDatum.Contact,
                                SeatNumber = reportDatum.Seat_Number,
                                AttendanceStatus = String.IsNullOrEmpty(reportDatum.AttendanceStatus) ? "" : reportDatum.AttendanceStatus,
                                TransStatus = reportDatum.TransactionStatus,
                                FromSubPlaceName = reportDatum.FromSubPlaceName,
                                ToSubPlaceName = reportDatum.SubPlace_Name,
                                AgentName = reportDatum.Agent_Name,
                                SubAgent = reportDatum.SubAgent,
                                isCSD = Convert.ToBoolean(reportDatum.CSD),
                                Commission = Convert.ToDecimal(reportDatum.Commission),
                                DropOffDescription = reportDatum.Note,
                                CoachTypeName = reportDatum.CoachTypeName,
                                Downpayment = resultSeat != null ? Convert.ToDecimal(resultSeat.Downpayment.ToString()) : 0,
                                TicketStatus = reportDatum.Seat_Status,
                                Status = GetAccessRight(userAccess, 99) == "1" ?
                                         0 : -99,
                                Message = GetAccessRight(userAccess, 99) == "1" ?
                                          "Access granted." : "Access denied."
                            });
                        }
                    } // foreach

                    return salesResult;
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                OutgoingWebResponseContext wro = WebOperationContext.Current.OutgoingResponse;
                wro.StatusCode = HttpStatusCode.InternalServerError;
                wro.StatusDescription = ex.Message.Replace("\r\n", "");
                return null;
            }
        }


        /// <summary>
        /// Returns per-trip seat totals for a company and date range, filtered by a coach-group
        /// setting ID. Each procedure row becomes one SalesSummary.
        /// </summary>
        public List<SalesSummary> GetSalesSummary(string companyID, string loginID, string fromDate, string toDate, string CoachGroupSettingID)
        {
            try
            {
                if (IsRequestTokenValid())
                {
                    EBKDBDataContext dbEBK = new EBKDBDataContext();

                    var summaries = new List<SalesSummary>();

                    // CoachGroupSettingID and companyID go through Convert.ToInt32, so a null
                    // string becomes 0 and non-numeric text ends in the 500 reply; the remaining
                    // arguments are fixed literals.
                    foreach (var trip in dbEBK.usp_report_agg_summary_v2(fromDate, toDate, Convert.ToInt32(companyID), "All", "Departure_date", "ASC", Convert.ToInt32(CoachGroupSettingID), 0))
                    {
                        // Nullable seat counts are turned into 0 with ??, so a trip with no
                        // bookings of a kind reports 0 rather than null.
                        summaries.Add(new SalesSummary
                        {
                            CoachNumber = trip.Coach_Number,
                            ScheduleGUID = trip.GUID,
                            FromPlace = trip.FromPlace,
                            ToPlace = trip.ToPlace,
                            DapartureDate = trip.Departure_date,
                            SeatPurchased = trip.Seat_Booked ?? 0,
                            SeatEmpty = trip.Seat_Empty ?? 0,
                            SeatReserved = trip.Seat_Reserved ?? 0,
                            SeatMerchant = trip.Seat_Merchant ?? 0,
                            SeatBlocked = trip.Seat_Blocked ?? 0,
                            SeatHangus = trip.Seat_Hangus ?? 0,
                            SeatTotal = trip.Seat_Total ?? 0
                        });
                    }

                    return summaries;
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                OutgoingWebResponseContext wro = WebOperationContext.Current.OutgoingResponse;
                wro.StatusCode = HttpStatusCode.InternalServerError;
                wro.StatusDescription = ex.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Returns the per-leg breakdown of one schedule, keyed by the schedule GUID string, using
        /// the shared token check and the same 401 and 500 handling as the other reports.
        /// </summary>
        public List<SalesSummaryDetails> GetSalesSummaryDetails(string scheduleGUID)
        {
            try
            {
                if (IsRequestTokenValid())
                {
                    EBKDBDataContext dbEBK = new EBKDBDataContext();

                    var details = new List<SalesSummaryDetails>();

                    foreach (var leg in dbEBK.usp_report_agg_summary_detail(scheduleGUID))
                    {
                        // Only TicketCost is defaulted to 0 when null; the seat counts are copied
                        // as the procedure returns them.
                        details.Add(new SalesSummaryDetails
                        {
                            FromPlace = leg.FromPlace,
                            FromSubPlace = leg.FromSubPlace,
                            Toplace = leg.Toplace,
                            ToSubPlace = leg.ToSubPlace,
                            TicketCost = leg.TicketCost ?? 0,
                            SeatPurchased = leg.Seat_booked,
                            SeatReserved = leg.Seat_Reserved,
                            SeatBlocked = leg.Seat_Blocked,
                            SeatHangus = leg.Seat_Hangus
                        });
                    }

                    return details;
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                OutgoingWebResponseContext wro = WebOperationContext.Current.OutgoingResponse;
                wro.StatusCode = HttpStatusCode.InternalServerError;
                wro.StatusDescription = ex.Message.Replace("\r\n", "");
                return null;
            }
        }

        // The Authorization header of the current request holds a token that AuthUtil accepts.
        private bool IsRequestTokenValid()
        {
            // Follows the same steps as the inline checks in the methods above, but returns as
            // soon as the header is found instead of carrying a flag.
            Message messageReceived = OperationContext.Current.RequestContext.RequestMessage;
            if (messageReceived != null)
            {
                HttpRequestMessageProperty requestProperty = (HttpRequestMessageProperty)messageReceived.Properties[HttpRequestMessageProperty.Name];
                if (requestProperty != null)
                {
                    // The full header value, including any scheme prefix, is what AuthUtil
                    // receives.
                    string token = requestProperty.Headers[HttpRequestHeader.Authorization];
                    if (!String.IsNullOrEmpty(token))
                    {
                        return AuthUtil.IsTokenValid(token);
                    }
                }
            }
            // A missing message, a missing HTTP property or an empty header all end here, so
            // callers treat them as an invalid token.
            return false;
        }
        #endregion
    } // end of class Service
} // end of namespace fenroVel
