/*
 * Exercises the account operations of the service over HTTP and checks the database rows they
 * leave. For the code tests, the test either plants a random base32 secret key and its code in
 * OTP_SecretKey through IssueCode, or computes codes locally with the same 30-second HMAC-SHA1
 * scheme. It then calls verifyUser, verifyUser2, verifyDevice or setVerificationStatus and reads
 * OTP_Verification to see what was recorded. The remaining tests cover password change, cash-agent
 * balances, the activity log and feature permissions, each starting from a fresh user built by
 * Fixtures.
 */
using System.Net;
using System.Security.Cryptography;

namespace fenroVel.Tests;

// Device activation codes (OTP), password change, cash-agent balance, activity log, permissions and access rights.
public class AccountTests
{
    /// <summary>
    /// A character's index in this alphabet is its 5-bit value, so 'A' is 0 and '7' is 31;
    /// IssueCode draws its keys from the same alphabet, so each generated key decodes in Totp.
    /// </summary>
    private const string Base32 = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

    // The 30-s step index of a time, and the 6-digit TOTP code (HMAC-SHA1) of a base32 secret key at a step.
    private static long Step(DateTime utc) => (long)(utc - DateTime.UnixEpoch).TotalSeconds / 30;

    /// <summary>
    /// Step divides whole seconds by 30, so every instant in one window gives the same step: 89 s
    /// after the epoch is step 2 and 90 s is step 3; Totp turns that step and the key into the code
    /// the service is expected to compute.
    /// </summary>
    private static string Totp(string secretKey, long step)
    {
        // Each character becomes five binary digits, so a 16-character key as IssueCode makes
        // gives an 80-character bit string.
        string bits = string.Concat(secretKey.Select(c => Convert.ToString(Base32.IndexOf(c), 2).PadLeft(5, '0')));
        // Cuts the bits into whole bytes, so 80 bits give a 10-byte HMAC key; bits short of a full
        // byte would fall off through the integer division.
        byte[] key = Enumerable.Range(0, bits.Length / 8).Select(i => Convert.ToByte(bits.Substring(i * 8, 8), 2)).ToArray();
        // The step is hashed as an 8-byte counter that must be big-endian, hence the reversal on
        // little-endian machines: step 3 becomes 00 00 00 00 00 00 00 03.
        byte[] counter = BitConverter.GetBytes(step);
        if (BitConverter.IsLittleEndian)
            Array.Reverse(counter);
        byte[] hash = HMACSHA1.HashData(key, counter);
        // The low 4 bits of the last of the 20 SHA-1 bytes give an offset from 0 to 15, so the
        // four bytes read from offset to offset+3 always lie inside the hash.
        int offset = hash[19] & 0xf;
        // Masking the first byte with 0x7f leaves a 31-bit value that is never negative, so the
        // modulo below cannot yield a negative code.
        int value = (hash[offset] & 0x7f) << 24 | hash[offset + 1] << 16 | hash[offset + 2] << 8 | hash[offset + 3];
        // Keeps the last six decimal digits and left-pads them: a value of 7000042 gives "000042".
        return (value % 1000000).ToString("D6");
    }

    // A secret key issued to the login, stored with its code at the given step (now when not given); returns the code.
    private static string IssueCode(string loginID, long? step = null)
    {
        // Sixteen characters picked at random from the alphabet, so every call stores a new key
        // whose codes differ from those of other tests.
        string secretKey = new string(RandomNumberGenerator.GetItems<char>(Base32, 16));
        // Passing an older step stores a code that has already aged out, which the expired-code
        // test does with a step one hour back.
        string code = Totp(secretKey, step ?? Step(DateTime.UtcNow));
        Db.Execute("INSERT INTO OTP_SecretKey (Login_ID, SecretKey, Code, Create_User) VALUES (@login, @key, @code, 'test')",
            ("@login", loginID), ("@key", secretKey), ("@code", code));
        return code;
    }

    /// <summary>
    /// Convert.ToInt64 takes whatever numeric type the driver returns for COUNT(*).
    /// </summary>
    private static long Count(string sql, params (string, object)[] parameters) => Convert.ToInt64(Db.Scalar(sql, parameters));

