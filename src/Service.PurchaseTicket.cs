/*
 * Sells one or more seats on a coach schedule as a single transaction. The caller is authenticated
 * from the HTTP Authorization header, and the order is checked against the schedule, the user's
 * record, feature rights, the departure time and an optional physical ticket number. The per-seat
 * commission and the total cost are then worked out. A cash agent's balance is checked before any
 * seat is reserved. Each selected seat is written to a temporary sub-transaction store under a
 * fresh GUID, and then one database transaction turns those rows into a transaction, writes the
 * cash agent's new balance and commits. After commit, commission and drop-off remarks are recorded
 * for each sub-transaction and an activity log entry is written.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;
using System.Net;
using System.Linq;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Transactions;

namespace fenroVel
{
    public partial class Service : IService
    {
        /// <summary>
        /// On success returns Status 0 with TransactionID, OrderNumber and the comma-joined
        /// purchased coach seat IDs. Each early exit has its own negative Status: -2 null order, -3
        /// missing fields, -4 no schedule, -5 no user, -99 no access right, -10 departure rule, -11
        /// or -12 physical ticket, -6 or -7 cash balance, -8 no seat inserted, -9 transaction
        /// insert failed, -1 any exception. An unauthenticated call gets HTTP 401 and a null return
        /// value.
        /// </summary>
        public PurchaseResult PurchaseTicket(Order order)
        {
            // Failure results are built from this object, so they carry TransactionID 0 and an
            // empty CoachSeatID rather than unset values.
            PurchaseResult result = new PurchaseResult();
            result.TransactionID = 0;
            result.CoachSeatID = "";

            // Every step is inside this try, so failed conversions, parse errors and database
            // errors all come back as Status -1 with the exception message instead of a fault.
            try
            {
                // ok becomes true only when there is a request, it carries an HTTP property, the
                // Authorization header is non-empty and AuthUtil accepts it.
                bool ok = false;
                // Reads the incoming message from the current WCF operation context to reach the
                // raw HTTP headers.
                var request = OperationContext.Current.RequestContext.RequestMessage;
                if (request != null)
                {
                    HttpRequestMessageProperty requestProperty = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];
                    if (requestProperty != null)
                    {
                        //Get the Authorization header value
                        string authentication = requestProperty.Headers[HttpRequestHeader.Authorization];

                        //Check if there is a token
                        if (!string.IsNullOrEmpty(authentication))
                        {
                            // The whole header value is passed unchanged, so whatever scheme
                            // prefix the client sends is left for AuthUtil to handle.
                            ok = AuthUtil.IsTokenValid(authentication);
                        }
                    }
                }

                // Only an authenticated call reaches validation; every other call falls through to
                // the 401 branch.
                if (ok)
                {
                    if (order == null)
                    {
                        // A null order is reported as a JSON deserialization failure, because the
                        // body could not be bound to an Order.
                        result.Status = -2;
                        result.Message = "Failed to deserialize JSON string into Order object.";
                        return result;
                    }

                    // All three fields are required. SelectedCoachSeatID is a comma-separated list
                    // of coach seat IDs, split below.
                    if (order.CoachScheduleID <= 0 || string.IsNullOrEmpty(order.SelectedCoachSeatID) || string.IsNullOrEmpty(order.LoginID))
                    {
                        result.Status = -3;
                        result.Message = "Missing data from POST.";
                        return result;
                    }

                    // One data context serves every read and write here, including the calls made
                    // inside the TransactionScope further down.
                    EBKDBDataContext context = new EBKDBDataContext();
                    // SingleOrDefault throws if the procedure returns more than one row for the
                    // schedule, and the catch turns that into Status -1.
                    var cs = context.usp_Select_Coach_Schedules_CoachSchedule_ID2(order.CoachScheduleID).SingleOrDefault();
                    if (cs == null)
                    {
                        result.Status = -4;
                        result.Message = "Coach Schedule cannot be found.";
                        return result;
                    }

                    // If several rows match the login, only the first is used for role, branch,
                    // commission and feature access.
                    var userData = context.usp_Select_User_Branch_LoginID(order.LoginID).FirstOrDefault();
                    if (userData == null)
                    {
                        result.Status = -5;
                        result.Message = "User data cannot be found.";
                        return result;
                    }

                    //validate feature access
                    if (GetAccessRight(userData.FeatureAccess, 89) != "1")
                    {
                        // GetAccessRight reads numbered rights from the user's FeatureAccess data.
                        // Any result other than "1" for right 89 blocks the purchase.
                        result.Status = -99;
                        result.Message = "Access denied.";
                        return result;
                    }

                    string role = userData.Role;
                    // A value of 'Y' later makes an agent's login the sales user on the
                    // transaction.
                    char isPeon = userData.Is_Peon;
                    string currency = cs.Currency;
                    decimal adultPrice = Convert.ToDecimal(cs.TicketCost);
                    decimal csdPrice = Convert.ToDecimal(cs.TicketCostCSD);
                    // Split keeps empty entries and does not trim, so "12,,13" gives three
                    // entries. Every entry counts toward the seat total even if it matches no seat
                    // later.
                    string[] selectedSeatIDs = order.SelectedCoachSeatID.Split(',');
                    int adultTicketCount = selectedSeatIDs.Count();
                    int csdTicketCount = order.CSDCount;
                    // Example: "12,13,14" with CSDCount 1 gives 3 seats, 1 CSD and 2 adults.
                    // adultCount feeds only the total cost.
                    int adultCount = adultTicketCount - csdTicketCount;
                    // GUID selects the coach seats and goes into each temp row. A non-empty
                    // SequenceGUID chooses the sequence transaction procedures at the commit step.
                    string sequenceGuid = cs.GUID;
                    string sequenceGuid2 = cs.SequenceGUID;
                    // Convert.ToInt32 turns a null value into 0, so missing place or company
                    // fields become 0, which the sub-place matching below treats as "any".
                    int fromPlaceID = Convert.ToInt32(cs.FromPlace);
                    int fromSubPlaceID = Convert.ToInt32(cs.FromSubPlace);
                    int fromSubPlaceAddID = Convert.ToInt32(cs.FromSubPlaceAddID);
                    int toPlaceID = Convert.ToInt32(cs.ToPlace);
                    int toSubPlaceID = Convert.ToInt32(cs.ToSubPlace);
                    int toSubPlaceAddID = Convert.ToInt32(cs.ToSubPlaceAddID);
                    int companyID = Convert.ToInt32(cs.Company_ID);

                    //Check departure date and time
                    if (!string.IsNullOrEmpty(order.DeviceDateTime))
                    {
                        // Departure rules run only when the device sent its local time.
                        // Convert.ToDateTime parses it with the current culture and throws on bad
                        // input, which gives Status -1.
                        DateTime deviceDateTime = Convert.ToDateTime(order.DeviceDateTime);
                        //from Feature Control - Sell Before Departure
                        if (GetAccessRight(userData.FeatureAccess, 86) == "1")
                        {
                            // With right 86, the first feature-control row for the company and
                            // user supplies Condition, which is read as minutes before departure.
                            var beforeDeptFeature = context.usp_Select_FeatureControl("", Convert.ToInt32(companyID), -1, null, userData.User_ID, 86).FirstOrDefault();

                            // If no such row exists, this branch applies no departure check at
                            // all.
                            if (beforeDeptFeature != null)
                            {
                                // A negative Condition is clamped to 0. With 0, any departure
                                // earlier than the device time is rejected.
                                int duration = Convert.ToInt32(beforeDeptFeature.Condition);
                                if (duration < 0)
                                    duration = 0;

                                int durationHours = 0;
                                int durationMins = duration;
                                if (duration >= 60)
                                {
                                    // Splitting into hours and minutes gives the same result as
                                    // subtracting duration minutes. Example: 150 gives 2 hours 30
                                    // minutes, so a device time of 10:00 becomes 07:30.
                                    durationHours = duration / 60;
                                    durationMins = duration - (durationHours * 60);
                                }
                                deviceDateTime = deviceDateTime.AddHours(-durationHours).AddMinutes(-durationMins);

                                // A departure earlier than the shifted time is rejected. In the
                                // example, an 08:00 departure is still sold and a 07:00 one is
                                // not.
                                if (DateTime.Compare(Convert.ToDateTime(cs.Departure_Date), deviceDateTime) < 0)
                                {
                                    result.Status = -10;
                                    result.Message = "You cannot purchase ticket for departed trip more than hours configured in system.";
                                    return result;
                                }
                            }
                        }
                        else
                        {
                            // Records whether the company-specific rule below handled the check.
                            // If it did not, the strict check at the end of this branch applies.
                            bool featureControlEnabled = false;

                            //for backward compatibility
                            if (companyID == 304 || companyID == 282 || companyID == 1189)
                            {
                                // For these three company IDs, the named feature's Condition is
                                // read as hours past departure. It is compared against TotalHours
                                // below.
                                var sellPastDeptFeature = context.usp_Select_FeatureControl("Sell Past Departure Ticket", companyID, -1, null, -1, -1).FirstOrDefault();

                                if (sellPastDeptFeature != null && sellPastDeptFeature.Enabled)
                                {
                                    // Example: departure 08:00 and device time 12:00 give 4 hours.
                                    // Condition 3 rejects the sale and Condition 5 allows it. A
                                    // row that exists but is not Enabled falls through to the
                                    // strict check.
                                    TimeSpan ts = deviceDateTime - Convert.ToDateTime(cs.Departure_Date);
                                    double totalHours = ts.TotalHours;

                                    if (cs.Departure_Date < deviceDateTime && totalHours > Convert.ToInt32(sellPastDeptFeature.Condition))
                                    {
                                        result.Status = -10;
                                        result.Message = "You cannot purchase ticket for departed trip more than hours configured in system.";
                                        return result;
                                    }

                                    featureControlEnabled = true;
                                }
                            }

                            if (!featureControlEnabled)
                            {
                                // Strict rule: any departure earlier than the device time is
                                // rejected.
                                if (cs.Departure_Date < deviceDateTime)
                                {
                                    result.Status = -10;
                                    result.Message = "You cannot purchase ticket for departed trip.";
                                    return result;
                                }
                            }
                        }
                    }

                    //validate ticketreference
                    if (!string.IsNullOrEmpty(order.TicketReference) && order.TicketReference.Trim().Length>0)
                    {
                        // A non-blank reference must not already be recorded for this company. The
                        // lookup uses the untrimmed value, and the match loop below uses the
                        // trimmed one.
                        var validateTicketRef = context.usp_Select_TicketTracking_PhysicalTicketNo(companyID, order.TicketReference).FirstOrDefault();
                        if (validateTicketRef != null)
                        {
                            result.Status = -11;
                            result.Message = "Physical ticket number already used.";
                            return result;
                        }

                        //this is to validate the physical ticket number
                        var ticketRef = context.usp_Select_TicketRef_Number(companyID, userData.Branch_ID, 0);
                        // The reference must equal Ticket_Code followed by Ticket_No for a record
                        // of the company and the user's branch, for example code "A" with number
                        // "100" gives "A100". The record's from and to sub-places must match the
                        // trip or be "0", which matches any.
                        bool validPhysicalTicket = false;
                        foreach (var t in ticketRef)
                        {
                            string phyTicketNo = t.Ticket_Code.ToString().Trim() + t.Ticket_No.ToString().Trim();
                            if (phyTicketNo == order.TicketReference.Trim() &&
                                (t.From_SubPlace_ID.ToString().Trim() == fromSubPlaceID.ToString() || t.From_SubPlace_ID.ToString().Trim() == "0")
                                && (t.To_SubPlace_ID.ToString().Trim() == toSubPlaceID.ToString() || t.To_SubPlace_ID.ToString().Trim() == "0"))
                            {
                                validPhysicalTicket = true;
                                break;
                            }
                        }

                        if (!validPhysicalTicket)
                        {
                            result.Status = -12;
                            result.Message = "Invalid physical ticket number.";
                            return result;
                        }
                    }

                    //to store coachscheduleid, seat number and extra commission id
                    System.Data.DataTable dtTempSubtranx = new System.Data.DataTable();
                    // One row is added per seat that reaches the insert step, including seats
                    // whose insert then fails. After commit, these rows are matched to
                    // sub-transactions by schedule and seat number to record commission.
                    dtTempSubtranx.Columns.Add("CoachSchedule_ID", typeof(int));
                    dtTempSubtranx.Columns.Add("Seat_Number", typeof(string));
                    dtTempSubtranx.Columns.Add("ExtraCommission_ID", typeof(int));
                    dtTempSubtranx.Columns.Add("Commission", typeof(decimal));

                    // Commission stays 0 unless the role is CashAgent, Agent or Operator, so every
                    // other role pays the full price less only the counter discount.
                    decimal adultCommission = 0;
                    decimal csdCommission = 0;
                    //Record seat purchases with custom commission
                    bool custCommEnabled = false;
                    // ac.dsAgentExtraCommission stays null unless a template match or a direct
                    // extra commission is copied into it below. That null decides which commission
                    // rule applies.
                    AgentCommission ac = new AgentCommission();

                    if (role == "CashAgent" || role == "Agent" || role == "Operator")
                    {
                        //Check extra commission based on user
                        var extraCommission = context.usp_Select_AgentExtraCommission_Purchase(companyID, userData.User_ID, fromPlaceID, toPlaceID, fromSubPlaceID, toSubPlaceID, currency, DateTime.Now).FirstOrDefault();
                        // The first lookup requires the exact sub-places; if nothing is found, it
                        // retries with 0 for both sub-places at the route level. Both lookups are
                        // dated by the current time.
                        if(extraCommission == null)
                        {
                            //Check all
                            extraCommission = context.usp_Select_AgentExtraCommission_Purchase(companyID, userData.User_ID, fromPlaceID, toPlaceID, 0, 0, currency, DateTime.Now).FirstOrDefault();
                        }

                        //Check extra commission based on template 
                        if (userData.CommTemplate_ID.ToString().Trim().Length > 0)
                        {
                            // A direct extra commission found above is copied into ac only in the
                            // else branch inside this check, so it takes effect only for users
                            // with a non-empty template ID.
                            int commTempID = Convert.ToInt32(userData.CommTemplate_ID);
                            int coachId = Convert.ToInt32(cs.Coach_ID);
                            if (extraCommission == null)
                            {
                                // Loads every purchase commission row of the template for this
                                // currency and date. They are filtered in memory below.
                                var commission_purchase = context.comm_SelectCommissionTemplatePurchaseAll(commTempID, currency, DateTime.Now);
                                if (commission_purchase != null)
                                {
                                    List<Commission> objCommission = new List<Commission>();
                                    foreach (var item in commission_purchase)
                                    {
                                        // CoachCode is converted to int for coach matching.
                                        // ExpireDate is left at its default because only the
                                        // active rows are loaded.
                                        objCommission.Add(new Commission()
                                        {
                                            Id = item.ID,
                                            ActiveDate = item.ActiveDate,
                                            ExpireDate = default(DateTime),
                                            OneWayTicketType = item.OneWayTicketType,
                                            OneWayTicket_Adult = item.OneWayTicket_Adult,
                                            OneWayTicket_CSD = item.OneWayTicket_CSD,
                                            TwoWayTicketType = item.TwoWayTicketType,
                                            TwoWayTicket_Adult = item.TwoWayTicket_Adult,
                                            TwoWayTicket_CSD = item.TwoWayTicket_CSD,
                                            Currency = item.Currency,
                                            FromPlaceID = item.FromPlaceID,
                                            FromSubPlaceID = item.FromSubPlaceID,
                                            ToPlaceID = item.ToPlaceID,
                                            ToSubPlaceID = item.ToSubPlaceID,
                                            CoachID = Convert.ToInt32(item.CoachCode)
                                        });

                                    }

                                    // When the coach ID is positive, the lookup tries coach plus
                                    // route plus sub-places, then coach plus route, then the coach
                                    // alone. Example: coach 7 with no rows for coach 7 falls
                                    // through to the route checks below.
                                    IEnumerable<Commission> query1 = null;
                                    if (coachId > 0)
                                    {
                                        query1 = objCommission.Where(Commission => Commission.CoachID == coachId && Commission.FromPlaceID == fromPlaceID && Commission.ToPlaceID == toPlaceID && Commission.FromSubPlaceID == fromSubPlaceID && Commission.ToSubPlaceID == toSubPlaceID);
                                        if (!query1.Any())
                                        {
                                            query1 = objCommission.Where(Commission => Commission.CoachID == coachId && Commission.FromPlaceID == fromPlaceID && Commission.ToPlaceID == toPlaceID);
                                            if (!query1.Any())
                                            {
                                                query1 = objCommission.Where(Commission => Commission.CoachID == coachId);
                                            }
                                        }
                                    }
                                    // Without a coach match, the lookup tries route plus
                                    // sub-places, then route only, and last any row with CoachID
                                    // 0. If all of these are empty, no template commission is set.
                                    if (query1 == null || !query1.Any())
                                    {
                                        query1 = objCommission.Where(Commission => Commission.FromPlaceID == fromPlaceID && Commission.ToPlaceID == toPlaceID && Commission.FromSubPlaceID == fromSubPlaceID && Commission.ToSubPlaceID == toSubPlaceID);
                                        if (!query1.Any())
                                        {
                                            query1 = objCommission.Where(Commission => Commission.FromPlaceID == fromPlaceID && Commission.ToPlaceID == toPlaceID);
                                            if (!query1.Any())
                                            {
                                                query1 = objCommission.Where(Commission => Commission.CoachID == 0);
                                            }
                                        }
                                    }
                                    // query1 is always assigned by this point. The first match in
                                    // the procedure's row order is taken.
                                    if (query1.Any())
                                    {
                                        Commission dsAgentExtraCommission = query1.FirstOrDefault();
                                        ac.dsAgentExtraCommission = dsAgentExtraCommission;
                                    }
                                }
                            }
                            else
                            {
                                // The direct extra commission has no coach or place scope, so
                                // those fields are set to 0. The nullable fields are converted to
                                // the non-null Commission types.
                                Commission dsAgentExtraCommission = new Commission();
                                dsAgentExtraCommission.Id = extraCommission.Id;
                                dsAgentExtraCommission.ActiveDate = extraCommission.ActiveDate;
                                dsAgentExtraCommission.ExpireDate = Convert.ToDateTime(extraCommission.ExpireDate);
                                dsAgentExtraCommission.Currency = extraCommission.Currency;
                                dsAgentExtraCommission.OneWayTicketType = Convert.ToChar(extraCommission.OneWayTicketType);
                                dsAgentExtraCommission.OneWayTicket_Adult = Convert.ToDecimal(extraCommission.OneWayTicket_Adult);
                                dsAgentExtraCommission.OneWayTicket_CSD = Convert.ToDecimal(extraCommission.OneWayTicket_CSD);
                                dsAgentExtraCommission.TwoWayTicketType = Convert.ToChar(extraCommission.TwoWayTicketType);
                                dsAgentExtraCommission.TwoWayTicket_Adult = Convert.ToDecimal(extraCommission.TwoWayTicket_Adult);
                                dsAgentExtraCommission.TwoWayTicket_CSD = Convert.ToDecimal(extraCommission.TwoWayTicket_CSD);
                                dsAgentExtraCommission.FromPlaceID = 0;
                                dsAgentExtraCommission.FromSubPlaceID = 0;
                                dsAgentExtraCommission.ToPlaceID = 0;
                                dsAgentExtraCommission.ToSubPlaceID = 0;
                                dsAgentExtraCommission.CoachID = 0;

                                ac.dsAgentExtraCommission = dsAgentExtraCommission;
                            }
                        }

                        if (ac.dsAgentExtraCommission != null)
                        {
                            decimal adultCommFigure = ac.dsAgentExtraCommission.OneWayTicket_Adult;
                            decimal csdCommFigure = ac.dsAgentExtraCommission.OneWayTicket_CSD;
                            // Type "p" (either case) is a percentage of the ticket price and "f"
                            // is a fixed amount. Example: adult price 50 and figure 10 with "p"
                            // give 5, with "f" give 10. Any other type leaves both commissions at
                            // 0, but the extra commission ID is still recorded.
                            if (ac.dsAgentExtraCommission.OneWayTicketType.ToString().ToLower() == "p")
                            {
                                adultCommission = (adultPrice * adultCommFigure) / 100;
                                csdCommission = (csdPrice * csdCommFigure) / 100;
                            }
                            else if (ac.dsAgentExtraCommission.OneWayTicketType.ToString().ToLower() == "f")
                            {
                                adultCommission = adultCommFigure;
                                csdCommission = csdCommFigure;
                            }
                            custCommEnabled = true;
                        }
                        else
                        {
                            // Falls back to the user's own commission. In both cases the CSD
                            // commission is set to the adult figure, for example 10% of an adult
                            // price of 50 gives 5 for CSD seats as well.
                            if (userData.Commission_Type.ToString().ToLower() == "p")
                            {
                                adultCommission = adultPrice * (Convert.ToDecimal(userData.Commission) / 100);
                                csdCommission = adultCommission;
                            }
                            else if (userData.Commission_Type.ToString().ToLower() == "f")
                            {
                                adultCommission = Convert.ToDecimal(userData.Commission);
                                csdCommission = adultCommission;
                            }
                        }
                    }

                    //add discount for counter discount for both types of commission and available for all
                    decimal totalCost = (((adultPrice - adultCommission - Convert.ToDecimal(order.CounterDiscount)) * adultCount) + ((csdPrice - csdCommission - Convert.ToDecimal(order.CounterDiscount)) * csdTicketCount));

                    //if cash agent, check balance
                    decimal endBalance = 0;
                    // totalCost, computed just above, charges the counter discount once per
                    // ticket. Example: prices 50 and 30, commissions 5 and 3, discount 2, with 2
                    // adults and 1 CSD: (50-5-2)*2 + (30-3-2)*1 = 86 + 25 = 111. Only cash agents
                    // are checked against a balance.
                    if (role == "CashAgent")
                    {
                        int cashAgentID = userData.User_ID;
                        // A cash agent with a non-zero Main_Agent_ID draws on the main agent's
                        // balance. The same rule is repeated when the balance is written.
                        if (!string.IsNullOrEmpty(userData.Main_Agent_ID.ToString()) && userData.Main_Agent_ID != 0)
                        {
                            cashAgentID = Convert.ToInt32(userData.Main_Agent_ID);
                        }

                        // The balance is kept per agent and currency. A missing row gives -6 and
                        // more than one row throws.
                        var balanceData = context.usp_Select_CashAgent_Balance(cashAgentID, currency).SingleOrDefault();
                        if (balanceData == null)
                        {
                            result.Status = -6;
                            result.Message = "No balance for currency " + currency + ". Please top up in admin system.";
                            return result;
                        }

                        endBalance = Convert.ToDecimal(balanceData.Amount);
                        if (totalCost > endBalance)
                        {
                            result.Status = -7;
                            result.Message = "Insufficient balance. Please top up through admin system.";
                            return result;
                        }

                        // The new balance is computed now from the value read here and is written
                        // unchanged after the transaction succeeds. It is not read again inside
                        // the transaction.
                        endBalance = endBalance - totalCost;
                    }

                    //select seat from coachseat table using sequence guid and seat number; select again to ensure seat is available to purchase
                    //if seat available; insert into subtrans, one by one; record adult count and csd count

                    string userID = null;
                    // The login is passed to the temp inserts only for Agent and CashAgent. Other
                    // roles pass null.
                    if (role == "Agent" || role == "CashAgent")
                    {
                        userID = order.LoginID;
                    }

                    // Counts the CSD seats assigned so far. The first CSDCount seats that reach
                    // the insert are priced as CSD.
                    int csdMethodsCount = 0;
                    // Groups this request's temp rows. The same value is passed as tempTransID so
                    // the transaction procedures pick up exactly these rows.
                    string localGUID = Guid.NewGuid().ToString();
                    // purchasedSeats holds coach seat IDs for the response, purchasedSeats2 holds
                    // seat numbers for the activity log, and nonAvailSeat holds seat numbers
                    // already sold.
                    List<string> purchasedSeats = new List<string>();
                    List<string> purchasedSeats2 = new List<string>();
                    List<string> nonAvailSeat = new List<string>();

                    // Set once any seat with a DeckID is inserted. From then on the train_
                    // procedures are used for the whole transaction.
                    bool isPurchased = false;
                    foreach (var seatID in selectedSeatIDs)
                    {
                        // Reloads all seats of the schedule GUID for each selected ID and filters
                        // by comparing the seat ID as a string. An ID with no match produces
                        // nothing and is skipped without error.
                        var coachSeatList = context.bkg_Select_CoachSeat_byGUID(sequenceGuid).Where(L => L.Coach_Seat_ID.ToString() == seatID);
                        foreach (var coachSeat in coachSeatList)
                        {
                            string strSeat = coachSeat.Seat_Number;
                            // An existing sub-transaction for this schedule and seat number means
                            // the seat is taken. Taken seats are listed once and do not use up the
                            // CSD count.
                            var subtransData = context.usp_Select_SubTransaction_ScGUID2(order.CoachScheduleID, strSeat).FirstOrDefault();
                            if (subtransData != null)
                            {
                                if (!nonAvailSeat.Contains(strSeat))
                                {
                                    nonAvailSeat.Add(strSeat);
                                }
                                continue;
                            }

                            decimal adult_price = adultPrice;
                            // discount holds the net per-seat amount: price minus commission minus
                            // counter discount, in the same form as the total cost.
                            decimal discount = adultPrice - adultCommission - Convert.ToDecimal(order.CounterDiscount);
                            bool isCSD = false;

                            // Example: CSDCount 1 with three free seats makes the first seat CSD
                            // and the next two adult.
                            if (csdMethodsCount < csdTicketCount)
                            {
                                adult_price = csdPrice;
                                discount = csdPrice - csdCommission - Convert.ToDecimal(order.CounterDiscount);
                                isCSD = true;
                                csdMethodsCount = csdMethodsCount + 1;
                            }

                            GeneratorUtil util = new GeneratorUtil();
                            if (custCommEnabled)
                            {
                                // The row stores the extra commission ID only when a custom
                                // commission applied; otherwise the ID is 0. The commission stored
                                // matches the seat's CSD or adult rate.
                                dtTempSubtranx.Rows.Add(order.CoachScheduleID, coachSeat.Seat_Number, ac.dsAgentExtraCommission.Id, isCSD ? csdCommission : adultCommission);
                            }
                            else
                            {
                                dtTempSubtranx.Rows.Add(order.CoachScheduleID, coachSeat.Seat_Number, 0, isCSD ? csdCommission : adultCommission);
                            }

                            // An empty gender becomes null. Any other value must be exactly one
                            // character, because Convert.ToChar throws for null or longer strings,
                            // which gives Status -1.
                            char? customerGender = order.CustomerGender != "" ? Convert.ToChar(order.CustomerGender) : (char?)null;

                            // Only a return value of 0 from either insert procedure counts as a
                            // successful insert.
                            int tempSubTransID = -1;
                            // Seats with a DeckID go through the train_ insert, which also takes
                            // the deck. Others use the usp_ insert. Both get a newly generated
                            // boarding code per seat.
                            if (!string.IsNullOrEmpty(coachSeat.DeckID))
                            {
                                isPurchased = true;
                                tempSubTransID = context.train_Insert_tempsubtrans(
                                        localGUID
                                        , coachSeat.Seat_Number
                                        , Convert.ToInt64(coachSeat.timestamp_bigint)
                                        , coachSeat.Coach_Seat_ID
                                        , order.CoachScheduleID
                                        , ""
                                        , ""
                                        , adult_price
                                        , discount
                                        , sequenceGuid
                                        , currency
                                        , order.CustomerName
                                        , order.CustomerContact
                                        , 0
                                        , ""
                                        , ""
                                        , companyID
                                        , 0
                                        , Convert.ToDecimal(order.CounterDiscount)
                                        , 0
                                        , isCSD
                                        , 0
                                        , customerGender
                                        , null
                                        , null
                                        , null
                                        , ""
                                        , null
                                        , userID
                                        , null
                                        , coachSeat.DeckID
                                        , util.GenerateBoardingCode()
                                        , 0
                                        , 0
                                        , 0
                                    );
                            }
                            else
                            {
                                tempSubTransID = context.usp_Insert_tempsubtrans(
                                        localGUID
                                        , coachSeat.Seat_Number
                                        , Convert.ToInt64(coachSeat.timestamp_bigint)
                                        , coachSeat.Coach_Seat_ID
                                        , order.CoachScheduleID
                                        , ""
                                        , ""
                                        , adult_price
                                        , discount
                                        , sequenceGuid
                                        , currency
                                        , order.CustomerName
                                        , order.CustomerContact
                                        , 0
                                        , ""
                                        , ""
                                        , companyID
                                        , 0
                                        , Convert.ToDecimal(order.CounterDiscount)
                                        , 0
                                        , isCSD
                                        , 0
                                        , customerGender
                                        , null
                                        , null
                                        , null
                                        , ""
                                        , null
                                        , userID
                                        , null
                                        , 0
                                        , ""
                                        , null
                                        , ""
                                        , ""
                                        , util.GenerateBoardingCode()
                                    );
                            }

                            // The Contains check keeps a repeated seat ID from being counted or
                            // reported twice.
                            if (tempSubTransID == 0)
                            {
                                if (!purchasedSeats.Contains(coachSeat.Coach_Seat_ID.ToString()))
                                {
                                    purchasedSeats.Add(coachSeat.Coach_Seat_ID.ToString());
                                    purchasedSeats2.Add(coachSeat.Seat_Number);
                                }
                            }
                        }
                    }

                    // If at least one seat was inserted, the purchase goes ahead with those seats
                    // alone and any taken seats are not reported.
                    if (purchasedSeats.Count == 0)
                    {
                        //if no seat is purchased; check at nonAvailSeat; if not zero, give spesific error msg
                        if (nonAvailSeat.Count > 0)
                        {
                            result.Status = -8;

                            string delimiter = ",";
                            // Aggregate joins the taken seat numbers with commas, for example A1
                            // and A2 give "A1,A2". The list is known to be non-empty here.
                            result.Message = "The selected seat " + nonAvailSeat.Aggregate((a, b) => a + delimiter + b) + " has been taken. Please try select another seat.";
                            return result;
                        }

                        result.Status = -8;
                        result.Message = "Insert tempsubtrans failed.";
                        return result;
                    }

                    // These fixed values go to the transaction procedures. tempTransID ties the
                    // new transaction to this request's temp rows.
                    string deliveryMethod = "internal";
                    string paymentMethod = "Cash";
                    int bookingStatus = 0; // for confirmation
                    int totalTickets = 1;
                    decimal bookingCost = 0;
                    string refID = "";
                    string distribID = "e"; // from webservice;
                    string userIDValue = order.LoginID;
                    DateTime bookingDate = DateTime.Now;
                    string blockedBy = order.LoginID;
                    DateTime blockDate = DateTime.Now;
                    string bookingSource = "onepage2";
                    string bsClass = "TALTEVO";
                    string userMID = "";
                    string tempTransID = localGUID; // tgReceipt
                    string travelDocs = "";
                    string bankRef = "";
                    string disFee = "";
                    // noOfTicket is the number of requested IDs, not the number of seats actually
                    // inserted.
                    int noOfTicket = selectedSeatIDs.Length;
                    int sharedShuttle = 0;
                    // The order's BDB flag is passed as sharedShuttle 1.
                    if (order.BDB)
                    {
                        sharedShuttle = 1;
                    }

                    string bookingUserID = "";
                    string salesUserID = "";
                    // bookingUserID and salesUserID are passed only to the usp_ procedures.
                    // salesUserID is set only for agents whose peon flag is 'Y'.
                    if (role == "Agent" || role == "CashAgent")
                    {
                        bookingUserID = order.LoginID;
                        if (isPeon == 'Y')
                            salesUserID = order.LoginID;
                        else
                            salesUserID = "";
                    }

                    int transID = 0;
                    bool ok2 = false;
                    // ReadCommitted with a one-minute timeout. If Complete is not reached,
                    // disposing the scope rolls back the transaction insert and the balance
                    // update, including when an exception leaves the block.
                    using (TransactionScope scope1 = new TransactionScope(TransactionScopeOption.Required,
new TransactionOptions() { IsolationLevel = IsolationLevel.ReadCommitted, Timeout = TimeSpan.FromMinutes(1) }))
                    {
                        // A non-empty SequenceGUID selects the sequence procedures, which also
                        // need the seats blocked afterwards. Otherwise a single insert is enough.
                        if (!string.IsNullOrEmpty(sequenceGuid2))
                        {
                            GeneratorUtil gu = new GeneratorUtil();
                            string boardingCode = gu.GenerateBoardingCode();
                            // OrderNumber is set before success is known and is cleared again in
                            // the -9 branch.
                            result.OrderNumber = boardingCode;

                            if (isPurchased)
                            {
                                transID = context.train_Insert_Transactions_N_Details_Sequence(deliveryMethod, paymentMethod, bookingStatus, totalTickets, bookingCost, refID, distribID, userIDValue, "", "", bookingSource, bsClass, userMID, tempTransID, noOfTicket, 0, travelDocs, bankRef, disFee, sharedShuttle, null, null, boardingCode);
                            }
                            else
                            {
                                transID = context.usp_Insert_Transactions_N_Details_Sequence2(deliveryMethod, paymentMethod, bookingStatus, totalTickets, bookingCost, refID, distribID, userIDValue, "", "", bookingSource, bsClass, userMID, tempTransID, noOfTicket, 0, travelDocs, bankRef, disFee, bookingUserID, salesUserID, boardingCode, sharedShuttle);
                            }

                            // The transaction ID must be positive, and the seat-blocking call must
                            // return a value of zero or more, for ok2 to be set.
                            if (transID > 0)
                            {
                                int blockSeqSeatPurchasedOut = -1;
                                if (isPurchased)
                                {
                                    blockSeqSeatPurchasedOut = context.train_BlockSequenceSeatPurchased(transID, userIDValue);
                                }
                                else
                                {
                                    blockSeqSeatPurchasedOut = context.usp_BlockSequenceSeatPurchased(transID, userIDValue);
                                }
                                if (blockSeqSeatPurchasedOut >= 0)
                                {
                                    ok2 = true;
                                }
                            }
                        }
                        else
                        {
                            GeneratorUtil gu = new GeneratorUtil();
                            string boardingCode = gu.GenerateBoardingCode();
                            result.OrderNumber = boardingCode;

                            if (isPurchased)
                            {
                                transID = context.train_Insert_Transactions_N_Details_wTotalTicket(deliveryMethod, paymentMethod, bookingStatus, totalTickets, bookingCost, refID, distribID, userIDValue, "", "", bookingSource, bsClass, userMID, tempTransID, noOfTicket, 0, travelDocs, bankRef, disFee, sharedShuttle, null, boardingCode);
                            }
                            else
                            {
                                transID = context.usp_Insert_Transactions_N_Details_wTotalTicket2(deliveryMethod, paymentMethod, bookingStatus, totalTickets, bookingCost, refID, distribID, userIDValue, "", "", bookingSource, bsClass, userMID, tempTransID, noOfTicket, 0, travelDocs, bankRef, disFee, bookingUserID, salesUserID, boardingCode, sharedShuttle);
                            }

                            // On the non-sequence path, a positive transaction ID alone marks
                            // success.
                            if (transID > 0)
                            {
                                ok2 = true;
                            }
                        }

                        if (ok2)
                        {
                            //update cashagent balance
                            if (role == "CashAgent")
                            {
                                // Uses the same main-agent rule as the balance check and writes
                                // the new balance computed before the scope.
                                int cashAgentID = userData.User_ID;
                                if (!string.IsNullOrEmpty(userData.Main_Agent_ID.ToString()) && userData.Main_Agent_ID != 0)
                                {
                                    cashAgentID = Convert.ToInt32(userData.Main_Agent_ID);
                                }
                                context.usp_Update_CashAgent_Balance(cashAgentID, endBalance, currency);
                            }
                            // Pending context changes are submitted before Complete, so they
                            // commit together with the procedure calls.
                            context.SubmitChanges();
                            scope1.Complete();
                        }

                    }

                    // Everything below runs after commit, outside the scope. A failure here cannot
                    // undo the purchase but still returns Status -1.
                    if (ok2)
                    {
                        result.Status = 0;
                        result.Message = "Success";
                        result.TransactionID = transID;

                        // For each sub-transaction of the new transaction, the first temp row with
                        // the same schedule and seat number supplies the extra commission ID and
                        // amount for its commission record.
                        foreach (var subtransInsertRes in context.usp_Select_SubTransaction_TransID(transID, ""))
                        {
                            for (int counter = 0; counter < dtTempSubtranx.Rows.Count; counter++)
                            {
                                if (Convert.ToInt32(dtTempSubtranx.Rows[counter]["CoachSchedule_ID"].ToString()) == subtransInsertRes.CoachSchedule_ID &&
                                    dtTempSubtranx.Rows[counter]["Seat_Number"].ToString() == subtransInsertRes.Seat_Number)
                                {
                                    context.usp_Insert_CommissionTransaction(subtransInsertRes.SubTransaction_ID, userData.User_ID, Convert.ToInt32(dtTempSubtranx.Rows[counter]["ExtraCommission_ID"].ToString()), Convert.ToDecimal(dtTempSubtranx.Rows[counter]["Commission"].ToString()), null, null, userData.Login_ID);
                                    break;
                                }
                            }

                            // The same drop-off remark is written to every sub-transaction of the
                            // order.
                            if (!string.IsNullOrEmpty(order.DropOffDescription))
                            {
                                context.usp_UpdateRemarksBySubtransactionID(subtransInsertRes.SubTransaction_ID, order.DropOffDescription);
                            }
                        }

                        string delimiter = ",";
                        // purchasedSeats is non-empty here, so Aggregate always has at least one
                        // element. The result holds coach seat IDs, not seat numbers.
                        result.CoachSeatID = purchasedSeats.Aggregate((a, b) => a + delimiter + b);

                        // Logs the purchased seat numbers and the order number under the user's
                        // login.
                        context.usp_Insert_User_Activity_Log("TALTEVO", "PURCHASE_TICKET",
                            "PURCHASE_TICKET", "Purchased " + purchasedSeats2.Aggregate((a, b) => a + delimiter + b) +
                            ", Invoice/Order Number: " + result.OrderNumber,
                            userData.Login_ID, 0);
                    }
                    else
                    {
                        // Reached when the transaction insert or the seat blocking did not
                        // succeed. The scope was not completed, so that step was rolled back.
                        result.Status = -9;
                        result.Message = "Insert trans and subtrans failed.";
                        result.OrderNumber = "";
                    }
                    return result;

                }
                else
                {
                    // Unauthenticated calls get HTTP 401, and the null return after this block
                    // becomes the response.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = HttpStatusCode.Unauthorized;
                }

                return null;
            }
            catch (Exception ex)
            {
                // The message carries the exception text. Catching here also means the
                // TransactionScope has already been disposed without Complete.
                result.Status = -1;
                result.Message = "An exception occurred: " + ex.Message;
                return result;
            }
        }
    }
}
