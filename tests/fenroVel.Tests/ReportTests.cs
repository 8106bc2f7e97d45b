/*
 * Runs the report operations end to end. Each test makes its own users and trips with Fixtures,
 * sells or reserves seats through Bookings, sometimes edits rows through Db, then reads a report
 * with a GET and checks its rows. Get asserts a 200 reply and reads the body as a JSON array.
 * Route builds the path shape the reports share. Seats and Counts reduce rows to sorted seat
 * numbers or "name=value" text, so comparisons don't depend on row order. New companies keep each
 * test's rows apart from those of other tests.
 */
using System.Net;
using System.Text.Json.Nodes;

namespace fenroVel.Tests;

// Sales reports, manifests and trip sales summaries, on tickets bought through the service.
public class ReportTests
{
    /// <summary>
    /// Twenty-five days ahead at 10:00 keeps the trips in the future. D is its date text, the from
    /// and to of most reports.
    /// </summary>
    private static readonly DateTime Departure = DateTime.Today.AddDays(25).AddHours(10);
    private static string Day(DateTime d) => d.ToString("yyyy-MM-dd");
    private static readonly string D = Day(Departure);

    private static async Task<JsonArray> Get(string path, User user)
    {
        var reply = await Api.Get(path, user.Token);
        Assert.True(reply.Status == HttpStatusCode.OK, $"{path}: {reply.Status}");
        return reply.Body.AsArray();
    }

    // The report routes: {co}/{login}/{by}/{from}/{to}/0/0/0/0[/{accessRightLogin}[/{scheduleCompany}]]; " " = no login filter.
    private static string Route(string op, int companyID, string login, string by, string from, string to, params object[] tail) =>
        $"{op}/{companyID}/{Uri.EscapeDataString(login)}/{by}/{from}/{to}/0/0/0/0" + string.Concat(tail.Select(t => "/" + t));

    private static string[] Seats(JsonArray rows) => rows.Select(r => (string)r["SeatNumber"]).OrderBy(s => s).ToArray();

    [Fact]
    public async Task GetSalesReport_lists_a_sale_made_through_the_service()
    {
        var agent = await Fixtures.NewUser("Agent");
        var trip = Fixtures.NewTrip(agent.CompanyID, Departure);
        await Bookings.Sold(agent, trip, 0);

        // No tail here, so the path is getSalesReport/{company}/{login}/Departure/{D}/{D}/0/0/0/0.
        // A blank login would be escaped to %20.
        var rows = await Get(Route("getSalesReport", agent.CompanyID, agent.LoginID, "Departure", D, D), agent);

        var row = Assert.Single(rows);
        Assert.Equal("1A", (string)row["SeatNumber"]);
        Assert.Equal(agent.LoginID, (string)row["SoldBy"]);
        Assert.Equal("Pax " + agent.LoginID, (string)row["CustomerName"]);
        Assert.Equal(50m, (decimal)row["TicketPrice"]);
        Assert.Equal(Departure.ToString("yyyy-MM-dd HH:mm"), (string)row["DepartureDateTime"]);
        Assert.Equal("e", (string)row["TransStatus"]);
        Assert.False(string.IsNullOrEmpty((string)row["TicketCode"]));
    }

    [Fact]
    public async Task A_sale_outside_the_date_range_is_left_out_by_departure_or_purchase_date()
    {
        var agent = await Fixtures.NewUser("Agent");
        var early = Fixtures.NewTrip(agent.CompanyID, Departure);
        var late = Fixtures.NewTrip(agent.CompanyID, Departure.AddDays(3));
        await Bookings.Sold(agent, early, 0);
        await Bookings.Sold(agent, late, 1);
        string today = Day(DateTime.Today), yesterday = Day(DateTime.Today.AddDays(-1));

        async Task<int> Count(string by, string from, string to) =>
            (await Get(Route("getSalesReport", agent.CompanyID, " ", by, from, to), agent)).Count;

        // The early trip departs on D and the late one three days later, so D..D finds 1, D..D+3
        // finds 2 and today..D-1 finds 0. By purchase date both were bought today and none
        // yesterday.
        Assert.Equal(1, await Count("Departure", D, D));
        Assert.Equal(2, await Count("Departure", D, Day(Departure.AddDays(3))));
        Assert.Equal(0, await Count("Departure", today, Day(Departure.AddDays(-1))));
        Assert.Equal(2, await Count("Purchase", today, today));
        Assert.Equal(0, await Count("Purchase", yesterday, yesterday));
    }