    /// <summary>
    /// The verify operations answer 200 with an array whose first row holds the outcome, so this
    /// asserts the HTTP status and reduces the call to a (status, message) pair that can be
    /// compared as a tuple.
    /// </summary>
    private static async Task<(int Status, string Message)> Verify(string path)
    {
        var reply = await Api.Get(path);
        Assert.Equal(HttpStatusCode.OK, reply.Status);
        return ((int)reply.Body[0]["VerificationStatus"], (string)reply.Body[0]["VerificationMessage"]);
    }

    [Fact]
    public async Task RequestActivationCode_stores_a_secret_key_whose_current_code_marks_the_device_verified()
    {
        var user = await Fixtures.NewUser();
        // After the login come device, phone number and GPS, which reappear in the
        // OTP_Verification row checked below.
        var reply = await Api.Get($"requestActivationCode/{user.LoginID}/dev1/60123/3.1,101.6");
        Assert.Equal((0, "Success"), ((int)reply.Body["Status"], (string)reply.Body["Message"]));

        string secretKey = (string)Db.Scalar("SELECT SecretKey FROM OTP_SecretKey WHERE Login_ID = @login", ("@login", user.LoginID));
        string code = (string)Db.Scalar("SELECT Code FROM OTP_SecretKey WHERE Login_ID = @login", ("@login", user.LoginID));
        long now = Step(DateTime.UtcNow);
        // The step can roll over between the service computing the code and this line, so the code
        // of the previous step is accepted as well.
        Assert.Contains(code, new[] { Totp(secretKey, now - 1), Totp(secretKey, now) });
        // A request through this operation is expected to leave a row of verification type 1 and
        // status 1, with device, phone and GPS stored as sent.
        Assert.Equal("1|dev1|60123|3.1,101.6|1", (string)Db.Scalar(
            "SELECT CONCAT_WS('|', Verification_Type, DeviceID, PhoneNumber, GPS, Status) FROM OTP_Verification WHERE Login_ID = @login AND Code = @code",
            ("@login", user.LoginID), ("@code", code)));
    }

    [Fact]
    public async Task VerifyUser_accepts_a_valid_code_once_then_only_a_device_verified_before_in_mode_1()
    {
        var user = await Fixtures.NewUser();
        string code = IssueCode(user.LoginID);
        // The segment appended below is the mode; modes 0 and 1 part ways once the code has been
        // used.
        string path = $"verifyUser/{user.LoginID}/{user.Password}/{code}/dev1/60123/gps";

        Assert.Equal((0, "Verification success!"), await Verify(path + "/0"));
        // The first mode-0 success records exactly one type-1 verification for this code on dev1.
        Assert.Equal(1, Count("SELECT COUNT(*) FROM OTP_Verification WHERE Verification_Type = 1 AND Login_ID = @login AND Code = @code AND DeviceID = 'dev1'",
            ("@login", user.LoginID), ("@code", code)));
        // The same code in mode 0 a second time is refused with -2, because it is now used.
        Assert.Equal((-2, "Your code has been used!"), await Verify(path + "/0"));
        // Mode 1 still accepts the used code, because dev1 already holds a verification for it.
        Assert.Equal((0, "Verification success!"), await Verify(path + "/1"));
        // On dev2, which was never verified, mode 1 refuses the used code.
        Assert.Equal((-2, "Your code has been used!"), await Verify($"verifyUser/{user.LoginID}/{user.Password}/{code}/dev2/60123/gps/1"));
    }

    [Fact]
    public async Task A_valid_code_whose_digits_were_used_at_another_step_is_accepted()
    {
        var user = await Fixtures.NewUser();
        string code = IssueCode(user.LoginID);
        // Marks the same six digits as used 5 steps (150 s) earlier; since the code is still
        // accepted, use is tracked per code and step together. Interval is quoted because it is a
        // MySQL keyword.
        Db.Execute("INSERT INTO OTP_CodeUsed (Code, `Interval`) VALUES (@code, @step)", ("@code", code), ("@step", Step(DateTime.UtcNow) - 5));

        Assert.Equal((0, "Verification success!"), await Verify($"verifyUser/{user.LoginID}/{user.Password}/{code}/dev1/60123/gps/0"));
    }

