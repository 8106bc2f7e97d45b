/*
 * Checks the trip endpoints (company lists, coach groups, pick-up and drop-off points, schedules,
 * seats and passengers) by writing rows straight into the database and comparing the lists the API
 * returns. NewPoint adds a Pickup_Dropoff_Location row, and Sell adds one Transactions row with
 * one SubTransactions row. TripWithTakenSeats builds a five-seat trip with each seat in a
 * different state, which the schedule, seat and passenger tests share. Ints sorts the ids it pulls
 * out, so no comparison depends on reply order. Routes take a branch id, where OtherBranch stands
 * for an ordinary branch and ViewAllBranch for the one set to see everything.
 */
using System.Net;
using System.Text.Json.Nodes;

namespace fenroVel.Tests;

// Companies, pick-up / drop-off points, schedules, seats, passengers and coach groups of a trip.
public class TripTests
{
    private const string ViewAllBranch = "1", OtherBranch = "2";   // ViewAll_BranchID of host/App.config is "1"

    /// <summary>
    /// Fails the test unless HTTP 200 and returns the body as an array; AsArray throws for any
    /// other body.
    /// </summary>
    private static async Task<JsonArray> List(string path, string token)
    {
        var reply = await Api.Get(path, token);
        Assert.Equal(HttpStatusCode.OK, reply.Status);
        return reply.Body.AsArray();
    }

    private static string Day(DateTime d) => d.ToString("yyyy-MM-dd");

    /// <summary>
    /// Reads one int field of every row and sorts ascending, so expectations built with Order()
    /// match whatever order the reply uses.
    /// </summary>
    private static int[] Ints(JsonArray rows, string name) => rows.Select(r => (int)r[name]).Order().ToArray();

    // A pick-up ('P') or drop-off ('D') point of a company offered from a branch sub-place (0 = from every one).
    private static (int PlaceID, int SubPlaceID) NewPoint(int companyID, char type, int branchSubPlaceID)
    {
        var point = Fixtures.NewPlace(companyID, $"Point{Db.Unique()}");
        Db.Execute("INSERT INTO Pickup_Dropoff_Location (Company_ID, Location_Type, Place_ID, SubPlace_ID, Branch_SubPlace_ID) " +
                   "VALUES (@company, @type, @place, @sub, @branchSub)", ("@company", companyID), ("@type", type.ToString()),
                   ("@place", point.PlaceID), ("@sub", point.SubPlaceID), ("@branchSub", branchSubPlaceID));
        // The new place's ids are what tests compare against PlaceID and SubPlaceID in the
        // replies.
        return point;
    }

    // A ticket sold on a seat of the trip: an order and its sub-transaction with the given status.
    private static int Sell(Trip trip, int seat, string status, string name, string seller)
    {
        // The value Db.Execute returns is used as the new order's id; the order gets a unique INV
        // invoice and OD payment id with status 'e'. The sub-transaction takes the caller's status
        // ('e' sold, 'd' cancelled) at a fixed 50 MYR price.
        int transID = (int)Db.Execute("INSERT INTO Transactions (Invoice_Num, PaymentId, Status, Create_User) VALUES (@inv, @od, 'e', @seller)",
            ("@inv", $"INV{Db.Unique()}"), ("@od", $"OD{Db.Unique()}"), ("@seller", seller));
        Db.Execute("INSERT INTO SubTransactions (Transaction_ID, CoachSchedule_ID, Schedule_GUID, Seat_Number, TicketCode, Status, Company_ID, " +
                   "Name, Contact, Currency, TicketPrice, NewTicketPrice, Create_User) " +
                   "VALUES (@trans, @schedule, @guid, @seat, @code, @status, @company, @name, '0123', 'MYR', 50, 50, @seller)",
            ("@trans", transID), ("@schedule", trip.CoachScheduleID), ("@guid", trip.GUID), ("@seat", trip.SeatNumbers[seat]),
            ("@code", $"TC{Db.Unique()}"), ("@status", status), ("@company", trip.CompanyID), ("@name", name), ("@seller", seller));
        // Returns the transaction id, not the sub-transaction id; the callers shown ignore it.
        return transID;
    }

