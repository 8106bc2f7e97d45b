/*
 * Works out the refund owed for one or more sold tickets, given as a comma-separated list of
 * sub-transaction IDs, after first checking the request's Authorization header. A failed token
 * check yields HTTP 401 with a null body. Otherwise the request data and the requesting user are
 * checked, and each ticket is then loaded with its seller, schedule and seat from one shared
 * database context. Each ticket's refund is either the full amount or a share chosen by the
 * company's time-based refund rules, and the shares are summed. Each failure returns at once with
 * its own negative Status, and an exception gives -1.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Web;


namespace fenroVel
{
    public partial class Service : IService
    {

        public CancelTicketResult GetRefundAmount(CancelTicket data)
        {

            CancelTicketResult rtnVal = new CancelTicketResult();

            // Starting result values, replaced by the specific Status and Message on every later
            // return.
            rtnVal.Status = 1;
            rtnVal.Message = "Fail";

            try
            {
                // Stays false unless the request message, its HTTP property and a non-empty
                // Authorization header all exist and AuthUtil accepts the header.
                bool tokenValid = false;
                //Validate Token First
                System.ServiceModel.Channels.Message requestMessage = OperationContext.Current.RequestContext.RequestMessage;
                if (requestMessage != null)
                {

                    //get message properties 
                    HttpRequestMessageProperty requestProperty = (HttpRequestMessageProperty)requestMessage.Properties[HttpRequestMessageProperty.Name];
                    if (requestProperty != null)
                    {
                        string authorizationHeader = requestProperty.Headers[System.Net.HttpRequestHeader.Authorization];
                        if (authorizationHeader != null && !string.IsNullOrEmpty(authorizationHeader))
                        {

                            tokenValid = AuthUtil.IsTokenValid(authorizationHeader);

                        }
                    }
                }


                // An invalid token returns null rather than a result object, so the caller sees
                // only the 401 status code.
                if (!tokenValid)
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized; //401
                    return null;
                }
                else
                {


                    // A null argument means the request body could not be bound to a CancelTicket.
                    if (data == null)
                    {
                        rtnVal.Status = -2;
                        rtnVal.Message = "Failed to deserialize JSON string.";

                        return rtnVal;
                    }
                    else
                    {

                        // All three fields are required: SubTransactionID drives the loop, LoginID
                        // finds the user, and DeviceDateTime is the reference time for the
                        // partial-refund rules.
                        if (string.IsNullOrEmpty(data.SubTransactionID) || string.IsNullOrEmpty(data.LoginID) || string.IsNullOrEmpty(data.DeviceDateTime))
                        {
                            rtnVal.Status = -3;
                            rtnVal.Message = "Missing data from POST.";

                            return rtnVal;
                        }

                        // One context serves every stored-procedure call below and is disposed
                        // when the using block ends, including on early returns.
                        using (EBKDBDataContext dbCtx = new EBKDBDataContext())
                        {

                        // The requesting user's Company_ID picks both the refund formula and the
                        // refund rule set used for every ticket.
                        usp_Select_User_Branch_LoginIDResult userData = dbCtx.usp_Select_User_Branch_LoginID(data.LoginID).FirstOrDefault();
                        if (userData == null)
                        {
                            rtnVal.Status = -2;
                            rtnVal.Message = "User data not found.";

                            return rtnVal;
                        }

                        #region Obtain data from SubTransaction and CoachSchedule

                        // Every entry must convert with Convert.ToInt32. For example, "101,102"
                        // runs the loop twice, but "101,x" throws a FormatException, which the
                        // outer catch reports as Status -1.
                        string[] subTransactionIDs = data.SubTransactionID.Split(',');
                        ArrayList tripDateTimeList = new ArrayList();

                        // An unparseable DeviceDateTime throws here and ends in the catch block
                        // with Status -1.
                        DateTime deviceDateTime = System.Convert.ToDateTime(data.DeviceDateTime);

                        decimal TotalRefundedAmount = 0;

                        // Any missing record returns straight away, so a single bad ID discards
                        // the amounts already summed for earlier IDs.
                        foreach (string subTransactionID in subTransactionIDs)
                        {
                            var subTransactionData = dbCtx.usp_Select_SubTransaction_SubTransaction_ID(Convert.ToInt32(subTransactionID)).FirstOrDefault();
                            if (subTransactionData == null)
                            {
                                rtnVal.Status = -3;
                                rtnVal.Message = "Ticket data not found.";

                                return rtnVal;
                            }

                            string scheduleGUID = subTransactionData.Schedule_GUID;
                            string seatNumber = subTransactionData.Seat_Number;
                            string coachScheduleId = subTransactionData.CoachSchedule_ID.ToString();
                            // ticketPrice comes from NewTicketPrice and basicFare from
                            // TicketPrice, and the refund formulas below choose between them.
                            string ticketPrice = subTransactionData.NewTicketPrice.ToString();
                            string invoicenum = subTransactionData.Invoice_Num;
                            // A branch invoice of 0 becomes empty, and any other value is
                            // zero-padded to seven characters, so 42 becomes "0000042".
                            string branchInvoicenum = !subTransactionData.Branch_Invoice.ToString().Equals("0") ? subTransactionData.Branch_Invoice.ToString().PadLeft(7, '0') : "";

                            string agentId = string.IsNullOrEmpty(subTransactionData.Peon_LoginID) ? "" : subTransactionData.Peon_LoginID;
                            string sellerLoginId = subTransactionData.Create_User;
                            string terminalId = string.IsNullOrEmpty(subTransactionData.Agent_ID) ? "" : subTransactionData.Agent_ID;
                            string salesDateTime = subTransactionData.Purchase_Datetime.ToString();
                            string deckId = string.IsNullOrEmpty(subTransactionData.DeckID) ? "" : subTransactionData.DeckID;
                            string currency = subTransactionData.Currency;
                            string basicFare = subTransactionData.TicketPrice.ToString();
                            // A missing discount counts as "0.00", so it adds nothing when it is
                            // summed with basicFare.
                            string fare_discount = string.IsNullOrEmpty(subTransactionData.Single_Trip_Discount.ToString()) ? "0.00" : subTransactionData.Single_Trip_Discount.ToString();

                            int BDB_Status = Convert.ToInt32(subTransactionData.BDB_Status.ToString());

                            // The ticket's creator, taken from Create_User, must also resolve to a
                            // user record, or Status -4 is returned.
                            usp_Select_User_Branch_LoginIDResult sellerData = dbCtx.usp_Select_User_Branch_LoginID(sellerLoginId).FirstOrDefault();
                            if (sellerData == null)
                            {
                                rtnVal.Status = -4;
                                rtnVal.Message = "Seller data not found.";

                                return rtnVal;
                            }

                            // SingleOrDefault throws if the procedure returns more than one row,
                            // and the catch then reports it as Status -1.
                            var scheduleData = dbCtx.usp_Select_Coach_Schedules_CoachShedule_ID(subTransactionData.CoachSchedule_ID).SingleOrDefault();
                            if (scheduleData == null)
                            {
                                rtnVal.Status = -6;
                                rtnVal.Message = "Trip data not found.";

                                return rtnVal;
                            }


                            DateTime dtDepartureDate = DateTime.Now;

                            // TryParse always overwrites the Now placeholder and sets
                            // DateTime.MinValue on failure. That makes the hours-to-departure
                            // figure negative, so a partial refund comes out as 0.
                            DateTime.TryParse(scheduleData.Departure_Date.ToString(), out dtDepartureDate);

                            var BranchGUID = !string.IsNullOrEmpty(scheduleData.SequenceGUID) ? scheduleData.SequenceGUID : "";

                            var seatData = dbCtx.bkg_Select_CoachSeat_byGUID(scheduleGUID);
                            if (seatData == null)
                            {
                                rtnVal.Status = -11;
                                rtnVal.Message = "Seat data not found.";

                                return rtnVal;
                            }
                            IEnumerable<bkg_Select_CoachSeat_byGUIDResult> seatItem = null;

                            // With a DeckID, the seat must match both seat number and deck.
                            // Without one, any deck with that seat number is accepted.
                            if (!string.IsNullOrEmpty(deckId))
                            {
                                seatItem = from s in seatData where s.Seat_Number == seatNumber && s.DeckID == deckId select s;
                            }
                            else
                            {
                                seatItem = from s in seatData where s.Seat_Number == seatNumber select s;
                            }

                            if (!seatItem.Any())
                            {
                                rtnVal.Status = -12;
                                rtnVal.Message = "Seat number not found.";

                                return rtnVal;
                            }

                            decimal refundedAmount = 0;

                            // For a full refund, && binds tighter than ||, so the
                            // fare-plus-discount formula applies to company 304 when BDB_Status is
                            // 0, or to company 831 in any state. With basicFare 50 and discount 5,
                            // that gives 55. All other cases refund ticketPrice.
                            if (data.FullRefund)
                            {
                                //100% Refund
                                if (userData.Company_ID == 304 && BDB_Status == 0 || userData.Company_ID == 831)
                                {
                                    //Print BDB Ticket (BDB Fare + Discount Amount)
                                    refundedAmount = Convert.ToDecimal(basicFare) + Convert.ToDecimal(fare_discount);
                                }
                                else
                                {
                                    refundedAmount = Convert.ToDecimal(ticketPrice);
                                }
                            }
                            else
                            {



                                #region Obtain RefundRules for the case of Partial Refund
                                // ToList never returns null, so in practice an empty rule set
                                // gives a refund of 0.
                                List<usp_Select_RefundRulesResult> refundRules = dbCtx.usp_Select_RefundRules(userData.Company_ID).ToList();

                                if (refundRules == null || refundRules.Count == 0)
                                {
                                    refundedAmount = 0;
                                }
                                else
                                {

                                    // This is the time left before departure, measured from the
                                    // device's clock. A departure at 10:00 and a device time of
                                    // 06:30 on the same day give 3.5.
                                    double hours = (dtDepartureDate - deviceDateTime).TotalHours;

                                    // At or after departure, no rule is tried and the refund stays
                                    // 0.
                                    if (hours > 0)
                                    {
                                        // The first rule in returned order whose inclusive
                                        // MinTime–MaxTime range holds the hours wins, and a
                                        // MaxTime of -1 means no upper bound. With hours 30 and a
                                        // rule of MinTime 24, MaxTime -1 and Percentage 80, a
                                        // ticketPrice of 100 refunds 80.
                                        foreach (usp_Select_RefundRulesResult refundRule in refundRules)
                                        {
                                            if (hours >= Convert.ToDouble(refundRule.MinTime.ToString()) && (hours <= Convert.ToDouble(refundRule.MaxTime.ToString()) || refundRule.MaxTime.ToString() == "-1"))
                                            {
                                                // Company 304 applies the percentage to fare plus
                                                // discount, but tickets with BDB_Status 1 get
                                                // nothing.
                                                if (userData.Company_ID == 304)
                                                {
                                                    if (BDB_Status == 1)
                                                    {
                                                        refundedAmount = 0;
                                                    }
                                                    else
                                                    {
                                                        refundedAmount = (Convert.ToDecimal(basicFare) + Convert.ToDecimal(fare_discount)) * Convert.ToDecimal(refundRule.Percentage.ToString()) / 100;
                                                    }
                                                }
                                                else
                                                {
                                                    refundedAmount = Convert.ToDecimal(ticketPrice) * Convert.ToDecimal(refundRule.Percentage.ToString()) / 100;
                                                }

                                                int refundRulesId = Convert.ToInt32(refundRule.RefundRulesID.ToString());

                                                break;
                                            }
                                        }
                                    }

                                }
                                #endregion
                            }

                            // Amounts add up across tickets, and Currency is overwritten each
                            // time, so the last ticket's currency is the one reported.
                            TotalRefundedAmount += refundedAmount;
                            rtnVal.Currency = currency;
                        }

                        rtnVal.RefundedAmount = TotalRefundedAmount;
                        rtnVal.Status = 0;
                        rtnVal.Message = "Success";
                        }
                    }


                    #endregion

                    return rtnVal;
                }
            }

            catch (Exception exp)
            {

                // Any exception thrown after the defaults were set, including parse failures and
                // database errors, becomes Status -1 with the exception text.
                rtnVal.Status = -1;
                rtnVal.Message = "An exception occurred: " + exp.Message;

                return rtnVal;
            }

        }




    }
}
