-- 30_booking.sql: routines for reserving and buying seats (reserveSeat, getReservedTicket,
-- getReservedTicketDownpayment, purchaseReservedTicket, purchaseTicket).
-- Part of the SQL Server stand-in for local runs and tests (the product calls these procedures on
-- SQL Server). A procedure whose rows the code reads is a PROCEDURE; one whose int it reads is a
-- FUNCTION. Parameters come in the declared order of EBKDBDataContext, prefixed p_.
--
-- How a sale is written:
-- * the service reads the seats (bkg_Select_CoachSeat_byGUID) and puts each one it sells into
--   TempSubTransactions under a new temp guid (usp_/train_Insert_tempsubtrans[_Reserved2Book_CSD]):
--   refused (non-zero) unless the seat is still as it was read (timestamp_bigint), free (or, when a
--   reservation is bought, reserved under that Reserve_ID) and not sold;
-- * inside its TransactionScope, usp_/train_Insert_Transactions_N_Details_* turn the temp rows of the
--   guid into one Transactions row (numbered invoice) and one SubTransactions row per seat, mark the
--   seats sold (Seat_Status 1) and return the new Trans_ID (< 0: refused, nothing written).
-- Nothing here commits: the listener runs the calls of a TransactionScope in one MariaDB transaction.
-- ReserveTransaction.Status: 'N' open reservation, 'S' closed by the sale of the seat.
-- Seat_Status: 0 available, 1 sold, 2 reserved by a branch, 3 blocked.
DELIMITER //

-- ---------------------------------------------------------------------------------------
-- Seats and reservations
-- ---------------------------------------------------------------------------------------