    [Fact]
    public async Task VerifyUser2_records_a_TALTEVO2_verification_that_VerifyDevice_then_finds()
    {
        var user = await Fixtures.NewUser();
        string code = IssueCode(user.LoginID);

        // verifyUser2 takes no mode segment and records verification type 2 together with the
        // phone number.
        Assert.Equal((0, "Verification success!"), await Verify($"verifyUser2/{user.LoginID}/{user.Password}/{code}/dev1/60123/gps"));
        Assert.Equal("2|60123", (string)Db.Scalar("SELECT CONCAT_WS('|', Verification_Type, PhoneNumber) FROM OTP_Verification WHERE Login_ID = @login",
            ("@login", user.LoginID)));

        // verifyDevice needs the token and matches login, code and device, so dev1 is found and
        // dev2 fails with status 1.
        var found = await Api.Get($"verifyDevice/{user.LoginID}/{code}/dev1", user.Token);
        Assert.Equal((0, "Success"), ((int)found.Body["Status"], (string)found.Body["Message"]));
        var other = await Api.Get($"verifyDevice/{user.LoginID}/{code}/dev2", user.Token);
        Assert.Equal((1, "Fail"), ((int)other.Body["Status"], (string)other.Body["Message"]));
    }

    [Fact]
    public async Task VerifyDevice_only_knows_TALTEVO2_verifications()
    {
        var user = await Fixtures.NewUser();
        // Both rows share login and device and differ in type and code, so the two lookups below
        // differ only by verification type.
        Db.Execute("INSERT INTO OTP_Verification (Verification_Type, Login_ID, Code, DeviceID) VALUES (1, @login, '111111', 'dev1'), (2, @login, '222222', 'dev1')",
            ("@login", user.LoginID));
        Assert.Equal(1, (int)(await Api.Get($"verifyDevice/{user.LoginID}/111111/dev1", user.Token)).Body["Status"]);
        Assert.Equal(0, (int)(await Api.Get($"verifyDevice/{user.LoginID}/222222/dev1", user.Token)).Body["Status"]);
    }

    [Fact]
    public async Task VerifyUser2_tells_an_expired_code_from_an_unknown_one_and_needs_the_password()
    {
        var user = await Fixtures.NewUser();
        // A code for a step one hour back (120 steps earlier) is stored, so its key is known but
        // the code has aged out.
        string expired = IssueCode(user.LoginID, Step(DateTime.UtcNow.AddHours(-1)));
        string prefix = $"verifyUser2/{user.LoginID}/{user.Password}";

        Assert.Equal((-3, "Your code is expired!"), await Verify($"{prefix}/{expired}/dev1/60123/gps"));
        // Picks a six-digit value that differs from the stored code, so the call reaches the
        // unknown-code answer -4 and not the expired one.
        Assert.Equal((-4, "Your code is invalid!"), await Verify($"{prefix}/{(expired == "000000" ? "000001" : "000000")}/dev1/60123/gps"));
        // A wrong password gives an empty array instead of a status row.
        Assert.Empty((await Api.Get($"verifyUser2/{user.LoginID}/wrong/{expired}/dev1/60123/gps")).Body.AsArray());
        // None of the three calls may record a verification.
        Assert.Equal(0, Count("SELECT COUNT(*) FROM OTP_Verification WHERE Login_ID = @login", ("@login", user.LoginID)));
    }

