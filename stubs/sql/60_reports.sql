-- 60_reports.sql: routines of the sales reports, manifests and trip sales summaries.
-- Part of the SQL Server stand-in for local runs and tests (the product calls these procedures on
-- SQL Server). A procedure whose rows the code reads is a PROCEDURE; one whose int it reads is a
-- FUNCTION. Parameters come in the declared order of EBKDBDataContext, prefixed p_.
DELIMITER //

-- The sales (tickets = sub-transactions, with their order, trip, places, seat and agent) that concern
-- company p_iCompanyID: tickets of its trips and tickets sold by its users (a CTT counter selling for
-- other operators). Cancelled tickets are kept, with TransactionStatus 'd', so a report can tell them.
-- * Dates: p_SalesDateFrom .. p_SalesDateTo ('yyyy-MM-dd', both days included) on the departure date
--   when p_ByWhatDate starts with 'D' ('Departure', 'DepartureDate', ...), else on the purchase date
--   ('Purchase', 'PurchaseDate', 'Sales', ...).
-- * p_sPaymentType: 'All' every sale; 'Agent' sales made by agents (the ticket has an Agent_ID); any
--   other value: orders of that Payment_Type.
-- * Places / sub-places: 0 = any; else the ticket's boarding / alighting point (the trip's when unset).
-- * p_ScheduleCompanyId: -1 = any, else only trips of that company; p_SubCompany: '' = any.
-- Agent_Name is the name of the selling agent's main agent when the seller is a sub-agent (else the
-- seller's own name); SubAgent is then the sub-agent's login ('' otherwise).
DROP PROCEDURE IF EXISTS usp_SalesReport2_1_Type //
CREATE PROCEDURE usp_SalesReport2_1_Type(
    IN p_SalesDateFrom VARCHAR(50), IN p_SalesDateTo VARCHAR(50), IN p_sPaymentType VARCHAR(20),
    IN p_iCompanyID INT, IN p_ByWhatDate VARCHAR(50), IN p_FromPlace INT, IN p_FromSubPlace INT,
    IN p_ToPlace INT, IN p_ToSubPlace INT, IN p_ScheduleCompanyId INT, IN p_SubCompany VARCHAR(50))
