-- 20_schedules.sql: routines that read schedules, seats, sub-places and their settings, also
-- the shared readers other areas call (schedule by id / GUID, seats of a schedule, feature control,
-- down-payment settings, merchant reserves, reserves and sales of a schedule).
-- Part of the SQL Server stand-in for local runs and tests (the product calls these procedures on
-- SQL Server). A procedure whose rows the code reads is a PROCEDURE; one whose int it reads is a
-- FUNCTION. Parameters come in the declared order of EBKDBDataContext, prefixed p_.
DELIMITER //

-- ---------------------------------------------------------------------------------------
-- Shared readers
-- ---------------------------------------------------------------------------------------

-- One schedule by id, with its coach (Coach_Number, busNum), the trip's coach type (Name, Type), its
-- company (Company_Name) and the seat counts of the schedule (Total_Seat, Availability = free seats).
DROP PROCEDURE IF EXISTS usp_Select_Coach_Schedules_CoachSchedule_ID2 //
CREATE PROCEDURE usp_Select_Coach_Schedules_CoachSchedule_ID2(IN p_CoachSchedule_ID INT)
BEGIN
    SELECT cs.CoachSchedule_ID, cs.Coach_ID, cs.Departure_Date, cs.TicketCost, cs.TicketCostCSD, cs.FromPlace,
           cs.FromSubPlace, cs.ToPlace, cs.ToSubPlace, cs.FromSubPlaceAddID, cs.ToSubPlaceAddID, cs.Currency,
           cs.GUID, cs.GUID AS Schedule_GUID, cs.SequenceGUID, cs.GroupGUID, cs.Company_ID, cs.SubCompany,
           cs.phyCoachID, NULLIF(IF(cs.CoachType_ID <> 0, cs.CoachType_ID, co.CoachType_ID), 0) AS actualCoachTypeID, cs.Status, cs.Display, cs.MealProvided,
           cs.Schedule_DiscountType, cs.Schedule_Discount, cs.Schedule_AdminChargeType, cs.Schedule_AdminCharge,
           cs.AutoSeat, cs.Remark, cs.Paper_Price, cs.HideFromAgent, cs.AgentCommission, cs.Freeze,
           cs.websiteRemark, cs.Template_ID, cs.Publish_Date, cs.Create_Date, cs.Create_User, cs.Update_Date,
           cs.Update_User, cs.Time_Stamp,
           co.Coach_Number, cs.Coach_ID AS Coach_ID1, co.busNum, ct.Name, ct.Type, c.Company_Name,
           (SELECT COUNT(*) FROM Coach_Seat s WHERE s.Schedule_GUID = cs.GUID) AS Total_Seat,
           (SELECT COUNT(*) FROM Coach_Seat s WHERE s.Schedule_GUID = cs.GUID AND s.Seat_Status = 0) AS Availability
    FROM Coach_Schedules cs
    LEFT JOIN Coach co ON co.Coach_ID = cs.Coach_ID
    LEFT JOIN CoachType ct ON ct.CoachType_ID = IF(cs.CoachType_ID <> 0, cs.CoachType_ID, co.CoachType_ID)
    LEFT JOIN Company c ON c.Company_ID = cs.Company_ID
    WHERE cs.CoachSchedule_ID = p_CoachSchedule_ID;
END //

-- One schedule by id (reserve / transfer): the schedule's columns, the trip's coach type as
-- actualCoachTypeID (with its Name, Type, CoachType_Alias), coach number and company name.
DROP PROCEDURE IF EXISTS usp_Select_Coach_Schedules_CoachScheduleID2 //
CREATE PROCEDURE usp_Select_Coach_Schedules_CoachScheduleID2(IN p_CoachScheduleID INT)
BEGIN
    SELECT cs.*, cs.Departure_Date AS Departure_DateTime,
           NULLIF(IF(cs.CoachType_ID <> 0, cs.CoachType_ID, co.CoachType_ID), 0) AS actualCoachTypeID,
           ct.CoachType_Alias, ct.Name, ct.Type, co.Coach_Number, c.Company_Name
    FROM Coach_Schedules cs
    LEFT JOIN Coach co ON co.Coach_ID = cs.Coach_ID
    LEFT JOIN CoachType ct ON ct.CoachType_ID = IF(cs.CoachType_ID <> 0, cs.CoachType_ID, co.CoachType_ID)
    LEFT JOIN Company c ON c.Company_ID = cs.Company_ID
    WHERE cs.CoachSchedule_ID = p_CoachScheduleID;
END //