    /// <summary>
    /// Writes Coach_Seat.Seat_Status directly, bypassing any booking endpoint.
    /// </summary>
    private static void SetSeatStatus(Trip trip, int seat, int status) =>
        Db.Execute("UPDATE Coach_Seat SET Seat_Status = @status WHERE Coach_Seat_ID = @id", ("@status", status), ("@id", trip.SeatIDs[seat]));

    // Seats 1A free, 2A blocked, 3A held by a merchant, 4A sold at the counter (and once cancelled on 1A), 5A reserved at a branch.
    private static Trip TripWithTakenSeats(int companyID)
    {
        var trip = Fixtures.NewTrip(companyID, DateTime.Today.AddDays(5).AddHours(9), seats: 5);
        // 2A and 3A both get status 3; only the Merchant_Reserve row below sets 3A apart from the
        // blocked 2A.
        SetSeatStatus(trip, 1, 3);
        SetSeatStatus(trip, 2, 3);
        Db.Execute("INSERT INTO Merchant_Reserve (Coach_Seat_ID, Schedule_GUID, Seat_Number, CoachSchedule_ID, Company_ID, Name, Contact, FromSubPlace, ToSubPlace, Agent_ID) " +
                   "VALUES (@seat, @guid, '3A', @schedule, @company, 'Merchant Pax', '0111', @from, @to, 'merchant1')",
            ("@seat", trip.SeatIDs[2]), ("@guid", trip.GUID), ("@schedule", trip.CoachScheduleID), ("@company", companyID),
            ("@from", trip.FromSubPlaceID.ToString()), ("@to", trip.ToSubPlaceID.ToString()));
        // 4A is marked sold (1) and given a live ticket.
        SetSeatStatus(trip, 3, 1);
        Sell(trip, 3, "e", "Sold Pax", "seller1");
        // A cancelled ticket on 1A leaves that seat free, so seat and passenger lists must not
        // treat it as taken.
        Sell(trip, 0, "d", "Cancelled Pax", "seller1");
        // 5A is marked reserved (2) with a Reserve_List row whose release time is five hours
        // before departure.
        SetSeatStatus(trip, 4, 2);
        Db.Execute("INSERT INTO Reserve_List (Coach_Seat_ID, Schedule_GUID, Seat_Number, CoachSchedule_ID, Company_ID, Name, Contact, FromSubPlace, ToSubPlace, Create_User, Release_Date) " +
                   "VALUES (@seat, @guid, '5A', @schedule, @company, 'Reserved Pax', '0222', @from, @to, 'reserver1', @release)",
            ("@seat", trip.SeatIDs[4]), ("@guid", trip.GUID), ("@schedule", trip.CoachScheduleID), ("@company", companyID),
            ("@from", trip.FromSubPlaceID.ToString()), ("@to", trip.ToSubPlaceID.ToString()), ("@release", trip.Departure.AddHours(-5)));
        return trip;
    }

    [Fact]
    public async Task GetCTTCompany_lists_the_companies_a_CTT_company_sells_for()
    {
        var user = await Fixtures.NewUser();
        int sold = Fixtures.NewCompany(), other = Fixtures.NewCompany();
        // Only sold is linked to the user's company; other is never linked and must not appear.
        Db.Execute("INSERT INTO CttCompany_Company (CttCompany_ID, Company_ID) VALUES (@ctt, @company)", ("@ctt", user.CompanyID), ("@company", sold));

        var rows = await List($"getCTTCompany/{user.CompanyID}", user.Token);

        Assert.Equal(new[] { sold }, Ints(rows, "CompanyID"));
        // The name is checked only for the "Company " prefix that the made companies carry.
        Assert.StartsWith("Company ", (string)rows[0]["CompanyName"]);
    }