BEGIN
    DECLARE v_from DATE DEFAULT CAST(TRIM(p_SalesDateFrom) AS DATE);
    DECLARE v_to DATE DEFAULT CAST(TRIM(p_SalesDateTo) AS DATE);
    DECLARE v_byDeparture BOOLEAN DEFAULT UPPER(LEFT(TRIM(IFNULL(p_ByWhatDate, '')), 1)) = 'D';

    SELECT st.SubTransaction_ID, st.Schedule_GUID, st.Seat_Number, st.DeckID, st.TicketCode, st.Name, st.NRIC,
           st.Passport, st.Contact, st.Currency, st.TicketPrice, st.NewTicketPrice, st.CSD, st.AttendanceStatus,
           st.Status AS TransactionStatus, IFNULL(st.Note, '') AS Note, st.Agent_ID,
           t.Create_User, t.Purchase_Datetime, t.Invoice_Num, t.PaymentId, t.Payment_Type, t.Payment_Mode,
           t.Source, cs.Departure_Date, cs.SubCompany,
           IFNULL(co.Coach_Number, '') AS Coach_Number, IFNULL(ct.Name, '') AS CoachTypeName,
           fp.Place_Code AS FromPlace_Code, tp.Place_Code, fsp.SubPlace_Name AS FromSubPlaceName,
           tsp.SubPlace_Name,
           IF(ma.User_ID IS NULL, ag.Name, ma.Name) AS Agent_Name,
           IF(ma.User_ID IS NULL, '', ag.Login_ID) AS SubAgent,
           (SELECT SUM(ctr.Commission) FROM CommissionTransaction ctr
             WHERE ctr.SubTransaction_ID = st.SubTransaction_ID) AS Commission,
           (SELECT CAST(MAX(s.Seat_Status) AS CHAR) FROM Coach_Seat s
             WHERE s.Schedule_GUID = st.Schedule_GUID AND s.Seat_Number = st.Seat_Number
               AND IFNULL(s.DeckID, '') = IFNULL(st.DeckID, '')) AS Seat_Status,
           tc.Company_Name AS TicketCompany, uc.Company_Name AS UserCompany
    FROM (SELECT x.*,
                 IFNULL(x.FromPlaceID, CAST(c.FromPlace AS INT)) AS vFromPlace,
                 IFNULL(x.FromSubPlaceID, CAST(c.FromSubPlace AS INT)) AS vFromSubPlace,
                 IFNULL(x.ToPlaceID, CAST(c.ToPlace AS INT)) AS vToPlace,
                 IFNULL(x.ToSubPlaceID, CAST(c.ToSubPlace AS INT)) AS vToSubPlace
          FROM SubTransactions x
          JOIN Coach_Schedules c ON c.GUID = x.Schedule_GUID) st
    JOIN Transactions t ON t.Trans_ID = st.Transaction_ID
    JOIN Coach_Schedules cs ON cs.GUID = st.Schedule_GUID
    LEFT JOIN Coach co ON co.Coach_ID = cs.Coach_ID
    LEFT JOIN CoachType ct ON ct.CoachType_ID = IF(cs.CoachType_ID <> 0, cs.CoachType_ID, co.CoachType_ID)
    LEFT JOIN Places fp ON fp.Place_ID = st.vFromPlace
    LEFT JOIN Places tp ON tp.Place_ID = st.vToPlace
    LEFT JOIN SubPlaces fsp ON fsp.SubPlace_ID = st.vFromSubPlace
    LEFT JOIN SubPlaces tsp ON tsp.SubPlace_ID = st.vToSubPlace
    LEFT JOIN Users ag ON ag.Login_ID = st.Agent_ID
    LEFT JOIN Users ma ON ma.User_ID = ag.Main_Agent_ID AND ag.Main_Agent_ID <> 0
    LEFT JOIN Users su ON su.Login_ID = t.Create_User
    LEFT JOIN Branch sb ON sb.Branch_ID = su.Branch_ID
    LEFT JOIN Company tc ON tc.Company_ID = cs.Company_ID
    LEFT JOIN Company uc ON uc.Company_ID = sb.Company_ID
    WHERE (cs.Company_ID = p_iCompanyID OR sb.Company_ID = p_iCompanyID)
      AND IF(v_byDeparture, DATE(cs.Departure_Date), DATE(t.Purchase_Datetime)) BETWEEN v_from AND v_to
      AND (IFNULL(p_sPaymentType, 'All') = 'All'
           OR (p_sPaymentType = 'Agent' AND IFNULL(st.Agent_ID, '') <> '')
           OR t.Payment_Type = p_sPaymentType)
      AND (IFNULL(p_FromPlace, 0) = 0 OR st.vFromPlace = p_FromPlace)
      AND (IFNULL(p_FromSubPlace, 0) = 0 OR st.vFromSubPlace = p_FromSubPlace)
      AND (IFNULL(p_ToPlace, 0) = 0 OR st.vToPlace = p_ToPlace)
      AND (IFNULL(p_ToSubPlace, 0) = 0 OR st.vToSubPlace = p_ToSubPlace)
      AND (IFNULL(p_ScheduleCompanyId, -1) = -1 OR cs.Company_ID = p_ScheduleCompanyId)
      AND (IFNULL(p_SubCompany, '') = '' OR cs.SubCompany = p_SubCompany)
    ORDER BY IF(v_byDeparture, cs.Departure_Date, t.Purchase_Datetime), st.SubTransaction_ID;
END //

-- The agents (sub-agents) under a main agent: users whose Main_Agent_ID is p_MainAgentID, in a branch
-- of company p_CompanyID.
DROP PROCEDURE IF EXISTS usp_Select_Agents_TALTEVO //
CREATE PROCEDURE usp_Select_Agents_TALTEVO(IN p_MainAgentID INT, IN p_CompanyID INT)
BEGIN
    SELECT u.User_ID, u.Login_ID, u.Name, u.Role, u.Branch_ID, b.Company_ID
    FROM Users u
    JOIN Branch b ON b.Branch_ID = u.Branch_ID
    WHERE u.Main_Agent_ID = p_MainAgentID
      AND b.Company_ID = p_CompanyID
    ORDER BY u.Login_ID;
END //