-- One schedule by id (cancel / refund): departure, sequence, places.
DROP PROCEDURE IF EXISTS usp_Select_Coach_Schedules_CoachShedule_ID //
CREATE PROCEDURE usp_Select_Coach_Schedules_CoachShedule_ID(IN p_CoachSchedule_ID INT)
BEGIN
    SELECT cs.*, NULLIF(IF(cs.CoachType_ID <> 0, cs.CoachType_ID, co.CoachType_ID), 0) AS actualCoachTypeID,
           ct.CoachType_Alias
    FROM Coach_Schedules cs
    LEFT JOIN Coach co ON co.Coach_ID = cs.Coach_ID
    LEFT JOIN CoachType ct ON ct.CoachType_ID = IF(cs.CoachType_ID <> 0, cs.CoachType_ID, co.CoachType_ID)
    WHERE cs.CoachSchedule_ID = p_CoachSchedule_ID;
END //

-- The schedule of a GUID and the schedules merged with it (same GroupGUID), earliest first, with coach,
-- coach type and sub-place names.
DROP PROCEDURE IF EXISTS usp_Select_Coach_Schedules_Merged_taltevo //
CREATE PROCEDURE usp_Select_Coach_Schedules_Merged_taltevo(IN p_GUID VARCHAR(50))
BEGIN
    SELECT cs.*, cs.CoachSchedule_ID AS CoachSchedule_ID1,
           NULLIF(IF(cs.CoachType_ID <> 0, cs.CoachType_ID, co.CoachType_ID), 0) AS actualCoachTypeID,
           ct.CoachType_Alias, ct.Type, ct.Name, co.Coach_Number, cs.Coach_ID AS Coach_ID1, co.busNum,
           fs.SubPlace_Name AS FromSubPlaceName, ts.SubPlace_Name AS ToSubPlaceName
    FROM Coach_Schedules g
    JOIN Coach_Schedules cs
      ON cs.GUID = g.GUID OR (g.GroupGUID IS NOT NULL AND g.GroupGUID <> '' AND cs.GroupGUID = g.GroupGUID)
    LEFT JOIN Coach co ON co.Coach_ID = cs.Coach_ID
    LEFT JOIN CoachType ct ON ct.CoachType_ID = IF(cs.CoachType_ID <> 0, cs.CoachType_ID, co.CoachType_ID)
    LEFT JOIN SubPlaces fs ON fs.SubPlace_ID = cs.FromSubPlace
    LEFT JOIN SubPlaces ts ON ts.SubPlace_ID = cs.ToSubPlace
    WHERE g.GUID = p_GUID
    ORDER BY cs.Departure_Date, cs.CoachSchedule_ID;
END //

-- The seats of a schedule (by schedule GUID) with status, release date and rowversion.
DROP PROCEDURE IF EXISTS bkg_Select_CoachSeat_byGUID //
CREATE PROCEDURE bkg_Select_CoachSeat_byGUID(IN p_GUID VARCHAR(50))
BEGIN
    SELECT Coach_Seat_ID, Seat_Position_X, Seat_Position_Y, Seat_Number, Seat_Status, Time_Stamp, Release_Date,
           Deck, Create_User, Update_User, timestamp_bigint, IsBed, Rowspan, Colspan, DeckName, DeckID, CabinID,
           SeatFeatures, Schedule_GUID
    FROM Coach_Seat
    WHERE Schedule_GUID = p_GUID
    ORDER BY Coach_Seat_ID;
END //

-- One sub-place by id.
DROP PROCEDURE IF EXISTS usp_Select_SubPlaces_SubPlacesID //
CREATE PROCEDURE usp_Select_SubPlaces_SubPlacesID(IN p_SubPlaces_ID INT)
BEGIN
    SELECT SubPlace_ID, Place_ID, SubPlace_Name, SubPlace_Desc, SubPlace_Code, SubPlace_Name_OTH,
           SubPlace_Name_OTH_IDX, Latitude, Longitude
    FROM SubPlaces
    WHERE SubPlace_ID = p_SubPlaces_ID;
END //

-- The feature switch of a company, looked up by name (p_Feature non-empty) and/or by id (p_FeatureID > 0);
-- a row for every branch / user / role (-1 / NULL) or for the branch / user / role given. The most
-- specific row comes first (user, then branch, then role).
DROP PROCEDURE IF EXISTS usp_Select_FeatureControl //
CREATE PROCEDURE usp_Select_FeatureControl(IN p_Feature VARCHAR(100), IN p_CompanyID INT, IN p_BranchID INT,
    IN p_UserRole VARCHAR(50), IN p_User_ID INT, IN p_FeatureID INT)
BEGIN
    SELECT f.ID, f.Feature, f.FeatureID, f.Company_ID, f.Branch_ID, f.UserRole, f.User_ID, f.Enabled, f.`Condition`
    FROM FeatureControl f
    WHERE f.Company_ID = p_CompanyID
      AND (IFNULL(p_Feature, '') <> '' OR IFNULL(p_FeatureID, -1) > 0)
      AND (IFNULL(p_Feature, '') = '' OR f.Feature = p_Feature)
      AND (IFNULL(p_FeatureID, -1) <= 0 OR f.FeatureID = p_FeatureID)
      AND (f.Branch_ID = -1 OR f.Branch_ID = p_BranchID)
      AND (f.User_ID = -1 OR f.User_ID = p_User_ID)
      AND (f.UserRole IS NULL OR f.UserRole = '' OR f.UserRole = p_UserRole)
    ORDER BY (f.User_ID <> -1) DESC, (f.Branch_ID <> -1) DESC, (IFNULL(f.UserRole, '') <> '') DESC, f.ID;
