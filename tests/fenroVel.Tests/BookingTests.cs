/*
 * Drives seat sales and reservations through the Bookings helpers and checks what they leave in
 * Coach_Seat, Transactions, SubTransactions, CommissionTransaction, Reserve_List and
 * ReserveTransaction. Each test makes its own seller and trip, so seat indexes 0, 1 and 2 are
 * seats 1A, 2A and 3A of a fresh schedule. The tests then sell, reserve or buy reserved seats in
 * the order the case needs. Seat_Status is read straight from the table: the tests expect 0 for
 * free, 1 for sold, 2 for reserved and 3 for blocked by a sale on another leg.
 */
using System.Text.Json.Nodes;

namespace fenroVel.Tests;

// reserveSeat, getReservedTicket, getReservedTicketDownpayment, purchaseReservedTicket, purchaseTicket.
public class BookingTests
{
    /// <summary>
    /// A seller with the Agent role and a trip of its company two days ahead, with four seats
    /// unless asked otherwise.
    /// </summary>
    private static async Task<(User Seller, Trip Trip)> SellerAndTrip(int seats = 4)
    {
        var seller = await Fixtures.NewUser("Agent");
        return (seller, Fixtures.NewTrip(seller.CompanyID, DateTime.Now.AddDays(2), seats));
    }

    /// <summary>
    /// Reads the status of the seat at that index of the trip's SeatIDs.
    /// </summary>
    private static int SeatStatus(Trip trip, int index) =>
        Convert.ToInt32(Db.Scalar("SELECT Seat_Status FROM Coach_Seat WHERE Coach_Seat_ID = @id", ("@id", trip.SeatIDs[index])));

    private static long Count(string sql, params (string, object)[] parameters) => Convert.ToInt64(Db.Scalar(sql, parameters));

    /// <summary>
    /// Reserves a single seat, fails with the full JSON reply when the status is not 0, and returns
    /// the ReserveID of the first detail row.
    /// </summary>
    private static async Task<int> ReservedID(User seller, Trip trip, int index)
    {
        var reserved = await Bookings.Reserve(seller, trip, index);
        Assert.True((int)reserved["Status"] == 0, reserved.ToJsonString());
        return (int)reserved["Details"][0]["ReserveID"];
    }

    [Fact]
    public async Task PurchaseTicket_sells_two_seats_in_one_order()
    {
        var (seller, trip) = await SellerAndTrip();
        var order = Bookings.Order(seller, trip, 0, 1);
        // One CSD seat in a two-seat order; the check below shows it is the first one, 1A, priced
        // 30 against 50 for 2A.
        order["CSDCount"] = 1;
        order["DropOffDescription"] = "Gate 3";

        var result = await Bookings.Purchase(seller, order);

        Assert.True((int)result["Status"] == 0, result.ToJsonString());
        int transID = (int)result["TransactionID"];
        // CoachSeatID lists the sold seat IDs in order, joined by commas.
        Assert.Equal($"{trip.SeatIDs[0]},{trip.SeatIDs[1]}", (string)result["CoachSeatID"]);
        // OrderNumber must equal the PaymentId of this seller's transaction, which must also carry
        // a non-empty invoice number.
        Assert.Equal((string)result["OrderNumber"],
            Db.Scalar("SELECT PaymentId FROM Transactions WHERE Trans_ID = @t AND Create_User = @u AND Invoice_Num <> ''",
                ("@t", transID), ("@u", seller.LoginID)));
        // the first seat is the CSD one; both tickets carry the drop-off remark and a commission row
        Assert.Equal("1A:30.0000:1:Gate 3,2A:50.0000:0:Gate 3", Db.Scalar(
            "SELECT GROUP_CONCAT(CONCAT(Seat_Number, ':', TicketPrice, ':', CSD, ':', Note) ORDER BY Seat_Number) " +
            "FROM SubTransactions WHERE Transaction_ID = @t AND Status = 'e'", ("@t", transID)));
        // One commission row per ticket, so two for the two seats.
        Assert.Equal(2, Count("SELECT COUNT(*) FROM CommissionTransaction c JOIN SubTransactions s " +
            "ON s.SubTransaction_ID = c.SubTransaction_ID WHERE s.Transaction_ID = @t", ("@t", transID)));
        // The third seat was not in the order and stays free.
        Assert.Equal(new[] { 1, 1, 0 }, new[] { SeatStatus(trip, 0), SeatStatus(trip, 1), SeatStatus(trip, 2) });
    }

