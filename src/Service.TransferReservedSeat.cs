/*
 * Moves a booking's reserved seats from one coach schedule to another inside a single database
 * transaction, and returns a status code, a message and an optional top-up amount. The call is
 * first authorized from the HTTP Authorization header and its input is validated. The user, both
 * schedules and both seat maps are then loaded through the EBKDBDataContext stored-procedure
 * wrappers. Inside the transaction the new seats are claimed first, then the original seats are
 * freed, then each reserve-list row is moved to its new seat; when the user's Company_ID is 304, a
 * surcharge is also recorded and reserve transactions are updated. Seats are paired by position,
 * so the i-th original seat moves to the i-th new seat, and a failed step stops the chain so the
 * scope is disposed without Complete and its writes roll back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Net;
using System.Threading;
using System.Transactions;
using System.Data.Linq;

namespace fenroVel
{
    public partial class Service : IService
    {
        /// <summary>
        /// Returns Status 0 on success. Negative values mark a check that failed before any write,
        /// 1 means a step inside the transaction failed, and -1 means an exception was caught. A
        /// null result with HTTP 401 means the token check did not pass.
        /// </summary>
        public TransferSeatResult TransferReservedSeat(Transfer details)
        {
            // The response starts as a failure (Status 1, "Fail"), so any path that breaks out of
            // the transaction loops without reaching the success block returns it unchanged.
            TransferSeatResult response = new TransferSeatResult
            {
                Status = 1,
                TopUpAmount = 0.00,
                Message = "Fail",
            };

            try
            {
                //Check token from Authorization
                bool isTokenValid = false;
                // The token is read only when a request message exists and carries an HTTP request
                // property; without either, isTokenValid stays false and the caller gets 401.
                if (OperationContext.Current.RequestContext.RequestMessage != null)
                {
                    System.ServiceModel.Channels.HttpRequestMessageProperty httpHeader = OperationContext.Current.RequestContext.RequestMessage.Properties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name] as System.ServiceModel.Channels.HttpRequestMessageProperty;
                    if (httpHeader != null)
                    {
                        // The whole Authorization header value is passed to AuthUtil.IsTokenValid,
                        // including any scheme prefix it carries.
                        string bearer_token = httpHeader.Headers[HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(bearer_token))
                        {
                            //Token
                            isTokenValid = AuthUtil.IsTokenValid(bearer_token);
                        }
                    }
                }
                //Token
                if (isTokenValid)
                {
                    //Check null
                    if (details == null)
                    {
                        response.Status = -2;
                        response.Message = "Failed to deserialize JSON string into Order object.";
                        return response;
                    }
                    // Both schedule IDs must be positive, both seat lists must be non-empty and a
                    // login ID must be present; whether the two lists have equal counts is checked
                    // separately below.
                    if (details.OriCoachScheduleID <= 0 || details.NewCoachScheduleID <= 0 || details.SelectedOriSeatData.Count == 0 || details.SelectedNewSeatData.Count == 0 || string.IsNullOrEmpty(details.LoginID))
                    {
                        response.Status = -3;
                        response.Message = "Missing data from POST.";
                        return response;
                    }

                    //Check seat count
                    if (details.SelectedOriSeatData.Count != details.SelectedNewSeatData.Count)
                    {
                        response.Status = -4;
                        response.Message = "Number of seats selected from Original Schedule and New Schedule not same.";
                        return response;
                    }

                    // The data context is disposed when this block ends, including on each early
                    // return below.
                    using (EBKDBDataContext edc = new EBKDBDataContext())
                    {

                    //Check LoginID
                    usp_Select_User_Branch_LoginIDResult user = edc.usp_Select_User_Branch_LoginID(details.LoginID).FirstOrDefault();
                    if (user == null)
                    {
                        response.Status = -2;
                        response.Message = "User data not found.";
                        return response;
                    }

                    //Feature Access
                    if (GetAccessRight(user.FeatureAccess, 123) != "1")
                    {
                        response.Status = -99;
                        response.Message = "Access denied.";
                        return response;
                    }

                    // Only the first row of each schedule lookup is used; an empty result gives
                    // null and ends with -5 or -6.
                    ISingleResult<usp_Select_Coach_Schedules_CoachScheduleID2Result> lstOriCoachSchedule = edc.usp_Select_Coach_Schedules_CoachScheduleID2(details.OriCoachScheduleID);
                    usp_Select_Coach_Schedules_CoachScheduleID2Result oriCoachSchedule = lstOriCoachSchedule.FirstOrDefault();
                    if (oriCoachSchedule == null)
                    {
                        response.Status = -5;
                        response.Message = "Original Schedule data not found.";
                        return response;
                    }

                    ISingleResult<usp_Select_Coach_Schedules_CoachScheduleID2Result> lstNewCoachSchedule = edc.usp_Select_Coach_Schedules_CoachScheduleID2(details.NewCoachScheduleID);
                    usp_Select_Coach_Schedules_CoachScheduleID2Result newCoachSchedule = lstNewCoachSchedule.FirstOrDefault();
                    if (newCoachSchedule == null)
                    {
                        response.Status = -6;
                        response.Message = "New Schedule data not found.";
                        return response;
                    }

                    // currentDate ends up holding the original schedule's departure date; if
                    // parsing fails, TryParse sets it to DateTime.MinValue rather than leaving it
                    // at Now.
                    DateTime currentDate = DateTime.Now;
                    DateTime.TryParse(oriCoachSchedule.Departure_Date.ToString(), out currentDate);

                    // The client's device time is converted here; text that cannot be parsed
                    // throws, and the call ends in the catch block with -1.
                    DateTime lastdate = Convert.ToDateTime(details.DeviceDateTime);

                    // The departure-time cutoff applies only when Company_ID is 304 and the
                    // feature-control row exists and is enabled; its Condition is read as a whole
                    // number of hours.
                    if (user.Company_ID == 304)
                    {
                        usp_Select_FeatureControlResult ff = edc.usp_Select_FeatureControl("Transfer Seat Departure Time Control", user.Company_ID, -1, null, -1, -1).FirstOrDefault();
                        if (ff != null && ff.Enabled)
                        {
                            int hour = Convert.ToInt32(ff.Condition);
                            // The cutoff is tested only when the new schedule departs on a
                            // different calendar day and the device date equals the original
                            // departure date. Example: with Condition 3, a device time of 08:00
                            // and a departure at 10:00, 08:00 + 3 h = 11:00 is not earlier than
                            // 10:00, so -7 is returned; at 06:00, 09:00 is earlier, so the call
                            // goes on.
                            if (Convert.ToDateTime(oriCoachSchedule.Departure_Date.ToString()).ToString("yyyy-MM-dd") != Convert.ToDateTime(newCoachSchedule.Departure_Date.ToString()).ToString("yyyy-MM-dd"))
                            {
                                if (Convert.ToDateTime(oriCoachSchedule.Departure_Date.ToString()).ToString("yyyy-MM-dd") == lastdate.ToString("yyyy-MM-dd"))
                                {
                                    if (lastdate.AddHours(hour).CompareTo(currentDate) >= 0)
                                    {
                                        response.Status = -7;
                                        response.Message = "You cannot transfer seat before departure time based on hours configured in system.";
                                        return response;
                                    }
                                }
                            }
                        }
                    }

                    // Both seat maps are loaded by schedule GUID before the transaction starts.
                    // The original map later supplies the seat status to copy and the Time_Stamp
                    // used to release each original seat, so it must be non-empty.
                    List<bkg_Select_CoachSeat_byGUIDResult> lstOriSeatData = edc.bkg_Select_CoachSeat_byGUID(oriCoachSchedule.GUID).ToList();
                    if (lstOriSeatData == null || lstOriSeatData.Count == 0)
                    {
                        response.Status = -8;
                        response.Message = "Original Seat data not found.";
                        return response;
                    }
                    List<bkg_Select_CoachSeat_byGUIDResult> lstNewSeatData = edc.bkg_Select_CoachSeat_byGUID(newCoachSchedule.GUID).ToList();
                    if (lstNewSeatData == null || lstNewSeatData.Count == 0)
                    {
                        response.Status = -9;
                        response.Message = "Original Seat data not found.";
                        return response;
                    }

                    // A non-empty SequenceGUID on the original schedule makes the release loop
                    // call the sequence-release procedures; on the new schedule it makes the claim
                    // loop call the sequence-block procedures.
                    bool isRelease = false;
                    bool isBlock = false;
                    if (!string.IsNullOrEmpty(oriCoachSchedule.SequenceGUID))
                    {
                        isRelease = true;
                    }
                    if (!string.IsNullOrEmpty(newCoachSchedule.SequenceGUID))
                    {
                        isBlock = true;
                    }

                    // dtRelease holds the new schedule's departure date and is the base for the
                    // company-304 seat release time.
                    DateTime dtRelease = DateTime.Now;
                    DateTime.TryParse(newCoachSchedule.Departure_Date.ToString(), out dtRelease);

                    string datetimeBlockRelease = "";
                    string dtNewReleaseDate = "";
                    // lstReserveReleaseDate gets one entry per seat pair in loop order and is read
                    // by the same index when the reserve list is updated.
                    List<DateTime> lstReserveReleaseDate = new List<DateTime>();

                    // Work inside this scope uses ReadCommitted with a one-minute timeout, and it
                    // is committed only if Complete is reached at the end.
                    TransactionOptions to = new TransactionOptions();
                    to.IsolationLevel = IsolationLevel.ReadCommitted;
                    to.Timeout = TimeSpan.FromMinutes(1);

                    using (TransactionScope tranScope = new TransactionScope(TransactionScopeOption.Required, to))
                    {
                        // index pairs each new seat with the original seat at the same position.
                        // Error is reset to 0 after each seat that succeeds, so it is 0 after the
                        // loop only if every iteration finished without a break.
                        int index = 0;
                        int Error = 0;
                        //New Seat
                        foreach (seatDetails d in details.SelectedNewSeatData)
                        {
                            seatDetails oriSeatdata = details.SelectedOriSeatData[index];
                            dtNewReleaseDate = "";
                            // By default the release time is the original seat's current
                            // Release_Date. The [0] lookup requires that seat to be in the loaded
                            // map with the same seat number and CoachSeatID; otherwise the call
                            // throws and ends with -1.
                            datetimeBlockRelease = lstOriSeatData.Where(s => s.Seat_Number == oriSeatdata.seatNumber && s.Coach_Seat_ID == oriSeatdata.CoachSeatID).ToList()[0].Release_Date.ToString();
                            //Release timer
                            if (user.Company_ID == 304)
                            {
                                // For Company_ID 304 the release time is instead 30 minutes before
                                // the new departure, converted with the client's time offset; a
                                // 14:00 departure gives 13:30 before conversion.
                                datetimeBlockRelease = DatetimeUtil.ConvertToServerDateTime(dtRelease.AddMinutes(-30), details.ClientTimeOffset).ToString();
                            }
                            // A client ReleaseDateTime is converted to server time and becomes the
                            // reserve-list release date. For companies other than 304 it also
                            // replaces the seat's block release time, while 304 keeps the
                            // 30-minute rule for the seat.
                            if (d.ReleaseDateTime != null)
                            {
                                dtNewReleaseDate = DatetimeUtil.ConvertToServerDateTime(Convert.ToDateTime(d.ReleaseDateTime), details.ClientTimeOffset).ToString();
                                if (user.Company_ID != 304)
                                {
                                    datetimeBlockRelease = dtNewReleaseDate;
                                }
                            }
                            // The reserve release date is chosen in this order: the client value,
                            // then the seat block release time, then 1900-01-01 when both strings
                            // are empty.
                            lstReserveReleaseDate.Add(dtNewReleaseDate != "" ? Convert.ToDateTime(dtNewReleaseDate) : datetimeBlockRelease != "" ? Convert.ToDateTime(datetimeBlockRelease) : new DateTime(1900, 1, 1));

                            //Train - block seat using for bkg_Update_CoachSeat_byCoachSeatID
                            bool isTrainKL = false;
                            // A non-empty DeckID selects the train sequence procedures, which also
                            // take the CoachSeatID.
                            if (!string.IsNullOrEmpty(d.DeckID))
                            {
                                isTrainKL = true;
                            }

                            // The sequence block runs before the seat status update; a non-zero
                            // return sets Error and stops the loop.
                            if (isBlock)
                            {
                                int result = -1;
                                if (isTrainKL)
                                {
                                    result = edc.train_BlockSequenceSeat(newCoachSchedule.GUID, d.seatNumber, d.CoachSeatID, details.LoginID);
                                }
                                else
                                {
                                    result = edc.usp_BlockSequenceSeat(newCoachSchedule.GUID, d.seatNumber, details.LoginID);
                                }
                                if (result != 0)
                                {
                                    Error = 1;
                                    break;
                                }
                            }

                            List<bkg_Select_CoachSeat_byGUIDResult> oldSeatdata = lstOriSeatData.Where(s => s.Seat_Number == oriSeatdata.seatNumber && s.Coach_Seat_ID == oriSeatdata.CoachSeatID).ToList();

                            // The new seat map is reloaded on every pass, so the check sees seats
                            // already claimed earlier in this loop and each seat's current
                            // Time_Stamp. The seat must still be Available, or the transfer
                            // aborts.
                            List<bkg_Select_CoachSeat_byGUIDResult> newSeatdata =
                                edc.bkg_Select_CoachSeat_byGUID(newCoachSchedule.GUID).ToList()
                                .Where(s => s.Seat_Number == d.seatNumber && s.Coach_Seat_ID == d.CoachSeatID && s.Seat_Status == (int)SeatStatus.Available).ToList();

                            //Seat taken by user, cannot proceed further
                            if (newSeatdata.Count == 0)
                            {
                                Error = 1;
                                break;
                            }

                            // The new seat takes the original seat's status and the release time
                            // chosen above. The Time_Stamp from the fresh read is passed to the
                            // update, and a negative return aborts.
                            if (edc.bkg_Update_CoachSeat_byCoachSeatID(d.CoachSeatID, oldSeatdata[0].Seat_Status, datetimeBlockRelease != "" ? Convert.ToDateTime(datetimeBlockRelease) : new DateTime(1900, 1, 1), details.LoginID, newSeatdata[0].Time_Stamp.ToArray()) < 0)
                            {
                                Error = 1;
                                break;
                            }
                            Error = 0;
                            index++;
                        }

                        // The release stage runs only after every new seat was claimed. Error is
                        // preset to 1 so that a loop which breaks leaves the failure in place.
                        if (Error == 0)
                        {
                            Error = 1;
                            index = 0;
                            //Original Seat
                            foreach (seatDetails d in details.SelectedOriSeatData)
                            {
                                seatDetails newSeatData = details.SelectedNewSeatData[index];

                                //Train - release seat using for bkg_Update_CoachSeat_byCoachSeatID
                                bool isTrainKL = false;
                                if (!string.IsNullOrEmpty(d.DeckID))
                                {
                                    isTrainKL = true;
                                }
                                // The sequence release for the original schedule runs before the
                                // seat is set back to Available; a non-zero return stops the loop.
                                if (isRelease)
                                {
                                    int result = -1;
                                    if (isTrainKL)
                                    {
                                        result = edc.train_ReleaseSequenceSeat(oriCoachSchedule.GUID, d.seatNumber, d.DeckID, details.LoginID);
                                    }
                                    else
                                    {
                                        result = edc.usp_ReleaseSequenceSeat(oriCoachSchedule.GUID, d.seatNumber, details.LoginID);
                                    }

                                    if (result != 0)
                                    {
                                        Error = 1;
                                        break;
                                    }
                                }

                                // Each original seat is set Available with the 1900-01-01 release
                                // date, using the Time_Stamp read before the transaction began.
                                List<bkg_Select_CoachSeat_byGUIDResult> oldSeatdata = lstOriSeatData.Where(s => s.Seat_Number == d.seatNumber && s.Coach_Seat_ID == d.CoachSeatID).ToList();
                                if (edc.bkg_Update_CoachSeat_byCoachSeatID(d.CoachSeatID, (int)SeatStatus.Available, new DateTime(1900, 1, 1), details.LoginID, oldSeatdata[0].Time_Stamp.ToArray()) < 0)
                                {
                                    Error = 1;
                                    break;
                                }
                                Error = 0;
                                index++;
                            }
                        }

                        //Reserve list
                        if (Error == 0)
                        {
                            Error = 1;
                            index = 0;
                            // The sub-place names for the new schedule's from and to points are
                            // loaded once; the [0] lookups below require each of them to return a
                            // row.
                            List<usp_Select_SubPlaces_SubPlacesIDResult> lstNewScheduleFromSubPlaces = edc.usp_Select_SubPlaces_SubPlacesID(Convert.ToInt32(newCoachSchedule.FromSubPlace)).ToList();
                            List<usp_Select_SubPlaces_SubPlacesIDResult> lstNewScheduleToSubPlaces = edc.usp_Select_SubPlaces_SubPlacesID(Convert.ToInt32(newCoachSchedule.ToSubPlace)).ToList();


                            foreach (seatDetails d in details.SelectedOriSeatData)
                            {
                                seatDetails newseatdata = details.SelectedNewSeatData[index];
                                List<bkg_Select_Reserve_List_Reserve_IDResult> oldReserveList = edc.bkg_Select_Reserve_List_Reserve_ID(d.ReservedID).ToList();

                                // Each reserve row moves to the paired new seat and schedule,
                                // using the Time_Stamp read just before it. It takes the release
                                // date collected at the same index, so the loop order must match
                                // the first loop.
                                if (edc.bkg_Update_Reserve_List_Reserve_ID4(d.ReservedID, newseatdata.CoachSeatID, newCoachSchedule.GUID, newseatdata.seatNumber, details.LoginID, oldReserveList[0].Time_Stamp.ToArray(), newCoachSchedule.FromSubPlace, newCoachSchedule.ToSubPlace, lstNewScheduleFromSubPlaces[0].SubPlace_Name, lstNewScheduleToSubPlaces[0].SubPlace_Name, details.NewCoachScheduleID, 0, 0, lstReserveReleaseDate[index]) < 0)
                                {
                                    Error = 1;
                                    break;
                                }
                                Error = 0;
                                index++;
                            }
                        }

                        //Calculate surcharge for transfer seat
                        bool isOpenDepartureDate = false;
                        // For Company_ID 304, each seat whose new schedule has a reserve
                        // transaction with Status "N" is charged 10% of its downpayment when the
                        // departure dates differ. Example: a downpayment of 50.00 on different
                        // dates gives 5.00; on the same date it gives 0 and nothing is inserted.
                        // isOpenDepartureDate is set whenever such a transaction exists, even if
                        // no surcharge is charged.
                        if (Error == 0 && user.Company_ID == 304)
                        {
                            double TotalSurcharge = 0.00;
                            index = 0;
                            foreach (seatDetails d in details.SelectedOriSeatData)
                            {
                                seatDetails newseatdata = details.SelectedNewSeatData[index];

                                usp_Select_ReserveTransactionResult objReserveTran = edc.usp_Select_ReserveTransaction(newCoachSchedule.GUID, newseatdata.seatNumber).Where(s => s.Status == "N").FirstOrDefault();

                                double surchargeAmt = 0.00;
                                if (objReserveTran != null)
                                {
                                    isOpenDepartureDate = true;
                                    decimal downpayment = Convert.ToDecimal(objReserveTran.Downpayment.ToString());
                                    if (Convert.ToDateTime(oriCoachSchedule.Departure_Date).Date != Convert.ToDateTime(newCoachSchedule.Departure_Date).Date)
                                    {
                                        surchargeAmt = Convert.ToDouble(downpayment) * 0.10;
                                    }

                                    //Insert surcharge
                                    if (surchargeAmt > 0.00)
                                    {
                                        response.Currency = objReserveTran.Currency;
                                        if (edc.usp_Insert_SwapSeat_Surcharge(objReserveTran.ReserveTransaction_ID, objReserveTran.ReserveTransaction_ID, Convert.ToDecimal(surchargeAmt), details.LoginID, details.OriCoachScheduleID, d.seatNumber, true) < 0)
                                        {
                                            Error = 1;
                                            break;
                                        }
                                    }
                                }

                                // TotalSurcharge sums the per-seat amounts and becomes
                                // TopUpAmount; Currency comes from the last transaction that
                                // carried a surcharge.
                                TotalSurcharge += surchargeAmt;
                                index++;
                            }

                            //Response
                            response.TopUpAmount = TotalSurcharge;
                        }

                        // Reserve transactions are moved to the new schedule and seat only when an
                        // open transaction was found above; seats are paired by index i.
                        if (Error == 0 && user.Company_ID == 304)
                        {
                            if (isOpenDepartureDate)
                            {
                                //Update reservetransaction - seat_serial_no
                                for (int i = 0; i < details.SelectedOriSeatData.Count; i++)
                                {
                                    if (edc.usp_Update_ReserveTransaction_Transfer(oriCoachSchedule.GUID, details.SelectedOriSeatData[i].seatNumber, details.OriCoachScheduleID, newCoachSchedule.GUID, details.SelectedNewSeatData[i].seatNumber, details.NewCoachScheduleID, details.LoginID) < 0)
                                    {
                                        Error = 1;
                                        break;
                                    }
                                }
                            }
                        }

                        // SubmitChanges flushes any pending context changes, and Complete marks
                        // the scope to commit when it is disposed. If this point is not reached,
                        // disposing the scope rolls back every write above.
                        if (Error == 0)
                        {
                            edc.SubmitChanges();
                            tranScope.Complete();

                            response.Status = 0;
                            response.Message = "Success";
                        }
                    }
                    // The response is returned whether or not the transaction committed; a failed
                    // step leaves the default Status 1 and "Fail".
                    return response;
                    }
                }
                else
                {
                    // A missing or rejected token sets HTTP 401 and returns no body.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including those from date conversions or [0] lookups above,
                // becomes -1 with the exception message. An open transaction scope is disposed
                // without Complete.
                response.Status = -1;
                response.Message = "An exception occurred: " + ex.Message;

                return response;
            }
        }
    }
}
