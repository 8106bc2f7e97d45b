/*
 * Runs the ticket endpoints against the service and its database. Each test first buys a fresh
 * two-seat order through Buy, which reads the order's invoice, sub-transaction ids and ticket
 * codes straight from the Transactions and SubTransactions tables. The test then calls an endpoint
 * through Get, Search or Post and checks the returned JSON rows or Status field. These helpers
 * assert HTTP 200 before handing back the body, so a non-OK reply fails the test there rather than
 * at a later cast. Some cases are set up by changing rows directly with Db.Execute, such as
 * marking a sub-transaction 'd' or inserting TicketRef_Number rows. Each test builds its own
 * agent, trip and Db.Unique-based values rather than sharing fixtures.
 */
using System.Net;
using System.Text.Json.Nodes;

namespace fenroVel.Tests;

// Ticket look-ups, ticket search, physical ticket numbers and check-in, on tickets bought through the service.
public class TicketTests
{
    // Two seats (1A, 2A) of a new trip bought in one order through purchaseTicket by a new agent, with the
    // codes the order got: its invoice number, order number and the tickets (sub-transaction id, ticket code).
    private record Sale(User Seller, Trip Trip, string Name, string Contact, string Invoice, string OrderNumber,
                        int[] SubTransIDs, string[] TicketCodes);

    /// <summary>
    /// Twenty days ahead at 09:00, so every bought trip lies well in the future; the look-up test
    /// compares DepartureDateTime with this value formatted to the minute.
    /// </summary>
    private static readonly DateTime Departure = DateTime.Today.AddDays(20).AddHours(9);

    /// <summary>
    /// featureAccess is handed to Fixtures.NewUser unchanged; the access-right test passes
    /// Fixtures.Denying(97) here, the others null.
    /// </summary>
    private static async Task<Sale> Buy(string featureAccess = null)
    {
        var seller = await Fixtures.NewUser("Agent", featureAccess);
        var trip = Fixtures.NewTrip(seller.CompanyID, Departure);
        // The first word of the name, Pax{n}, is what the search test sends as a partial
        // CustomerName, and the leading '+' of the contact is what it rewrites to '#@'.
        string name = $"Pax{Db.Unique()} Tan", contact = $"+60{Db.Unique()}";
        var order = Bookings.Order(seller, trip, 0, 1);
        order["CustomerName"] = name;
        order["CustomerContact"] = contact;
        var result = await Bookings.Purchase(seller, order);
        // Status 0 is the success value; the whole JSON reply is the failure message, so a refused
        // purchase shows why.
        Assert.True((int)result["Status"] == 0, result.ToJsonString());
        int transID = (int)result["TransactionID"];
        // Reads one column for this transaction and casts it with (string), so each query must
        // yield text; that is why the ids are joined with GROUP_CONCAT rather than read as
        // numbers.
        string Column(string sql) => (string)Db.Scalar(sql, ("@t", transID));
        string invoice = Column("SELECT Invoice_Num FROM Transactions WHERE Trans_ID = @t");
        // Ids and codes are both ordered by SubTransaction_ID, so SubTransIDs[i] and
        // TicketCodes[i] always describe the same ticket, and index 0 is the lower id.
        var ids = Column("SELECT GROUP_CONCAT(SubTransaction_ID ORDER BY SubTransaction_ID) FROM SubTransactions WHERE Transaction_ID = @t");
        var codes = Column("SELECT GROUP_CONCAT(TicketCode ORDER BY SubTransaction_ID) FROM SubTransactions WHERE Transaction_ID = @t");
        // The comma lists are split back into arrays, e.g. "101,102" becomes [101, 102] and the
        // codes list becomes two strings in the same order.
        return new Sale(seller, trip, name, contact, invoice, (string)result["OrderNumber"],
                        ids.Split(',').Select(int.Parse).ToArray(), codes.Split(','));
    }

    /// <summary>
    /// Awaits the request, fails the test unless HTTP 200, and returns the body as a JSON array;
    /// AsArray throws on any other body, so only list-returning endpoints go through here.
    /// </summary>
    private static async Task<JsonArray> List(Task<Api.Reply> call)
    {
        var reply = await call;
        Assert.Equal(HttpStatusCode.OK, reply.Status);
        return reply.Body.AsArray();
    }