END //

-- The reservation down-payment settings of a company.
DROP PROCEDURE IF EXISTS usp_Select_DownPaymentSetting //
CREATE PROCEDURE usp_Select_DownPaymentSetting(IN p_CompanyId INT)
BEGIN
    SELECT ID, Company_ID, StartDate, ExpiryDate, Percentage, IsActive, Create_User, Create_Date, Update_User,
           Update_Date, CoachType_ID, Coach_ID, DownPaymentType, Name, Title, LatestReserveTime
    FROM DownPaymentSetting
    WHERE Company_ID = p_CompanyId
    ORDER BY ID;
END //

-- The merchant reserve on a seat, with the sub-place names (also in the other language).
DROP PROCEDURE IF EXISTS bkg_Select_Merchant_Reserve_CoachSeatID //
CREATE PROCEDURE bkg_Select_Merchant_Reserve_CoachSeatID(IN p_CoachSeatID INT)
BEGIN
    SELECT m.Reserve_ID, m.Coach_Seat_ID, m.Schedule_GUID, m.Seat_Number, m.Company_ID, m.IC, m.Passport, m.Name,
           m.Contact, m.Create_Date, m.Create_User, m.TicketPrice, m.Currency, m.Time_Stamp, m.Update_User,
           m.Update_Date, m.FromSubPlace, m.ToSubPlace,
           COALESCE(m.FromSubPlaceName, fs.SubPlace_Name) AS FromSubPlaceName,
           COALESCE(m.ToSubPlaceName, ts.SubPlace_Name) AS ToSubPlaceName,
           COALESCE(m.CoachSchedule_ID, cs.CoachSchedule_ID) AS CoachSchedule_ID,
           m.Agent_ID, m.Ticket_Ref, m.CSD, m.SubSubPlaceGroupId, m.ToSubSubPlaceId, m.SpecialRequest,
           m.FromSubSubPlace, m.ToSubSubPlace, m.FromSubSubPlaceName, m.ToSubSubPlaceName,
           fs.SubPlace_Name_OTH AS FromSubPlace_Name_OTH, ts.SubPlace_Name_OTH AS ToSubPlace_Name_OTH
    FROM Merchant_Reserve m
    LEFT JOIN SubPlaces fs ON fs.SubPlace_ID = m.FromSubPlace
    LEFT JOIN SubPlaces ts ON ts.SubPlace_ID = m.ToSubPlace
    LEFT JOIN Coach_Schedules cs ON cs.GUID = m.Schedule_GUID
    WHERE m.Coach_Seat_ID = p_CoachSeatID
    ORDER BY m.Reserve_ID;
END //

-- The branch reserves of a schedule (newest first), filtered by name / IC / passport when given ('' = any),
-- with the seat's deck, the sub-place names (also in the other language), the seller and the seller's branch.
DROP PROCEDURE IF EXISTS bkg_Select_Reserve //
CREATE PROCEDURE bkg_Select_Reserve(IN p_Name VARCHAR(150), IN p_IC VARCHAR(20), IN p_Passport VARCHAR(20),
    IN p_Schedule_GUID VARCHAR(50))
BEGIN
    SELECT r.Reserve_ID, r.Coach_Seat_ID, r.Schedule_GUID, r.Seat_Number, r.Company_ID, r.IC, r.Passport, r.Name,
           r.Contact, r.Create_Date, r.Create_User, r.TicketPrice, r.Currency, r.Time_Stamp, r.Update_User,
           r.Update_Date, r.FromSubPlace, r.ToSubPlace,
           COALESCE(r.FromSubPlaceName, fs.SubPlace_Name) AS FromSubPlaceName,
           COALESCE(r.ToSubPlaceName, ts.SubPlace_Name) AS ToSubPlaceName,
           COALESCE(r.CoachSchedule_ID, cs.CoachSchedule_ID) AS CoachSchedule_ID,
           r.Agent_ID, r.Ticket_Ref, r.CSD, r.SubSubPlaceGroupId, r.ToSubSubPlaceId, r.SpecialRequest,
           r.FromSubSubPlace, r.ToSubSubPlace, r.FromSubSubPlaceName, r.ToSubSubPlaceName,
           COALESCE(r.Release_Date, s.Release_Date) AS Release_Date,
           fs.SubPlace_Name_OTH AS FromSubPlace_Name_OTH, ts.SubPlace_Name_OTH AS ToSubPlace_Name_OTH,
           IFNULL(r.DeckID, s.DeckID) AS DeckID, s.CabinID, s.DeckName, s.SeatFeatures,
           r.Create_User AS Seller, IFNULL(u.Branch_ID, 0) AS Branch_ID
    FROM Reserve_List r
    LEFT JOIN Coach_Seat s ON s.Coach_Seat_ID = r.Coach_Seat_ID
    LEFT JOIN Coach_Schedules cs ON cs.GUID = r.Schedule_GUID
    LEFT JOIN SubPlaces fs ON fs.SubPlace_ID = r.FromSubPlace
    LEFT JOIN SubPlaces ts ON ts.SubPlace_ID = r.ToSubPlace
    LEFT JOIN Users u ON u.Login_ID = r.Create_User
    WHERE r.Schedule_GUID = p_Schedule_GUID
      AND (IFNULL(p_Name, '') = '' OR r.Name LIKE CONCAT('%', p_Name, '%'))
      AND (IFNULL(p_IC, '') = '' OR r.IC = p_IC)
      AND (IFNULL(p_Passport, '') = '' OR r.Passport = p_Passport)
    ORDER BY r.Reserve_ID DESC;