    [Fact]
    public async Task SetVerificationStatus_verifies_a_device_for_a_code_issued_to_the_login_only()
    {
        var user = await Fixtures.NewUser();
        string code = IssueCode(user.LoginID);

        var set = await Api.Post("setVerificationStatus", new { Code = code, LoginID = user.LoginID, DeviceID = "dev1" }, user.Token);
        Assert.Equal((0, "Success"), ((int)set.Body["Status"], (string)set.Body["Message"]));
        Assert.Equal(1, Count("SELECT COUNT(*) FROM OTP_Verification WHERE Verification_Type = 1 AND Status = 1 AND Login_ID = @login AND Code = @code AND DeviceID = 'dev1'",
            ("@login", user.LoginID), ("@code", code)));

        // A login with a unique suffix has no key issued, so the same code fails for it.
        var notIssued = await Api.Post("setVerificationStatus", new { Code = code, LoginID = $"other{Db.Unique()}", DeviceID = "dev1" }, user.Token);
        Assert.Equal((1, "Fail"), ((int)notIssued.Body["Status"], (string)notIssued.Body["Message"]));
        // An empty code counts as missing POST data and is answered -3.
        var missing = await Api.Post("setVerificationStatus", new { Code = "", LoginID = user.LoginID, DeviceID = "dev1" }, user.Token);
        Assert.Equal((-3, "Missing data from POST."), ((int)missing.Body["Status"], (string)missing.Body["Message"]));
    }

    [Fact]
    public async Task ChangePassword_needs_the_right_old_password()
    {
        var user = await Fixtures.NewUser();
        // A wrong old password fails with status 1, and an empty new password is answered -3.
        var wrong = await Api.Post("changePassword", new { LoginID = user.LoginID, OldPassword = "not" + user.Password, NewPassword = "New1" }, user.Token);
        Assert.Equal((1, "Fail"), ((int)wrong.Body["Status"], (string)wrong.Body["Message"]));
        var missing = await Api.Post("changePassword", new { LoginID = user.LoginID, OldPassword = user.Password, NewPassword = "" }, user.Token);
        Assert.Equal(-3, (int)missing.Body["Status"]);

        var right = await Api.Post("changePassword", new { LoginID = user.LoginID, OldPassword = user.Password, NewPassword = "New1" }, user.Token);
        Assert.Equal((0, "Success"), ((int)right.Body["Status"], (string)right.Body["Message"]));
        // After the change, the old password no longer signs in (empty array), and the new one
        // returns exactly one user row.
        Assert.Empty((await Api.Get($"getUserInfo/{user.LoginID}/{user.Password}")).Body.AsArray());
        Assert.Single((await Api.Get($"getUserInfo/{user.LoginID}/New1")).Body.AsArray());
        // Exactly one CHANGE_PASSWORD entry is logged, with the login as Create_User.
        Assert.Equal(1, Count("SELECT COUNT(*) FROM User_Activity_Log WHERE Create_User = @login AND Activity_Name = 'CHANGE_PASSWORD'", ("@login", user.LoginID)));
    }

    [Fact]
    public async Task GetCashAgentBalance_gives_every_currency_of_the_agent_and_a_sub_agent_its_main_agents()
    {
        var main = await Fixtures.NewUser("CashAgent");
        // The sub agent shares the main agent's company and branch and names the main agent as its
        // main agent.
        var sub = await Fixtures.NewUser("CashAgent", companyID: main.CompanyID, branchID: main.BranchID, mainAgentID: main.UserID);
        // The NULL credit limit of MYR is expected to come back as 0, and SGD's 500 as stored.
        Db.Execute("INSERT INTO CashAgent_Balance (User_ID, Currency, Amount, CreditLimit) VALUES (@id, 'MYR', 120.5, NULL), (@id, 'SGD', 30, 500)",
            ("@id", main.UserID));
        // The sub agent's own THB row must appear in neither answer.
        Db.Execute("INSERT INTO CashAgent_Balance (User_ID, Currency, Amount) VALUES (@id, 'THB', 1)", ("@id", sub.UserID));

        foreach (var user in new[] { main, sub })
        {
            // Both calls use the main agent's token, and the answer for the sub agent lists the
            // main agent's currencies, MYR then SGD.
            var balances = (await Api.Get($"getCashAgentBalance/{user.UserID}", main.Token)).Body.AsArray();
            Assert.Equal(new[] { ("MYR", 120.5m, 0m), ("SGD", 30m, 500m) },
                balances.Select(b => ((string)b["Currency"], (decimal)b["Balance"], (decimal)b["CreditLimit"])));
        }
    }