    private static Task<JsonArray> Get(string path, User user) => List(Api.Get(path, user.Token));

    /// <summary>
    /// searchTicket takes its filters in a POST body; fields left out of the anonymous object are
    /// simply not sent, which is how each search picks its filter.
    /// </summary>
    private static Task<JsonArray> Search(User user, object body) => List(Api.Post("searchTicket", body, user.Token));

    /// <summary>
    /// Unlike List, returns the body as it is, because these operations answer with one object
    /// carrying Status and Message rather than a list.
    /// </summary>
    private static async Task<JsonNode> Post(string operation, User user, object body)
    {
        var reply = await Api.Post(operation, body, user.Token);
        Assert.Equal(HttpStatusCode.OK, reply.Status);
        return reply.Body;
    }

    // A look-up route with {invoice}, {ticket}, {order}, {company}, {login} filled in from a sale (or all codes = code).
    private static string Route(string template, Sale s, string code = null) =>
        template.Replace("{invoice}", code ?? s.Invoice).Replace("{ticket}", code ?? s.TicketCodes[0])
                .Replace("{order}", code ?? s.OrderNumber).Replace("{company}", s.Seller.CompanyID.ToString())
                .Replace("{login}", s.Seller.LoginID);

    /// <summary>
    /// Each route is paired with the rows a two-ticket sale should give: invoice and order number
    /// match both tickets, a ticket code only one. The last route appends "_1" to the order number
    /// and is still expected to return both rows.
    /// </summary>
    public static TheoryData<string, int> LookUps => new()
    {
        { "getTicketInfo/{invoice}", 2 },
        { "getTicketInfoAR/{invoice}/{login}", 2 },
        { "getTicketInfoByTicketCode/{ticket}", 1 },
        { "getTicketInfoByTicketCodeAR/{ticket}/{login}", 1 },
        { "getTicketInfoByTicketCodeOrOrderNumber/{company}/{order}", 2 },
        { "getTicketInfoByTicketCodeOrOrderNumberAR/{company}/{order}_1/{login}", 2 },
    };

    [Theory]
    [MemberData(nameof(LookUps))]
    public async Task A_look_up_finds_the_tickets_bought(string template, int tickets)
    {
        var s = await Buy();
        // The first row is expected to be the lower sub-transaction id, seat 1A; for single-ticket
        // routes the only row belongs to TicketCodes[0], the code Route fills in.
        var rows = await Get(Route(template, s), s.Seller);
        Assert.Equal(tickets, rows.Count);
        var first = rows[0];
        Assert.Equal(s.SubTransIDs[0], (int)first["SubTransactionID"]);
        Assert.Equal(s.TicketCodes[0], (string)first["TicketCode"]);
        Assert.Equal("1A", (string)first["SeatNumber"]);
        Assert.Equal(s.Name, (string)first["CustomerName"]);
        Assert.Equal(s.Invoice, (string)first["InvoiceNum"]);
        Assert.Equal(Departure.ToString("yyyy-MM-dd HH:mm"), (string)first["DepartureDateTime"]);
        Assert.Equal(s.Seller.LoginID, (string)first["SoldBy"]);
        Assert.Equal(50m, (decimal)first["TicketPrice"]);
        // A live ticket reads Status 0 here; the access-right test expects -99 instead when the
        // right is denied.
        Assert.Equal(0, (int)first["Status"]);
        // Only the two-row routes have a second row, and it must be the other seat of the order.
        if (tickets == 2)
            Assert.Equal("2A", (string)rows[1]["SeatNumber"]);
    }

    [Theory]
    [MemberData(nameof(LookUps))]
    public async Task A_look_up_finds_nothing_for_an_unknown_code_a_cancelled_ticket_or_another_company(string template, int tickets)
    {
        var s = await Buy();
        // Passing a code replaces every placeholder except {company} and {login}, so whichever
        // route is used the look-up value matches nothing.
        Assert.Empty(await Get(Route(template, s, $"NONE{Db.Unique()}"), s.Seller));
        // Marking the first ticket 'd' in the table stands for a cancelled ticket: two-row routes
        // then return only the second ticket, single-ticket routes nothing.
        Db.Execute("UPDATE SubTransactions SET Status = 'd' WHERE SubTransaction_ID = @id", ("@id", s.SubTransIDs[0]));
        Assert.Equal(tickets == 2 ? 1 : 0, (await Get(Route(template, s), s.Seller)).Count);
        // Only the order-number routes carry the company in the path; putting a newly made company
        // there must hide the sale. The replace includes both slashes so it hits that path segment
        // and not digits inside the order number.
        if (template.Contains("{company}"))
            Assert.Empty(await Get(Route(template, s).Replace($"/{s.Seller.CompanyID}/", $"/{Fixtures.NewCompany()}/"), s.Seller));
    }