    [Fact]
    public async Task GetSalesReportAR_of_a_main_agent_sees_only_its_own_and_its_sub_agents_sales()
    {
        var main = await Fixtures.NewUser("Agent");
        // sub names main as its main agent through mainAgentID. other shares the company and
        // branch but has no main agent.
        var sub = await Fixtures.NewUser("Agent", null, main.CompanyID, main.BranchID, main.UserID);
        var other = await Fixtures.NewUser("Agent", null, main.CompanyID, main.BranchID);
        var trip = Fixtures.NewTrip(main.CompanyID, Departure);
        await Bookings.Sold(main, trip, 0);
        await Bookings.Sold(sub, trip, 1);
        await Bookings.Sold(other, trip, 2);

        // The login filter is main's and main is also the access-right login. The rows are main's
        // 1A and sub's 2A, and other's 3A is left out.
        var rows = await Get(Route("getSalesReportAR", main.CompanyID, main.LoginID, "Departure", D, D, main.LoginID), main);

        Assert.Equal(new[] { "1A", "2A" }, Seats(rows));
        var subSale = rows.Single(r => (string)r["SeatNumber"] == "2A");
        Assert.Equal(sub.LoginID, (string)subSale["SubAgent"]);
        Assert.Equal("Name " + main.LoginID, (string)subSale["AgentName"]);
        Assert.All(rows, r => Assert.Equal(0, (int)r["Status"]));
        // With the blank login filter, the same access-right login gets all three sales, so the
        // narrowing above comes from the login segment.
        Assert.Equal(3, (await Get(Route("getSalesReportAR", main.CompanyID, " ", "Departure", D, D, main.LoginID), main)).Count);
    }

    // A counter of a CTT company sells a seat of an operator's trip; the CTT reports filter by the trip's company.
    private static async Task<(User Ctt, Trip Trip)> CttSale(string featureAccess = null)
    {
        // An Operator user in its own new company sells index 0 of a trip owned by a second new
        // company, so the seller's company and the trip's company differ.
        var ctt = await Fixtures.NewUser("Operator", featureAccess);
        var trip = Fixtures.NewTrip(Fixtures.NewCompany(), Departure);
        await Bookings.Sold(ctt, trip, 0);
        return (ctt, trip);
    }

    [Fact]
    public async Task GetSalesReportCTTAR_lists_the_counters_sales_of_the_given_operator()
    {
        var (ctt, trip) = await CttSale();

        // The tail is the access-right login and then the trip's company. SoldBy is the counter
        // user even though the trip belongs to the other company.
        var rows = await Get(Route("getSalesReportCTTAR", ctt.CompanyID, " ", "Departure", D, D, ctt.LoginID, trip.CompanyID), ctt);

        Assert.Equal(ctt.LoginID, (string)Assert.Single(rows)["SoldBy"]);
        // A company with no trips gives an empty array, not an error.
        Assert.Empty(await Get(Route("getSalesReportCTTAR", ctt.CompanyID, " ", "Departure", D, D, ctt.LoginID, Fixtures.NewCompany()), ctt));
    }

    [Fact]
    public async Task GetManifestCTTAR_lists_the_passengers_of_the_given_operator()
    {
        // Only right 100 is cleared here, and the passenger row still comes back.
        var (ctt, trip) = await CttSale(Fixtures.Denying(100));

        var rows = await Get(Route("getManifestCTTAR", ctt.CompanyID, " ", "Departure", D, D, ctt.LoginID, trip.CompanyID), ctt);

        var row = Assert.Single(rows);
        Assert.Equal("1", (string)row["TicketStatus"]);
        Assert.Equal("Executive", (string)row["CoachTypeName"]);
        Assert.Empty(await Get(Route("getManifestCTTAR", ctt.CompanyID, " ", "Departure", D, D, ctt.LoginID, Fixtures.NewCompany()), ctt));
    }

