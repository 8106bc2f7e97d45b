-- 10_users.sql: routines for sign-in, users, places and the activity log.
-- Part of the SQL Server stand-in for local runs and tests (the product calls these procedures on
-- SQL Server). A procedure whose rows the code reads is a PROCEDURE; one whose int it reads is a
-- FUNCTION. Parameters come in the declared order of EBKDBDataContext, prefixed p_.
DELIMITER //

-- A user of the given login and password, with branch, company and branch sub-place (0 rows: bad login).
DROP PROCEDURE IF EXISTS usp_Select_User_LoginID_Password_FromCompanyID //
CREATE PROCEDURE usp_Select_User_LoginID_Password_FromCompanyID(
    IN p_Login_ID VARCHAR(50), IN p_Password VARCHAR(20), IN p_FromCompanyID INT)
BEGIN
    SELECT u.*, b.Company_ID AS CompanyID, b.Place_ID, b.SubPlace_ID, b.Show_State,
           c.Company_Name, c.Company_Code, c.Country, sp.SubPlaceAdd
    FROM Users u
    JOIN Branch b ON b.Branch_ID = u.Branch_ID
    JOIN Company c ON c.Company_ID = b.Company_ID
    LEFT JOIN SubPlaces sp ON sp.SubPlace_ID = b.SubPlace_ID
    WHERE u.Login_ID = p_Login_ID
      AND BINARY u.Password = BINARY p_Password
      AND (p_FromCompanyID = 0 OR u.From_CompanyID = p_FromCompanyID)
      AND u.Status = 'A';
END //

-- A user by login, with the columns of the branch (named with the suffix 1 where they repeat a user column).
DROP PROCEDURE IF EXISTS usp_Select_User_Branch_LoginID //
CREATE PROCEDURE usp_Select_User_Branch_LoginID(IN p_Login_ID VARCHAR(50))
BEGIN
    SELECT u.*, b.Branch_ID AS Branch_ID1, b.Company_ID, b.Address, b.Email AS Email1, b.Contact AS Contact1,
           b.Create_Date AS Create_Date1, b.Create_User AS Create_User1, b.Update_Date AS Update_Date1,
           b.Update_User AS Update_User1, b.Time_Stamp AS Time_Stamp1, b.Place_ID, b.SubPlace_ID, b.Show_State
    FROM Users u
    JOIN Branch b ON b.Branch_ID = u.Branch_ID
    WHERE u.Login_ID = p_Login_ID;
END //