    [Fact]
    public async Task An_access_right_look_up_marks_the_rows_denied_without_the_right()
    {
        // The seller is created with Fixtures.Denying(97) as feature access; both AR routes are
        // expected to answer with rows whose Status is -99 each.
        var s = await Buy(Fixtures.Denying(97));
        foreach (var template in new[] { "getTicketInfoAR/{invoice}/{login}", "getTicketInfoByTicketCodeOrOrderNumberAR/{company}/{order}/{login}" })
            Assert.All(await Get(Route(template, s), s.Seller), row => Assert.Equal(-99, (int)row["Status"]));
    }

    [Fact]
    public async Task Search_finds_a_ticket_by_its_ticket_code()
    {
        var s = await Buy();
        // TicketCodes[1] is the second ticket, so the single result must carry SubTransIDs[1], and
        // its CoachScheduleID ties it to the bought trip.
        var rows = await Search(s.Seller, new { LoginID = s.Seller.LoginID, TicketCode = s.TicketCodes[1] });
        Assert.Equal(s.SubTransIDs[1], (int)Assert.Single(rows)["SubTransactionID"]);
        Assert.Equal(s.Trip.CoachScheduleID, (int)rows[0]["CoachScheduleID"]);
    }

    [Fact]
    public async Task Search_by_invoice_name_or_contact_finds_the_order_within_the_dates_only()
    {
        var s = await Buy();
        // Date-only strings relative to departure: day(0) is the departure day, day(1) the day
        // after, day(-1) the day before.
        string day(int days) => Departure.AddDays(days).ToString("yyyy-MM-dd");
        // The client's current time, sent as DeviceDateTime; it falls before departure, so name
        // and contact searches still find the trip.
        string device = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
        string login = s.Seller.LoginID;
        // The invoice alone, with no dates or device time, matches both tickets of the order.
        Assert.Equal(2, (await Search(s.Seller, new { LoginID = login, InvoiceNum = s.Invoice })).Count);
        // Only the first word of the name is sent, so CustomerName is expected to match part of
        // the stored name; results come back in sub-transaction order, equal to SubTransIDs.
        var byName = await Search(s.Seller, new { LoginID = login, CustomerName = s.Name.Split(' ')[0], DeviceDateTime = device });
        Assert.Equal(s.SubTransIDs, byName.Select(r => (int)r["SubTransactionID"]).ToArray());
        // The contact with '+' replaced by '#@' still matches both tickets, and a From/To range of
        // just the departure day includes the trip.
        var byContact = await Search(s.Seller, new { LoginID = login, CustomerContact = s.Contact.Replace("+", "#@"), DeviceDateTime = device,
                                                      FromDate = day(0), ToDate = day(0) });
        Assert.Equal(2, byContact.Count);
        // A FromDate one day after departure leaves the trip outside the range.
        Assert.Empty(await Search(s.Seller, new { LoginID = login, CustomerName = s.Name, DeviceDateTime = device, FromDate = day(1) }));
        // A ToDate the day before departure excludes the order even for an invoice search.
        Assert.Empty(await Search(s.Seller, new { LoginID = login, InvoiceNum = s.Invoice, ToDate = day(-1) }));
        // the name of a trip already departed (device time after departure) is skipped
        Assert.Empty(await Search(s.Seller, new { LoginID = login, CustomerName = s.Name, DeviceDateTime = Departure.AddHours(1).ToString("yyyy-MM-dd HH:mm") }));
        // another company's user does not find the ticket
        var other = await Fixtures.NewUser();
        Assert.Empty(await Search(other, new { LoginID = other.LoginID, TicketCode = s.TicketCodes[0] }));
    }

