/*
 * Creates the rows that tests build on by inserting straight into the database through Db, and
 * makes every name and code distinct with Db.Unique so tests can share one database. NewUser
 * creates a company and a branch when none are given, then signs the new login in to get its
 * token. NewTrip creates a place for each end that isn't given, then a coach type, a coach, a
 * schedule and one seat row per seat. User and Trip carry the ids and token that Bookings and the
 * tests pass back to the service.
 */
namespace fenroVel.Tests;

public record User(int CompanyID, int BranchID, int UserID, string LoginID, string Password, string Token);

public record Trip(int CoachScheduleID, string GUID, int CompanyID, int CoachID, DateTime Departure,
                   int FromPlaceID, int FromSubPlaceID, int ToPlaceID, int ToSubPlaceID, int[] SeatIDs, string[] SeatNumbers);

// Rows that many tests need: companies, branches, users signed in through the service, places, trips with seats.
public static class Fixtures
{
    // A FeatureAccess string that grants every right but the given access-right ids.
    public static string Denying(params int[] ids)
    {
        // Builds 124 "1" flags joined by '|' and sets each given id to "0" at position id - 1, so
        // ids count from 1. Denying(100) gives 99 ones, a zero, then 24 ones. An id of 0 or above
        // 124 throws IndexOutOfRangeException.
        var rights = Enumerable.Repeat("1", 124).ToArray();
        foreach (int id in ids)
            rights[id - 1] = "0";
        return string.Join("|", rights);
    }

    public static int NewCompany() =>
        (int)Db.Execute("INSERT INTO Company (Company_Name) VALUES (@name)", ("@name", $"Company {Db.Unique()}"));

    public static int NewBranch(int companyID, int? placeID = null, int? subPlaceID = null) =>
        (int)Db.Execute("INSERT INTO Branch (Company_ID, Branch_Name, Place_ID, SubPlace_ID) VALUES (@company, @name, @place, @subPlace)",
            ("@company", companyID), ("@name", $"Branch {Db.Unique()}"), ("@place", placeID), ("@subPlace", subPlaceID));

    // A user in a new company and branch unless they are given, signed in through getUserInfo.
    public static async Task<User> NewUser(string role = "Agent", string featureAccess = null, int companyID = 0,
                                           int branchID = 0, int? mainAgentID = null)
    {
        // A companyID or branchID of 0 means none was given. In that case a new company is
        // inserted, and then a branch in that company.
        if (companyID == 0)
            companyID = NewCompany();
        if (branchID == 0)
            branchID = NewBranch(companyID);
        string loginID = $"user{Db.Unique()}", password = $"pw{Db.Unique()}";
        // The login and the password each take their own Unique number. A null featureAccess or
        // mainAgentID is stored as NULL. The Name is "Name " plus the login, which the report
        // tests assert.
        int userID = (int)Db.Execute(
            "INSERT INTO Users (Login_ID, Password, Name, Branch_ID, Role, FeatureAccess, Main_Agent_ID, Commission, Commission_Type) " +
            "VALUES (@login, @password, @name, @branch, @role, @access, @mainAgent, 0, 'f')",
            ("@login", loginID), ("@password", password), ("@name", "Name " + loginID), ("@branch", branchID),
            ("@role", role), ("@access", featureAccess), ("@mainAgent", mainAgentID));
        // The token comes from signing in with the new login and password, so the Users row has to
        // exist first.
        return new User(companyID, branchID, userID, loginID, password, await Api.SignIn(loginID, password));
    }

    public static (int PlaceID, int SubPlaceID) NewPlace(int companyID, string name)
    {
        // The OTH name is the name plus " OTH" and the sub-place name ends in " Terminal"; the
        // place tests assert both suffixes.
        int placeID = (int)Db.Execute("INSERT INTO Places (Company_ID, Place_Name, Place_Name_OTH) VALUES (@company, @name, @other)",
            ("@company", companyID), ("@name", name), ("@other", name + " OTH"));
        int subPlaceID = (int)Db.Execute(
            "INSERT INTO SubPlaces (Place_ID, Company_ID, SubPlace_Name, SubPlace_Name_OTH, SubPlaceAdd) VALUES (@place, @company, @name, @other, @address)",
            ("@place", placeID), ("@company", companyID), ("@name", name + " Terminal"), ("@other", name + " Terminal OTH"), ("@address", name + " Road 1"));
        return (placeID, subPlaceID);
    }