    [Fact]
    public async Task A_cash_agent_pays_the_price_less_commission_from_the_balance()
    {
        var agent = await Fixtures.NewUser("CashAgent");
        // Commission 10 of type 'p' on a 50 ticket makes a commission of 5, so the agent pays 45
        // and the balance of 100 falls to 55, as asserted below.
        Db.Execute("UPDATE Users SET Commission = 10, Commission_Type = 'p' WHERE User_ID = @u", ("@u", agent.UserID));
        Db.Execute("INSERT INTO CashAgent_Balance (User_ID, Currency, Amount) VALUES (@u, 'MYR', 100)", ("@u", agent.UserID));
        var trip = Fixtures.NewTrip(agent.CompanyID, DateTime.Now.AddDays(2));

        var result = await Bookings.Purchase(agent, trip, 0);

        Assert.True((int)result["Status"] == 0, result.ToJsonString());
        Assert.Equal(55m, Convert.ToDecimal(Db.Scalar("SELECT Amount FROM CashAgent_Balance WHERE User_ID = @u", ("@u", agent.UserID))));
        Assert.Equal("45.0000:5.0000", Db.Scalar("SELECT CONCAT(s.NewTicketPrice, ':', c.Commission) FROM SubTransactions s " +
            "JOIN CommissionTransaction c ON c.SubTransaction_ID = s.SubTransaction_ID WHERE s.Transaction_ID = @t",
            ("@t", (int)result["TransactionID"])));

        // Two more seats would cost 2 × 45 = 90, more than the 55 left, so the purchase is refused
        // with -7 and seat 2A stays free.
        var tooDear = await Bookings.Purchase(agent, trip, 1, 2);
        Assert.Equal(-7, (int)tooDear["Status"]);
        Assert.Equal(0, SeatStatus(trip, 1));
    }

    [Fact]
    public async Task A_taken_seat_is_refused()
    {
        var (seller, trip) = await SellerAndTrip();
        // Seat 1A is sold and seat 2A reserved before any of the refused calls.
        await Bookings.Sold(seller, trip, 0);
        await ReservedID(seller, trip, 1);

        var sold = await Bookings.Purchase(seller, trip, 0);
        Assert.Equal(-8, (int)sold["Status"]);
        Assert.Equal("The selected seat 1A has been taken. Please try select another seat.", (string)sold["Message"]);

        // A reserved seat is refused with the same -8 as a sold one, but with a different message.
        var reserved = await Bookings.Purchase(seller, trip, 1);
        Assert.Equal(-8, (int)reserved["Status"]);
        Assert.Equal("Insert tempsubtrans failed.", (string)reserved["Message"]);

        // Reserving a sold seat is answered -16.
        var reserveSold = await Bookings.Reserve(seller, trip, 0);
        Assert.Equal(-16, (int)reserveSold["Status"]);

        // Buying a seat as reserved when it was never reserved is answered -6.
        var notReserved = await Bookings.PurchaseReserved(seller, trip, 2);
        Assert.Equal(-6, (int)notReserved["Status"]);
        // Only the earlier sale wrote a subtransaction for this schedule, so none of the refused
        // calls left one.
        Assert.Equal(1, Count("SELECT COUNT(*) FROM SubTransactions WHERE CoachSchedule_ID = @c", ("@c", trip.CoachScheduleID)));
    }

    [Fact]
    public async Task ReserveSeat_marks_the_seats_and_writes_the_reservation()
    {
        var (seller, trip) = await SellerAndTrip();

        var reservation = Bookings.Reservation(seller, trip, 0, 1);
        // With 10 down per ticket on a 50 seat, each detail shows BookingFee 10.00 and
        // RemainingFee 40.00.
        reservation["DownpaymentPerTicket"] = 10m;

        var result = await Bookings.Reserve(seller, reservation);

        Assert.True((int)result["Status"] == 0, result.ToJsonString());
        var details = result["Details"].AsArray();
        Assert.Equal(new[] { "1A", "2A" }, details.Select(d => (string)d["SeatNo"]));
        Assert.All(details, d => Assert.Equal(("Reserver " + seller.LoginID, "10.00", "40.00"),
            ((string)d["CustomerName"], (string)d["BookingFee"], (string)d["RemainingFee"])));
        // Both reserved seats read 2, and the third stays free.
        Assert.Equal(new[] { 2, 2, 0 }, new[] { SeatStatus(trip, 0), SeatStatus(trip, 1), SeatStatus(trip, 2) });
        // Each returned ReserveID is listed for this trip, and the two ReserveTransaction rows
        // start with status N.
        Assert.Equal(2, Count("SELECT COUNT(*) FROM Reserve_List WHERE Schedule_GUID = @g AND Reserve_ID IN (@a, @b)",
            ("@g", trip.GUID), ("@a", (int)details[0]["ReserveID"]), ("@b", (int)details[1]["ReserveID"])));
        Assert.Equal(2, Count("SELECT COUNT(*) FROM ReserveTransaction WHERE Schedule_GUID = @g AND Status = 'N'", ("@g", trip.GUID)));
    }