    // A physical ticket number issued to the seller's branch.
    private static string IssueNumber(Sale s, int? branchID = null)
    {
        // Stores the digits with Ticket_Code 'PT' and returns them joined, e.g. 12345 becomes
        // "PT12345", the form the endpoints take. branchID defaults to the seller's branch;
        // passing another branch issues the number there.
        string no = Db.Unique().ToString();
        Db.Execute("INSERT INTO TicketRef_Number (Company_ID, Branch_ID, Ticket_Code, Ticket_No) VALUES (@company, @branch, 'PT', @no)",
            ("@company", s.Seller.CompanyID), ("@branch", branchID ?? s.Seller.BranchID), ("@no", no));
        return "PT" + no;
    }

    /// <summary>
    /// Body for validatePhysicalTicket and deletePhysicalTicket, always naming the seller's own
    /// company and branch.
    /// </summary>
    private static object Physical(Sale s, string number) => new { CompanyID = s.Seller.CompanyID, BranchID = s.Seller.BranchID, PhysicalTicketNo = number };

    /// <summary>
    /// ticket is an index into the sale's arrays (0 or 1), not a sub-transaction id.
    /// </summary>
    private static object Tracking(Sale s, int ticket, string number) => new
    {
        CompanyID = s.Seller.CompanyID, LoginID = s.Seller.LoginID, SubTransactionID = s.SubTransIDs[ticket], InvoiceNum = s.Invoice, PhysicalTicketNo = number
    };

    [Fact]
    public async Task A_physical_ticket_number_is_valid_only_when_issued_to_the_branch()
    {
        var s = await Buy();
        string number = IssueNumber(s);
        // The number issued to this branch validates with 0; appending a digit makes a number
        // never issued, which gives -5, as does a number issued to another branch of the same
        // company.
        Assert.Equal(0, (int)(await Post("validatePhysicalTicket", s.Seller, Physical(s, number)))["Status"]);
        Assert.Equal(-5, (int)(await Post("validatePhysicalTicket", s.Seller, Physical(s, number + "9")))["Status"]);
        string otherBranch = IssueNumber(s, Fixtures.NewBranch(s.Seller.CompanyID));
        Assert.Equal(-5, (int)(await Post("validatePhysicalTicket", s.Seller, Physical(s, otherBranch)))["Status"]);
    }

    [Fact]
    public async Task A_physical_ticket_number_is_tracked_for_a_ticket()
    {
        var s = await Buy();
        string number = IssueNumber(s);
        // Tracking links the number to the first ticket in TicketTracking; Convert.ToInt64 accepts
        // whatever integer type Db.Scalar yields for that column.
        Assert.Equal(0, (int)(await Post("insertTicketTracking", s.Seller, Tracking(s, 0, number)))["Status"]);
        Assert.Equal((long)s.SubTransIDs[0], Convert.ToInt64(Db.Scalar(
            "SELECT SubTransaction_ID FROM TicketTracking WHERE Company_ID = @c AND Physical_Ticket_Num = @n", ("@c", s.Seller.CompanyID), ("@n", number))));
        // Once tracked, the number works as a search filter and finds exactly that ticket.
        var found = await Search(s.Seller, new { LoginID = s.Seller.LoginID, PhysicalTicketNo = number });
        Assert.Equal(s.TicketCodes[0], (string)Assert.Single(found)["TicketCode"]);
    }

    [Fact]
    public async Task A_physical_ticket_number_in_use_is_released()
    {
        var s = await Buy();
        string number = IssueNumber(s);
        // Tracking first puts the number in use, so the delete has something to release;
        // afterwards it validates as 0 again, and a second delete finds nothing in use and returns
        // 1.
        await Post("insertTicketTracking", s.Seller, Tracking(s, 0, number));
        var released = await Post("deletePhysicalTicket", s.Seller, Physical(s, number));
        Assert.Equal(0, (int)released["Status"]);
        Assert.Equal("Physical ticket released successfully.", (string)released["Message"]);
        Assert.Equal(0, (int)(await Post("validatePhysicalTicket", s.Seller, Physical(s, number)))["Status"]);
        var again = await Post("deletePhysicalTicket", s.Seller, Physical(s, number));
        Assert.Equal((1, "Physical ticket not found or unused."), ((int)again["Status"], (string)again["Message"]));
    }

