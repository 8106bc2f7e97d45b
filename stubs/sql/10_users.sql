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
