/*
 * Cancels one or more booked coach seats for an authenticated caller and reports a status code, a
 * message, the currency and the total refund. The method works in two passes. The first pass
 * validates the caller and every comma-separated sub-transaction ID, and packs each seat's data
 * into an ArrayList. Any failed check in that pass returns before any seat is changed. The second
 * pass works out each seat's refund, then either files a delete-ticket request for approval or
 * releases the seat inside a TransactionScope, followed by audit, refund, rebate and credit
 * records that depend on company ID and role.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.ServiceModel.Web;
using System.Collections.Generic;
using System.Net;
using System.Web;
using System.Data.Linq;
using System.Transactions;

namespace fenroVel
{
    // NOTE: You can use the "Rename" command on the "Refactor" menu to change the class name "Service" in code, svc and config file together.
    public partial class Service : IService
    {
        public CancelTicketResult CancelTicket(CancelTicket data)
        {
            // The name says fee, but the only use is as the refund percentage for company 304 when
            // departure falls on a later date than the device date.
            int CancelFeePercentage = 75;

            // The result starts as status 1 "Fail". It stays that way unless a check overwrites
            // it, every seat succeeds, or a delete request is sent.
            CancelTicketResult rslt = new CancelTicketResult();
            rslt.Status = 1;
            rslt.Message = "Fail";

            try
            {
                bool IsValidJWT = false;
                // The bearer token comes from the raw HTTP Authorization header of the current WCF
                // request. If the request, the HTTP property or the header is missing, IsValidJWT
                // stays false and the caller gets 401 with a null body.
                System.ServiceModel.Channels.Message request = System.ServiceModel.OperationContext.Current.RequestContext.RequestMessage;
                if (request != null)
                {
                    // Get the headers and print the property
                    System.ServiceModel.Channels.HttpRequestMessageProperty hp = ((System.ServiceModel.Channels.HttpRequestMessageProperty)request.Properties[System.ServiceModel.Channels.HttpRequestMessageProperty.Name]);
                    if (hp != null)
                    {
                        string authToken = hp.Headers[System.Net.HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authToken))
                        {
                            IsValidJWT = AuthUtil.IsTokenValid(authToken);
                        }
                    }
                }

                if (IsValidJWT)
                {
                    // A null body means the JSON could not be bound to CancelTicket. This case
                    // reuses status -2, which is also used for "User data not found".
                    if (data == null)
                    {
                        rslt.Status = -2;
                        rslt.Message = "Failed to deserialize JSON string.";
                        return rslt;
                    }

                    // All three fields are needed later. SubTransactionID drives the loop, LoginID
                    // identifies the caller and the auditing user, and DeviceDateTime is the
                    // reference time for departure and refund checks.
                    if (string.IsNullOrEmpty(data.SubTransactionID) || string.IsNullOrEmpty(data.LoginID) || string.IsNullOrEmpty(data.DeviceDateTime))
                    {
                        rslt.Status = -3;
                        rslt.Message = "Missing data from POST.";
                        return rslt;
                    }

                    EBKDBDataContext EIMAKIOSKDB = new EBKDBDataContext();

                    // l1 is the calling user's row, with branch, company, role, credit and
                    // feature-access fields. Every later permission and company-specific branch
                    // reads from it.
                    usp_Select_User_Branch_LoginIDResult l1 = EIMAKIOSKDB.usp_Select_User_Branch_LoginID(data.LoginID).FirstOrDefault();
                    if (l1 == null)
                    {
                        rslt.Status = -2;
                        rslt.Message = "User data not found.";
                        return rslt;
                    }

                    // Feature right 103 must come back exactly as "1". Any other value, including
                    // null, is rejected with -99.
                    if (GetAccessRight(l1.FeatureAccess, 103) != "1")
                    {
                        rslt.Status = -99;
                        rslt.Message = "Access denied.";
                        return rslt;
                    }

                    // IDs are split only on commas and are not de-duplicated. Listing the same ID
                    // twice makes the second pass process that seat twice. A non-numeric piece
                    // makes Convert.ToInt32 throw, which the catch reports as -1.
                    string[] stp = data.SubTransactionID.Split(',');
                    ArrayList arrB4Can = new ArrayList();
                    // This parse uses the current culture. An unparseable device time throws and
                    // ends in the catch with status -1.
                    DateTime DeviceDateTime = Convert.ToDateTime(data.DeviceDateTime);

                    foreach (string SubTransactionID in stp)
                    {
                        {
                            // Each sub-transaction is looked up on its own. A missing one aborts
                            // the whole request with -3, even if earlier IDs were valid, because
                            // nothing has been changed yet.
                            usp_Select_SubTransaction_SubTransaction_IDResult subtransresult = EIMAKIOSKDB.usp_Select_SubTransaction_SubTransaction_ID(Convert.ToInt32(SubTransactionID)).FirstOrDefault();
                            if (subtransresult == null)
                            {
                                rslt.Status = -3;
                                rslt.Message = "Ticket data not found.";
                                return rslt;
                            }

                            string Schedule_GUID = subtransresult.Schedule_GUID;
                            string Seat_Number = subtransresult.Seat_Number;
                            string coachScheduleId = subtransresult.CoachSchedule_ID.ToString();
                            string TicketPrice = subtransresult.NewTicketPrice.ToString();
                            string Invoice_Num = subtransresult.Invoice_Num;
                            // Example: a Branch_Invoice of 123 becomes "0000123", while 0 becomes
                            // an empty string.
                            string formattedInvoiceNum = !subtransresult.Branch_Invoice.ToString().Equals("0") ? subtransresult.Branch_Invoice.ToString().PadLeft(7, '0') : "";
                            string Peon_LoginID = string.IsNullOrEmpty(subtransresult.Peon_LoginID) ? "" : subtransresult.Peon_LoginID;
                            string Create_User = subtransresult.Create_User;
                            string Agent_ID = string.IsNullOrEmpty(subtransresult.Agent_ID) ? "" : subtransresult.Agent_ID;
                            string Purchase_Datetime = subtransresult.Purchase_Datetime.ToString();
                            string DeckID = string.IsNullOrEmpty(subtransresult.DeckID) ? "" : subtransresult.DeckID;
                            string Currency = subtransresult.Currency;
                            string SubTicketPrice = subtransresult.TicketPrice.ToString();
                            // The discount falls back to "0.00" when its string form is empty. It
                            // is added to the sub-ticket price in the full-refund and company 304
                            // refund formulas.
                            string Single_Trip_Discount = !string.IsNullOrEmpty(subtransresult.Single_Trip_Discount.ToString()) ? subtransresult.Single_Trip_Discount.ToString() : "0.00";
                            int BDB_Status = Convert.ToInt32(subtransresult.BDB_Status.ToString());

                            // The seller is the user who created the booking. The seller's branch
                            // is compared with the caller's branch, and company 6 compares the
                            // seller's login with the caller's.
                            usp_Select_User_Branch_LoginIDResult sellerResult = EIMAKIOSKDB.usp_Select_User_Branch_LoginID(Create_User).FirstOrDefault();
                            if (sellerResult == null)
                            {
                                rslt.Status = -4;
                                rslt.Message = "Seller data not found.";
                                return rslt;
                            }

                            // A caller from another branch is blocked unless the caller is in
                            // company 6, is a SuperAdmin, or is a CompanyAdmin of one of the
                            // companies listed on the next line.
                            if (sellerResult.Branch_ID != l1.Branch_ID && l1.Company_ID != 6 && l1.Role != "SuperAdmin")
                            {
                                if (!(l1.Role == "CompanyAdmin" && (l1.Company_ID == 6 || l1.Company_ID == 8 || l1.Company_ID == 22 || l1.Company_ID == 78 || l1.Company_ID == 33 || l1.Company_ID == 69 || l1.Company_ID == 37 || l1.Company_ID == 304)))
                                {
                                    rslt.Status = -5;
                                    rslt.Message = "You are not authorized to cancel a seat booked by other branch.";
                                    return rslt;
                                }
                            }

                            // SingleOrDefault throws if the procedure returns more than one
                            // schedule row, and that exception ends up as status -1.
                            usp_Select_Coach_Schedules_CoachShedule_IDResult schedule_Result = EIMAKIOSKDB.usp_Select_Coach_Schedules_CoachShedule_ID(subtransresult.CoachSchedule_ID).SingleOrDefault();
                            if (schedule_Result == null)
                            {
                                rslt.Status = -6;
                                rslt.Message = "Trip data not found.";
                                return rslt;
                            }

                            DateTime dtSchedule = DateTime.Now;
                            // If parsing fails, TryParse sets dtSchedule to DateTime.MinValue. For
                            // non-exempt companies this makes the departure look already passed,
                            // so the cancel is refused.
                            bool isDateValid = DateTime.TryParse(schedule_Result.Departure_Date.ToString(), out dtSchedule);

                            // The raw departure-date string is stored in the packed list at index
                            // 19. The second pass parses it back into dtPurchDate for the
                            // refund-time calculations.
                            string dd = schedule_Result.Departure_Date.ToString();

                            //normal company cannot cancel if deptr date passed
                            if (l1.Company_ID == 304)
                            {
                                //ps: this config is not ready to be expanded w/o dev works
                                usp_Select_FeatureControlResult DeltkDateTimeControl = EIMAKIOSKDB.usp_Select_FeatureControl("Delete Ticket Departure Time Control", l1.Company_ID, -1, null, -1, -1).FirstOrDefault();
                                // The feature-control row gives company 304 an hour window.
                                // Without the row, or when it is disabled, that company gets no
                                // departure-time check at all.
                                if (DeltkDateTimeControl != null)
                                {
                                    if (DeltkDateTimeControl.Enabled)
                                    {
                                        int DeltkDatetimeHr = Convert.ToInt32(DeltkDateTimeControl.Condition);
                                        // Cancelling is refused once the device time plus the
                                        // configured hours reaches departure. Example: with
                                        // Condition 2, device time 10:00 and departure 11:30,
                                        // 12:00 is at or after 11:30, so the result is -7.
                                        if (DeviceDateTime.AddHours(DeltkDatetimeHr).CompareTo(dtSchedule) >= 0)
                                        {
                                            rslt.Status = -7;
                                            rslt.Message = "Failed to cancel. Make sure that the cancellation is done before departure time based on hours configured in system.";
                                            return rslt;
                                        }
                                    }
                                }
                            }
                            else if (l1.Company_ID != 78 && l1.Company_ID != 33 && l1.Company_ID != 69 && l1.Company_ID != 1189 && dtSchedule < DeviceDateTime && l1.Role != "SuperAdmin")
                            {
                                // Other companies, except 78, 33, 69 and 1189, cannot cancel after
                                // departure. SuperAdmins are exempt.
                                rslt.Status = -7;
                                rslt.Message = "Failed to cancel. Make sure that the cancellation is done before departure time based on hours configred in system.";
                                return rslt;
                            }

                            //operator who is not the same person to book the ticket cannot cancel ticket
                            bool authorized = false;
                            // SuperAdmin and CompanyAdmin are always authorized here. Other roles
                            // are authorized only through the company/role pairs below, and
                            // company 6 only when the caller is the seller.
                            if (l1.Role == "SuperAdmin" || l1.Role == "CompanyAdmin")
                            {
                                authorized = true;
                            }
                            else
                            {
                                if (l1.Company_ID == 945 &&  l1.Role == "Operator")
                                {
                                    authorized = true;
                                }
                                else if (l1.Company_ID == 6 && (sellerResult.Login_ID == data.LoginID))
                                {
                                    authorized = true;
                                }
                                else if (l1.Company_ID == 78)
                                {
                                    authorized = true;
                                }
                                else if (l1.Company_ID == 33 && l1.Role == "Operator")
                                {
                                    authorized = true;
                                }
                                else if (l1.Company_ID == 22 && (l1.Role == "CashAgent" || l1.Role == "Agent"))
                                {
                                    authorized = true;
                                }
                                else if (l1.Company_ID == 69 && (l1.Role == "Operator" || l1.Role == "CashAgent" || l1.Role == "Agent"))
                                {
                                    authorized = true;
                                }
                                else if ((l1.Company_ID == 831 || l1.Company_ID == 1189 || l1.Company_ID == 824 || l1.Company_ID == 822) && (l1.Role == "Operator" || l1.Role == "CashAgent" || l1.Role == "Agent"))
                                {
                                    authorized = true;
                                }
                            }

                            // Passing this check is not enough on its own: the check near the end
                            // of this pass restricts non-admins further.
                            if (!authorized)
                            {
                                rslt.Status = -8;
                                rslt.Message = "Only admin is authorized to cancel a seat.";
                                return rslt;
                            }

                            if (l1.Company_ID == 831)
                            {
                                // For company 831, these two login IDs, compared
                                // case-insensitively under the current culture, may cancel only
                                // trips whose FromPlace is "7".
                                if (data.LoginID.Equals("opuser01", StringComparison.CurrentCultureIgnoreCase)
                                || data.LoginID.Equals("opuser02", StringComparison.CurrentCultureIgnoreCase))
                                {
                                    if (schedule_Result.FromPlace != "7")
                                    {
                                        rslt.Status = -9;
                                        rslt.Message = "You are not allowed to cancel ticket(s).";
                                        return rslt;
                                    }
                                }
                            }

                            // A non-empty CloseSale_ID string marks a seat whose sale is closed.
                            // Only a SuperAdmin may cancel such a seat.
                            if (!string.IsNullOrEmpty(subtransresult.CloseSale_ID.ToString().ToLower()) && l1.Role != "SuperAdmin")
                            {
                                rslt.Status = -10;
                                rslt.Message = "You cannot cancel closed sales seats.";
                                return rslt;
                            }
                            // Sub-transaction status "c", compared case-insensitively, is reserved
                            // for SuperAdmin, according to the message for seats booked online.
                            if (subtransresult.Status.ToLower() == "c")
                            {
                                if (l1.Role != "SuperAdmin")
                                {
                                    rslt.Status = -10;
                                    rslt.Message = "Only super admin is authorized to cancel seat booked via Internet.";
                                    return rslt;
                                }
                            }

                            // Even after the role rules above, a non-admin gets past this point
                            // only in company 78, 54 or 33. Callers in other companies must be
                            // SuperAdmin or CompanyAdmin.
                            if (l1.Company_ID != 78 && l1.Company_ID != 54 && l1.Company_ID != 33 && !l1.Role.Equals("SuperAdmin") && !(l1.Role.Equals("CompanyAdmin")))
                            {
                                rslt.Status = -10;
                                rslt.Message = "Only admin/superadmin can cancel seat(s).";
                                return rslt;
                            }

                            // A non-empty sequence GUID sends the seat down the release path that
                            // also calls usp_ReleaseSequenceSeat. An empty one skips that call.
                            string coachscheduleSequenceGUID = string.IsNullOrEmpty(schedule_Result.SequenceGUID) ? "" : schedule_Result.SequenceGUID;

                            ISingleResult<bkg_Select_CoachSeat_byGUIDResult> coachseatResult = EIMAKIOSKDB.bkg_Select_CoachSeat_byGUID(Schedule_GUID);
                            if (coachseatResult == null)
                            {
                                rslt.Status = -11;
                                rslt.Message = "Seat data not found.";
                                return rslt;
                            }

                            IEnumerable<bkg_Select_CoachSeat_byGUIDResult> seatResult = null;

                            // When the sub-transaction has a deck, the seat must match on both
                            // seat number and deck, because the same seat number can exist on more
                            // than one deck of a schedule.
                            if (!string.IsNullOrEmpty(DeckID))
                            {
                                seatResult = coachseatResult.Where(s => s.Seat_Number == Seat_Number && s.DeckID == DeckID).ToList();
                            }
                            else
                            {
                                seatResult = coachseatResult.Where(s => s.Seat_Number == Seat_Number).ToList();
                            }

                            if (!seatResult.Any())
                            {
                                rslt.Status = -12;
                                rslt.Message = "Seat number not found.";
                                return rslt;
                            }

                            // Only the first matching coach seat is used. Its ID and Time_Stamp
                            // are carried to the seat update in the second pass.
                            bkg_Select_CoachSeat_byGUIDResult seatResultDB = seatResult.FirstOrDefault();

                            // This one-row table holds the values that the second pass writes to
                            // the coach seat. Seat_Status 0 equals SeatStatus.Available, and
                            // Train_Deck stays "" for seats without a deck.
                            DataTable dtRelease = new DataTable();
                            dtRelease.Columns.Add("Coach_Seat_ID", typeof(int));
                            dtRelease.Columns.Add("Seat_Status", typeof(int));
                            dtRelease.Columns.Add("Release_Date", typeof(string));
                            dtRelease.Columns.Add("Time_Stamp", typeof(byte[]));
                            dtRelease.Columns.Add("Train_Deck", typeof(string));

                            DataRow dr = dtRelease.Rows.Add();

                            dr["Coach_Seat_ID"] = seatResultDB.Coach_Seat_ID;
                            dr["Seat_Status"] = 0;
                            dr["Release_Date"] = "";
                            dr["Time_Stamp"] = seatResultDB.Time_Stamp.ToArray();
                            dr["Train_Deck"] = "";

                            if (!string.IsNullOrEmpty(DeckID))
                            {
                                // Train_Deck stores "DeckID=DeckName". The second pass splits it
                                // on '=' to recover the DeckID, and a non-empty value chooses the
                                // decked branches.
                                dr["Train_Deck"] = DeckID + "=" + seatResultDB.DeckName;
                            }

                            // The index layout is read back by position in the second pass: 0
                            // table, 1 schedule ID, 2 seat, 3 schedule GUID, 4 coach seat ID, 5
                            // ticket price, 6 sequence GUID, 7 a literal 0, 8 invoice, 9 padded
                            // branch invoice, 10 sub-transaction ID, 11 currency, 12 creator, 13
                            // agent, 14 peon login, 15 purchase time, 16 sub-ticket price, 17
                            // discount, 18 BDB status, 19 departure string.
                            ArrayList ar = new ArrayList() { dtRelease, Convert.ToInt32(coachScheduleId), Seat_Number, Schedule_GUID, seatResultDB.Coach_Seat_ID, TicketPrice, coachscheduleSequenceGUID, 0, Invoice_Num, formattedInvoiceNum, SubTransactionID, Currency, Create_User, Agent_ID, Peon_LoginID, Purchase_Datetime, SubTicketPrice, Single_Trip_Discount, BDB_Status, dd };
                            arrB4Can.Add(ar);
                        }
                    }

                    // Reaching this point means every ID passed validation. Each loop iteration
                    // either returned early or added an entry, so the list is never empty here.
                    if (arrB4Can.Count > 0)
                    {
                        bool result = true;
                        bool isDelTktRqstSent = false;

                        // Seats that failed, or were turned into approval requests, are collected
                        // here. They are joined into the message when result is false and no
                        // request was sent.
                        List<string> failedCancelList = new List<string>();

                        decimal RefundedAmount = 0;

                        foreach (ArrayList ar in arrB4Can)
                        {
                            DataTable dtRelease = (DataTable)ar[0];
                            string Seat_Number = ar[2].ToString();
                            string Schedule_GUID = ar[3].ToString();
                            string coachScheduleId = ar[1].ToString();
                            string Coach_Seat_ID = ar[4].ToString();
                            string coachscheduleSequenceGUID = (ar[6] == null) ? "" : ar[6].ToString();
                            // Index 7 always holds the literal 0, so TicketPrice starts as 0 here.
                            // Company 304's partial-refund path may replace it with the
                            // percentage.
                            decimal? TicketPrice = (!ar[7].ToString().Equals("")) ? Convert.ToDecimal(ar[7].ToString()) : (decimal?)null;
                            string Invoice_Num = ar[8].ToString();
                            string formattedInvoiceNum = ar[9].ToString();
                            string SubTransactionId = ar[10].ToString();
                            string ticketPriceFromTable = ar[5].ToString();
                            string Currency = ar[11].ToString();
                            string subTicketPrice = ar[16].ToString();
                            string single_trip_disc = ar[17].ToString();
                            // Despite its name, dtPurchDate is parsed from index 19, the
                            // schedule's departure date string, not from the purchase time at
                            // index 15.
                            DateTime dtPurchDate = Convert.ToDateTime(ar[19].ToString());

                            string auth_by = data.LoginID;

                            decimal refundAmount = 0;
                            int refund_ruleid = 0;

                            if (data.FullRefund)
                            {
                                if (l1.Company_ID == 304 || l1.Company_ID == 831)
                                {
                                    // Example: a sub-ticket price of 40.00 with discount 10.00
                                    // gives a full refund of 50.00 for companies 304 and 831.
                                    refundAmount = Convert.ToDecimal(subTicketPrice) + Convert.ToDecimal(single_trip_disc); // full refund for no show (adult and child if applicable)
                                }
                                else
                                {
                                    refundAmount = Convert.ToDecimal(ticketPriceFromTable); // for other company, only refund the ticket price in subtransaction, not including the single trip disc
                                }
                            }
                            else
                            {
                                // The rules are scanned in the order the procedure returns them,
                                // and the first matching rule wins. With no rules, the refund is
                                // 0.
                                List<usp_Select_RefundRulesResult> rruleslist = EIMAKIOSKDB.usp_Select_RefundRules(l1.Company_ID).ToList();
                                if (rruleslist == null || rruleslist.Count == 0)
                                {
                                    refundAmount = 0;
                                }
                                else
                                {
                                    if (l1.Company_ID == 304)
                                    {
                                        TicketPrice = 0;
                                        // Company 304 refunds CancelFeePercentage percent only
                                        // when the departure date is later than the device's
                                        // calendar date. Example: (40 + 10) * 75 / 100 = 37.50. A
                                        // same-day or earlier departure gives 0.
                                        if (dtPurchDate.Date > DeviceDateTime.Date)
                                        {
                                            TicketPrice = CancelFeePercentage;
                                        }
                                        refundAmount = ((Convert.ToDecimal(subTicketPrice) + Convert.ToDecimal(single_trip_disc))) * Convert.ToDecimal(TicketPrice) / 100;
                                    }
                                    else
                                    {
                                        // valHrs is the number of hours from the device time to
                                        // departure. A value of zero or less leaves the refund at
                                        // 0 and refund_ruleid at 0.
                                        double valHrs = (dtPurchDate - DeviceDateTime).TotalHours;
                                        if (valHrs > 0)
                                        {
                                            foreach (usp_Select_RefundRulesResult r1 in rruleslist)
                                            {
                                                // A MaxTime of -1 means the rule has no upper bound.
                                                // Example: with 30 hours left and a rule of Min 24,
                                                // Max 48 and 50%, a ticket price of 40 refunds 20
                                                // and records that rule's ID.
                                                if (valHrs >= Convert.ToDouble(r1.MinTime.ToString()) && (valHrs <= Convert.ToDouble(r1.MaxTime) || r1.MaxTime.ToString() == "-1"))
                                                {
                                                    refundAmount = ((Convert.ToDecimal(ticketPriceFromTable))) * Convert.ToDecimal(r1.Percentage) / 100;
                                                    refund_ruleid = Convert.ToInt32(r1.RefundRulesID);
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            rslt.Currency = Currency;
                            // The total adds every seat's computed refund before the delete step.
                            // It therefore includes seats that are later only requested or whose
                            // release fails.
                            RefundedAmount = RefundedAmount + refundAmount;

                            DataRow drSingle = dtRelease.Rows[0];

                            bool proceedWithStdDelTkt = true;

                            //Delete Ticket Function
                            if (l1.Company_ID == 78 || l1.Company_ID == 33 || l1.Company_ID == 69 || l1.Company_ID == 63 || (l1.Company_ID >= 80 && l1.Company_ID != 945))
                            {
                                bool doDelRqst = true;
                                List<usp_Select_DeletedTicket_ByScheduleGUIDResult> delTktResult = EIMAKIOSKDB.usp_Select_DeletedTicket_ByScheduleGUID(Schedule_GUID, l1.Company_ID.ToString()).ToList();
                                // An unapproved request already filed for the same seat, on the
                                // same deck when there is one, stops a second request. The seat
                                // then falls through to the direct release path below.
                                if (delTktResult != null)
                                {
                                    if (drSingle["Train_Deck"].ToString() != "")
                                    {
                                        string[] arrtmpn = drSingle["Train_Deck"].ToString().Split('=');
                                        if (delTktResult.Any(s => s.Seat_Number == Seat_Number && s.DeckID == arrtmpn[0] && s.DeletedTicketStatus == "unapproved"))
                                        {
                                            doDelRqst = false;
                                        }
                                    }
                                    else if (delTktResult.Any(s => s.Seat_Number == Seat_Number && s.DeletedTicketStatus == "unapproved"))
                                    {
                                        doDelRqst = false;
                                    }
                                }

                                if (doDelRqst)
                                {
                                    // Only these company/role pairs turn the cancel into a pending
                                    // request. Any other caller in the companies above releases
                                    // the seat directly.
                                    if (((l1.Company_ID == 78 || l1.Company_ID == 54 || l1.Company_ID == 33) && (l1.Role.Equals("CompanyAdmin") || l1.Role.Equals("Operator"))) || (l1.Company_ID == 69 && (l1.Role == "Agent" || l1.Role == "CashAgent")) || ((l1.Company_ID == 831 || l1.Company_ID == 824 || l1.Company_ID == 822 || l1.Company_ID == 1189 || l1.Company_ID == 63 || l1.Company_ID == 1334) && (l1.Role == "Operator" || l1.Role == "Agent" || l1.Role == "CashAgent" || l1.Role == "CompanyAdmin")))
                                    {
                                        // The request records the full ticket price and a final
                                        // flag of true, but leaves the seat booked. The seat is
                                        // then counted as not cancelled, so the reply reports that
                                        // a request was sent.
                                        EIMAKIOSKDB.usp_Insert_DeletedTicket(
                                            Convert.ToDecimal(ticketPriceFromTable),
                                            data.Reason,
                                            coachscheduleSequenceGUID,
                                            Schedule_GUID,
                                            data.LoginID,
                                            Seat_Number,
                                            Convert.ToInt32(coachScheduleId),
                                            Convert.ToInt32(Coach_Seat_ID),
                                            (System.Data.Linq.Binary)(byte[])drSingle["Time_Stamp"],
                                            TicketPrice,
                                            Invoice_Num,
                                            formattedInvoiceNum,
                                            Convert.ToInt32(SubTransactionId),
                                            true);

                                        failedCancelList.Add(Seat_Number);
                                        result = false;
                                        isDelTktRqstSent = true;
                                        proceedWithStdDelTkt = false;
                                    }
                                }
                            }
                            if (proceedWithStdDelTkt)
                            {
                                bool anySPExecuted = false;

                                if (coachscheduleSequenceGUID != "")
                                {
                                    // Decked seats (non-empty Train_Deck) enter an empty
                                    // TransactionScope, so anySPExecuted stays false and no
                                    // release, audit or refund work is done for them.
                                    if (drSingle["Train_Deck"].ToString() == "")
                                    {
                                        using (TransactionScope scope = new TransactionScope())
                                        {
                                            // All three procedures must return 0 for the release
                                            // to count. If any returns non-zero, Complete is never
                                            // called and disposing the scope rolls back the
                                            // enlisted database work.
                                            int releaseSeatResult = EIMAKIOSKDB.usp_ReleaseSequenceSeat(Schedule_GUID, Seat_Number, data.LoginID);
                                            // The seat is set to status 0 with a 1900-01-01
                                            // release date, and the timestamp read during
                                            // validation is passed in as well.
                                            int coachSeatResult = EIMAKIOSKDB.bkg_Update_CoachSeat_byCoachSeatID(Convert.ToInt32(drSingle["Coach_Seat_ID"].ToString()),
                                                Convert.ToInt32(drSingle["Seat_Status"].ToString()),
                                                new DateTime(1900, 1, 1, 0, 0, 0),
                                                data.LoginID,
                                                (System.Data.Linq.Binary)(byte[])drSingle["Time_Stamp"]);
                                            int subTransUpdResult = EIMAKIOSKDB.usp_Update_SubTransactions2(Convert.ToInt32(coachScheduleId), Seat_Number, "d", l1.Company_ID, Schedule_GUID, data.LoginID);
                                            if (releaseSeatResult == 0 && coachSeatResult == 0 && subTransUpdResult == 0)
                                            {
                                                // SubmitChanges runs before Complete, so any pending
                                                // LINQ to SQL changes are committed inside the same
                                                // transaction.
                                                EIMAKIOSKDB.SubmitChanges();
                                                scope.Complete();
                                                anySPExecuted = true;
                                            }
                                            else
                                            {
                                                failedCancelList.Add(Seat_Number);
                                                result = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        using (TransactionScope scope = new TransactionScope())
                                        {
                                        }
                                    }
                                }
                                else
                                {
                                    if (drSingle["Train_Deck"].ToString() == "")
                                    {
                                        using (TransactionScope scope = new TransactionScope())
                                        {
                                            // This is the same release as above, without
                                            // usp_ReleaseSequenceSeat, for schedules that have no
                                            // sequence GUID.
                                            int coachSeatResult = EIMAKIOSKDB.bkg_Update_CoachSeat_byCoachSeatID(Convert.ToInt32(drSingle["Coach_Seat_ID"].ToString()),
                                                Convert.ToInt32(drSingle["Seat_Status"].ToString()),
                                                new DateTime(1900, 1, 1, 0, 0, 0),
                                                data.LoginID,
                                                (System.Data.Linq.Binary)(byte[])drSingle["Time_Stamp"]);
                                            int subTransUpdResult = EIMAKIOSKDB.usp_Update_SubTransactions2(Convert.ToInt32(coachScheduleId), Seat_Number, "d", l1.Company_ID, Schedule_GUID, data.LoginID);
                                            if (coachSeatResult == 0 && subTransUpdResult == 0)
                                            {
                                                EIMAKIOSKDB.SubmitChanges();
                                                scope.Complete();
                                                anySPExecuted = true;
                                            }
                                            else
                                            {
                                                failedCancelList.Add(Seat_Number);
                                                result = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        using (TransactionScope scope = new TransactionScope())
                                        {
                                        }
                                    }
                                }

                                if (anySPExecuted)
                                {
                                    // Index 13 is the booking's Agent_ID. When that agent is a
                                    // CashAgent in the caller's company, the full ticket price is
                                    // rebated to them.
                                    if (ar[13].ToString() != null && ar[13].ToString() != "")
                                    {
                                        adm_Select_User_by_loginIdResult usr = EIMAKIOSKDB.adm_Select_User_by_loginId(ar[13].ToString(), l1.Company_ID).FirstOrDefault();
                                        if (usr != null)
                                        {
                                            if (usr.Role.Equals("CashAgent"))
                                            {
                                                int UserID = Convert.ToInt32(usr.User_ID);
                                                EIMAKIOSKDB.usp_Rebate_Ticket_Price_To_agent(UserID, Convert.ToDecimal(ticketPriceFromTable), Currency, Invoice_Num, Seat_Number, data.LoginID);
                                            }
                                        }
                                    }

                                    // Each released seat gets a "rel_book" audit entry tied to its
                                    // coach seat and schedule.
                                    EIMAKIOSKDB.usp_Insert_AuditNew("rel_book", Convert.ToInt32(Coach_Seat_ID), Seat_Number, data.LoginID, l1.Company_ID, Convert.ToInt32(coachScheduleId));

                                    if (l1.Company_ID == 78 || l1.Company_ID == 33 || l1.Company_ID == 69 || l1.Company_ID == 63 || (l1.Company_ID >= 80 && l1.Company_ID != 945))
                                    {
                                        // For companies that use deleted-ticket records, a
                                        // directly released seat still gets a record, approved
                                        // straight away on the next call. A refund of zero falls
                                        // back to the full ticket price from the sub-transaction.
                                        int refundID = EIMAKIOSKDB.usp_Insert_DeletedTicket(
                                            (refundAmount != 0 ? refundAmount : Convert.ToDecimal(ticketPriceFromTable)), // for old company, not implement new rules before this, still use old way
                                            data.Reason,
                                            coachscheduleSequenceGUID,
                                            Schedule_GUID,
                                            auth_by,
                                            Seat_Number,
                                            Convert.ToInt32(coachScheduleId),
                                            Convert.ToInt32(Coach_Seat_ID),
                                            (System.Data.Linq.Binary)(byte[])drSingle["Time_Stamp"],
                                            TicketPrice,
                                            Invoice_Num,
                                            formattedInvoiceNum,
                                            Convert.ToInt32(SubTransactionId),
                                            data.FullRefund
                                            );

                                        EIMAKIOSKDB.usp_Update_DeletedTicket_ByID(refundID, "approved", data.LoginID);
                                    }

                                    // For these companies the caller's own balance is credited
                                    // with the full ticket price. Operators with a credit limit
                                    // enabled get their user row rewritten, and CashAgents get a
                                    // deposit top-up.
                                    if (l1.Company_ID == 54 || l1.Company_ID == 1189 || l1.Company_ID == 63 || l1.Company_ID == 1334
                                        || l1.Company_ID == 831 || l1.Company_ID == 822 || l1.Company_ID == 824 || l1.Company_ID == 827 || l1.Company_ID == 852
                                        || l1.Company_ID == 2043 || l1.Company_ID == 2044)
                                    {
                                        string sCredit_Account = Currency;
                                        decimal dAmount = Convert.ToDecimal(ticketPriceFromTable);

                                        decimal balance = l1.CurrentCreditLimit;
                                        bool EnableCreditLimit = l1.CreditLimitEnabled;
                                        string Role = l1.Role;

                                        if (EnableCreditLimit && Role.ToLower().Equals("operator"))
                                        {
                                            // The new limit is rounded to a whole number away from
                                            // zero before it is saved. Example: 120.50 + 30.00 =
                                            // 150.50, which is stored as 151.
                                            balance = balance + dAmount;

                                            // Every field of the caller's user row is written back
                                            // from l1 as loaded at the start, with only the credit
                                            // limit changed and a literal 0 in one position.
                                            EIMAKIOSKDB.usp_Update_Users_FromCompanyID(l1.User_ID, l1.Login_ID, l1.Password
                                                , l1.Name, l1.Branch_ID, l1.Role, l1.Email
                                                , l1.Update_User, l1.Time_Stamp, 0, l1.Commission
                                                , l1.Commission_Type, l1.Cash_Agent_Type, l1.CreditLimitEnabled
                                                , Convert.ToInt32(Math.Round(balance, 0, MidpointRounding.AwayFromZero))
                                                , l1.IC, l1.Contact, l1.Date_Join, l1.Date_Left, l1.ReprintTicketKey
                                                , l1.EnableReprintTicket, l1.ReprintTicketLock, l1.CommTemplate_ID, l1.AgentVisibleRouteTemplate_ID, l1.TALTEVOOnly
                                                );
                                        }
                                        else if (Role.ToLower().Equals("cashagent"))
                                        {
                                            string ACCOUNT_ID = (l1.User_ID).ToString();
                                            string deposit_type = "Cancel ticket refund credit";
                                            decimal min_bal = 0;
                                            bool Ismin_bal_change = false;

                                            int result4 = 1, result5 = 1;
                                            // The top-up and its audit row commit together only
                                            // when both procedures return 0. Otherwise the scope
                                            // is disposed without Complete and both roll back.
                                            using (TransactionScope scope = new TransactionScope())
                                            {
                                                result4 = EIMAKIOSKDB.usp_Topup_Deposit(Convert.ToInt32(ACCOUNT_ID)
                                                        , (dAmount), Ismin_bal_change, min_bal, sCredit_Account);

                                                result5 = EIMAKIOSKDB.usp_Insert_Deposit_Audit(Convert.ToInt32(ACCOUNT_ID)
                                                    , (dAmount), sCredit_Account, l1.Login_ID, deposit_type, null, data.Reason, "");

                                                if (result4 == 0 && result5 == 0)
                                                {
                                                    EIMAKIOSKDB.SubmitChanges();
                                                    scope.Complete();
                                                }
                                            }
                                        }

                                    }

                                    // Because && binds tighter than ||, the first group means:
                                    // company 44, or company 304 at branch 80, with a SuperAdmin
                                    // or CompanyAdmin caller. The second group is listed companies
                                    // with a SuperAdmin caller only. Matching callers get a refund
                                    // row with the computed amount and rule ID.
                                    if ((l1.Company_ID == 44 || l1.Company_ID == 304 && l1.Branch_ID == 80) && (l1.Role == "SuperAdmin" || l1.Role == "CompanyAdmin")
                                        || ((l1.Company_ID == 831 || l1.Company_ID == 1189 || l1.Company_ID == 63 || l1.Company_ID == 1334
                                        || l1.Company_ID == 824 || l1.Company_ID == 822
                                        || l1.Company_ID == 2043 || l1.Company_ID == 2044) && l1.Role == "SuperAdmin")
                                        )
                                    {
                                        //insert refund alone
                                        EIMAKIOSKDB.usp_Insert_Refund(refund_ruleid, Convert.ToInt32(SubTransactionId), Currency, refundAmount, data.Reason, auth_by, 0, data.FullRefund, false);
                                    }
                                }
                            }
                        }

                        // The reported total is the sum over all seats, whatever each seat's
                        // outcome.
                        rslt.RefundedAmount = RefundedAmount;

                        // Status becomes 0 only when every seat was released directly.
                        if (result == true)
                        {
                            rslt.Status = 0;
                            rslt.Message = "Success";
                        }
                        else if (isDelTktRqstSent)
                        {
                            // When any request was sent, this message replaces the failure list
                            // even if other seats also failed, and the status stays 1.
                            rslt.Message = "Seat cancellation request sent. Waiting for SuperAdmin approval.";
                        }
                        else
                        {
                            string delimiter = ",";
                            // Aggregate would throw on an empty list, but every path that sets
                            // result to false also adds the seat first.
                            rslt.Message = "Failed to cancel the following seat(s): " + failedCancelList.Aggregate((i, j) => i + delimiter + j);
                        }
                    }

                    return rslt;
                }
                else
                {
                    // Requests without a valid token get HTTP 401 and a null body instead of a
                    // CancelTicketResult.
                    System.ServiceModel.Web.WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including failed conversions and SingleOrDefault finding several
                // rows, is reported as status -1 with the exception's message. Changes already
                // committed for earlier seats stay committed.
                rslt.Status = -1;
                rslt.Message = "An exception occurred: " + ex.Message.ToString();
                return rslt;
            }
        }
    }
}
