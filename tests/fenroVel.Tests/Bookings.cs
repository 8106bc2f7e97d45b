using System.Net;
using System.Text.Json.Nodes;

namespace fenroVel.Tests;

// Buys and reserves seats of a trip THROUGH THE SERVICE, as the counter app does, for every area that needs
// sold or reserved seats. Seats are given by their index in Trip.SeatIDs. The request bodies are plain
// dictionaries: change a member before posting (e.g. order["CSDCount"] = 1) with the overloads that take one.
public static class Bookings
{
    // The Order body of purchaseTicket for the given seats (no CSD, no counter discount, no physical ticket).
    public static Dictionary<string, object> Order(User seller, Trip trip, params int[] seatIndexes) => new()
    {
        ["CustomerName"] = "Pax " + seller.LoginID,
        ["CustomerContact"] = "0123456789",
        ["SelectedCoachSeatID"] = SeatIDs(trip, seatIndexes),
        ["CSDCount"] = 0,
        ["CoachScheduleID"] = trip.CoachScheduleID,
        ["LoginID"] = seller.LoginID,
        ["DeviceDateTime"] = "",
        ["DropOffDescription"] = "",
        ["BDB"] = false,
        ["CustomerGender"] = "",
        ["TicketReference"] = "",
        ["CounterDiscount"] = 0.0,
    };

    // The ReservedOrder body of purchaseReservedTicket (blank name/contact: the reservation's are kept).
    public static Dictionary<string, object> ReservedOrder(User seller, Trip trip, params int[] seatIndexes) => new()
    {
        ["SelectedCoachSeatID"] = SeatIDs(trip, seatIndexes),
        ["CoachScheduleID"] = trip.CoachScheduleID,
        ["LoginID"] = seller.LoginID,
        ["DeviceDateTime"] = "",
        ["BDB"] = false,
        ["CustomerName"] = "",
        ["CustomerContact"] = "",
        ["DropOffDescription"] = "",
        ["TicketReference"] = "",
        ["CustomerGender"] = "",
        ["CounterDiscount"] = 0.0,
    };

    // The Reserve body of reserveSeat: released 6 hours from now (client clock, UTC+8), no down payment.
    public static Dictionary<string, object> Reservation(User seller, Trip trip, params int[] seatIndexes)
    {
        DateTime clientNow = DateTime.UtcNow.AddHours(8);
        return new()
        {
            ["CustomerName"] = "Reserver " + seller.LoginID,
            ["CustomerContact"] = "0198765432",
            ["SelectedCoachSeatID"] = SeatIDs(trip, seatIndexes),
            ["isCSD"] = false,
            ["CoachScheduleID"] = trip.CoachScheduleID,
            ["LoginID"] = seller.LoginID,
            ["CompanyID"] = trip.CompanyID,
            ["ScheduleGUID"] = trip.GUID,
            ["SequenceGUID"] = "",
            ["DownpaymentPerTicket"] = 0m,
            ["DeviceDateTime"] = clientNow.ToString("yyyy-MM-dd HH:mm:ss"),
            ["ReleaseDateTime"] = clientNow.AddHours(6).ToString("yyyy-MM-dd HH:mm:ss"),
            ["ClientTimeOffset"] = -480,
        };
    }

    // purchaseTicket: the PurchaseResult (Status 0 with TransactionID and OrderNumber when sold).
    public static Task<JsonNode> Purchase(User seller, Trip trip, params int[] seatIndexes) =>
        Purchase(seller, Order(seller, trip, seatIndexes));

    public static Task<JsonNode> Purchase(User seller, Dictionary<string, object> order) =>
        Post("purchaseTicket", seller, order);

    // purchaseReservedTicket: the PurchaseResult.
    public static Task<JsonNode> PurchaseReserved(User seller, Trip trip, params int[] seatIndexes) =>
        PurchaseReserved(seller, ReservedOrder(seller, trip, seatIndexes));

    public static Task<JsonNode> PurchaseReserved(User seller, Dictionary<string, object> order) =>
        Post("purchaseReservedTicket", seller, order);

    // reserveSeat: the ReserveResult (Status 0 with Details[].ReserveID when reserved).
    public static Task<JsonNode> Reserve(User seller, Trip trip, params int[] seatIndexes) =>
        Reserve(seller, Reservation(seller, trip, seatIndexes));

    public static Task<JsonNode> Reserve(User seller, Dictionary<string, object> reservation) =>
        Post("reserveSeat", seller, reservation);

    // The seats sold: asserts the purchase succeeded and returns its TransactionID.
    public static async Task<int> Sold(User seller, Trip trip, params int[] seatIndexes)
    {
        var result = await Purchase(seller, trip, seatIndexes);
        Assert.True((int)result["Status"] == 0, result.ToJsonString());
        return (int)result["TransactionID"];
    }

    private static string SeatIDs(Trip trip, int[] seatIndexes) =>
        string.Join(",", seatIndexes.Select(i => trip.SeatIDs[i]));

    private static async Task<JsonNode> Post(string operation, User seller, Dictionary<string, object> body)
    {
        var reply = await Api.Post(operation, body, seller.Token);
        Assert.Equal(HttpStatusCode.OK, reply.Status);
        return reply.Body;
    }
}
