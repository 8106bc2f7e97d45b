/*
 * Transfers already-sold seats from one coach schedule to another, repricing each ticket and
 * recording any top-up and surcharge inside one transaction. It runs the same token, input, user,
 * access and departure-time checks as TransferReservedSeat, then loads both seat maps and every
 * sale on the original schedule. The transaction runs three loops over index-paired seats: first
 * each sale is repriced and moved with top-up, surcharge and audit rows; then the new seats are
 * claimed; then the original seats are freed. Each loop runs only if the one before it finished,
 * and the scope is completed only when all three do.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Transactions;

namespace fenroVel
{
    public partial class Service : IService
    {
        /// <summary>
        /// Returns Status 0 on success and 1 when a step inside the transaction failed. Negative
        /// values mark a check that failed first, and -1 means an exception was caught. A null
        /// result with HTTP 401 means the token check did not pass.
        /// </summary>
        public TransferSeatResult TransferSeat(Transfer details)
        {
            // The result starts as a failure, so any loop that breaks returns Status 1 "Fail";
            // TopUpAmount may still hold the amounts summed before the break.
            TransferSeatResult result = new TransferSeatResult();
            result.Status = 1;
            result.TopUpAmount = 0;
            result.Message = "Fail";

            try
            {
                #region Authorization header validation

                bool validToken = false;
                // validToken stays false when there is no HTTP request property or the
                // Authorization header is empty, which leads to the 401 branch.
                MessageProperties messageProperties = OperationContext.Current.RequestContext.RequestMessage.Properties;
                if (null != messageProperties)
                {
                    HttpRequestMessageProperty httpProperty = messageProperties[HttpRequestMessageProperty.Name] as HttpRequestMessageProperty;
                    if (null != httpProperty)
                    {
                        string authHeader = httpProperty.Headers[System.Net.HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authHeader))
                        {
                            validToken = AuthUtil.IsTokenValid(authHeader);
                        }
                    }
                }

                #endregion

                #region Try to process if authentication passed
                if (validToken)
                {
                    if (null == details)
                    {
                        result.Status = -2;
                        result.Message = "Failed to deserialize JSON string into Order object.";
                        return result;
                    }
                    // Both schedule IDs must be positive, both seat lists must be non-empty and a
                    // login ID must be present.
                    if (details.OriCoachScheduleID <= 0 || details.NewCoachScheduleID <= 0 || details.SelectedOriSeatData.Count == 0 || details.SelectedNewSeatData.Count == 0 || string.IsNullOrEmpty(details.LoginID))
                    {
                        result.Status = -3;
                        result.Message = "Missing data from POST.";
                        return result;
                    }
                    // Seats are paired by index, so the two lists must have the same count.
                    if (details.SelectedOriSeatData.Count != details.SelectedNewSeatData.Count)
                    {
                        result.Status = -4;
                        result.Message = "Number of seats selected from Original Schedule and New Schedule not same.";
                        return result;
                    }

                    EBKDBDataContext dc = new EBKDBDataContext();
                    var user = dc.usp_Select_User_Branch_LoginID(details.LoginID).FirstOrDefault();

                    if (null == user)
                    {
                        result.Status = -2;
                        result.Message = "User data not found.";
                        return result;
                    }
                    // The user's FeatureAccess must yield "1" for feature 123 through
                    // GetAccessRight; any other value returns -99.
                    if (GetAccessRight(user.FeatureAccess, 123) != "1")
                    {
                        result.Status = -99;
                        result.Message = "Access denied.";
                        return result;
                    }

                    var osch = dc.usp_Select_Coach_Schedules_CoachScheduleID2(details.OriCoachScheduleID);
                    if (null == osch)
                    {
                        result.Status = -5;
                        result.Message = "Original Schedule data not found.";
                        return result;
                    }
                    var nsch = dc.usp_Select_Coach_Schedules_CoachScheduleID2(details.NewCoachScheduleID);
                    if (null == nsch)
                    {
                        result.Status = -6;
                        result.Message = "New Schedule data not found.";
                        return result;
                    }
                    // Only the first row of each schedule is used; ocs and ncs supply the dates,
                    // GUIDs, sequence flags and ticket costs used below.
                    var ocs = osch.FirstOrDefault();
                    var ncs = nsch.FirstOrDefault();
                    // dc_departureDate holds the original departure date; if parsing fails,
                    // TryParse sets it to DateTime.MinValue.
                    DateTime dc_departureDate = DateTime.Now;
                    DateTime.TryParse(ocs.Departure_Date.ToString(), out dc_departureDate);
                    // The client's device time is converted here; text that cannot be parsed
                    // throws and ends with -1.
                    DateTime deviceDateTime = Convert.ToDateTime(details.DeviceDateTime);

                    #region check departure time control
                    if (user.Company_ID == 304)
                    {

                        #region check departure time control
                        // The cutoff applies only when Company_ID is 304 and the feature-control
                        // row exists and is enabled; Condition is read as whole hours.
                        var featuresCtrlDepartureTimeCtrl = dc.usp_Select_FeatureControl("Transfer Seat Departure Time Control", user.Company_ID, -1, null, -1, -1).FirstOrDefault();
                        if (featuresCtrlDepartureTimeCtrl != null)
                        {
                            if (featuresCtrlDepartureTimeCtrl.Enabled)
                            {
                                int configHours = Convert.ToInt32(featuresCtrlDepartureTimeCtrl.Condition);

                                //validate time
                                if (Convert.ToDateTime(ocs.Departure_Date.ToString()).ToString("yyyy-MM-dd") != Convert.ToDateTime(ncs.Departure_Date.ToString()).ToString("yyyy-MM-dd"))  //not same as new schedule date
                                {
                                    if (Convert.ToDateTime(ocs.Departure_Date.ToString()).ToString("yyyy-MM-dd") == deviceDateTime.ToString("yyyy-MM-dd"))
                                    {
                                        // Example: with 3 configured hours and a device time of
                                        // 08:00 on the day of a 10:00 departure, 11:00 is not
                                        // earlier than 10:00, so a transfer to another day is
                                        // refused with -7.
                                        if (deviceDateTime.AddHours(configHours).CompareTo(dc_departureDate) >= 0)
                                        {
                                            result.Status = -7;
                                            result.Message = "You cannot transfer seat before departure time based on hours configured in system.";
                                            return result;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion

                    // Both seat maps are read before any update. osch_seat_before later supplies
                    // the original seat status and the Time_Stamp used to release each seat.
                    var osch_seat_before = dc.bkg_Select_CoachSeat_byGUID(ocs.GUID).ToList();
                    if (null == osch_seat_before || osch_seat_before.Count == 0)
                    {
                        result.Status = -8;
                        result.Message = "Original Seat data not found.";
                        return result;
                    }
                    var nsch_seat_before = dc.bkg_Select_CoachSeat_byGUID(ncs.GUID).ToList();
                    if (null == nsch_seat_before || nsch_seat_before.Count == 0)
                    {
                        result.Status = -9;
                        result.Message = "Original Seat data not found.";
                        return result;
                    }
                    // A non-empty SequenceGUID turns on the sequence block procedures for the new
                    // schedule and the sequence release procedures for the original one.
                    bool oriSequentialSchedule = false, newSequentialSchedule = false;
                    double ori_ticket_cost = 0, new_ticket_cost = 0;
                    if (!string.IsNullOrEmpty(ocs.SequenceGUID))
                    {
                        oriSequentialSchedule = true;
                    }
                    if (!string.IsNullOrEmpty(ncs.SequenceGUID))
                    {
                        newSequentialSchedule = true;
                    }
                    // Every sub-transaction on the original schedule is loaded once and filtered
                    // per seat in the first loop; a schedule with no sales returns -10.
                    var sales = dc.usp_Select_SubTransaction_ScGUID_noCommon(ocs.GUID).ToList();
                    if (null == sales || sales.Count == 0)
                    {
                        result.Status = -10;
                        result.Message = "No sales found on original schedule.";
                        return result;
                    }

                    TransactionOptions options = new TransactionOptions();
                    options.IsolationLevel = IsolationLevel.ReadCommitted;
                    options.Timeout = TimeSpan.FromMinutes(1);
                    using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, options))
                    {
                        // seatCount pairs the seats by index. returnResult starts at -1 and is set
                        // to 0 only after a seat is fully processed, so it is 0 after the loop
                        // only if no seat broke out.
                        int seatCount = 0;
                        int returnResult = -1;
                        foreach (var oseat in details.SelectedOriSeatData)  //loop for ori seat
                        {
                            var nseat = details.SelectedNewSeatData[seatCount];
                            bool IsTrain2 = false;
                            // A DeckID on the original seat selects the train path: the sale
                            // lookup also matches DeckID, and the train update procedure receives
                            // the new seat's DeckID.
                            if (string.IsNullOrEmpty(oseat.DeckID) == false)
                            {
                                IsTrain2 = true;
                            }

                            #region 1. fetch ori seat
                            List<usp_Select_SubTransaction_ScGUID_noCommonResult> fetched_sales = new List<usp_Select_SubTransaction_ScGUID_noCommonResult>();
                            if (IsTrain2)
                            {
                                // Sales with Status "d" are skipped and the first match is used.
                                // If a seat has no sale, -10 is returned from inside the scope, so
                                // no write from earlier seats is committed.
                                fetched_sales = sales.Where(s => s.Seat_Number == oseat.seatNumber &&
                                                                        s.CoachSchedule_ID == details.OriCoachScheduleID &&
                                                                        s.Status != "d" &&
                                                                        s.DeckID == oseat.DeckID).ToList();
                            }
                            else
                            {
                                fetched_sales = sales.Where(s => s.Seat_Number == oseat.seatNumber &&
                                                                   s.CoachSchedule_ID == details.OriCoachScheduleID &&
                                                                   s.Status != "d").ToList();
                            }
                            if (null == fetched_sales || fetched_sales.Count == 0)
                            {
                                result.Status = -10;
                                result.Message = "Sales of selected seats cannot found in database.";
                                return result;
                            }
                            // The original price is NewTicketPrice for Status "c" and TicketPrice
                            // for "e", compared without case, and a positive Last_Swap_Price
                            // replaces both. For any other status, ori_ticket_cost keeps the value
                            // from the previous seat, or 0 on the first seat.
                            string ori_mode = fetched_sales[0].Status;
                            if (ori_mode.Equals("c", StringComparison.CurrentCultureIgnoreCase))
                            {
                                ori_ticket_cost = Convert.ToDouble(fetched_sales[0].NewTicketPrice.ToString());
                            }
                            else if (ori_mode.Equals("e", StringComparison.CurrentCultureIgnoreCase))
                            {
                                ori_ticket_cost = Convert.ToDouble(fetched_sales[0].TicketPrice.ToString());
                            }
                            double dbLastSwapPrice = 0;
                            double.TryParse(fetched_sales[0].Last_Swap_Price.ToString(), out dbLastSwapPrice);
                            if (dbLastSwapPrice > 0)
                            {
                                ori_ticket_cost = dbLastSwapPrice;
                            }
                            #endregion

                            #region 2. c. check whether CSD
                            bool isCSD = false;
                            // The CSD flag is parsed from its text form, and when it is true the
                            // new schedule's TicketCostCSD is used instead of TicketCost.
                            bool.TryParse(fetched_sales[0].CSD.ToString(), out isCSD);
                            new_ticket_cost = Convert.ToDouble(ncs.TicketCost.ToString());
                            if (isCSD)
                            {
                                new_ticket_cost = Convert.ToDouble(ncs.TicketCostCSD.ToString());
                            }
                            #endregion

                            #region 2. a. calculate top up amount
                            double top_up_amount = 0;
                            double top_up_amount_before_surcharge = 0;
                            // For Company_ID 304 the price difference is kept even when negative;
                            // for others only an increase counts. Example: ori 40 and new 35 gives
                            // -5 for 304 and 0 otherwise; ori 30 and new 35 gives 5 for both.
                            if (user.Company_ID == 304)
                            {
                                top_up_amount_before_surcharge = new_ticket_cost - ori_ticket_cost;
                            }
                            else if (ori_ticket_cost < new_ticket_cost)
                            {
                                top_up_amount_before_surcharge = new_ticket_cost - ori_ticket_cost;
                            }
                            #endregion

                            #region 2. b. calculate surcharge (10% of ori ticket cost) when travelling date different
                            double surcharge = 0;
                            // For Company_ID 304, a different departure date adds 10% of the
                            // original cost, so 40.00 gives 4.00; the same date gives 0.
                            if (user.Company_ID == 304)
                            {
                                if (Convert.ToDateTime(ocs.Departure_Date).Date != Convert.ToDateTime(ncs.Departure_Date).Date)
                                    surcharge = ori_ticket_cost * 10 / 100;
                            }
                            #endregion

                            #region 2. done
                            // The per-seat top-up includes the surcharge and is added to
                            // TopUpAmount, so -5 + 4 adds -1. Currency is taken from the last seat
                            // processed.
                            top_up_amount = top_up_amount_before_surcharge + surcharge;
                            result.TopUpAmount += top_up_amount;
                            result.Currency = fetched_sales[0].Currency;
                            #endregion

                            #region 3. update ori seat
                            // The sale is moved to the new schedule and seat at the new ticket
                            // cost; a return of 0 means success, and anything else aborts the
                            // loop.
                            int returnStatus = -1;
                            if (IsTrain2)
                            {
                                returnStatus = dc.train_Update_SubTransaction_SubTransactionID_TALTEVO(fetched_sales[0].SubTransaction_ID, details.OriCoachScheduleID, oseat.seatNumber, ocs.GUID, details.NewCoachScheduleID, nseat.seatNumber,
                                                                            ncs.GUID, details.LoginID, Convert.ToDecimal(new_ticket_cost), 0, 0, nseat.DeckID);
                            }
                            else
                            {
                                returnStatus = dc.usp_Update_SubTransaction_SubTransactionID_TALTEVO(fetched_sales[0].SubTransaction_ID, details.OriCoachScheduleID, oseat.seatNumber, ocs.GUID, details.NewCoachScheduleID, nseat.seatNumber,
                                                                            ncs.GUID, details.LoginID, Convert.ToDecimal(new_ticket_cost), 0, 0);
                            }
                            if (returnStatus == 0)   //complete
                            {
                                // A top-up row is inserted when the pre-surcharge difference is
                                // positive. For Company_ID 304 one is also inserted when it is
                                // zero or negative, so those users get a row for every seat.
                                if (top_up_amount_before_surcharge > 0)
                                {
                                    if (dc.usp_Insert_SwapSeat_TopUp(fetched_sales[0].Transaction_ID, fetched_sales[0].SubTransaction_ID, Convert.ToDecimal(top_up_amount_before_surcharge), details.LoginID,
                                        details.NewCoachScheduleID, fetched_sales[0].Company_ID) < 0)
                                    {
                                        returnResult = -1;
                                        break;
                                    }
                                }
                                else if (user.Company_ID == 304)
                                {
                                    if (dc.usp_Insert_SwapSeat_TopUp(fetched_sales[0].Transaction_ID, fetched_sales[0].SubTransaction_ID, Convert.ToDecimal(top_up_amount_before_surcharge), details.LoginID,
                                        details.NewCoachScheduleID, fetched_sales[0].Company_ID) < 0)
                                    {
                                        returnResult = -1;
                                        break;
                                    }
                                }

                                // The surcharge is recorded against the sale's transaction and
                                // sub-transaction with the original schedule and seat, passing
                                // false where TransferReservedSeat passes true.
                                if (surcharge > 0)
                                {
                                    if (dc.usp_Insert_SwapSeat_Surcharge(fetched_sales[0].Transaction_ID, fetched_sales[0].SubTransaction_ID, Convert.ToDecimal(surcharge), details.LoginID,
                                        details.OriCoachScheduleID, oseat.seatNumber, false) < 0)
                                    {
                                        returnResult = -1;
                                        break;
                                    }
                                }
                                // returnResult is set to 0 before the audit insert, whose return
                                // value is not checked.
                                returnResult = 0;
                                dc.bkg_Insert_SwapSeat_Audit(fetched_sales[0].SubTransaction_ID, details.OriCoachScheduleID, oseat.seatNumber, details.NewCoachScheduleID, nseat.seatNumber, details.LoginID, "TALTEVO Admin Transfer book-available"
                                , 0, 0, 0, 0);
                            }
                            else
                            {
                                returnResult = -1;
                                break;
                            }
                            #endregion

                            seatCount += 1;
                        }

                        // The claim loop runs only after every sale was moved; returnResult is
                        // preset to 1 so that a break leaves the failure in place.
                        if (returnResult == 0)  //for new seat
                        {
                            returnResult = 1;
                            seatCount = 0;
                            foreach (var nseat in details.SelectedNewSeatData)  //loop for new seat
                            {
                                var oseat = details.SelectedOriSeatData[seatCount];
                                bool IsTrain2 = false;
                                if (string.IsNullOrEmpty(nseat.DeckID) == false)
                                {
                                    IsTrain2 = true;
                                }

                                #region 1 .sequence seats
                                // The sequence block runs before the seat status update; a
                                // non-zero return stops the loop.
                                if (newSequentialSchedule)
                                {
                                    int sequenceReturn = -1;
                                    if (IsTrain2)
                                    {
                                        sequenceReturn = dc.train_BlockSequenceSeat(ncs.GUID, nseat.seatNumber, nseat.CoachSeatID, details.LoginID);
                                    }
                                    else
                                    {
                                        sequenceReturn = dc.usp_BlockSequenceSeat(ncs.GUID, nseat.seatNumber, details.LoginID);
                                    }
                                    if (sequenceReturn != 0)
                                    {
                                        returnResult = 1;
                                        break;
                                    }
                                }
                                #endregion

                                #region 2. block seat
                                // doc holds the original seat's row from before the transaction,
                                // whose status is copied to the new seat; [0] requires a matching
                                // seat number and CoachSeatID.
                                var doc = osch_seat_before.Where(s => s.Seat_Number == oseat.seatNumber && s.Coach_Seat_ID == oseat.CoachSeatID).ToList();

                                // The new seat map is reloaded on every pass so the availability
                                // check sees seats claimed earlier in this loop and each seat's
                                // current Time_Stamp.
                                var nsch_seat_after = dc.bkg_Select_CoachSeat_byGUID(ncs.GUID).ToList();

                                var nseat_after = nsch_seat_after.Where(s => s.Seat_Number == nseat.seatNumber && s.Coach_Seat_ID == nseat.CoachSeatID && s.Seat_Status == (int)SeatStatus.Available).ToList();

                                if (nseat_after.Count == 0)
                                {
                                    returnResult = 1;
                                    break;
                                }

                                // The new seat takes the original seat's status with a 1900-01-01
                                // release date; a negative return aborts.
                                if (dc.bkg_Update_CoachSeat_byCoachSeatID(nseat.CoachSeatID, doc[0].Seat_Status, new DateTime(1900, 1, 1, 0, 0, 0), details.LoginID, nseat_after[0].Time_Stamp.ToArray()) < 0)
                                {
                                    returnResult = 1;
                                    break;
                                }
                                #endregion

                                returnResult = 0;
                                seatCount += 1;
                            }
                        }

                        // The release loop runs only after every new seat was claimed, again with
                        // returnResult preset to 1.
                        if (returnResult == 0)   //for release ori seat
                        {
                            returnResult = 1;
                            seatCount = 0;
                            foreach (var oseat in details.SelectedOriSeatData)  //loop for ori seat
                            {
                                var nseat = details.SelectedNewSeatData[seatCount];
                                bool IsTrain2 = false;
                                if (string.IsNullOrEmpty(oseat.DeckID) == false)
                                {
                                    IsTrain2 = true;
                                }

                                #region 1. sequence seat release
                                // The sequence release for the original schedule runs before the
                                // seat is set Available; a non-zero return stops the loop.
                                if (oriSequentialSchedule)
                                {
                                    int sequenceReturn = -1;
                                    if (IsTrain2)
                                    {
                                        sequenceReturn = dc.train_ReleaseSequenceSeat(ocs.GUID, oseat.seatNumber, oseat.DeckID, details.LoginID);
                                    }
                                    else
                                    {
                                        sequenceReturn = dc.usp_ReleaseSequenceSeat(ocs.GUID, oseat.seatNumber, details.LoginID);
                                    }
                                    if (sequenceReturn != 0)
                                    {
                                        returnResult = 1;
                                        break;
                                    }
                                }
                                #endregion

                                #region 2. release original seat
                                var dor = osch_seat_before.Where(s => s.Seat_Number == oseat.seatNumber && s.Coach_Seat_ID == oseat.CoachSeatID).ToList();

                                // Each original seat is set Available using the Time_Stamp read
                                // before the transaction began.
                                if (dc.bkg_Update_CoachSeat_byCoachSeatID(oseat.CoachSeatID, (int)SeatStatus.Available, new DateTime(1900, 1, 1, 0, 0, 0), details.LoginID, dor[0].Time_Stamp.ToArray()) < 0)
                                {
                                    returnResult = 1;
                                    break;
                                }
                                #endregion

                                returnResult = 0;
                                seatCount += 1;
                            }
                        }

                        // Only when all three loops finished are pending context changes submitted
                        // and the scope marked complete; otherwise disposing the scope rolls every
                        // write back.
                        if (returnResult == 0)
                        {
                            dc.SubmitChanges();
                            scope.Complete();
                            result.Status = 0;
                            result.Message = "Success";
                        }
                    }
                    // The result is returned after the scope is disposed, whether or not it
                    // committed.
                    return result;
                }
                #endregion
                else
                {
                    // A missing or rejected token sets HTTP 401 and returns no body.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including those from conversions or [0] lookups, becomes -1 with
                // its message, and an open scope is disposed without Complete.
                result.Status = -1;
                result.Message = "An exception occurred: " + ex.Message;
                return result;
            }

        }
    }
}