-- Seats of trips by state, one row per seat (helper view of the two summaries). States partition the
-- seats, so Empty + Booked + Reserved + Blocked + Merchant + Hangus = Total:
--   Empty    Seat_Status 0;
--   Reserved Seat_Status 2 (reserved at a branch);
--   Merchant Seat_Status 3 with a Merchant_Reserve row for the seat; Blocked: Seat_Status 3 without one;
--   Hangus   ("burnt" ticket) Seat_Status 1 on a trip that has departed whose ticket was not checked in
--            (no AttendanceStatus on its live sub-transaction);
--   Booked   Seat_Status 1 otherwise (sold / purchased).
-- Price: the sold ticket's TicketPrice, a reserve's TicketPrice, else the trip's TicketCost.
DROP VIEW IF EXISTS v_report_seat_state //
CREATE VIEW v_report_seat_state AS
    SELECT s.Coach_Seat_ID, s.Schedule_GUID,
           CASE
               WHEN s.Seat_Status = 0 THEN 'Empty'
               WHEN s.Seat_Status = 2 THEN 'Reserved'
               WHEN s.Seat_Status = 3 AND EXISTS (SELECT 1 FROM Merchant_Reserve m WHERE m.Coach_Seat_ID = s.Coach_Seat_ID)
                   THEN 'Merchant'
               WHEN s.Seat_Status = 3 THEN 'Blocked'
               WHEN s.Seat_Status = 1 AND cs.Departure_Date < NOW()
                    AND NOT EXISTS (SELECT 1 FROM SubTransactions x
                                    WHERE x.Schedule_GUID = s.Schedule_GUID AND x.Seat_Number = s.Seat_Number
                                      AND IFNULL(x.DeckID, '') = IFNULL(s.DeckID, '') AND IFNULL(x.Status, '') <> 'd'
                                      AND IFNULL(x.AttendanceStatus, '') <> '')
                   THEN 'Hangus'
               WHEN s.Seat_Status = 1 THEN 'Booked'
               ELSE 'Other'
           END AS State,
           IFNULL(IFNULL((SELECT MAX(x.TicketPrice) FROM SubTransactions x
                          WHERE s.Seat_Status = 1 AND x.Schedule_GUID = s.Schedule_GUID
                            AND x.Seat_Number = s.Seat_Number AND IFNULL(x.DeckID, '') = IFNULL(s.DeckID, '')
                            AND IFNULL(x.Status, '') <> 'd'),
                         (SELECT MAX(r.TicketPrice) FROM Reserve_List r
                          WHERE s.Seat_Status = 2 AND r.Coach_Seat_ID = s.Coach_Seat_ID)),
                  cs.TicketCost) AS Price
    FROM Coach_Seat s
    JOIN Coach_Schedules cs ON cs.GUID = s.Schedule_GUID //

-- One row per trip of company p_iCompanyID departing p_DateFrom .. p_DateTo ('yyyy-MM-dd', both
-- included), with the seat counts by state (see v_report_seat_state).
-- * p_CoachGroupSettingID: 0/NULL = every coach, else coaches of that coach group (CoachGroup_Coach).
-- * p_Status: 'All' every trip, 'Active' trips with Active_Status 1, 'Inactive' the others.
-- * p_OrderByColumn: Departure_date (default), Coach_Number, FromPlace or ToPlace; p_OrderByDirection
--   ASC (default) or DESC; ties by departure time.
-- * p_debug: no effect here (no diagnostic output).
DROP PROCEDURE IF EXISTS usp_report_agg_summary_v2 //
CREATE PROCEDURE usp_report_agg_summary_v2(
    IN p_DateFrom VARCHAR(50), IN p_DateTo VARCHAR(50), IN p_iCompanyID INT, IN p_Status VARCHAR(50),
    IN p_OrderByColumn VARCHAR(50), IN p_OrderByDirection VARCHAR(50), IN p_CoachGroupSettingID INT,
    IN p_debug INT)
