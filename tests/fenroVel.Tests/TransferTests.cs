/*
 * Drives seat transfers, refund quotes and cancellations through the API, then checks both the
 * JSON reply and the tables they change: SubTransactions, Coach_Seat, Reserve_List, DeletedTicket,
 * the SwapSeat tables and Audit. Most tests start from NewShop, which makes a company outside the
 * special ids with an admin, a seller, two refund rules and two trips a day apart. A seat is then
 * sold or reserved through Bookings. Transfer and Cancel post without checking the HTTP status and
 * return the body, so each test reads Status and prints the whole reply on failure. Cancel derives
 * DeviceDateTime from Departure minus hoursBefore, which is how a test picks the refund rule that
 * applies.
 */
using System.Text.Json.Nodes;

namespace fenroVel.Tests;

// transferSeat, transferReservedSeat, getRefundAmount and cancelTicket, on tickets bought and seats
// reserved through the service.
public class TransferTests
{
    // Trips leave at 10:00 in three days; the refund rules of every test company: less than 24 hours before
    // departure 50 %, from 24 hours on 80 %.
    private static readonly DateTime Departure = DateTime.Today.AddDays(3).AddHours(10);

    // Company ids with rules of their own in the code (and ids below 80, which keep no deleted-ticket record).
    private static readonly int[] SpecialCompanies = { 282, 304, 822, 824, 827, 831, 852, 945, 1189, 1334, 2043, 2044 };

    /// <summary>
    /// Trip leaves at Departure and costs 50; Later leaves a day after and costs 60, so a move from
    /// Trip to Later differs by 10.
    /// </summary>
    private record Shop(int CompanyID, User Admin, User Seller, Trip Trip, Trip Later);

    // A company the general rules apply to, a branch with a company admin and a seller, trips at 50 and 60 MYR.
    private static async Task<Shop> NewShop(string sellerRole = "Operator")
    {
        int company;
        // Keeps drawing new companies until the id is 80 or above and not in SpecialCompanies, so
        // only the general rules are exercised.
        do company = Fixtures.NewCompany(); while (company < 80 || SpecialCompanies.Contains(company));
        int branch = Fixtures.NewBranch(company);
        var admin = await Fixtures.NewUser("CompanyAdmin", companyID: company, branchID: branch);
        var seller = await Fixtures.NewUser(sellerRole, companyID: company, branchID: branch);
        // MaxTime -1 is the open upper end of the second rule; Sort_Order 1 and 2 keep the two
        // rules in order.
        Db.Execute("INSERT INTO RefundRules (Company_ID, MinTime, MaxTime, Percentage, Sort_Order) " +
                   "VALUES (@c, 0, 24, 50, 1), (@c, 24, -1, 80, 2)", ("@c", company));
        return new Shop(company, admin, seller, Fixtures.NewTrip(company, Departure, cost: 50m),
                        Fixtures.NewTrip(company, Departure.AddDays(1), cost: 60m));
    }

    /// <summary>
    /// Bookings.Sold returns the transaction id; one seat is sold, so the query's single row is
    /// that ticket's sub-transaction id.
    /// </summary>
    private static async Task<int> SoldTicket(User seller, Trip trip, int seat) =>
        Convert.ToInt32(Db.Scalar("SELECT SubTransaction_ID FROM SubTransactions WHERE Transaction_ID = @t",
            ("@t", await Bookings.Sold(seller, trip, seat))));

    /// <summary>
    /// Second-precision format used for DeviceDateTime and ReleaseDateTime.
    /// </summary>
    private static string Time(DateTime t) => t.ToString("yyyy-MM-dd HH:mm:ss");

    /// <summary>
    /// i indexes the trip's parallel SeatNumbers and SeatIDs arrays; reserveID stays 0 for a sold
    /// seat and carries the Reserve_ID when a reservation is moved. DeckID is sent empty.
    /// </summary>
    private static object Seat(Trip trip, int i, int reserveID = 0) =>
        new { seatNumber = trip.SeatNumbers[i], CoachSeatID = trip.SeatIDs[i], DeckID = "", ReservedID = reserveID };

    private static Task<JsonNode> Transfer(string operation, User user, Trip from, int i, Trip to, int j, int reserveID = 0) =>
        Transfer(operation, user, from, new[] { Seat(from, i, reserveID) }, to, new[] { Seat(to, j) });