    [Fact]
    public async Task A_physical_ticket_number_cannot_be_used_twice()
    {
        var s = await Buy();
        string number = IssueNumber(s);
        // While tracked, validation gives -4 rather than the -5 of an unissued number, tracking it
        // to the second ticket returns 1, and a purchase of seat index 2 naming it as
        // TicketReference is refused with -11.
        Assert.Equal(0, (int)(await Post("insertTicketTracking", s.Seller, Tracking(s, 0, number)))["Status"]);
        Assert.Equal(-4, (int)(await Post("validatePhysicalTicket", s.Seller, Physical(s, number)))["Status"]);
        Assert.Equal(1, (int)(await Post("insertTicketTracking", s.Seller, Tracking(s, 1, number)))["Status"]);
        var order = Bookings.Order(s.Seller, s.Trip, 2);
        order["TicketReference"] = number;
        Assert.Equal(-11, (int)(await Bookings.Purchase(s.Seller, order))["Status"]);
        // the same number in another company is free
        var other = await Buy();
        // The other sale's seller is in another company, where the number was never put into
        // TicketRef_Number, yet tracking it there still returns 0.
        Assert.Equal(0, (int)(await Post("insertTicketTracking", other.Seller, Tracking(other, 0, number)))["Status"]);
    }

    [Fact]
    public async Task Check_in_marks_the_ticket_checked()
    {
        var s = await Buy();
        // Checking in the first ticket is expected to set its AttendanceStatus to 1 while the
        // second, untouched ticket reads 0 through getTicketInfo.
        var result = await Post("checkIn", s.Seller, new { SubTransactionID = s.SubTransIDs[0], LoginID = s.Seller.LoginID });
        Assert.Equal(0, (int)result["Status"]);
        var rows = await Get($"getTicketInfo/{s.Invoice}", s.Seller);
        Assert.Equal(new[] { 1, 0 }, rows.Select(r => (int)r["AttendanceStatus"]).ToArray());
    }

    [Fact]
    public async Task Check_in_fails_without_the_right_or_a_known_login_a_second_time_and_for_an_unknown_or_cancelled_ticket()
    {
        var s = await Buy();
        // LoginID defaults to the seller's, so calls that leave login out act as the seller.
        object CheckIn(int id, string login = null) => new { SubTransactionID = id, LoginID = login ?? s.Seller.LoginID };
        // A user in the seller's own company and branch, created with Fixtures.Denying(98) as
        // feature access.
        var denied = await Fixtures.NewUser("Agent", Fixtures.Denying(98), s.Seller.CompanyID, s.Seller.BranchID);
        // The denied user is refused with -99 whether it sends its own login, no LoginID at all,
        // or a login that matches no user.
        Assert.Equal(-99, (int)(await Post("checkIn", denied, CheckIn(s.SubTransIDs[0], denied.LoginID)))["Status"]);
        Assert.Equal(-99, (int)(await Post("checkIn", denied, new { SubTransactionID = s.SubTransIDs[0] }))["Status"]);
        Assert.Equal(-99, (int)(await Post("checkIn", denied, CheckIn(s.SubTransIDs[0], $"nobody{Db.Unique()}")))["Status"]);
        // None of the refused calls wrote anything: the column is still NULL, which Db.Scalar
        // returns as DBNull.
        Assert.IsType<DBNull>(Db.Scalar("SELECT AttendanceStatus FROM SubTransactions WHERE SubTransaction_ID = @id", ("@id", s.SubTransIDs[0])));
        // The first check-in by the seller succeeds with 0; repeating it returns 1.
        Assert.Equal(0, (int)(await Post("checkIn", s.Seller, CheckIn(s.SubTransIDs[0])))["Status"]);
        Assert.Equal(1, (int)(await Post("checkIn", s.Seller, CheckIn(s.SubTransIDs[0])))["Status"]);
        // int.MaxValue is used as an id no sub-transaction has.
        Assert.Equal(1, (int)(await Post("checkIn", s.Seller, CheckIn(int.MaxValue)))["Status"]);
        // A ticket set to 'd' cannot be checked in either and also returns 1.
        Db.Execute("UPDATE SubTransactions SET Status = 'd' WHERE SubTransaction_ID = @id", ("@id", s.SubTransIDs[1]));
        Assert.Equal(1, (int)(await Post("checkIn", s.Seller, CheckIn(s.SubTransIDs[1])))["Status"]);
    }
}
