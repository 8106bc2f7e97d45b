/*
 * Serves web operations that return passenger lists per schedule, reserve details and ticket
 * lookups by invoice number or ticket code. Every operation first reads the HTTP Authorization
 * header of the current request and checks it with AuthUtil.IsTokenValid. Each then opens its own
 * EBKDBDataContext, calls stored procedures and copies the rows into response objects, formatting
 * dates as strings. A rejected token gets HTTP 401 and a null body. A thrown exception gets HTTP
 * 500 with the exception message as status description, except in GetReservedTicket, which reports
 * the error inside its result object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Web;
using System.Globalization;
using System.Timers;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Net.Mail;

namespace fenroVel
{
    public partial class Service : IService
    {
        /// <summary>
        /// Builds one PaxDetails row per occupied seat of the schedule named by scheduleGUID. It
        /// works in two passes. The first pass walks the coach seats and adds rows for
        /// merchant-reserved and booked seats. The second pass adds one row per sold
        /// sub-transaction. Reserve and block rows therefore come first, in seat-list order,
        /// followed by sold rows in the order the procedure returns them.
        /// </summary>
        public List<PaxDetails> GetPaxDetails(string scheduleGUID)
        {
            try
            {
                // Stays false unless a request message, its HTTP property and a non-empty
                // Authorization header are all present and the token passes validation, so a
                // missing header is treated as unauthorized.
                bool valid = false;
                OperationContext ctx = OperationContext.Current;
                Message msg = ctx.RequestContext.RequestMessage;

                if (msg != null)
                {
                    // The request's HTTP details, including headers, are held in the message
                    // properties under HttpRequestMessageProperty.Name, and the null check below
                    // guards the header read.
                    HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)msg.Properties[HttpRequestMessageProperty.Name];
                    if (httpRequest != null)
                    {
                        var authToken = httpRequest.Headers[System.Net.HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authToken))
                        {
                            // The raw header value is passed as is, so any scheme prefix such as a
                            // bearer keyword must be accepted by AuthUtil.IsTokenValid.
                            valid = AuthUtil.IsTokenValid(authToken);
                        }
                    }
                }

                if (valid)
                {
                    // A fresh data context is created per call, so no query results are shared
                    // between requests.
                    EBKDBDataContext edc = new EBKDBDataContext();
                    List<PaxDetails> result = new List<PaxDetails>();

                    // The seat list is materialised because it is enumerated twice: once in the
                    // loop below and again in the second pass, where each sold row looks up its
                    // seat.
                    var listCoachSeat = edc.bkg_Select_CoachSeat_byGUID(scheduleGUID).ToList();
                    // With no seats the method returns an empty list at once, so the sold-ticket
                    // query in the second pass is not run either.
                    if (listCoachSeat == null || listCoachSeat.Count == 0)
                    {
                        return result;
                    }

                    // Fixed en-US formatting keeps the "yyyy-MM-dd HH:mm:ss" strings independent
                    // of the server's current culture.
                    CultureInfo ci = CultureInfo.GetCultureInfo("en-US");

                    // Only seats whose status is ReservedByMerchant or kBooked produce a row in
                    // this pass; seats with any other status are skipped here, and sold ones are
                    // covered by the second pass.
                    foreach (var seat in listCoachSeat)
                    {
                        // A merchant-reserved seat produces a customer row when a merchant reserve
                        // record exists. Otherwise it produces a placeholder row flagged as either
                        // sequence-blocked or blocked.
                        if (seat.Seat_Status == (int)COBJ.SeatStatus.ReservedByMerchant)
                        {
                            // Only the first reserve record is used when several are returned for
                            // the same coach seat.
                            var ResList = edc.bkg_Select_Merchant_Reserve_CoachSeatID(seat.Coach_Seat_ID).ToList();
                            if (ResList != null && ResList.Count > 0)
                            {
                                // No sale exists for this seat, so transaction IDs are 0 and sale
                                // fields are empty strings. The route names, CSD flag, agent,
                                // reserve ID and coach IDs come from the merchant reserve record.
                                // A null or empty Agent_ID becomes "".
                                result.Add(new PaxDetails
                                {
                                    TransactionID = 0,
                                    SubTransactionID = 0,
                                    SeatNumber = seat.Seat_Number,
                                    CustomerName = ResList[0].Name,
                                    CustomerContact = ResList[0].Contact,
                                    InvoiceNumber = "",
                                    ODNumber = "",
                                    TransStatus = "",
                                    SoldBy = "",
                                    FromSubPlaceName = ResList[0].FromSubPlaceName,
                                    ToSubPlaceName = ResList[0].ToSubPlaceName,
                                    FromSubPlaceNameOTH = ResList[0].FromSubPlace_Name_OTH,
                                    ToSubPlaceNameOTH = ResList[0].ToSubPlace_Name_OTH,
                                    AttendanceStatus = "",
                                    DropOffDescription = "",
                                    isCounterSale = false,
                                    isOnlineSale = false,
                                    isMerchantReserved = true,
                                    isReserved = false,
                                    isBlocked = false,
                                    isSequenceBlocked = false,
                                    isBDB = false,
                                    isCSD = ResList[0].CSD,
                                    Currency = "",
                                    TicketPrice = "",
                                    PurchaseDate = "",
                                    TicketCode = "",
                                    AgentID = string.IsNullOrEmpty(ResList[0].Agent_ID) ? "" : ResList[0].Agent_ID,
                                    ReserveID = ResList[0].Reserve_ID,
                                    ReleaseDate = "",
                                    CoachScheduleID = Convert.ToInt32(ResList[0].CoachSchedule_ID.ToString()),
                                    CoachSeatID = ResList[0].Coach_Seat_ID
                                });
                            }
                            else
                            {
                                // Sub-transactions of sequence trips for the seat's schedule are
                                // filtered here to the same seat number. Any match marks the seat
                                // as sequence-blocked. No match marks it as plainly blocked, so
                                // exactly one of the two flags ends up true.
                                var SeqBlockList = edc.usp_Select_SubTransaction_SequenceTrip(seat.Schedule_GUID).Where(s => s.Seat_Number == seat.Seat_Number).ToList();
                                bool SequenceBlocked = false;
                                bool blocked = false;

                                if (SeqBlockList != null && SeqBlockList.Count > 0)
                                {
                                    SequenceBlocked = true;
                                }
                                else
                                {
                                    blocked = true;
                                }

                                // The placeholder row carries only the seat number and the two
                                // block flags. All names, prices and dates are empty, and
                                // ReserveID, CoachScheduleID and CoachSeatID are 0.
                                result.Add(new PaxDetails
                                {
                                    TransactionID = 0,
                                    SubTransactionID = 0,
                                    SeatNumber = seat.Seat_Number,
                                    CustomerName = "",
                                    CustomerContact = "",
                                    InvoiceNumber = "",
                                    ODNumber = "",
                                    TransStatus = "",
                                    SoldBy = "",
                                    FromSubPlaceName = "",
                                    ToSubPlaceName = "",
                                    FromSubPlaceNameOTH = "",
                                    ToSubPlaceNameOTH = "",
                                    AttendanceStatus = "",
                                    DropOffDescription = "",
                                    isCounterSale = false,
                                    isOnlineSale = false,
                                    isMerchantReserved = false,
                                    isReserved = false,
                                    isBlocked = blocked,
                                    isSequenceBlocked = SequenceBlocked,
                                    isBDB = false,
                                    isCSD = false,
                                    Currency = "",
                                    TicketPrice = "",
                                    PurchaseDate = "",
                                    TicketCode = "",
                                    ReserveID = 0,
                                    AgentID = "",
                                    ReleaseDate = "",
                                    CoachScheduleID = 0,
                                    CoachSeatID = 0
                                });

                            }
                        }
                        else if (seat.Seat_Status == (int)COBJ.SeatStatus.kBooked)
                        {
                            // Reserves are fetched for the whole schedule, with the three leading
                            // filters passed as empty strings, and then narrowed in memory to this
                            // coach seat. A booked seat with no matching reserve gets no row at
                            // all.
                            var ResList = edc.bkg_Select_Reserve("", "", "", seat.Schedule_GUID).Where(s => s.Coach_Seat_ID == seat.Coach_Seat_ID).ToList();

                            if (ResList != null && ResList.Count > 0)
                            {
                                // Marks the row as reserved, takes the agent from the reserve's
                                // Seller field and formats Release_Date with en-US culture.
                                // Release_Date is read through .Value, so a null release date
                                // throws and sends the whole call to the 500 path below.
                                result.Add(new PaxDetails
                                {
                                    TransactionID = 0,
                                    SubTransactionID = 0,
                                    SeatNumber = seat.Seat_Number,
                                    CustomerName = ResList[0].Name,
                                    CustomerContact = ResList[0].Contact,
                                    InvoiceNumber = "",
                                    ODNumber = "",
                                    TransStatus = "",
                                    SoldBy = "",
                                    FromSubPlaceName = ResList[0].FromSubPlaceName,
                                    ToSubPlaceName = ResList[0].ToSubPlaceName,
                                    FromSubPlaceNameOTH = ResList[0].FromSubPlace_Name_OTH,
                                    ToSubPlaceNameOTH = ResList[0].ToSubPlace_Name_OTH,
                                    AttendanceStatus = "",
                                    DropOffDescription = "",
                                    isCounterSale = false,
                                    isOnlineSale = false,
                                    isMerchantReserved = false,
                                    isReserved = true,
                                    isBlocked = false,
                                    isSequenceBlocked = false,
                                    isBDB = false,
                                    isCSD = ResList[0].CSD,
                                    Currency = "",
                                    TicketPrice = "",
                                    PurchaseDate = "",
                                    TicketCode = "",
                                    ReserveID = ResList[0].Reserve_ID,
                                    AgentID = ResList[0].Seller,
                                    ReleaseDate = ResList[0].Release_Date.Value.ToString("yyyy-MM-dd HH:mm:ss", ci),
                                    CoachScheduleID = Convert.ToInt32(ResList[0].CoachSchedule_ID.ToString()),
                                    CoachSeatID = ResList[0].Coach_Seat_ID
                                });
                            }
                        }
                    }

                    // Second pass: each sold sub-transaction of the schedule becomes a row. These
                    // rows are appended after the reserve and block rows.
                    var dtST = edc.usp_Select_SubTransaction_ScGUID_noCommon2(scheduleGUID);
                    foreach (var item in dtST)
                    {
                        // Finds the coach seat with the same seat number so its Coach_Seat_ID can
                        // be attached. If no seat matches, seat[0] below throws, and the whole
                        // response becomes a 500 error rather than a partial list.
                        var seat = listCoachSeat.Where(s => s.Seat_Number == item.Seat_Number).ToList();

                        // Sale type comes from Status. "c" sets isOnlineSale, any other non-empty
                        // value such as "a" sets isCounterSale, and null or empty leaves both
                        // false. When BDB_Status is Confirmed, isBDB is true and TicketPrice is
                        // "0". Otherwise the price is formatted for its currency by
                        // CurrencyUtil.GetTicketCostbyCurrency.
                        result.Add(new PaxDetails
                        {
                            TransactionID = item.Transaction_ID,
                            SubTransactionID = item.SubTransaction_ID,
                            SeatNumber = item.Seat_Number,
                            CustomerName = item.Name,
                            CustomerContact = item.Contact,
                            InvoiceNumber = item.Invoice_Num,
                            ODNumber = string.IsNullOrEmpty(item.PaymentId) ? "" : item.PaymentId,
                            TransStatus = item.TransStatus,
                            SoldBy = item.Create_User,
                            FromSubPlaceName = item.FromSubPlace_Name,
                            ToSubPlaceName = item.ToSubPlace_Name,
                            FromSubPlaceNameOTH = item.FromSubPlace_Name_OTH,
                            ToSubPlaceNameOTH = item.ToSubPlace_Name_OTH,
                            AttendanceStatus = string.IsNullOrEmpty(item.AttendanceStatus) ? "" : item.AttendanceStatus,
                            DropOffDescription = item.Note,
                            isCounterSale = string.IsNullOrEmpty(item.Status) ? false : item.Status != "c" ? true : false,
                            isOnlineSale = string.IsNullOrEmpty(item.Status) ? false : item.Status == "c" ? true : false,
                            isMerchantReserved = false,
                            isReserved = false,
                            isBlocked = false,
                            isSequenceBlocked = false,
                            isBDB = item.BDB_Status == (int)COBJ.BDBStatus.Confirmed ? true : false,
                            isCSD = Convert.ToBoolean(item.CSD),
                            Currency = item.Currency,
                            TicketPrice = item.BDB_Status == (int)COBJ.BDBStatus.Confirmed ? "0" : CurrencyUtil.GetTicketCostbyCurrency(item.TicketPrice.ToString(), item.Currency),
                            PurchaseDate = item.Create_Date.ToString("yyyy-MM-dd HH:mm:ss", ci),
                            TicketCode = item.TicketCode,
                            ReserveID = 0,
                            AgentID = "",
                            ReleaseDate = "",
                            CoachScheduleID = Convert.ToInt32(item.CoachSchedule_ID.ToString()),
                            CoachSeatID = seat[0].Coach_Seat_ID
                        });
                    }
                    return result;
                }
                else
                {
                    // Sets 401 on the outgoing response and returns no body, so callers must check
                    // the status code before reading the list.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure in lookup or mapping, including a null .Value or a missing seat
                // match, ends here with HTTP 500.
                var outgoingResponce = System.ServiceModel.Web.WebOperationContext.Current.OutgoingResponse;
                outgoingResponce.StatusCode = System.Net.HttpStatusCode.InternalServerError;
                // Removes "\r\n" pairs so the exception message fits on the single line of an HTTP
                // status description. Lone "\n" or "\r" characters are left in place.
                outgoingResponce.StatusDescription = ex.Message.Replace("\r\n", "");

                return null;
            }
        }

        /// <summary>
        /// Returns the seats held by one reserve ID together with prices and dates. Unlike the
        /// other operations, this one reports errors inside ReserveResult (Status -1) rather than
        /// through the HTTP status code. A bad token still yields 401 and null.
        /// </summary>
        public ReserveResult GetReservedTicket(string reserveID)
        {
            ReserveResult result = new ReserveResult();
            result.Status = (int)COBJ.ResponseMessageCode.kFailed;
            result.Message = "Fail";

            try
            {
                bool valid = false;
                OperationContext ctx = OperationContext.Current;
                Message msg = ctx.RequestContext.RequestMessage;

                if (msg != null)
                {
                    HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)msg.Properties[HttpRequestMessageProperty.Name];

                    if (httpRequest != null)
                    {
                        var authToken = httpRequest.Headers[System.Net.HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authToken))
                        {
                            valid = AuthUtil.IsTokenValid(authToken);
                        }
                    }
                }

                if (valid)
                {
                    EBKDBDataContext edc = new EBKDBDataContext();
                    // reserveID is converted with Convert.ToInt32, so a non-numeric string throws
                    // FormatException, which ends in the catch block with Status -1.
                    var Details = edc.bkg_Select_Reserve_List_Reserve_ID(Convert.ToInt32(reserveID)).ToList();
                    // When the reserve has no rows, Details is never assigned but Status is still
                    // set to success below, so an unknown reserve ID reads as success with no
                    // details.
                    if (Details.Count > 0)
                    {
                        List<ReserveDetails> lstReserveDetail = new List<ReserveDetails>();

                        foreach (var item in Details)
                        {
                            string guid = item.Schedule_GUID;
                            // Looks for a ticket product record for the same schedule, seat number
                            // and CSD flag. When one exists, its places, departure date and fees
                            // are used instead of the reserve's own fields.
                            var checkPriceIfExisted = edc.usp_Select_Reserve_ByScheduleGuidSeatNo(guid, item.Seat_Number, (int)COBJ.ProductTypes.Ticket, item.CSD).ToList();

                            if (checkPriceIfExisted.Count > 0)
                            {
                                // The departure date is read back through its string form and
                                // formatted as "dd MMM yyyy, HH:mm" without a culture argument, so
                                // month names follow the server's current culture. Booking and
                                // remaining fees use the matched record's currency.
                                // ReleaseDateTime uses ExpectedReleaseDate when Company_ID is 304
                                // and Release_Date for every other company.
                                lstReserveDetail.Add(new ReserveDetails
                                {
                                    ReserveID = item.Reserve_ID,
                                    AgentName = item.Agent_ID,
                                    CustomerName = item.Name,
                                    CustomerContact = item.Contact,
                                    FromPlace = checkPriceIfExisted[0].FromPlace,
                                    FromSubPlace = item.FromSubPlaceName,
                                    ToPlace = checkPriceIfExisted[0].ToPlace,
                                    ToSubPlace = item.ToSubPlaceName,
                                    DepartureDate = Convert.ToDateTime(checkPriceIfExisted[0].DepartureDate.ToString()).ToString("dd MMM yyyy, HH:mm"),
                                    SeatNo = item.Seat_Number,
                                    BookingFee = CurrencyUtil.GetTicketCostbyCurrency(checkPriceIfExisted[0].BookingFee.ToString(),checkPriceIfExisted[0].Currency),
                                    RemainingFee = CurrencyUtil.GetTicketCostbyCurrency(checkPriceIfExisted[0].RemainingFee.ToString(), checkPriceIfExisted[0].Currency),
                                    ReleaseDateTime = item.Company_ID == 304 ? Convert.ToDateTime(item.ExpectedReleaseDate.ToString()).ToString("dd MMM yyyy, HH:mm") : Convert.ToDateTime(item.Release_Date.ToString()).ToString("dd MMM yyyy, HH:mm")
                                });
                            }
                            else
                            {
                                // Without a matching product record, places and departure come
                                // from the reserve row and BookingFee is "0". RemainingFee is the
                                // CSD ticket cost when the CSD flag is set, otherwise the normal
                                // ticket cost, both formatted in C_Currency. The release-date rule
                                // is the same as in the branch above.
                                lstReserveDetail.Add(new ReserveDetails
                                {
                                    ReserveID = item.Reserve_ID,
                                    AgentName = item.Agent_ID,
                                    CustomerName = item.Name,
                                    CustomerContact = item.Contact,
                                    FromPlace = item.FromPlaceName,
                                    FromSubPlace = item.FromSubPlaceName,
                                    ToPlace = item.ToPlaceName,
                                    ToSubPlace = item.ToSubPlaceName,
                                    DepartureDate = Convert.ToDateTime(item.Departure_Date.ToString()).ToString("dd MMM yyyy, HH:mm"),
                                    SeatNo = item.Seat_Number,
                                    BookingFee = "0",
                                    RemainingFee = item.CSD ? CurrencyUtil.GetTicketCostbyCurrency(item.TicketCostCSD.ToString(),item.C_Currency) : CurrencyUtil.GetTicketCostbyCurrency(item.TicketCost.ToString(),item.C_Currency),
                                    ReleaseDateTime = item.Company_ID == 304 ? Convert.ToDateTime(item.ExpectedReleaseDate.ToString()).ToString("dd MMM yyyy, HH:mm") : Convert.ToDateTime(item.Release_Date.ToString()).ToString("dd MMM yyyy, HH:mm")
                                });
                            }
                        }

                        result.Details = lstReserveDetail;
                    }

                    // Reached for both a filled and an empty reserve, and it replaces the "Fail"
                    // values set at the start.
                    result.Status = (int)COBJ.ResponseMessageCode.kSuccess;
                    result.Message = "Success";
                    return result;
                }
                else
                {
                    // Same 401 convention as the other operations. This is the one path in this
                    // method that returns null rather than a ReserveResult.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }

            }
            catch (Exception ex)
            {
                // The HTTP status is left unchanged here, so callers must read Status and Message
                // to see the failure, for example Status -1 with "An exception occurred: Input
                // string was not in a correct format."
                result.Status = -1;
                result.Message = "An exception occurred: " + ex.Message;
                return result;
            }
        }

        /// <summary>
        /// Returns one TicketInfo per sub-transaction found for the invoice number given in code.
        /// An invoice with no rows gives an empty list, not an error.
        /// </summary>
        public List<TicketInfo> GetTicketInfo(string code)
        {
            try
            {
                // validate token - start
                bool valid = false;
                OperationContext ctx = OperationContext.Current;
                Message msg = ctx.RequestContext.RequestMessage;

                if (msg != null)
                {
                    HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)msg.Properties[HttpRequestMessageProperty.Name];
                    if (httpRequest != null)
                    {
                        var authToken = httpRequest.Headers[System.Net.HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authToken))
                        {
                            valid = AuthUtil.IsTokenValid(authToken);
                        }
                    }
                }
                // validate token - end

                if (valid)
                {
                    EBKDBDataContext edc = new EBKDBDataContext();
                    List<TicketInfo> result = new List<TicketInfo>();

                    CultureInfo ci = CultureInfo.GetCultureInfo("en-US");

                    // Results are mapped row by row. InvoiceNum is copied from the input code
                    // rather than from the row.
                    var invoiceNumList = edc.usp_Select_Transaction_By_Invoice_Number2(code);
                    foreach (var item in invoiceNumList)
                    {
                        // Null Name, Contact, busNum and SubCompany become "". Departure_Date and
                        // PurchaseDate are read through .Value, so a null date throws and ends in
                        // the 500 path. Prices go through Convert.ToDecimal. AttendanceStatus
                        // becomes 1 only when the text lowercases to "checked", so "Checked" gives
                        // 1 while null or any other text gives 0.
                        result.Add(new TicketInfo()
                        {
                            SubTransactionID = item.SubTransaction_ID,
                            TransactionID = item.Trans_ID,
                            TicketCode = item.TicketCode,
                            SeatNumber = item.Seat_Number,
                            CustomerName = item.Name == null ? "" : item.Name,
                            CustomerContact = item.Contact == null ? "" : item.Contact,
                            FromSubPlaceName = item.FromSubPlaceName,
                            ToSubPlaceName = item.ToSubPlaceName,
                            FromSubPlaceNameOTH = item.FromSubPlaceNameOTH,
                            ToSubPlaceNameOTH = item.ToSubPlaceNameOTH,
                            DepartureDateTime = item.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", ci),
                            SoldBy = item.SoldBy,
                            CoachCode = item.Coach_Number,
                            BusNum = item.busNum == null ? "" : item.busNum,
                            CompanyName = item.Company_Name,
                            SubCompany = item.SubCompany == null ? "" : item.SubCompany,
                            Currency = (item.Currency),
                            TicketPrice = Convert.ToDecimal(item.TicketPrice),
                            NewTicketPrice = Convert.ToDecimal(item.NewTicketPrice),
                            PurchaseDate = item.PurchaseDate.Value.ToString("yyyy-MM-dd HH:mm:ss", ci),
                            AttendanceStatus = item.AttendanceStatus == null ? 0 : (item.AttendanceStatus.ToLower() == "checked" ? 1 : 0),
                            InvoiceNum = code
                        });
                    }
                    return result;
                }
                else
                {
                    // Same 401 convention as GetPaxDetails: status code set, null body returned.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Same 500 handling as GetPaxDetails, with the single-line exception message as
                // status description.
                var outgoingResponce = System.ServiceModel.Web.WebOperationContext.Current.OutgoingResponse;
                outgoingResponce.StatusCode = System.Net.HttpStatusCode.InternalServerError;
                outgoingResponce.StatusDescription = ex.Message.Replace("\r\n", "");

                return null;
            }
        }
        /// <summary>
        /// Behaves like GetTicketInfo for the same invoice number. It also adds SoldByName, plus a
        /// per-row Status and Message that report whether the given login has the FastKopak feature
        /// right.
        /// </summary>
        public List<TicketInfo> GetTicketInfoAR(string code, string loginID)
        {
            try
            {
                // validate token - start
                bool valid = false;
                OperationContext ctx = OperationContext.Current;
                Message msg = ctx.RequestContext.RequestMessage;

                if (msg != null)
                {
                    HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)msg.Properties[HttpRequestMessageProperty.Name];
                    if (httpRequest != null)
                    {
                        var authToken = httpRequest.Headers[System.Net.HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authToken))
                        {
                            valid = AuthUtil.IsTokenValid(authToken);
                        }
                    }
                }
                // validate token - end

                if (valid)
                {
                    EBKDBDataContext edc = new EBKDBDataContext();
                    List<TicketInfo> result = new List<TicketInfo>();
                    string feature_access = "";

                    // Only the first branch record of the login is used. An unknown login or an
                    // empty FeatureAccess leaves feature_access as "", which is then passed to
                    // GetAccessRight for evaluation.
                    var userBranch = edc.usp_Select_User_Branch_LoginID(loginID).FirstOrDefault();
                    if (userBranch != null)
                    {
                        feature_access = string.IsNullOrEmpty(userBranch.FeatureAccess) ? "" : userBranch.FeatureAccess;
                    }

                    CultureInfo ci = CultureInfo.GetCultureInfo("en-US");

                    var invoiceNumList = edc.usp_Select_Transaction_By_Invoice_Number2(code);
                    foreach (var item in invoiceNumList)
                    {
                        // Access is granted only when GetAccessRight returns exactly "1" for the
                        // FastKopak feature. The check does not filter rows: ticket data is
                        // returned either way, and only Status and Message differ. With no invoice
                        // rows there is no row to carry the access result at all.
                        result.Add(new TicketInfo()
                        {
                            SubTransactionID = item.SubTransaction_ID,
                            TransactionID = item.Trans_ID,
                            TicketCode = item.TicketCode,
                            SeatNumber = item.Seat_Number,
                            CustomerName = item.Name == null ? "" : item.Name,
                            CustomerContact = item.Contact == null ? "" : item.Contact,
                            FromSubPlaceName = item.FromSubPlaceName,
                            ToSubPlaceName = item.ToSubPlaceName,
                            FromSubPlaceNameOTH = item.FromSubPlaceNameOTH,
                            ToSubPlaceNameOTH = item.ToSubPlaceNameOTH,
                            DepartureDateTime = item.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", ci),
                            SoldBy = item.SoldBy,
                            SoldByName =item.SoldByName,
                            CoachCode = item.Coach_Number,
                            BusNum = item.busNum == null ? "" : item.busNum,
                            CompanyName = item.Company_Name,
                            SubCompany = item.SubCompany == null ? "" : item.SubCompany,
                            Currency = item.Currency,
                            TicketPrice = Convert.ToDecimal(item.TicketPrice),
                            NewTicketPrice = Convert.ToDecimal(item.NewTicketPrice),
                            PurchaseDate = item.PurchaseDate.Value.ToString("yyyy-MM-dd HH:mm:ss", ci),
                            AttendanceStatus = item.AttendanceStatus == null ? 0 : (item.AttendanceStatus.ToLower() == "checked" ? 1 : 0),
                            InvoiceNum = code,
                            Status = GetAccessRight(feature_access, (int)COBJ.Features.FastKopak) == "1" ? (int)COBJ.ResponseMessageCode.kSuccess : (int)COBJ.ResponseMessageCode.kFastKopak_Fail,
                            Message = GetAccessRight(feature_access, (int)COBJ.Features.FastKopak) == "1" ? "Access granted." : "Access denied."
                        });
                    }
                    return result;
                }
                else
                {
                    // Same 401 convention as the other lookups.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Same 500 handling as the other lookups.
                var outgoingResponce = System.ServiceModel.Web.WebOperationContext.Current.OutgoingResponse;
                outgoingResponce.StatusCode = System.Net.HttpStatusCode.InternalServerError;
                outgoingResponce.StatusDescription = ex.Message.Replace("\r\n", "");

                return null;
            }
        }

        /// <summary>
        /// Same mapping as GetTicketInfo, but rows are selected by ticket code through
        /// usp_Select_Transaction_By_TicketCode, and InvoiceNum is taken from each row's
        /// Invoice_Num because the input is not an invoice number.
        /// </summary>
        public List<TicketInfo> GetTicketInfoByTicketCode(string code)
        {
            try
            {
                // validate token - start
                bool valid = false;
                OperationContext ctx = OperationContext.Current;
                Message msg = ctx.RequestContext.RequestMessage;

                if (msg != null)
                {
                    HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)msg.Properties[HttpRequestMessageProperty.Name];
                    if (httpRequest != null)
                    {
                        var authToken = httpRequest.Headers[System.Net.HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authToken))
                        {
                            valid = AuthUtil.IsTokenValid(authToken);
                        }
                    }
                }
                // validate token - end

                if (valid)
                {
                    EBKDBDataContext edc = new EBKDBDataContext();
                    List<TicketInfo> result = new List<TicketInfo>();

                    CultureInfo ci = CultureInfo.GetCultureInfo("en-US");

                    var ticketCodeList = edc.usp_Select_Transaction_By_TicketCode(code);
                    foreach (var item in ticketCodeList)
                    {
                        // Null-to-empty replacements, .Value date reads and the "checked"
                        // attendance rule match GetTicketInfo, so a null departure or purchase
                        // date again ends in the 500 path.
                        result.Add(new TicketInfo()
                        {
                            SubTransactionID = item.SubTransaction_ID,
                            TransactionID = item.Trans_ID,
                            TicketCode = item.TicketCode,
                            SeatNumber = item.Seat_Number,
                            CustomerName = item.Name == null ? "" : item.Name,
                            CustomerContact = item.Contact == null ? "" : item.Contact,
                            FromSubPlaceName = item.FromSubPlaceName,
                            ToSubPlaceName = item.ToSubPlaceName,
                            FromSubPlaceNameOTH = item.FromSubPlaceNameOTH,
                            ToSubPlaceNameOTH = item.ToSubPlaceNameOTH,
                            DepartureDateTime = item.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", ci),
                            SoldBy = item.SoldBy,
                            CoachCode = item.Coach_Number,
                            BusNum = item.busNum == null ? "" : item.busNum,
                            CompanyName = item.Company_Name,
                            SubCompany = item.SubCompany == null ? "" : item.SubCompany,
                            Currency = (item.Currency),
                            TicketPrice = Convert.ToDecimal(item.TicketPrice),
                            NewTicketPrice = Convert.ToDecimal(item.NewTicketPrice),
                            PurchaseDate = item.PurchaseDate.Value.ToString("yyyy-MM-dd HH:mm:ss", ci),
                            AttendanceStatus = item.AttendanceStatus == null ? 0 : (item.AttendanceStatus.ToLower() == "checked" ? 1 : 0),
                            InvoiceNum = item.Invoice_Num
                        });
                    }
                    return result;
                }
                else
                {
                    // Same 401 convention as the other lookups.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Same 500 handling as the other lookups.
                var outgoingResponce = System.ServiceModel.Web.WebOperationContext.Current.OutgoingResponse;
                outgoingResponce.StatusCode = System.Net.HttpStatusCode.InternalServerError;
                outgoingResponce.StatusDescription = ex.Message.Replace("\r\n", "");

                return null;
            }
        }
        /// <summary>
        /// Ticket-code lookup with the same FastKopak access result per row as GetTicketInfoAR.
        /// Unlike GetTicketInfoAR, it does not set SoldByName.
        /// </summary>
        public List<TicketInfo> GetTicketInfoByTicketCodeAR(string code, string loginID)
        {
            try
            {
                // validate token - start
                bool valid = false;
                OperationContext ctx = OperationContext.Current;
                Message msg = ctx.RequestContext.RequestMessage;

                if (msg != null)
                {
                    HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)msg.Properties[HttpRequestMessageProperty.Name];
                    if (httpRequest != null)
                    {
                        var authToken = httpRequest.Headers[System.Net.HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authToken))
                        {
                            valid = AuthUtil.IsTokenValid(authToken);
                        }
                    }
                }
                // validate token - end

                if (valid)
                {
                    EBKDBDataContext edc = new EBKDBDataContext();
                    List<TicketInfo> result = new List<TicketInfo>();
                    string feature_access = "";

                    // As in GetTicketInfoAR, only the first branch record counts, and a missing
                    // login or empty FeatureAccess leaves feature_access as "".
                    var userBranch = edc.usp_Select_User_Branch_LoginID(loginID).FirstOrDefault();
                    if (userBranch != null)
                    {
                        feature_access = string.IsNullOrEmpty(userBranch.FeatureAccess) ? "" : userBranch.FeatureAccess;
                    }

                    CultureInfo ci = CultureInfo.GetCultureInfo("en-US");

                    var ticketCodeList = edc.usp_Select_Transaction_By_TicketCode(code);
                    foreach (var item in ticketCodeList)
                    {
                        // GetAccessRight is evaluated separately for Status and Message with the
                        // same arguments, so both fields agree. A result other than "1" gives
                        // kFastKopak_Fail with "Access denied." while still returning the ticket
                        // data.
                        result.Add(new TicketInfo()
                        {
                            SubTransactionID = item.SubTransaction_ID,
                            TransactionID = item.Trans_ID,
                            TicketCode = item.TicketCode,
                            SeatNumber = item.Seat_Number,
                            CustomerName = item.Name == null ? "" : item.Name,
                            CustomerContact = item.Contact == null ? "" : item.Contact,
                            FromSubPlaceName = item.FromSubPlaceName,
                            ToSubPlaceName = item.ToSubPlaceName,
                            FromSubPlaceNameOTH = item.FromSubPlaceNameOTH,
                            ToSubPlaceNameOTH = item.ToSubPlaceNameOTH,
                            DepartureDateTime = item.Departure_Date.Value.ToString("yyyy-MM-dd HH:mm", ci),
                            SoldBy = item.SoldBy,
                            CoachCode = item.Coach_Number,
                            BusNum = item.busNum == null ? "" : item.busNum,
                            CompanyName = item.Company_Name,
                            SubCompany = item.SubCompany == null ? "" : item.SubCompany,
                            Currency = (item.Currency),
                            TicketPrice = Convert.ToDecimal(item.TicketPrice),
                            NewTicketPrice = Convert.ToDecimal(item.NewTicketPrice),
                            PurchaseDate = item.PurchaseDate.Value.ToString("yyyy-MM-dd HH:mm:ss", ci),
                            AttendanceStatus = item.AttendanceStatus == null ? 0 : (item.AttendanceStatus.ToLower() == "checked" ? 1 : 0),
                            InvoiceNum = item.Invoice_Num,
                            Status = GetAccessRight(feature_access, (int)COBJ.Features.FastKopak) == "1" ? (int)COBJ.ResponseMessageCode.kSuccess : (int)COBJ.ResponseMessageCode.kFastKopak_Fail,
                            Message = GetAccessRight(feature_access, (int)COBJ.Features.FastKopak) == "1" ? "Access granted." : "Access denied."
                        });
                    }
                    return result;
                }
                else
                {
                    // Same 401 convention as the other lookups.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Same 500 handling as the other lookups, returning null after setting the status
                // description.
                var outgoingResponce = System.ServiceModel.Web.WebOperationContext.Current.OutgoingResponse;
                outgoingResponce.StatusCode = System.Net.HttpStatusCode.InternalServerError;
                outgoingResponce.StatusDescription = ex.Message.Replace("\r\n", "");

                return null;
            }
        }
    }
}