    [Fact]
    public async Task GetCoachGroup_lists_the_coach_groups_of_the_company()
    {
        var user = await Fixtures.NewUser();
        // One group for the user's company and one for another company, which must be left out.
        int groupID = (int)Db.Execute("INSERT INTO CoachGroup (Company_ID, CoachGroupName) VALUES (@company, 'Night coaches')", ("@company", user.CompanyID));
        Db.Execute("INSERT INTO CoachGroup (Company_ID, CoachGroupName) VALUES (@company, 'Other company')", ("@company", Fixtures.NewCompany()));

        var rows = await List($"getCoachGroup/{user.CompanyID}", user.Token);

        Assert.Equal(new[] { groupID }, Ints(rows, "CoachGroupID"));
        Assert.Equal("Night coaches", (string)rows[0]["CoachGroupName"]);
    }

    // A branch sees the points offered from its sub-place or from every one; a view-all branch sees them all.
    [Theory]
    [InlineData("getPickupLocation", 'P')]
    [InlineData("getDropoffLocation", 'D')]
    public async Task Locations_are_those_offered_from_the_branch_sub_place_unless_the_branch_views_all(string job, char type)
    {
        var user = await Fixtures.NewUser();
        int branchSub = Fixtures.NewPlace(user.CompanyID, "Counter").SubPlaceID, otherSub = Fixtures.NewPlace(user.CompanyID, "Elsewhere").SubPlaceID;
        var own = NewPoint(user.CompanyID, type, branchSub);
        var foreign = NewPoint(user.CompanyID, type, otherSub);
        var everywhere = NewPoint(user.CompanyID, type, 0);
        // A point of another company offered from every sub-place, which no reply for this company
        // may contain.
        NewPoint(Fixtures.NewCompany(), type, 0);

        var rows = await List($"{job}/{user.CompanyID}/{OtherBranch}/{branchSub}", user.Token);
        var all = await List($"{job}/{user.CompanyID}/{ViewAllBranch}/{branchSub}", user.Token);

        // The ordinary branch gets the point of its own sub-place and the one offered from every
        // sub-place, not the foreign one.
        Assert.Equal(new[] { own.SubPlaceID, everywhere.SubPlaceID }.Order(), Ints(rows, "SubPlaceID"));
        var first = rows.First(r => (int)r["SubPlaceID"] == own.SubPlaceID);
        Assert.Equal(own.PlaceID, (int)first["PlaceID"]);
        // SubPlaceNameOTH is only checked for its " Terminal OTH" ending.
        Assert.EndsWith(" Terminal OTH", (string)first["SubPlaceNameOTH"]);
        // The view-all branch gets all three of the company's points but still not the other
        // company's.
        Assert.Equal(new[] { own.SubPlaceID, foreign.SubPlaceID, everywhere.SubPlaceID }.Order(), Ints(all, "SubPlaceID"));
    }

    // Right 91 granted: only the points of the branch sub-place; denied or no such login: every point. A route template keeps its places only.
    [Theory]
    [InlineData("getPickupLocationAR", 'P')]
    [InlineData("getDropoffLocationAR", 'D')]
    public async Task AR_locations_follow_access_right_91_and_the_agent_route_template(string job, char type)
    {
        var granted = await Fixtures.NewUser();
        // Both other users are in the same company and are created with Fixtures.Denying(91) as
        // feature access.
        var denied = await Fixtures.NewUser(featureAccess: Fixtures.Denying(91), companyID: granted.CompanyID);
        var templated = await Fixtures.NewUser(featureAccess: Fixtures.Denying(91), companyID: granted.CompanyID);
        int branchSub = Fixtures.NewPlace(granted.CompanyID, "Counter").SubPlaceID;
        var own = NewPoint(granted.CompanyID, type, branchSub);
        var foreign = NewPoint(granted.CompanyID, type, Fixtures.NewPlace(granted.CompanyID, "Elsewhere").SubPlaceID);
        int templateID = (int)Db.Execute("INSERT INTO AgentVisibleRouteTemplate (Company_ID, Name) VALUES (@company, 'Route')", ("@company", granted.CompanyID));
        // The template lists the foreign point's place as FromPlaceID for pick-ups or as ToPlaceID
        // for drop-offs, matching the job under test.
        Db.Execute($"INSERT INTO AgentVisibleRouteTemplate_Detail (AgentRouteTemplate_ID, {(type == 'P' ? "FromPlaceID" : "ToPlaceID")}) VALUES (@template, @place)",
            ("@template", templateID), ("@place", foreign.PlaceID));
        Db.Execute("UPDATE Users SET AgentVisibleRouteTemplate_ID = @template WHERE User_ID = @user", ("@template", templateID), ("@user", templated.UserID));
        string path = $"{job}/{granted.CompanyID}/{OtherBranch}/{branchSub}/";

        // Granted: only the own sub-place point. Denied: both. Templated: only the template's
        // place. An unknown login ("nobody") gets both.
        Assert.Equal(new[] { own.SubPlaceID }, Ints(await List(path + granted.LoginID, granted.Token), "SubPlaceID"));
        Assert.Equal(new[] { own.SubPlaceID, foreign.SubPlaceID }.Order(), Ints(await List(path + denied.LoginID, denied.Token), "SubPlaceID"));
        Assert.Equal(new[] { foreign.SubPlaceID }, Ints(await List(path + templated.LoginID, templated.Token), "SubPlaceID"));
        Assert.Equal(new[] { own.SubPlaceID, foreign.SubPlaceID }.Order(), Ints(await List(path + "nobody", granted.Token), "SubPlaceID"));
    }