END //

-- Seats of a schedule blocked because the seat was taken on another leg of its sequence trip (one row per
-- blocked seat, with the sale on the other leg when there is one).
DROP PROCEDURE IF EXISTS usp_Select_SubTransaction_SequenceTrip //
CREATE PROCEDURE usp_Select_SubTransaction_SequenceTrip(IN p_Schedule_GUID VARCHAR(50))
BEGIN
    SELECT IFNULL(st.SubTransaction_ID, 0) AS SubTransaction_ID, IFNULL(b.Transaction_ID, 0) AS Transaction_ID,
           st.CoachSchedule_ID, b.Seat_Number, b.DeckID, st.Status, b.Create_Date, b.Create_User,
           IFNULL(b.Update_Date, b.Create_Date) AS Update_Date, b.Update_User, b.Schedule_GUID,
           IFNULL(st.Company_ID, 0) AS Company_ID, st.Name, st.Contact, st.TicketCode
    FROM Sequence_Seat_Block b
    LEFT JOIN SubTransactions st
      ON st.Transaction_ID = b.Transaction_ID AND st.Schedule_GUID = b.Source_Schedule_GUID
     AND st.Seat_Number = b.Seat_Number AND st.Status <> 'd'
    WHERE b.Schedule_GUID = p_Schedule_GUID AND b.Status = 'B'
    ORDER BY b.Seat_Number;
END //

