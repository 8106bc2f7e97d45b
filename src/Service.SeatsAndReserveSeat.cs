/*
 * Serves seat-map reads and branch seat reservations for a coach schedule as part of the service
 * class. Both operations read the Authorization header from the current request message and pass
 * it to AuthUtil.IsTokenValid; without a valid token they set HTTP 401 and return null.
 * GetCoachSeat turns each stored-procedure seat row into a CoachSeats object, joining feature
 * names and prices and classifying blocked seats. ReserveSeat runs an ordered chain of validations
 * that each return a negative Status, reserves every requested seat inside one TransactionScope,
 * commits only when all of them succeed, and then reads back reservation details for the response.
 */
#region

using System;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Collections.Generic;
using System.Web.Security;
using System.Web.SessionState;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net;
using System.Web.Configuration;
using System.Transactions;

#endregion

namespace fenroVel
{
    public partial class Service : IService
    {
        /// <summary>
        /// Returns the seat map for a numeric schedule ID passed as a string; Convert.ToInt32 turns
        /// a null ID into 0, and non-numeric text throws a FormatException that the catch reports
        /// as HTTP 500. Each row's feature codes are expanded into pipe-joined name and price
        /// strings that stay aligned by position. Blocked seats are split into merchant-reserved,
        /// sequence-blocked or plainly blocked.
        /// </summary>
        public List<CoachSeats> GetCoachSeat(string coachScheduleId)
        {
            try
            {
                // Stays false unless every step of the header lookup succeeds, so a missing
                // message, a missing HTTP property or an empty header all lead to the 401 branch.
                bool isAuthenticated = false;
                var request = OperationContext.Current.RequestContext.RequestMessage;
                if (request != null)
                {
                    // The HTTP request property carries the incoming headers; if it is null,
                    // authentication is skipped and the request stays unauthorized.
                    var reqProperty =
                        (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];
                    if (reqProperty != null)
                    {
                        var authorizationHeader = reqProperty.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authorizationHeader))
                        {
                            // The raw header value is passed whole to AuthUtil.IsTokenValid.
                            isAuthenticated = AuthUtil.IsTokenValid(authorizationHeader);
                        }
                    }
                }

