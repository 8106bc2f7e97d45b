/*
 * Serves a WCF HTTP API that calls stored procedures on EBKDBDataContext and maps each result row
 * into a response object. Most methods first pass the request's Authorization header to
 * AuthUtil.IsTokenValid and answer HTTP 401 with a null body when that check fails. VerifyUser,
 * VerifyUser2 and GetUserInfo check login ID and password instead, mint a token through the shared
 * secureToken field and return it in each Users row. RequestActivationCode issues a code that
 * VerifyUser, VerifyUser2 and VerifyDevice later check. Failures come back either as a
 * Status/Message pair or as HTTP 500 carrying the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Net;

using System.Web.Configuration;

using System.Security.Cryptography;

using fenroVel;

namespace fenroVel
{
    public partial class Service : IService
    {
        /// <summary>
        /// Holds the token most recently generated by a sign-in method on this instance. Each
        /// sign-in loop overwrites it once per matching user row and then copies it into that row's
        /// Users.Token.
        /// </summary>
        private string secureToken;

        /// <summary>
        /// Looks up one feature flag in a '|'-separated access string, where feature id N is the
        /// N-th field (index N-1). Only ids 86 and 88 through 103, plus 123 and 124, are read. Any
        /// other id, a null or empty string, or a string with fewer than N fields yields "1", and
        /// callers treat "1" as granted. Example: "1|0|1" with id 88 has 3 fields, which is fewer
        /// than 88, so the result is "1".
        /// </summary>
        private string GetAccessRight(string FeatureAccess, int id)
        {
            if (!String.IsNullOrEmpty(FeatureAccess))
            {
                string[] ca_FeatureAccess = FeatureAccess.Split('|');
                // For id 86 the string needs at least 86 fields, and field 86 sits at index 85.
                // The field is returned as written and untrimmed, so " 1" or "" does not compare
                // equal to "1" in callers.
                if (id == 86) { if (ca_FeatureAccess.Length < 86) { return "1"; } else { return ca_FeatureAccess[85]; } }
                else if (id == 88) { if (ca_FeatureAccess.Length < 88) { return "1"; } else { return ca_FeatureAccess[87]; } }
                else if (id == 89) { if (ca_FeatureAccess.Length < 89) { return "1"; } else { return ca_FeatureAccess[88]; } }
                else if (id == 90) { if (ca_FeatureAccess.Length < 90) { return "1"; } else { return ca_FeatureAccess[89]; } }
                else if (id == 91) { if (ca_FeatureAccess.Length < 91) { return "1"; } else { return ca_FeatureAccess[90]; } }
                else if (id == 92) { if (ca_FeatureAccess.Length < 92) { return "1"; } else { return ca_FeatureAccess[91]; } }
                else if (id == 93) { if (ca_FeatureAccess.Length < 93) { return "1"; } else { return ca_FeatureAccess[92]; } }
                else if (id == 94) { if (ca_FeatureAccess.Length < 94) { return "1"; } else { return ca_FeatureAccess[93]; } }
                else if (id == 95) { if (ca_FeatureAccess.Length < 95) { return "1"; } else { return ca_FeatureAccess[94]; } }
                else if (id == 96) { if (ca_FeatureAccess.Length < 96) { return "1"; } else { return ca_FeatureAccess[95]; } }
                else if (id == 97) { if (ca_FeatureAccess.Length < 97) { return "1"; } else { return ca_FeatureAccess[96]; } }
                else if (id == 98) { if (ca_FeatureAccess.Length < 98) { return "1"; } else { return ca_FeatureAccess[97]; } }
                else if (id == 99) { if (ca_FeatureAccess.Length < 99) { return "1"; } else { return ca_FeatureAccess[98]; } }
                else if (id == 100) { if (ca_FeatureAccess.Length < 100) { return "1"; } else { return ca_FeatureAccess[99]; } }
                else if (id == 101) { if (ca_FeatureAccess.Length < 101) { return "1"; } else { return ca_FeatureAccess[100]; } }
                else if (id == 102) { if (ca_FeatureAccess.Length < 102) { return "1"; } else { return ca_FeatureAccess[101]; } }
                else if (id == 103) { if (ca_FeatureAccess.Length < 103) { return "1"; } else { return ca_FeatureAccess[102]; } }
                else if (id == 123) { if (ca_FeatureAccess.Length < 123) { return "1"; } else { return ca_FeatureAccess[122]; } }
                else if (id == 124) { if (ca_FeatureAccess.Length < 124) { return "1"; } else { return ca_FeatureAccess[123]; } }
            }
            // Reached for a null or empty access string and for any id not in the chain above.
            return "1";
        }

        /// <summary>
        /// Confirms that a verification record already exists for this login, code and device,
        /// after checking the caller's token. Status 0 means a record was found, 1 means none was,
        /// -2 means an argument was null or empty, and -1 carries an exception message. An invalid
        /// or missing token returns null with HTTP 401.
        /// </summary>
        public VerifyDeviceResult VerifyDevice(string loginID, string code, string deviceID)
        {
            VerifyDeviceResult status = new VerifyDeviceResult();
            // Defaults to the not-found outcome, which is what the caller gets when the lookup
            // below returns no row.
            status.Status = 1;
            status.Message = "Fail";

            try
            {
                bool authenticated = false;
                // The token comes from the raw HTTP Authorization header of the current WCF
                // request. With no header or an empty one, authenticated stays false.
                Message request = OperationContext.Current.RequestContext.RequestMessage;

                if (request != null)
                {
                    HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];

                    if (httpRequest != null)
                    {
                        string authString = httpRequest.Headers[HttpRequestHeader.Authorization];

                        if (!String.IsNullOrEmpty(authString))
                        {
                            // The whole header value is passed to AuthUtil.IsTokenValid as
                            // received, and its result is the only thing that sets authenticated.
                            authenticated = AuthUtil.IsTokenValid(authString);
                        }
                    }
                }

                if (authenticated)
                {
                    // All three values are required. This check runs only after the token has
                    // passed, so a caller without a valid token never sees the -2 response.
                    if ((string.IsNullOrEmpty(loginID) || (string.IsNullOrEmpty(code)) || (string.IsNullOrEmpty(deviceID))))
                    {
                        status.Status = -2;
                        status.Message = "Invalid inputs.";
                        return status;
                    }
                    else
                    {
                        EBKDBDataContext ctx = new EBKDBDataContext();

                        // SingleOrDefault throws when the procedure yields more than one row, and
                        // the catch below turns that into Status -1. Zero rows leaves Status 1.
                        if (ctx.otp_SelectSuccessVerificationTALTEVO2(loginID, code, deviceID).SingleOrDefault() != null)
                        {
                            status.Status = 0;
                            status.Message = "Success";
                        }

                        return status;
                    }
                }
                else
                {
                    // Returning null with 401 gives the client no Status/Message body, unlike the
                    // other failure paths of this method.
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure inside, including the database call, is reported in the body with
                // Status -1 rather than as an HTTP error code.
                status.Status = -1;
                status.Message = "An exception occurred: " + ex.Message;
                return status;
            }
        }

        /// <summary>
        /// Issues a new code for a login: a fresh secret key is generated, a code is derived from
        /// it, the key and code are stored, and a verification record with device, phone and GPS is
        /// inserted. Status is 0 only when both writes succeed. It is -3 when storing the key
        /// fails, -2 for missing input, 1 when the insert returns non-zero, and -1 on an exception.
        /// </summary>
        public RequestCodeResult RequestActivationCode(string loginID, string deviceID, string phoneNumber, string GPS)
        {
            RequestCodeResult status = new RequestCodeResult();
            status.Status = 1;
            status.Message = "Fail";

            try
            {
                // No Authorization header is read here. The flag is fixed at true, so the 401
                // branch below is not reached and the input check is the first gate.
                bool authenticated = true;

                if (authenticated)
                {
                    // All four arguments, including GPS, must be non-empty.
                    if (string.IsNullOrEmpty(loginID) || (string.IsNullOrEmpty(phoneNumber)) || string.IsNullOrEmpty(deviceID) || (string.IsNullOrEmpty(GPS)))
                    {
                        status.Status = -2;
                        status.Message = "Invalid inputs.";
                        return status;
                    }
                    else
                    {
                        //insert to otp
                        EBKDBDataContext ctx = new EBKDBDataContext();

                        VerificationUtil util = new VerificationUtil();

                        string secretKey = util.GenerateSecretKey();

                        // The code is computed from the new key before anything is stored, and the
                        // key is saved next together with that code. The verification record is
                        // inserted only after SetSecretKey returns zero or more, so a failed key
                        // store never leaves a record behind.
                        string authCode = util.GetCode(secretKey);

                        //store the secretKey
                        if (util.SetSecretKey(ctx, loginID, secretKey, authCode, "TALTEVO") < 0)
                        {
                            // A negative result from SetSecretKey stops the flow with -3; the
                            // record insert is skipped and the status is returned as it stands.
                            status.Status = -3;
                            status.Message = "Generate Code failed. Please try again.";
                        }
                        else
                        {
                            // Only a return of exactly 0 from the insert counts as success. Any
                            // other value leaves the default Status 1 and "Fail".
                            if (ctx.otp_InsertVerificationSuccessTALTEVO(loginID, authCode, deviceID, phoneNumber, GPS) == 0)
                            {
                                status.Status = 0;
                                status.Message = "Success";
                            }
                        }
                        return status;
                    }
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception ex)
            {
                status.Status = -1;
                status.Message = "An exception occurred: " + ex.Message;
                return status;
            }
        }

        /// <summary>
        /// Signs a user in by login ID and password and, when a code is supplied, checks that code
        /// against the stored secret key in the same call. One Users object is returned per row the
        /// credential procedure yields, so wrong credentials give an empty list rather than an
        /// error. Each object carries a fresh token, the login access flag (feature 88) and the
        /// code verification outcome. Exceptions set HTTP 500 and return null.
        /// </summary>
        public List<Users> VerifyUser2(string loginID, string password, string code, string deviceID, string phoneNumber, string GPS)
        {
            try
            {
                EBKDBDataContext ctx = new EBKDBDataContext();

                // These defaults survive when code is null or empty, so a password-only call
                // reports VerificationStatus -1 with "Verification failed.".
                int verificationStatus = -1;
                string verificationMessage = "Verification failed.";

                List<Users> userList = new List<Users>();

                // The third argument 0 is passed as written. The loop body, including the code
                // check, the token and the activity log, runs once per returned row.
                foreach (var col in ctx.usp_Select_User_LoginID_Password_FromCompanyID(loginID, password, 0))
                {
                    if (!string.IsNullOrEmpty(code))
                    {
                        VerificationUtil util = new VerificationUtil();

                        // The key is looked up by both code and login. Null means no key matches
                        // this pair, which gives -4.
                        var secretKey = util.GetSecretKey(ctx, code, loginID);

                        if (secretKey != null)
                        {
                            string failReason = "";

                            // failReason is filled by CheckCodeByKey. The value "1" maps to
                            // "used", and every other value, including an empty one, maps to
                            // "expired".
                            if (!util.CheckCodeByKey(ctx, secretKey, code, out failReason))
                            {
                                if (failReason == "1")
                                {
                                    verificationStatus = -2;
                                    verificationMessage = "Your code has been used!";
                                }
                                else
                                {
                                    verificationStatus = -3;
                                    verificationMessage = "Your code is expired!";
                                }

                                // Even after a used or expired result, an existing verification
                                // record for this login, code and device turns the outcome into
                                // success, so a code already recorded for this device reports
                                // success again.
                                if (ctx.otp_SelectSuccessVerificationTALTEVO2(loginID, code, deviceID).SingleOrDefault() != null)
                                {
                                    verificationStatus = 0;
                                    verificationMessage = "Verification success!";
                                }
                            }
                            else
                            {
                                // Each "#@" in the phone number becomes "+" before it is stored;
                                // for example, "#@60123" becomes "+60123". A null phoneNumber
                                // throws here, which ends the whole call with HTTP 500.
                                phoneNumber = phoneNumber.Replace("#@", "+");
                                // A valid code records a success entry through the TALTEVO2
                                // procedure. A non-zero return keeps the defaults -1 and
                                // "Verification failed.".
                                if (ctx.otp_InsertVerificationSuccessTALTEVO2(loginID, code, deviceID, phoneNumber, GPS) == 0)
                                {
                                    verificationStatus = 0;
                                    verificationMessage = "Verification success!";
                                }
                            }
                        }
                        else
                        {
                            verificationStatus = -4;
                            verificationMessage = "Your code is invalid!";
                        }
                    }

                    // The token is built from login ID, password and the current UTC tick count,
                    // so each call and each row gets a new value. It is also written to the shared
                    // secureToken field before being copied into the row.
                    secureToken = AuthUtil.GenerateToken(loginID, password, DateTime.UtcNow.Ticks);

                    // Nullable or differently typed columns go through Convert, which yields 0 for
                    // null. Status and Message come from feature 88: an empty access string or a
                    // field of "1" gives 0 and "Access granted.", and any other field value gives
                    // -99 and "Access denied.". The verification fields are independent of this
                    // flag.
                    userList.Add(new Users()
                    {
                        LoginID = col.Login_ID,
                        Name = col.Name,
                        Role = col.Role,
                        CompanyID = col.CompanyID,
                        CompanyName = col.Company_Name,
                        BranchID = col.Branch_ID,
                        BranchPlaceID = Convert.ToInt32(col.Place_ID),
                        BranchSubPlaceID = Convert.ToInt32(col.SubPlace_ID),
                        BranchAddress = col.SubPlaceAdd,
                        Commission = Convert.ToDecimal(col.Commission),
                        CommissionType = col.Commission_Type.ToString(),
                        CommTemplateID = Convert.ToInt32(col.CommTemplate_ID),
                        MainAgentID = Convert.ToInt32(col.Main_Agent_ID),
                        Token = secureToken,
                        UserID = col.User_ID,
                        Status = string.IsNullOrEmpty(col.FeatureAccess) ? 0 : (GetAccessRight(col.FeatureAccess, 88) == "1" ? 0 : -99),  //Login, AccessRight_ID = 88
                        Message = string.IsNullOrEmpty(col.FeatureAccess) ? "Access granted." : (GetAccessRight(col.FeatureAccess, 88) == "1" ? "Access granted." : "Access denied."),
                        VerificationStatus = verificationStatus,
                        VerificationMessage = verificationMessage
                    });

                    // The sign-in is logged for each returned row even when access is denied (-99)
                    // or the code check failed. The entry is written after the row is added to the
                    // list.
                    ctx.usp_Insert_User_Activity_Log("TALTEVO", "SIGN_IN", "USER_LOG_IN", col.Role + " " + col.Login_ID + " has signed in.", col.Login_ID, 0);
                }

                // An empty list means no row matched the login ID and password.
                return userList;
            }
            catch (Exception e)
            {
                // Every exception becomes HTTP 500 with a null body. Line breaks are stripped
                // because the message is placed in the HTTP status description, which must be a
                // single line.
                OutgoingWebResponseContext ctx = WebOperationContext.Current.OutgoingResponse;
                ctx.StatusCode = HttpStatusCode.InternalServerError;
                ctx.StatusDescription = e.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Runs the same sign-in and code check as VerifyUser2, with three differences. Records go
        /// through the TALTEVO procedures instead of TALTEVO2, the phone number is stored
        /// unchanged, and an earlier record turns a used or expired code into success only when
        /// mode is "1".
        /// </summary>
        public List<Users> VerifyUser(string loginID, string password, string code, string deviceID, string phoneNumber, string GPS, string mode)
        {
            try
            {
                EBKDBDataContext ctx = new EBKDBDataContext();

                int verificationStatus = -1;
                string verificationMessage = "Verification failed.";

                List<Users> userList = new List<Users>();

                foreach (var col in ctx.usp_Select_User_LoginID_Password_FromCompanyID(loginID, password, 0))
                {
                    if (!string.IsNullOrEmpty(code))
                    {
                        VerificationUtil util = new VerificationUtil();

                        var secretKey = util.GetSecretKey(ctx, code, loginID);

                        if (secretKey != null)
                        {
                            string failReason = "";

                            if (!util.CheckCodeByKey(ctx, secretKey, code, out failReason))
                            {
                                if (failReason == "1")
                                {
                                    verificationStatus = -2;
                                    verificationMessage = "Your code has been used!";
                                }
                                else
                                {
                                    verificationStatus = -3;
                                    verificationMessage = "Your code is expired!";
                                }

                                // With any mode other than "1", the && short-circuits and the
                                // lookup is skipped, so a used or expired code stays -2 or -3.
                                // Example: mode "0" with an expired code gives -3 even if this
                                // device verified before.
                                if ((mode == "1") && ctx.otp_SelectSuccessVerificationTALTEVO(loginID, code, deviceID).SingleOrDefault() != null)
                                {
                                    verificationStatus = 0;
                                    verificationMessage = "Verification success!";
                                }
                            }
                            else
                            {
                                // Unlike VerifyUser2, phoneNumber is passed exactly as received,
                                // with no "#@" substitution.
                                if (ctx.otp_InsertVerificationSuccessTALTEVO(loginID, code, deviceID, phoneNumber, GPS) == 0)
                                {
                                    verificationStatus = 0;
                                    verificationMessage = "Verification success!";
                                }
                            }
                        }
                        else
                        {
                            verificationStatus = -4;
                            verificationMessage = "Your code is invalid!";
                        }
                    }

                    secureToken = AuthUtil.GenerateToken(loginID, password, DateTime.UtcNow.Ticks);

                    userList.Add(new Users()
                    {
                        LoginID = col.Login_ID,
                        Name = col.Name,
                        Role = col.Role,
                        CompanyID = col.CompanyID,
                        CompanyName = col.Company_Name,
                        BranchID = col.Branch_ID,
                        BranchPlaceID = Convert.ToInt32(col.Place_ID),
                        BranchSubPlaceID = Convert.ToInt32(col.SubPlace_ID),
                        BranchAddress = col.SubPlaceAdd,
                        Commission = Convert.ToDecimal(col.Commission),
                        CommissionType = col.Commission_Type.ToString(),
                        CommTemplateID = Convert.ToInt32(col.CommTemplate_ID),
                        MainAgentID = Convert.ToInt32(col.Main_Agent_ID),
                        Token = secureToken,
                        UserID = col.User_ID,
                        Status = string.IsNullOrEmpty(col.FeatureAccess) ? 0 : (GetAccessRight(col.FeatureAccess, 88) == "1" ? 0 : -99),  //Login, AccessRight_ID = 88
                        Message = string.IsNullOrEmpty(col.FeatureAccess) ? "Access granted." : (GetAccessRight(col.FeatureAccess, 88) == "1" ? "Access granted." : "Access denied."),
                        VerificationStatus = verificationStatus,
                        VerificationMessage = verificationMessage
                    });

                    ctx.usp_Insert_User_Activity_Log("TALTEVO", "SIGN_IN", "USER_LOG_IN", col.Role + " " + col.Login_ID + " has signed in.", col.Login_ID, 0);
                }

                return userList;
            }
            catch (Exception e)
            {
                OutgoingWebResponseContext ctx = WebOperationContext.Current.OutgoingResponse;
                ctx.StatusCode = HttpStatusCode.InternalServerError;
                ctx.StatusDescription = e.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Password-only sign-in. It returns one Users object per matching row, each with a new
        /// token and the feature 88 access result, and writes a sign-in log entry for each row.
        /// VerificationStatus and VerificationMessage are not set here.
        /// </summary>
        public List<Users> GetUserInfo(string loginID, string password)
        {
            try
            {
                EBKDBDataContext ctx = new EBKDBDataContext();

                List<Users> userList = new List<Users>();

                foreach (var col in ctx.usp_Select_User_LoginID_Password_FromCompanyID(loginID, password, 0))
                {
                    secureToken = AuthUtil.GenerateToken(loginID, password, DateTime.UtcNow.Ticks);

                    // Uses the same field mapping and feature 88 rule as the verifying sign-ins.
                    // Status -99 marks a user whose login flag is not "1".
                    userList.Add(new Users() { LoginID = col.Login_ID, Name = col.Name, Role = col.Role, CompanyID = col.CompanyID, CompanyName = col.Company_Name, BranchID = col.Branch_ID, BranchPlaceID = Convert.ToInt32(col.Place_ID), BranchSubPlaceID = Convert.ToInt32(col.SubPlace_ID), BranchAddress = col.SubPlaceAdd, Commission = Convert.ToDecimal(col.Commission), CommissionType = col.Commission_Type.ToString(), CommTemplateID= Convert.ToInt32(col.CommTemplate_ID), MainAgentID = Convert.ToInt32(col.Main_Agent_ID), Token = secureToken, UserID = col.User_ID, Status = string.IsNullOrEmpty(col.FeatureAccess) ? 0 : (GetAccessRight(col.FeatureAccess, 88) == "1" ? 0 : -99), Message = string.IsNullOrEmpty(col.FeatureAccess) ? "Access granted." : (GetAccessRight(col.FeatureAccess, 88) == "1" ? "Access granted." : "Access denied.") });  //Login, AccessRight_ID = 88

                    ctx.usp_Insert_User_Activity_Log("TALTEVO", "SIGN_IN", "USER_LOG_IN", col.Role + " " + col.Login_ID + " has signed in.", col.Login_ID, 0);
                }

                return userList;
            }
            catch (Exception e)
            {
                OutgoingWebResponseContext ctx = WebOperationContext.Current.OutgoingResponse;
                ctx.StatusCode = HttpStatusCode.InternalServerError;
                ctx.StatusDescription = e.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Returns currency balances for a user after the token check. A sub-agent is resolved to
        /// its main agent, so the balances read are the main agent's. A non-numeric userID throws
        /// in Convert.ToInt32 and yields HTTP 500.
        /// </summary>
        public List<CashAgentBalance> GetCashAgentBalance(string userID)
        {
            try
            {
                bool authenticated = false;
                Message request = OperationContext.Current.RequestContext.RequestMessage;

                if (request != null)
                {
                    HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];

                    if (httpRequest != null)
                    {
                        string authString = httpRequest.Headers[HttpRequestHeader.Authorization];

                        if (!String.IsNullOrEmpty(authString))
                        {
                            authenticated = AuthUtil.IsTokenValid(authString);
                        }
                    }
                }

                if (authenticated)
                {
                    EBKDBDataContext ctx = new EBKDBDataContext();

                    // A null userID converts to 0. An unknown user leaves row null, and the
                    // balance query then runs with the original userID.
                    var row = ctx.usp_Select_User_UserID(Convert.ToInt32(userID)).FirstOrDefault();

                    if (row != null)
                    {
                        // The string form of Main_Agent_ID is tested so that an empty value skips
                        // the substitution, and only a value above 0 replaces userID. Example:
                        // user 57 with Main_Agent_ID 12 reads the balances of user 12, while
                        // Main_Agent_ID 0 reads user 57.
                        if (!String.IsNullOrEmpty(row.Main_Agent_ID.ToString()))
                        {
                            if (Convert.ToInt32(row.Main_Agent_ID.ToString()) > 0)
                            {
                                userID = row.Main_Agent_ID.ToString();  //get balance at sub-agent level
                            }
                        }
                    }

                    List<CashAgentBalance> cashagentList = new List<CashAgentBalance>();

                    // The second argument is an empty string as written. One CashAgentBalance is
                    // added per row returned.
                    foreach (var col in ctx.usp_Select_CashAgent_Balance(Convert.ToInt32(userID), ""))
                    {
                        // An empty string form of CreditLimit becomes 0; otherwise the value is
                        // converted to decimal. Balance is copied from Amount as is.
                        cashagentList.Add(new CashAgentBalance() { Currency = col.Currency, Balance = col.Amount, CreditLimit = string.IsNullOrEmpty(col.CreditLimit.ToString()) ? 0 : Convert.ToDecimal(col.CreditLimit) });
                    }

                    return cashagentList;
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception e)
            {
                OutgoingWebResponseContext ctx = WebOperationContext.Current.OutgoingResponse;
                ctx.StatusCode = HttpStatusCode.InternalServerError;
                ctx.StatusDescription = e.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Lists places for a company after the token check. companyID must parse as an integer,
        /// and a parse failure becomes HTTP 500.
        /// </summary>
        public List<Places> GetPlaces(string companyID)
        {
            try
            {
                bool authenticated = false;
                Message request = OperationContext.Current.RequestContext.RequestMessage;

                if (request != null)
                {
                    HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];

                    if (httpRequest != null)
                    {
                        string authString = httpRequest.Headers[HttpRequestHeader.Authorization];

                        if (!String.IsNullOrEmpty(authString))
                        {
                            authenticated = AuthUtil.IsTokenValid(authString);
                        }
                    }
                }

                if (authenticated)
                {
                    // Conversion happens after the token check. Null becomes 0, and non-numeric
                    // text throws, ending in HTTP 500.
                    int intCompanyID = Convert.ToInt32(companyID);

                    EBKDBDataContext ctx = new EBKDBDataContext();

                    List<Places> cashagentList = new List<Places>();

                    // The first argument 0 is passed as written. Every returned row becomes one
                    // Places item, in procedure order.
                    foreach (var col in ctx.usp_Select_Places2(0, intCompanyID))
                    {
                        cashagentList.Add(new Places() { PlaceID = col.Place_ID, PlaceName = col.Place_Name, PlaceNameOTH = col.Place_Name_OTH });
                    }

                    return cashagentList;
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception e)
            {
                OutgoingWebResponseContext ctx = WebOperationContext.Current.OutgoingResponse;
                ctx.StatusCode = HttpStatusCode.InternalServerError;
                ctx.StatusDescription = e.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Follows the same flow as GetPlaces but for sub-places, and each row also carries its
        /// PlaceID.
        /// </summary>
        public List<SubPlaces> GetSubPlaces(string companyID)
        {
            try
            {
                bool authenticated = false;
                Message request = OperationContext.Current.RequestContext.RequestMessage;

                if (request != null)
                {
                    HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];

                    if (httpRequest != null)
                    {
                        string authString = httpRequest.Headers[HttpRequestHeader.Authorization];

                        if (!String.IsNullOrEmpty(authString))
                        {
                            authenticated = AuthUtil.IsTokenValid(authString);
                        }
                    }
                }

                if (authenticated)
                {
                    int intCompanyID = Convert.ToInt32(companyID);

                    EBKDBDataContext ctx = new EBKDBDataContext();

                    List<SubPlaces> cashagentList = new List<SubPlaces>();

                    foreach (var col in ctx.usp_Select_SubPlaces2(0, intCompanyID))
                    {
                        cashagentList.Add(new SubPlaces() { SubPlaceID = col.SubPlace_ID, PlaceID = col.Place_ID, SubPlaceName = col.SubPlace_Name, SubPlaceNameOTH = col.SubPlace_Name_OTH });
                    }

                    return cashagentList;
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception e)
            {
                // Error handling matches the other methods: HTTP 500, the message without CR LF
                // pairs in the status description, and a null body.
                OutgoingWebResponseContext ctx1 = WebOperationContext.Current.OutgoingResponse;
                ctx1.StatusCode = HttpStatusCode.InternalServerError;
                ctx1.StatusDescription = e.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Returns the companies that the procedure links to the given company id, as id and name
        /// pairs, after the token check.
        /// </summary>
        public List<Company> GetCTTCompany(string companyID)
        {
            try
            {
                bool authenticated = false;
                Message request = OperationContext.Current.RequestContext.RequestMessage;

                if (request != null)
                {
                    HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];

                    if (httpRequest != null)
                    {
                        string authString = httpRequest.Headers[HttpRequestHeader.Authorization];

                        if (!String.IsNullOrEmpty(authString))
                        {
                            authenticated = AuthUtil.IsTokenValid(authString);
                        }
                    }
                }

                if (authenticated)
                {
                    int intCompanyID = Convert.ToInt32(companyID);

                    EBKDBDataContext ctx = new EBKDBDataContext();

                    List<Company> cttCompanies = new List<Company>();

                    foreach (var col in ctx.usp_Select_Company_By_CttCompanyId(intCompanyID))
                    {
                        cttCompanies.Add(new Company() { CompanyID = col.Company_ID, CompanyName = col.Company_Name });
                    }

                    return cttCompanies;
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception e)
            {
                OutgoingWebResponseContext ctx = WebOperationContext.Current.OutgoingResponse;
                ctx.StatusCode = HttpStatusCode.InternalServerError;
                ctx.StatusDescription = e.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Lists coach groups for a company. Unlike its neighbours, this method checks the token
        /// through IsRequestTokenValid rather than an inline header read.
        /// </summary>
        public List<CoachGroup> GetCoachGroup(string companyID)
        {
            try
            {
                // A false result gives HTTP 401 and null. companyID is converted only after this
                // gate, so a bad id from a caller without a valid token still yields 401.
                if (IsRequestTokenValid())
                {
                    EBKDBDataContext ctx = new EBKDBDataContext();

                    List<CoachGroup> coachGroups = new List<CoachGroup>();

                    // Convert.ToInt32 on companyID sits in the foreach header, so a non-numeric id
                    // throws before any row is read and ends in HTTP 500.
                    foreach (var col in ctx.usp_Select_CoachGroupName(Convert.ToInt32(companyID)))
                    {
                        coachGroups.Add(new CoachGroup() { CoachGroupID = col.CoachGroup_ID, CoachGroupName = col.CoachGroup_Name });
                    }

                    return coachGroups;
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception e)
            {
                OutgoingWebResponseContext ctx = WebOperationContext.Current.OutgoingResponse;
                ctx.StatusCode = HttpStatusCode.InternalServerError;
                ctx.StatusDescription = e.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// Lists pickup locations for a company, narrowed to the caller's branch sub-place unless
        /// the branch is configured in the view-all list. All three ids are converted to integers
        /// and throw on non-numeric input, giving HTTP 500. branchID is also trimmed and compared
        /// as a string.
        /// </summary>
        public List<PickupLocation> GetPickupLocation(string companyID, string branchID, string branchSubPlaceID)
        {
            try
            {
                bool authenticated = false;
                Message request = OperationContext.Current.RequestContext.RequestMessage;

                if (request != null)
                {
                    HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];

                    if (httpRequest != null)
                    {
                        string authString = httpRequest.Headers[HttpRequestHeader.Authorization];

                        if (!String.IsNullOrEmpty(authString))
                        {
                            authenticated = AuthUtil.IsTokenValid(authString);
                        }
                    }
                }

                if (authenticated)
                {
                    int intCompanyID = Convert.ToInt32(companyID);
                    int intBranchID = Convert.ToInt32(branchID);
                    int intBranchSubPlaceID = Convert.ToInt32(branchSubPlaceID);

                    // ViewAll_BranchID is read from the appSettings as a comma-separated list.
                    // When the key is absent, the Split call throws and the method returns HTTP
                    // 500.
                    string[] view_all = WebConfigurationManager.AppSettings["ViewAll_BranchID"].Split(',');
                    List<string> ca_view_all = new List<string>();

                    // Entries are trimmed and duplicates dropped, so " 3, 5,3" becomes the list 3
                    // and 5.
                    foreach (String s in view_all)
                    {
                        if (!ca_view_all.Contains(s.Trim()))
                        {
                            ca_view_all.Add(s.Trim());
                        }
                    }

                    // A branch in the list gets sub-place 0, which the procedure receives in place
                    // of the caller's sub-place. Other branches keep branchSubPlaceID.
                    if (ca_view_all.Contains(branchID.Trim()))
                    {
                        intBranchSubPlaceID = 0;
                    }

                    EBKDBDataContext ctx = new EBKDBDataContext();

                    List<PickupLocation> pickupLocationCollections = new List<PickupLocation>();

                    // The second argument 0 is passed as written. The result has one
                    // PickupLocation per row.
                    foreach (var col in ctx.usp_Select_Pickup_Location_fenroVel(intCompanyID, 0, intBranchSubPlaceID))
                    {
                        pickupLocationCollections.Add(new PickupLocation() { PlaceID = col.Place_ID, PlaceName = col.Place_Name, PlaceNameOTH = col.Place_Name_OTH, SubPlaceID = col.SubPlace_ID, SubPlaceName = col.SubPlace_Name, SubPlaceNameOTH = col.SubPlace_Name_OTH });
                    }

                    return pickupLocationCollections;
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception e)
            {
                OutgoingWebResponseContext ctx = WebOperationContext.Current.OutgoingResponse;
                ctx.StatusCode = HttpStatusCode.InternalServerError;
                ctx.StatusDescription = e.Message.Replace("\r\n", "");
                return null;
            }
        }

        /// <summary>
        /// A variant of GetPickupLocation that also applies the user's access rights and
        /// visible-route template, both read from the user row found by loginID. The sub-place
        /// passed to the procedure is chosen from feature 91 and the view-all branch list. Each
        /// returned location is then kept only if the template allows it.
        /// </summary>
        public List<PickupLocation> GetPickupLocationAR(string companyID, string branchID, string branchSubPlaceID, string loginID)
        {
            try
            {
                bool authenticated = false;
                Message request = OperationContext.Current.RequestContext.RequestMessage;

                if (request != null)
                {
                    HttpRequestMessageProperty httpRequest = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];

                    if (httpRequest != null)
                    {
                        string authString = httpRequest.Headers[HttpRequestHeader.Authorization];

                        if (!String.IsNullOrEmpty(authString))
                        {
                            authenticated = AuthUtil.IsTokenValid(authString);
                        }
                    }
                }

                if (authenticated)
                {
                    EBKDBDataContext ctx = new EBKDBDataContext();

                    int intCompanyID = Convert.ToInt32(companyID);
                    int intBranchID = Convert.ToInt32(branchID);
                    int intBranchSubPlaceID = Convert.ToInt32(branchSubPlaceID);

                    string[] view_all = WebConfigurationManager.AppSettings["ViewAll_BranchID"].Split(',');
                    List<string> ca_view_all = new List<string>();

                    foreach (String s in view_all)
                    {
                        if (!ca_view_all.Contains(s.Trim()))
                        {
                            ca_view_all.Add(s.Trim());
                        }
                    }

                    // GetAccessRight returns "1" for a null or empty access string, so a user row
                    // with no flags set also makes this true.
                    bool view_AR_V2 = false;

                    var row = ctx.usp_Select_User_Branch_LoginID(loginID).FirstOrDefault();

                    // Feature 91 is read from the row of usp_Select_User_Branch_LoginID. A missing
                    // row leaves view_AR_V2 false.
                    if (row != null && GetAccessRight(row.FeatureAccess, 91) == "1")  //91 = 'Other Agent Access - Sell-teh Check'
                    {
                        view_AR_V2 = true;
                    }

                    // The four cases trace as follows: a listed branch with feature 91 keeps
                    // branchSubPlaceID, listed without it gets 0, unlisted with it keeps
                    // branchSubPlaceID, and unlisted without it gets 0. The sub-place sent on
                    // therefore follows view_AR_V2 alone. Example: branch 7 listed, sub-place 42
                    // and feature 91 "0" give 0.
                    if (ca_view_all.Contains(branchID.Trim()))
                    {
                        intBranchSubPlaceID = 0;

                        if (view_AR_V2)
                        {
                            intBranchSubPlaceID = Convert.ToInt32(branchSubPlaceID);
                        }
                    }
                    else
                    {
                        if (!view_AR_V2)
                        { 
                            intBranchSubPlaceID = 0;
                        }
                    }

                    List<PickupLocation> pickupLocationCollections = new List<PickupLocation>();

                    // access is reset to 0 before each template scan and only read after that
                    // scan. Its value outside a scan carries no meaning.
                    int access = 0;

                    foreach (var col in ctx.usp_Select_Pickup_Location_fenroVel(intCompanyID, 0, intBranchSubPlaceID))
                    {
                        // The template filter applies only when the user row exists and the string
                        // form of AgentVisibleRouteTemplate_ID is non-empty. Otherwise every
                        // location from the procedure is kept.
                        if (row != null && !string.IsNullOrEmpty(row.AgentVisibleRouteTemplate_ID.ToString()))
                        {
                            // The template rows are fetched again inside the loop, so this
                            // procedure is called once for every location that reaches this point.
                            var row1 = ctx.taltevo_SelectAgentVisibleRouteTemplatePurchaseAll(row.AgentVisibleRouteTemplate_ID);

                            if (row1 != null)
                            {
                                access = 0;

                                foreach (usp_SelectAgentVisibleRouteTemplatePurchaseAllResult row2 in row1)
                                {
                                    int AgentVisibleRouteTemplate_FromPlaceID = row2.FromPlaceID;
                                    int AgentVisibleRouteTemplate_FromSubPlaceID = row2.FromSubPlaceID;

                                    // A template row grants the location when its FromPlaceID
                                    // equals the location's Place_ID or its FromSubPlaceID equals
                                    // its SubPlace_ID. The non-short-circuit | evaluates both
                                    // conversions. Example: a template row (5, 0) grants every
                                    // location with Place_ID 5, whatever its sub-place.
                                    if ((AgentVisibleRouteTemplate_FromPlaceID == Convert.ToInt32(col.Place_ID)) | (AgentVisibleRouteTemplate_FromSubPlaceID == Convert.ToInt32(col.SubPlace_ID)))
                                    {
                                        access = 1;
                                        break;
                                    }
                                    else if ((AgentVisibleRouteTemplate_FromPlaceID == 0) && (AgentVisibleRouteTemplate_FromSubPlaceID == 0))
                                    {
                                        // A template row with both ids 0 grants every location.
                                        // The scan stops at the first granting row.
                                        access = 1;
                                        break;
                                    }
                                }

                                // With no granting row, including when the template returns no
                                // rows at all, the location is dropped. A null result from the
                                // template query keeps it.
                                if (access == 0)
                                {
                                    continue;
                                }
                            }
                        }

                        // Locations are added in procedure order. The filter removes rows but
                        // never reorders them.
                        pickupLocationCollections.Add(new PickupLocation() { PlaceID = col.Place_ID, PlaceName = col.Place_Name, PlaceNameOTH = col.Place_Name_OTH, SubPlaceID = col.SubPlace_ID, SubPlaceName = col.SubPlace_Name, SubPlaceNameOTH = col.SubPlace_Name_OTH });
                    }

                    return pickupLocationCollections;
                }
                else
                {
                    WebOperationContext.Current.OutgoingResponse.StatusCode = System.Net.HttpStatusCode.Unauthorized;
                    return null;
                }
            }
            catch (Exception e)
            {
                OutgoingWebResponseContext ctx = WebOperationContext.Current.OutgoingResponse;
                ctx.StatusCode = HttpStatusCode.InternalServerError;
                ctx.StatusDescription = e.Message.Replace("\r\n", "");
                return null;
            }
        }
    }
}