    [Fact]
    public async Task InsertUserActivityLog_writes_the_entry()
    {
        var user = await Fixtures.NewUser();
        // The lower-case body fields land in Web_Page, Activity_Module, Activity_Name and
        // Activity_Details in that order, as the CONCAT_WS below checks.
        var reply = await Api.Post("insertUserActivityLog",
            new { source = "APP", module = "TICKET", name = "PRINT", details = "printed ticket 7", createUser = user.LoginID }, user.Token);
        Assert.Equal((0, "Success"), ((int)reply.Body["Status"], (string)reply.Body["Message"]));
        Assert.Equal("APP|TICKET|PRINT|printed ticket 7", (string)Db.Scalar(
            "SELECT CONCAT_WS('|', Web_Page, Activity_Module, Activity_Name, Activity_Details) FROM User_Activity_Log WHERE Create_User = @login AND Web_Page = 'APP'",
            ("@login", user.LoginID)));
    }

    [Theory]
    [InlineData("getSalesReportPermission", 94)]
    [InlineData("getOngoingSalesReportPermission", 95)]
    [InlineData("getManifestPermission", 99)]
    [InlineData("getQRCodeScannerPermission", 96)]
    [InlineData("getSearchBookingPermission", 92)]
    [InlineData("getSellTicketPermission", 89)]
    public async Task A_permission_is_granted_only_to_a_known_login_whose_FeatureAccess_does_not_deny_its_access_right(string operation, int accessRight)
    {
        // The granted user still has one other right denied (92, or 89 when 89 is under test), so
        // the grant depends only on the right being tested.
        var granted = await Fixtures.NewUser(featureAccess: Fixtures.Denying(accessRight == 89 ? 92 : 89));
        var denied = await Fixtures.NewUser(featureAccess: Fixtures.Denying(accessRight));

        var yes = await Api.Get($"{operation}/{granted.LoginID}", granted.Token);
        Assert.Equal((0, "Access granted."), ((int)yes.Body["Status"], (string)yes.Body["Message"]));
        // Asked with the granted user's token, the denied login is still refused, so the answer
        // follows the login in the path.
        var no = await Api.Get($"{operation}/{denied.LoginID}", granted.Token);
        Assert.Equal((-99, "Access denied."), ((int)no.Body["Status"], (string)no.Body["Message"]));
        // A login that does not exist gets the same -99 answer as a denied one.
        var unknown = await Api.Get($"{operation}/nobody{Db.Unique()}", denied.Token);
        Assert.Equal((-99, "Access denied."), ((int)unknown.Body["Status"], (string)unknown.Body["Message"]));
    }

    [Fact]
    public async Task GetUserAccessRight_reads_each_right_from_FeatureAccess()
    {
        // Denying 92, 99 and 102 zeroes the 3rd, 5th and 11th names: searchBooking and manifest
        // carry 92 and 99 in the permission theory above, which leaves 102 for
        // subAgentSalesReport.
        var user = await Fixtures.NewUser(featureAccess: Fixtures.Denying(92, 99, 102));
        var rights = (await Api.Get($"getUserAccessRight/{user.LoginID}", user.Token)).Body;
        Assert.Equal((0, "Success"), ((int)rights["Status"], (string)rights["Message"]));
        var names = new[] { "taltevoAccess", "sellTicket", "searchBooking", "qrcodeScanner", "manifest", "ongoingSalesReport",
                            "salesReport", "report", "searchValidateTicket", "checkIn", "subAgentSalesReport" };
        Assert.Equal(new[] { 1, 1, 0, 1, 0, 1, 1, 1, 1, 1, 0 }, names.Select(n => (int)rights[n]));

        // An unknown login is answered -2 and not with a row of zeros.
        var unknown = await Api.Get($"getUserAccessRight/nobody{Db.Unique()}", user.Token);
        Assert.Equal((-2, "Failed to retrieve user data."), ((int)unknown.Body["Status"], (string)unknown.Body["Message"]));
    }
}
