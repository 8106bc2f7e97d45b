/*
 * Works out the downpayment already taken and the balance still owed for a set of reserved seats
 * on one coach schedule. The caller must pass the Authorization token check, supply valid order
 * data, and have a user record that passes the access check for feature 89. Each seat's
 * reservation rows are counted for the CSD flag to split the seats into CSD and adult prices,
 * which gives the total ticket cost. Downpayments come from open reserve transactions, and only
 * for companies 304 and 44. The balance is the cost minus those downpayments, and errors return
 * negative Status codes.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Transactions;
using System.Web;

namespace fenroVel
{
    public partial class Service : IService
    {

        public ReserveTicketDownpaymentResult GetReservedTicketDownpayment(ReservedOrder order)
        {
            // Defaults give zero amounts and an empty currency, so error results carry no
            // misleading figures.
            var status = new ReserveTicketDownpaymentResult();
            status.Status = 1;
            status.Message = "Fail";
            status.Downpayment = decimal.Zero;
            status.Currency = "";

            status.Balance = decimal.Zero;


            try
            {
                // The check mirrors GetRefundAmount: an absent message, property or header leaves
                // isValid false.
                var isValid = false;
                var request = OperationContext.Current.RequestContext.RequestMessage;
                if (request != null)
                {
                    var requestHeader = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];

                    if (requestHeader != null)
                    {
                        var authHeader = requestHeader.Headers[System.Net.HttpRequestHeader.Authorization];
                        if (!string.IsNullOrEmpty(authHeader))
                        {
                            isValid = AuthUtil.IsTokenValid(authHeader);
                        }
                    }
                }

                if (isValid)
                {


                    if (order == null)
                    {
                        status.Status = -2;
                        status.Message = "Failed to deserialize JSON string into Order object.";
                        return status;
                    }
                    else
                    {
                        // A schedule ID of zero or below, or an empty seat list or login, is
                        // treated as missing input.
                        if (order.CoachScheduleID <= 0 || string.IsNullOrEmpty(order.SelectedCoachSeatID) || string.IsNullOrEmpty(order.LoginID))
                        {
                            status.Status = -3;
                            status.Message = "Missing data from POST.";
                            return status;
                        }
                    }


                    using (var db = new EBKDBDataContext())
                    {

                    // Get Schedule details
                    var dts = db.usp_Select_Coach_Schedules_CoachSchedule_ID2(order.CoachScheduleID).SingleOrDefault();

                    if (dts == null)
                    {
                        status.Status = -4;
                        status.Message = "Coach Schedule cannot be found.";
                        return status;
                    }

                    // The user is looked up by LoginID, and the user's Company_ID later decides
                    // whether downpayments are read at all.
                    var user = db.usp_Select_User_Branch_LoginID(order.LoginID).FirstOrDefault();

                    if (user == null)
                    {
                        status.Status = -5;
                        status.Message = "User data cannot be found.";
                        return status;
                    }

                    var accessRight = GetAccessRight(user.FeatureAccess, 89);

                    // GetAccessRight must return exactly "1" for feature 89, and any other value
                    // is refused with Status -99.
                    if (accessRight != "1")
                    {
                        status.Status = -99;
                        status.Message = "Access denied.";
                        return status;
                    }


                    var roleID = user.Role;
                    var isPeon = user.Is_Peon;

                    var currency = dts.Currency;
                    // TicketCost is the adult price and TicketCostCSD the price used for seats
                    // with CSD reservations.
                    var adultPrice = Convert.ToDecimal(dts.TicketCost);
                    var ticketCostCSD = Convert.ToDecimal(dts.TicketCostCSD);

                    var reservedSeat = 0;

                    //Count how many CSD earlier
                    var totalReservedSeat = order.SelectedCoachSeatID.Split(',');
                    // Every seat ID counts toward the total, and CSD rows are subtracted
                    // afterwards to get the adult count.
                    int totalReserveCount = totalReservedSeat.Length;


                    // Each CSD reservation row adds one. A seat with no reservation rows ends the
                    // request with Status -6.
                    foreach (var coachSeatID in totalReservedSeat)
                    {
                        var reservedList = db.usp_Select_Reserved_List_ByCoachSeat(Convert.ToInt32(coachSeatID))
                            .ToList();
                        if (reservedList != null)
                        {
                            if (reservedList.Count > 0)
                            {
                                foreach (var rl in reservedList)
                                {
                                    if (rl.CSD)
                                        reservedSeat++;
                                }
                            }
                            else
                            {
                                status.Status = -6;
                                status.Message = "Reserve data cannot be found.";
                                return status;
                            }
                        }
                        else
                        {
                            status.Status = -6;
                            status.Message = "Reserve data cannot be found.";
                            return status;
                        }

                    }

                    // With three seat IDs and one CSD row, reservedAdult is 2.
                    var reservedAdult = totalReserveCount - reservedSeat;


                    var schedGUID = dts.GUID;
                    var sequenceGuid = dts.SequenceGUID;

                    var fr = Convert.ToInt32(dts.FromPlace);
                    var fsr = Convert.ToInt32(dts.FromSubPlace);
                    var fsa = Convert.ToInt32(dts.FromSubPlaceAddID ?? 0);

                    var to = Convert.ToInt32(dts.ToPlace);
                    var tsr = Convert.ToInt32(dts.ToSubPlace);
                    var tsa = Convert.ToInt32(dts.ToSubPlaceAddID ?? 0);

                    var company = Convert.ToInt32(dts.Company_ID);

                    // With an adult price of 30 and a CSD price of 20, two adults and one CSD seat
                    // give 80.
                    var ticketCost = (adultPrice * reservedAdult) + (ticketCostCSD * reservedSeat);

                    decimal totalDownpayment = 0;

                    // This second pass matches the seat rows by comparing Coach_Seat_ID as a
                    // string with each ID from the order.
                    foreach (var coachSeatID in totalReservedSeat)
                    {
                        var dtt = db
                            .bkg_Select_CoachSeat_byGUID(schedGUID).Where(x => x.Coach_Seat_ID.ToString() == coachSeatID)
                            .ToList();

                        foreach (var trans in dtt)
                        {
                            decimal cost;

                            cost = 0;
                            // Companies other than 304 and 44 add nothing here, so their balance
                            // equals the full ticket cost.
                            if (user.Company_ID == 304 || user.Company_ID == 44)
                            {
                                // Only the first reserve transaction with Status "N" for the
                                // schedule GUID and seat number supplies the downpayment.
                                var reserve = db
                                    .usp_Select_ReserveTransaction(trans.Schedule_GUID, trans.Seat_Number).Where(x => x.Status == "N")
                                    .FirstOrDefault();
                                if (reserve != null)
                                {
                                    cost = Convert.ToDecimal(reserve.Downpayment.ToString());
                                }
                            }

                            totalDownpayment = totalDownpayment + cost;

                        }
                    }



                    status.Status = 0;
                    status.Message = "Success";
                    status.Currency = currency;
                    status.Downpayment = totalDownpayment;
                    // Continuing the example, a ticket cost of 80 and a downpayment of 25 leave a
                    // balance of 55.
                    status.Balance = ticketCost - totalDownpayment;

                    return status;
                    }

                }

                // This is reached only for an invalid token, because every path through the valid
                // branch returns earlier.
                WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                return null;
            }
            catch (Exception e)
            {
                // Exceptions, such as a seat ID that cannot convert to an integer, end here with
                // Status -1.
                status.Status = -1;
                status.Message = "An exception occurred: " + e.Message;
                return status;
            }
        }
    }

}