    // A visible trip of a company between two new places, with free seats 1A, 2A, ...
    public static Trip NewTrip(int companyID, DateTime departure, int seats = 4, decimal cost = 50m, decimal costCSD = 30m,
                               string currency = "MYR", (int PlaceID, int SubPlaceID)? from = null, (int PlaceID, int SubPlaceID)? to = null)
    {
        // A given origin or destination is reused, which lets several trips share places;
        // otherwise each end gets a new place and sub-place.
        var origin = from ?? NewPlace(companyID, $"From{Db.Unique()}");
        var destination = to ?? NewPlace(companyID, $"To{Db.Unique()}");
        int coachTypeID = (int)Db.Execute("INSERT INTO CoachType (Company_ID, Name, Type, Total_Seat) VALUES (@company, 'Executive', 'E', @seats)",
            ("@company", companyID), ("@seats", seats));
        int coachID = (int)Db.Execute("INSERT INTO Coach (Company_ID, Coach_Number, CoachType_ID, busNum) VALUES (@company, @number, @type, @bus)",
            ("@company", companyID), ("@number", $"C{Db.Unique()}"), ("@type", coachTypeID), ("@bus", $"BUS{Db.Unique()}"));
        string guid = Guid.NewGuid().ToString().ToUpperInvariant();
        // The place and sub-place ids are bound as strings, and the sub-place ids also fill the
        // AddID columns. TotalSeats and SeatAvailability both start at the seat count, and
        // IsVisibleTALTEVO is 1.
        int scheduleID = (int)Db.Execute(
            "INSERT INTO Coach_Schedules (GUID, Company_ID, Coach_ID, CoachType_ID, Departure_Date, FromPlace, FromSubPlace, ToPlace, ToSubPlace, " +
            "FromSubPlaceAddID, ToSubPlaceAddID, Currency, TicketCost, TicketCostCSD, IsVisibleTALTEVO, TotalSeats, SeatAvailability) " +
            "VALUES (@guid, @company, @coach, @type, @departure, @from, @fromSub, @to, @toSub, @fromSub, @toSub, @currency, @cost, @costCSD, 1, @seats, @seats)",
            ("@guid", guid), ("@company", companyID), ("@coach", coachID), ("@type", coachTypeID), ("@departure", departure),
            ("@from", origin.PlaceID.ToString()), ("@fromSub", origin.SubPlaceID.ToString()), ("@to", destination.PlaceID.ToString()),
            ("@toSub", destination.SubPlaceID.ToString()), ("@currency", currency), ("@cost", cost), ("@costCSD", costCSD), ("@seats", seats));
        var seatIDs = new int[seats];
        var seatNumbers = new string[seats];
        for (int i = 0; i < seats; i++)
        {
            seatNumbers[i] = $"{i + 1}A";
            // Seats are linked to the schedule by its GUID, not its id. They are numbered 1A, 2A,
            // ... with X = i + 1 and status 0, and their ids are kept in index order, which is
            // what Bookings' seat indexes refer to.
            seatIDs[i] = (int)Db.Execute(
                "INSERT INTO Coach_Seat (Schedule_GUID, Seat_Number, Seat_Position_X, Seat_Position_Y, Seat_Status) VALUES (@guid, @number, @x, 'A', 0)",
                ("@guid", guid), ("@number", seatNumbers[i]), ("@x", i + 1));
        }
        return new Trip(scheduleID, guid, companyID, coachID, departure, origin.PlaceID, origin.SubPlaceID,
                        destination.PlaceID, destination.SubPlaceID, seatIDs, seatNumbers);
    }
}