    private static async Task<JsonNode> Transfer(string operation, User user, Trip from, object[] oriSeats, Trip to, object[] newSeats)
    {
        // ClientTimeOffset -480 is what the release-time test relies on: the Release_Date it reads
        // back is the sent time minus 8 hours.
        var reply = await Api.Post(operation, new
        {
            OriCoachScheduleID = from.CoachScheduleID, NewCoachScheduleID = to.CoachScheduleID,
            SelectedOriSeatData = oriSeats, SelectedNewSeatData = newSeats,
            LoginID = user.LoginID, DeviceDateTime = Time(DateTime.Now), ClientTimeOffset = -480,
        }, user.Token);
        return reply.Body;
    }

    /// <summary>
    /// hoursBefore sets DeviceDateTime relative to Departure: 48 is two days before, under the 80 %
    /// rule; 5 is five hours before, under the 50 % rule; -1 is an hour after departure.
    /// SubTransactionID is sent as a string and full sets FullRefund.
    /// </summary>
    private static async Task<JsonNode> Cancel(string operation, User user, int ticket, double hoursBefore, bool full = false) =>
        (await Api.Post(operation, new
        {
            LoginID = user.LoginID, SubTransactionID = ticket.ToString(), Reason = "test " + operation,
            DeviceDateTime = Time(Departure.AddHours(-hoursBefore)), FullRefund = full,
        }, user.Token)).Body;

    /// <summary>
    /// Returns the raw object, so asserts must match the exact type Db.Scalar gives, hence 10m for
    /// a decimal and 1L for a COUNT.
    /// </summary>
    private static object Value(string sql, params (string, object)[] parameters) => Db.Scalar(sql, parameters);

    /// <summary>
    /// As the assertions below read it: 0 where a seat was freed, 1 for a sold seat, 2 for a
    /// reserved one.
    /// </summary>
    private static int SeatStatus(Trip trip, int i) =>
        Convert.ToInt32(Value("SELECT Seat_Status FROM Coach_Seat WHERE Coach_Seat_ID = @id", ("@id", trip.SeatIDs[i])));

    /// <summary>
    /// One string "schedule/seat/status", e.g. "123/1A/e", lets a single assert check where a
    /// ticket sits and whether it is live ('e') or cancelled ('d').
    /// </summary>
    private static string TicketPlace(int ticket) =>
        (string)Value("SELECT CONCAT(CoachSchedule_ID, '/', Seat_Number, '/', Status) FROM SubTransactions WHERE SubTransaction_ID = @id",
                      ("@id", ticket));

    [Fact]
    public async Task TransferSeat_moves_a_sold_ticket_to_the_new_seat_and_charges_the_difference()
    {
        var shop = await NewShop();
        int ticket = await SoldTicket(shop.Seller, shop.Trip, 0);

        var result = await Transfer("transferSeat", shop.Seller, shop.Trip, 0, shop.Later, 1);

        Assert.True((int)result["Status"] == 0, result.ToJsonString());
        // The top-up is the fare difference: 60 on Later minus 50 on Trip gives 10.
        Assert.Equal(10.0, (double)result["TopUpAmount"]);
        Assert.Equal("MYR", (string)result["Currency"]);
        // The ticket keeps status 'e' but now points at Later and its seat index 1; the old seat
        // is freed and the new one sold.
        Assert.Equal($"{shop.Later.CoachScheduleID}/{shop.Later.SeatNumbers[1]}/e", TicketPlace(ticket));
        Assert.Equal((0, 1), (SeatStatus(shop.Trip, 0), SeatStatus(shop.Later, 1)));
        // A top-up row of 10 and one audit row naming the new seat record the swap.
        Assert.Equal(10m, Value("SELECT TopUp_Amount FROM SwapSeat_TopUp WHERE SubTrans_ID = @id", ("@id", ticket)));
        Assert.Equal(1L, Value("SELECT COUNT(*) FROM SwapSeat_Audit WHERE SubTransactionID = @id AND New_Seat_Num = @seat",
                               ("@id", ticket), ("@seat", shop.Later.SeatNumbers[1])));
    }