    // Only the schedules of the days (the whole last day included) and places asked for; '0' = any place.
    [Fact]
    public async Task GetCoachSchedule_lists_the_schedules_between_the_places_and_dates_asked_for()
    {
        var user = await Fixtures.NewUser();
        DateTime day = DateTime.Today.AddDays(20);
        // At 23:00 on the last day asked for, it checks that the whole last day is included.
        var trip = Fixtures.NewTrip(user.CompanyID, day.AddDays(1).AddHours(23));
        // Same places as trip but at 01:00 the day after the range, so it must be left out.
        var later = Fixtures.NewTrip(user.CompanyID, day.AddDays(2).AddHours(1), from: (trip.FromPlaceID, trip.FromSubPlaceID), to: (trip.ToPlaceID, trip.ToSubPlaceID));
        // Inside the dates but between other places: found only when every place is '0'.
        var elsewhere = Fixtures.NewTrip(user.CompanyID, day.AddHours(8));
        // Same places and dates as trip but hidden with IsVisibleTALTEVO = 0, so no listing may
        // return it.
        var hidden = Fixtures.NewTrip(user.CompanyID, day.AddHours(9), from: (trip.FromPlaceID, trip.FromSubPlaceID), to: (trip.ToPlaceID, trip.ToSubPlaceID));
        Db.Execute("UPDATE Coach_Schedules SET IsVisibleTALTEVO = 0 WHERE CoachSchedule_ID = @id", ("@id", hidden.CoachScheduleID));
        string dates = $"getCoachSchedule/{user.CompanyID}/{user.BranchID}/{Day(day)}/{Day(day.AddDays(1))}";

        var rows = await List($"{dates}/{trip.FromPlaceID}/{trip.FromSubPlaceID}/{trip.ToPlaceID}/{trip.ToSubPlaceID}/0", user.Token);
        var anyPlace = await List($"{dates}/0/0/0/0/0", user.Token);

        var row = Assert.Single(rows);
        Assert.Equal(trip.CoachScheduleID, (int)row["CoachScheduleID"]);
        Assert.Equal(trip.Departure.ToString("yyyy-MM-dd HH:mm"), (string)row["DepartureDateTime"]);
        Assert.Equal(trip.GUID, (string)row["ScheduleGUID"]);
        Assert.Equal(50m, (decimal)row["TicketCost"]);
        Assert.Equal(trip.ToSubPlaceID, (int)row["ToSubPlaceID"]);
        Assert.Equal(4, (int)row["Availability"]);
        // With every place '0', both visible schedules inside the dates come back, and the one
        // after the range does not.
        Assert.Equal(new[] { trip.CoachScheduleID, elsewhere.CoachScheduleID }.Order(), Ints(anyPlace, "CoachScheduleID"));
        Assert.DoesNotContain(later.CoachScheduleID, Ints(anyPlace, "CoachScheduleID"));
    }

