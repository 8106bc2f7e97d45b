-- 50_tickets.sql: routines for ticket look-ups, ticket search, physical (paper) ticket numbers and
-- check-in.
-- Part of the SQL Server stand-in for local runs and tests (the product calls these procedures on
-- SQL Server). A procedure whose rows the code reads is a PROCEDURE; one whose int it reads is a
-- FUNCTION. Parameters come in the declared order of EBKDBDataContext, prefixed p_.
--
-- A ticket is a sub-transaction (SubTransactions) of an order (Transactions): the order carries the
-- invoice number (Invoice_Num), the order number / boarding code returned by the purchase (PaymentId)
-- and the purchase time; the sub-transaction carries the ticket code, seat, passenger, prices and the
-- check-in state (AttendanceStatus 'Checked'). Cancelled tickets (Status 'd') are no longer found.

-- Every valid (not cancelled) ticket with its order, trip, coach, company, sub-places and seller, under
-- the column names of the ticket-info results. The passenger's own sub-places (SubTransactions.From/
-- ToSubPlaceID) win over the trip's.
CREATE OR REPLACE VIEW v_TicketInfo AS
SELECT st.SubTransaction_ID, t.Trans_ID, st.CoachSchedule_ID, st.Schedule_GUID, st.TicketCode, st.Seat_Number,
       st.Name, st.Contact, st.NRIC, st.Passport, st.Nationality, st.Passenger_Gender, st.CSD,
       IFNULL(fs.SubPlace_ID, 0) AS FromSubPlaceId, fs.SubPlace_Name AS FromSubPlaceName,
       fs.SubPlace_Name_OTH AS FromSubPlaceNameOTH,
       IFNULL(ts.SubPlace_ID, 0) AS ToSubPlaceId, ts.SubPlace_Name AS ToSubPlaceName,
       ts.SubPlace_Name_OTH AS ToSubPlaceNameOTH,
       cs.Departure_Date, cs.Company_ID AS Trip_Company_ID, cs.SubCompany, cs.Coach_ID, co.Coach_Number, co.busNum,
       ct.Name AS CoachType, c.Company_Name,
       st.Currency, st.TicketPrice, st.NewTicketPrice, t.Purchase_Datetime AS PurchaseDate, st.AttendanceStatus,
       t.Invoice_Num, t.PaymentId AS OrderNumber, st.Note,
       seller.Login_ID AS SoldBy, seller.Name AS SoldByName, sb.Company_ID AS Seller_Company_ID
FROM SubTransactions st
JOIN Transactions t ON t.Trans_ID = st.Transaction_ID
JOIN Coach_Schedules cs ON cs.CoachSchedule_ID = st.CoachSchedule_ID
LEFT JOIN Coach co ON co.Coach_ID = cs.Coach_ID
LEFT JOIN CoachType ct ON ct.CoachType_ID = IF(cs.CoachType_ID <> 0, cs.CoachType_ID, co.CoachType_ID)
LEFT JOIN Company c ON c.Company_ID = cs.Company_ID
LEFT JOIN SubPlaces fs ON fs.SubPlace_ID = COALESCE(NULLIF(st.FromSubPlaceID, 0), cs.FromSubPlace)
LEFT JOIN SubPlaces ts ON ts.SubPlace_ID = COALESCE(NULLIF(st.ToSubPlaceID, 0), cs.ToSubPlace)
LEFT JOIN Users seller ON seller.Login_ID = COALESCE(NULLIF(st.Create_User, ''), t.Create_User)
LEFT JOIN Branch sb ON sb.Branch_ID = seller.Branch_ID
WHERE IFNULL(st.Status, '') <> 'd';

DELIMITER //

-- ---------------------------------------------------------------------------------------
-- Physical ticket numbers (also called by the purchase path)
-- ---------------------------------------------------------------------------------------

-- The uses recorded for a physical ticket number in a company (no row: the number is unused).
DROP PROCEDURE IF EXISTS usp_Select_TicketTracking_PhysicalTicketNo //
CREATE PROCEDURE usp_Select_TicketTracking_PhysicalTicketNo(IN p_Company_ID INT, IN p_Physical_Ticket_Num VARCHAR(50))
BEGIN
    SELECT TicketTracking_ID, Company_ID, Invoice_Num, Physical_Ticket_Num, Create_Date, Create_User,
           Update_Date, Update_User, SubTransaction_ID
    FROM TicketTracking
    WHERE Company_ID = p_Company_ID
      AND Physical_Ticket_Num = TRIM(p_Physical_Ticket_Num)
    ORDER BY TicketTracking_ID;