    [Fact]
    public async Task TransferReservedSeat_moves_the_reservation_its_down_payment_and_the_seat_hold()
    {
        var shop = await NewShop();
        var reserved = await Bookings.Reserve(shop.Seller, shop.Trip, 0);
        Assert.True((int)reserved["Status"] == 0, reserved.ToJsonString());
        // The reservation's id comes from the first entry of Details and is sent as ReservedID of
        // the seat to move.
        int reserveID = (int)reserved["Details"][0]["ReserveID"];

        var result = await Transfer("transferReservedSeat", shop.Seller, shop.Trip, 0, shop.Later, 1, reserveID);

        Assert.True((int)result["Status"] == 0, result.ToJsonString());
        // The same Reserve_List row is re-pointed to Later's seat id, GUID and schedule rather
        // than replaced.
        Assert.Equal($"{shop.Later.SeatIDs[1]}/{shop.Later.GUID}/{shop.Later.CoachScheduleID}",
            Value("SELECT CONCAT(Coach_Seat_ID, '/', Schedule_GUID, '/', CoachSchedule_ID) FROM Reserve_List WHERE Reserve_ID = @id",
                  ("@id", reserveID)));
        // An open ('N') ReserveTransaction must exist for the new seat on Later's schedule.
        Assert.Equal(1L, Value("SELECT COUNT(*) FROM ReserveTransaction WHERE Schedule_GUID = @g AND Seat_Number = @s AND Status = 'N'",
                               ("@g", shop.Later.GUID), ("@s", shop.Later.SeatNumbers[1])));
        // The old seat is freed (0) and the new one held as reserved (2).
        Assert.Equal((0, 2), (SeatStatus(shop.Trip, 0), SeatStatus(shop.Later, 1)));
    }