    // Right 90 denied: the dates asked for, with the schedule's settings; granted: today and tomorrow only.
    [Fact]
    public async Task GetCoachScheduleAR_gives_the_schedule_settings_and_locks_dates_under_access_right_90()
    {
        var user = await Fixtures.NewUser(featureAccess: Fixtures.Denying(90));
        var locked = await Fixtures.NewUser(companyID: user.CompanyID);
        var trip = TripWithTakenSeats(user.CompanyID);
        // A trip tomorrow, the only one inside the locked user's date window.
        var tomorrow = Fixtures.NewTrip(user.CompanyID, DateTime.Today.AddDays(1).AddHours(10));
        // An SGD extra price, a 'p' down payment of 25 with 6 as latest reserve time for the
        // trip's coach, and counter discounts of 5 for user and 7 for locked.
        Db.Execute("INSERT INTO ExtraPrice (CoachSchedule_ID, Company_ID, Currency, TicketCost, TicketCostCSD) VALUES (@id, @company, 'SGD', 20, 12)",
            ("@id", trip.CoachScheduleID), ("@company", user.CompanyID));
        Db.Execute("INSERT INTO DownPaymentSetting (Company_ID, Coach_ID, DownPaymentType, Percentage, LatestReserveTime) VALUES (@company, @coach, 'p', 25, 6)",
            ("@company", user.CompanyID), ("@coach", trip.CoachID));
        Db.Execute("INSERT INTO CounterDiscount (Company_ID, User_ID, Place_Id, DiscountValue) VALUES (@company, @user, 0, 5), (@company, @other, 0, 7)",
            ("@company", user.CompanyID), ("@user", user.UserID), ("@other", locked.UserID));
        // Dates run from today to the taken-seats trip's departure five days out, so both trips
        // lie in the range.
        string path = $"getCoachScheduleAR/{user.CompanyID}/{user.BranchID}/{Day(DateTime.Today)}/{Day(trip.Departure)}/0/0/0/0/0/";

        var rows = await List(path + user.LoginID, user.Token);
        var lockedRows = await List(path + locked.LoginID, locked.Token);

        Assert.Equal(new[] { tomorrow.CoachScheduleID, trip.CoachScheduleID }.Order(), Ints(rows, "CoachScheduleID"));
        var row = rows.First(r => (int)r["CoachScheduleID"] == trip.CoachScheduleID);
        Assert.Equal("SGD", (string)row["ExtraPrice"][0]["Currency"]);
        Assert.Equal(20m, (decimal)row["ExtraPrice"][0]["TicketCost"]);
        // Of the five seats, one is sold (4A) and only 1A is free, giving 1 sold and 1 available.
        Assert.Equal(1, (int)row["TotalSeatSold"]);
        Assert.Equal(1, (int)row["Availability"]);
        Assert.Equal(("p", 25m, 6), ((string)row["DownPaymentType"], (decimal)row["DownPaymentValue"], (int)row["LatestReserveTimeInHour"]));
        Assert.EndsWith(" Terminal", (string)row["FromSubPlaceName"]);
        // Only the caller's own counter discount of 5 is listed, not the other user's 7.
        Assert.Equal(new[] { 5m }, row["CounterDiscount"].AsArray().Select(d => (decimal)d).ToArray());
        // The user without the denial gets only tomorrow's trip, though the same dates were asked
        // for.
        Assert.Equal(new[] { tomorrow.CoachScheduleID }, Ints(lockedRows, "CoachScheduleID"));
    }

