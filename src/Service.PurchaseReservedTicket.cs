/*
 * Turns seats that were reserved earlier on one coach schedule into a paid purchase, as a web
 * service operation that needs a valid Authorization header. It checks the order, the schedule,
 * the user and the user's access rights. It then confirms that each selected seat still has a
 * reservation and that the trip is not too far past departure. Next it works out the per-seat fare
 * and agent commission and checks a cash agent's balance. Each seat is staged as a temp
 * sub-transaction under one new GUID, and the transaction, balance update and reservation deletes
 * then run inside one TransactionScope. Commission records, reserve updates, remarks and the
 * activity log are written only after that scope succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using System.ServiceModel.Channels;
using System.Data.Linq;
using System.Transactions;

namespace fenroVel
{
    public partial class Service : IService
    {
        #region PurchaseReservedTicket
        /// <summary>
        /// Returns a PurchaseResult whose Status is 0 on success and negative on failure: -1
        /// exception, -2 null order, -3 missing fields, -4 no schedule, -5 no user, -99 access
        /// denied, -6 no reserve data or no cash balance, -7 wrong branch or insufficient balance,
        /// -8 seats taken or staging failed, -9 transaction failed, -10 trip already departed, -11
        /// or -12 ticket number rejected. Statuses -6, -7 and -8 each cover more than one case, so
        /// callers must read Message to tell them apart. When the token check fails it returns null
        /// instead.
        /// </summary>
        public PurchaseResult PurchaseReservedTicket(ReservedOrder order)
        {
            // Every early return hands back this object, so failures carry TransactionID 0 and an
            // empty CoachSeatID unless a later step sets them.
            PurchaseResult ptr = new PurchaseResult();
            ptr.TransactionID = 0;
            ptr.CoachSeatID = "";
            try
            {
                bool VerifyToken = false;

                // The raw Authorization header value is read from the HTTP request property of the
                // current WCF message. VerifyToken stays false when the message, the property or
                // the header is missing, which leads to the 401 branch below.
                OperationContext oc = OperationContext.Current;
                Message msg = oc.RequestContext.RequestMessage;
                if (msg != null)
                {
                    HttpRequestMessageProperty prop = (HttpRequestMessageProperty)msg.Properties[HttpRequestMessageProperty.Name];
                    if (prop != null)
                    {
                        string s = prop.Headers[HttpRequestHeader.Authorization];
                        if (!String.IsNullOrEmpty(s))
                        {
                            // Now validate the access token
                            VerifyToken = AuthUtil.IsTokenValid(s);
                        }
                    }
                }

                // All of the purchase logic lives inside this branch. Without a valid token the
                // method sets 401 and falls through to return null.
                if (VerifyToken)
                {
                    // A null order means the JSON body could not be bound. After that, a schedule
                    // ID of zero or less, or an empty seat list or login ID, gives -3 before any
                    // database call is made.
                    if (order == null)
                    {
                        ptr.Status = -2; ptr.Message = "Failed to deserialize JSON string into Order object.";
                        return ptr;
                    }

                    // Check required fields
                    if (order.CoachScheduleID <= 0 || string.IsNullOrEmpty(order.SelectedCoachSeatID) ||
                        string.IsNullOrEmpty(order.LoginID))
                    {
                        ptr.Status = -3; ptr.Message = "Missing data from POST.";
                        return ptr;
                    }

                    EBKDBDataContext db = new EBKDBDataContext();

                    // SingleOrDefault throws if the procedure returns more than one row. That
                    // exception is turned into status -1 by the catch at the bottom.
                    var dt = db.usp_Select_Coach_Schedules_CoachSchedule_ID2(order.CoachScheduleID).SingleOrDefault(); // Get schedule
                    if (dt == null)
                    {
                        ptr.Status = -4; ptr.Message = "Coach Schedule cannot be found.";
                        return ptr;
                    }

                    // Only the first row is used when a login ID maps to several branch rows. Its
                    // Role, Company_ID, Branch_ID, User_ID and commission fields drive every later
                    // decision.
                    var login = db.usp_Select_User_Branch_LoginID(order.LoginID).FirstOrDefault(); // Get user info by login ID.
                    if (login == null)
                    {
                        ptr.Status = -5; ptr.Message = "User data cannot be found.";
                        return ptr;
                    }

                    // GetAccessRight must return exactly the string "1" for feature code 89. Any
                    // other value, including an empty one, denies the purchase.
                    if (GetAccessRight(login.FeatureAccess, 89) != "1")
                    {
                        ptr.Status = -99; ptr.Message = "Access denied.";
                        return ptr;
                    }

                    string Role = login.Role;

                    string Currency = dt.Currency;
                    // Both fares come from the schedule row. The adult fare prices ordinary seats
                    // and the CSD fare prices seats whose reservation is flagged CSD.
                    decimal OneWayTicket_Adult = Convert.ToDecimal(dt.TicketCost);
                    decimal OneWayTicket_CSD = Convert.ToDecimal(dt.TicketCostCSD);

                    // SelectedCoachSeatID is a comma-separated list of Coach_Seat_ID values. For
                    // example "101,102,103" gives three seats. Each entry goes through
                    // Convert.ToInt32 below, so a non-numeric entry throws and ends in status -1.
                    string[] arrayCoachSeats = order.SelectedCoachSeatID.Split(',');
                    int NoOfFullPaxCount = arrayCoachSeats.Length;

                    // csdCount counts reservation rows flagged CSD across all selected seats. The
                    // pricing below and the seat loop both depend on this total.
                    int csdCount = 0;
                    foreach (string s in arrayCoachSeats)
                    {
                        // Every selected seat must have at least one reservation row. A null or
                        // empty list stops the whole order with -6 before anything is written.
                        List<usp_Select_Reserved_List_ByCoachSeatResult> dtCoachSeat = db.usp_Select_Reserved_List_ByCoachSeat(Convert.ToInt32(s)).ToList();
                        if (dtCoachSeat != null)
                        {
                            if (dtCoachSeat.Count > 0)
                            {
                                foreach (usp_Select_Reserved_List_ByCoachSeatResult q in dtCoachSeat)
                                {
                                    if (q.CSD)
                                    {
                                        csdCount++;
                                    }

                                    // Make sure reserve is in the same branch
                                    if (login.Company_ID == 304)
                                    {
                                        // For company 304 only, the creator of each reservation is
                                        // looked up by login ID. The purchase is refused with -7
                                        // if that user's branch differs from the buyer's branch.
                                        // When the creator cannot be found, the check passes.
                                        var ResInfo = q.Create_User;
                                        List<usp_Select_User_Branch_LoginIDResult> ResUserInfo = db.usp_Select_User_Branch_LoginID(ResInfo).ToList(); // Get user info by login ID.
                                        if (ResUserInfo.Count > 0 && login.Branch_ID != ResUserInfo[0].Branch_ID)
                                        {
                                            ptr.Status = -7;
                                            ptr.Message = "Reserved seat only can be purchased by own branch.";
                                            return ptr;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                ptr.Status = -6;
                                ptr.Message = "Reserve data cannot be found.";
                                return ptr;
                            }
                        }
                        else
                        {
                            ptr.Status = -6;
                            ptr.Message = "Reserve data cannot be found.";
                            return ptr;
                        }
                    }

                    // Holds the number of seats charged the adult fare, since the CSD-flagged
                    // count is subtracted from the total seat count. For example, 3 seats with 1
                    // CSD row gives 2.
                    int NoOfDiscountPaxCount = NoOfFullPaxCount - csdCount;

                    // These schedule values are read once and reused by the ticket-number check,
                    // the commission lookup and the stored procedure calls. Each Convert.ToInt32
                    // turns a null column into 0.
                    string ScheduleGUID = dt.GUID;
                    string SequenceGUID = dt.SequenceGUID;
                    int FromPlaceID = Convert.ToInt32(dt.FromPlace);
                    int FromSubPlaceID = Convert.ToInt32(dt.FromSubPlace);
                    int FromSubPlaceAddID = Convert.ToInt32(dt.FromSubPlaceAddID);
                    int ToPlaceID = Convert.ToInt32(dt.ToPlace);
                    int ToSubPlaceID = Convert.ToInt32(dt.ToSubPlace);
                    int ToSubPlaceAddID = Convert.ToInt32(dt.ToSubPlaceAddID);
                    int Company_ID = Convert.ToInt32(dt.Company_ID);

                    // Departure checks run only when the client sends its own clock. With an empty
                    // DeviceDateTime the order is never rejected for being past departure. The
                    // string is parsed with the server's current culture.
                    if (!String.IsNullOrEmpty(order.DeviceDateTime))
                    {
                        DateTime DeviceDateTime = Convert.ToDateTime(order.DeviceDateTime); // Use device datetime to calculate, server can't use current time.
                        if (GetAccessRight(login.FeatureAccess, 86) == "1")
                        {
                            // Feature code 86 is used both as the access-right index and as the
                            // key for the feature-control row. That row's Condition column holds a
                            // grace period in minutes.
                            var FeatCtrl = db.usp_Select_FeatureControl("", Convert.ToInt32(Company_ID), -1, null, login.User_ID, 86).FirstOrDefault();
                            if (FeatCtrl != null)
                            {
                                // A negative grace period is clamped to 0. The value is split into
                                // hours and minutes only to subtract it from the device time. For
                                // example, Condition "90" gives 1 hour and 30 minutes, so a device
                                // time of 10:00 becomes 08:30.
                                int delayTimeInt = Convert.ToInt32(FeatCtrl.Condition);
                                if (delayTimeInt < 0)
                                {
                                    delayTimeInt = 0;
                                }

                                int NoOfHours = 0;
                                int NoOfMinutes = delayTimeInt;

                                if (delayTimeInt >= 60)
                                {
                                    NoOfHours = delayTimeInt / 60;
                                    NoOfMinutes = delayTimeInt - (NoOfHours * 60);
                                }

                                DateTime DateFormHours = DeviceDateTime.AddHours(-NoOfHours);
                                DeviceDateTime = DateFormHours.AddMinutes(-NoOfMinutes);

                                // The order is rejected when departure is earlier than the shifted
                                // device time. In the 90-minute example, a trip that left at 08:00
                                // is refused, while one that left at 09:00 can still be sold. If
                                // no feature-control row exists, no departure check runs at all on
                                // this path.
                                if (Convert.ToDateTime(dt.Departure_Date) < DeviceDateTime)
                                {
                                    ptr.Status = -10; ptr.Message = "You cannot purchase ticket for departed trip more than hours configured in system.";
                                    return ptr;
                                }
                            }
                        }
                        else
                        {
                            // Without feature 86, only companies 304, 282 and 1189 may have an
                            // enabled "Sell Past Departure Ticket" control. In that case Condition
                            // is a limit in whole hours. Every other case falls through to the
                            // strict check below.
                            bool blContinue = false;
                            if (Company_ID == 304 || Company_ID == 282 || Company_ID == 1189)
                            {
                                var FeatCtrl = db.usp_Select_FeatureControl("Sell Past Departure Ticket", Company_ID, -1, null, -1, -1).FirstOrDefault();
                                if (FeatCtrl != null)
                                {
                                    if (FeatCtrl.Enabled)
                                    {
                                        // Measures hours elapsed since departure. For example,
                                        // with a departure at 10:00 and a limit of 3, a device
                                        // time of 14:00 gives 4 hours and is refused. A device
                                        // time of 12:00 gives 2 hours and sets blContinue, which
                                        // skips the strict check.
                                        TimeSpan t = (DeviceDateTime - Convert.ToDateTime(dt.Departure_Date));
                                        double hours = t.TotalHours;
                                        if (dt.Departure_Date < DeviceDateTime && hours > Convert.ToInt32(FeatCtrl.Condition))
                                        {
                                            ptr.Status = -10; ptr.Message = "You cannot purchase ticket for departed trip more than hours configured in system.";
                                            return ptr;
                                        }
                                        else
                                        {
                                            blContinue = true;
                                        }
                                    }
                                }
                            }

                            // The strict rule refuses any departure earlier than the device time.
                            // It applies whenever the past-departure control did not set
                            // blContinue.
                            if (!blContinue)
                            {
                                if (dt.Departure_Date < DeviceDateTime)
                                {
                                    ptr.Status = -10; ptr.Message = "You cannot purchase ticket for departed trip.";
                                    return ptr;
                                }
                            }
                        }
                    }

                    // If User enter ticket reference.
                    if (!String.Equals(order.TicketReference, "") && order.TicketReference.Trim().Length > 0)
                    {
                        // Check if the ticket number already been used or not.
                        var ticketNo = db.usp_Select_TicketTracking_PhysicalTicketNo(Company_ID, order.TicketReference).FirstOrDefault();
                        // A physical ticket number that already exists in ticket tracking for this
                        // company is refused with -11. Otherwise it must match one of the branch's
                        // ticket reference ranges below.
                        if (ticketNo != null)
                        {
                            ptr.Status = -11; ptr.Message = "Physical ticket number already used.";
                            return ptr;
                        }
                        else
                        {
                            // Ticket number should follow Ticket Reference Number.
                            ISingleResult<usp_Select_TicketRef_NumberResult> qr = db.usp_Select_TicketRef_Number(Company_ID, login.Branch_ID, 0);
                            // blFound becomes true only for a row whose code and number, joined
                            // after trimming, equal the trimmed reference, and whose from and to
                            // sub-places match the schedule or are "0". For example, Ticket_Code
                            // "AB" and Ticket_No "123" match the reference "AB123".
                            bool blFound = false;
                            foreach (usp_Select_TicketRef_NumberResult row in qr)
                            {
                                if ((row.Ticket_Code.ToString().Trim() + row.Ticket_No.ToString().Trim()) == order.TicketReference.Trim())
                                {
                                    // A sub-place value of "0" on a ticket reference row acts as a
                                    // wildcard, so the row accepts any origin or destination
                                    // sub-place.
                                    if (row.From_SubPlace_ID.ToString().Trim() == FromSubPlaceID.ToString() || row.From_SubPlace_ID.ToString().Trim() == "0")
                                    {
                                        if (row.To_SubPlace_ID.ToString().Trim() == ToSubPlaceID.ToString() || row.To_SubPlace_ID.ToString().Trim() == "0")
                                        {
                                            blFound = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            if (!blFound)
                            {
                                ptr.Status = -12; ptr.Message = "Invalid physical ticket number.";
                                return ptr;
                            }
                        }
                    }

                    // Keeps one row per staged seat with the commission charged on it. After the
                    // transaction commits, each row is matched to its sub-transaction by schedule
                    // ID and seat number to write the commission record.
                    DataTable dt_transaction = new DataTable();
                    dt_transaction.Columns.Add("CoachSchedule_ID", typeof(int));
                    dt_transaction.Columns.Add("Seat_Number", typeof(string));
                    dt_transaction.Columns.Add("ExtraCommission_ID", typeof(int));
                    dt_transaction.Columns.Add("Commission", typeof(decimal));

                    // Commission stays 0 for roles other than CashAgent, Agent and Operator, so
                    // those users pay the full fare less any counter discount. ExtraComm decides
                    // whether the commission rows carry an extra-commission ID or 0.
                    decimal Commission = 0; decimal Commission_CSD = 0;
                    bool ExtraComm = false;
                    AgentCommission objAC = new AgentCommission();

                    if (Role == "CashAgent" || Role == "Agent" || Role == "Operator")
                    {
                        // The agent extra-commission lookup first tries the exact sub-places. If
                        // that finds nothing, it retries with sub-places 0, using the current
                        // server time as the effective date.
                        var agentcomm = db.usp_Select_AgentExtraCommission_Purchase(Company_ID, login.User_ID, FromPlaceID, ToPlaceID, FromSubPlaceID, ToSubPlaceID, Currency, DateTime.Now).FirstOrDefault();
                        if (agentcomm == null)
                        {
                            agentcomm = db.usp_Select_AgentExtraCommission_Purchase(Company_ID, login.User_ID, FromPlaceID, ToPlaceID, 0, 0, Currency, DateTime.Now).FirstOrDefault();
                        }
                        // A commission template is considered only when the user has a template
                        // ID. Without one, and with no extra-commission row found, objAC stays
                        // empty and the user's own Commission and Commission_Type apply.
                        if (login.CommTemplate_ID != null && login.CommTemplate_ID.ToString().Trim().Length > 0)
                        {
                            int Comm_Template_ID = Convert.ToInt32(login.CommTemplate_ID);
                            int CoachID = Convert.ToInt32(dt.Coach_ID);

                            if (agentcomm == null)
                            {
                                #region Agent Commission
                                ISingleResult<comm_SelectCommissionTemplatePurchaseAllResult> qrComms;
                                qrComms = db.comm_SelectCommissionTemplatePurchaseAll(Comm_Template_ID, Currency, DateTime.Now);

                                if (qrComms != null)
                                {
                                    // Copies the template rows into Commission objects so they can
                                    // be filtered in memory. CoachCode is converted to the coach
                                    // ID that the filters compare against.
                                    List<Commission> dsCommissions = new List<Commission>();
                                    foreach (comm_SelectCommissionTemplatePurchaseAllResult row in qrComms)
                                    {
                                        Commission c = new Commission();
                                        c.Id = row.ID;
                                        c.ActiveDate = row.ActiveDate;
                                        c.OneWayTicketType = row.OneWayTicketType;
                                        c.OneWayTicket_Adult = row.OneWayTicket_Adult;
                                        c.OneWayTicket_CSD = row.OneWayTicket_CSD;
                                        c.TwoWayTicketType = row.TwoWayTicketType;
                                        c.TwoWayTicket_Adult = row.TwoWayTicket_Adult;
                                        c.TwoWayTicket_CSD = row.TwoWayTicket_CSD;
                                        c.Currency = row.Currency;
                                        c.FromPlaceID = row.FromPlaceID;
                                        c.FromSubPlaceID = row.FromSubPlaceID;
                                        c.ToPlaceID = row.ToPlaceID;
                                        c.ToSubPlaceID = row.ToSubPlaceID;
                                        c.CoachID = Convert.ToInt32(row.CoachCode);

                                        dsCommissions.Add(c);
                                    }

                                    IEnumerable<Commission> qrIQueryComm = null;

                                    #region Display one way item.
                                    // When the schedule has a coach, the search runs from most to
                                    // least specific, stopping at the first non-empty level: exact
                                    // route with exact sub-places and coach, then route with
                                    // sub-places 0 and coach, then all places 0 with coach.
                                    if (CoachID > 0)
                                    {
                                        qrIQueryComm = dsCommissions.Where(Ccomm => Ccomm.FromPlaceID == FromPlaceID && Ccomm.FromSubPlaceID == FromSubPlaceID && Ccomm.ToPlaceID == ToPlaceID && Ccomm.ToSubPlaceID == ToSubPlaceID && Ccomm.CoachID == CoachID);
                                        if (!qrIQueryComm.Any())
                                        {
                                            qrIQueryComm = dsCommissions.Where(Ccomm => Ccomm.FromPlaceID == FromPlaceID && Ccomm.FromSubPlaceID == 0 && Ccomm.ToPlaceID == ToPlaceID && Ccomm.ToSubPlaceID == 0 && Ccomm.CoachID == CoachID);
                                            if (!qrIQueryComm.Any())
                                            {
                                                qrIQueryComm = dsCommissions.Where(Ccomm => Ccomm.FromPlaceID == 0 && Ccomm.FromSubPlaceID == 0 && Ccomm.ToPlaceID == 0 && Ccomm.ToSubPlaceID == 0 && Ccomm.CoachID == CoachID);
                                            }
                                        }
                                    }

                                    // If the coach-specific search found nothing, or the schedule
                                    // has no coach, the same three levels are tried without the
                                    // coach condition. The last level, with every place at 0, acts
                                    // as the template's catch-all.
                                    if (qrIQueryComm == null || !qrIQueryComm.Any())
                                    {
                                        qrIQueryComm = dsCommissions.Where(Ccomm => Ccomm.FromPlaceID == FromPlaceID && Ccomm.FromSubPlaceID == FromSubPlaceID && Ccomm.ToPlaceID == ToPlaceID && Ccomm.ToSubPlaceID == ToSubPlaceID);
                                        if (!qrIQueryComm.Any())
                                        {
                                            qrIQueryComm = dsCommissions.Where(Ccomm => Ccomm.FromPlaceID == FromPlaceID && Ccomm.FromSubPlaceID == 0 && Ccomm.ToPlaceID == ToPlaceID && Ccomm.ToSubPlaceID == 0);
                                            if (!qrIQueryComm.Any())
                                            {
                                                qrIQueryComm = dsCommissions.Where(Ccomm => Ccomm.FromPlaceID == 0 && Ccomm.FromSubPlaceID == 0 && Ccomm.ToPlaceID == 0 && Ccomm.ToSubPlaceID == 0);
                                            }
                                        }
                                    }
                                    #endregion

                                    // Only the first match at the winning level is used. If none
                                    // of the six levels match, no commission is taken from the
                                    // template.
                                    if (qrIQueryComm.Any()) // Have previous price
                                    {
                                        Commission ctsc = qrIQueryComm.FirstOrDefault();
                                        objAC.dsAgentExtraCommission = ctsc;
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                // An agent extra-commission row takes priority over the template.
                                // Its place and coach fields are set to 0 because it has already
                                // been matched to this route by the lookup above.
                                Commission cComm = new Commission();
                                cComm.Id = agentcomm.Id;
                                cComm.ActiveDate = agentcomm.ActiveDate;
                                cComm.ExpireDate = Convert.ToDateTime(agentcomm.ExpireDate);
                                cComm.Currency = agentcomm.Currency;
                                cComm.OneWayTicketType = Convert.ToChar(agentcomm.OneWayTicketType);
                                cComm.OneWayTicket_Adult = Convert.ToDecimal(agentcomm.OneWayTicket_Adult);
                                cComm.OneWayTicket_CSD = Convert.ToDecimal(agentcomm.OneWayTicket_CSD);
                                cComm.TwoWayTicketType = Convert.ToChar(agentcomm.TwoWayTicketType);
                                cComm.TwoWayTicket_Adult = Convert.ToDecimal(agentcomm.TwoWayTicket_Adult);
                                cComm.TwoWayTicket_CSD = Convert.ToDecimal(agentcomm.TwoWayTicket_CSD);
                                cComm.FromPlaceID = 0;
                                cComm.FromSubPlaceID = 0;
                                cComm.ToPlaceID = 0;
                                cComm.ToSubPlaceID = 0;
                                cComm.CoachID = 0;
                                objAC.dsAgentExtraCommission = cComm;
                            }
                        }

                        if (objAC.dsAgentExtraCommission != null)
                        {
                            decimal TicketCommission_Adult = objAC.dsAgentExtraCommission.OneWayTicket_Adult;
                            decimal TicketCommission_CSD = objAC.dsAgentExtraCommission.OneWayTicket_CSD;

                            // Type "p" treats the stored values as percentages of the fares and
                            // type "f" as fixed amounts. For example, an adult fare of 50 at "p"
                            // 10 gives 5, while at "f" 10 it gives 10. Any other type leaves both
                            // commissions at 0 but still sets ExtraComm.
                            if (objAC.dsAgentExtraCommission.OneWayTicketType.ToString().ToLower() == "p")
                            {
                                Commission = OneWayTicket_Adult * TicketCommission_Adult / 100;
                                Commission_CSD = OneWayTicket_CSD * TicketCommission_CSD / 100;
                            }
                            else if (objAC.dsAgentExtraCommission.OneWayTicketType.ToString().ToLower() == "f")
                            {
                                Commission = TicketCommission_Adult;
                                Commission_CSD = TicketCommission_CSD;
                            }

                            ExtraComm = true; // We use extra commission.
                        }
                        else
                        {
                            // The user's own commission is worked out on the adult fare and then
                            // copied to the CSD commission. For example, a 40 adult fare at "p" 10
                            // gives 4 for both seat types.
                            if (login.Commission_Type.ToString().ToLower() == "p")
                            {
                                Commission = OneWayTicket_Adult * (Convert.ToDecimal(login.Commission) / 100);
                                Commission_CSD = Commission;
                            }
                            else if (login.Commission_Type.ToString().ToLower() == "f")
                            {
                                Commission = Convert.ToDecimal(login.Commission);
                                Commission_CSD = Commission;
                            }
                        }
                    }

                    // Counter discount applies once per seat. For example, with an adult fare of
                    // 50, a CSD fare of 30, commissions of 5 and 3, a discount of 2, 2 adult seats
                    // and 1 CSD seat: (50-5-2)*2 + (30-3-2)*1 = 111. Downpayments are not part of
                    // this total.
                    decimal TotalAmount = (OneWayTicket_Adult - Commission - Convert.ToDecimal(order.CounterDiscount)) * NoOfDiscountPaxCount
                                          + (OneWayTicket_CSD - Commission_CSD - Convert.ToDecimal(order.CounterDiscount)) * csdCount;
                    decimal userBalance = 0;

                    if (Role == "CashAgent")
                    {
                        // A cash agent with a nonzero Main_Agent_ID is charged against the main
                        // agent's balance in the schedule's currency. This same ID choice is
                        // repeated when the balance is written inside the transaction.
                        int CashBalID = login.User_ID;
                        if (!String.IsNullOrEmpty(login.Main_Agent_ID.ToString()))
                        {
                            if (login.Main_Agent_ID != 0)
                            {
                                CashBalID = Convert.ToInt32(login.Main_Agent_ID);
                            }
                        }

                        var cashbal = db.usp_Select_CashAgent_Balance(CashBalID, Currency).SingleOrDefault();

                        if (cashbal == null)
                        {
                            ptr.Status = -6; ptr.Message = "No balance for currency " + Currency + ". Please top up in admin system.";
                            return ptr;
                        }

                        userBalance = Convert.ToDecimal(cashbal.Amount);

                        // userBalance becomes the remaining balance after this order. It is
                        // written back as an absolute amount later, inside the transaction, rather
                        // than as a decrement.
                        if (TotalAmount > userBalance)
                        {
                            ptr.Status = -7; ptr.Message = "Insufficient balance. Please top up through admin system.";
                            return ptr;
                        }
                        else
                        {
                            userBalance = userBalance - TotalAmount; // Update balance
                        }
                    }

                    // SubTransID counts how many seats have been priced as CSD. The first csdCount
                    // seats handled in the loop get the CSD fare, whichever seats those are.
                    int SubTransID = 0;
                    // Every seat staged in this order is tagged with this GUID. The same value is
                    // later passed as ParentGUID to the transaction procedures.
                    string GeneratedSequenceGUID = System.Guid.NewGuid().ToString();
                    List<string> coachSeatIDArr = new List<string>();
                    List<string> seatArr = new List<string>();
                    List<string> BookedSeatArr = new List<string>();
                    bool blDeckIDExist = false;

                    // Holds the Reserve_ID of every successfully staged seat's reservation. These
                    // are deleted only once the transaction has been created.
                    List<int> CSID = new List<int>(); // Coach Seat ID list store the list that wants to delete from database.

                    //Update Coach_Seat table
                    foreach (string sID in arrayCoachSeats)
                    {

                        // Fetches all seats of the schedule and filters them in memory by
                        // comparing the Coach_Seat_ID text with each requested entry.
                        var seatidlist = db.bkg_Select_CoachSeat_byGUID(ScheduleGUID)
                            .Where(cs => cs.Coach_Seat_ID.ToString() == sID);

                        foreach (bkg_Select_CoachSeat_byGUIDResult i in seatidlist)
                        {
                            string selectedSeatNo = i.Seat_Number;

                            // Check if the Sequence GUID already used for booking or not.
                            var ChkSeqGUID = db.usp_Select_SubTransaction_ScGUID2(order.CoachScheduleID, selectedSeatNo).FirstOrDefault();

                            // A seat that already has a sub-transaction is skipped and remembered.
                            // The order goes ahead with the remaining seats, and fails with -8
                            // listing these seats only if no seat could be staged.
                            if (ChkSeqGUID != null)
                            {
                                if (!BookedSeatArr.Contains(selectedSeatNo))
                                {
                                    BookedSeatArr.Add(selectedSeatNo);
                                }
                            }
                            else
                            {
                                // For companies 304 and 44, the downpayment from the seat's
                                // reserve transaction with status "N" is taken off that seat's
                                // balance. Only the first such row counts.
                                decimal Downpayment = 0; // Downpayment only applies to these companies
                                if (login.Company_ID == 304 || login.Company_ID == 44)
                                {
                                    var reserveTrans = db.usp_Select_ReserveTransaction(i.Schedule_GUID, i.Seat_Number).Where(rt => rt.Status == "N").FirstOrDefault();
                                    if (reserveTrans != null)
                                    {
                                        Downpayment = Convert.ToDecimal(reserveTrans.Downpayment.ToString());
                                    }
                                }

                                decimal OneWayTicket = OneWayTicket_Adult;
                                decimal TicketPlusCommission = (OneWayTicket_Adult - Commission - Convert.ToDecimal(order.CounterDiscount));

                                bool IsCSD = false;
                                // Prices this seat as CSD while the CSD quota is not yet used up,
                                // and advances the counter.
                                if (SubTransID < csdCount)
                                {
                                    OneWayTicket = OneWayTicket_CSD;
                                    TicketPlusCommission = (OneWayTicket_CSD - Commission_CSD - Convert.ToDecimal(order.CounterDiscount));
                                    IsCSD = true;
                                    SubTransID++;
                                }
                                // The seat's balance is the fare less commission, counter discount
                                // and downpayment. For example, 50 - 5 - 2 - 10 = 33.
                                TicketPlusCommission = TicketPlusCommission - Downpayment;

                                GeneratorUtil gb = new GeneratorUtil();
                                // The row is added before the stored procedure runs, so a seat
                                // whose staging fails still has a row in dt_transaction.
                                if (ExtraComm)
                                {
                                    dt_transaction.Rows.Add(order.CoachScheduleID, i.Seat_Number, objAC.dsAgentExtraCommission.Id, IsCSD ? Commission_CSD : Commission);
                                }
                                else
                                {
                                    dt_transaction.Rows.Add(order.CoachScheduleID, i.Seat_Number, 0, IsCSD ? Commission_CSD : Commission);
                                }

                                // Takes the first reservation row of the seat for the passenger
                                // name and contact and for the Reserve_ID. Name and contact sent
                                // in the order override the reserved values when they are not
                                // blank.
                                List<usp_Select_Reserved_List_ByCoachSeatResult> DTRes = db.usp_Select_Reserved_List_ByCoachSeat(i.Coach_Seat_ID).ToList();
                                var passenger_Name = DTRes[0].Name;
                                var passenger_Contact = DTRes[0].Contact;

                                if (!String.IsNullOrWhiteSpace(order.CustomerName))
                                {
                                    passenger_Name = order.CustomerName;
                                }

                                if (!String.IsNullOrWhiteSpace(order.CustomerContact))
                                {
                                    passenger_Contact = order.CustomerContact;
                                }

                                CSID.Add(DTRes[0].Reserve_ID);
                                int result = -1;

                                // Seats that have a DeckID go through the train_ procedure, which
                                // also takes the deck. A single such seat sets blDeckIDExist, and
                                // that flag selects the train_ transaction procedures for the
                                // whole order.
                                if (!String.IsNullOrEmpty(i.DeckID))
                                {
                                    blDeckIDExist = true;
                                    result = db.train_Insert_tempsubtrans_Reserved2Book_CSD
                                    (
                                        GeneratedSequenceGUID, // arGUID
                                        selectedSeatNo, // arSeatNumber
                                        DTRes[0].Reserve_ID, // arMode
                                        order.CoachScheduleID, // arCoachScheduleID
                                        "", // arFrom
                                        "", // arTo
                                        OneWayTicket, // arAmount
                                        TicketPlusCommission, // arBalance
                                        ScheduleGUID,  // arScheduleGUID
                                        Currency,  // arCurrency
                                        passenger_Name, // arPassengerName
                                        passenger_Contact, // arPassengerContact
                                        0, // arWeightKG
                                        "", // arLuggageRemark
                                        "", // arSentParcelRemark
                                        Convert.ToInt32(Company_ID), // arCompanyID
                                        IsCSD, // arCSD
                                        Convert.ToDecimal(order.CounterDiscount), // arDiscount
                                        0, // arCounterID
                                        0, // arCashierID
                                        string.IsNullOrEmpty(order.CustomerGender) ? new Nullable<char>() : Convert.ToChar(order.CustomerGender), // arPassengerGender
                                        null, // @arCheckInTime
                                        null, // @arSeatAssignmentTime
                                        null, // arLoungeArriveID
                                        "", // arDestinationCurrency
                                        0, //arChargesAmount,
                                        "", // arOrigTransactionGUID
                                        null, // arPromoRemarks
                                        "", //arRentalRemarks
                                        "", //arPickupDropoffRemarks
                                        i.DeckID, // @arDeckID
                                        gb.GenerateBoardingCode(), // @arBoardingCode
                                        0, // @arPortFees
                                        0, // @arLevy, 
                                        0 // arPickupDropoffCharges
                                     );
                                }
                                else
                                {
                                    // Same staging call without a deck ID. Each call gets its own
                                    // boarding code from a new GeneratorUtil.
                                    result = db.usp_Insert_tempsubtrans_Reserved2Book_CSD
                                    (
                                        GeneratedSequenceGUID, // arGUID
                                        selectedSeatNo, // arSeatNumber
                                        DTRes[0].Reserve_ID, // arMode
                                        order.CoachScheduleID, // arCoachScheduleID
                                        "", // arFrom
                                        "", // arTo
                                        OneWayTicket, // arAmount
                                        TicketPlusCommission, // arBalance
                                        ScheduleGUID,  // arScheduleGUID
                                        Currency,  // arCurrency
                                        passenger_Name, // arPassengerName
                                        passenger_Contact, // arPassengerContact
                                        0, // arWeightKG
                                        "", // arLuggageRemark
                                        "", // arSentParcelRemark
                                        Convert.ToInt32(Company_ID), // arCompanyID
                                        IsCSD, // arCSD
                                        Convert.ToDecimal(order.CounterDiscount), // arDiscount
                                        0, // arCounterID
                                        0, // arCashierID
                                        string.IsNullOrEmpty(order.CustomerGender) ? new Nullable<char>() : Convert.ToChar(order.CustomerGender), // arPassengerGender
                                        null, // @arCheckInTime
                                        null, // @arSeatAssignmentTime
                                        null, // arLoungeArriveID
                                        "", // arDestinationCurrency
                                        0, //arChargesAmount,
                                        "", // arOrigTransactionGUID
                                        null, // arPromoRemarks
                                        "", //arRentalRemarks
                                        "", //arPickupDropoffRemarks
                                        gb.GenerateBoardingCode(), // @arBoardingCode
                                        0
                                     );
                                }

                                // A return value of 0 means the seat was staged. Only then are its
                                // Coach_Seat_ID and seat number kept for the response and the log,
                                // with duplicates skipped.
                                if (result == 0)
                                {
                                    if (!coachSeatIDArr.Contains(i.Coach_Seat_ID.ToString()))
                                    {
                                        coachSeatIDArr.Add(i.Coach_Seat_ID.ToString());
                                        seatArr.Add(i.Seat_Number);
                                    }
                                }
                            }
                        }
                    }

                    // No staged seat at all ends the order with -8. The message lists the taken
                    // seats if there were any, and otherwise reports a staging failure.
                    if (coachSeatIDArr.Count == 0)
                    {
                        if (BookedSeatArr.Count > 0)
                        {
                            ptr.Status = -8;
                            ptr.Message = "The selected seat " + String.Join(",", BookedSeatArr) + " has been taken. Please try select another seat.";
                            return ptr;
                        }
                        else
                        {
                            ptr.Status = -8; ptr.Message = "Insert tempsubtrans failed.";
                            return ptr;
                        }
                    }

                    // Fixed values sent with every purchase made through this operation: an
                    // internal cash sale with one item per line and no charges or agent details.
                    string RecordFromOrigin = "internal";
                    string PaymentMethod = "Cash";
                    int DiscountAmount = 0;
                    int ActualQuantity = 1;
                    decimal ChargesAmount = 0;
                    string OrigTransactionGUID = "";
                    string BoardingArea = "e";
                    string createUser = order.LoginID;
                    string ReferSystem = "onepage2";
                    string CIMB_RegNo = "TALTEVO";
                    string LuggageRemark = "";
                    string ParentGUID = GeneratedSequenceGUID;
                    string AgentName = "";
                    string AgentContact = "";
                    string ReferenceCode = "";

                    int blBDB = 0;
                    // The order's BDB flag is passed to the procedures as 1 or 0.
                    if (order.BDB)
                    {
                        blBDB = 1;
                    }

                    int resultTrans = 0;
                    bool Success = false;
                    // ReadCommitted with a one-minute timeout. Leaving the using block without
                    // ts.Complete() rolls back the work enlisted in the scope.
                    var Tranoptions = new TransactionOptions
                    {
                        IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted,
                        Timeout = TimeSpan.FromMinutes(1),
                    };

                    using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, Tranoptions))
                    {
                        // Schedules with a SequenceGUID use the Sequence procedures and then block
                        // the related sequence seats. Both branches build the transaction from the
                        // temp rows tagged with ParentGUID, and each branch stores a new order
                        // number in ptr before inserting.
                        if (!String.IsNullOrEmpty(SequenceGUID))
                        {
                            GeneratorUtil gun = new GeneratorUtil();
                            string OrderNumber = gun.GenerateBoardingCode();
                            ptr.OrderNumber = OrderNumber;

                            if (blDeckIDExist)
                            {
                                resultTrans = db.train_Insert_Transactions_N_Details_Reserved2Book_CSD_Sequence
                                                (RecordFromOrigin, PaymentMethod, DiscountAmount, ActualQuantity, ChargesAmount, OrigTransactionGUID,
                                                BoardingArea, createUser, "", "", ReferSystem, CIMB_RegNo, LuggageRemark, ParentGUID, AgentName,
                                                AgentContact, ReferenceCode, OrderNumber, blBDB);
                            }
                            else
                            {
                                resultTrans = db.usp_Insert_Transactions_N_Details_Reserved2Book_CSD_Sequence
                                                (RecordFromOrigin, PaymentMethod, DiscountAmount, ActualQuantity, ChargesAmount, OrigTransactionGUID,
                                                BoardingArea, createUser, "", "", ReferSystem, CIMB_RegNo, LuggageRemark, ParentGUID, AgentName,
                                                AgentContact, ReferenceCode, OrderNumber, null, null, blBDB);
                            }

                            // A positive resultTrans is the new transaction ID. The sequence-seat
                            // blocking must then return 0 or more for the purchase to count as
                            // successful.
                            if (resultTrans > 0)
                            {
                                int resultTranSub = -1;

                                if (blDeckIDExist)
                                {
                                    resultTranSub = db.train_BlockSequenceSeatPurchased(resultTrans, createUser);
                                }
                                else
                                {
                                    resultTranSub = db.usp_BlockSequenceSeatPurchased(resultTrans, createUser);
                                }

                                if (resultTranSub >= 0)
                                {
                                    Success = true;
                                }
                            }
                        }
                        else
                        {
                            GeneratorUtil gun = new GeneratorUtil();
                            string OrderNumber = gun.GenerateBoardingCode();
                            ptr.OrderNumber = OrderNumber;
                            if (blDeckIDExist)
                            {
                                resultTrans = db.train_Insert_Transactions_N_Details_Reserved2Book_CSD(RecordFromOrigin,
                            PaymentMethod, DiscountAmount, ActualQuantity, ChargesAmount, OrigTransactionGUID, BoardingArea, createUser, "",
                            "", ReferSystem, CIMB_RegNo, LuggageRemark, ParentGUID, AgentName, AgentContact, ReferenceCode, OrderNumber, blBDB);
                            }
                            else
                            {
                                resultTrans = db.usp_Insert_Transactions_N_Details_Reserved2Book_CSD(RecordFromOrigin,
                            PaymentMethod, DiscountAmount, ActualQuantity, ChargesAmount, OrigTransactionGUID,
                            BoardingArea, createUser, "", "", ReferSystem, CIMB_RegNo, LuggageRemark, ParentGUID, AgentName,
                            AgentContact, ReferenceCode, OrderNumber, null, null, blBDB);
                            }

                            // For schedules without a sequence, a positive transaction ID alone
                            // marks success.
                            if (resultTrans > 0)
                            {
                                Success = true;
                            }
                        }

                        if (Success)
                        {
                            bool UpdateBalance = true;
                            // Writes the precomputed remaining balance for the same account chosen
                            // earlier. A negative return blocks the commit.
                            if (Role == "CashAgent")
                            {
                                // Update Balance
                                int CashBalID = login.User_ID;
                                if (!String.IsNullOrEmpty(login.Main_Agent_ID.ToString()))
                                {
                                    if (login.Main_Agent_ID != 0)
                                    {
                                        CashBalID = Convert.ToInt32(login.Main_Agent_ID);
                                    }
                                }

                                if (db.usp_Update_CashAgent_Balance(CashBalID, userBalance, Currency) < 0)
                                {
                                    UpdateBalance = false;
                                }
                            }

                            // Deletes every staged seat's reservation. The first negative result
                            // stops the loop and prevents the commit, so reservations and balance
                            // stay as they were.
                            foreach (int i in CSID)
                            {
                                var ReserveGUID = db.cdm_Delete_Reserve(i);

                                if (ReserveGUID < 0)
                                {
                                    UpdateBalance = false;
                                    break;
                                }
                            }

                            // Only when the balance and all deletes succeed are the changes
                            // submitted and the scope completed. Otherwise Success is cleared and
                            // the caller gets -9.
                            if (UpdateBalance)
                            {
                                db.SubmitChanges();
                                ts.Complete();
                            }
                            else
                            {
                                Success = false;
                            }
                        }
                    }

                    // The steps below run after the scope has ended, so their writes are not part
                    // of the purchase transaction.
                    if (Success)
                    {
                        ptr.Status = 0;
                        ptr.Message = "Success";
                        ptr.TransactionID = resultTrans;
                        // Reads back the sub-transactions of the new transaction and finds each
                        // one's dt_transaction row by schedule ID and seat number to record its
                        // commission, with the extra-commission ID or 0.
                        var trlist = db.usp_Select_SubTransaction_TransID(resultTrans, "");
                        foreach (usp_Select_SubTransaction_TransIDResult s in trlist)
                        {
                            for (int i = 0; i < dt_transaction.Rows.Count; i++)
                            {
                                if (Convert.ToInt32(dt_transaction.Rows[i]["CoachSchedule_ID"].ToString()) == s.CoachSchedule_ID && dt_transaction.Rows[i]["Seat_Number"].ToString() == s.Seat_Number)
                                {
                                    db.usp_Insert_CommissionTransaction(s.SubTransaction_ID, login.User_ID, Convert.ToInt32(dt_transaction.Rows[i]["ExtraCommission_ID"].ToString()),
                                        Convert.ToDecimal(dt_transaction.Rows[i]["Commission"].ToString()), null, null, login.Login_ID);
                                    break;
                                }
                            }

                            // For companies 304 and 44, links the seat's reserve transaction to
                            // the new sub-transaction.
                            if (login.Company_ID == 304 || login.Company_ID == 44)
                            {
                                db.usp_Update_ReserveTransaction(order.LoginID, s.SubTransaction_ID, 0, s.Schedule_GUID, s.Seat_Number);
                            }

                            // An optional drop-off description is stored as remarks on every
                            // sub-transaction.
                            if (!string.IsNullOrEmpty(order.DropOffDescription))
                            {
                                db.usp_UpdateRemarksBySubtransactionID(s.SubTransaction_ID, order.DropOffDescription);
                            }
                        }
                        // Returns only the Coach_Seat_IDs that were actually staged. These can be
                        // fewer than requested when some seats were already taken.
                        ptr.CoachSeatID = String.Join(",", coachSeatIDArr);
                        db.usp_Insert_User_Activity_Log("TALTEVO", "PURCHASE_TICKET", "PURCHASE_TICKET", "Purchased " + String.Join(",", seatArr) + ", Invoice/Order Number: " + ptr.OrderNumber, login.Login_ID, 0);
                    }
                    else
                    {
                        // The order number set before the insert is cleared so a failed purchase
                        // returns none.
                        ptr.Status = -9;
                        ptr.Message = "Insert trans and subtrans failed.";
                        ptr.OrderNumber = "";
                    }
                    return ptr;
                }
                else
                {
                    // Sets HTTP 401 on the response. Control then reaches the final return null,
                    // so the caller gets no PurchaseResult body.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including parse and conversion errors, becomes status -1 with the
                // exception message. An exception thrown inside the transaction scope leaves it
                // uncompleted.
                ptr.Status = -1; ptr.Message = "An exception occurred: " + ex.Message;
                return ptr;
            }

            // Reached only from the unauthorized branch.
            return null;
        }
        #endregion
    }
}