    [Theory]
    [InlineData(new[] { 100 }, 0, "Access granted.")]
    [InlineData(new[] { 99, 100 }, -99, "Access denied.")]
    public async Task GetManifestAR_lists_the_trips_passengers_and_marks_them_denied_without_the_manifest_right(int[] denied, int status, string message)
    {
        var agent = await Fixtures.NewUser("Agent");
        // viewer is in agent's company and branch. As the access-right login, its FeatureAccess
        // decides each row's Status and Message.
        var viewer = await Fixtures.NewUser("Operator", Fixtures.Denying(denied), agent.CompanyID, agent.BranchID);
        var trip = Fixtures.NewTrip(agent.CompanyID, Departure);
        // Both seats go into one purchase, so the manifest has two passengers.
        await Bookings.Sold(agent, trip, 0, 1);

        var rows = await Get(Route("getManifestAR", agent.CompanyID, " ", "Departure", D, D, viewer.LoginID), viewer);

        Assert.Equal(new[] { "1A", "2A" }, Seats(rows));
        // Rows are listed even when access is denied. With 99 and 100 both cleared, every row
        // carries -99; with only 100 cleared, every row carries 0.
        Assert.All(rows, r => Assert.Equal((status, message), ((int)r["Status"], (string)r["Message"])));
    }

    // An access-right login of no user reads an empty FeatureAccess, every right granted (the manifests: today and tomorrow only).
    [Theory]
    [InlineData("getSalesReportAR")]
    [InlineData("getManifestAR")]
    [InlineData("getSalesReportCTTAR")]
    [InlineData("getManifestCTTAR")]
    public async Task A_report_for_an_access_right_login_of_no_user_is_given_with_every_right(string op)
    {
        var seller = await Fixtures.NewUser("Operator");
        // Tomorrow at 10:00 keeps the departure inside the today-and-tomorrow window the manifests
        // use.
        var tomorrow = DateTime.Today.AddDays(1).AddHours(10);
        await Bookings.Sold(seller, Fixtures.NewTrip(seller.CompanyID, tomorrow), 0);
        // The CTT operations also take the schedule company after the login; here the trip belongs
        // to the seller's own company.
        object[] tail = op.Contains("CTT") ? new object[] { "nobody", seller.CompanyID } : new object[] { "nobody" };

        var rows = await Get(Route(op, seller.CompanyID, " ", "Departure", Day(tomorrow), Day(tomorrow), tail), seller);

        Assert.Equal(new[] { "1A" }, Seats(rows));
        Assert.Equal(0, (int)rows[0]["Status"]);
    }

    // A 6-seat trip: 1A sold adult, 2A sold CSD, 3A reserved, 4A blocked, 5A held by a merchant, 6A empty.
    private static async Task<(User Agent, Trip Trip)> MixedTrip()
    {
        var agent = await Fixtures.NewUser("Agent");
        var trip = Fixtures.NewTrip(agent.CompanyID, Departure, seats: 6);
        // Index 0, seat 1A, sold at the default adult cost of 50.
        await Bookings.Sold(agent, trip, 0);
        var csd = Bookings.Order(agent, trip, 1);
        // CSDCount = 1 makes the single seat, 2A, a CSD ticket at the trip's CSD cost of 30.
        csd["CSDCount"] = 1;
        Assert.Equal(0, (int)(await Bookings.Purchase(agent, csd))["Status"]);
        // Reserving 3A leaves it reserved but not sold.
        Assert.Equal(0, (int)(await Bookings.Reserve(agent, trip, 2))["Status"]);
        // Seat_Status 3 is written straight into the table for 4A and 5A; 5A then also gets a
        // Merchant_Reserve row.
        Db.Execute("UPDATE Coach_Seat SET Seat_Status = 3 WHERE Coach_Seat_ID IN (@a, @b)", ("@a", trip.SeatIDs[3]), ("@b", trip.SeatIDs[4]));
        Db.Execute("INSERT INTO Merchant_Reserve (Coach_Seat_ID, Schedule_GUID, Seat_Number, Company_ID) VALUES (@seat, @guid, '5A', @co)",
            ("@seat", trip.SeatIDs[4]), ("@guid", trip.GUID), ("@co", trip.CompanyID));
        return (agent, trip);
    }

    /// <summary>
    /// Each member prints as its JSON text, so a count of 2 reads "SeatPurchased=2". A missing
    /// member prints as nothing after the "=".
    /// </summary>
    private static string Counts(JsonNode r, params string[] names) => string.Join(",", names.Select(n => $"{n}={r[n]}"));

    [Fact]
    public async Task GetSalesSummary_counts_the_seats_of_each_trip_by_state()
    {
        var (agent, trip) = await MixedTrip();

        var row = Assert.Single(await Get($"getSalesSummary/{agent.CompanyID}/{agent.LoginID}/{D}/{D}/0", agent));

        Assert.Equal(trip.GUID, (string)row["ScheduleGUID"]);
        Assert.Equal(D, (string)row["DapartureDate"]);
        // The summary counts 1A and 2A as purchased, 3A as reserved, 4A as blocked, 5A as merchant
        // rather than blocked, and 6A as empty, 6 in all.
        Assert.Equal("SeatPurchased=2,SeatReserved=1,SeatBlocked=1,SeatMerchant=1,SeatEmpty=1,SeatHangus=0,SeatTotal=6",
            Counts(row, "SeatPurchased", "SeatReserved", "SeatBlocked", "SeatMerchant", "SeatEmpty", "SeatHangus", "SeatTotal"));
    }