    // Each seat's status as the code maps it: free, blocked, held by a merchant, sold at the counter, reserved at a branch.
    [Fact]
    public async Task GetCoachSeat_shows_each_seat_status_and_what_is_on_it()
    {
        var user = await Fixtures.NewUser();
        var trip = TripWithTakenSeats(user.CompanyID);

        // Rows are keyed by SeatNumber so each seat's fields can be read by name.
        var seats = (await List($"getCoachSeat/{trip.CoachScheduleID}", user.Token)).ToDictionary(s => (string)s["SeatNumber"]);

        // Statuses in seat order 1A to 5A, as TripWithTakenSeats set them; 2A and 3A share 3 and
        // are told apart by isBlocked and isMerchantReserved.
        Assert.Equal(new[] { 0, 3, 3, 1, 2 }, trip.SeatNumbers.Select(n => (int)seats[n]["SeatStatus"]).ToArray());
        // The cancelled ticket on 1A leaves no name and no counter sale on that seat.
        Assert.Equal(("", false), ((string)seats["1A"]["CustomerName"], (bool)seats["1A"]["isCounterSale"]));
        Assert.Equal((true, false), ((bool)seats["2A"]["isBlocked"], (bool)seats["2A"]["isMerchantReserved"]));
        Assert.Equal((false, true), ((bool)seats["3A"]["isBlocked"], (bool)seats["3A"]["isMerchantReserved"]));
        Assert.Equal("Merchant Pax", (string)seats["3A"]["CustomerName"]);
        Assert.Equal(("Sold Pax", "seller1", true, false), ((string)seats["4A"]["CustomerName"], (string)seats["4A"]["SeatSoldBy"],
                     (bool)seats["4A"]["isCounterSale"], (bool)seats["4A"]["isOnlineSale"]));
        // Sold and reserved seats carry the id of the sub-transaction or reservation on them.
        Assert.NotEqual(0, (int)seats["4A"]["SubTransactionID"]);
        Assert.Equal(("Reserved Pax", "reserver1"), ((string)seats["5A"]["CustomerName"], (string)seats["5A"]["SeatSoldBy"]));
        Assert.NotEqual(0, (int)seats["5A"]["ReservedID"]);
        Assert.EndsWith(" Terminal", (string)seats["5A"]["FromSubPlaceName"]);
    }

    // The passengers: merchant holds, blocks, branch reserves and tickets sold; a cancelled ticket is not one.
    [Fact]
    public async Task GetPaxDetails_lists_the_passengers_of_the_schedule()
    {
        var user = await Fixtures.NewUser();
        var trip = TripWithTakenSeats(user.CompanyID);

        // Passengers are fetched by the schedule's GUID and keyed by SeatNumber.
        var pax = (await List($"getPaxDetails/{trip.GUID}", user.Token)).ToDictionary(p => (string)p["SeatNumber"]);

        // 1A is absent because its only ticket is cancelled.
        Assert.Equal(new[] { "2A", "3A", "4A", "5A" }, pax.Keys.Order().ToArray());
        Assert.True((bool)pax["2A"]["isBlocked"]);
        Assert.Equal(("Merchant Pax", true, "merchant1"), ((string)pax["3A"]["CustomerName"], (bool)pax["3A"]["isMerchantReserved"], (string)pax["3A"]["AgentID"]));
        // TicketPrice comes back as the string "50.00", and the counter sale is flagged as such.
        Assert.Equal(("Sold Pax", "seller1", "50.00", true), ((string)pax["4A"]["CustomerName"], (string)pax["4A"]["SoldBy"],
                     (string)pax["4A"]["TicketPrice"], (bool)pax["4A"]["isCounterSale"]));
        Assert.StartsWith("INV", (string)pax["4A"]["InvoiceNumber"]);
        Assert.Equal(trip.SeatIDs[3], (int)pax["4A"]["CoachSeatID"]);
        Assert.Equal(("Reserved Pax", true, "reserver1"), ((string)pax["5A"]["CustomerName"], (bool)pax["5A"]["isReserved"], (string)pax["5A"]["AgentID"]));
        // The release time inserted five hours before departure is returned to the second.
        Assert.Equal(trip.Departure.AddHours(-5).ToString("yyyy-MM-dd HH:mm:ss"), (string)pax["5A"]["ReleaseDate"]);
        Assert.EndsWith(" Terminal OTH", (string)pax["5A"]["FromSubPlaceNameOTH"]);
    }
}
