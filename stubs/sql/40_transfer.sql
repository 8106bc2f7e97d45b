-- 40_transfer.sql: routines for seat transfers, refunds and cancellations: sequence-trip seat
-- blocks, moving a sold ticket or a reservation to another seat/trip with its audit, top-up and surcharge,
-- the ticket readers of the cancel/refund/transfer jobs, refund rules, cancelling a ticket (status 'd',
-- deleted-ticket record, refund, seat audit) and the money moved back (deposit, balance, agent rebate).
-- Part of the SQL Server stand-in for local runs and tests (the product calls these procedures on
-- SQL Server). A procedure whose rows the code reads is a PROCEDURE; one whose int it reads is a
-- FUNCTION. Parameters come in the declared order of EBKDBDataContext, prefixed p_. None of them
-- commits: the caller's TransactionScope decides.
DELIMITER //

-- ---------------------------------------------------------------------------------------
-- Sequence trips: a seat taken on one leg is blocked (Seat_Status 3) on the other legs of the
-- same SequenceGUID; the Sequence_Seat_Block rows say which leg (Source_Schedule_GUID) holds it.
-- ---------------------------------------------------------------------------------------

-- Helper of usp_/train_BlockSequenceSeat (not called by the service): blocks seat p_SeatNo (of deck
-- p_DeckID for trains, NULL for coaches) on the other legs of the sequence of schedule p_ScheduleGUID.
-- 0: blocked (or no sequence); -1: the seat is taken on another leg (nothing blocked).
DROP FUNCTION IF EXISTS stub_BlockSequenceSeat //
CREATE FUNCTION stub_BlockSequenceSeat(p_ScheduleGUID VARCHAR(50), p_SeatNo VARCHAR(10), p_DeckID VARCHAR(50),
    p_CreateUser VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_Sequence VARCHAR(50);
    SELECT NULLIF(SequenceGUID, '') INTO v_Sequence FROM Coach_Schedules WHERE GUID = p_ScheduleGUID;
    IF v_Sequence IS NULL THEN
        RETURN 0;
    END IF;
    IF EXISTS (SELECT 1 FROM Coach_Seat s JOIN Coach_Schedules cs ON cs.GUID = s.Schedule_GUID
               WHERE cs.SequenceGUID = v_Sequence AND cs.GUID <> p_ScheduleGUID
                 AND s.Seat_Number = p_SeatNo AND (p_DeckID IS NULL OR s.DeckID = p_DeckID)
                 AND s.Seat_Status <> 0) THEN
        RETURN -1;
    END IF;
    INSERT INTO Sequence_Seat_Block (SequenceGUID, Source_Schedule_GUID, Schedule_GUID, Seat_Number, DeckID,
                                     Coach_Seat_ID, Status, Create_User)
    SELECT v_Sequence, p_ScheduleGUID, s.Schedule_GUID, s.Seat_Number, s.DeckID, s.Coach_Seat_ID, 'B',
           IFNULL(p_CreateUser, '')
    FROM Coach_Seat s JOIN Coach_Schedules cs ON cs.GUID = s.Schedule_GUID
    WHERE cs.SequenceGUID = v_Sequence AND cs.GUID <> p_ScheduleGUID
      AND s.Seat_Number = p_SeatNo AND (p_DeckID IS NULL OR s.DeckID = p_DeckID);
    UPDATE Coach_Seat s JOIN Coach_Schedules cs ON cs.GUID = s.Schedule_GUID
    SET s.Seat_Status = 3, s.Login_ID = p_CreateUser, s.Update_User = p_CreateUser, s.Update_Date = NOW()
    WHERE cs.SequenceGUID = v_Sequence AND cs.GUID <> p_ScheduleGUID
      AND s.Seat_Number = p_SeatNo AND (p_DeckID IS NULL OR s.DeckID = p_DeckID);
    RETURN 0;
END //

-- Helper of usp_/train_ReleaseSequenceSeat (not called by the service): releases the blocks that seat
-- p_SeatNo (deck p_DeckID, NULL = any) of leg p_ScheduleGUID holds on the other legs; a blocked seat no
-- other leg still holds (and no merchant holds) becomes available again. Always 0.
DROP FUNCTION IF EXISTS stub_ReleaseSequenceSeat //
CREATE FUNCTION stub_ReleaseSequenceSeat(p_ScheduleGUID VARCHAR(50), p_SeatNo VARCHAR(10), p_DeckID VARCHAR(50),
    p_CreateUser VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    UPDATE Sequence_Seat_Block
    SET Status = 'R', Update_User = p_CreateUser, Update_Date = NOW()
    WHERE Source_Schedule_GUID = p_ScheduleGUID AND Seat_Number = p_SeatNo
      AND (p_DeckID IS NULL OR DeckID = p_DeckID) AND Status = 'B';
    UPDATE Coach_Seat s
    SET s.Seat_Status = 0, s.Release_Date = NULL, s.Login_ID = p_CreateUser, s.Update_User = p_CreateUser,
        s.Update_Date = NOW()
    WHERE s.Seat_Status = 3
      AND s.Coach_Seat_ID IN (SELECT b.Coach_Seat_ID FROM Sequence_Seat_Block b
                              WHERE b.Source_Schedule_GUID = p_ScheduleGUID AND b.Seat_Number = p_SeatNo
                                AND (p_DeckID IS NULL OR b.DeckID = p_DeckID) AND b.Status = 'R')
      AND NOT EXISTS (SELECT 1 FROM Sequence_Seat_Block o
                      WHERE o.Coach_Seat_ID = s.Coach_Seat_ID AND o.Status = 'B')
      AND NOT EXISTS (SELECT 1 FROM Merchant_Reserve m WHERE m.Coach_Seat_ID = s.Coach_Seat_ID);
    RETURN 0;
END //

DROP FUNCTION IF EXISTS usp_BlockSequenceSeat //
CREATE FUNCTION usp_BlockSequenceSeat(p_ScheduleGUID VARCHAR(50), p_SeatNo VARCHAR(4), p_CreateUser VARCHAR(50))
    RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_BlockSequenceSeat(p_ScheduleGUID, p_SeatNo, NULL, p_CreateUser);
END //

-- Train: the deck is the one of coach seat p_Coach_Seat_ID.
DROP FUNCTION IF EXISTS train_BlockSequenceSeat //
CREATE FUNCTION train_BlockSequenceSeat(p_ScheduleGUID VARCHAR(50), p_SeatNo VARCHAR(4), p_Coach_Seat_ID INT,
    p_CreateUser VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_DeckID VARCHAR(50);
    SELECT DeckID INTO v_DeckID FROM Coach_Seat WHERE Coach_Seat_ID = p_Coach_Seat_ID;
    RETURN stub_BlockSequenceSeat(p_ScheduleGUID, p_SeatNo, v_DeckID, p_CreateUser);
END //

DROP FUNCTION IF EXISTS usp_ReleaseSequenceSeat //
CREATE FUNCTION usp_ReleaseSequenceSeat(p_ScheduleGUID VARCHAR(50), p_SeatNo VARCHAR(4), p_CreateUser VARCHAR(50))
    RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_ReleaseSequenceSeat(p_ScheduleGUID, p_SeatNo, NULL, p_CreateUser);
END //

DROP FUNCTION IF EXISTS train_ReleaseSequenceSeat //
CREATE FUNCTION train_ReleaseSequenceSeat(p_ScheduleGUID VARCHAR(50), p_SeatNo VARCHAR(4), p_DeckID VARCHAR(50),
    p_CreateUser VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_ReleaseSequenceSeat(p_ScheduleGUID, p_SeatNo, NULLIF(p_DeckID, ''), p_CreateUser);
END //

-- ---------------------------------------------------------------------------------------
-- Tickets (sub-transactions) read by the cancel, refund and transfer jobs
-- ---------------------------------------------------------------------------------------

-- One live ticket by id (a cancelled one, status 'd', is gone: it can't be refunded or cancelled again,
-- which the cancel job, releasing by seat, could otherwise do to the seat's next ticket), with its order
-- (invoice, branch invoice, purchase time, BDB status). Create_User is the seller's login.
DROP PROCEDURE IF EXISTS usp_Select_SubTransaction_SubTransaction_ID //
CREATE PROCEDURE usp_Select_SubTransaction_SubTransaction_ID(IN p_SubTransaction_ID INT)
BEGIN
    SELECT st.SubTransaction_ID, st.Transaction_ID, st.CoachSchedule_ID, st.Schedule_GUID, st.Seat_Number, st.DeckID,
           st.TicketCode, st.Status, st.Company_ID, st.Name, st.Contact, st.Currency, st.TicketPrice, st.NewTicketPrice,
           st.Last_Swap_Price, st.Round_Trip_Discount, st.Single_Trip_Discount, st.Early_Bird_Discount,
           st.Volume_Discount, st.One4One, st.Member_Discount, st.CSD, st.CloseSale_ID, st.Agent_ID, st.TicketRef_ID,
           st.Note, st.AttendanceStatus, st.SubTransaction_Type, st.Template_ID, st.Meal, st.Marked, st.PrintCount,
           st.IsCollectedAtTBS, st.IsCollectedAtGentingCTS, st.TrainSeatFeaturePriceAddOn, st.Departure_Date,
           st.FromPlaceID, st.FromSubPlaceID, st.ToPlaceID, st.ToSubPlaceID, st.SubSubPlaceGroupId,
           st.ToSubSubPlaceId, st.Cancel_Original_Amount, st.Cancel_Refund_Amount, st.Create_Date,
           COALESCE(NULLIF(st.Create_User, ''), t.Create_User, '') AS Create_User, st.Update_Date, st.Update_User,
           st.Time_Stamp,
           IFNULL(t.Trans_ID, st.Transaction_ID) AS Trans_ID, t.Invoice_Num, t.PaymentId, t.Purchase_Datetime,
           t.Member_ID AS Member_ID1, t.Total_Cost, t.Discount, t.Pre_Branch_Invoice, t.Branch_Invoice,
           t.AgentPayableAmount, IFNULL(t.User_RunningNumber, 0) AS User_RunningNumber, t.Peon_LoginID,
           IFNULL(t.BDB_Status, 0) AS BDB_Status, t.FromCompanyID, t.Create_Date AS Create_Date1,
           t.Update_Date AS Update_Date1, t.Time_Stamp AS Time_Stamp1
    FROM SubTransactions st
    LEFT JOIN Transactions t ON t.Trans_ID = st.Transaction_ID
    WHERE st.SubTransaction_ID = p_SubTransaction_ID AND IFNULL(st.Status, '') <> 'd';
END //

-- The tickets sold on a schedule (every status; the caller skips the deleted ones), with their order.
DROP PROCEDURE IF EXISTS usp_Select_SubTransaction_ScGUID_noCommon //
CREATE PROCEDURE usp_Select_SubTransaction_ScGUID_noCommon(IN p_Schedule_GUID VARCHAR(50))
BEGIN
    SELECT st.SubTransaction_ID, st.Transaction_ID, st.CoachSchedule_ID, st.Seat_Number, st.DeckID, st.Status,
           st.Company_ID, st.Currency, st.TicketPrice, st.NewTicketPrice, st.Last_Swap_Price,
           st.Single_Trip_Discount, st.CSD, st.CloseSale_ID, st.SubTransaction_Type, st.Template_ID, st.Meal,
           st.PrintCount, st.IsCollectedAtTBS, st.IsCollectedAtGentingCTS, st.TrainSeatFeaturePriceAddOn,
           st.Departure_Date, st.Create_Date, st.Update_Date, st.Time_Stamp,
           IFNULL(t.Trans_ID, st.Transaction_ID) AS Trans_ID, t.Purchase_Datetime, t.Total_Cost, t.Branch_Invoice,
           IFNULL(t.User_RunningNumber, 0) AS User_RunningNumber, IFNULL(t.BDB_Status, 0) AS BDB_Status
    FROM SubTransactions st
    LEFT JOIN Transactions t ON t.Trans_ID = st.Transaction_ID
    WHERE st.Schedule_GUID = p_Schedule_GUID
    ORDER BY st.SubTransaction_ID;
END //

-- ---------------------------------------------------------------------------------------
-- Transfers
-- ---------------------------------------------------------------------------------------

-- Helper of usp_/train_Update_SubTransaction_SubTransactionID_TALTEVO (not called by the service): moves live
-- ticket p_SubTransaction_ID from seat p_OriSeat_Number of schedule p_OriCoachSchedule_ID /
-- p_OriSchedule_GUID (deck p_DeckID for trains) to seat p_NewSeat_Number of the new schedule; the new
-- seat's price becomes the ticket's Last_Swap_Price. 0: moved; -1: no such live ticket on the original
-- seat; -2: the new seat already holds a live ticket; -3: no such new schedule.
DROP FUNCTION IF EXISTS stub_MoveSubTransaction //
CREATE FUNCTION stub_MoveSubTransaction(p_SubTransaction_ID INT, p_OriCoachSchedule_ID INT, p_OriSeat_Number VARCHAR(50),
    p_OriSchedule_GUID VARCHAR(50), p_NewCoachSchedule_ID INT, p_NewSeat_Number VARCHAR(50),
    p_NewSchedule_GUID VARCHAR(50), p_User VARCHAR(50), p_NewSeatPrice DECIMAL(19,4), p_SubSubPlaceGroupId INT,
    p_ToSubSubPlaceId INT, p_IsTrain BOOLEAN, p_DeckID VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_Found INT DEFAULT 0;
    DECLARE v_Departure DATETIME;
    DECLARE v_FromPlace, v_FromSubPlace, v_ToPlace, v_ToSubPlace VARCHAR(50);
    SELECT COUNT(*) INTO v_Found FROM SubTransactions
    WHERE SubTransaction_ID = p_SubTransaction_ID AND CoachSchedule_ID = p_OriCoachSchedule_ID
      AND Schedule_GUID = p_OriSchedule_GUID AND Seat_Number = p_OriSeat_Number AND IFNULL(Status, '') <> 'd'
    FOR UPDATE;
    IF v_Found = 0 THEN
        RETURN -1;
    END IF;
    IF EXISTS (SELECT 1 FROM SubTransactions
               WHERE Schedule_GUID = p_NewSchedule_GUID AND Seat_Number = p_NewSeat_Number
                 AND (NOT p_IsTrain OR DeckID <=> p_DeckID) AND IFNULL(Status, '') <> 'd'
                 AND SubTransaction_ID <> p_SubTransaction_ID) THEN
        RETURN -2;
    END IF;
    SELECT Departure_Date, FromPlace, FromSubPlace, ToPlace, ToSubPlace
    INTO v_Departure, v_FromPlace, v_FromSubPlace, v_ToPlace, v_ToSubPlace
    FROM Coach_Schedules WHERE CoachSchedule_ID = p_NewCoachSchedule_ID AND GUID = p_NewSchedule_GUID;
    IF v_Departure IS NULL THEN
        RETURN -3;
    END IF;
    UPDATE SubTransactions
    SET CoachSchedule_ID = p_NewCoachSchedule_ID, Schedule_GUID = p_NewSchedule_GUID, Seat_Number = p_NewSeat_Number,
        DeckID = IF(p_IsTrain, p_DeckID, DeckID), Last_Swap_Price = p_NewSeatPrice,
        SubSubPlaceGroupId = p_SubSubPlaceGroupId, ToSubSubPlaceId = p_ToSubSubPlaceId,
        Departure_Date = v_Departure, FromPlaceID = CAST(NULLIF(v_FromPlace, '') AS INTEGER),
        FromSubPlaceID = CAST(NULLIF(v_FromSubPlace, '') AS INTEGER), ToPlaceID = CAST(NULLIF(v_ToPlace, '') AS INTEGER),
        ToSubPlaceID = CAST(NULLIF(v_ToSubPlace, '') AS INTEGER), Update_User = IFNULL(p_User, ''), Update_Date = NOW()
    WHERE SubTransaction_ID = p_SubTransaction_ID;
    RETURN 0;
END //

DROP FUNCTION IF EXISTS usp_Update_SubTransaction_SubTransactionID_TALTEVO //
CREATE FUNCTION usp_Update_SubTransaction_SubTransactionID_TALTEVO(p_SubTransaction_ID INT, p_OriCoachSchedule_ID INT,
    p_OriSeat_Number VARCHAR(50), p_OriSchedule_GUID VARCHAR(50), p_NewCoachSchedule_ID INT,
    p_NewSeat_Number VARCHAR(50), p_NewSchedule_GUID VARCHAR(50), p_User VARCHAR(50), p_NewSeatPrice DECIMAL(19,4),
    p_SubSubPlaceGroupId INT, p_ToSubSubPlaceId INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_MoveSubTransaction(p_SubTransaction_ID, p_OriCoachSchedule_ID, p_OriSeat_Number, p_OriSchedule_GUID,
                          p_NewCoachSchedule_ID, p_NewSeat_Number, p_NewSchedule_GUID, p_User, p_NewSeatPrice,
                          p_SubSubPlaceGroupId, p_ToSubSubPlaceId, FALSE, NULL);
END //

DROP FUNCTION IF EXISTS train_Update_SubTransaction_SubTransactionID_TALTEVO //
CREATE FUNCTION train_Update_SubTransaction_SubTransactionID_TALTEVO(p_SubTransaction_ID INT,
    p_OriCoachSchedule_ID INT, p_OriSeat_Number VARCHAR(50), p_OriSchedule_GUID VARCHAR(50),
    p_NewCoachSchedule_ID INT, p_NewSeat_Number VARCHAR(50), p_NewSchedule_GUID VARCHAR(50), p_User VARCHAR(50),
    p_NewSeatPrice DECIMAL(19,4), p_SubSubPlaceGroupId INT, p_ToSubSubPlaceId INT, p_DeckID VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    RETURN stub_MoveSubTransaction(p_SubTransaction_ID, p_OriCoachSchedule_ID, p_OriSeat_Number, p_OriSchedule_GUID,
                          p_NewCoachSchedule_ID, p_NewSeat_Number, p_NewSchedule_GUID, p_User, p_NewSeatPrice,
                          p_SubSubPlaceGroupId, p_ToSubSubPlaceId, TRUE, p_DeckID);
END //

-- Audit row of a sold ticket's transfer; returns its id.
DROP FUNCTION IF EXISTS bkg_Insert_SwapSeat_Audit //
CREATE FUNCTION bkg_Insert_SwapSeat_Audit(p_SubTransactionID INT, p_Ori_Coach_Schedule_ID INT,
    p_Ori_Seat_Num VARCHAR(50), p_New_Coach_Schedule_ID INT, p_New_Seat_Num VARCHAR(50), p_Create_User VARCHAR(50),
    p_Remark VARCHAR(50), p_OriSubSubPlaceGroupId INT, p_OriToSubSubPlaceId INT, p_NewSubSubPlaceGroupId INT,
    p_NewToSubSubPlaceId INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    INSERT INTO SwapSeat_Audit (SubTransactionID, Ori_Coach_Schedule_ID, Ori_Seat_Num, New_Coach_Schedule_ID,
                                New_Seat_Num, OriSubSubPlaceGroupId, OriToSubSubPlaceId, NewSubSubPlaceGroupId,
                                NewToSubSubPlaceId, Remark, Create_User)
    VALUES (p_SubTransactionID, p_Ori_Coach_Schedule_ID, p_Ori_Seat_Num, p_New_Coach_Schedule_ID, p_New_Seat_Num,
            p_OriSubSubPlaceGroupId, p_OriToSubSubPlaceId, p_NewSubSubPlaceGroupId, p_NewToSubSubPlaceId, p_Remark,
            IFNULL(p_Create_User, ''));
    RETURN LAST_INSERT_ID();
END //

-- Price difference owed for moving ticket p_SubTrans_ID to a dearer seat; returns the new id.
DROP FUNCTION IF EXISTS usp_Insert_SwapSeat_TopUp //
CREATE FUNCTION usp_Insert_SwapSeat_TopUp(p_Trans_ID INT, p_SubTrans_ID INT, p_TopUp_Amount DECIMAL(19,4),
    p_User VARCHAR(50), p_CoachSchedule_ID INT, p_Company_ID INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    INSERT INTO SwapSeat_TopUp (Trans_ID, SubTrans_ID, TopUp_Amount, CoachSchedule_ID, Company_ID, Create_User)
    VALUES (p_Trans_ID, p_SubTrans_ID, IFNULL(p_TopUp_Amount, 0), p_CoachSchedule_ID, p_Company_ID, IFNULL(p_User, ''));
    RETURN LAST_INSERT_ID();
END //

-- Surcharge for moving a ticket (or, p_IsReserveSeat, a reservation) to another date; returns the new id.
DROP FUNCTION IF EXISTS usp_Insert_SwapSeat_Surcharge //
CREATE FUNCTION usp_Insert_SwapSeat_Surcharge(p_Trans_ID INT, p_SubTrans_ID INT, p_Surcharge DECIMAL(19,4),
    p_User VARCHAR(50), p_OriCoachScheduleId INT, p_OriSeatNumber VARCHAR(50), p_IsReserveSeat BOOLEAN) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    INSERT INTO SwapSeat_Surcharge (Trans_ID, SubTrans_ID, Surcharge, OriCoachScheduleId, OriSeatNumber,
                                    IsReserveSeat, Create_User)
    VALUES (p_Trans_ID, p_SubTrans_ID, IFNULL(p_Surcharge, 0), p_OriCoachScheduleId, p_OriSeatNumber,
            IFNULL(p_IsReserveSeat, 0), IFNULL(p_User, ''));
    RETURN LAST_INSERT_ID();
END //

-- Moves reservation p_Reserve_ID (if its rowversion is still p_Time_Stamp) to seat p_Coach_Seat_ID /
-- p_Seat_Number of schedule p_Schedule_GUID, with the new trip's sub-places and release date, and moves the
-- open down payment (ReserveTransaction 'N') of the old seat with it. 0: moved; -1: no such reservation or
-- it changed since it was read.
DROP FUNCTION IF EXISTS bkg_Update_Reserve_List_Reserve_ID4 //
CREATE FUNCTION bkg_Update_Reserve_List_Reserve_ID4(p_Reserve_ID INT, p_Coach_Seat_ID INT, p_Schedule_GUID VARCHAR(50),
    p_Seat_Number VARCHAR(50), p_User VARCHAR(50), p_Time_Stamp VARBINARY(64), p_FromSubPlace VARCHAR(50),
    p_ToSubPlace VARCHAR(50), p_FromSubPlaceName VARCHAR(50), p_ToSubPlaceName VARCHAR(50), p_CoachSchedule_ID INT,
    p_NewSubSubPlaceGroupId INT, p_NewToSubSubPlaceId INT, p_ReleaseDate DATETIME) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_OldGUID, v_OldSeat VARCHAR(50);
    SELECT Schedule_GUID, Seat_Number INTO v_OldGUID, v_OldSeat
    FROM Reserve_List WHERE Reserve_ID = p_Reserve_ID AND Time_Stamp = p_Time_Stamp
    FOR UPDATE;
    IF v_OldGUID IS NULL THEN
        RETURN -1;
    END IF;
    UPDATE Reserve_List
    SET Coach_Seat_ID = p_Coach_Seat_ID, Schedule_GUID = p_Schedule_GUID, Seat_Number = p_Seat_Number,
        CoachSchedule_ID = p_CoachSchedule_ID, FromSubPlace = p_FromSubPlace, ToSubPlace = p_ToSubPlace,
        FromSubPlaceName = p_FromSubPlaceName, ToSubPlaceName = p_ToSubPlaceName,
        SubSubPlaceGroupId = p_NewSubSubPlaceGroupId, ToSubSubPlaceId = p_NewToSubSubPlaceId,
        Release_Date = IF(YEAR(p_ReleaseDate) <= 1900, NULL, p_ReleaseDate),
        Update_User = p_User, Update_Date = NOW()
    WHERE Reserve_ID = p_Reserve_ID;
    UPDATE ReserveTransaction
    SET Schedule_GUID = p_Schedule_GUID, Seat_Number = p_Seat_Number, CoachSchedule_ID = p_CoachSchedule_ID,
        FromSubPlace = p_FromSubPlace, ToSubPlace = p_ToSubPlace, Update_User = IFNULL(p_User, ''), Update_Date = NOW()
    WHERE Schedule_GUID = v_OldGUID AND Seat_Number = v_OldSeat AND Status = 'N';
    RETURN 0;
END //

-- Moves the open down payment of a reserved seat to the seat it was transferred to.
-- 0: moved (or already on the new seat); -1: no open down payment on either seat.
DROP FUNCTION IF EXISTS usp_Update_ReserveTransaction_Transfer //
CREATE FUNCTION usp_Update_ReserveTransaction_Transfer(p_OriGUID VARCHAR(50), p_OriSeatNumber VARCHAR(50),
    p_OriCoachSchedule_ID INT, p_NewGUID VARCHAR(50), p_NewSeatNumber VARCHAR(50), p_NewCoachSchedule_ID INT,
    p_Update_User VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    UPDATE ReserveTransaction
    SET Schedule_GUID = p_NewGUID, Seat_Number = p_NewSeatNumber, CoachSchedule_ID = p_NewCoachSchedule_ID,
        Update_User = IFNULL(p_Update_User, ''), Update_Date = NOW()
    WHERE Schedule_GUID = p_OriGUID AND Seat_Number = p_OriSeatNumber AND Status = 'N';
    IF ROW_COUNT() = 0 AND NOT EXISTS (SELECT 1 FROM ReserveTransaction
                                       WHERE Schedule_GUID = p_NewGUID AND Seat_Number = p_NewSeatNumber
                                         AND Status = 'N') THEN
        RETURN -1;
    END IF;
    RETURN 0;
END //

-- ---------------------------------------------------------------------------------------
-- Refund rules and cancellation
-- ---------------------------------------------------------------------------------------

-- The active refund rules of a company in the order they are tried: hours before departure in
-- [MinTime, MaxTime] (MaxTime -1 = no upper bound) refund Percentage of the ticket.
DROP PROCEDURE IF EXISTS usp_Select_RefundRules //
CREATE PROCEDURE usp_Select_RefundRules(IN p_CompanyID INT)
BEGIN
    SELECT RefundRulesID, Company_ID, MinTime, MaxTime, Percentage, IsActive, Create_Date, Create_User,
           Update_Date, Update_User
    FROM RefundRules
    WHERE Company_ID = p_CompanyID AND IsActive = 1
    ORDER BY Sort_Order, RefundRulesID;
END //

-- Sets the status (cancel: 'd') of the live ticket on seat p_Seat_Number of schedule p_CoachSchedule_ID /
-- p_Schedule_GUID of company p_Company_ID. 0: done; -1: no live ticket on that seat.
DROP FUNCTION IF EXISTS usp_Update_SubTransactions2 //
CREATE FUNCTION usp_Update_SubTransactions2(p_CoachSchedule_ID INT, p_Seat_Number VARCHAR(50), p_Status VARCHAR(4),
    p_Company_ID INT, p_Schedule_GUID VARCHAR(50), p_User VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_Found INT DEFAULT 0;
    SELECT COUNT(*) INTO v_Found FROM SubTransactions
    WHERE CoachSchedule_ID = p_CoachSchedule_ID AND Schedule_GUID = p_Schedule_GUID AND Seat_Number = p_Seat_Number
      AND Company_ID = p_Company_ID AND IFNULL(Status, '') <> 'd'
    FOR UPDATE;
    IF v_Found = 0 THEN
        RETURN -1;
    END IF;
    UPDATE SubTransactions
    SET Status = p_Status, Update_User = IFNULL(p_User, ''), Update_Date = NOW()
    WHERE CoachSchedule_ID = p_CoachSchedule_ID AND Schedule_GUID = p_Schedule_GUID AND Seat_Number = p_Seat_Number
      AND Company_ID = p_Company_ID AND IFNULL(Status, '') <> 'd';
    RETURN 0;
END //

-- The deleted tickets (and cancellation requests) of a schedule of a company.
DROP PROCEDURE IF EXISTS usp_Select_DeletedTicket_ByScheduleGUID //
CREATE PROCEDURE usp_Select_DeletedTicket_ByScheduleGUID(IN p_Schedule_GUID VARCHAR(50), IN p_CompanyID VARCHAR(50))
BEGIN
    SELECT d.DeletedTicketId, d.RefundedAmount, d.Reason, d.CoachScheduleID, d.CoachSeatId, d.TimeStamp,
           d.Schedule_GUID, d.Seat_Number, d.DeletedTicketStatus, d.Create_User, d.Create_Date, d.Update_User,
           d.Update_Date, d.RefundPercentage, d.InvoiceNumber, d.TicketNumber, d.SequenceScheduleGUID,
           d.SubTransaction_ID, d.FullRefund, d.Company_ID, d.DeckID,
           st.NewTicketPrice, st.Agent_ID, st.Currency, t.Branch_Invoice, t.Purchase_Datetime, cs.Departure_Date,
           cs.FromSubPlace AS FromSubPlaceId, cs.ToSubPlace AS ToSubPlaceId,
           fs.SubPlace_Name AS FromSubPlace, ts.SubPlace_Name AS ToSubPlace
    FROM DeletedTicket d
    LEFT JOIN SubTransactions st ON st.SubTransaction_ID = d.SubTransaction_ID
    LEFT JOIN Transactions t ON t.Trans_ID = st.Transaction_ID
    LEFT JOIN Coach_Schedules cs ON cs.CoachSchedule_ID = d.CoachScheduleID
    LEFT JOIN SubPlaces fs ON fs.SubPlace_ID = cs.FromSubPlace
    LEFT JOIN SubPlaces ts ON ts.SubPlace_ID = cs.ToSubPlace
    WHERE d.Schedule_GUID = p_Schedule_GUID AND d.Company_ID = CAST(IFNULL(NULLIF(p_CompanyID, ''), '0') AS INTEGER)
    ORDER BY d.DeletedTicketId;
END //

-- Records a cancelled ticket ('pending' until approved) and its refund on the ticket; returns the new id.
DROP FUNCTION IF EXISTS usp_Insert_DeletedTicket //
CREATE FUNCTION usp_Insert_DeletedTicket(p_RefundedAmount DECIMAL(19,4), p_Reason VARCHAR(500),
    p_SequenceScheduleGUID VARCHAR(50), p_Schedule_GUID VARCHAR(50), p_User_ID VARCHAR(50), p_Seat_Number VARCHAR(50),
    p_CoachScheduleId INT, p_CoachSeatId INT, p_TimeStamp VARBINARY(64), p_RefundPercentage DECIMAL(18,0),
    p_InvoiceNumber VARCHAR(50), p_TicketNumber VARCHAR(50), p_SubTransaction_ID INT, p_FullRefund BOOLEAN) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_Id INT;
    INSERT INTO DeletedTicket (SubTransaction_ID, Company_ID, CoachScheduleID, CoachSeatId, Schedule_GUID,
                               SequenceScheduleGUID, Seat_Number, DeckID, TimeStamp, RefundedAmount, RefundPercentage,
                               FullRefund, Reason, InvoiceNumber, TicketNumber, DeletedTicketStatus, Create_User)
    VALUES (IFNULL(p_SubTransaction_ID, 0),
            IFNULL((SELECT Company_ID FROM Coach_Schedules WHERE CoachSchedule_ID = p_CoachScheduleId), 0),
            IFNULL(p_CoachScheduleId, 0), IFNULL(p_CoachSeatId, 0), p_Schedule_GUID, NULLIF(p_SequenceScheduleGUID, ''),
            p_Seat_Number, (SELECT DeckID FROM SubTransactions WHERE SubTransaction_ID = p_SubTransaction_ID),
            IFNULL(p_TimeStamp, ''), IFNULL(p_RefundedAmount, 0), p_RefundPercentage, IFNULL(p_FullRefund, 0),
            IFNULL(p_Reason, ''), p_InvoiceNumber, p_TicketNumber, 'pending', IFNULL(p_User_ID, ''));
    SET v_Id = LAST_INSERT_ID();
    UPDATE SubTransactions
    SET Cancel_Original_Amount = NewTicketPrice, Cancel_Refund_Amount = IFNULL(p_RefundedAmount, 0),
        Cancel_Remark = LEFT(p_Reason, 200)
    WHERE SubTransaction_ID = p_SubTransaction_ID;
    RETURN v_Id;
END //

-- Sets the status ('approved', ...) of a deleted ticket. 0: done; -1: no such deleted ticket.
DROP FUNCTION IF EXISTS usp_Update_DeletedTicket_ByID //
CREATE FUNCTION usp_Update_DeletedTicket_ByID(p_DeletedTicketId INT, p_Status VARCHAR(15), p_Update_User VARCHAR(50))
    RETURNS INT
    MODIFIES SQL DATA
BEGIN
    IF NOT EXISTS (SELECT 1 FROM DeletedTicket WHERE DeletedTicketId = p_DeletedTicketId) THEN
        RETURN -1;
    END IF;
    UPDATE DeletedTicket
    SET DeletedTicketStatus = p_Status, Update_User = p_Update_User, Update_Date = NOW()
    WHERE DeletedTicketId = p_DeletedTicketId;
    RETURN 0;
END //

-- Seat audit row (e.g. 'rel_book' when a cancel frees a seat).
DROP FUNCTION IF EXISTS usp_Insert_AuditNew //
CREATE FUNCTION usp_Insert_AuditNew(p_Audit_Action VARCHAR(50), p_Schedule_ID INT, p_Seat_Num VARCHAR(4),
    p_Login_ID VARCHAR(50), p_Company_ID INT, p_CoachScheduleId INT) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    INSERT INTO Audit (Audit_Action, Schedule_ID, Seat_Num, Login_ID, Company_ID, CoachScheduleId)
    VALUES (IFNULL(p_Audit_Action, ''), p_Schedule_ID, p_Seat_Num, p_Login_ID, p_Company_ID, p_CoachScheduleId);
    RETURN 0;
END //

-- Refund paid on a cancelled ticket (or reservation); returns the new id.
DROP FUNCTION IF EXISTS usp_Insert_Refund //
CREATE FUNCTION usp_Insert_Refund(p_RefundRulesID INT, p_SubTransID INT, p_Currency CHAR(3), p_Amount DECIMAL(19,4),
    p_Remark VARCHAR(255), p_Create_User VARCHAR(50), p_ReserveTransaction_ID INT, p_FullRefund BOOLEAN,
    p_Resell BOOLEAN) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    INSERT INTO Refund (RefundRulesID, SubTransaction_ID, ReserveTransaction_ID, Currency, Amount, Remark, FullRefund,
                        Resell, Create_User)
    VALUES (NULLIF(p_RefundRulesID, 0), IFNULL(p_SubTransID, 0), IFNULL(p_ReserveTransaction_ID, 0), p_Currency,
            IFNULL(p_Amount, 0), p_Remark, IFNULL(p_FullRefund, 0), IFNULL(p_Resell, 0), IFNULL(p_Create_User, ''));
    RETURN LAST_INSERT_ID();
END //

-- ---------------------------------------------------------------------------------------
-- Money moved back on a cancel
-- ---------------------------------------------------------------------------------------

-- Adds p_Amount to the balance of user p_Agent_ID in p_Currency (and sets the credit limit if asked) and
-- records the deposit. 0: done; -1: no such user.
DROP FUNCTION IF EXISTS usp_Topup_Deposit //
CREATE FUNCTION usp_Topup_Deposit(p_Agent_ID INT, p_Amount DECIMAL(19,4), p_UpdateCreditLimit BOOLEAN,
    p_CreditLimit DECIMAL(19,4), p_Currency VARCHAR(3)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_Login VARCHAR(50);
    SELECT Login_ID INTO v_Login FROM Users WHERE User_ID = p_Agent_ID;
    IF v_Login IS NULL THEN
        RETURN -1;
    END IF;
    INSERT INTO Deposit (Agent_ID, Amount, Currency, UpdateCreditLimit, CreditLimit, Create_User)
    VALUES (p_Agent_ID, IFNULL(p_Amount, 0), IFNULL(p_Currency, ''), IFNULL(p_UpdateCreditLimit, 0), p_CreditLimit, v_Login);
    INSERT INTO CashAgent_Balance (User_ID, Currency, Amount, CreditLimit, Create_User, Update_User)
    VALUES (p_Agent_ID, IFNULL(p_Currency, ''), IFNULL(p_Amount, 0), IF(p_UpdateCreditLimit, p_CreditLimit, NULL),
            v_Login, v_Login)
    ON DUPLICATE KEY UPDATE Amount = Amount + IFNULL(p_Amount, 0),
                            CreditLimit = IF(p_UpdateCreditLimit, p_CreditLimit, CreditLimit),
                            Update_User = v_Login, Update_Date = NOW();
    RETURN 0;
END //

-- Audit row of a deposit / balance movement of user p_Agent_ID.
DROP FUNCTION IF EXISTS usp_Insert_Deposit_Audit //
CREATE FUNCTION usp_Insert_Deposit_Audit(p_Agent_ID INT, p_Amount DECIMAL(19,4), p_Currency VARCHAR(3),
    p_Create_User VARCHAR(50), p_Remark VARCHAR(200), p_Trans_ID INT, p_UserRemark VARCHAR(200),
    p_ReferenceNum VARCHAR(200)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    INSERT INTO Deposit_Audit (Agent_ID, Amount, Currency, Create_User, Remark, Trans_ID, UserRemark, ReferenceNum)
    VALUES (p_Agent_ID, IFNULL(p_Amount, 0), IFNULL(p_Currency, ''), IFNULL(p_Create_User, ''), p_Remark, p_Trans_ID,
            p_UserRemark, p_ReferenceNum);
    RETURN 0;
END //

-- Gives the price of a cancelled ticket back to the cash agent who sold it: to the balance the sale was
-- paid from (the main agent's for a sub-agent), with an audit row. 0: done; -1: no such user.
DROP FUNCTION IF EXISTS usp_Rebate_Ticket_Price_To_agent //
CREATE FUNCTION usp_Rebate_Ticket_Price_To_agent(p_userID INT, p_ticketPrice DECIMAL(19,4), p_currency VARCHAR(3),
    p_invoiceNumber VARCHAR(50), p_seatNumber VARCHAR(50), p_createdUser VARCHAR(50)) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_Account INT;
    SELECT IFNULL(NULLIF(Main_Agent_ID, 0), User_ID) INTO v_Account FROM Users WHERE User_ID = p_userID;
    IF v_Account IS NULL THEN
        RETURN -1;
    END IF;
    INSERT INTO CashAgent_Balance (User_ID, Currency, Amount, Create_User, Update_User)
    VALUES (v_Account, IFNULL(p_currency, ''), IFNULL(p_ticketPrice, 0), IFNULL(p_createdUser, ''), IFNULL(p_createdUser, ''))
    ON DUPLICATE KEY UPDATE Amount = Amount + IFNULL(p_ticketPrice, 0), Update_User = IFNULL(p_createdUser, ''),
                            Update_Date = NOW();
    INSERT INTO Deposit_Audit (Agent_ID, Amount, Currency, Create_User, Remark, Trans_ID, ReferenceNum)
    VALUES (v_Account, IFNULL(p_ticketPrice, 0), IFNULL(p_currency, ''), IFNULL(p_createdUser, ''),
            CONCAT('Cancel ticket rebate, seat ', IFNULL(p_seatNumber, '')),
            (SELECT MIN(Trans_ID) FROM Transactions WHERE Invoice_Num = p_invoiceNumber), p_invoiceNumber);
    RETURN 0;
END //

-- Updates a user (if its rowversion is still p_Time_Stamp; p_FromCompanyID 0 = any company).
-- 0: done; -1: no such user or it changed since it was read.
DROP FUNCTION IF EXISTS usp_Update_Users_FromCompanyID //
CREATE FUNCTION usp_Update_Users_FromCompanyID(p_User_ID INT, p_Login_ID VARCHAR(50), p_Password VARCHAR(20),
    p_Name VARCHAR(100), p_Branch_ID INT, p_Role VARCHAR(50), p_Email VARCHAR(50), p_User VARCHAR(50),
    p_Time_Stamp VARBINARY(64), p_FromCompanyID INT, p_Commission DECIMAL(19,4), p_Commission_Type CHAR(1),
    p_Cash_Agent_Type VARCHAR(64), p_CreditLimitEnabled BOOLEAN, p_CurrentCreditLimit INT, p_IC VARCHAR(20),
    p_Contact VARCHAR(20), p_Date_Join DATETIME, p_Date_Left DATETIME, p_ReprintTicketKey TEXT,
    p_EnableReprintTicket BOOLEAN, p_ReprintTicketLock BOOLEAN, p_CommTemplate_ID INT, p_AgentRouteTemplate_ID INT,
    p_TALTEVOOnly BOOLEAN) RETURNS INT
    MODIFIES SQL DATA
BEGIN
    DECLARE v_Found INT DEFAULT 0;
    SELECT COUNT(*) INTO v_Found FROM Users
    WHERE User_ID = p_User_ID AND Time_Stamp = p_Time_Stamp
      AND (IFNULL(p_FromCompanyID, 0) = 0 OR From_CompanyID = p_FromCompanyID)
    FOR UPDATE;
    IF v_Found = 0 THEN
        RETURN -1;
    END IF;
    UPDATE Users
    SET Login_ID = p_Login_ID, Password = IFNULL(p_Password, ''), Name = IFNULL(p_Name, ''),
        Branch_ID = IFNULL(p_Branch_ID, 0), Role = IFNULL(p_Role, ''), Email = IFNULL(p_Email, ''),
        Commission = p_Commission, Commission_Type = p_Commission_Type, Cash_Agent_Type = IFNULL(p_Cash_Agent_Type, ''),
        CreditLimitEnabled = IFNULL(p_CreditLimitEnabled, 0), CurrentCreditLimit = IFNULL(p_CurrentCreditLimit, 0),
        IC = p_IC, Contact = p_Contact, Date_Join = p_Date_Join, Date_Left = p_Date_Left,
        ReprintTicketKey = p_ReprintTicketKey, EnableReprintTicket = IFNULL(p_EnableReprintTicket, 0),
        ReprintTicketLock = IFNULL(p_ReprintTicketLock, 0), CommTemplate_ID = p_CommTemplate_ID,
        AgentVisibleRouteTemplate_ID = p_AgentRouteTemplate_ID, TALTEVOOnly = IFNULL(p_TALTEVOOnly, 0),
        Update_User = IFNULL(p_User, ''), Update_Date = NOW()
    WHERE User_ID = p_User_ID;
    RETURN 0;
END //

DELIMITER ;