    [Fact]
    public async Task ReserveSeat_with_one_seat_taken_reserves_none()
    {
        var (seller, trip) = await SellerAndTrip();
        // Seat 2A is sold first, so the two-seat reservation below includes a taken seat.
        await Bookings.Sold(seller, trip, 1);

        var result = await Bookings.Reserve(seller, trip, 0, 1);

        // The reservation is all or nothing: -16, seat 1A still free, and no Reserve_List row for
        // the trip.
        Assert.Equal(-16, (int)result["Status"]);
        Assert.Equal(0, SeatStatus(trip, 0));
        Assert.Equal(0, Count("SELECT COUNT(*) FROM Reserve_List WHERE Schedule_GUID = @g", ("@g", trip.GUID)));
    }

    [Fact]
    public async Task GetReservedTicket_answers_the_reservation()
    {
        var (seller, trip) = await SellerAndTrip();
        // Index 2 is seat 3A, as the answer below confirms.
        int reserveID = await ReservedID(seller, trip, 2);

        var reply = await Api.Get($"getReservedTicket/{reserveID}", seller.Token);

        Assert.True((int)reply.Body["Status"] == 0, reply.Body.ToJsonString());
        var details = reply.Body["Details"][0];
        Assert.Equal(reserveID, (int)details["ReserveID"]);
        Assert.Equal("3A", (string)details["SeatNo"]);
        Assert.Equal("0198765432", (string)details["CustomerContact"]);
        // The departure comes back formatted as day, short month, year, then 24-hour time.
        Assert.Equal(trip.Departure.ToString("dd MMM yyyy, HH:mm"), (string)details["DepartureDate"]);
        Assert.False(string.IsNullOrEmpty((string)details["ReleaseDateTime"]));
    }

    [Fact]
    public async Task GetReservedTicketDownpayment_answers_the_balance_of_the_reserved_seats()
    {
        var (seller, trip) = await SellerAndTrip();
        var reservation = Bookings.Reservation(seller, trip, 0, 1);
        // Both seats are reserved as CSD seats.
        reservation["isCSD"] = true;
        Assert.Equal(0, (int)(await Bookings.Reserve(seller, reservation))["Status"]);

        var reply = await Api.Post("getReservedTicketDownpayment", Bookings.ReservedOrder(seller, trip, 0, 1), seller.Token);

        Assert.True((int)reply.Body["Status"] == 0, reply.Body.ToJsonString());
        Assert.Equal("MYR", (string)reply.Body["Currency"]);
        // A balance of 60 is two seats at the 30 a CSD seat cost in the purchase test.
        Assert.Equal(60m, (decimal)reply.Body["Balance"]);

        // Seat 3A was never reserved, so asking for its balance gives -6.
        var notReserved = await Api.Post("getReservedTicketDownpayment", Bookings.ReservedOrder(seller, trip, 2), seller.Token);
        Assert.Equal(-6, (int)notReserved.Body["Status"]);
    }