END //

-- The physical ticket numbers (Ticket_Code + Ticket_No) issued to a company for a branch (rows of
-- branch 0 serve every branch) and an agent (p_Agent_ID 0: any agent), with the sub-place pair each
-- is valid for (0 = any). Withdrawn numbers (Active 0) are left out.
DROP PROCEDURE IF EXISTS usp_Select_TicketRef_Number //
CREATE PROCEDURE usp_Select_TicketRef_Number(IN p_Company_ID INT, IN p_Branch_ID INT, IN p_Agent_ID INT)
BEGIN
    SELECT TicketRef_ID, Company_ID, Branch_ID, Agent_ID, Ticket_Code, Ticket_No, From_SubPlace_ID, To_SubPlace_ID
    FROM TicketRef_Number
    WHERE Company_ID = p_Company_ID
      AND Active = 1
      AND (Branch_ID = 0 OR Branch_ID = p_Branch_ID)
      AND (IFNULL(p_Agent_ID, 0) = 0 OR Agent_ID IN (0, p_Agent_ID))
    ORDER BY Ticket_Code, Ticket_No;
END //

-- Records that a physical ticket number was issued for a ticket. Returns the new TicketTracking_ID;
-- -1 when the number is already used in the company, -2 when the ticket does not exist or is cancelled.
DROP FUNCTION IF EXISTS usp_Insert_TicketTracking //
CREATE FUNCTION usp_Insert_TicketTracking(
    p_Company_ID INT, p_Invoice_Num VARCHAR(50), p_Physical_Ticket_Num VARCHAR(50), p_Create_User VARCHAR(50),
    p_SubTransaction_ID INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    IF EXISTS (SELECT 1 FROM TicketTracking
               WHERE Company_ID = p_Company_ID AND Physical_Ticket_Num = TRIM(p_Physical_Ticket_Num)) THEN
        RETURN -1;
    END IF;
    IF NOT EXISTS (SELECT 1 FROM SubTransactions
                   WHERE SubTransaction_ID = p_SubTransaction_ID AND IFNULL(Status, '') <> 'd') THEN
        RETURN -2;
    END IF;
    INSERT INTO TicketTracking (Company_ID, Invoice_Num, Physical_Ticket_Num, SubTransaction_ID, Create_User, Update_User)
    VALUES (p_Company_ID, IFNULL(p_Invoice_Num, ''), TRIM(p_Physical_Ticket_Num), p_SubTransaction_ID,
            IFNULL(p_Create_User, ''), IFNULL(p_Create_User, ''));
    RETURN LAST_INSERT_ID();
END //

-- Releases a physical ticket number of a company (it may be used again): 0 released, -1 not found / unused.
DROP FUNCTION IF EXISTS usp_DeleteTicketTracking //
CREATE FUNCTION usp_DeleteTicketTracking(p_CompanyId INT, p_PhysicalTicketNum VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DELETE FROM TicketTracking
    WHERE Company_ID = p_CompanyId AND Physical_Ticket_Num = TRIM(p_PhysicalTicketNum);
    RETURN IF(ROW_COUNT() > 0, 0, -1);
END //

-- ---------------------------------------------------------------------------------------
-- Ticket look-ups and search
-- ---------------------------------------------------------------------------------------

-- The tickets of an order by its invoice number.
DROP PROCEDURE IF EXISTS usp_Select_Transaction_By_Invoice_Number2 //
CREATE PROCEDURE usp_Select_Transaction_By_Invoice_Number2(IN p_code VARCHAR(50))
BEGIN
    SELECT * FROM v_TicketInfo
    WHERE Invoice_Num = TRIM(p_code)
    ORDER BY SubTransaction_ID;
END //

-- The ticket of a ticket code.
DROP PROCEDURE IF EXISTS usp_Select_Transaction_By_TicketCode //
CREATE PROCEDURE usp_Select_Transaction_By_TicketCode(IN p_code VARCHAR(50))
BEGIN
    SELECT * FROM v_TicketInfo
    WHERE TicketCode = TRIM(p_code)
    ORDER BY SubTransaction_ID;
END //

-- The tickets of a company (trips it runs or tickets its users sold) whose ticket code, order number
-- or invoice number is p_code, departing from p_StartDate (inclusive) to p_EndDate (exclusive);
-- a date '' (or NULL) leaves that end open. Dates are 'yyyy-MM-dd'.
DROP PROCEDURE IF EXISTS usp_Select_Transaction_By_TicketCodeOrderNumber //
CREATE PROCEDURE usp_Select_Transaction_By_TicketCodeOrderNumber(
    IN p_companyID INT, IN p_code VARCHAR(50), IN p_StartDate VARCHAR(50), IN p_EndDate VARCHAR(50))
BEGIN
    SELECT * FROM v_TicketInfo
    WHERE (TicketCode = TRIM(p_code) OR OrderNumber = TRIM(p_code) OR Invoice_Num = TRIM(p_code))
      AND (Trip_Company_ID = p_companyID OR Seller_Company_ID = p_companyID)
      AND (IFNULL(p_StartDate, '') = '' OR Departure_Date >= CAST(p_StartDate AS DATE))
      AND (IFNULL(p_EndDate, '') = '' OR Departure_Date < CAST(p_EndDate AS DATE))
    ORDER BY Departure_Date, SubTransaction_ID;
END //

-- The tickets of a company (as above) whose passenger name and/or contact contain the given text
-- ('' = not given; at least one must be given), departing within the dates (as above).
DROP PROCEDURE IF EXISTS usp_Select_TicketInfo_ByCustomerNameContact //
CREATE PROCEDURE usp_Select_TicketInfo_ByCustomerNameContact(
    IN p_Company_ID INT, IN p_Name VARCHAR(150), IN p_Contact VARCHAR(50), IN p_StartDate VARCHAR(50),
    IN p_EndDate VARCHAR(50))
BEGIN
    SELECT v.*, v.SoldBy AS Create_User
    FROM v_TicketInfo v
    WHERE (TRIM(IFNULL(p_Name, '')) <> '' OR TRIM(IFNULL(p_Contact, '')) <> '')
      AND (TRIM(IFNULL(p_Name, '')) = '' OR LOCATE(TRIM(p_Name), v.Name) > 0)
      AND (TRIM(IFNULL(p_Contact, '')) = '' OR LOCATE(TRIM(p_Contact), v.Contact) > 0)
      AND (v.Trip_Company_ID = p_Company_ID OR v.Seller_Company_ID = p_Company_ID)
      AND (IFNULL(p_StartDate, '') = '' OR v.Departure_Date >= CAST(p_StartDate AS DATE))
      AND (IFNULL(p_EndDate, '') = '' OR v.Departure_Date < CAST(p_EndDate AS DATE))
    ORDER BY v.Departure_Date, v.SubTransaction_ID;
END //

-- ---------------------------------------------------------------------------------------
-- Check-in
-- ---------------------------------------------------------------------------------------

-- Checks a passenger in (AttendanceStatus 'Checked'). 0 checked in; -1 no such ticket or cancelled;
-- -2 already checked in (a ticket boards once: the first check-in is kept).
DROP FUNCTION IF EXISTS usp_SetCheckInStatusBySubTransID //
CREATE FUNCTION usp_SetCheckInStatusBySubTransID(p_subTransID INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_status VARCHAR(10);
    IF NOT EXISTS (SELECT 1 FROM SubTransactions
                   WHERE SubTransaction_ID = p_subTransID AND IFNULL(Status, '') <> 'd') THEN
        RETURN -1;
    END IF;
    SELECT AttendanceStatus INTO v_status FROM SubTransactions WHERE SubTransaction_ID = p_subTransID FOR UPDATE;
    IF LOWER(IFNULL(v_status, '')) = 'checked' THEN
        RETURN -2;
    END IF;
    UPDATE SubTransactions
    SET AttendanceStatus = 'Checked', AttendanceUpdateDate = NOW(), Update_Date = NOW()
    WHERE SubTransaction_ID = p_subTransID;
    RETURN 0;
END //

DELIMITER ;