-- The tickets sold on a schedule (not cancelled), with their order (invoice, order number, status, BDB),
-- seller and the sub-place names of the ticket (the schedule's when the ticket has none).
DROP PROCEDURE IF EXISTS usp_Select_SubTransaction_ScGUID_noCommon2 //
CREATE PROCEDURE usp_Select_SubTransaction_ScGUID_noCommon2(IN p_Schedule_GUID VARCHAR(50))
BEGIN
    SELECT st.*, t.Trans_ID, t.Invoice_Num, t.PaymentId, t.Status AS TransStatus, t.BDB_Status,
           t.Purchase_Datetime, t.Payment_Type, t.Payment_Mode, t.Source, t.cartGUID, t.Branch_Invoice,
           t.User_LoginID, t.User_RunningNumber, t.Peon_LoginID,
           fs.SubPlace_Name AS FromSubPlace_Name, fs.SubPlace_Name_OTH AS FromSubPlace_Name_OTH,
           ts.SubPlace_Name AS ToSubPlace_Name, ts.SubPlace_Name_OTH AS ToSubPlace_Name_OTH,
           IFNULL(fs.SubPlace_ID, 0) AS FromSubPlace_ID, cs.TransferNote
    FROM SubTransactions st
    JOIN Transactions t ON t.Trans_ID = st.Transaction_ID
    LEFT JOIN Coach_Schedules cs ON cs.GUID = st.Schedule_GUID
    LEFT JOIN SubPlaces fs ON fs.SubPlace_ID = COALESCE(st.FromSubPlaceID, cs.FromSubPlace)
    LEFT JOIN SubPlaces ts ON ts.SubPlace_ID = COALESCE(st.ToSubPlaceID, cs.ToSubPlace)
    WHERE st.Schedule_GUID = p_Schedule_GUID AND IFNULL(st.Status, '') <> 'd'
    ORDER BY st.Seat_Number, st.SubTransaction_ID;
END //

-- ---------------------------------------------------------------------------------------
-- Companies, pick-up / drop-off points, schedules, seats, coach groups
-- ---------------------------------------------------------------------------------------

-- The companies a CTT (central ticketing terminal) company sells for.
DROP PROCEDURE IF EXISTS usp_Select_Company_By_CttCompanyId //
CREATE PROCEDURE usp_Select_Company_By_CttCompanyId(IN p_CttCompany_ID INT)
BEGIN
    SELECT c.Company_ID, c.Company_Name
    FROM CttCompany_Company l
    JOIN Company c ON c.Company_ID = l.Company_ID
    WHERE l.CttCompany_ID = p_CttCompany_ID AND c.Active = 1
    ORDER BY c.Company_Name, c.Company_ID;
END //

-- The coach groups of a company.
DROP PROCEDURE IF EXISTS usp_Select_CoachGroupName //
CREATE PROCEDURE usp_Select_CoachGroupName(IN p_CompanyID INT)
BEGIN
    SELECT CoachGroupID AS CoachGroup_ID, CoachGroupName AS CoachGroup_Name
    FROM CoachGroup
    WHERE Company_ID = p_CompanyID AND Active = 1
    ORDER BY CoachGroupName, CoachGroupID;
END //

-- Helper of the two location readers below (not called by the service): the active points of a company of
-- one type ('P' pick-up, 'D' drop-off); p_BranchID 0 = any branch; p_SubPlaceID 0 = those offered from
-- every branch sub-place, else those offered from that sub-place or from every one (Branch_SubPlace_ID 0).
DROP PROCEDURE IF EXISTS stub_Select_Location //
CREATE PROCEDURE stub_Select_Location(IN p_Type CHAR(1), IN p_CompanyID INT, IN p_BranchID INT, IN p_SubPlaceID INT)
BEGIN
    SELECT l.Place_ID, p.Place_Name, p.Place_Name_OTH, l.SubPlace_ID, s.SubPlace_Name, s.SubPlace_Name_OTH
    FROM Pickup_Dropoff_Location l
    JOIN Places p ON p.Place_ID = l.Place_ID
    JOIN SubPlaces s ON s.SubPlace_ID = l.SubPlace_ID
    WHERE l.Company_ID = p_CompanyID AND l.Location_Type = p_Type AND l.Active = 1
      AND (IFNULL(p_BranchID, 0) = 0 OR l.Branch_ID IN (0, p_BranchID))
      AND (IFNULL(p_SubPlaceID, 0) = 0 OR l.Branch_SubPlace_ID IN (0, p_SubPlaceID))
    GROUP BY l.Place_ID, p.Place_Name, p.Place_Name_OTH, l.SubPlace_ID, s.SubPlace_Name, s.SubPlace_Name_OTH
    ORDER BY MIN(l.Sort_Order), p.Place_Name, s.SubPlace_Name;
END //

DROP PROCEDURE IF EXISTS usp_Select_Pickup_Location_fenroVel //
CREATE PROCEDURE usp_Select_Pickup_Location_fenroVel(IN p_CompanyID INT, IN p_BranchID INT, IN p_SubPlaceID INT)
BEGIN
    CALL stub_Select_Location('P', p_CompanyID, p_BranchID, p_SubPlaceID);
END //

DROP PROCEDURE IF EXISTS usp_Select_Dropoff_Location_fenroVel //
CREATE PROCEDURE usp_Select_Dropoff_Location_fenroVel(IN p_CompanyID INT, IN p_BranchID INT, IN p_SubPlaceID INT)
BEGIN
    CALL stub_Select_Location('D', p_CompanyID, p_BranchID, p_SubPlaceID);
END //

-- The routes of an agent's visible route template that are in force now (0 = any place / sub-place).
DROP PROCEDURE IF EXISTS taltevo_SelectAgentVisibleRouteTemplatePurchaseAll //
CREATE PROCEDURE taltevo_SelectAgentVisibleRouteTemplatePurchaseAll(IN p_AgentRouteTemplate_ID INT)
BEGIN
    SELECT ID, AgentRouteTemplate_ID, Company_ID, Active_Date_From, Active_Date_To, FromPlaceID, FromSubPlaceID,
           ToPlaceID, ToSubPlaceID, CoachCode, Remark
    FROM AgentVisibleRouteTemplate_Detail
    WHERE AgentRouteTemplate_ID = p_AgentRouteTemplate_ID
      AND NOW() BETWEEN Active_Date_From AND Active_Date_To
    ORDER BY ID;
END //

-- The routes of an agent's visible route template in force on a date (the schedule's departure; NULL = now).
DROP PROCEDURE IF EXISTS usp_SelectAgentVisibleRouteTemplatePurchaseAll //
CREATE PROCEDURE usp_SelectAgentVisibleRouteTemplatePurchaseAll(IN p_AgentRouteTemplate_ID INT, IN p_PurchaseDate DATETIME)
BEGIN
    SELECT ID, AgentRouteTemplate_ID, Company_ID, Active_Date_From, Active_Date_To, FromPlaceID, FromSubPlaceID,
           ToPlaceID, ToSubPlaceID, CoachCode, Remark
    FROM AgentVisibleRouteTemplate_Detail
    WHERE AgentRouteTemplate_ID = p_AgentRouteTemplate_ID
      AND IFNULL(p_PurchaseDate, NOW()) BETWEEN Active_Date_From AND Active_Date_To
    ORDER BY ID;
END //