    [Fact]
    public async Task GetReservedTicketDownpayment_sums_the_down_payments_of_a_company_that_takes_them()
    {
        // company 44 takes down payments on reservations; its row is written with that id unless it is there
        Db.Execute("INSERT IGNORE INTO Company (Company_ID, Company_Name) VALUES (@id, @name)", ("@id", 44), ("@name", "Company 44"));
        var seller = await Fixtures.NewUser("Agent", companyID: 44);
        // Each seat of this trip costs 80.
        var trip = Fixtures.NewTrip(44, DateTime.Now.AddDays(2), cost: 80m);
        var reservation = Bookings.Reservation(seller, trip, 0, 1);
        reservation["DownpaymentPerTicket"] = 20m;
        Assert.Equal(0, (int)(await Bookings.Reserve(seller, reservation))["Status"]);

        var reply = await Api.Post("getReservedTicketDownpayment", Bookings.ReservedOrder(seller, trip, 0, 1), seller.Token);

        Assert.True((int)reply.Body["Status"] == 0, reply.Body.ToJsonString());
        // The down payment is 2 × 20 = 40, and the balance is 2 × 80 − 40 = 120.
        Assert.Equal((40m, 120m), ((decimal)reply.Body["Downpayment"], (decimal)reply.Body["Balance"]));
    }

    [Fact]
    public async Task PurchaseReservedTicket_sells_the_reserved_seat()
    {
        var (seller, trip) = await SellerAndTrip();
        int reserveID = await ReservedID(seller, trip, 0);

        var result = await Bookings.PurchaseReserved(seller, trip, 0);

        Assert.True((int)result["Status"] == 0, result.ToJsonString());
        Assert.Equal(1, SeatStatus(trip, 0));
        // The ticket keeps the reserver's name and is linked to the reservation by Reserve_ID.
        Assert.Equal("Reserver " + seller.LoginID, Db.Scalar(
            "SELECT Name FROM SubTransactions WHERE Transaction_ID = @t AND Seat_Number = '1A' AND Reserve_ID = @r",
            ("@t", (int)result["TransactionID"]), ("@r", reserveID)));
        // The Reserve_List row goes away, while the ReserveTransaction row for 1A stays and turns
        // to status S.
        Assert.Equal(0, Count("SELECT COUNT(*) FROM Reserve_List WHERE Reserve_ID = @r", ("@r", reserveID)));
        Assert.Equal("S", Db.Scalar("SELECT Status FROM ReserveTransaction WHERE Schedule_GUID = @g AND Seat_Number = '1A'", ("@g", trip.GUID)));
        // sold now: neither bought again nor reserved again
        Assert.Equal(-6, (int)(await Bookings.PurchaseReserved(seller, trip, 0))["Status"]);
        // A normal purchase of the now-sold seat is refused with -8.
        Assert.Equal(-8, (int)(await Bookings.Purchase(seller, trip, 0))["Status"]);
    }

    [Fact]
    public async Task A_failure_inside_the_transaction_leaves_no_transaction_rows()
    {
        // Legs A and B of one sequence trip: seat 1A reserved on leg B cannot be blocked when 1A of leg A is sold,
        // so usp_BlockSequenceSeatPurchased refuses after the order was written, and the scope rolls it back.
        var (seller, legA) = await SellerAndTrip(2);
        // The second leg departs two hours after the first and also has two seats.
        var legB = Fixtures.NewTrip(seller.CompanyID, legA.Departure.AddHours(2), 2);
        string sequence = Guid.NewGuid().ToString();
        // The shared SequenceGUID is what ties the two schedules into legs of one trip.
        Db.Execute("UPDATE Coach_Schedules SET SequenceGUID = @s WHERE CoachSchedule_ID IN (@a, @b)",
            ("@s", sequence), ("@a", legA.CoachScheduleID), ("@b", legB.CoachScheduleID));
        // Seat 1A of leg B is reserved, so selling 1A of leg A cannot block it.
        await ReservedID(seller, legB, 0);

        var result = await Bookings.Purchase(seller, legA, 0);

        Assert.Equal(-9, (int)result["Status"]);
        Assert.Equal("Insert trans and subtrans failed.", (string)result["Message"]);
        // The seller is new, so any Transactions row under its login would come from this
        // purchase; with none left, no subtransaction and seat 1A free, the whole order was
        // undone.
        Assert.Equal(0, Count("SELECT COUNT(*) FROM Transactions WHERE Create_User = @u", ("@u", seller.LoginID)));
        Assert.Equal(0, Count("SELECT COUNT(*) FROM SubTransactions WHERE CoachSchedule_ID = @c", ("@c", legA.CoachScheduleID)));
        Assert.Equal(0, SeatStatus(legA, 0));

        // leg B's seat 2A is free: 2A of leg A sells and blocks it
        await Bookings.Sold(seller, legA, 1);
        // Status 3 is the blocked state, distinct from 1 for sold and 2 for reserved.
        Assert.Equal(3, SeatStatus(legB, 1));
    }
}
