/*
 * Checks sign-in and the calls around it against the running service and its database. getUserInfo
 * answers a wrong password with an empty list and the right one with a signed token that opens
 * other operations. FeatureAccess can deny sign-in. Place lists stay within the company asked for.
 * logEvent and every call land in their log tables. Users are made directly in Users or through
 * Fixtures, and results are read back with Db queries.
 */
using System.Net;
using System.Text;

namespace fenroVel.Tests;

// Sign-in and its token, places and sub-places, the app event log and the call log.
public class SignInTests
{
    [Fact]
    public async Task GetUserInfo_gives_a_token_for_the_right_password_only_and_only_that_token_opens_getPlaces()
    {
        int companyID = Fixtures.NewCompany();
        int branchID = Fixtures.NewBranch(companyID);
        string loginID = $"sign{Db.Unique()}";
        // The user is inserted directly, with a known password and no FeatureAccess, so the test
        // sets exactly what getUserInfo checks.
        int userID = (int)Db.Execute("INSERT INTO Users (Login_ID, Password, Name, Branch_ID, Role) VALUES (@login, 'Right1', 'Sign In', @branch, 'Agent')",
            ("@login", loginID), ("@branch", branchID));

        // A wrong password still answers 200, with an empty array rather than an error status.
        var wrong = await Api.Get($"getUserInfo/{loginID}/Wrong1");
        Assert.Equal(HttpStatusCode.OK, wrong.Status);
        Assert.Empty(wrong.Body.AsArray());

        var right = await Api.Get($"getUserInfo/{loginID}/Right1");
        var user = right.Body.AsArray().Single();
        Assert.Equal((userID, companyID, branchID, 0, "Access granted."),
            ((int)user["UserID"], (int)user["CompanyID"], (int)user["BranchID"], (int)user["Status"], (string)user["Message"]));
        // Exactly one row, so the failed attempt above wrote no USER_LOG_IN row for this login.
        Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM User_Activity_Log WHERE Create_User = @login AND Activity_Name = 'USER_LOG_IN'", ("@login", loginID))));

        string token = (string)user["Token"];
        Assert.Equal(HttpStatusCode.OK, (await Api.Get($"getPlaces/{companyID}", token)).Status);

        // The token is loginID:ticks:signature; another tick count, or a signature keyed with another password, is refused.
        string[] parts = Encoding.UTF8.GetString(Convert.FromBase64String(token)).Split(':');
        // altered keeps the signature but raises the tick count by one, so the signature no longer
        // matches the ticks it is sent with.
        string altered = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{parts[0]}:{long.Parse(parts[1]) + 1}:{parts[2]}"));
        using var hmac = new System.Security.Cryptography.HMACSHA256(Encoding.UTF8.GetBytes("Wrong1"));
        // forged signs "login:ticks" with HMAC-SHA256 in uppercase hex, the same shape as a real
        // token but keyed with the wrong password.
        string signature = Convert.ToHexString(hmac.ComputeHash(Encoding.UTF8.GetBytes($"{parts[0]}:{parts[1]}")));
        string forged = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{parts[0]}:{parts[1]}:{signature}"));
        // "not-a-token" is not Base64 at all. All three must get 401.
        foreach (string bad in new[] { altered, forged, "not-a-token" })
            Assert.Equal(HttpStatusCode.Unauthorized, (await Api.Get($"getPlaces/{companyID}", bad)).Status);
    }

    [Fact]
    public async Task GetUserInfo_denies_a_user_whose_FeatureAccess_takes_away_sign_in()
    {
        // Denying(88) clears only right 88. The password is right, yet the single row has Status
        // -99.
        var user = await Fixtures.NewUser(featureAccess: Fixtures.Denying(88));
        var reply = await Api.Get($"getUserInfo/{user.LoginID}/{user.Password}");
        Assert.Equal((-99, "Access denied."), ((int)reply.Body[0]["Status"], (string)reply.Body[0]["Message"]));
    }