-- Schedule search (counter app). Every filter is text as the URL gave it: dates 'yyyy-MM-dd' (departures
-- from the first day through the whole last day; no last day = the first day only; no valid date = no
-- bound), place / sub-place / company / coach type ids with '0' or '' = any, p_Pax = seats still free,
-- p_AMPM 'AM' / 'PM' (else all day), p_filterCompany / p_siteCompanyID a company id ('0' = any).
-- p_WebType, p_EBver and p_Branch_ID select nothing here (the caller passes '', 'EN' and its branch).
-- Only active schedules; IsVisibleTALTEVO is returned for the caller to filter on. Seat figures are
-- counted from the seats of the schedule (Availability = free seats).
DROP PROCEDURE IF EXISTS usp_Select_Schedule_fenroVel //
CREATE PROCEDURE usp_Select_Schedule_fenroVel(IN p_DeptDate VARCHAR(50), IN p_DeptDate2 VARCHAR(50),
    IN p_Pax VARCHAR(10), IN p_FromPlace VARCHAR(50), IN p_ToPlace VARCHAR(50), IN p_Company_ID VARCHAR(10),
    IN p_CoachType_ID VARCHAR(10), IN p_WebType VARCHAR(10), IN p_FromSubPlace VARCHAR(50),
    IN p_ToSubPlace VARCHAR(50), IN p_AMPM VARCHAR(10), IN p_siteCompanyID VARCHAR(10), IN p_EBver VARCHAR(50),
    IN p_Branch_ID INT, IN p_filterCompany VARCHAR(10))
BEGIN
    DECLARE v_from DATETIME DEFAULT IF(TRIM(IFNULL(p_DeptDate, '')) REGEXP '^[0-9]{4}-[0-9]{1,2}-[0-9]{1,2}$',
        STR_TO_DATE(TRIM(p_DeptDate), '%Y-%m-%d'), NULL);
    DECLARE v_to DATETIME DEFAULT IF(TRIM(IFNULL(p_DeptDate2, '')) REGEXP '^[0-9]{4}-[0-9]{1,2}-[0-9]{1,2}$',
        STR_TO_DATE(TRIM(p_DeptDate2), '%Y-%m-%d'), NULL);
    DECLARE v_pax INT DEFAULT IF(TRIM(IFNULL(p_Pax, '')) REGEXP '^[0-9]+$', CAST(TRIM(p_Pax) AS UNSIGNED), 0);
    IF v_to IS NULL THEN
        SET v_to = v_from;
    END IF;

    SELECT x.* FROM (
        SELECT cs.CoachSchedule_ID, cs.Departure_Date, cs.FromPlace, cs.ToPlace, c.Company_Name, ct.Name, ct.Type,
               cs.TicketCost, cs.TicketCostCSD, cs.TicketCostCSD AS TicketCostCSD1, cs.GUID, cs.GUID AS Schedule_GUID,
               cs.Company_ID, c.Company_Rank, c.LogoFileName, cs.Currency, co.Coach_Number, cs.Coach_ID,
               cs.FromSubPlace, cs.ToSubPlace, cs.FromSubPlaceAddID, cs.ToSubPlaceAddID,
               IFNULL(ct.CoachType_ID, 0) AS CoachType_ID, cs.MealProvided, cs.Schedule_Discount,
               cs.Schedule_DiscountType, cs.Schedule_AdminCharge, cs.Schedule_AdminChargeType, cs.SubCompany,
               cs.Template_ID, ct.PersonalTV, ct.CentralTV, ct.PowerPlug, ct.Wifi, ct.FoodonBoard,
               ct.Recliningchair, ct.Massagechair, cs.AutoSeat, cs.IsVisibleTALTEVO, cs.SequenceGUID,
               cs.TransferNote,
               (SELECT COUNT(*) FROM Coach_Seat s WHERE s.Schedule_GUID = cs.GUID) AS Total_Seat,
               (SELECT COUNT(*) FROM Coach_Seat s WHERE s.Schedule_GUID = cs.GUID AND s.Seat_Status = 0) AS Availability
        FROM Coach_Schedules cs
        LEFT JOIN Coach co ON co.Coach_ID = cs.Coach_ID
        LEFT JOIN CoachType ct ON ct.CoachType_ID = IF(cs.CoachType_ID <> 0, cs.CoachType_ID, co.CoachType_ID)
        LEFT JOIN Company c ON c.Company_ID = cs.Company_ID
        WHERE cs.Status = 1 AND cs.Active_Status = 1
          AND (v_from IS NULL OR cs.Departure_Date >= v_from)
          AND (v_to IS NULL OR cs.Departure_Date < v_to + INTERVAL 1 DAY)
          AND (IFNULL(p_FromPlace, '') IN ('', '0') OR cs.FromPlace = TRIM(p_FromPlace))
          AND (IFNULL(p_FromSubPlace, '') IN ('', '0') OR cs.FromSubPlace = TRIM(p_FromSubPlace))
          AND (IFNULL(p_ToPlace, '') IN ('', '0') OR cs.ToPlace = TRIM(p_ToPlace))
          AND (IFNULL(p_ToSubPlace, '') IN ('', '0') OR cs.ToSubPlace = TRIM(p_ToSubPlace))
          AND (IFNULL(p_Company_ID, '') IN ('', '0') OR cs.Company_ID = TRIM(p_Company_ID))
          AND (IFNULL(p_filterCompany, '') IN ('', '0') OR cs.Company_ID = TRIM(p_filterCompany))
          AND (IFNULL(p_siteCompanyID, '') IN ('', '0') OR cs.Company_ID = TRIM(p_siteCompanyID))
          AND (IFNULL(p_CoachType_ID, '') IN ('', '0') OR ct.CoachType_ID = TRIM(p_CoachType_ID))
          AND (UPPER(IFNULL(p_AMPM, '')) <> 'AM' OR HOUR(cs.Departure_Date) < 12)
          AND (UPPER(IFNULL(p_AMPM, '')) <> 'PM' OR HOUR(cs.Departure_Date) >= 12)
    ) x
    WHERE x.Availability >= v_pax
    ORDER BY x.Departure_Date, x.CoachSchedule_ID;