                if (isAuthenticated)
                {
                    var intCoachScheduleId = Convert.ToInt32(coachScheduleId);
                    var db = new EBKDBDataContext();
                    var cs = new List<CoachSeats>();

                    // One iteration per seat row of the schedule; each row adds exactly one
                    // CoachSeats entry, in the order the procedure returns them.
                    foreach (var cr in db.usp_Select_Coach_Seat_ByCoachScheduleID_TALTEVO(intCoachScheduleId))
                    {
                        var seatFeaturesPrices = cr.SeatFeaturesPrices;
                        var featureCodes = cr.SeatFeatures;
                        var seatFeaturesNames = "";
                        var featuresPrices = "";

                        // Feature names and prices are built only when the row lists feature
                        // codes; otherwise both stay empty strings.
                        if (!string.IsNullOrEmpty(featureCodes))
                        {
                            // Feature descriptions are looked up by the seat row's company, once
                            // for each row that has features.
                            var seatFeatures = db.train_SelectSeatFeatures(cr.Company_ID);
                            var pricesDictionary = new Dictionary<string, string>();

                            if (!string.IsNullOrEmpty(seatFeaturesPrices))
                            {
                                // SeatFeaturesPrices holds code:price pairs separated by
                                // semicolons, so "WIN:10;TBL:5" gives WIN→10 and TBL→5; when a
                                // code repeats, the first price is kept.
                                foreach (var priceData in seatFeaturesPrices.Split(';'))
                                {
                                    var priceData2 = priceData.Split(':');

                                    if (!pricesDictionary.ContainsKey(priceData2[0]))
                                        pricesDictionary.Add(priceData2[0], priceData2[1]);
                                }
                            }

                            var featuresDictionary = new Dictionary<string, string>();

                            if (seatFeatures != null)
                            {
                                foreach (var sf in seatFeatures)
                                {
                                    // When the same feature code appears twice, the first
                                    // description wins.
                                    if (!featuresDictionary.ContainsKey(sf.SeatFeature_Code))
                                        featuresDictionary.Add(sf.SeatFeature_Code, sf.SeatFeature_Desc);
                                }
                            }

                            // Feature codes are pipe-separated, and each code adds one entry to
                            // both output strings.
                            var featureCodes2 = featureCodes.Split('|');
                            var splitter = "";

                            foreach (var featureCode in featureCodes2)
                            {
                                // The separator is empty on the first pass and a pipe afterwards,
                                // so neither string gets a leading or trailing pipe.
                                seatFeaturesNames += splitter;
                                featuresPrices += splitter;
                                // Example: codes "WIN|USB" with prices "WIN:10", where only WIN
                                // has the description Window, give names "Window|" and prices
                                // "10|0". An undescribed code adds an empty name, and an unpriced
                                // code adds 0.
                                seatFeaturesNames += featuresDictionary.ContainsKey(featureCode)
                                    ? featuresDictionary[featureCode]
                                    : "";
                                featuresPrices += pricesDictionary.ContainsKey(featureCode)
                                    ? pricesDictionary[featureCode]
                                    : "0";
                                splitter = "|";
                            }
                        }

                        //add md reserve status
                        var isMerchantReserved = false;
                        // At most one of the three flags is set, and only for seats whose status
                        // equals the Blocked value; for all other seats all three stay false.
                        var isSequenceBlocked = false;
                        var isBlocked = false;

                        if (cr.Seat_Status == (int)ETicketing.SeatStatus.Blocked)
                        {
                            // A merchant reserve record for this coach seat takes precedence over
                            // the sequence-trip check.
                            var mdReseveDetails = db.bkg_Select_Merchant_Reserve_CoachSeatID(cr.Coach_Seat_ID).ToList();

                            if (mdReseveDetails != null && mdReseveDetails.Count > 0)
                            {
                                isMerchantReserved = true;
                            }
                            else
                            {
                                // Sub-transactions of the same schedule GUID are filtered to this
                                // seat number; any match marks the seat as blocked by a sequence
                                // trip.
                                var sequenceTripBlockedDetails = db.usp_Select_SubTransaction_SequenceTrip(cr.ScheduleGUID).Where(s => s.Seat_Number == cr.Seat_Number).ToList();

                                if (sequenceTripBlockedDetails != null && sequenceTripBlockedDetails.Count > 0)
                                {
                                    isSequenceBlocked = true;
                                }
                                else
                                {
                                    // A blocked seat with neither a merchant reserve nor a
                                    // sequence-trip record is reported as plainly blocked.
                                    isBlocked = true;
                                }
                            }
                        }

                        // A null or empty customer name, contact or seller becomes an empty
                        // string. SubTransStatus "c" marks an online sale, any other non-empty
                        // value a counter sale, and null or empty neither. An agent ticket needs a
                        // non-empty Agent_ID, and BDB needs BDB_Status equal to 1.
                        cs.Add(new CoachSeats
                        {
                            CoachSeatID = cr.Coach_Seat_ID,
                            SeatPositionX = Convert.ToInt32(cr.Seat_Position_X),
                            SeatPositionY = cr.Seat_Position_Y,
                            SeatNumber = cr.Seat_Number,
                            SeatStatus = Convert.ToInt32(cr.Seat_Status),
                            Deck = cr.Deck,
                            CustomerName = String.IsNullOrEmpty(cr.CustomerName) ? "" : cr.CustomerName,
                            CustomerContact = String.IsNullOrEmpty(cr.Contact) ? "" : cr.Contact,
                            CustomerGender =
                                !String.IsNullOrEmpty(cr.Gender.ToString()) ? cr.Gender.ToString() : "",
                            FromPlaceName = cr.FromPlace,
                            FromSubPlaceName = cr.FromSubPlace,
                            ToPlaceName = cr.ToPlace,
                            ToSubPlaceName = cr.ToSubPlace,
                            ReservedID = Convert.ToInt32(cr.Reserved_ID),
                            SeatSoldBy = string.IsNullOrEmpty(cr.Create_User) ? "" : cr.Create_User,
                            TransactionID = Convert.ToInt32(cr.Transaction_ID),
                            SubTransactionID = Convert.ToInt32(cr.SubTransaction_ID),
                            DeckID = cr.DeckID,
                            DeckName = cr.DeckName,
                            CabinID = cr.CabinID,
                            SeatFeatures = cr.SeatFeatures,
                            SeatFeaturesName = seatFeaturesNames,
                            SeatFeaturesPrices = featuresPrices,
                            isCounterSale = string.IsNullOrEmpty(cr.SubTransStatus) ? false : cr.SubTransStatus != "c" ? true : false,
                            isOnlineSale = string.IsNullOrEmpty(cr.SubTransStatus) ? false : cr.SubTransStatus == "c" ? true : false,
                            isMerchantReserved = isMerchantReserved,
                            isBlocked=isBlocked,
                            isAgentTicket = (cr.Agent_ID != null && cr.Agent_ID != "") ? true : false,
                            isBDB = (cr.BDB_Status == 1) ? true : false,
                            isCSD = Convert.ToBoolean(cr.isCSD),
                            isSequenceBlocked= isSequenceBlocked,
                        });
                    }
                    // The list is empty rather than null when the schedule has no seat rows.
                    return cs;
                }
                // Unauthenticated callers get HTTP 401 and a null body.
                WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                return null;
            }
            catch (Exception ex)
            {
                // Any failure, including conversion and database errors, becomes HTTP 500, with
                // the exception message as the status description.
                var webResponse = WebOperationContext.Current.OutgoingResponse;
                webResponse.StatusCode = System.Net.HttpStatusCode.InternalServerError;
                // Carriage-return/line-feed pairs are removed so a multi-line message fits on the
                // single status-description line.
                webResponse.StatusDescription = ex.Message.Replace("\r\n", "");
                return null;
            }
        }
        /// <summary>
        /// Reserves the comma-separated coach seat IDs in seat for a branch user. A validation
        /// failure returns a ReserveResult whose negative Status marks the check that failed, from
        /// -2 for a null body to -16 for an unavailable seat, and -99 means access right 124 is
        /// missing. Success is Status 0 with one ReserveDetails per reserved seat. An invalid token
        /// sets HTTP 401 and returns null instead of a result.
        /// </summary>
        public ReserveResult ReserveSeat(fenroVel.Reserve seat)
        {
            // This default is what the caller gets when the seat loop ends without every seat
            // finishing all its steps, because the transaction is then not committed.
            var result = new ReserveResult { Status = 1, Message = "Fail" };
            bool isAuthenticated;

            try
            {
                isAuthenticated = false;
                // Same header-based token check as GetCoachSeat.
                var request = OperationContext.Current.RequestContext.RequestMessage;
                if (request != null)
                {
                    var reqProperty =
                        (HttpRequestMessageProperty) request.Properties[HttpRequestMessageProperty.Name];
                    if (reqProperty != null)
                    {
                        var authorizationHeader = reqProperty.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authorizationHeader))
                        {
                            isAuthenticated = AuthUtil.IsTokenValid(authorizationHeader);
                        }
                    }
                }

                if (isAuthenticated)
                {
                    // A null body is reported as a JSON deserialization failure (-2).
                    if (seat == null)
                    {
                        result.Status = -2;
                        result.Message = "Failed to deserialize JSON string into Order object.";
                        return result;
                    }

                    // Schedule ID, seat ID list and login ID are required; if any is missing, -3
                    // is returned before any database call.
                    if (seat.CoachScheduleID <= 0 ||
                        string.IsNullOrEmpty(seat.SelectedCoachSeatID) || string.IsNullOrEmpty(seat.LoginID))
                    {
                        result.Status = -3;
                        result.Message = "Missing data from POST.";
                        return result;
                    }

                    // A name or contact made only of whitespace counts as empty here.
                    if (string.IsNullOrWhiteSpace(seat.CustomerName) || string.IsNullOrWhiteSpace(seat.CustomerContact))
                    {
                        result.Status = -4;
                        result.Message = "Make sure the name and contact fields are not empty.";
                        return result;
                    }

                    // Only blank release text is rejected here. The value is parsed later by
                    // Convert.ToDateTime, and a null or unparsable value ends in the outer catch
                    // with Status -1.
                    if (seat.ReleaseDateTime.Trim() == "")
                    {
                        result.Status = -5;
                        result.Message = "Make sure the release date and time is not empty.";
                        return result;
                    }

                    var isSelectedCoachSeatMultiple = false;

                    // A non-empty SequenceGUID marks a multi-trip reservation and chooses which
                    // branch of the per-seat insert logic runs.
                    if (!string.IsNullOrEmpty(seat.SequenceGUID))
                    {
                        isSelectedCoachSeatMultiple = true;
                    }

                    // Each comma-separated entry is one coach seat ID. The final commit needs
                    // every entry to be reserved, so the number of entries is the success target.
                    var selectedCoachSeatIds = seat.SelectedCoachSeatID.Split(',');
                    var lengthOfSelectedSeatIds = selectedCoachSeatIds.Length;
                    var db = new EBKDBDataContext();
                    //get branch details
                    var branchDetails =
                        db.usp_Select_User_Branch_LoginID(seat.LoginID).FirstOrDefault();

                    // The first branch row for the login supplies Company_ID and the feature
                    // access string used by all later rules.
                    if (branchDetails == null)
                    {
                        result.Status = -6;
                        result.Message = "User data not found.";
                        return result;
                    }

                    // GetAccessRight reads right 124 from the access string; any value other than
                    // "1" returns -99.
                    if (GetAccessRight(branchDetails.FeatureAccess, 124) != "1")
                    {
                        result.Status = -99;
                        result.Message = "Access denied.";
                        return result;
                    }

                    // The schedule row supplies ticket costs, departure date, coach ID, currency,
                    // sub-places and GUID for the later steps.
                    var schedule =
                        db.usp_Select_Coach_Schedules_CoachScheduleID2(seat.CoachScheduleID).FirstOrDefault();

                    if (schedule == null)
                    {
                        result.Status = -7;
                        result.Message = "Schedule data not found.";
                        return result;
                    }

                    // All seats for the request's ScheduleGUID are loaded once. Availability is
                    // later checked against this snapshot and not queried again for each seat.
                    var selectedSeats =
                        db.bkg_Select_CoachSeat_byGUID(seat.ScheduleGUID).ToList();

                    if (selectedSeats == null || selectedSeats.Count == 0)
                    {
                        result.Status = -8;
                        result.Message = "Seat data not found.";
                        return result;
                    }

                    //find max latest reserve time
                    var maxlatestReserveTime = 0;

                    //check payment and no changes for ELMEVEX
                    if (branchDetails.Company_ID == 304 || branchDetails.Company_ID == 44 || branchDetails.Company_ID == 17)
                    {
                        // Range check for companies 304, 44 and 17: the per-ticket payment must be
                        // at least 0 and no more than the applicable ticket price.
                        if (seat.DownpaymentPerTicket < 0)
                        {
                            result.Status = -9;
                            result.Message = "Invalid payment for Reservation.";
                            return result;
                        }

                        var ticketPrice = Convert.ToDecimal(schedule.TicketCost);
                        // CSD bookings are priced with TicketCostCSD instead of TicketCost.
                        if (seat.isCSD)
                        {
                            ticketPrice = Convert.ToDecimal(schedule.TicketCostCSD);
                        }

                        // A payment above the ticket price returns -10; a payment equal to it is
                        // allowed.
                        if (seat.DownpaymentPerTicket > ticketPrice)
                        {
                            result.Status = -10;
                            result.Message = "Payment for Reservation must less or equal to Ticket Price.";
                            return result;
                        }

                        // Companies 304 and 17 also enforce a configured minimum down payment and
                        // a minimum lead time in hours.
                        if (branchDetails.Company_ID == 304 || branchDetails.Company_ID == 17)
                        {
                            var requiredAmt = 0m;
                            List<DownPaymentSetting> dp = new List<DownPaymentSetting>();

                            // begin get down payment setting
                            double elmevexPaymnet = 0;
                            int actualCoachTypeID = 0;
                            int coachID = 0;
                            string downPaymentType = "";
                            DownPaymentSetting downPaymentSetting;

                            // Any failure while reading or filtering the settings, including an
                            // empty filtered list so that dp[0] throws, leaves the percentage at
                            // 0, the type empty and maxlatestReserveTime at 0. The required amount
                            // is then 0.
                            try
                            {
                                actualCoachTypeID = Convert.ToInt32(schedule.actualCoachTypeID);
                                coachID = Convert.ToInt32(schedule.Coach_ID);

                                // Each setting row is copied into a DownPaymentSetting, with
                                // ToString applied to every column before conversion.
                                foreach (var downPaymentReadData in db.usp_Select_DownPaymentSetting(branchDetails.Company_ID))
                                {
                                    downPaymentSetting = new DownPaymentSetting();

                                    downPaymentSetting.id = Convert.ToInt32(downPaymentReadData.ID.ToString());
                                    downPaymentSetting.companyID = Convert.ToInt32(downPaymentReadData.Company_ID.ToString());
                                    downPaymentSetting.StartDate = downPaymentReadData.StartDate.ToString();
                                    downPaymentSetting.ExpiryDate = downPaymentReadData.ExpiryDate.ToString();
                                    downPaymentSetting.percentage = Convert.ToDecimal(downPaymentReadData.Percentage.ToString());
                                    // IsActive is normalised to the strings "true" or "false" for
                                    // the filter below.
                                    downPaymentSetting.isActive = downPaymentReadData.IsActive.ToString().ToLower()=="true"?"true":"false";
                                    downPaymentSetting.createBy = downPaymentReadData.Create_User.ToString();
                                    downPaymentSetting.createDT = downPaymentReadData.Create_Date.ToString();
                                    downPaymentSetting.updateBy = downPaymentReadData.Update_User.ToString();
                                    downPaymentSetting.updateDT = downPaymentReadData.Update_Date.ToString();
                                    downPaymentSetting.CoachType = Convert.ToInt32(downPaymentReadData.CoachType_ID.ToString());
                                    downPaymentSetting.CoachID = Convert.ToInt32(downPaymentReadData.Coach_ID.ToString());
                                    downPaymentSetting.DownPaymentType = downPaymentReadData.DownPaymentType.ToString();
                                    downPaymentSetting.coachName = string.IsNullOrEmpty(downPaymentReadData.Name) ? "" : downPaymentReadData.Name.ToString();
                                    downPaymentSetting.title = string.IsNullOrEmpty(downPaymentReadData.Title) ? "" : downPaymentReadData.Title.ToString();
                                    downPaymentSetting.percentageValue = downPaymentReadData.Percentage.ToString();
                                    downPaymentSetting.LatestReserveTime = Convert.ToInt32(downPaymentReadData.LatestReserveTime.ToString());

                                    dp.Add(downPaymentSetting);
                                }

                                // Keeps active settings for this schedule's coach whose date
                                // window covers the departure. Adding one day to ExpiryDate means
                                // an expiry at midnight still includes departures later that day.
                                // Only the first remaining setting is used.
                                dp = dp.Where(
                                           (i)
                                               =>
                                               i.isActive == "true"
                                               && i.CoachID == coachID
                                               && Convert.ToDateTime(schedule.Departure_Date) >=
                                               Convert.ToDateTime(i.StartDate)
                                               && Convert.ToDateTime(schedule.Departure_Date) <=
                                               Convert.ToDateTime(i.ExpiryDate).AddDays(1)
                                       ).ToList();

                                elmevexPaymnet = Convert.ToDouble(dp[0].percentage);
                                downPaymentType = dp[0].DownPaymentType;

                                // LatestReserveTime from the chosen setting is the minimum number
                                // of hours between the client time and departure, checked later as
                                // -15.
                                maxlatestReserveTime = dp[0].LatestReserveTime;
                            }
                            catch (Exception ex) { elmevexPaymnet = 0; }

                            // Type "p" treats the value as a percentage of the ticket price, so 20
                            // on a price of 50 requires 10. Any other type uses the value itself
                            // as the amount, so 15 requires 15.
                            requiredAmt = downPaymentType == "p" ? Convert.ToDecimal((Convert.ToDouble(ticketPrice) * elmevexPaymnet) / 100) : Convert.ToDecimal(elmevexPaymnet);
                            // end get down payment setting

                            if (seat.DownpaymentPerTicket < requiredAmt)
                            {
                                // A payment below the computed minimum returns -11.
                                result.Status = -11;
                                result.Message = "Payment for Reservation must more than system defined price.";
                                return result;
                            }
                        }
                    }

                    // Both times come from client strings. DeviceDateTime is the client's current
                    // time and is the reference for the release and lead-time checks.
                    var clientTime = Convert.ToDateTime(seat.DeviceDateTime);
                    var releaseDate = Convert.ToDateTime(seat.ReleaseDateTime);

                    // A release time equal to or earlier than the client's time returns -12.
                    if (releaseDate.CompareTo(clientTime) <= 0)
                    {
                        result.Status = -12;
                        result.Message =
                            "Fail to reserve. Make sure that the release date is later than current date and time.";
                        return result;
                    }
                    //relase date will compare with departure date time, therefore no need convert

                    //get coach schedule departure time
                    var departureDateTimeHome = Convert.ToDateTime(schedule.Departure_Date);
                    // Starts at the client time, so if the merged-schedule query returns no rows
                    // the latest departure equals the client time.
                    var latestSeatDepartureDate = clientTime;
                    var countLoop = 0;
                    //get from whole trip latest departure date
                    //have to handle merged coach, if one merged coach with multi seats departure in future , one departure in past
                    foreach (var cs in db.usp_Select_Coach_Schedules_Merged_taltevo(schedule.GUID.ToString()))
                    {
                        // The first row sets the maximum, and later rows replace it only when
                        // their departure is later, which gives the latest departure across all
                        // merged schedules.
                        if (countLoop == 0)
                        {
                            latestSeatDepartureDate = Convert.ToDateTime(cs.Departure_Date);
                        }
                        else
                        {
                            if (latestSeatDepartureDate.CompareTo(Convert.ToDateTime(cs.Departure_Date)) < 0)
                            {
                                latestSeatDepartureDate = Convert.ToDateTime(cs.Departure_Date);
                            }
                        }

                        countLoop += 1;
                    }
                    //use latest date
                    var departureDateTimeOrginal = latestSeatDepartureDate;

                    //reserve time cannot more that departure date add 30 minutes
                    var comparedTime = latestSeatDepartureDate;
                    // The release must be strictly before the latest departure plus 30 minutes.
                    // With a latest departure of 18:00, a release at 18:30 or later returns -13.
                    comparedTime = comparedTime.AddMinutes(30);
                    if (releaseDate.CompareTo(comparedTime) >= 0)
                    {
                        result.Status = -13;
                        result.Message =
                            "Make sure the release date and time is not later than 30 minutes after the latest departure date and time.";
                        return result;
                    }

                    //elmevex rule for reserve releaser, release date must not less than 30 minute compare departure date, and it has to more that configured mins/hours from current time
                    if (branchDetails.Company_ID == 304 || branchDetails.Company_ID == 17)
                    {
                        // reserve time date cannot late than 30 mintues from departure date and time
                        DateTime minutesAgo = departureDateTimeOrginal.AddMinutes(-30);

                        // For companies 304 and 17 the release must also be no later than 30
                        // minutes before the latest departure, so a departure at 18:00 allows
                        // releases up to 17:30.
                        if (releaseDate.CompareTo(minutesAgo) > 0)
                        {
                            result.Status = -14;
                            result.Message =
                           "Fail to reserve. Make sure that the release date is greater than 30 minutes before departure time.";
                            return result;
                        }

                        // Lead-time rule: with 3 configured hours and departure at 18:00, a client
                        // time of 15:30 gives 18:30, which is after departure, so -15 is returned;
                        // a client time of 15:00 passes.
                        if (clientTime.AddHours(maxlatestReserveTime) > departureDateTimeOrginal)
                        {
                            result.Status = -15;

                            result.Message =
                                "Fail to reserve. Cannot reserve for seat departure time less than configured hour.";

                            return result;
                        }
                    }

                    // business dev pre-booking
                    var preBookCount = 0;


                    // For CSD requests every selected seat is flagged as pre-booked, because the
                    // count equals the number of seat IDs; otherwise no seat is flagged.
                    if (seat.isCSD)
                    {
                        preBookCount = lengthOfSelectedSeatIds;
                    }

                    var preBook = 0;

                    // Collects the seats that passed all three database steps. Duplicates are not
                    // added, so a seat ID listed twice leaves the count below the entry count and
                    // nothing is committed.
                    var updateCoachSeatIDs = new List<int>();
                    // Seat numbers of the processed seats, joined by commas, used afterwards to
                    // fetch the reservation details.
                    var selectedSeatIds = "";
                    var selectedSeatsplitter = "";

                    // Read-committed isolation with a one-minute timeout; every seat update and
                    // insert below runs in this single ambient transaction.
                    var txOptions = new TransactionOptions();
                    txOptions.IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted;
                    txOptions.Timeout = TimeSpan.FromMinutes(1);
                    //create a database transaction by applying isolation level Read Committed to db
                    using (var scope = new TransactionScope(TransactionScopeOption.Required, txOptions))
                    {
                        // Seats are processed in request order. An unavailable seat returns -16 at
                        // once, and leaving the using block without Complete rolls back the work
                        // already done for earlier seats.
                        foreach (var coachSeatID in selectedCoachSeatIds)
                        {
                            // Convert.ToInt32 is applied to each entry, so a non-numeric ID throws
                            // and ends in the outer catch with -1.
                            var selectedSeat = selectedSeats.Where(s => s.Coach_Seat_ID == Convert.ToInt32(coachSeatID) && s.Seat_Status == (int)SeatStatus.Available).ToList();

                            // if selected seat is unavailable
                            if (selectedSeat == null || selectedSeat.Count == 0)
                            {
                                result.Status = -16;
                                result.Message = "One or all seats not available.";
                                return result;
                            }

                            // flag: pre-booking:1, otherwise:0
                            var isPreBook = false;

                            // Counts the flagged seats so that no more than preBookCount seats get
                            // the pre-book flag.
                            if (preBook < preBookCount) { isPreBook = true; preBook++; } //flag to show should prebook the seat
                            //update the seat status to ReservedBranch with new release date
                            var isPartner = false;
                            // A non-empty DeckID sends the reserve-list insert to the train_
                            // procedure instead of the bkg_ one.
                            if (!string.IsNullOrEmpty(selectedSeat[0].DeckID))
                            {
                                isPartner = true;
                            }

                            var expireTimeIsUpdated = false;

                            // Sets the seat to ReservedBranch with an expiry converted to server
                            // time using ClientTimeOffset. Company 304 uses the schedule's own
                            // departure minus 30 minutes instead of the requested release time;
                            // other companies use the release time. The row's Time_Stamp is passed
                            // as it was loaded, and a return of 0 counts as success.
                            var result2 = db.bkg_Update_CoachSeat_byCoachSeatID(selectedSeat[0].Coach_Seat_ID,
                                (int) ETicketing.SeatStatus.ReservedBranch,
                                branchDetails.Company_ID == 304 ? DatetimeUtil.ConvertToServerDateTime(departureDateTimeHome.AddMinutes(-30), seat.ClientTimeOffset)
                                : DatetimeUtil.ConvertToServerDateTime(releaseDate, seat.ClientTimeOffset), seat.LoginID,
                                selectedSeat[0].Time_Stamp.ToArray());

                            // The seat number is appended whether or not the database steps for
                            // this seat succeed.
                            selectedSeatIds += selectedSeatsplitter;
                            selectedSeatIds += selectedSeat[0].Seat_Number;
                            selectedSeatsplitter = ",";

                            if (isSelectedCoachSeatMultiple == true)
                            {
                                //add for multitrip, most of the fields are set by default
                                if (result2 == 0) //means seat is updated to reserved successfully.                                                    
                                {
                                    // Starts at -1 so that only a 0 returned by the insert marks
                                    // the reservation as recorded.
                                    int rbResult = -1;
                                    if (isPartner == true)
                                    {
                                        // Records the reservation for the request's ScheduleGUID
                                        // with customer, login, coach seat, schedule sub-places,
                                        // pre-book flag and release time; the empty strings and
                                        // zeros fill the other parameters.
                                        rbResult = db.train_Insert_ReserveList2(seat.ScheduleGUID,
                                        selectedSeat[0].Seat_Number,
                                        seat.CompanyID,
                                        "",
                                        "",
                                        seat.CustomerName,
                                        seat.CustomerContact,
                                        seat.LoginID,
                                        selectedSeat[0].Coach_Seat_ID,
                                        schedule.FromSubPlace,
                                        schedule.ToSubPlace,
                                        "",
                                        "",
                                        isPreBook,
                                        0,
                                        0,
                                        releaseDate);
                                    }
                                    else
                                    {
                                        rbResult = db.bkg_Insert_ReserveList2(seat.ScheduleGUID,
                                        selectedSeat[0].Seat_Number,
                                        seat.CompanyID,
                                        "",
                                        "",
                                        seat.CustomerName,
                                        seat.CustomerContact,
                                        seat.LoginID,
                                        selectedSeat[0].Coach_Seat_ID,
                                        schedule.FromSubPlace,
                                        schedule.ToSubPlace,
                                        "",
                                        "",
                                        isPreBook,
                                        0,
                                        0,
                                        releaseDate);
                                    }

                                    // Only a 0 result lets the seat go on to the
                                    // reserve-transaction insert.
                                    if(rbResult==0)
                                        expireTimeIsUpdated = true;
                                }
                            }
                            else // default update step
                            {
                                // Same order as the multi-trip branch: the reserve-list insert
                                // runs only after a successful seat update.
                                if (result2 == 0) //means seat is updated to reserved successfully.
                                {
                                    int rbResult = -1;
                                    if (isPartner == true)
                                    {

                                        rbResult = db.train_Insert_ReserveList2(seat.ScheduleGUID,
                                        selectedSeat[0].Seat_Number,
                                        seat.CompanyID,
                                        "",
                                        "",
                                        seat.CustomerName,
                                        seat.CustomerContact,
                                        seat.LoginID,
                                        selectedSeat[0].Coach_Seat_ID,
                                        schedule.FromSubPlace,
                                        schedule.ToSubPlace,
                                        "",
                                        "",
                                        isPreBook,
                                        0,
                                        0,
                                        releaseDate);
                                    }
                                    else
                                    {
                                        rbResult = db.bkg_Insert_ReserveList2(seat.ScheduleGUID,
                                        selectedSeat[0].Seat_Number,
                                        seat.CompanyID,
                                        "",
                                        "",
                                        seat.CustomerName,
                                        seat.CustomerContact,
                                        seat.LoginID,
                                        selectedSeat[0].Coach_Seat_ID,
                                        schedule.FromSubPlace,
                                        schedule.ToSubPlace,
                                        "",
                                        "",
                                        isPreBook,
                                        0,
                                        0,
                                        releaseDate);
                                    }

                                    if (rbResult == 0)
                                        expireTimeIsUpdated = true;

                                }
                            }

                            if (expireTimeIsUpdated == true)
                            {
                                // Reset so the seat is counted only if the reserve-transaction
                                // insert also returns 0.
                                expireTimeIsUpdated = false;
                                // Stores the per-ticket down payment with the schedule's currency
                                // and sub-places, keyed by the schedule GUID and seat number.
                                var insertReserveTransactionResult =
                                                            db.usp_Insert_ReserveTransaction(schedule.GUID,
                                                                selectedSeat[0].Seat_Number,
                                                                schedule.Currency,
                                                                seat.DownpaymentPerTicket,
                                                                seat.LoginID,
                                                                schedule.FromSubPlace,
                                                                schedule.ToSubPlace,
                                                                seat.CustomerName,
                                                                seat.CustomerContact);

                                if (insertReserveTransactionResult == 0) //inserted in BOnline's Transaction table.
                                {
                                    expireTimeIsUpdated = true;
                                }
                            }

                            if (expireTimeIsUpdated == true)
                            {
                                if (!updateCoachSeatIDs.Contains(selectedSeat[0].Coach_Seat_ID))
                                    updateCoachSeatIDs.Add(selectedSeat[0].Coach_Seat_ID);
                            }
                        }

                        // Commits only when every requested entry reached the list. Otherwise
                        // disposing the scope rolls everything back and the result keeps Status 1.
                        if (updateCoachSeatIDs.Count == selectedCoachSeatIds.Length)
                        {
                            // Pending LINQ changes are submitted before Complete, failing on the
                            // first conflict.
                            db.SubmitChanges(ConflictMode.FailOnFirstConflict);
                            scope.Complete();

                            result.Status = 0;
                            result.Message = "Success";
                        }
                    }

                    // Details are read only after a committed reservation.
                    if (result.Status == 0)
                    {
                        var details = new List<ReserveDetails>();

                        // Queried with the request's ScheduleGUID, the comma-joined seat numbers,
                        // the number of seat IDs and the CSD flag.
                        foreach (var details2 in
                            db.usp_Select_Reserve_ByScheduleGuidSeatNo(seat.ScheduleGUID, selectedSeatIds,
                                selectedCoachSeatIds.Length, seat.isCSD))
                        {
                            // Each row carries parallel comma-separated reserve IDs and seat
                            // numbers; ReserveID "11,12" with SeatNo "3A,3B" yields two details,
                            // pairing 11 with 3A and 12 with 3B.
                            var reserveIds = details2.ReserveID.Split(',');
                            var seatNos = details2.SeatNo.Split(',');

                            for (var x = 0; x < reserveIds.Length; x++)
                            {
                                // Departure is reformatted as day, short month name, year and
                                // 24-hour time, and both fees are formatted in the row's currency
                                // by CurrencyUtil.
                                details.Add(new ReserveDetails
                                {
                                    ReserveID = Convert.ToInt32(reserveIds[x]),
                                    AgentName = details2.AgentName,
                                    CustomerName = details2.CustomerName,
                                    CustomerContact = details2.CustomerContact,
                                    FromPlace = details2.FromPlace,
                                    FromSubPlace = details2.FromSubPlace,
                                    ToPlace = details2.ToPlace,
                                    ToSubPlace = details2.ToSubPlace,
                                    DepartureDate =
                                        Convert.ToDateTime(details2.DepartureDate.ToString()).ToString(
                                            "dd MMM yyyy, HH:mm"),
                                    SeatNo = seatNos[x],
                                    BookingFee =
                                        CurrencyUtil.GetTicketCostbyCurrency(details2.BookingFee.ToString(),
                                            details2.Currency),
                                    RemainingFee =
                                        CurrencyUtil.GetTicketCostbyCurrency(details2.RemainingFee.ToString(),
                                            details2.Currency),
                                });
                            }
                        }

                        result.Details = details;
                    }

                    return result;
                }
                // Unauthenticated reserve requests get HTTP 401 and null, whereas validation
                // failures return a result object.
                WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                return null;
            }
            catch (System.Exception exp)
            {
                // Exceptions are reported in the body with Status -1, not through the HTTP status
                // code that GetCoachSeat uses.
                result.Status = -1;
                result.Message = "An exception occurred: " + exp.Message;
                return result;
            }

        }
    }
}