    [Fact]
    public async Task GetSalesSummaryDetails_splits_a_trip_by_ticket_price()
    {
        var (agent, trip) = await MixedTrip();

        var rows = await Get($"getSalesSummaryDetails/{trip.GUID}", agent);

        // The two sold seats have different prices, so the trip splits into a 30 row and a 50 row.
        Assert.Equal(new[] { 30m, 50m }, rows.Select(r => (decimal)r["TicketCost"]).OrderBy(c => c).ToArray());
        Assert.Equal("SeatPurchased=1,SeatReserved=0,SeatBlocked=0", Counts(rows.Single(r => (decimal)r["TicketCost"] == 30m), "SeatPurchased", "SeatReserved", "SeatBlocked"));
        // The 30 row holds only the CSD seat 2A. The 50 row holds 1A sold and 3A reserved. Here
        // both 4A and 5A count as blocked, whereas the summary counts 5A as merchant.
        Assert.Equal("SeatPurchased=1,SeatReserved=1,SeatBlocked=2", Counts(rows.Single(r => (decimal)r["TicketCost"] == 50m), "SeatPurchased", "SeatReserved", "SeatBlocked"));
    }

    [Fact]
    public async Task A_departed_trips_tickets_not_checked_in_are_hangus_and_the_coach_group_filters_trips()
    {
        var agent = await Fixtures.NewUser("Agent");
        var trip = Fixtures.NewTrip(agent.CompanyID, Departure);
        int transID = await Bookings.Sold(agent, trip, 0, 1);
        // Both tickets share one TransactionID. The lower SubTransaction_ID is checked in and the
        // other is not. Convert.ToInt32 accepts whatever numeric type the scalar comes back as.
        int checkedIn = Convert.ToInt32(Db.Scalar("SELECT MIN(SubTransaction_ID) FROM SubTransactions WHERE Transaction_ID = @t", ("@t", transID)));
        var reply = await Api.Post("checkIn", new { SubTransactionID = checkedIn, LoginID = agent.LoginID }, agent.Token);
        Assert.Equal(0, (int)reply.Body["Status"]);
        var departed = DateTime.Today.AddDays(-2).AddHours(10);
        // The departure is moved two days back after the sale and the check-in, so the trip is now
        // in the past.
        Db.Execute("UPDATE Coach_Schedules SET Departure_Date = @d WHERE CoachSchedule_ID = @id", ("@d", departed), ("@id", trip.CoachScheduleID));
        // The trip's coach joins group North, and group South gets no coaches.
        int group = (int)Db.Execute("INSERT INTO CoachGroup (Company_ID, CoachGroupName) VALUES (@co, 'North')", ("@co", agent.CompanyID));
        Db.Execute("INSERT INTO CoachGroup_Coach (CoachGroupID, Coach_ID) VALUES (@g, @c)", ("@g", group), ("@c", trip.CoachID));
        int otherGroup = (int)Db.Execute("INSERT INTO CoachGroup (Company_ID, CoachGroupName) VALUES (@co, 'South')", ("@co", agent.CompanyID));
        string day = Day(departed);

        // The last path segment is the coach group id; the other summary tests pass 0 there.
        var row = Assert.Single(await Get($"getSalesSummary/{agent.CompanyID}/{agent.LoginID}/{day}/{day}/{group}", agent));
        // Of the four seats, the checked-in ticket counts as purchased, the other sold ticket as
        // hangus and the two unsold seats as empty.
        Assert.Equal("SeatPurchased=1,SeatHangus=1,SeatEmpty=2", Counts(row, "SeatPurchased", "SeatHangus", "SeatEmpty"));
        // South holds none of the trip's coaches, so the summary has no rows.
        Assert.Empty(await Get($"getSalesSummary/{agent.CompanyID}/{agent.LoginID}/{day}/{day}/{otherGroup}", agent));
        // The details report also shows the one hangus ticket, in a single row because both seats
        // cost 50.
        Assert.Equal(1, (int)Assert.Single(await Get($"getSalesSummaryDetails/{trip.GUID}", agent))["SeatHangus"]);
    }
}