DROP FUNCTION IF EXISTS usp_Insert_User_Activity_Log //
CREATE FUNCTION usp_Insert_User_Activity_Log(
    p_Web_Page VARCHAR(255), p_Activity_Module VARCHAR(255), p_Activity_Name VARCHAR(255),
    p_Activity_Details VARCHAR(1023), p_Create_User VARCHAR(50), p_RecycleBin_ID INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    INSERT INTO User_Activity_Log (Web_Page, Activity_Module, Activity_Name, Activity_Details, Create_User, RecycleBin_ID)
    VALUES (p_Web_Page, p_Activity_Module, p_Activity_Name, p_Activity_Details, IFNULL(p_Create_User, ''), IFNULL(p_RecycleBin_ID, 0));
    RETURN 0;
END //

-- Places of a company (0: every company); p_Place_ID 0 means every place.
DROP PROCEDURE IF EXISTS usp_Select_Places2 //
CREATE PROCEDURE usp_Select_Places2(IN p_Place_ID INT, IN p_Company_ID INT)
BEGIN
    SELECT Place_ID, Place_Name, Place_Code, Currency, Create_Date, Create_User, Update_Date, Update_User,
           Importance, Place_Name_OTH, Place_Name_OTH_IDX, Latitude, Longitude
    FROM Places
    WHERE (p_Place_ID = 0 OR Place_ID = p_Place_ID)
      AND (p_Company_ID = 0 OR Company_ID = p_Company_ID)
    ORDER BY Importance DESC, Place_Name;
END //

-- Sub-places of the places of a company (0: every company); p_Place_ID 0 means every place.
DROP PROCEDURE IF EXISTS usp_Select_SubPlaces2 //
CREATE PROCEDURE usp_Select_SubPlaces2(IN p_Place_ID INT, IN p_Company_ID INT)
BEGIN
    SELECT s.SubPlace_ID, s.Place_ID, s.SubPlace_Name, s.SubPlace_Desc, s.SubPlace_Code,
           s.SubPlace_Name_OTH, s.SubPlace_Name_OTH_IDX, s.Latitude, s.Longitude
    FROM SubPlaces s
    JOIN Places p ON p.Place_ID = s.Place_ID
    WHERE (p_Place_ID = 0 OR s.Place_ID = p_Place_ID)
      AND (p_Company_ID = 0 OR p.Company_ID = p_Company_ID)
    ORDER BY s.SubPlace_Name;
END //

DELIMITER ;

-- ---------------------------------------------------------------------------------------
-- User look-ups by id and by login, cash-agent balance, password change
-- ---------------------------------------------------------------------------------------
DELIMITER //

-- A user by User_ID (GetCashAgentBalance reads Main_Agent_ID: a sub-agent's balance is its main agent's).
DROP PROCEDURE IF EXISTS usp_Select_User_UserID //
CREATE PROCEDURE usp_Select_User_UserID(IN p_User_ID INT)
BEGIN
    SELECT u.* FROM Users u WHERE u.User_ID = p_User_ID;
END //

-- A user by login within a company (the company of the user's branch); p_companyId 0/NULL means any company.
DROP PROCEDURE IF EXISTS adm_Select_User_by_loginId //
CREATE PROCEDURE adm_Select_User_by_loginId(IN p_login_ID VARCHAR(50), IN p_companyId INT)
BEGIN
    SELECT u.*
    FROM Users u
    LEFT JOIN Branch b ON b.Branch_ID = u.Branch_ID
    WHERE u.Login_ID = p_login_ID
      AND (IFNULL(p_companyId, 0) = 0 OR b.Company_ID = p_companyId);
END //

-- The balances of a cash agent, one row per currency; p_Currency '' (or NULL) means every currency.
DROP PROCEDURE IF EXISTS usp_Select_CashAgent_Balance //
CREATE PROCEDURE usp_Select_CashAgent_Balance(IN p_UserId INT, IN p_Currency VARCHAR(3))
BEGIN
    SELECT cb.Currency, cb.Amount, cb.CreditLimit, u.Login_ID, u.Cash_Agent_Type
    FROM CashAgent_Balance cb
    JOIN Users u ON u.User_ID = cb.User_ID
    WHERE cb.User_ID = p_UserId
      AND (IFNULL(p_Currency, '') = '' OR cb.Currency = p_Currency)
    ORDER BY cb.Currency;
END //

-- Sets a new password when the old one is right: 0 done, -1 unknown login or wrong old password, -2 empty new password.
DROP FUNCTION IF EXISTS usp_ChangeUserPassword //
CREATE FUNCTION usp_ChangeUserPassword(p_LoginID VARCHAR(50), p_OldPassword VARCHAR(20), p_NewPassword VARCHAR(20))
    RETURNS INT MODIFIES SQL DATA
BEGIN
    IF IFNULL(p_NewPassword, '') = '' THEN
        RETURN -2;
    END IF;
    IF NOT EXISTS (SELECT 1 FROM Users WHERE Login_ID = p_LoginID AND BINARY Password = BINARY p_OldPassword) THEN
        RETURN -1;
    END IF;
    UPDATE Users
    SET Password = p_NewPassword, ChangePassword = 0, Update_Date = NOW(), Update_User = p_LoginID
    WHERE Login_ID = p_LoginID AND BINARY Password = BINARY p_OldPassword;
    RETURN 0;
END //

-- ---------------------------------------------------------------------------------------
-- OTP (device activation). OTP_Verification.Verification_Type: 1 = the *TALTEVO routines,
-- 2 = the *TALTEVO2 routines. Status 1 = verified, 0 = not (yet) verified.
-- ---------------------------------------------------------------------------------------

-- Stores the secret key issued to a login with the code computed from it: 0 done, -1 no login/key.
DROP FUNCTION IF EXISTS otp_InsertSecretKeyTALTEVO //
CREATE FUNCTION otp_InsertSecretKeyTALTEVO(p_Login_ID VARCHAR(50), p_SecretKey VARCHAR(20), p_Code VARCHAR(20),
                                           p_Create_User VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    IF IFNULL(p_Login_ID, '') = '' OR IFNULL(p_SecretKey, '') = '' THEN
        RETURN -1;
    END IF;
    INSERT INTO OTP_SecretKey (Login_ID, SecretKey, Code, Create_User)
    VALUES (p_Login_ID, p_SecretKey, IFNULL(p_Code, ''), IFNULL(p_Create_User, ''));
    RETURN 0;
END //

-- The secret keys issued with a code (newest first); the caller picks the one of its login.
DROP PROCEDURE IF EXISTS otp_SelectSecretKeyTALTEVO //
CREATE PROCEDURE otp_SelectSecretKeyTALTEVO(IN p_Code VARCHAR(20))
BEGIN
    SELECT Login_ID, SecretKey FROM OTP_SecretKey WHERE Code = p_Code ORDER BY ID DESC;
END //

-- The 30-s step indexes at which a code has been used.
DROP PROCEDURE IF EXISTS otp_SelectCodeUsedTALTEVOOnly //
CREATE PROCEDURE otp_SelectCodeUsedTALTEVOOnly(IN p_Code VARCHAR(20))
BEGIN
    SELECT `Interval` FROM OTP_CodeUsed WHERE Code = p_Code ORDER BY `Interval`;
END //

-- Marks a code used at a step index (once per code and index).
DROP FUNCTION IF EXISTS otp_InsertCodeUsedTALTEVO //
CREATE FUNCTION otp_InsertCodeUsedTALTEVO(p_Code VARCHAR(20), p_Interval BIGINT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    IF NOT EXISTS (SELECT 1 FROM OTP_CodeUsed WHERE Code = p_Code AND `Interval` = p_Interval) THEN
        INSERT INTO OTP_CodeUsed (Code, `Interval`) VALUES (p_Code, p_Interval);
    END IF;
    RETURN 0;
END //

-- Helper of the two writers below (not called by the service): records a device as verified for a login
-- and code, one row per type (1 the TALTEVO procedures, 2 the TALTEVO2 ones), login, code and device: 0 done.
DROP FUNCTION IF EXISTS stub_InsertVerificationSuccess //
CREATE FUNCTION stub_InsertVerificationSuccess(p_Type INT, p_Login_ID VARCHAR(50), p_Code VARCHAR(50), p_DeviceID VARCHAR(100),
                                               p_PhoneNumber VARCHAR(50), p_GPS VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    IF EXISTS (SELECT 1 FROM OTP_Verification WHERE Verification_Type = p_Type
               AND Login_ID = p_Login_ID AND Code = p_Code AND DeviceID = p_DeviceID) THEN
        UPDATE OTP_Verification
        SET Status = 1, PhoneNumber = p_PhoneNumber, GPS = p_GPS, Update_Date = NOW()
        WHERE Verification_Type = p_Type AND Login_ID = p_Login_ID AND Code = p_Code AND DeviceID = p_DeviceID;
    ELSE
        INSERT INTO OTP_Verification (Verification_Type, Login_ID, Code, DeviceID, PhoneNumber, GPS, Status)
        VALUES (p_Type, p_Login_ID, p_Code, p_DeviceID, p_PhoneNumber, p_GPS, 1);
    END IF;
    RETURN 0;
END //

DROP FUNCTION IF EXISTS otp_InsertVerificationSuccessTALTEVO //
CREATE FUNCTION otp_InsertVerificationSuccessTALTEVO(p_Login_ID VARCHAR(50), p_Code VARCHAR(50), p_DeviceID VARCHAR(100),
                                                     p_PhoneNumber VARCHAR(50), p_GPS VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_InsertVerificationSuccess(1, p_Login_ID, p_Code, p_DeviceID, p_PhoneNumber, p_GPS);
END //

DROP FUNCTION IF EXISTS otp_InsertVerificationSuccessTALTEVO2 //
CREATE FUNCTION otp_InsertVerificationSuccessTALTEVO2(p_Login_ID VARCHAR(50), p_Code VARCHAR(50), p_DeviceID VARCHAR(100),
                                                      p_PhoneNumber VARCHAR(50), p_GPS VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_InsertVerificationSuccess(2, p_Login_ID, p_Code, p_DeviceID, p_PhoneNumber, p_GPS);
END //

-- One row when the device is verified for the login and code, none otherwise.
DROP PROCEDURE IF EXISTS otp_SelectSuccessVerificationTALTEVO //
CREATE PROCEDURE otp_SelectSuccessVerificationTALTEVO(IN p_Login_ID VARCHAR(50), IN p_Code VARCHAR(20), IN p_DeviceID VARCHAR(100))
BEGIN
    SELECT ID, Login_ID, Code, DeviceID, PhoneNumber, GPS, Create_Date
    FROM OTP_Verification
    WHERE Verification_Type = 1 AND Login_ID = p_Login_ID AND Code = p_Code AND DeviceID = p_DeviceID AND Status = 1
    ORDER BY ID DESC LIMIT 1;
END //

DROP PROCEDURE IF EXISTS otp_SelectSuccessVerificationTALTEVO2 //
CREATE PROCEDURE otp_SelectSuccessVerificationTALTEVO2(IN p_Login_ID VARCHAR(50), IN p_Code VARCHAR(20), IN p_DeviceID VARCHAR(100))
BEGIN
    SELECT ID, Login_ID, Code, DeviceID, PhoneNumber, GPS, Create_Date
    FROM OTP_Verification
    WHERE Verification_Type = 2 AND Login_ID = p_Login_ID AND Code = p_Code AND DeviceID = p_DeviceID AND Status = 1
    ORDER BY ID DESC LIMIT 1;
END //

-- Sets a device verified for a login and a code that was issued to that login (OTP_SecretKey):
-- 0 done, -1 the code was never issued to the login.
DROP FUNCTION IF EXISTS otp_SetVerificationStatusTALTEVO //
CREATE FUNCTION otp_SetVerificationStatusTALTEVO(p_Login_ID VARCHAR(50), p_Code VARCHAR(20), p_DeviceID VARCHAR(100))
    RETURNS INT MODIFIES SQL DATA
BEGIN
    IF NOT EXISTS (SELECT 1 FROM OTP_SecretKey WHERE Login_ID = p_Login_ID AND Code = p_Code) THEN
        RETURN -1;
    END IF;
    IF EXISTS (SELECT 1 FROM OTP_Verification WHERE Verification_Type = 1
               AND Login_ID = p_Login_ID AND Code = p_Code AND DeviceID = p_DeviceID) THEN
        UPDATE OTP_Verification SET Status = 1, Update_Date = NOW()
        WHERE Verification_Type = 1 AND Login_ID = p_Login_ID AND Code = p_Code AND DeviceID = p_DeviceID;
    ELSE
        INSERT INTO OTP_Verification (Verification_Type, Login_ID, Code, DeviceID, Status)
        VALUES (1, p_Login_ID, p_Code, p_DeviceID, 1);
    END IF;
    RETURN 0;
END //

DELIMITER ;