    [Fact]
    public async Task GetPlaces_and_GetSubPlaces_list_the_places_of_the_company_only()
    {
        var user = await Fixtures.NewUser();
        var first = Fixtures.NewPlace(user.CompanyID, $"Alpha{Db.Unique()}");
        var second = Fixtures.NewPlace(user.CompanyID, $"Beta{Db.Unique()}");
        // A place of another company, which must not appear in this company's lists.
        Fixtures.NewPlace(Fixtures.NewCompany(), $"Other{Db.Unique()}");

        var places = (await Api.Get($"getPlaces/{user.CompanyID}", user.Token)).Body.AsArray();
        // Order() sorts the ids, so the comparison ignores the service's row order.
        Assert.Equal(new[] { first.PlaceID, second.PlaceID }, places.Select(p => (int)p["PlaceID"]).Order());
        Assert.All(places, p => Assert.Equal((string)p["PlaceName"] + " OTH", (string)p["PlaceNameOTH"]));

        var subPlaces = (await Api.Get($"getSubPlaces/{user.CompanyID}", user.Token)).Body.AsArray();
        Assert.Equal(new[] { (first.SubPlaceID, first.PlaceID), (second.SubPlaceID, second.PlaceID) },
            subPlaces.Select(s => ((int)s["SubPlaceID"], (int)s["PlaceID"])).Order());
        Assert.All(subPlaces, s => Assert.EndsWith(" Terminal", (string)s["SubPlaceName"]));

        // A token of a user in one company reads the lists of another new company, and these come
        // back empty rather than refused.
        int empty = Fixtures.NewCompany();
        Assert.Empty((await Api.Get($"getPlaces/{empty}", user.Token)).Body.AsArray());
        Assert.Empty((await Api.Get($"getSubPlaces/{empty}", user.Token)).Body.AsArray());
    }

    [Fact]
    public async Task LogEvent_stores_the_event_in_TALTEVO_AppEventLog()
    {
        var user = await Fixtures.NewUser();
        var reply = await Api.Post("logEvent", new
        {
            ActionUser = user.LoginID, ActionType = "CLICK", ActionPage = "Home", ActionDateTime = "2025-03-04 05:06:07",
            ActionName = "Print", ActionDescription = "printed a ticket", ActionRemark = "none"
        }, user.Token);
        Assert.Equal(0, (int)reply.Body["Status"]);
        // CONCAT_WS joins the six stored columns with '|', so each field must come back exactly as
        // posted, the time in the same text format.
        Assert.Equal("CLICK|Home|2025-03-04 05:06:07|Print|printed a ticket|none", (string)Db.Scalar(
            "SELECT CONCAT_WS('|', Action_Type, Action_Page, Action_DateTime, Action_Name, Action_Description, Action_Remark) " +
            "FROM TALTEVO_AppEventLog WHERE Action_User = @user", ("@user", user.LoginID)));
    }

    [Fact]
    public async Task Every_call_is_written_to_TALTEVO_RESTServiceCallLog_with_its_token_request_and_reply()
    {
        var user = await Fixtures.NewUser();
        string place = $"Logged{Db.Unique()}";
        Fixtures.NewPlace(user.CompanyID, place);
        await Api.Get($"getPlaces/{user.CompanyID}", user.Token);

        string row = null;
        // Up to 20 tries 100 ms apart, about two seconds. A row counts only once Response_Time is
        // set, and it is matched by token and by a URI ending in the call's path.
        for (int i = 0; i < 20 && row == null; i++, await Task.Delay(100))   // the log is written as the reply goes out
            row = (string)Db.Scalar("SELECT CONCAT_WS('|', Request_Method, Response_Message) FROM TALTEVO_RESTServiceCallLog " +
                                    "WHERE Token = @token AND Request_Info LIKE @uri AND Response_Time IS NOT NULL",
                                    ("@token", user.Token), ("@uri", $"%/getPlaces/{user.CompanyID}"));
        // If no row appeared, row is null and StartsWith fails. The place name in Response_Message
        // shows that the reply body was logged.
        Assert.StartsWith("GET|", row);
        Assert.Contains(place, row);
    }
}