BEGIN
    DECLARE v_from DATE DEFAULT CAST(TRIM(p_DateFrom) AS DATE);
    DECLARE v_to DATE DEFAULT CAST(TRIM(p_DateTo) AS DATE);
    DECLARE v_col VARCHAR(50) DEFAULT LOWER(IFNULL(p_OrderByColumn, ''));
    DECLARE v_desc BOOLEAN DEFAULT UPPER(TRIM(IFNULL(p_OrderByDirection, ''))) = 'DESC';

    SELECT r.* FROM (
        SELECT cs.CoachSchedule_ID, IFNULL(co.Coach_Number, '') AS Coach_Number, cs.GUID,
               fp.Place_Name AS FromPlace, tp.Place_Name AS ToPlace,
               DATE_FORMAT(cs.Departure_Date, '%Y-%m-%d') AS Departure_date, cs.Departure_Date AS Departure_DateTime,
               COUNT(v.Coach_Seat_ID) AS Seat_Total,
               IFNULL(SUM(v.State = 'Booked'), 0) AS Seat_Booked,
               IFNULL(SUM(v.State = 'Reserved'), 0) AS Seat_Reserved,
               IFNULL(SUM(v.State = 'Hangus'), 0) AS Seat_Hangus,
               IFNULL(SUM(v.State = 'Empty'), 0) AS Seat_Empty,
               IFNULL(SUM(v.State = 'Blocked'), 0) AS Seat_Blocked,
               IFNULL(SUM(v.State = 'Merchant'), 0) AS Seat_Merchant
        FROM Coach_Schedules cs
        LEFT JOIN Coach co ON co.Coach_ID = cs.Coach_ID
        LEFT JOIN Places fp ON fp.Place_ID = CAST(cs.FromPlace AS INT)
        LEFT JOIN Places tp ON tp.Place_ID = CAST(cs.ToPlace AS INT)
        LEFT JOIN v_report_seat_state v ON v.Schedule_GUID = cs.GUID
        WHERE cs.Company_ID = p_iCompanyID
          AND DATE(cs.Departure_Date) BETWEEN v_from AND v_to
          AND (IFNULL(p_CoachGroupSettingID, 0) = 0
               OR cs.Coach_ID IN (SELECT g.Coach_ID FROM CoachGroup_Coach g WHERE g.CoachGroupID = p_CoachGroupSettingID))
          AND (IFNULL(p_Status, 'All') IN ('All', '')
               OR (p_Status = 'Active' AND cs.Active_Status = 1)
               OR (p_Status = 'Inactive' AND cs.Active_Status <> 1))
        GROUP BY cs.CoachSchedule_ID, co.Coach_Number, cs.GUID, fp.Place_Name, tp.Place_Name, cs.Departure_Date
    ) r
    ORDER BY
        CASE WHEN NOT v_desc THEN CASE v_col WHEN 'coach_number' THEN r.Coach_Number WHEN 'fromplace' THEN r.FromPlace
                                             WHEN 'toplace' THEN r.ToPlace END END ASC,
        CASE WHEN v_desc THEN CASE v_col WHEN 'coach_number' THEN r.Coach_Number WHEN 'fromplace' THEN r.FromPlace
                                         WHEN 'toplace' THEN r.ToPlace END END DESC,
        CASE WHEN NOT v_desc THEN r.Departure_DateTime END ASC,
        CASE WHEN v_desc THEN r.Departure_DateTime END DESC,
        r.CoachSchedule_ID;
END //

-- The detail of one trip (p_GUID) by leg and price: one row per leg (the trip itself, or every schedule of
-- its sequence trip, SequenceGUID) and ticket price, with the seat counts by state (see
-- v_report_seat_state; Blocked here includes merchant-held seats). Empty seats count in no column but
-- keep a row for each leg at its TicketCost.
DROP PROCEDURE IF EXISTS usp_report_agg_summary_detail //
CREATE PROCEDURE usp_report_agg_summary_detail(IN p_GUID VARCHAR(50))
BEGIN
    SELECT cs.CoachSchedule_ID, fp.Place_Name AS FromPlace, tp.Place_Name AS Toplace,
           fsp.SubPlace_Name AS FromSubPlace, tsp.SubPlace_Name AS ToSubPlace, v.Price AS TicketCost,
           IFNULL(SUM(v.State = 'Booked'), 0) AS Seat_booked,
           IFNULL(SUM(v.State = 'Reserved'), 0) AS Seat_Reserved,
           IFNULL(SUM(v.State = 'Hangus'), 0) AS Seat_Hangus,
           IFNULL(SUM(v.State IN ('Blocked', 'Merchant')), 0) AS Seat_Blocked
    FROM Coach_Schedules trip
    JOIN Coach_Schedules cs ON cs.GUID = trip.GUID
                            OR (IFNULL(trip.SequenceGUID, '') <> '' AND cs.SequenceGUID = trip.SequenceGUID)
    JOIN v_report_seat_state v ON v.Schedule_GUID = cs.GUID
    LEFT JOIN Places fp ON fp.Place_ID = CAST(cs.FromPlace AS INT)
    LEFT JOIN Places tp ON tp.Place_ID = CAST(cs.ToPlace AS INT)
    LEFT JOIN SubPlaces fsp ON fsp.SubPlace_ID = CAST(cs.FromSubPlace AS INT)
    LEFT JOIN SubPlaces tsp ON tsp.SubPlace_ID = CAST(cs.ToSubPlace AS INT)
    WHERE trip.GUID = p_GUID
    GROUP BY cs.CoachSchedule_ID, cs.Departure_Date, fp.Place_Name, tp.Place_Name, fsp.SubPlace_Name,
             tsp.SubPlace_Name, v.Price, cs.TicketCost
    HAVING SUM(v.State <> 'Empty') > 0 OR v.Price <=> cs.TicketCost
    ORDER BY cs.Departure_Date, cs.CoachSchedule_ID, v.Price;
END //

DELIMITER ;