-- Sets the status and release date of a seat, only when its rowversion is still the one the caller
-- read (0); -1 when the seat is missing or was changed since.
DROP FUNCTION IF EXISTS bkg_Update_CoachSeat_byCoachSeatID //
CREATE FUNCTION bkg_Update_CoachSeat_byCoachSeatID(
    p_Coach_Seat_ID INT, p_Seat_Status INT, p_Release_Date DATETIME, p_Login_ID VARCHAR(50),
    p_Time_Stamp VARBINARY(8)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    UPDATE Coach_Seat
    SET Seat_Status = p_Seat_Status, Release_Date = p_Release_Date, Login_ID = p_Login_ID,
        Update_User = p_Login_ID, Update_Date = NOW()
    WHERE Coach_Seat_ID = p_Coach_Seat_ID AND Time_Stamp = p_Time_Stamp;
    IF ROW_COUNT() = 0 THEN
        RETURN -1;
    END IF;
    RETURN 0;
END //

-- Helper of bkg_/train_Insert_ReserveList2 (not called by the service): the reserve-list row of a
-- seat that has just been marked reserved. -1 seat unknown or not reserved, -2 seat already on the
-- reserve list, -3 a train reservation of a seat without deck.
DROP FUNCTION IF EXISTS stub_Insert_ReserveList //
CREATE FUNCTION stub_Insert_ReserveList(
    p_Train BOOLEAN, p_Schedule_GUID VARCHAR(50), p_Seat_Number VARCHAR(50), p_Company_ID INT,
    p_IC VARCHAR(20), p_Passport VARCHAR(20), p_Name VARCHAR(150), p_Contact VARCHAR(50),
    p_Login_ID VARCHAR(50), p_Coach_Seat_ID INT, p_FromSubPlace VARCHAR(50), p_ToSubPlace VARCHAR(50),
    p_AgentID VARCHAR(50), p_Ticket_Ref VARCHAR(50), p_CSD BOOLEAN, p_ToSubSubPlaceId INT,
    p_SubSubPlaceGroupId INT, p_ExpectedReleaseDate DATETIME) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_deck VARCHAR(50);
    IF NOT EXISTS (SELECT 1 FROM Coach_Seat
                   WHERE Coach_Seat_ID = p_Coach_Seat_ID AND Schedule_GUID = p_Schedule_GUID
                     AND Seat_Number = p_Seat_Number AND Seat_Status = 2) THEN
        RETURN -1;
    END IF;
    IF EXISTS (SELECT 1 FROM Reserve_List WHERE Coach_Seat_ID = p_Coach_Seat_ID) THEN
        RETURN -2;
    END IF;
    SET v_deck = (SELECT DeckID FROM Coach_Seat WHERE Coach_Seat_ID = p_Coach_Seat_ID);
    IF p_Train AND IFNULL(v_deck, '') = '' THEN
        RETURN -3;
    END IF;
    INSERT INTO Reserve_List (Coach_Seat_ID, Schedule_GUID, Seat_Number, CoachSchedule_ID, Company_ID, IC, Passport,
                              Name, Contact, TicketPrice, Currency, FromSubPlace, ToSubPlace, FromSubPlaceName,
                              ToSubPlaceName, SubSubPlaceGroupId, ToSubSubPlaceId, Agent_ID, Ticket_Ref, CSD, DeckID,
                              ExpectedReleaseDate, Release_Date, Create_User, Update_User, Update_Date)
    SELECT c.Coach_Seat_ID, c.Schedule_GUID, c.Seat_Number, s.CoachSchedule_ID,
           IF(IFNULL(p_Company_ID, 0) = 0, s.Company_ID, p_Company_ID), p_IC, p_Passport,
           IFNULL(p_Name, ''), IFNULL(p_Contact, ''), IF(p_CSD, s.TicketCostCSD, s.TicketCost), s.Currency,
           p_FromSubPlace, p_ToSubPlace, fsp.SubPlace_Name, tsp.SubPlace_Name,
           p_SubSubPlaceGroupId, p_ToSubSubPlaceId, p_AgentID, p_Ticket_Ref, IFNULL(p_CSD, 0), c.DeckID,
           p_ExpectedReleaseDate, c.Release_Date, IFNULL(p_Login_ID, ''), p_Login_ID, NOW()
    FROM Coach_Seat c
    JOIN Coach_Schedules s ON s.GUID = c.Schedule_GUID
    LEFT JOIN SubPlaces fsp ON fsp.SubPlace_ID = p_FromSubPlace
    LEFT JOIN SubPlaces tsp ON tsp.SubPlace_ID = p_ToSubPlace
    WHERE c.Coach_Seat_ID = p_Coach_Seat_ID;
    IF ROW_COUNT() = 0 THEN
        RETURN -1;
    END IF;
    RETURN 0;
END //

-- Puts a seat that was just marked reserved (coach seat) on the reserve list (0).
DROP FUNCTION IF EXISTS bkg_Insert_ReserveList2 //
CREATE FUNCTION bkg_Insert_ReserveList2(
    p_Schedule_GUID VARCHAR(50), p_Seat_Number VARCHAR(50), p_Company_ID INT, p_IC VARCHAR(20),
    p_Passport VARCHAR(20), p_Name VARCHAR(150), p_Contact VARCHAR(50), p_Login_ID VARCHAR(50),
    p_Coach_Seat_ID INT, p_FromSubPlace VARCHAR(50), p_ToSubPlace VARCHAR(50), p_AgentID VARCHAR(50),
    p_Ticket_Ref VARCHAR(50), p_CSD BOOLEAN, p_ToSubSubPlaceId INT, p_SubSubPlaceGroupId INT,
    p_ExpectedReleaseDate DATETIME) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_Insert_ReserveList(0, p_Schedule_GUID, p_Seat_Number, p_Company_ID, p_IC, p_Passport, p_Name,
        p_Contact, p_Login_ID, p_Coach_Seat_ID, p_FromSubPlace, p_ToSubPlace, p_AgentID, p_Ticket_Ref, p_CSD,
        p_ToSubSubPlaceId, p_SubSubPlaceGroupId, p_ExpectedReleaseDate);
END //

-- The same for a train seat (a seat with a DeckID).
DROP FUNCTION IF EXISTS train_Insert_ReserveList2 //
CREATE FUNCTION train_Insert_ReserveList2(
    p_Schedule_GUID VARCHAR(50), p_Seat_Number VARCHAR(50), p_Company_ID INT, p_IC VARCHAR(20),
    p_Passport VARCHAR(20), p_Name VARCHAR(150), p_Contact VARCHAR(50), p_Login_ID VARCHAR(50),
    p_Coach_Seat_ID INT, p_FromSubPlace VARCHAR(50), p_ToSubPlace VARCHAR(50), p_AgentID VARCHAR(50),
    p_Ticket_Ref VARCHAR(50), p_CSD BOOLEAN, p_ToSubSubPlaceId INT, p_SubSubPlaceGroupId INT,
    p_ExpectedReleaseDate DATETIME) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_Insert_ReserveList(1, p_Schedule_GUID, p_Seat_Number, p_Company_ID, p_IC, p_Passport, p_Name,
        p_Contact, p_Login_ID, p_Coach_Seat_ID, p_FromSubPlace, p_ToSubPlace, p_AgentID, p_Ticket_Ref, p_CSD,
        p_ToSubSubPlaceId, p_SubSubPlaceGroupId, p_ExpectedReleaseDate);
END //

-- The down payment of a reserved seat, as an open ('N') reserve transaction (0); -1 unknown schedule or seat.
DROP FUNCTION IF EXISTS usp_Insert_ReserveTransaction //
CREATE FUNCTION usp_Insert_ReserveTransaction(
    p_Schedule_GUID VARCHAR(50), p_Seat_Number VARCHAR(50), p_Currency CHAR(3), p_Downpayment DECIMAL(19,4),
    p_Create_User VARCHAR(50), p_FromSubPlace VARCHAR(50), p_ToSubPlace VARCHAR(50), p_Name VARCHAR(150),
    p_Contact VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    INSERT INTO ReserveTransaction (Schedule_GUID, Seat_Number, CoachSchedule_ID, Currency, Downpayment, Status,
                                    FromSubPlace, ToSubPlace, Name, Contact, Create_User, Update_User)
    SELECT s.GUID, p_Seat_Number, s.CoachSchedule_ID, IFNULL(p_Currency, s.Currency), IFNULL(p_Downpayment, 0), 'N',
           p_FromSubPlace, p_ToSubPlace, p_Name, p_Contact, IFNULL(p_Create_User, ''), IFNULL(p_Create_User, '')
    FROM Coach_Schedules s
    WHERE s.GUID = p_Schedule_GUID
      AND EXISTS (SELECT 1 FROM Coach_Seat c WHERE c.Schedule_GUID = s.GUID AND c.Seat_Number = p_Seat_Number);
    IF ROW_COUNT() = 0 THEN
        RETURN -1;
    END IF;
    RETURN 0;
END //

-- The reserve transactions of a seat, newest first.
DROP PROCEDURE IF EXISTS usp_Select_ReserveTransaction //
CREATE PROCEDURE usp_Select_ReserveTransaction(IN p_Schedule_GUID VARCHAR(50), IN p_Seat_Number VARCHAR(50))
BEGIN
    SELECT ReserveTransaction_ID, Schedule_GUID, Seat_Number, Currency, Downpayment, SubTransaction_ID, CloseSale_ID,
           Create_Date, Create_User, Update_Date, Update_User, Status, CoachSchedule_ID, Name, Contact
    FROM ReserveTransaction
    WHERE Schedule_GUID = p_Schedule_GUID AND Seat_Number = p_Seat_Number
    ORDER BY ReserveTransaction_ID DESC;
END //

-- Closes the reservation of a seat that was sold as the given sub-transaction (0); -1 none open.
DROP FUNCTION IF EXISTS usp_Update_ReserveTransaction //
CREATE FUNCTION usp_Update_ReserveTransaction(
    p_Update_User VARCHAR(50), p_SubTransaction_ID INT, p_CloseSale_ID INT, p_Schedule_GUID VARCHAR(50),
    p_Seat_Number VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    UPDATE ReserveTransaction
    SET Status = 'S', SubTransaction_ID = p_SubTransaction_ID, CloseSale_ID = p_CloseSale_ID,
        Update_User = IFNULL(p_Update_User, ''), Update_Date = NOW()
    WHERE Schedule_GUID = p_Schedule_GUID AND Seat_Number = p_Seat_Number
      AND (Status = 'N' OR SubTransaction_ID = p_SubTransaction_ID)
    ORDER BY ReserveTransaction_ID DESC
    LIMIT 1;
    IF ROW_COUNT() = 0 THEN
        RETURN -1;
    END IF;
    RETURN 0;
END //

-- A reservation by id, with its trip (departure, prices, place names).
DROP PROCEDURE IF EXISTS bkg_Select_Reserve_List_Reserve_ID //
CREATE PROCEDURE bkg_Select_Reserve_List_Reserve_ID(IN p_Reserve_ID INT)
BEGIN
    SELECT r.Reserve_ID, r.Coach_Seat_ID, r.Schedule_GUID, r.Seat_Number, r.Company_ID, r.IC, r.Passport, r.Name,
           r.Contact, r.Create_Date, r.Create_User, r.TicketPrice, r.Currency, r.Time_Stamp, r.Update_User,
           r.Update_Date, r.FromSubPlace, r.ToSubPlace, r.FromSubPlaceName, r.ToSubPlaceName, r.CoachSchedule_ID,
           r.Agent_ID, r.Ticket_Ref, r.CSD, r.SubSubPlaceGroupId, r.ToSubSubPlaceId, r.SpecialRequest,
           r.FromSubSubPlace, r.ToSubSubPlace, r.FromSubSubPlaceName, r.ToSubSubPlaceName, r.ExpectedReleaseDate,
           r.Release_Date, s.TicketCost, s.TicketCostCSD, s.Currency AS C_Currency, s.Departure_Date,
           fp.Place_Name AS FromPlaceName, tp.Place_Name AS ToPlaceName
    FROM Reserve_List r
    LEFT JOIN Coach_Schedules s ON s.GUID = r.Schedule_GUID
    LEFT JOIN Places fp ON fp.Place_ID = s.FromPlace
    LEFT JOIN Places tp ON tp.Place_ID = s.ToPlace
    WHERE r.Reserve_ID = p_Reserve_ID;
END //

-- The reservations of a seat.
DROP PROCEDURE IF EXISTS usp_Select_Reserved_List_ByCoachSeat //
CREATE PROCEDURE usp_Select_Reserved_List_ByCoachSeat(IN p_Coach_Seat_ID INT)
BEGIN
    SELECT Reserve_ID, Coach_Seat_ID, Schedule_GUID, Seat_Number, Company_ID, IC, Passport, Name, Contact,
           Create_Date, Create_User, TicketPrice, Currency, Time_Stamp, Update_User, Update_Date, FromSubPlace,
           ToSubPlace, FromSubPlaceName, ToSubPlaceName, CoachSchedule_ID, Agent_ID, Ticket_Ref, CSD,
           SubSubPlaceGroupId, ToSubSubPlaceId, SpecialRequest, FromSubSubPlace, ToSubSubPlace,
           FromSubSubPlaceName, ToSubSubPlaceName
    FROM Reserve_List
    WHERE Coach_Seat_ID = p_Coach_Seat_ID
    ORDER BY Reserve_ID;
END //

-- The reservations of the given seats (comma list) of a schedule, CSD or not, at most p_Seat_Count of
-- them (newest first), one row per customer with the reserve ids and seat numbers as comma lists and
-- the fees of one seat (the seats of a row share price and down payment): booking fee = down payment of
-- the seat's open reserve transaction, remaining fee = price - booking fee.
DROP PROCEDURE IF EXISTS usp_Select_Reserve_ByScheduleGuidSeatNo //
CREATE PROCEDURE usp_Select_Reserve_ByScheduleGuidSeatNo(
    IN p_Schedule_GUID VARCHAR(50), IN p_Seat_Number VARCHAR(200), IN p_Seat_Count INT, IN p_IsCSD BOOLEAN)
BEGIN
    DECLARE v_limit INT DEFAULT GREATEST(IFNULL(p_Seat_Count, 0), 0);
    SELECT GROUP_CONCAT(r.Reserve_ID ORDER BY r.Reserve_ID) AS ReserveID,
           GROUP_CONCAT(r.Seat_Number ORDER BY r.Reserve_ID) AS SeatNo,
           r.Create_User AS AgentName, r.Name AS CustomerName, r.Contact AS CustomerContact,
           fp.Place_Name AS FromPlace, r.FromSubPlaceName AS FromSubPlace,
           tp.Place_Name AS ToPlace, r.ToSubPlaceName AS ToSubPlace,
           s.Departure_Date AS DepartureDate,
           AVG(IFNULL(rt.Downpayment, 0)) AS BookingFee,
           AVG(IFNULL(IF(r.CSD, s.TicketCostCSD, s.TicketCost), 0) - IFNULL(rt.Downpayment, 0)) AS RemainingFee,
           s.Currency
    FROM (SELECT * FROM Reserve_List
          WHERE Schedule_GUID = p_Schedule_GUID
            AND FIND_IN_SET(Seat_Number, REPLACE(p_Seat_Number, ' ', '')) > 0
            AND CSD = IFNULL(p_IsCSD, 0)
          ORDER BY Reserve_ID DESC
          LIMIT v_limit) r
    JOIN Coach_Schedules s ON s.GUID = r.Schedule_GUID
    LEFT JOIN Places fp ON fp.Place_ID = s.FromPlace
    LEFT JOIN Places tp ON tp.Place_ID = s.ToPlace
    LEFT JOIN ReserveTransaction rt ON rt.ReserveTransaction_ID =
        (SELECT MAX(x.ReserveTransaction_ID) FROM ReserveTransaction x
         WHERE x.Schedule_GUID = r.Schedule_GUID AND x.Seat_Number = r.Seat_Number AND x.Status = 'N')
    GROUP BY r.Create_User, r.Name, r.Contact, fp.Place_Name, r.FromSubPlaceName, tp.Place_Name, r.ToSubPlaceName,
             s.Departure_Date, s.Currency;
END //

-- Removes a reservation from the reserve list (0); -1 no such reservation.
DROP FUNCTION IF EXISTS cdm_Delete_Reserve //
CREATE FUNCTION cdm_Delete_Reserve(p_Reserve_ID INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DELETE FROM Reserve_List WHERE Reserve_ID = p_Reserve_ID;
    IF ROW_COUNT() = 0 THEN
        RETURN -1;
    END IF;
    RETURN 0;
END //

-- ---------------------------------------------------------------------------------------
-- Temporary sub-transactions (the seats of an order being built)
-- ---------------------------------------------------------------------------------------

-- Helper (not called by the service): 0 when the seat may go into the order of p_guid, else
-- -1 unknown seat/schedule, -2 not in the status p_Status, -3 changed since it was read
-- (p_timestamp_bigint; NULL skips that check), -4 already sold, -5 already in this order.
DROP FUNCTION IF EXISTS stub_Check_SeatForSale //
CREATE FUNCTION stub_Check_SeatForSale(
    p_guid VARCHAR(50), p_coach_seat_id INT, p_Schedule_GUID VARCHAR(50), p_seat_num VARCHAR(50),
    p_CoachSchedule_ID INT, p_DeckID VARCHAR(50), p_Status INT, p_timestamp_bigint BIGINT) RETURNS INT
    READS SQL DATA
BEGIN
    DECLARE v_status INT;
    DECLARE v_stamp BIGINT;
    IF NOT EXISTS (SELECT 1 FROM Coach_Schedules WHERE CoachSchedule_ID = p_CoachSchedule_ID AND GUID = p_Schedule_GUID)
       OR NOT EXISTS (SELECT 1 FROM Coach_Seat
                      WHERE Coach_Seat_ID = p_coach_seat_id AND Schedule_GUID = p_Schedule_GUID
                        AND Seat_Number = p_seat_num AND IFNULL(DeckID, '') = IFNULL(p_DeckID, '')) THEN
        RETURN -1;
    END IF;
    SELECT Seat_Status, timestamp_bigint INTO v_status, v_stamp FROM Coach_Seat WHERE Coach_Seat_ID = p_coach_seat_id;
    IF v_status <> p_Status THEN
        RETURN -2;
    END IF;
    IF p_timestamp_bigint IS NOT NULL AND NOT (v_stamp <=> p_timestamp_bigint) THEN
        RETURN -3;
    END IF;
    IF EXISTS (SELECT 1 FROM SubTransactions
               WHERE CoachSchedule_ID = p_CoachSchedule_ID AND Seat_Number = p_seat_num
                 AND IFNULL(DeckID, '') = IFNULL(p_DeckID, '') AND IFNULL(Status, '') <> 'd') THEN
        RETURN -4;
    END IF;
    IF EXISTS (SELECT 1 FROM TempSubTransactions WHERE guid = p_guid AND coach_seat_id = p_coach_seat_id) THEN
        RETURN -5;
    END IF;
    RETURN 0;
END //

-- A free coach seat into the order p_guid (0), refused (< 0) as stub_Check_SeatForSale says.
DROP FUNCTION IF EXISTS usp_Insert_tempsubtrans //
CREATE FUNCTION usp_Insert_tempsubtrans(
    p_guid VARCHAR(50), p_seat_num VARCHAR(50), p_timestamp_bigint BIGINT, p_coach_seat_id INT,
    p_CoachSchedule_ID INT, p_NRIC VARCHAR(20), p_Passport VARCHAR(20), p_TicketPrice DECIMAL(19,4),
    p_NewTicketPrice DECIMAL(19,4), p_Schedule_GUID VARCHAR(50), p_Currency CHAR(3), p_Name VARCHAR(150),
    p_Contact VARCHAR(50), p_Meal INT, p_Nationality VARCHAR(2), p_Special VARCHAR(150), p_Company_ID INT,
    p_Round_Trip_Discount DECIMAL(19,4), p_Single_Trip_Discount DECIMAL(19,4), p_ToSubSubPlace_ID INT,
    p_IsCSD BOOLEAN, p_SubSubPlaceGroupId INT, p_PaxGender CHAR(1), p_PaxDOB DATETIME, p_PaxPassportExpiry DATETIME,
    p_SpecialPaxInfoId INT, p_DiscountReason VARCHAR(300), p_Seat_Type VARCHAR(1), p_AgentId VARCHAR(50),
    p_TicketRef_ID INT, p_extraTicketPrice DECIMAL(19,4), p_extraCurrency CHAR(3), p_Coupon_No VARCHAR(100),
    p_NameListRemark VARCHAR(100), p_InternalRemark VARCHAR(100), p_TicketCode VARCHAR(20)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_check INT DEFAULT stub_Check_SeatForSale(p_guid, p_coach_seat_id, p_Schedule_GUID, p_seat_num,
        p_CoachSchedule_ID, NULL, 0, p_timestamp_bigint);
    IF v_check <> 0 THEN
        RETURN v_check;
    END IF;
    INSERT INTO TempSubTransactions (guid, seat_num, timestamp_bigint, coach_seat_id, CoachSchedule_ID, Schedule_GUID,
        Company_ID, NRIC, Passport, TicketPrice, NewTicketPrice, Currency, Name, Contact, Meal, Nationality, Special,
        Round_Trip_Discount, Single_Trip_Discount, ToSubSubPlace_ID, SubSubPlaceGroupId, IsCSD, PaxGender, PaxDOB,
        PaxPassportExpiry, SpecialPaxInfoId, DiscountReason, Seat_Type, AgentId, TicketRef_ID, extraTicketPrice,
        extraCurrency, Coupon_No, NameListRemark, InternalRemark, TicketCode)
    VALUES (p_guid, p_seat_num, p_timestamp_bigint, p_coach_seat_id, p_CoachSchedule_ID, p_Schedule_GUID,
        IFNULL(p_Company_ID, 0), p_NRIC, p_Passport, p_TicketPrice, p_NewTicketPrice, p_Currency, p_Name, p_Contact,
        IFNULL(p_Meal, 0), p_Nationality, p_Special, p_Round_Trip_Discount, p_Single_Trip_Discount, p_ToSubSubPlace_ID,
        p_SubSubPlaceGroupId, IFNULL(p_IsCSD, 0), p_PaxGender, p_PaxDOB, p_PaxPassportExpiry, p_SpecialPaxInfoId,
        p_DiscountReason, p_Seat_Type, p_AgentId, p_TicketRef_ID, p_extraTicketPrice, p_extraCurrency, p_Coupon_No,
        p_NameListRemark, p_InternalRemark, p_TicketCode);
    RETURN 0;
END //

-- A free train seat (with its DeckID) into the order p_guid (0), refused (< 0) as stub_Check_SeatForSale says.
DROP FUNCTION IF EXISTS train_Insert_tempsubtrans //
CREATE FUNCTION train_Insert_tempsubtrans(
    p_guid VARCHAR(50), p_seat_num VARCHAR(50), p_timestamp_bigint BIGINT, p_coach_seat_id INT,
    p_CoachSchedule_ID INT, p_NRIC VARCHAR(20), p_Passport VARCHAR(20), p_TicketPrice DECIMAL(19,4),
    p_NewTicketPrice DECIMAL(19,4), p_Schedule_GUID VARCHAR(50), p_Currency CHAR(3), p_Name VARCHAR(150),
    p_Contact VARCHAR(50), p_Meal INT, p_Nationality VARCHAR(2), p_Special VARCHAR(150), p_Company_ID INT,
    p_Round_Trip_Discount DECIMAL(19,4), p_Single_Trip_Discount DECIMAL(19,4), p_ToSubSubPlace_ID INT,
    p_IsCSD BOOLEAN, p_SubSubPlaceGroupId INT, p_PaxGender CHAR(1), p_PaxDOB DATETIME, p_PaxPassportExpiry DATETIME,
    p_SpecialPaxInfoId INT, p_DiscountReason VARCHAR(300), p_Seat_Type VARCHAR(1), p_AgentId VARCHAR(50),
    p_TicketRef_ID INT, p_DeckID VARCHAR(50), p_TicketCode VARCHAR(20), p_TrainSeatFeaturePriceAddOn DECIMAL(19,4),
    p_Template_ID INT, p_Member_Discount DECIMAL(19,4)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_check INT DEFAULT stub_Check_SeatForSale(p_guid, p_coach_seat_id, p_Schedule_GUID, p_seat_num,
        p_CoachSchedule_ID, p_DeckID, 0, p_timestamp_bigint);
    IF v_check <> 0 THEN
        RETURN v_check;
    END IF;
    INSERT INTO TempSubTransactions (guid, seat_num, timestamp_bigint, coach_seat_id, CoachSchedule_ID, Schedule_GUID,
        Company_ID, NRIC, Passport, TicketPrice, NewTicketPrice, Currency, Name, Contact, Meal, Nationality, Special,
        Round_Trip_Discount, Single_Trip_Discount, ToSubSubPlace_ID, SubSubPlaceGroupId, IsCSD, PaxGender, PaxDOB,
        PaxPassportExpiry, SpecialPaxInfoId, DiscountReason, Seat_Type, AgentId, TicketRef_ID, DeckID, TicketCode,
        TrainSeatFeaturePriceAddOn, Template_ID, Member_Discount)
    VALUES (p_guid, p_seat_num, p_timestamp_bigint, p_coach_seat_id, p_CoachSchedule_ID, p_Schedule_GUID,
        IFNULL(p_Company_ID, 0), p_NRIC, p_Passport, p_TicketPrice, p_NewTicketPrice, p_Currency, p_Name, p_Contact,
        IFNULL(p_Meal, 0), p_Nationality, p_Special, p_Round_Trip_Discount, p_Single_Trip_Discount, p_ToSubSubPlace_ID,
        p_SubSubPlaceGroupId, IFNULL(p_IsCSD, 0), p_PaxGender, p_PaxDOB, p_PaxPassportExpiry, p_SpecialPaxInfoId,
        p_DiscountReason, p_Seat_Type, p_AgentId, p_TicketRef_ID, p_DeckID, p_TicketCode,
        IFNULL(p_TrainSeatFeaturePriceAddOn, 0), IFNULL(p_Template_ID, 0), p_Member_Discount);
    RETURN 0;
END //

-- Helper (not called by the service): the seat of reservation p_Reserve_ID when that reservation is of
-- seat p_seat_num of schedule p_Schedule_GUID (NULL otherwise).
DROP FUNCTION IF EXISTS stub_ReservedSeat //
CREATE FUNCTION stub_ReservedSeat(p_Reserve_ID INT, p_Schedule_GUID VARCHAR(50), p_seat_num VARCHAR(50)) RETURNS INT
    READS SQL DATA
BEGIN
    RETURN (SELECT Coach_Seat_ID FROM Reserve_List
            WHERE Reserve_ID = p_Reserve_ID AND Schedule_GUID = p_Schedule_GUID AND Seat_Number = p_seat_num);
END //

-- A reserved coach seat, bought under its reservation p_Reserve_ID, into the order p_guid (0); -6 not that
-- reservation's seat, else as stub_Check_SeatForSale (the seat must still be reserved).
DROP FUNCTION IF EXISTS usp_Insert_tempsubtrans_Reserved2Book_CSD //
CREATE FUNCTION usp_Insert_tempsubtrans_Reserved2Book_CSD(
    p_guid VARCHAR(50), p_seat_num VARCHAR(50), p_Reserve_ID INT, p_CoachSchedule_ID INT, p_NRIC VARCHAR(20),
    p_Passport VARCHAR(20), p_TicketPrice DECIMAL(19,4), p_NewTicketPrice DECIMAL(19,4), p_Schedule_GUID VARCHAR(50),
    p_Currency CHAR(3), p_Name VARCHAR(150), p_Contact VARCHAR(50), p_Meal INT, p_Nationality VARCHAR(2),
    p_Special VARCHAR(150), p_Company_ID INT, p_CSD BOOLEAN, p_Single_Trip_Discount DECIMAL(19,4),
    p_ToSubSubPlaceId INT, p_SubSubPlaceGroupId INT, p_PaxGender CHAR(1), p_PaxDOB DATETIME,
    p_PaxPassportExpiry DATETIME, p_SpecialPaxInfoId INT, p_DiscountReason VARCHAR(300),
    p_extraTicketPrice DECIMAL(19,4), p_extraCurrency CHAR(3), p_Coupon_No VARCHAR(100),
    p_NameListRemark VARCHAR(100), p_InternalRemark VARCHAR(100), p_TicketCode VARCHAR(20), p_Template_ID INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_seat INT DEFAULT stub_ReservedSeat(p_Reserve_ID, p_Schedule_GUID, p_seat_num);
    DECLARE v_check INT;
    IF v_seat IS NULL THEN
        RETURN -6;
    END IF;
    SET v_check = stub_Check_SeatForSale(p_guid, v_seat, p_Schedule_GUID, p_seat_num, p_CoachSchedule_ID, NULL, 2, NULL);
    IF v_check <> 0 THEN
        RETURN v_check;
    END IF;
    INSERT INTO TempSubTransactions (guid, seat_num, timestamp_bigint, coach_seat_id, Reserve_ID, CoachSchedule_ID,
        Schedule_GUID, Company_ID, NRIC, Passport, TicketPrice, NewTicketPrice, Currency, Name, Contact, Meal,
        Nationality, Special, Single_Trip_Discount, ToSubSubPlace_ID, SubSubPlaceGroupId, IsCSD, PaxGender, PaxDOB,
        PaxPassportExpiry, SpecialPaxInfoId, DiscountReason, extraTicketPrice, extraCurrency, Coupon_No,
        NameListRemark, InternalRemark, TicketCode, Template_ID)
    SELECT p_guid, p_seat_num, c.timestamp_bigint, c.Coach_Seat_ID, p_Reserve_ID, p_CoachSchedule_ID,
        p_Schedule_GUID, IFNULL(p_Company_ID, 0), p_NRIC, p_Passport, p_TicketPrice, p_NewTicketPrice, p_Currency,
        p_Name, p_Contact, IFNULL(p_Meal, 0), p_Nationality, p_Special, p_Single_Trip_Discount, p_ToSubSubPlaceId,
        p_SubSubPlaceGroupId, IFNULL(p_CSD, 0), p_PaxGender, p_PaxDOB, p_PaxPassportExpiry, p_SpecialPaxInfoId,
        p_DiscountReason, p_extraTicketPrice, p_extraCurrency, p_Coupon_No, p_NameListRemark, p_InternalRemark,
        p_TicketCode, IFNULL(p_Template_ID, 0)
    FROM Coach_Seat c WHERE c.Coach_Seat_ID = v_seat;
    RETURN 0;
END //

-- The same for a reserved train seat (with its DeckID).
DROP FUNCTION IF EXISTS train_Insert_tempsubtrans_Reserved2Book_CSD //
CREATE FUNCTION train_Insert_tempsubtrans_Reserved2Book_CSD(
    p_guid VARCHAR(50), p_seat_num VARCHAR(50), p_Reserve_ID INT, p_CoachSchedule_ID INT, p_NRIC VARCHAR(20),
    p_Passport VARCHAR(20), p_TicketPrice DECIMAL(19,4), p_NewTicketPrice DECIMAL(19,4), p_Schedule_GUID VARCHAR(50),
    p_Currency CHAR(3), p_Name VARCHAR(150), p_Contact VARCHAR(50), p_Meal INT, p_Nationality VARCHAR(2),
    p_Special VARCHAR(150), p_Company_ID INT, p_CSD BOOLEAN, p_Single_Trip_Discount DECIMAL(19,4),
    p_ToSubSubPlaceId INT, p_SubSubPlaceGroupId INT, p_PaxGender CHAR(1), p_PaxDOB DATETIME,
    p_PaxPassportExpiry DATETIME, p_SpecialPaxInfoId INT, p_DiscountReason VARCHAR(300),
    p_extraTicketPrice DECIMAL(19,4), p_extraCurrency CHAR(3), p_Coupon_No VARCHAR(100),
    p_NameListRemark VARCHAR(100), p_InternalRemark VARCHAR(100), p_DeckID VARCHAR(50), p_TicketCode VARCHAR(20),
    p_TrainSeatFeaturePriceAddOn DECIMAL(19,4), p_Member_Discount DECIMAL(19,4), p_Template_ID INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_seat INT DEFAULT stub_ReservedSeat(p_Reserve_ID, p_Schedule_GUID, p_seat_num);
    DECLARE v_check INT;
    IF v_seat IS NULL THEN
        RETURN -6;
    END IF;
    SET v_check = stub_Check_SeatForSale(p_guid, v_seat, p_Schedule_GUID, p_seat_num, p_CoachSchedule_ID, p_DeckID, 2, NULL);
    IF v_check <> 0 THEN
        RETURN v_check;
    END IF;
    INSERT INTO TempSubTransactions (guid, seat_num, timestamp_bigint, coach_seat_id, Reserve_ID, CoachSchedule_ID,
        Schedule_GUID, Company_ID, NRIC, Passport, TicketPrice, NewTicketPrice, Currency, Name, Contact, Meal,
        Nationality, Special, Single_Trip_Discount, ToSubSubPlace_ID, SubSubPlaceGroupId, IsCSD, PaxGender, PaxDOB,
        PaxPassportExpiry, SpecialPaxInfoId, DiscountReason, extraTicketPrice, extraCurrency, Coupon_No,
        NameListRemark, InternalRemark, DeckID, TicketCode, TrainSeatFeaturePriceAddOn, Member_Discount, Template_ID)
    SELECT p_guid, p_seat_num, c.timestamp_bigint, c.Coach_Seat_ID, p_Reserve_ID, p_CoachSchedule_ID,
        p_Schedule_GUID, IFNULL(p_Company_ID, 0), p_NRIC, p_Passport, p_TicketPrice, p_NewTicketPrice, p_Currency,
        p_Name, p_Contact, IFNULL(p_Meal, 0), p_Nationality, p_Special, p_Single_Trip_Discount, p_ToSubSubPlaceId,
        p_SubSubPlaceGroupId, IFNULL(p_CSD, 0), p_PaxGender, p_PaxDOB, p_PaxPassportExpiry, p_SpecialPaxInfoId,
        p_DiscountReason, p_extraTicketPrice, p_extraCurrency, p_Coupon_No, p_NameListRemark, p_InternalRemark,
        p_DeckID, p_TicketCode, IFNULL(p_TrainSeatFeaturePriceAddOn, 0), p_Member_Discount, IFNULL(p_Template_ID, 0)
    FROM Coach_Seat c WHERE c.Coach_Seat_ID = v_seat;
    RETURN 0;
END //

-- ---------------------------------------------------------------------------------------
-- Transactions (the order) from the temporary sub-transactions
-- ---------------------------------------------------------------------------------------

-- Helper of the eight usp_/train_Insert_Transactions_N_Details_* (not called by the service): turns the
-- temp rows of p_tempguid into a Transactions row and its SubTransactions, marks their seats sold and
-- returns the new Trans_ID. p_Reserved: the seats are bought under their reservations (they must still
-- be reserved; their open reserve transactions are closed). Refusals, before anything is written:
-- -1 no temp rows, -2 order already written, -3 a seat changed, sold or no longer free/reserved since it
-- was read, -4 unknown user. The invoice number runs per branch of the user (Branch_Invoice).
DROP FUNCTION IF EXISTS stub_Insert_Transaction_FromTemp //
CREATE FUNCTION stub_Insert_Transaction_FromTemp(
    p_Reserved BOOLEAN, p_Payment_Type VARCHAR(20), p_Payment_Mode VARCHAR(20), p_Member_ID INT,
    p_Num_Ticket DECIMAL(18,0), p_Total_Cost DECIMAL(19,4), p_Invoice_Num VARCHAR(50), p_Status VARCHAR(4),
    p_User VARCHAR(50), p_Field1 VARCHAR(50), p_Field2 VARCHAR(50), p_Source VARCHAR(20),
    p_Payment_Gateway VARCHAR(20), p_Settlement_Currency VARCHAR(3), p_tempguid VARCHAR(50), p_TotalTicket INT,
    p_Discount DECIMAL(19,4), p_Bank_Name VARCHAR(50), p_Cheque_Number VARCHAR(50), p_Payment_Remark VARCHAR(150),
    p_UserLoginID VARCHAR(50), p_PeonLoginID VARCHAR(50), p_BoardingCode VARCHAR(20), p_BDB_Status INT,
    p_TBS_Queue_ID VARCHAR(50), p_GHR_Queue_ID VARCHAR(50), p_BTW_Queue_ID VARCHAR(50),
    p_KLIA_Queue_ID VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_count INT;
    DECLARE v_ok INT;
    DECLARE v_branch INT;
    DECLARE v_locked INT;
    DECLARE v_no INT;
    DECLARE v_trans INT;
    DECLARE v_cost DECIMAL(19,4);
    DECLARE v_net DECIMAL(19,4);
    DECLARE v_currency CHAR(3);

    SELECT COUNT(*), SUM(IFNULL(TicketPrice, 0) - IFNULL(Single_Trip_Discount, 0) - IFNULL(Round_Trip_Discount, 0)),
           SUM(IFNULL(NewTicketPrice, 0)), MAX(Currency)
    INTO v_count, v_cost, v_net, v_currency
    FROM TempSubTransactions WHERE guid = p_tempguid;
    IF v_count = 0 THEN
        RETURN -1;
    END IF;
    IF EXISTS (SELECT 1 FROM Transactions WHERE cartGUID = p_tempguid) THEN
        RETURN -2;
    END IF;
    SELECT COUNT(*) INTO v_ok
    FROM TempSubTransactions t
    JOIN Coach_Seat c ON c.Coach_Seat_ID = t.coach_seat_id
    WHERE t.guid = p_tempguid
      AND c.timestamp_bigint <=> t.timestamp_bigint
      AND c.Seat_Status = IF(p_Reserved, 2, 0)
      AND NOT EXISTS (SELECT 1 FROM SubTransactions s
                      WHERE s.CoachSchedule_ID = t.CoachSchedule_ID AND s.Seat_Number = t.seat_num
                        AND IFNULL(s.DeckID, '') = IFNULL(t.DeckID, '') AND IFNULL(s.Status, '') <> 'd')
      AND (NOT p_Reserved OR EXISTS (SELECT 1 FROM Reserve_List r
                                     WHERE r.Reserve_ID = t.Reserve_ID AND r.Coach_Seat_ID = t.coach_seat_id));
    IF v_ok <> v_count THEN
        RETURN -3;
    END IF;
    SET v_branch = (SELECT Branch_ID FROM Users WHERE Login_ID = p_User);
    IF v_branch IS NULL THEN
        RETURN -4;
    END IF;

    -- next invoice number of the branch (the branch row is locked until the transaction ends)
    SELECT COUNT(*) INTO v_locked FROM Branch WHERE Branch_ID = v_branch FOR UPDATE;
    SELECT IFNULL(MAX(t.Branch_Invoice), 0) + 1 INTO v_no
    FROM Transactions t JOIN Users u ON u.Login_ID = t.Create_User
    WHERE u.Branch_ID = v_branch;

    INSERT INTO Transactions (Invoice_Num, PaymentId, Purchase_Datetime, Payment_Type, Payment_Mode, Payment_Gateway,
        Member_ID, Num_Ticket, TotalTicket, Total_Cost, Discount, Status, Field1, Field2, Source, Settlement_Currency,
        cartGUID, Branch_Invoice, Bank_Name, Cheque_Number, Payment_Remark, AgentPayableAmount, AgentCurrency,
        User_LoginID, Peon_LoginID, BDB_Status, TBS_Queue_ID, GHR_Queue_ID, BTW_Queue_ID, KLIA_Queue_ID,
        Create_User, Update_User)
    VALUES (IF(IFNULL(p_Invoice_Num, '') = '', CONCAT('B', v_branch, '-', LPAD(v_no, 7, '0')), p_Invoice_Num),
        p_BoardingCode, NOW(), p_Payment_Type, p_Payment_Mode, p_Payment_Gateway, p_Member_ID, p_Num_Ticket,
        IFNULL(p_TotalTicket, v_count), IF(IFNULL(p_Total_Cost, 0) > 0, p_Total_Cost, v_cost), IFNULL(p_Discount, 0),
        p_Status, p_Field1, p_Field2, p_Source, p_Settlement_Currency, p_tempguid, v_no, p_Bank_Name, p_Cheque_Number,
        p_Payment_Remark, v_net, v_currency, IFNULL(p_UserLoginID, ''), IFNULL(p_PeonLoginID, ''),
        IFNULL(p_BDB_Status, 0), p_TBS_Queue_ID, p_GHR_Queue_ID, p_BTW_Queue_ID, p_KLIA_Queue_ID,
        p_User, p_User);
    SET v_trans = LAST_INSERT_ID();

    INSERT INTO SubTransactions (Transaction_ID, CoachSchedule_ID, Schedule_GUID, Seat_Number, DeckID, TicketCode,
        Status, Company_ID, NRIC, Passport, Name, Contact, Passenger_Gender, Passenger_DOB,
        Passenger_Passport_Expiry_Date, Nationality, Currency, TicketPrice, NewTicketPrice, Round_Trip_Discount,
        Single_Trip_Discount, Member_Discount, ExtraTicketPrice, ExtraCurrency, TrainSeatFeaturePriceAddOn, CSD,
        Template_ID, Meal, Special, Agent_ID, TicketRef_ID, Reserve_ID, Departure_Date, FromPlaceID, FromSubPlaceID,
        ToPlaceID, ToSubPlaceID, SubSubPlaceGroupId, ToSubSubPlaceId, SpecialPaxInfoId, DiscountReason, Seat_Type,
        Coupon_No, NameListRemark, InternalRemark, Create_User, Update_User)
    SELECT v_trans, t.CoachSchedule_ID, t.Schedule_GUID, t.seat_num, t.DeckID, t.TicketCode,
        p_Status, IF(t.Company_ID = 0, s.Company_ID, t.Company_ID), t.NRIC, t.Passport, t.Name, t.Contact, t.PaxGender,
        t.PaxDOB, t.PaxPassportExpiry, t.Nationality, t.Currency, t.TicketPrice, t.NewTicketPrice,
        t.Round_Trip_Discount, t.Single_Trip_Discount, t.Member_Discount, t.extraTicketPrice, t.extraCurrency,
        t.TrainSeatFeaturePriceAddOn, t.IsCSD, t.Template_ID, t.Meal, t.Special, NULLIF(t.AgentId, ''), t.TicketRef_ID,
        t.Reserve_ID, s.Departure_Date, s.FromPlace, s.FromSubPlace, s.ToPlace, s.ToSubPlace, t.SubSubPlaceGroupId,
        t.ToSubSubPlace_ID, t.SpecialPaxInfoId, t.DiscountReason, t.Seat_Type, t.Coupon_No, t.NameListRemark,
        t.InternalRemark, p_User, p_User
    FROM TempSubTransactions t
    LEFT JOIN Coach_Schedules s ON s.CoachSchedule_ID = t.CoachSchedule_ID
    WHERE t.guid = p_tempguid
    ORDER BY t.ID;

    UPDATE Coach_Seat c JOIN TempSubTransactions t ON t.coach_seat_id = c.Coach_Seat_ID AND t.guid = p_tempguid
    SET c.Seat_Status = 1, c.Release_Date = NULL, c.Login_ID = p_User, c.Update_User = p_User, c.Update_Date = NOW();

    IF p_Reserved THEN
        UPDATE ReserveTransaction rt
        JOIN TempSubTransactions t ON t.guid = p_tempguid AND rt.Schedule_GUID = t.Schedule_GUID
                                  AND rt.Seat_Number = t.seat_num
        JOIN SubTransactions st ON st.Transaction_ID = v_trans AND st.CoachSchedule_ID = t.CoachSchedule_ID
                               AND st.Seat_Number = t.seat_num
        SET rt.Status = 'S', rt.SubTransaction_ID = st.SubTransaction_ID, rt.Update_User = p_User,
            rt.Update_Date = NOW()
        WHERE rt.Status = 'N';
    END IF;
    RETURN v_trans;
END //

-- PurchaseTicket, coach seats, plain trip: the order of temp guid p_tempguid (Trans_ID > 0).
DROP FUNCTION IF EXISTS usp_Insert_Transactions_N_Details_wTotalTicket2 //
CREATE FUNCTION usp_Insert_Transactions_N_Details_wTotalTicket2(
    p_Payment_Type VARCHAR(20), p_Payment_Mode VARCHAR(20), p_Member_ID INT, p_Num_Ticket DECIMAL(18,0),
    p_Total_Cost DECIMAL(19,4), p_Invoice_Num VARCHAR(50), p_Status VARCHAR(4), p_User VARCHAR(50),
    p_Field1 VARCHAR(50), p_Field2 VARCHAR(50), p_Source VARCHAR(20), p_Payment_Gateway VARCHAR(20),
    p_Settlement_Currency VARCHAR(3), p_tempguid VARCHAR(50), p_TotalTicket INT, p_Discount DECIMAL(19,4),
    p_Bank_Name VARCHAR(50), p_Cheque_Number VARCHAR(50), p_Payment_Remark VARCHAR(150), p_UserLoginID VARCHAR(50),
    p_PeonLoginID VARCHAR(50), p_BoardingCode VARCHAR(20), p_BDB_Status INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_Insert_Transaction_FromTemp(0, p_Payment_Type, p_Payment_Mode, p_Member_ID, p_Num_Ticket,
        p_Total_Cost, p_Invoice_Num, p_Status, p_User, p_Field1, p_Field2, p_Source, p_Payment_Gateway,
        p_Settlement_Currency, p_tempguid, p_TotalTicket, p_Discount, p_Bank_Name, p_Cheque_Number,
        p_Payment_Remark, p_UserLoginID, p_PeonLoginID, p_BoardingCode, p_BDB_Status, NULL, NULL, NULL, NULL);
END //

-- PurchaseTicket, coach seats, leg of a sequence trip (the caller then blocks the other legs).
DROP FUNCTION IF EXISTS usp_Insert_Transactions_N_Details_Sequence2 //
CREATE FUNCTION usp_Insert_Transactions_N_Details_Sequence2(
    p_Payment_Type VARCHAR(20), p_Payment_Mode VARCHAR(20), p_Member_ID INT, p_Num_Ticket DECIMAL(18,0),
    p_Total_Cost DECIMAL(19,4), p_Invoice_Num VARCHAR(50), p_Status VARCHAR(4), p_User VARCHAR(50),
    p_Field1 VARCHAR(50), p_Field2 VARCHAR(50), p_Source VARCHAR(20), p_Payment_Gateway VARCHAR(20),
    p_Settlement_Currency VARCHAR(3), p_tempguid VARCHAR(50), p_TotalTicket INT, p_Discount DECIMAL(19,4),
    p_Bank_Name VARCHAR(50), p_Cheque_Number VARCHAR(50), p_Payment_Remark VARCHAR(150), p_UserLoginID VARCHAR(50),
    p_PeonLoginID VARCHAR(50), p_BoardingCode VARCHAR(20), p_BDB_Status INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_Insert_Transaction_FromTemp(0, p_Payment_Type, p_Payment_Mode, p_Member_ID, p_Num_Ticket,
        p_Total_Cost, p_Invoice_Num, p_Status, p_User, p_Field1, p_Field2, p_Source, p_Payment_Gateway,
        p_Settlement_Currency, p_tempguid, p_TotalTicket, p_Discount, p_Bank_Name, p_Cheque_Number,
        p_Payment_Remark, p_UserLoginID, p_PeonLoginID, p_BoardingCode, p_BDB_Status, NULL, NULL, NULL, NULL);
END //

-- PurchaseTicket, train seats, plain trip.
DROP FUNCTION IF EXISTS train_Insert_Transactions_N_Details_wTotalTicket //
CREATE FUNCTION train_Insert_Transactions_N_Details_wTotalTicket(
    p_Payment_Type VARCHAR(20), p_Payment_Mode VARCHAR(20), p_Member_ID INT, p_Num_Ticket DECIMAL(18,0),
    p_Total_Cost DECIMAL(19,4), p_Invoice_Num VARCHAR(50), p_Status VARCHAR(4), p_User VARCHAR(50),
    p_Field1 VARCHAR(50), p_Field2 VARCHAR(50), p_Source VARCHAR(20), p_Payment_Gateway VARCHAR(20),
    p_Settlement_Currency VARCHAR(3), p_tempguid VARCHAR(50), p_TotalTicket INT, p_Discount DECIMAL(19,4),
    p_Bank_Name VARCHAR(50), p_Cheque_Number VARCHAR(50), p_Payment_Remark VARCHAR(150), p_BDB_Status INT,
    p_TBS_Queue_ID VARCHAR(50), p_BoardingCode VARCHAR(20)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_Insert_Transaction_FromTemp(0, p_Payment_Type, p_Payment_Mode, p_Member_ID, p_Num_Ticket,
        p_Total_Cost, p_Invoice_Num, p_Status, p_User, p_Field1, p_Field2, p_Source, p_Payment_Gateway,
        p_Settlement_Currency, p_tempguid, p_TotalTicket, p_Discount, p_Bank_Name, p_Cheque_Number,
        p_Payment_Remark, '', '', p_BoardingCode, p_BDB_Status, p_TBS_Queue_ID, NULL, NULL, NULL);
END //

-- PurchaseTicket, train seats, leg of a sequence trip.
DROP FUNCTION IF EXISTS train_Insert_Transactions_N_Details_Sequence //
CREATE FUNCTION train_Insert_Transactions_N_Details_Sequence(
    p_Payment_Type VARCHAR(20), p_Payment_Mode VARCHAR(20), p_Member_ID INT, p_Num_Ticket DECIMAL(18,0),
    p_Total_Cost DECIMAL(19,4), p_Invoice_Num VARCHAR(50), p_Status VARCHAR(4), p_User VARCHAR(50),
    p_Field1 VARCHAR(50), p_Field2 VARCHAR(50), p_Source VARCHAR(20), p_Payment_Gateway VARCHAR(20),
    p_Settlement_Currency VARCHAR(3), p_tempguid VARCHAR(50), p_TotalTicket INT, p_Discount DECIMAL(19,4),
    p_Bank_Name VARCHAR(50), p_Cheque_Number VARCHAR(50), p_Payment_Remark VARCHAR(150), p_BDB_Status INT,
    p_TBS_Queue_ID VARCHAR(50), p_GHR_Queue_ID VARCHAR(50), p_BoardingCode VARCHAR(20)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_Insert_Transaction_FromTemp(0, p_Payment_Type, p_Payment_Mode, p_Member_ID, p_Num_Ticket,
        p_Total_Cost, p_Invoice_Num, p_Status, p_User, p_Field1, p_Field2, p_Source, p_Payment_Gateway,
        p_Settlement_Currency, p_tempguid, p_TotalTicket, p_Discount, p_Bank_Name, p_Cheque_Number,
        p_Payment_Remark, '', '', p_BoardingCode, p_BDB_Status, p_TBS_Queue_ID, p_GHR_Queue_ID, NULL, NULL);
END //

-- PurchaseReservedTicket, coach seats, plain trip: reserved seats bought under their reservations.
DROP FUNCTION IF EXISTS usp_Insert_Transactions_N_Details_Reserved2Book_CSD //
CREATE FUNCTION usp_Insert_Transactions_N_Details_Reserved2Book_CSD(
    p_Payment_Type VARCHAR(20), p_Payment_Mode VARCHAR(20), p_Member_ID INT, p_Num_Ticket DECIMAL(18,0),
    p_Total_Cost DECIMAL(19,4), p_Invoice_Num VARCHAR(50), p_Status VARCHAR(4), p_User VARCHAR(50),
    p_Field1 VARCHAR(50), p_Field2 VARCHAR(50), p_Source VARCHAR(20), p_Payment_Gateway VARCHAR(20),
    p_Settlement_Currency VARCHAR(3), p_tempguid VARCHAR(50), p_Bank_Name VARCHAR(50), p_Cheque_Number VARCHAR(50),
    p_Payment_Remark VARCHAR(150), p_BoardingCode VARCHAR(20), p_BTW_Queue_ID VARCHAR(50),
    p_KLIA_Queue_ID VARCHAR(50), p_BDB_Status INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_Insert_Transaction_FromTemp(1, p_Payment_Type, p_Payment_Mode, p_Member_ID, p_Num_Ticket,
        p_Total_Cost, p_Invoice_Num, p_Status, p_User, p_Field1, p_Field2, p_Source, p_Payment_Gateway,
        p_Settlement_Currency, p_tempguid, NULL, 0, p_Bank_Name, p_Cheque_Number, p_Payment_Remark, '', '',
        p_BoardingCode, p_BDB_Status, NULL, NULL, p_BTW_Queue_ID, p_KLIA_Queue_ID);
END //

-- PurchaseReservedTicket, coach seats, leg of a sequence trip.
DROP FUNCTION IF EXISTS usp_Insert_Transactions_N_Details_Reserved2Book_CSD_Sequence //
CREATE FUNCTION usp_Insert_Transactions_N_Details_Reserved2Book_CSD_Sequence(
    p_Payment_Type VARCHAR(20), p_Payment_Mode VARCHAR(20), p_Member_ID INT, p_Num_Ticket DECIMAL(18,0),
    p_Total_Cost DECIMAL(19,4), p_Invoice_Num VARCHAR(50), p_Status VARCHAR(4), p_User VARCHAR(50),
    p_Field1 VARCHAR(50), p_Field2 VARCHAR(50), p_Source VARCHAR(20), p_Payment_Gateway VARCHAR(20),
    p_Settlement_Currency VARCHAR(3), p_tempguid VARCHAR(50), p_Bank_Name VARCHAR(50), p_Cheque_Number VARCHAR(50),
    p_Payment_Remark VARCHAR(150), p_BoardingCode VARCHAR(20), p_BTW_Queue_ID VARCHAR(50),
    p_KLIA_Queue_ID VARCHAR(50), p_BDB_Status INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_Insert_Transaction_FromTemp(1, p_Payment_Type, p_Payment_Mode, p_Member_ID, p_Num_Ticket,
        p_Total_Cost, p_Invoice_Num, p_Status, p_User, p_Field1, p_Field2, p_Source, p_Payment_Gateway,
        p_Settlement_Currency, p_tempguid, NULL, 0, p_Bank_Name, p_Cheque_Number, p_Payment_Remark, '', '',
        p_BoardingCode, p_BDB_Status, NULL, NULL, p_BTW_Queue_ID, p_KLIA_Queue_ID);
END //

-- PurchaseReservedTicket, train seats, plain trip.
DROP FUNCTION IF EXISTS train_Insert_Transactions_N_Details_Reserved2Book_CSD //
CREATE FUNCTION train_Insert_Transactions_N_Details_Reserved2Book_CSD(
    p_Payment_Type VARCHAR(20), p_Payment_Mode VARCHAR(20), p_Member_ID INT, p_Num_Ticket DECIMAL(18,0),
    p_Total_Cost DECIMAL(19,4), p_Invoice_Num VARCHAR(50), p_Status VARCHAR(4), p_User VARCHAR(50),
    p_Field1 VARCHAR(50), p_Field2 VARCHAR(50), p_Source VARCHAR(20), p_Payment_Gateway VARCHAR(20),
    p_Settlement_Currency VARCHAR(3), p_tempguid VARCHAR(50), p_Bank_Name VARCHAR(50), p_Cheque_Number VARCHAR(50),
    p_Payment_Remark VARCHAR(150), p_BoardingCode VARCHAR(20), p_BDB_Status INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_Insert_Transaction_FromTemp(1, p_Payment_Type, p_Payment_Mode, p_Member_ID, p_Num_Ticket,
        p_Total_Cost, p_Invoice_Num, p_Status, p_User, p_Field1, p_Field2, p_Source, p_Payment_Gateway,
        p_Settlement_Currency, p_tempguid, NULL, 0, p_Bank_Name, p_Cheque_Number, p_Payment_Remark, '', '',
        p_BoardingCode, p_BDB_Status, NULL, NULL, NULL, NULL);
END //

-- PurchaseReservedTicket, train seats, leg of a sequence trip.
DROP FUNCTION IF EXISTS train_Insert_Transactions_N_Details_Reserved2Book_CSD_Sequence //
CREATE FUNCTION train_Insert_Transactions_N_Details_Reserved2Book_CSD_Sequence(
    p_Payment_Type VARCHAR(20), p_Payment_Mode VARCHAR(20), p_Member_ID INT, p_Num_Ticket DECIMAL(18,0),
    p_Total_Cost DECIMAL(19,4), p_Invoice_Num VARCHAR(50), p_Status VARCHAR(4), p_User VARCHAR(50),
    p_Field1 VARCHAR(50), p_Field2 VARCHAR(50), p_Source VARCHAR(20), p_Payment_Gateway VARCHAR(20),
    p_Settlement_Currency VARCHAR(3), p_tempguid VARCHAR(50), p_Bank_Name VARCHAR(50), p_Cheque_Number VARCHAR(50),
    p_Payment_Remark VARCHAR(150), p_BoardingCode VARCHAR(20), p_BDB_Status INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_Insert_Transaction_FromTemp(1, p_Payment_Type, p_Payment_Mode, p_Member_ID, p_Num_Ticket,
        p_Total_Cost, p_Invoice_Num, p_Status, p_User, p_Field1, p_Field2, p_Source, p_Payment_Gateway,
        p_Settlement_Currency, p_tempguid, NULL, 0, p_Bank_Name, p_Cheque_Number, p_Payment_Remark, '', '',
        p_BoardingCode, p_BDB_Status, NULL, NULL, NULL, NULL);
END //

-- Helper of usp_/train_BlockSequenceSeatPurchased (not called by the service): blocks (Seat_Status 3,
-- a Sequence_Seat_Block row) the seat of the same number (and deck, p_ByDeck) on every other leg of the
-- sequence trip of each seat sold in the transaction. Returns the number of seats blocked (0 when the
-- trip is no sequence trip); -1 no such transaction, -2 such a seat is no longer free (nothing blocked).
DROP FUNCTION IF EXISTS stub_BlockSequenceSeatPurchased //
CREATE FUNCTION stub_BlockSequenceSeatPurchased(p_ByDeck BOOLEAN, p_TransactionID INT, p_CreateUser VARCHAR(50))
    RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_blocked INT;
    IF NOT EXISTS (SELECT 1 FROM SubTransactions WHERE Transaction_ID = p_TransactionID) THEN
        RETURN -1;
    END IF;
    IF EXISTS (SELECT 1
               FROM SubTransactions st
               JOIN Coach_Schedules s ON s.CoachSchedule_ID = st.CoachSchedule_ID AND IFNULL(s.SequenceGUID, '') <> ''
               JOIN Coach_Schedules o ON o.SequenceGUID = s.SequenceGUID AND o.GUID <> s.GUID
               JOIN Coach_Seat c ON c.Schedule_GUID = o.GUID AND c.Seat_Number = st.Seat_Number
                                AND (NOT p_ByDeck OR IFNULL(c.DeckID, '') = IFNULL(st.DeckID, ''))
               WHERE st.Transaction_ID = p_TransactionID AND c.Seat_Status <> 0) THEN
        RETURN -2;
    END IF;
    INSERT INTO Sequence_Seat_Block (SequenceGUID, Source_Schedule_GUID, Schedule_GUID, Seat_Number, DeckID,
                                     Coach_Seat_ID, Transaction_ID, Status, Create_User)
    SELECT s.SequenceGUID, s.GUID, o.GUID, c.Seat_Number, c.DeckID, c.Coach_Seat_ID, p_TransactionID, 'B',
           IFNULL(p_CreateUser, '')
    FROM SubTransactions st
    JOIN Coach_Schedules s ON s.CoachSchedule_ID = st.CoachSchedule_ID AND IFNULL(s.SequenceGUID, '') <> ''
    JOIN Coach_Schedules o ON o.SequenceGUID = s.SequenceGUID AND o.GUID <> s.GUID
    JOIN Coach_Seat c ON c.Schedule_GUID = o.GUID AND c.Seat_Number = st.Seat_Number
                     AND (NOT p_ByDeck OR IFNULL(c.DeckID, '') = IFNULL(st.DeckID, ''))
    WHERE st.Transaction_ID = p_TransactionID;
    SET v_blocked = ROW_COUNT();
    UPDATE Coach_Seat c
    JOIN Sequence_Seat_Block b ON b.Coach_Seat_ID = c.Coach_Seat_ID AND b.Transaction_ID = p_TransactionID
                              AND b.Status = 'B'
    SET c.Seat_Status = 3, c.Login_ID = p_CreateUser, c.Update_User = p_CreateUser, c.Update_Date = NOW();
    RETURN v_blocked;
END //

-- After a sale on a leg of a sequence trip: blocks the seats of the same numbers on the other legs (>= 0).
DROP FUNCTION IF EXISTS usp_BlockSequenceSeatPurchased //
CREATE FUNCTION usp_BlockSequenceSeatPurchased(p_TransactionID INT, p_CreateUser VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_BlockSequenceSeatPurchased(0, p_TransactionID, p_CreateUser);
END //

-- The same for train seats (same seat number and deck).
DROP FUNCTION IF EXISTS train_BlockSequenceSeatPurchased //
CREATE FUNCTION train_BlockSequenceSeatPurchased(p_TransactionID INT, p_CreateUser VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_BlockSequenceSeatPurchased(1, p_TransactionID, p_CreateUser);
END //

-- ---------------------------------------------------------------------------------------
-- Sub-transactions, commissions, balance, remarks
-- ---------------------------------------------------------------------------------------

-- The tickets of a transaction (p_sNRIC '': all, else those of that NRIC).
DROP PROCEDURE IF EXISTS usp_Select_SubTransaction_TransID //
CREATE PROCEDURE usp_Select_SubTransaction_TransID(IN p_Trans_ID INT, IN p_sNRIC VARCHAR(20))
BEGIN
    SELECT *
    FROM SubTransactions
    WHERE Transaction_ID = p_Trans_ID AND (IFNULL(p_sNRIC, '') = '' OR NRIC = p_sNRIC)
    ORDER BY SubTransaction_ID;
END //

-- The live (not cancelled) ticket of a seat number on a schedule: the seat is sold when a row comes back.
DROP PROCEDURE IF EXISTS usp_Select_SubTransaction_ScGUID2 //
CREATE PROCEDURE usp_Select_SubTransaction_ScGUID2(IN p_CoachSchedule_ID INT, IN p_Seat_Number VARCHAR(50))
BEGIN
    SELECT SubTransaction_ID, Transaction_ID, CoachSchedule_ID, Seat_Number, Status, Schedule_GUID, DeckID, TicketCode,
           Company_ID, Name, Contact, Currency, TicketPrice, NewTicketPrice, CSD, Agent_ID, Create_Date, Create_User,
           Update_Date, Update_User, Time_Stamp, SubTransaction_Type, Meal, Template_ID, PrintCount,
           IsCollectedAtTBS, IsCollectedAtGentingCTS
    FROM SubTransactions
    WHERE CoachSchedule_ID = p_CoachSchedule_ID AND Seat_Number = p_Seat_Number AND IFNULL(Status, '') <> 'd'
    ORDER BY SubTransaction_ID DESC;
END //

-- The extra commission of an agent for a route (sub-places 0: every sub-place) and currency, in force at
-- p_PurchaseDate, newest first.
DROP PROCEDURE IF EXISTS usp_Select_AgentExtraCommission_Purchase //
CREATE PROCEDURE usp_Select_AgentExtraCommission_Purchase(
    IN p_CompanyId INT, IN p_AgentId INT, IN p_FromPlaceID INT, IN p_ToPlaceID INT, IN p_FromSubPlaceID INT,
    IN p_ToSubPlaceID INT, IN p_Currency VARCHAR(3), IN p_PurchaseDate DATETIME)
BEGIN
    SELECT Id, ActiveDate, ExpireDate, Currency, OneWayTicketType, OneWayTicket_Adult, OneWayTicket_CSD,
           TwoWayTicketType, TwoWayTicket_Adult, TwoWayTicket_CSD
    FROM AgentExtraCommission
    WHERE Company_ID = p_CompanyId AND Agent_ID = p_AgentId
      AND FromPlaceID = p_FromPlaceID AND ToPlaceID = p_ToPlaceID
      AND FromSubPlaceID = p_FromSubPlaceID AND ToSubPlaceID = p_ToSubPlaceID
      AND Currency = p_Currency
      AND ActiveDate <= p_PurchaseDate AND (ExpireDate IS NULL OR ExpireDate >= p_PurchaseDate)
    ORDER BY ActiveDate DESC, Id DESC;
END //

-- The commission rates of a template in a currency in force at p_PurchaseDate (every route; the caller
-- picks the route), newest first.
DROP PROCEDURE IF EXISTS comm_SelectCommissionTemplatePurchaseAll //
CREATE PROCEDURE comm_SelectCommissionTemplatePurchaseAll(
    IN p_CommTemplateID INT, IN p_Currency VARCHAR(3), IN p_PurchaseDate DATETIME)
BEGIN
    SELECT ID, CommTemplate_ID, Company_ID, Currency, OneWayTicketType, OneWayTicket_Adult, OneWayTicket_CSD,
           TwoWayTicketType, TwoWayTicket_Adult, TwoWayTicket_CSD, ActiveDate, FromPlaceID, FromSubPlaceID,
           ToPlaceID, ToSubPlaceID, CoachCode, Remark
    FROM CommissionTemplate_Detail
    WHERE CommTemplate_ID = p_CommTemplateID AND TRIM(Currency) = p_Currency AND ActiveDate <= p_PurchaseDate
    ORDER BY ActiveDate DESC, ID DESC;
END //

-- The commission a seller earns on a ticket (0); -1 no such ticket.
DROP FUNCTION IF EXISTS usp_Insert_CommissionTransaction //
CREATE FUNCTION usp_Insert_CommissionTransaction(
    p_SubTransaction_ID INT, p_User_ID INT, p_ExtraCommission_ID INT, p_Commission DECIMAL(19,4),
    p_Surcharge_ID INT, p_Surcharge DECIMAL(19,4), p_Create_User VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    IF NOT EXISTS (SELECT 1 FROM SubTransactions WHERE SubTransaction_ID = p_SubTransaction_ID) THEN
        RETURN -1;
    END IF;
    INSERT INTO CommissionTransaction (SubTransaction_ID, User_ID, ExtraCommission_ID, Commission, Surcharge_ID,
                                       Surcharge, Create_User)
    VALUES (p_SubTransaction_ID, p_User_ID, p_ExtraCommission_ID, p_Commission, p_Surcharge_ID, p_Surcharge,
            IFNULL(p_Create_User, ''));
    RETURN 0;
END //

-- Sets a cash agent's balance in a currency after a purchase (0); -1 no balance in that currency,
-- -2 the new balance would exceed the credit limit.
DROP FUNCTION IF EXISTS usp_Update_CashAgent_Balance //
CREATE FUNCTION usp_Update_CashAgent_Balance(p_userID INT, p_balance DECIMAL(19,4), p_currency VARCHAR(3)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_limit DECIMAL(19,4);
    IF NOT EXISTS (SELECT 1 FROM CashAgent_Balance WHERE User_ID = p_userID AND Currency = p_currency) THEN
        RETURN -1;
    END IF;
    SET v_limit = (SELECT IFNULL(CreditLimit, 0) FROM CashAgent_Balance WHERE User_ID = p_userID AND Currency = p_currency);
    IF p_balance IS NULL OR p_balance < -v_limit THEN
        RETURN -2;
    END IF;
    UPDATE CashAgent_Balance SET Amount = p_balance, Update_Date = NOW()
    WHERE User_ID = p_userID AND Currency = p_currency;
    RETURN 0;
END //

-- The remark (drop-off description) of a ticket (0); -1 no such ticket.
DROP FUNCTION IF EXISTS usp_UpdateRemarksBySubtransactionID //
CREATE FUNCTION usp_UpdateRemarksBySubtransactionID(p_SubTransID INT, p_Remarks VARCHAR(200)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    IF NOT EXISTS (SELECT 1 FROM SubTransactions WHERE SubTransaction_ID = p_SubTransID) THEN
        RETURN -1;
    END IF;
    UPDATE SubTransactions SET Note = p_Remarks, Update_Date = NOW() WHERE SubTransaction_ID = p_SubTransID;
    RETURN 0;
END //

DELIMITER ;