END //

-- Schedule search of the plain job: the same search, every company the filters allow.
DROP PROCEDURE IF EXISTS usp_Select_Schedule //
CREATE PROCEDURE usp_Select_Schedule(IN p_DeptDate VARCHAR(50), IN p_DeptDate2 VARCHAR(50), IN p_Pax VARCHAR(10),
    IN p_FromPlace VARCHAR(50), IN p_ToPlace VARCHAR(50), IN p_Company_ID VARCHAR(10), IN p_CoachType_ID VARCHAR(10),
    IN p_WebType VARCHAR(10), IN p_FromSubPlace VARCHAR(50), IN p_ToSubPlace VARCHAR(50), IN p_AMPM VARCHAR(10),
    IN p_siteCompanyID VARCHAR(10), IN p_EBver VARCHAR(50), IN p_Branch_ID INT)
BEGIN
    CALL usp_Select_Schedule_fenroVel(p_DeptDate, p_DeptDate2, p_Pax, p_FromPlace, p_ToPlace, p_Company_ID,
        p_CoachType_ID, p_WebType, p_FromSubPlace, p_ToSubPlace, p_AMPM, p_siteCompanyID, p_EBver, p_Branch_ID, '0');
END //

-- The counter discounts of a company; p_ID / p_UserID / p_FromPlaceID 0 = any.
DROP PROCEDURE IF EXISTS usp_Select_CounterDiscount //
CREATE PROCEDURE usp_Select_CounterDiscount(IN p_Company_ID INT, IN p_ID INT, IN p_UserID INT, IN p_FromPlaceID INT)
BEGIN
    SELECT d.ID, d.DiscountValue, d.Company_ID, d.User_ID, d.Login_Id, d.Place_Id, p.Place_Name
    FROM CounterDiscount d
    LEFT JOIN Places p ON p.Place_ID = d.Place_Id
    WHERE d.Company_ID = p_Company_ID AND d.Active = 1
      AND (IFNULL(p_ID, 0) = 0 OR d.ID = p_ID)
      AND (IFNULL(p_UserID, 0) = 0 OR d.User_ID = p_UserID)
      AND (IFNULL(p_FromPlaceID, 0) = 0 OR d.Place_Id = p_FromPlaceID)
    ORDER BY d.ID;
END //

-- The extra prices (other currencies / price types) of a schedule.
DROP PROCEDURE IF EXISTS ep_Select_Extra_Price //
CREATE PROCEDURE ep_Select_Extra_Price(IN p_CoachSchedule_ID INT)
BEGIN
    SELECT ExtraPrice_ID, Currency, TicketCost, TicketCostCSD, CoachSchedule_ID, ExtraPriceSetting_ID,
           Company_ID AS Company_Id, Description, Branch_Edit, Branch_View, Agent_View, Type
    FROM ExtraPrice
    WHERE CoachSchedule_ID = p_CoachSchedule_ID
    ORDER BY ExtraPrice_ID;
END //

-- How many tickets of a schedule are sold (not cancelled).
DROP PROCEDURE IF EXISTS usp_Select_Seats_Sold //
CREATE PROCEDURE usp_Select_Seats_Sold(IN p_CoachSchedule_ID INT)
BEGIN
    SELECT COUNT(st.SubTransaction_ID) AS TotalSold
    FROM Coach_Schedules cs
    JOIN SubTransactions st ON st.Schedule_GUID = cs.GUID
    WHERE cs.CoachSchedule_ID = p_CoachSchedule_ID AND IFNULL(st.Status, '') <> 'd';
END //

-- The seat features (code, description) of a company.
DROP PROCEDURE IF EXISTS train_SelectSeatFeatures //
CREATE PROCEDURE train_SelectSeatFeatures(IN p_Company_ID INT)
BEGIN
    SELECT SeatFeature_ID, SeatFeature_Code, SeatFeature_Desc, Company_ID
    FROM SeatFeature
    WHERE Company_ID = p_Company_ID
    ORDER BY SeatFeature_ID;