    [Fact]
    public async Task TransferReservedSeat_gives_each_moved_reservation_the_release_time_of_its_own_new_seat()
    {
        var shop = await NewShop();
        var reserved = await Bookings.Reserve(shop.Seller, shop.Trip, 0, 1);
        Assert.True((int)reserved["Status"] == 0, reserved.ToJsonString());
        int[] reserveIDs = { (int)reserved["Details"][0]["ReserveID"], (int)reserved["Details"][1]["ReserveID"] };
        var release = new[] { Departure.AddHours(-5), Departure.AddHours(-3) };   // client clock, 8 hours ahead of the server

        // Each new seat carries its own ReleaseDateTime; release[0] goes with seat 0 and
        // release[1] with seat 1, and each moved reservation must keep the one paired with its
        // seat.
        var result = await Transfer("transferReservedSeat", shop.Seller,
            shop.Trip, new[] { Seat(shop.Trip, 0, reserveIDs[0]), Seat(shop.Trip, 1, reserveIDs[1]) },
            shop.Later, new[] { 0, 1 }.Select(i => (object)new
            {
                seatNumber = shop.Later.SeatNumbers[i], CoachSeatID = shop.Later.SeatIDs[i], DeckID = "", ReservedID = 0, ReleaseDateTime = Time(release[i]),
            }).ToArray());

        Assert.True((int)result["Status"] == 0, result.ToJsonString());
        // With ClientTimeOffset -480 the stored value is the sent one minus 8 hours, e.g.
        // Departure minus 5 h is stored as Departure minus 13 h.
        for (int i = 0; i < 2; i++)
            Assert.Equal(release[i].AddHours(-8), Value("SELECT Release_Date FROM Reserve_List WHERE Reserve_ID = @id", ("@id", reserveIDs[i])));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task A_transfer_to_a_sold_or_reserved_seat_is_refused_and_changes_nothing(bool takenByReservation)
    {
        var shop = await NewShop();
        int ticket = await SoldTicket(shop.Seller, shop.Trip, 0);
        // The admin takes Later's seat 1 first, by reservation or by sale, so the seller's
        // transfer targets an occupied seat.
        if (takenByReservation)
            Assert.Equal(0, (int)(await Bookings.Reserve(shop.Admin, shop.Later, 1))["Status"]);
        else
            await Bookings.Sold(shop.Admin, shop.Later, 1);

        var result = await Transfer("transferSeat", shop.Seller, shop.Trip, 0, shop.Later, 1);

        // Status 1 is the refusal; the ticket stays live on its original seat, and both seats keep
        // their statuses (1, then 2 if reserved or 1 if sold).
        Assert.Equal(1, (int)result["Status"]);
        Assert.Equal($"{shop.Trip.CoachScheduleID}/{shop.Trip.SeatNumbers[0]}/e", TicketPlace(ticket));
        Assert.Equal((1, takenByReservation ? 2 : 1), (SeatStatus(shop.Trip, 0), SeatStatus(shop.Later, 1)));
        // Both counts are summed in one query, so a single 0 proves neither table got a row.
        Assert.Equal(0L, Value("SELECT (SELECT COUNT(*) FROM SwapSeat_TopUp WHERE SubTrans_ID = @id) + " +
                               "(SELECT COUNT(*) FROM SwapSeat_Audit WHERE SubTransactionID = @id)", ("@id", ticket)));
    }

    [Theory]
    [InlineData(48, 40)]   // 80 % of 50
    [InlineData(5, 25)]    // 50 % of 50
    [InlineData(-1, 0)]    // departed: no rule applies
    public async Task GetRefundAmount_refunds_the_percentage_of_the_rule_for_the_hours_left(double hoursBefore, decimal refund)
    {
        var shop = await NewShop();
        int ticket = await SoldTicket(shop.Seller, shop.Trip, 0);

        // A quote only: the ticket is still live on its seat afterwards.
        var result = await Cancel("getRefundAmount", shop.Seller, ticket, hoursBefore);

        Assert.True((int)result["Status"] == 0, result.ToJsonString());
        Assert.Equal(refund, (decimal)result["RefundedAmount"]);
        Assert.Equal("MYR", (string)result["Currency"]);
        Assert.Equal($"{shop.Trip.CoachScheduleID}/{shop.Trip.SeatNumbers[0]}/e", TicketPlace(ticket));
    }

    [Fact]
    public async Task CancelTicket_frees_the_seat_records_the_refund_and_gives_the_price_back_to_the_cash_agent()
    {
        // The seller is a CashAgent starting with a 100 MYR balance.
        var shop = await NewShop("CashAgent");
        Db.Execute("INSERT INTO CashAgent_Balance (User_ID, Currency, Amount) VALUES (@u, 'MYR', 100)", ("@u", shop.Seller.UserID));
        int ticket = await SoldTicket(shop.Seller, shop.Trip, 0);
        string balance = "SELECT Amount FROM CashAgent_Balance WHERE User_ID = @u AND Currency = 'MYR'";
        // After the 50 MYR sale the balance reads 50, so the sale deducted the ticket price.
        Assert.Equal(50m, Value(balance, ("@u", shop.Seller.UserID)));

        // The admin cancels 48 hours before departure, so the 80 % rule gives 40 of the 50 price.
        var result = await Cancel("cancelTicket", shop.Admin, ticket, 48);

        Assert.True((int)result["Status"] == 0, result.ToJsonString());
        Assert.Equal(40m, (decimal)result["RefundedAmount"]);
        Assert.Equal($"{shop.Trip.CoachScheduleID}/{shop.Trip.SeatNumbers[0]}/d", TicketPlace(ticket));
        Assert.Equal(0, SeatStatus(shop.Trip, 0));
        // CONCAT prints the decimal with four places; the record is 'approved' with FullRefund 0.
        Assert.Equal("40.0000/approved/0", Value(
            "SELECT CONCAT(RefundedAmount, '/', DeletedTicketStatus, '/', FullRefund) FROM DeletedTicket WHERE SubTransaction_ID = @id",
            ("@id", ticket)));
        // One 'rel_book' Audit row is expected for the released seat.
        Assert.Equal(1L, Value("SELECT COUNT(*) FROM Audit WHERE Audit_Action = 'rel_book' AND CoachScheduleId = @s AND Seat_Num = @n",
                               ("@s", shop.Trip.CoachScheduleID), ("@n", shop.Trip.SeatNumbers[0])));
        // The balance returns to 100: the agent gets the whole 50 price back, not the 40 refund.
        Assert.Equal(100m, Value(balance, ("@u", shop.Seller.UserID)));
    }

    [Fact]
    public async Task A_full_refund_is_the_whole_ticket_price_whatever_the_rules()
    {
        var shop = await NewShop();
        int ticket = await SoldTicket(shop.Seller, shop.Trip, 0);

        // Five hours before departure the rules would give 25; with FullRefund both quote and
        // cancel give the whole 50.
        var quoted = await Cancel("getRefundAmount", shop.Seller, ticket, 5, full: true);
        var cancelled = await Cancel("cancelTicket", shop.Admin, ticket, 5, full: true);

        Assert.True((int)quoted["Status"] == 0 && (int)cancelled["Status"] == 0, quoted.ToJsonString() + cancelled.ToJsonString());
        Assert.Equal((50m, 50m), ((decimal)quoted["RefundedAmount"], (decimal)cancelled["RefundedAmount"]));
        // The DeletedTicket row stores 50 with FullRefund 1.
        Assert.Equal("50.0000/1", Value("SELECT CONCAT(RefundedAmount, '/', FullRefund) FROM DeletedTicket WHERE SubTransaction_ID = @id",
                                        ("@id", ticket)));
    }

    [Fact]
    public async Task An_admin_of_a_company_that_needs_approval_only_sends_a_cancellation_request()
    {
        // company 63 sends the cancellations of its admins to a SuperAdmin; its row is written with that id unless it is there
        Db.Execute("INSERT IGNORE INTO Company (Company_ID, Company_Name) VALUES (@id, @name)", ("@id", 63), ("@name", "Company 63"));
        // An admin of company 63, whose cancellations are expected only to be requested.
        var admin = await Fixtures.NewUser("CompanyAdmin", companyID: 63);
        var trip = Fixtures.NewTrip(63, Departure);
        int ticket = await SoldTicket(admin, trip, 0);

        var result = await Cancel("cancelTicket", admin, ticket, 48);

        // The ticket stays live and its seat sold, yet one DeletedTicket row is written for the
        // request.
        Assert.Equal("Seat cancellation request sent. Waiting for SuperAdmin approval.", (string)result["Message"]);
        Assert.Equal($"{trip.CoachScheduleID}/{trip.SeatNumbers[0]}/e", TicketPlace(ticket));
        Assert.Equal(1, SeatStatus(trip, 0));
        Assert.Equal(1L, Value("SELECT COUNT(*) FROM DeletedTicket WHERE SubTransaction_ID = @id", ("@id", ticket)));
    }

    [Fact]
    public async Task A_cancelled_ticket_cannot_be_cancelled_again_even_when_its_seat_is_sold_anew()
    {
        var shop = await NewShop();
        int ticket = await SoldTicket(shop.Seller, shop.Trip, 0);
        Assert.Equal(0, (int)(await Cancel("cancelTicket", shop.Admin, ticket, 48))["Status"]);
        // The freed seat index 0 is sold again as a new ticket, so the seat is taken once more
        // when the old ticket is cancelled a second time.
        int next = await SoldTicket(shop.Seller, shop.Trip, 0);

        var again = await Cancel("cancelTicket", shop.Admin, ticket, 48);

        // The second cancel of the old ticket is refused with -3 and leaves the new ticket live on
        // the seat.
        Assert.Equal(-3, (int)again["Status"]);
        Assert.Equal($"{shop.Trip.CoachScheduleID}/{shop.Trip.SeatNumbers[0]}/e", TicketPlace(next));
        Assert.Equal(1, SeatStatus(shop.Trip, 0));
        // Only one DeletedTicket row exists for the schedule, so the refused cancel wrote none.
        Assert.Equal(1L, Value("SELECT COUNT(*) FROM DeletedTicket WHERE Schedule_GUID = @g", ("@g", shop.Trip.GUID)));
    }

    [Fact]
    public async Task Cancelling_a_ticket_on_a_leg_of_a_sequence_trip_frees_its_seat_on_the_other_legs()
    {
        var shop = await NewShop();
        // Giving both schedules the same SequenceGUID makes them legs of one sequence trip.
        Db.Execute("UPDATE Coach_Schedules SET SequenceGUID = @s WHERE CoachSchedule_ID IN (@a, @b)",
                   ("@s", Guid.NewGuid().ToString()), ("@a", shop.Trip.CoachScheduleID), ("@b", shop.Later.CoachScheduleID));
        int ticket = await SoldTicket(shop.Seller, shop.Trip, 0);
        // Selling seat 0 on Trip is expected to set the same seat on Later to status 3.
        Assert.Equal(3, SeatStatus(shop.Later, 0));

        var result = await Cancel("cancelTicket", shop.Admin, ticket, 48);

        Assert.True((int)result["Status"] == 0, result.ToJsonString());
        // Cancelling frees the seat on both legs.
        Assert.Equal((0, 0), (SeatStatus(shop.Trip, 0), SeatStatus(shop.Later, 0)));
    }
}