END //

-- The seats of a schedule with what is on them: the ticket sold on the seat (not cancelled: buyer, seller,
-- order, sale status, BDB, the ticket's places), else for a seat reserved at a branch (status 2) the
-- reserve, else for a blocked seat (status 3) the merchant reserve. Place columns hold names.
DROP PROCEDURE IF EXISTS usp_Select_Coach_Seat_ByCoachScheduleID_TALTEVO //
CREATE PROCEDURE usp_Select_Coach_Seat_ByCoachScheduleID_TALTEVO(IN p_CoachScheduleId INT)
BEGIN
    SELECT s.Coach_Seat_ID, s.Seat_Position_X, s.Seat_Position_Y, s.Seat_Number, s.Seat_Status, s.Deck,
           s.DeckID, s.DeckName, s.CabinID, s.SeatFeatures,
           COALESCE(s.SeatFeaturesPrices, cs.SeatFeaturesPrices) AS SeatFeaturesPrices,
           cs.Company_ID, cs.GUID AS ScheduleGUID,
           COALESCE(st.Name, r.Name, m.Name) AS CustomerName,
           COALESCE(st.Contact, r.Contact, m.Contact) AS Contact,
           st.Passenger_Gender AS Gender,
           COALESCE(IF(st.SubTransaction_ID IS NOT NULL, sfp.Place_Name, NULL), rfp.Place_Name) AS FromPlace,
           COALESCE(IF(st.SubTransaction_ID IS NOT NULL, sfs.SubPlace_Name, NULL), r.FromSubPlaceName, m.FromSubPlaceName, rfs.SubPlace_Name) AS FromSubPlace,
           COALESCE(IF(st.SubTransaction_ID IS NOT NULL, stp.Place_Name, NULL), rtp.Place_Name) AS ToPlace,
           COALESCE(IF(st.SubTransaction_ID IS NOT NULL, sts.SubPlace_Name, NULL), r.ToSubPlaceName, m.ToSubPlaceName, rts.SubPlace_Name) AS ToSubPlace,
           r.Reserve_ID AS Reserved_ID,
           COALESCE(st.Create_User, r.Create_User, m.Create_User) AS Create_User,
           st.Transaction_ID, st.SubTransaction_ID, st.Status AS SubTransStatus,
           COALESCE(st.Agent_ID, r.Agent_ID, m.Agent_ID) AS Agent_ID,
           t.BDB_Status, COALESCE(st.CSD, r.CSD, m.CSD) AS isCSD
    FROM Coach_Schedules cs
    JOIN Coach_Seat s ON s.Schedule_GUID = cs.GUID
    LEFT JOIN SubTransactions st ON st.SubTransaction_ID = (
        SELECT MAX(x.SubTransaction_ID) FROM SubTransactions x
        WHERE x.Schedule_GUID = s.Schedule_GUID AND x.Seat_Number = s.Seat_Number
          AND IFNULL(x.DeckID, '') = IFNULL(s.DeckID, '') AND IFNULL(x.Status, '') <> 'd')
    LEFT JOIN Transactions t ON t.Trans_ID = st.Transaction_ID
    LEFT JOIN Reserve_List r ON s.Seat_Status = 2 AND r.Reserve_ID = (
        SELECT MAX(y.Reserve_ID) FROM Reserve_List y WHERE y.Coach_Seat_ID = s.Coach_Seat_ID)
    LEFT JOIN Merchant_Reserve m ON s.Seat_Status = 3 AND m.Reserve_ID = (
        SELECT MAX(z.Reserve_ID) FROM Merchant_Reserve z WHERE z.Coach_Seat_ID = s.Coach_Seat_ID)
    LEFT JOIN SubPlaces sfs ON sfs.SubPlace_ID = COALESCE(st.FromSubPlaceID, cs.FromSubPlace)
    LEFT JOIN SubPlaces sts ON sts.SubPlace_ID = COALESCE(st.ToSubPlaceID, cs.ToSubPlace)
    LEFT JOIN Places sfp ON sfp.Place_ID = COALESCE(st.FromPlaceID, cs.FromPlace)
    LEFT JOIN Places stp ON stp.Place_ID = COALESCE(st.ToPlaceID, cs.ToPlace)
    LEFT JOIN SubPlaces rfs ON rfs.SubPlace_ID = COALESCE(r.FromSubPlace, m.FromSubPlace)
    LEFT JOIN SubPlaces rts ON rts.SubPlace_ID = COALESCE(r.ToSubPlace, m.ToSubPlace)
    LEFT JOIN Places rfp ON rfp.Place_ID = rfs.Place_ID
    LEFT JOIN Places rtp ON rtp.Place_ID = rts.Place_ID
    WHERE cs.CoachSchedule_ID = p_CoachScheduleId
    ORDER BY s.Deck, s.Coach_Seat_ID;
END //

DELIMITER ;
