-- 00_schema.sql: tables of database `Zalrefen`.
-- Part of the SQL Server stand-in for local runs and tests (see ../../README.md,
-- "Layout"): the TDS listener turns each LINQ to SQL stored-procedure call
-- into a call of the MariaDB routine of the same name; the routines (written per area in the
-- later stubs/sql/*.sql files) are plain SELECT/INSERT/UPDATE/DELETE over these tables.
--
-- Loaded with `mariadb Zalrefen < stubs/sql/00_schema.sql` into a freshly created database:
-- tables, indexes and rowversion triggers only; no seed rows, no foreign keys (tests insert
-- rows table by table).
--
-- Conventions
-- * Column names are those of the *Result classes in src/ wherever a procedure returns the
--   column straight from a table, so a routine can `SELECT col` without aliasing.
-- * Types follow the member types: INT (int), BIGINT (long), TINYINT(1) = BOOLEAN (bool),
--   DECIMAL(19,4) (Money/decimal), DATETIME (DateTime), VARCHAR (string), CHAR(1) (char).
--   Columns that map to non-nullable members are NOT NULL with a DEFAULT.
-- * Place / sub-place ids of a schedule are VARCHAR (FromPlace, FromSubPlace, ToPlace,
--   ToSubPlace), as the result classes read them; everywhere else ids are INT.
-- * Rowversion: SQL Server's `rowversion Time_Stamp` is a BINARY(8) column that the
--   BEFORE INSERT / BEFORE UPDATE triggers at the end of this file set to a new value on
--   every insert and update (UUID_SHORT(), big-endian, so it is unique and increasing, and
--   takes no lock). Update routines compare it for optimistic concurrency:
--   `UPDATE ... WHERE id = p_id AND Time_Stamp = p_Time_Stamp`.
-- * Reserved words used as column names (quote them with backticks in routines):
--   FeatureControl.`Condition`, OTP_CodeUsed.`Interval`.
-- * Relations (no FKs): Coach_Schedules.GUID = Coach_Seat.Schedule_GUID = Reserve_List /
--   Merchant_Reserve / ReserveTransaction / SubTransactions .Schedule_GUID;
--   Reserve_List.Coach_Seat_ID -> Coach_Seat; SubTransactions.Transaction_ID ->
--   Transactions.Trans_ID; a user's company is Branch.Company_ID of Users.Branch_ID.

-- ---------------------------------------------------------------------------------------
-- Companies, branches, users
-- ---------------------------------------------------------------------------------------

-- Bus operators (companies). Joined by the user procs (Company_Name, Company_Code ...) and the
-- schedule/ticket procs (Company_Name); usp_Select_Company_By_CttCompanyId via CttCompany_Company.
CREATE TABLE Company (
    Company_ID          INT AUTO_INCREMENT PRIMARY KEY,
    Company_Name        VARCHAR(100) NOT NULL DEFAULT '',
    Company_Code        VARCHAR(10)  NULL,
    Country             VARCHAR(2)   NULL,
    Company_Rank        INT          NULL,
    LogoFileName        VARCHAR(255) NULL,
    Tour_Company_ID     INT          NULL,
    ShowCounterDisplay  BOOLEAN      NULL,
    ShowOnlineDisplay   BOOLEAN      NULL,
    DiffOnlinePrice     BOOLEAN      NULL,
    Membership          BOOLEAN      NULL,
    Active              BOOLEAN      NOT NULL DEFAULT 1,
    Create_Date         DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User         VARCHAR(50)  NOT NULL DEFAULT '',
    Update_Date         DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Update_User         VARCHAR(50)  NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- CTT (central ticketing terminal) company -> the companies it sells for; usp_Select_Company_By_CttCompanyId
-- returns the Company rows whose Company_ID is linked to @CttCompany_ID.
CREATE TABLE CttCompany_Company (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    CttCompany_ID       INT          NOT NULL,
    Company_ID          INT          NOT NULL,
    UNIQUE KEY ux_CttCompany_Company (CttCompany_ID, Company_ID),
    KEY ix_CttCompany_Company_Company (Company_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Branches (counters) of a company; joined by usp_Select_User_Branch_LoginID (Branch_ID1, Company_ID,
-- Address, Email1, Contact1, ..., Place_ID, SubPlace_ID, Show_State) and
-- usp_Select_User_LoginID_Password_FromCompanyID (Place_ID, SubPlace_ID; SubPlaceAdd via SubPlaces).
CREATE TABLE Branch (
    Branch_ID           INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID          INT          NOT NULL,
    Branch_Name         VARCHAR(100) NOT NULL DEFAULT '',
    Address             VARCHAR(250) NOT NULL DEFAULT '',
    Email               VARCHAR(50)  NOT NULL DEFAULT '',
    Contact             VARCHAR(50)  NOT NULL DEFAULT '',
    Place_ID            INT          NULL,
    SubPlace_ID         INT          NULL,
    Show_State          BOOLEAN      NOT NULL DEFAULT 1,
    Create_Date         DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User         VARCHAR(50)  NOT NULL DEFAULT '',
    Update_Date         DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Update_User         VARCHAR(50)  NOT NULL DEFAULT '',
    Time_Stamp          BINARY(8)    NULL,
    KEY ix_Branch_Company (Company_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Users (admins, operators, agents, cash agents). usp_Select_User_Branch_LoginID,
-- usp_Select_User_LoginID_Password_FromCompanyID, adm_Select_User_by_loginId, usp_Select_User_UserID,
-- usp_Select_Agents_TALTEVO (Main_Agent_ID), usp_ChangeUserPassword, usp_Update_Users_FromCompanyID
-- (Time_Stamp check). FeatureAccess: '|'-separated access flags, element id-1 = feature id.
CREATE TABLE Users (
    User_ID                      INT AUTO_INCREMENT PRIMARY KEY,
    Login_ID                     VARCHAR(50)   NOT NULL,
    Password                     VARCHAR(20)   NOT NULL DEFAULT '',
    Name                         VARCHAR(100)  NOT NULL DEFAULT '',
    Branch_ID                    INT           NOT NULL DEFAULT 0,
    Role                         VARCHAR(50)   NOT NULL DEFAULT '',
    Email                        VARCHAR(50)   NOT NULL DEFAULT '',
    LastLogin_Date               DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_Date                  DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User                  VARCHAR(50)   NOT NULL DEFAULT '',
    Update_Date                  DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Update_User                  VARCHAR(50)   NOT NULL DEFAULT '',
    Time_Stamp                   BINARY(8)     NULL,
    From_CompanyID               INT           NOT NULL DEFAULT 0,
    Commission                   DECIMAL(19,4) NULL,
    Commission_Type              CHAR(1)       NULL,           -- 'p' percentage, 'f' flat
    ChangePassword               BOOLEAN       NULL,
    FailedPasswordCount          INT           NULL,
    IsLockedOut                  BOOLEAN       NULL,
    LockedOutDate                DATETIME      NULL,
    Main_Agent_ID                INT           NULL,           -- User_ID of the main agent (sub-agents)
    AccessRight                  VARCHAR(500)  NULL,
    Is_Peon                      CHAR(1)       NOT NULL DEFAULT 'N',
    Cash_Agent_Type              VARCHAR(64)   NOT NULL DEFAULT '',
    Status                       VARCHAR(4)    NOT NULL DEFAULT 'A',
    CurrentCreditLimit           DECIMAL(19,4) NOT NULL DEFAULT 0,
    CreditLimitEnabled           BOOLEAN       NOT NULL DEFAULT 0,
    IC                           VARCHAR(20)   NULL,
    Contact                      VARCHAR(20)   NULL,
    Date_Join                    DATETIME      NULL,
    Date_Left                    DATETIME      NULL,
    ExternalLogin_ID             VARCHAR(50)   NULL,
    Password_ExpiryDate          DATETIME      NULL,
    ReprintTicketKey             TEXT          NULL,
    EnableReprintTicket          BOOLEAN       NOT NULL DEFAULT 0,
    ReprintTicketLock            BOOLEAN       NOT NULL DEFAULT 0,
    Is_InternalEB                BOOLEAN       NULL,
    FeatureAccess                VARCHAR(1000) NULL,
    CommTemplate_ID              INT           NULL,           -- CommissionTemplate
    AgentVisibleRouteTemplate_ID INT           NULL,           -- AgentVisibleRouteTemplate.AgentRouteTemplate_ID
    TALTEVOOnly                  BOOLEAN       NOT NULL DEFAULT 0,
    UNIQUE KEY ux_Users_Login_ID (Login_ID),
    KEY ix_Users_Branch (Branch_ID),
    KEY ix_Users_Main_Agent (Main_Agent_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Cash-agent balance per user and currency, with credit limit. usp_Select_CashAgent_Balance
-- (@Currency '' = all), usp_Update_CashAgent_Balance, usp_Topup_Deposit, usp_Rebate_Ticket_Price_To_agent.
CREATE TABLE CashAgent_Balance (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    User_ID             INT           NOT NULL,
    Currency            VARCHAR(5)    NOT NULL,
    Amount              DECIMAL(19,4) NOT NULL DEFAULT 0,
    CreditLimit         DECIMAL(19,4) NULL,
    Create_Date         DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User         VARCHAR(50)   NOT NULL DEFAULT '',
    Update_Date         DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Update_User         VARCHAR(50)   NOT NULL DEFAULT '',
    UNIQUE KEY ux_CashAgent_Balance (User_ID, Currency)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Deposit top-ups of a cash agent (usp_Topup_Deposit also moves CashAgent_Balance).
CREATE TABLE Deposit (
    Deposit_ID          INT AUTO_INCREMENT PRIMARY KEY,
    Agent_ID            INT           NOT NULL,              -- Users.User_ID
    Amount              DECIMAL(19,4) NOT NULL DEFAULT 0,
    Currency            VARCHAR(3)    NOT NULL DEFAULT '',
    UpdateCreditLimit   BOOLEAN       NOT NULL DEFAULT 0,
    CreditLimit         DECIMAL(19,4) NULL,
    Create_Date         DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User         VARCHAR(50)   NOT NULL DEFAULT '',
    KEY ix_Deposit_Agent (Agent_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Audit trail of deposit / balance movements. usp_Insert_Deposit_Audit (and rebates).
CREATE TABLE Deposit_Audit (
    Deposit_Audit_ID    INT AUTO_INCREMENT PRIMARY KEY,
    Agent_ID            INT           NOT NULL,
    Amount              DECIMAL(19,4) NOT NULL DEFAULT 0,
    Currency            VARCHAR(3)    NOT NULL DEFAULT '',
    Create_User         VARCHAR(50)   NOT NULL DEFAULT '',
    Create_Date         DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Remark              VARCHAR(200)  NULL,
    Trans_ID            INT           NULL,
    UserRemark          VARCHAR(200)  NULL,
    ReferenceNum        VARCHAR(200)  NULL,
    KEY ix_Deposit_Audit_Agent (Agent_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- User activity log. usp_Insert_User_Activity_Log (sign-in, change password, purchases, InsertUserActivityLog).
CREATE TABLE User_Activity_Log (
    Activity_ID         INT AUTO_INCREMENT PRIMARY KEY,
    Web_Page            VARCHAR(255)  NULL,
    Activity_Module     VARCHAR(255)  NULL,
    Activity_Name       VARCHAR(255)  NULL,
    Activity_Details    VARCHAR(1023) NULL,
    Create_User         VARCHAR(50)   NOT NULL DEFAULT '',
    Create_Date         DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    RecycleBin_ID       INT           NOT NULL DEFAULT 0,
    KEY ix_User_Activity_Log_User (Create_User)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------
-- OTP (device activation)
-- ---------------------------------------------------------------------------------------

-- OTP secret keys issued per login and code. otp_InsertSecretKeyTALTEVO, otp_SelectSecretKeyTALTEVO (by Code).
CREATE TABLE OTP_SecretKey (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    Login_ID            VARCHAR(50)  NOT NULL,
    SecretKey           VARCHAR(20)  NOT NULL,
    Code                VARCHAR(20)  NOT NULL DEFAULT '',
    Create_User         VARCHAR(50)  NOT NULL DEFAULT '',
    Create_Date         DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY ix_OTP_SecretKey_Code (Code),
    KEY ix_OTP_SecretKey_Login (Login_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- OTP codes already used, with their 30-s TOTP step index. otp_InsertCodeUsedTALTEVO,
-- otp_SelectCodeUsedTALTEVOOnly, otp_SelectCodeUsedTALTEVO, otp_DeleteCodeUsedTALTEVO. (`Interval` is reserved.)
CREATE TABLE OTP_CodeUsed (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    Code                VARCHAR(20)  NOT NULL,
    `Interval`          BIGINT       NOT NULL,
    Create_Date         DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY ix_OTP_CodeUsed_Code (Code, `Interval`)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Verified devices (login, code, device, phone, GPS, status). otp_InsertVerificationSuccessTALTEVO[2],
-- otp_SelectSuccessVerificationTALTEVO[2] (0 or 1 row per login+code+device), otp_SetVerificationStatusTALTEVO,
-- otp_SelectOTPAuditRecordTALTEVO. Verification_Type: 1 = the *TALTEVO procs, 2 = the *TALTEVO2 procs.
CREATE TABLE OTP_Verification (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    Verification_Type   TINYINT      NOT NULL DEFAULT 1,
    Login_ID            VARCHAR(50)  NOT NULL,
    Code                VARCHAR(50)  NOT NULL DEFAULT '',
    DeviceID            VARCHAR(100) NOT NULL DEFAULT '',
    PhoneNumber         VARCHAR(50)  NULL,
    GPS                 VARCHAR(50)  NULL,
    Status              INT          NOT NULL DEFAULT 1,   -- 1 = verified/active, 0 = reset/inactive
    Create_Date         DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Update_Date         DATETIME     NULL,
    KEY ix_OTP_Verification (Login_ID, Code, DeviceID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------
-- Places, sub-places, pick-up / drop-off points
-- ---------------------------------------------------------------------------------------

-- Places (towns). usp_Select_Places2 (@Place_ID 0 = all; @Company_ID 0 = the places of every company),
-- joined for FromPlace/ToPlace names.
CREATE TABLE Places (
    Place_ID            INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID          INT           NOT NULL DEFAULT 0,
    Place_Name          VARCHAR(50)   NOT NULL DEFAULT '',
    Place_Name_OTH      VARCHAR(50)   NULL,
    Place_Name_OTH_IDX  VARCHAR(10)   NULL,
    Place_Code          VARCHAR(3)    NULL,
    Currency            CHAR(3)       NULL,
    Importance          INT           NOT NULL DEFAULT 0,
    Latitude            DECIMAL(9,6)  NULL,
    Longitude           DECIMAL(9,6)  NULL,
    Create_Date         DATETIME      NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User         VARCHAR(50)   NULL,
    Update_Date         DATETIME      NULL,
    Update_User         VARCHAR(50)   NULL,
    KEY ix_Places_Company (Company_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Sub-places (terminals / stops) of a place, with address. usp_Select_SubPlaces2, usp_Select_SubPlaces_SubPlacesID,
-- joined for every From/ToSubPlace name (_Name, _Name_OTH) and SubPlaceAdd of a branch.
CREATE TABLE SubPlaces (
    SubPlace_ID           INT AUTO_INCREMENT PRIMARY KEY,
    Place_ID              INT           NOT NULL,
    Company_ID            INT           NOT NULL DEFAULT 0,
    SubPlace_Name         VARCHAR(50)   NULL,
    SubPlace_Name_OTH     VARCHAR(50)   NULL,
    SubPlace_Name_OTH_IDX VARCHAR(10)   NULL,
    SubPlace_Desc         VARCHAR(200)  NULL,
    SubPlace_Code         VARCHAR(8)    NULL,
    SubPlaceAdd           VARCHAR(500)  NULL,              -- address
    Latitude              DECIMAL(9,6)  NULL,
    Longitude             DECIMAL(9,6)  NULL,
    Create_Date           DATETIME      NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User           VARCHAR(50)   NULL,
    KEY ix_SubPlaces_Place (Place_ID),
    KEY ix_SubPlaces_Company (Company_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Pick-up ('P') and drop-off ('D') points a company serves. usp_Select_Pickup_Location[_fenroVel],
-- usp_Select_Dropoff_Location[_fenroVel] (names joined from Places/SubPlaces).
-- Branch_SubPlace_ID: the branch sub-place the point is offered from (@SubPlaceID filter; 0 = every branch).
CREATE TABLE Pickup_Dropoff_Location (
    Location_ID         INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID          INT          NOT NULL,
    Branch_ID           INT          NOT NULL DEFAULT 0,
    Location_Type       CHAR(1)      NOT NULL,             -- 'P' pick-up, 'D' drop-off
    Place_ID            INT          NOT NULL,
    SubPlace_ID         INT          NOT NULL,
    Branch_SubPlace_ID  INT          NOT NULL DEFAULT 0,
    Active              BOOLEAN      NOT NULL DEFAULT 1,
    Sort_Order          INT          NOT NULL DEFAULT 0,
    KEY ix_Pickup_Dropoff_Location (Company_ID, Location_Type, Branch_SubPlace_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------
-- Coaches, coach types, coach groups
-- ---------------------------------------------------------------------------------------

-- Coach types (Name, Type, amenities). Joined by usp_Select_Schedule[_fenroVel] (Name, Type, amenities),
-- ticket procs (CoachType = Name), reports (CoachTypeName).
CREATE TABLE CoachType (
    CoachType_ID        INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID          INT          NOT NULL DEFAULT 0,
    Name                VARCHAR(100) NOT NULL DEFAULT '',
    Type                VARCHAR(10)  NOT NULL DEFAULT '',
    CoachType_Alias     VARCHAR(50)  NULL,
    Total_Seat          INT          NULL,
    PersonalTV          INT          NULL,
    CentralTV           INT          NULL,
    PowerPlug           INT          NULL,
    Wifi                INT          NULL,
    FoodonBoard         INT          NULL,
    Recliningchair      INT          NULL,
    Massagechair        INT          NULL,
    KEY ix_CoachType_Company (Company_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Coaches (Coach_Number, bus plate busNum, default coach type). Joined by the schedule and ticket procs.
CREATE TABLE Coach (
    Coach_ID            INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID          INT          NOT NULL,
    Coach_Number        VARCHAR(50)  NOT NULL DEFAULT '',
    CoachType_ID        INT          NOT NULL DEFAULT 0,
    busNum              VARCHAR(50)  NULL,
    Active              BOOLEAN      NOT NULL DEFAULT 1,
    KEY ix_Coach_Company (Company_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Coach groups of a company (id + name). usp_Select_CoachGroupName (@CompanyID), and the group filter
-- @CoachGroupSettingID of usp_report_agg_summary_v2.
CREATE TABLE CoachGroup (
    CoachGroupID        INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID          INT          NOT NULL,
    CoachGroupName      VARCHAR(100) NOT NULL DEFAULT '',
    Active              BOOLEAN      NOT NULL DEFAULT 1,
    KEY ix_CoachGroup_Company (Company_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Coach membership of coach groups.
CREATE TABLE CoachGroup_Coach (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    CoachGroupID        INT          NOT NULL,
    Coach_ID            INT          NOT NULL,
    UNIQUE KEY ux_CoachGroup_Coach (CoachGroupID, Coach_ID),
    KEY ix_CoachGroup_Coach_Coach (Coach_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------
-- Schedules and seats
-- ---------------------------------------------------------------------------------------

-- Coach schedules (trips). usp_Select_Schedule[_fenroVel], usp_Select_Coach_Schedules_CoachScheduleID2 /
-- _CoachSchedule_ID2 / _CoachShedule_ID / _Merged_taltevo, report procs. GUID is the schedule key used by
-- seats, reserves and sales (returned also as Schedule_GUID); SequenceGUID groups the legs of a sequence trip;
-- GroupGUID groups merged schedules. Place/sub-place ids are VARCHAR (as read). CoachType_ID is the trip's
-- coach type (returned as actualCoachTypeID by CoachScheduleID2). Availability / Total_Seat can be counted
-- from Coach_Seat; TotalSeats / SeatAvailability are the stored figures.
CREATE TABLE Coach_Schedules (
    CoachSchedule_ID             INT AUTO_INCREMENT PRIMARY KEY,
    GUID                         VARCHAR(50)   NOT NULL,
    SequenceGUID                 VARCHAR(50)   NULL,
    GroupGUID                    VARCHAR(50)   NULL,
    Company_ID                   INT           NOT NULL,
    SubCompany                   VARCHAR(50)   NULL,
    SubCompany_ID                INT           NULL,
    Coach_ID                     INT           NOT NULL DEFAULT 0,
    CoachType_ID                 INT           NOT NULL DEFAULT 0,
    phyCoachID                   INT           NULL,
    Departure_Date               DATETIME      NOT NULL,
    FromPlace                    VARCHAR(50)   NULL,          -- Places.Place_ID as text
    FromSubPlace                 VARCHAR(50)   NULL,          -- SubPlaces.SubPlace_ID as text
    ToPlace                      VARCHAR(50)   NULL,
    ToSubPlace                   VARCHAR(50)   NULL,
    FromSubPlaceAddID            INT           NULL,
    ToSubPlaceAddID              INT           NULL,
    Currency                     CHAR(3)       NULL,
    TicketCost                   DECIMAL(19,4) NULL,
    TicketCostCSD                DECIMAL(19,4) NULL,          -- child / senior / disabled price
    OnlineTicketCurrency         CHAR(3)       NULL,
    OnlineTicketCost             DECIMAL(19,4) NULL,
    OnlineTicketCostCSD          DECIMAL(19,4) NULL,
    AgentCommission              DECIMAL(19,4) NULL,
    Schedule_DiscountType        CHAR(1)       NULL,
    Schedule_Discount            DECIMAL(19,4) NULL,
    Schedule_AdminChargeType     CHAR(1)       NULL,
    Schedule_AdminCharge         DECIMAL(19,4) NULL,
    Schedule_DiscountType_TwoWay CHAR(1)       NULL,
    Schedule_Discount_TwoWay     DECIMAL(19,4) NULL,
    PortTax                      DECIMAL(19,4) NULL,
    Status                       INT           NOT NULL DEFAULT 1,
    Display                      INT           NOT NULL DEFAULT 1,
    Active_Status                INT           NOT NULL DEFAULT 1,
    MealProvided                 INT           NOT NULL DEFAULT 0,
    IsVisibleTALTEVO             BOOLEAN       NOT NULL DEFAULT 1,
    AutoSeat                     INT           NULL,
    TotalSeats                   INT           NULL,
    SeatAvailability             INT           NULL,
    SeatFeaturesPrice            VARCHAR(200)  NULL,
    SeatFeaturesPrices           VARCHAR(200)  NULL,          -- 'code:price;code:price'
    TransferNote                 VARCHAR(500)  NULL,
    Template_ID                  INT           NULL,
    Remark                       VARCHAR(1000) NULL,
    websiteRemark                VARCHAR(1000) NULL,
    HideFromAgent                VARCHAR(100)  NULL,
    Paper_Price                  VARCHAR(50)   NULL,
    Platform_Number              VARCHAR(50)   NULL,
    Duration                     INT           NULL,
    Freeze                       BOOLEAN       NULL,
    IsOpenTime                   BOOLEAN       NULL,
    IsOpenDay                    BOOLEAN       NULL,
    TransType                    CHAR(1)       NULL,
    Publish_Date                 DATETIME      NULL,
    Create_Date                  DATETIME      NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User                  VARCHAR(50)   NULL,
    Update_Date                  DATETIME      NULL,
    Update_User                  VARCHAR(50)   NULL,
    Time_Stamp                   BINARY(8)     NULL,
    UNIQUE KEY ux_Coach_Schedules_GUID (GUID),
    KEY ix_Coach_Schedules_Sequence (SequenceGUID),
    KEY ix_Coach_Schedules_Group (GroupGUID),
    KEY ix_Coach_Schedules_Company_Date (Company_ID, Departure_Date),
    KEY ix_Coach_Schedules_Coach (Coach_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Seats of a schedule (one row per seat, keyed to the schedule by Schedule_GUID). bkg_Select_CoachSeat_byGUID,
-- usp_Select_Coach_Seat_ByCoachScheduleID_TALTEVO (joined with sales/reserves), bkg_Update_CoachSeat_byCoachSeatID
-- (Time_Stamp check), sequence block/release procs. Seat_Status 0 = available (other values: the src enums).
-- Time_Stamp and timestamp_bigint carry the same rowversion value (set by the triggers).
CREATE TABLE Coach_Seat (
    Coach_Seat_ID       INT AUTO_INCREMENT PRIMARY KEY,
    Schedule_GUID       VARCHAR(50)  NOT NULL,
    Seat_Number         VARCHAR(10)  NOT NULL,
    Seat_Position_X     INT          NULL,
    Seat_Position_Y     VARCHAR(4)   NULL,
    Deck                INT          NOT NULL DEFAULT 1,
    DeckID              VARCHAR(50)  NULL,                 -- set for train seats only
    DeckName            VARCHAR(50)  NULL,
    CabinID             VARCHAR(50)  NULL,
    SeatFeatures        VARCHAR(100) NULL,                 -- '|'-separated SeatFeature_Code list
    SeatFeaturesPrices  VARCHAR(200) NULL,                 -- 'code:price;code:price'
    IsBed               BOOLEAN      NULL,
    Rowspan             INT          NULL,
    Colspan             INT          NULL,
    Seat_Status         INT          NOT NULL DEFAULT 0,
    Release_Date        DATETIME     NULL,
    Login_ID            VARCHAR(50)  NULL,                 -- user of the last status change
    Create_Date         DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User         VARCHAR(50)  NULL,
    Update_Date         DATETIME     NULL,
    Update_User         VARCHAR(50)  NULL,
    timestamp_bigint    BIGINT       NULL,
    Time_Stamp          BINARY(8)    NULL,
    KEY ix_Coach_Seat_GUID_Seat (Schedule_GUID, Seat_Number)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Seat feature codes and descriptions per company. train_SelectSeatFeatures.
CREATE TABLE SeatFeature (
    SeatFeature_ID      INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID          INT          NULL,
    SeatFeature_Code    VARCHAR(10)  NULL,
    SeatFeature_Desc    VARCHAR(50)  NULL,
    KEY ix_SeatFeature_Company (Company_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Seats blocked on the other legs of a sequence trip (SequenceGUID) because they were sold/reserved on one leg.
-- usp_/train_BlockSequenceSeat, usp_/train_ReleaseSequenceSeat, usp_/train_BlockSequenceSeatPurchased,
-- usp_Select_SubTransaction_SequenceTrip (seat numbers blocked on a schedule).
CREATE TABLE Sequence_Seat_Block (
    ID                     INT AUTO_INCREMENT PRIMARY KEY,
    SequenceGUID           VARCHAR(50)  NOT NULL,
    Source_Schedule_GUID   VARCHAR(50)  NOT NULL,         -- leg on which the seat was taken
    Schedule_GUID          VARCHAR(50)  NOT NULL,         -- leg on which the seat is blocked
    Seat_Number            VARCHAR(10)  NOT NULL,
    DeckID                 VARCHAR(50)  NULL,
    Coach_Seat_ID          INT          NULL,             -- blocked Coach_Seat row
    Transaction_ID         INT          NULL,
    Status                 CHAR(1)      NOT NULL DEFAULT 'B',   -- 'B' blocked, 'R' released
    Create_User            VARCHAR(50)  NOT NULL DEFAULT '',
    Create_Date            DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Update_User            VARCHAR(50)  NULL,
    Update_Date            DATETIME     NULL,
    KEY ix_Sequence_Seat_Block_GUID_Seat (Schedule_GUID, Seat_Number),
    KEY ix_Sequence_Seat_Block_Source (Source_Schedule_GUID, Seat_Number),
    KEY ix_Sequence_Seat_Block_Trans (Transaction_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------
-- Pricing, commission and feature settings
-- ---------------------------------------------------------------------------------------

-- Agent visible route templates (header). Users.AgentVisibleRouteTemplate_ID points here.
CREATE TABLE AgentVisibleRouteTemplate (
    AgentRouteTemplate_ID INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID            INT          NOT NULL,
    Name                  VARCHAR(100) NOT NULL DEFAULT '',
    Description           VARCHAR(500) NULL,
    Create_Date           DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User           VARCHAR(50)  NOT NULL DEFAULT '',
    KEY ix_AgentVisibleRouteTemplate_Company (Company_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Routes an agent template may see/sell (0 = any place / sub-place; CoachCode = Coach_ID or NULL/0).
-- taltevo_SelectAgentVisibleRouteTemplatePurchaseAll, usp_SelectAgentVisibleRouteTemplatePurchaseAll (@PurchaseDate
-- within Active_Date_From..Active_Date_To).
CREATE TABLE AgentVisibleRouteTemplate_Detail (
    ID                    INT AUTO_INCREMENT PRIMARY KEY,
    AgentRouteTemplate_ID INT          NOT NULL,
    Company_ID            INT          NOT NULL DEFAULT 0,
    Active_Date_From      DATETIME     NOT NULL DEFAULT '2000-01-01 00:00:00',
    Active_Date_To        DATETIME     NOT NULL DEFAULT '2099-12-31 23:59:59',
    FromPlaceID           INT          NOT NULL DEFAULT 0,
    FromSubPlaceID        INT          NOT NULL DEFAULT 0,
    ToPlaceID             INT          NOT NULL DEFAULT 0,
    ToSubPlaceID          INT          NOT NULL DEFAULT 0,
    CoachCode             INT          NULL,
    Remark                VARCHAR(500) NULL,
    KEY ix_AgentVisibleRouteTemplate_Detail (AgentRouteTemplate_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Commission templates (header). Users.CommTemplate_ID points here.
CREATE TABLE CommissionTemplate (
    CommTemplate_ID     INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID          INT          NOT NULL,
    Name                VARCHAR(100) NOT NULL DEFAULT '',
    Create_Date         DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User         VARCHAR(50)  NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Commission rates of a template per route/currency from ActiveDate. comm_SelectCommissionTemplatePurchaseAll.
-- Ticket types: 'p' percentage, 'f' flat.
CREATE TABLE CommissionTemplate_Detail (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    CommTemplate_ID     INT           NOT NULL,
    Company_ID          INT           NOT NULL DEFAULT 0,
    Currency            CHAR(5)       NOT NULL DEFAULT '',
    OneWayTicketType    CHAR(1)       NOT NULL DEFAULT 'p',
    OneWayTicket_Adult  DECIMAL(19,4) NOT NULL DEFAULT 0,
    OneWayTicket_CSD    DECIMAL(19,4) NOT NULL DEFAULT 0,
    TwoWayTicketType    CHAR(1)       NOT NULL DEFAULT 'p',
    TwoWayTicket_Adult  DECIMAL(19,4) NOT NULL DEFAULT 0,
    TwoWayTicket_CSD    DECIMAL(19,4) NOT NULL DEFAULT 0,
    ActiveDate          DATETIME      NOT NULL DEFAULT '2000-01-01 00:00:00',
    FromPlaceID         INT           NOT NULL DEFAULT 0,
    FromSubPlaceID      INT           NOT NULL DEFAULT 0,
    ToPlaceID           INT           NOT NULL DEFAULT 0,
    ToSubPlaceID        INT           NOT NULL DEFAULT 0,
    CoachCode           INT           NULL,
    Remark              VARCHAR(500)  NULL,
    KEY ix_CommissionTemplate_Detail (CommTemplate_ID, Currency)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Extra commission for one agent on a route/currency between ActiveDate and ExpireDate.
-- usp_Select_AgentExtraCommission_Purchase (Agent_ID = Users.User_ID).
CREATE TABLE AgentExtraCommission (
    Id                  INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID          INT           NOT NULL,
    Agent_ID            INT           NOT NULL,
    FromPlaceID         INT           NOT NULL DEFAULT 0,
    ToPlaceID           INT           NOT NULL DEFAULT 0,
    FromSubPlaceID      INT           NOT NULL DEFAULT 0,
    ToSubPlaceID        INT           NOT NULL DEFAULT 0,
    Currency            CHAR(3)       NOT NULL DEFAULT '',
    ActiveDate          DATETIME      NOT NULL DEFAULT '2000-01-01 00:00:00',
    ExpireDate          DATETIME      NULL,
    OneWayTicketType    CHAR(1)       NULL,
    OneWayTicket_Adult  DECIMAL(19,4) NULL,
    OneWayTicket_CSD    DECIMAL(19,4) NULL,
    TwoWayTicketType    CHAR(1)       NULL,
    TwoWayTicket_Adult  DECIMAL(19,4) NULL,
    TwoWayTicket_CSD    DECIMAL(19,4) NULL,
    KEY ix_AgentExtraCommission (Company_ID, Agent_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Extra prices (other currencies / price types) of a schedule. ep_Select_Extra_Price.
CREATE TABLE ExtraPrice (
    ExtraPrice_ID        INT AUTO_INCREMENT PRIMARY KEY,
    CoachSchedule_ID     INT           NOT NULL,
    ExtraPriceSetting_ID INT           NOT NULL DEFAULT 0,
    Company_ID           INT           NOT NULL DEFAULT 0,
    Currency             CHAR(3)       NOT NULL DEFAULT '',
    TicketCost           DECIMAL(19,4) NOT NULL DEFAULT 0,
    TicketCostCSD        DECIMAL(19,4) NOT NULL DEFAULT 0,
    Description          VARCHAR(50)   NOT NULL DEFAULT '',
    Type                 VARCHAR(20)   NOT NULL DEFAULT '',
    Branch_Edit          VARCHAR(200)  NULL,
    Branch_View          VARCHAR(200)  NULL,
    Agent_View           VARCHAR(200)  NULL,
    KEY ix_ExtraPrice_Schedule (CoachSchedule_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Counter discounts per company, optionally per user and boarding place. usp_Select_CounterDiscount
-- (Place_Name joined from Places).
CREATE TABLE CounterDiscount (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID          INT           NOT NULL,
    User_ID             INT           NULL,
    Login_Id            VARCHAR(50)   NULL,
    Place_Id            INT           NULL,
    DiscountValue       DECIMAL(19,4) NULL,
    Active              BOOLEAN       NOT NULL DEFAULT 1,
    Create_Date         DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User         VARCHAR(50)   NOT NULL DEFAULT '',
    KEY ix_CounterDiscount_Company (Company_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Reservation down-payment settings per company / coach. usp_Select_DownPaymentSetting.
-- Every column is read with ToString()/Convert, so none may be NULL. DownPaymentType 'p' = percentage, else fixed.
CREATE TABLE DownPaymentSetting (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID          INT           NOT NULL,
    CoachType_ID        INT           NOT NULL DEFAULT 0,
    Coach_ID            INT           NOT NULL DEFAULT 0,
    Name                VARCHAR(100)  NOT NULL DEFAULT '',
    Title               VARCHAR(100)  NOT NULL DEFAULT '',
    DownPaymentType     VARCHAR(1)    NOT NULL DEFAULT 'p',
    Percentage          DECIMAL(19,4) NOT NULL DEFAULT 0,
    LatestReserveTime   INT           NOT NULL DEFAULT 0,   -- hours before departure
    StartDate           DATETIME      NOT NULL DEFAULT '2000-01-01 00:00:00',
    ExpiryDate          DATETIME      NOT NULL DEFAULT '2099-12-31 00:00:00',
    IsActive            BOOLEAN       NOT NULL DEFAULT 1,
    Create_User         VARCHAR(50)   NOT NULL DEFAULT '',
    Create_Date         DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Update_User         VARCHAR(50)   NOT NULL DEFAULT '',
    Update_Date         DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY ix_DownPaymentSetting_Company (Company_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Feature switches per company (optionally branch / role / user). usp_Select_FeatureControl, looked up by
-- Feature name ("Sell Past Departure Ticket", ...) or by FeatureID (86). -1 / NULL = any branch / user / role.
-- `Condition` (reserved word) holds an int-parsable figure: hours, or minutes for feature 86.
CREATE TABLE FeatureControl (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    Feature             VARCHAR(100) NOT NULL DEFAULT '',
    FeatureID           INT          NOT NULL DEFAULT 0,
    Company_ID          INT          NOT NULL,
    Branch_ID           INT          NOT NULL DEFAULT -1,
    UserRole            VARCHAR(50)  NULL,
    User_ID             INT          NOT NULL DEFAULT -1,
    Enabled             BOOLEAN      NOT NULL DEFAULT 1,
    `Condition`         VARCHAR(50)  NOT NULL DEFAULT '0',
    Create_Date         DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User         VARCHAR(50)  NOT NULL DEFAULT '',
    KEY ix_FeatureControl_Feature (Company_ID, Feature),
    KEY ix_FeatureControl_FeatureID (Company_ID, FeatureID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Refund rules per company: hours before departure in [MinTime, MaxTime] (MaxTime -1 = open-ended) -> Percentage.
-- usp_Select_RefundRules (ordered by Sort_Order, RefundRulesID).
CREATE TABLE RefundRules (
    RefundRulesID       INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID          INT           NOT NULL,
    MinTime             INT           NOT NULL DEFAULT 0,
    MaxTime             INT           NOT NULL DEFAULT -1,
    Percentage          DECIMAL(19,4) NOT NULL DEFAULT 0,
    IsActive            BOOLEAN       NOT NULL DEFAULT 1,
    Sort_Order          INT           NOT NULL DEFAULT 0,
    Create_Date         DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User         VARCHAR(50)   NOT NULL DEFAULT '',
    Update_Date         DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Update_User         VARCHAR(50)   NOT NULL DEFAULT '',
    KEY ix_RefundRules_Company (Company_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------
-- Reservations
-- ---------------------------------------------------------------------------------------

-- Seats reserved at a branch (not yet paid). bkg_/train_Insert_ReserveList2, bkg_Select_Reserve,
-- bkg_Select_Reserve_List_Reserve_ID, bkg_Update_Reserve_List_Reserve_ID4 (Time_Stamp check),
-- usp_Select_Reserved_List_ByCoachSeat, usp_Select_Reserve_ByScheduleGuidSeatNo, cdm_Delete_Reserve.
-- Create_User = reserving login (Seller); ExpectedReleaseDate = client release time, Release_Date = server time.
CREATE TABLE Reserve_List (
    Reserve_ID           INT AUTO_INCREMENT PRIMARY KEY,
    Coach_Seat_ID        INT           NOT NULL,
    Schedule_GUID        VARCHAR(50)   NOT NULL,
    Seat_Number          VARCHAR(50)   NOT NULL,
    CoachSchedule_ID     INT           NULL,
    Company_ID           INT           NOT NULL DEFAULT 0,
    IC                   VARCHAR(20)   NULL,
    Passport             VARCHAR(20)   NULL,
    Name                 VARCHAR(150)  NOT NULL DEFAULT '',
    Contact              VARCHAR(50)   NOT NULL DEFAULT '',
    TicketPrice          DECIMAL(19,4) NULL,
    Currency             CHAR(3)       NULL,
    FromSubPlace         VARCHAR(50)   NULL,                -- SubPlace_ID as text
    ToSubPlace           VARCHAR(50)   NULL,
    FromSubPlaceName     VARCHAR(50)   NULL,
    ToSubPlaceName       VARCHAR(50)   NULL,
    FromSubSubPlace      VARCHAR(50)   NULL,
    ToSubSubPlace        VARCHAR(50)   NULL,
    FromSubSubPlaceName  VARCHAR(50)   NULL,
    ToSubSubPlaceName    VARCHAR(50)   NULL,
    SubSubPlaceGroupId   INT           NULL,
    ToSubSubPlaceId      INT           NULL,
    Agent_ID             VARCHAR(50)   NULL,
    Ticket_Ref           VARCHAR(50)   NULL,
    CSD                  BOOLEAN       NOT NULL DEFAULT 0,
    SpecialRequest       VARCHAR(200)  NULL,
    DeckID               VARCHAR(50)   NULL,
    ExpectedReleaseDate  DATETIME      NULL,
    Release_Date         DATETIME      NULL,
    Create_Date          DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User          VARCHAR(50)   NOT NULL DEFAULT '',
    Update_Date          DATETIME      NULL,
    Update_User          VARCHAR(50)   NULL,
    Time_Stamp           BINARY(8)     NULL,
    KEY ix_Reserve_List_GUID_Seat (Schedule_GUID, Seat_Number),
    KEY ix_Reserve_List_Seat (Coach_Seat_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Seats held by a merchant (seat status "blocked/reserved by merchant"). bkg_Select_Merchant_Reserve_CoachSeatID.
CREATE TABLE Merchant_Reserve (
    Reserve_ID           INT AUTO_INCREMENT PRIMARY KEY,
    Coach_Seat_ID        INT           NOT NULL,
    Schedule_GUID        VARCHAR(50)   NOT NULL,
    Seat_Number          VARCHAR(50)   NOT NULL,
    CoachSchedule_ID     INT           NULL,
    Company_ID           INT           NOT NULL DEFAULT 0,
    IC                   VARCHAR(20)   NULL,
    Passport             VARCHAR(20)   NULL,
    Name                 VARCHAR(150)  NOT NULL DEFAULT '',
    Contact              VARCHAR(50)   NOT NULL DEFAULT '',
    TicketPrice          DECIMAL(19,4) NULL,
    Currency             CHAR(3)       NULL,
    FromSubPlace         VARCHAR(50)   NULL,
    ToSubPlace           VARCHAR(50)   NULL,
    FromSubPlaceName     VARCHAR(50)   NULL,
    ToSubPlaceName       VARCHAR(50)   NULL,
    FromSubSubPlace      VARCHAR(50)   NULL,
    ToSubSubPlace        VARCHAR(50)   NULL,
    FromSubSubPlaceName  VARCHAR(50)   NULL,
    ToSubSubPlaceName    VARCHAR(50)   NULL,
    SubSubPlaceGroupId   INT           NULL,
    ToSubSubPlaceId      INT           NULL,
    Agent_ID             VARCHAR(50)   NULL,               -- merchant / agent id
    Ticket_Ref           VARCHAR(50)   NULL,
    CSD                  BOOLEAN       NOT NULL DEFAULT 0,
    SpecialRequest       VARCHAR(200)  NULL,
    Create_Date          DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User          VARCHAR(50)   NOT NULL DEFAULT '',
    Update_Date          DATETIME      NULL,
    Update_User          VARCHAR(50)   NULL,
    Time_Stamp           BINARY(8)     NULL,
    KEY ix_Merchant_Reserve_Seat (Coach_Seat_ID),
    KEY ix_Merchant_Reserve_GUID_Seat (Schedule_GUID, Seat_Number)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Money side of a reservation (down payment per seat). usp_Insert_ReserveTransaction, usp_Select_ReserveTransaction,
-- usp_Update_ReserveTransaction (sets SubTransaction_ID / CloseSale_ID when the seat is bought),
-- usp_Update_ReserveTransaction_Transfer. Status: 'N' = open reservation (set on insert),
-- 'S' = closed by the sale of the seat (purchaseReservedTicket).
CREATE TABLE ReserveTransaction (
    ReserveTransaction_ID INT AUTO_INCREMENT PRIMARY KEY,
    Schedule_GUID         VARCHAR(50)   NOT NULL,
    Seat_Number           VARCHAR(50)   NOT NULL,
    CoachSchedule_ID      INT           NULL,
    Currency              CHAR(3)       NULL,
    Downpayment           DECIMAL(19,4) NULL,
    Status                VARCHAR(4)    NULL DEFAULT 'N',
    SubTransaction_ID     INT           NULL,
    CloseSale_ID          INT           NULL,
    FromSubPlace          VARCHAR(50)   NULL,
    ToSubPlace            VARCHAR(50)   NULL,
    Name                  VARCHAR(150)  NULL,
    Contact               VARCHAR(50)   NULL,
    Create_Date           DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User           VARCHAR(50)   NOT NULL DEFAULT '',
    Update_Date           DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Update_User           VARCHAR(50)   NOT NULL DEFAULT '',
    KEY ix_ReserveTransaction_GUID_Seat (Schedule_GUID, Seat_Number),
    KEY ix_ReserveTransaction_SubTrans (SubTransaction_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------
-- Sales
-- ---------------------------------------------------------------------------------------

-- Seats of an order being built, keyed by the temp guid (@guid) until the Transactions_N_Details proc turns them
-- into Transactions + SubTransactions. usp_/train_Insert_tempsubtrans, usp_/train_Insert_tempsubtrans_Reserved2Book_CSD,
-- usp_/train_Insert_Transactions_N_Details_* (@tempguid). Columns are named after the insert parameters.
CREATE TABLE TempSubTransactions (
    ID                         INT AUTO_INCREMENT PRIMARY KEY,
    guid                       VARCHAR(50)   NOT NULL,
    seat_num                   VARCHAR(50)   NOT NULL,
    timestamp_bigint           BIGINT        NULL,         -- seat rowversion read by the caller
    coach_seat_id              INT           NULL,
    Reserve_ID                 INT           NULL,         -- Reserved2Book: reservation being paid
    CoachSchedule_ID           INT           NOT NULL,
    Schedule_GUID              VARCHAR(50)   NOT NULL,
    Company_ID                 INT           NOT NULL DEFAULT 0,
    NRIC                       VARCHAR(20)   NULL,
    Passport                   VARCHAR(20)   NULL,
    TicketPrice                DECIMAL(19,4) NULL,
    NewTicketPrice             DECIMAL(19,4) NULL,
    Currency                   CHAR(3)       NULL,
    Name                       VARCHAR(150)  NULL,
    Contact                    VARCHAR(50)   NULL,
    Meal                       INT           NOT NULL DEFAULT 0,
    Nationality                VARCHAR(2)    NULL,
    Special                    VARCHAR(150)  NULL,
    Round_Trip_Discount        DECIMAL(19,4) NULL,
    Single_Trip_Discount       DECIMAL(19,4) NULL,
    ToSubSubPlace_ID           INT           NULL,
    SubSubPlaceGroupId         INT           NULL,
    IsCSD                      BOOLEAN       NOT NULL DEFAULT 0,
    PaxGender                  CHAR(1)       NULL,
    PaxDOB                     DATETIME      NULL,
    PaxPassportExpiry          DATETIME      NULL,
    SpecialPaxInfoId           INT           NULL,
    DiscountReason             VARCHAR(300)  NULL,
    Seat_Type                  VARCHAR(1)    NULL,
    AgentId                    VARCHAR(50)   NULL,
    TicketRef_ID               INT           NULL,
    extraTicketPrice           DECIMAL(19,4) NULL,
    extraCurrency              CHAR(3)       NULL,
    Coupon_No                  VARCHAR(100)  NULL,
    NameListRemark             VARCHAR(100)  NULL,
    InternalRemark             VARCHAR(100)  NULL,
    DeckID                     VARCHAR(50)   NULL,
    TicketCode                 VARCHAR(20)   NULL,
    TrainSeatFeaturePriceAddOn DECIMAL(19,4) NOT NULL DEFAULT 0,
    Member_Discount            DECIMAL(19,4) NULL,
    Template_ID                INT           NOT NULL DEFAULT 0,
    Create_Date                DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY ix_TempSubTransactions_guid (guid),
    KEY ix_TempSubTransactions_GUID_Seat (Schedule_GUID, seat_num)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Orders (one per purchase). Written by usp_/train_Insert_Transactions_N_Details_* (return Trans_ID), read by the
-- ticket-info, pax, sales-report and sub-transaction procs. PaymentId holds the order number / boarding code
-- (@BoardingCode; shown as ODNumber); Invoice_Num the invoice number; Branch_Invoice the branch running number;
-- cartGUID the temp guid the order was built from. Status 'e' counter sale, 'c' online.
CREATE TABLE Transactions (
    Trans_ID             INT AUTO_INCREMENT PRIMARY KEY,
    Invoice_Num          VARCHAR(50)   NULL,
    PaymentId            VARCHAR(50)   NULL,
    Purchase_Datetime    DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Payment_Type         VARCHAR(20)   NULL,
    Payment_Mode         VARCHAR(20)   NULL,
    Payment_Gateway      VARCHAR(20)   NULL,
    Member_ID            INT           NULL,
    Num_Ticket           DECIMAL(18,0) NULL,
    TotalTicket          INT           NULL,
    Total_Cost           DECIMAL(19,4) NULL,
    Discount             DECIMAL(19,4) NULL,
    Status               VARCHAR(4)    NULL,
    Field1               VARCHAR(50)   NULL,
    Field2               VARCHAR(50)   NULL,
    Source               VARCHAR(50)   NULL,
    Settlement_Currency  VARCHAR(3)    NULL,
    cartGUID             VARCHAR(50)   NULL,
    Pre_Branch_Invoice   INT           NULL,
    Branch_Invoice       INT           NULL,
    Tic_Print_Status     BOOLEAN       NULL,
    Bank_Name            VARCHAR(50)   NULL,
    Cheque_Number        VARCHAR(50)   NULL,
    Payment_Remark       VARCHAR(150)  NULL,
    ApprovalCode         VARCHAR(20)   NULL,
    CreditCardNo         VARCHAR(20)   NULL,
    AgentPayableAmount   DECIMAL(19,4) NULL,
    AgentCurrency        CHAR(3)       NULL,
    User_LoginID         VARCHAR(50)   NOT NULL DEFAULT '',
    User_RunningNumber   INT           NOT NULL DEFAULT 0,
    Peon_LoginID         VARCHAR(50)   NOT NULL DEFAULT '',
    BDB_Status           INT           NOT NULL DEFAULT 0,   -- 1 = BDB confirmed
    TBS_Queue_ID         VARCHAR(50)   NULL,
    GHR_Queue_ID         VARCHAR(50)   NULL,
    BTW_Queue_ID         VARCHAR(50)   NULL,
    KLIA_Queue_ID        VARCHAR(50)   NULL,
    FromCompanyID        INT           NULL,
    Email                VARCHAR(900)  NULL,
    FirstName            VARCHAR(150)  NULL,
    LastName             VARCHAR(150)  NULL,
    Admin_Remark         VARCHAR(255)  NULL,
    Create_Date          DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User          VARCHAR(50)   NOT NULL DEFAULT '',
    Update_Date          DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Update_User          VARCHAR(50)   NOT NULL DEFAULT '',
    Time_Stamp           BINARY(8)     NULL,
    KEY ix_Transactions_Invoice (Invoice_Num),
    KEY ix_Transactions_PaymentId (PaymentId),
    KEY ix_Transactions_cartGUID (cartGUID),
    KEY ix_Transactions_Create_User (Create_User),
    KEY ix_Transactions_Purchase (Purchase_Datetime)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Tickets (one per seat sold). usp_Select_SubTransaction_* (SubTransaction_ID, TransID, ScGUID2, ScGUID_noCommon[2],
-- SequenceTrip), ticket-info / search / report procs, usp_Update_SubTransactions2 (cancel -> Status 'd'),
-- usp_/train_Update_SubTransaction_SubTransactionID_TALTEVO (transfer), usp_SetCheckInStatusBySubTransID
-- (AttendanceStatus 'Checked'), usp_UpdateRemarksBySubtransactionID (Note). Status 'e' counter, 'c' online, 'd' deleted.
-- Seat link: (Schedule_GUID, Seat_Number[, DeckID]) -> Coach_Seat.
CREATE TABLE SubTransactions (
    SubTransaction_ID            INT AUTO_INCREMENT PRIMARY KEY,
    Transaction_ID               INT           NOT NULL,
    CoachSchedule_ID             INT           NULL,
    Schedule_GUID                VARCHAR(50)   NULL,
    Seat_Number                  VARCHAR(50)   NULL,
    DeckID                       VARCHAR(50)   NULL,
    TicketCode                   VARCHAR(20)   NULL,
    Status                       VARCHAR(4)    NULL,
    Company_ID                   INT           NOT NULL DEFAULT 0,
    NRIC                         VARCHAR(20)   NULL,
    Passport                     VARCHAR(20)   NULL,
    Name                         VARCHAR(150)  NULL,
    LastName                     VARCHAR(100)  NULL,
    Contact                      VARCHAR(50)   NULL,
    Salutation                   VARCHAR(10)   NULL,
    Passenger_Gender             CHAR(1)       NULL,
    Passenger_DOB                DATE          NULL,
    Passenger_Passport_Expiry_Date DATE        NULL,
    Nationality                  VARCHAR(2)    NULL,
    Currency                     CHAR(3)       NULL,
    TicketPrice                  DECIMAL(19,4) NULL,
    NewTicketPrice               DECIMAL(19,4) NULL,
    Last_Swap_Price              DECIMAL(19,4) NULL,
    Round_Trip_Discount          DECIMAL(19,4) NULL,
    Single_Trip_Discount         DECIMAL(19,4) NULL,
    Early_Bird_Discount          DECIMAL(19,4) NULL,
    Volume_Discount              DECIMAL(19,4) NULL,
    One4One                      DECIMAL(19,4) NULL,
    Member_Discount              DECIMAL(19,4) NULL,
    ExtraTicketPrice             DECIMAL(19,4) NULL,
    ExtraCurrency                CHAR(3)       NULL,
    TrainSeatFeaturePriceAddOn   DECIMAL(19,4) NOT NULL DEFAULT 0,
    CSD                          BOOLEAN       NULL,
    SubTransaction_Type          INT           NOT NULL DEFAULT 0,
    Template_ID                  INT           NOT NULL DEFAULT 0,
    Meal                         INT           NOT NULL DEFAULT 0,
    Special                      VARCHAR(150)  NULL,
    Marked                       INT           NULL,
    CloseSale_ID                 INT           NULL,
    Agent_ID                     VARCHAR(50)   NULL,          -- selling agent login (agents / cash agents)
    TicketRef_ID                 INT           NULL,
    Reserve_ID                   INT           NULL,          -- reservation this ticket was bought from
    Departure_Date               DATETIME      NULL,
    FromPlaceID                  INT           NULL,
    FromSubPlaceID               INT           NULL,
    ToPlaceID                    INT           NULL,
    ToSubPlaceID                 INT           NULL,
    SubSubPlaceGroupId           INT           NULL,
    ToSubSubPlaceId              INT           NULL,
    SpecialPaxInfoId             INT           NULL,
    DiscountReason               VARCHAR(300)  NULL,
    Seat_Type                    VARCHAR(1)    NULL,
    Coupon_No                    VARCHAR(100)  NULL,
    NameListRemark               VARCHAR(100)  NULL,
    InternalRemark               VARCHAR(100)  NULL,
    Note                         VARCHAR(200)  NULL,          -- remarks / drop-off description
    AttendanceStatus             VARCHAR(10)   NULL,          -- 'Checked' after check-in
    AttendanceUpdateDate         DATETIME      NULL,
    AttendanceUpdateUser         VARCHAR(50)   NULL,
    Tic_Print_Status             BOOLEAN       NULL,
    PrintCount                   INT           NOT NULL DEFAULT 0,
    IsCollectedAtTBS             BOOLEAN       NOT NULL DEFAULT 0,
    IsCollectedAtGentingCTS      BOOLEAN       NOT NULL DEFAULT 0,
    IsVerified                   BOOLEAN       NULL,
    Cancel_Original_Amount       DECIMAL(19,4) NULL,
    Cancel_Refund_Amount         DECIMAL(19,4) NULL,
    Cancel_Remark                VARCHAR(200)  NULL,
    Create_Date                  DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User                  VARCHAR(50)   NOT NULL DEFAULT '',
    Update_Date                  DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Update_User                  VARCHAR(50)   NOT NULL DEFAULT '',
    Time_Stamp                   BINARY(8)     NULL,
    KEY ix_SubTransactions_Trans (Transaction_ID),
    KEY ix_SubTransactions_GUID_Seat (Schedule_GUID, Seat_Number),
    KEY ix_SubTransactions_Sched_Seat (CoachSchedule_ID, Seat_Number),
    KEY ix_SubTransactions_TicketCode (TicketCode),
    KEY ix_SubTransactions_Create_User (Create_User),
    KEY ix_SubTransactions_Name (Name),
    KEY ix_SubTransactions_Contact (Contact)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Commission earned per ticket. usp_Insert_CommissionTransaction.
CREATE TABLE CommissionTransaction (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    SubTransaction_ID   INT           NOT NULL,
    User_ID             INT           NOT NULL,
    ExtraCommission_ID  INT           NULL,
    Commission          DECIMAL(19,4) NULL,
    Surcharge_ID        INT           NULL,
    Surcharge           DECIMAL(19,4) NULL,
    Create_User         VARCHAR(50)   NOT NULL DEFAULT '',
    Create_Date         DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY ix_CommissionTransaction_SubTrans (SubTransaction_ID),
    KEY ix_CommissionTransaction_User (User_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Physical (paper) ticket numbers used for a sale. usp_Insert_TicketTracking,
-- usp_Select_TicketTracking_PhysicalTicketNo, usp_DeleteTicketTracking.
CREATE TABLE TicketTracking (
    TicketTracking_ID   INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID          INT          NOT NULL,
    Invoice_Num         VARCHAR(50)  NOT NULL DEFAULT '',
    Physical_Ticket_Num VARCHAR(50)  NOT NULL,
    SubTransaction_ID   INT          NULL,
    Create_Date         DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User         VARCHAR(50)  NOT NULL DEFAULT '',
    Update_Date         DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Update_User         VARCHAR(50)  NOT NULL DEFAULT '',
    KEY ix_TicketTracking_No (Company_ID, Physical_Ticket_Num),
    KEY ix_TicketTracking_SubTrans (SubTransaction_ID),
    KEY ix_TicketTracking_Invoice (Invoice_Num)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Physical ticket reference numbers issued to a company / branch (/ agent), one row per number
-- (Ticket_Code + Ticket_No = the printed number), valid for a sub-place pair (0 = any). usp_Select_TicketRef_Number.
CREATE TABLE TicketRef_Number (
    TicketRef_ID        INT AUTO_INCREMENT PRIMARY KEY,
    Company_ID          INT          NOT NULL,
    Branch_ID           INT          NOT NULL DEFAULT 0,
    Agent_ID            INT          NOT NULL DEFAULT 0,
    Ticket_Code         VARCHAR(20)  NOT NULL DEFAULT '',
    Ticket_No           VARCHAR(20)  NOT NULL DEFAULT '',
    From_SubPlace_ID    INT          NOT NULL DEFAULT 0,
    To_SubPlace_ID      INT          NOT NULL DEFAULT 0,
    Active              BOOLEAN      NOT NULL DEFAULT 1,
    Create_Date         DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Create_User         VARCHAR(50)  NOT NULL DEFAULT '',
    KEY ix_TicketRef_Number_Branch (Company_ID, Branch_ID, Agent_ID),
    KEY ix_TicketRef_Number_No (Ticket_Code, Ticket_No)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------
-- Cancellation, refunds, transfers, audit
-- ---------------------------------------------------------------------------------------

-- Refunds paid on cancelled tickets / reservations. usp_Insert_Refund.
CREATE TABLE Refund (
    Refund_ID             INT AUTO_INCREMENT PRIMARY KEY,
    RefundRulesID         INT           NULL,
    SubTransaction_ID     INT           NOT NULL DEFAULT 0,
    ReserveTransaction_ID INT           NOT NULL DEFAULT 0,
    Currency              CHAR(3)       NULL,
    Amount                DECIMAL(19,4) NOT NULL DEFAULT 0,
    Remark                VARCHAR(255)  NULL,
    FullRefund            BOOLEAN       NOT NULL DEFAULT 0,
    Resell                BOOLEAN       NOT NULL DEFAULT 0,
    Create_User           VARCHAR(50)   NOT NULL DEFAULT '',
    Create_Date           DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY ix_Refund_SubTrans (SubTransaction_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Deleted (cancelled) tickets and cancellation requests. usp_Insert_DeletedTicket (returns DeletedTicketId),
-- usp_Update_DeletedTicket_ByID, usp_Select_DeletedTicket_ByScheduleGUID. TimeStamp = copy of the seat's rowversion.
CREATE TABLE DeletedTicket (
    DeletedTicketId      INT AUTO_INCREMENT PRIMARY KEY,
    SubTransaction_ID    INT           NOT NULL DEFAULT 0,
    Company_ID           INT           NOT NULL DEFAULT 0,
    CoachScheduleID      INT           NOT NULL DEFAULT 0,
    CoachSeatId          INT           NOT NULL DEFAULT 0,
    Schedule_GUID        VARCHAR(50)   NOT NULL,
    SequenceScheduleGUID VARCHAR(50)   NULL,
    Seat_Number          VARCHAR(50)   NOT NULL,
    DeckID               VARCHAR(50)   NULL,
    TimeStamp            VARBINARY(64) NOT NULL DEFAULT '',
    RefundedAmount       DECIMAL(19,4) NOT NULL DEFAULT 0,
    RefundPercentage     DECIMAL(19,4) NULL,
    FullRefund           BOOLEAN       NOT NULL DEFAULT 0,
    Reason               VARCHAR(500)  NOT NULL DEFAULT '',
    InvoiceNumber        VARCHAR(50)   NULL,
    TicketNumber         VARCHAR(50)   NULL,
    DeletedTicketStatus  VARCHAR(15)   NOT NULL DEFAULT 'pending',  -- 'pending', 'approved', ...
    Create_User          VARCHAR(50)   NOT NULL DEFAULT '',
    Create_Date          DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Update_User          VARCHAR(50)   NULL,
    Update_Date          DATETIME      NULL,
    KEY ix_DeletedTicket_GUID_Seat (Schedule_GUID, Seat_Number),
    KEY ix_DeletedTicket_SubTrans (SubTransaction_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Audit of seat transfers of sold tickets. bkg_Insert_SwapSeat_Audit.
CREATE TABLE SwapSeat_Audit (
    ID                     INT AUTO_INCREMENT PRIMARY KEY,
    SubTransactionID       INT          NOT NULL,
    Ori_Coach_Schedule_ID  INT          NULL,
    Ori_Seat_Num           VARCHAR(50)  NULL,
    New_Coach_Schedule_ID  INT          NULL,
    New_Seat_Num           VARCHAR(50)  NULL,
    OriSubSubPlaceGroupId  INT          NULL,
    OriToSubSubPlaceId     INT          NULL,
    NewSubSubPlaceGroupId  INT          NULL,
    NewToSubSubPlaceId     INT          NULL,
    Remark                 VARCHAR(50)  NULL,
    Create_User            VARCHAR(50)  NOT NULL DEFAULT '',
    Create_Date            DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY ix_SwapSeat_Audit_SubTrans (SubTransactionID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Price difference collected when a sold ticket moves to a dearer seat/trip. usp_Insert_SwapSeat_TopUp.
CREATE TABLE SwapSeat_TopUp (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    Trans_ID            INT           NOT NULL,
    SubTrans_ID         INT           NOT NULL,
    TopUp_Amount        DECIMAL(19,4) NOT NULL DEFAULT 0,
    CoachSchedule_ID    INT           NULL,
    Company_ID          INT           NULL,
    Create_User         VARCHAR(50)   NOT NULL DEFAULT '',
    Create_Date         DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY ix_SwapSeat_TopUp_SubTrans (SubTrans_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Surcharge for moving a ticket or reservation to another date. usp_Insert_SwapSeat_Surcharge,
-- usp_SwapSeat_Surcharge_byGUID. For reservations (IsReserveSeat) Trans_ID/SubTrans_ID hold ReserveTransaction_ID.
CREATE TABLE SwapSeat_Surcharge (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    Trans_ID            INT           NOT NULL,
    SubTrans_ID         INT           NOT NULL,
    Surcharge           DECIMAL(19,4) NOT NULL DEFAULT 0,
    OriCoachScheduleId  INT           NULL,
    OriSeatNumber       VARCHAR(50)   NULL,
    IsReserveSeat       BOOLEAN       NOT NULL DEFAULT 0,
    Status              VARCHAR(12)   NOT NULL DEFAULT 'Unpaid',
    Create_User         VARCHAR(50)   NOT NULL DEFAULT '',
    Create_Date         DATETIME      NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY ix_SwapSeat_Surcharge_SubTrans (SubTrans_ID)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- Seat audit log (e.g. 'rel_book' on cancel). usp_Insert_AuditNew.
CREATE TABLE Audit (
    Audit_ID            INT AUTO_INCREMENT PRIMARY KEY,
    Audit_Action        VARCHAR(50)  NOT NULL DEFAULT '',
    Schedule_ID         INT          NULL,
    Seat_Num            VARCHAR(10)  NULL,
    Login_ID            VARCHAR(50)  NULL,
    Company_ID          INT          NULL,
    CoachScheduleId     INT          NULL,
    Create_Date         DATETIME     NOT NULL DEFAULT CURRENT_TIMESTAMP,
    KEY ix_Audit_Schedule (CoachScheduleId)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------
-- LINQ-mapped log tables (exactly as src/TALTEVO_Linq.cs maps them; written by SubmitChanges INSERTs)
-- ---------------------------------------------------------------------------------------

-- App event log. LogEvent (TALTEVO_AppEventLogs.InsertOnSubmit).
CREATE TABLE TALTEVO_AppEventLog (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    Action_User         VARCHAR(50)   NOT NULL,
    Action_Type         VARCHAR(50)   NOT NULL,
    Action_Page         VARCHAR(50)   NOT NULL,
    Action_DateTime     DATETIME      NOT NULL,
    Action_Name         VARCHAR(50)   NOT NULL,
    Action_Description  VARCHAR(5000) NOT NULL,
    Action_Remark       VARCHAR(1000) NOT NULL,
    Create_Date         DATETIME      NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- REST call log (TALTEVO_RESTServiceCallLogs; for the request logger).
CREATE TABLE TALTEVO_RESTServiceCallLog (
    ID                  INT AUTO_INCREMENT PRIMARY KEY,
    Correlation_ID      VARCHAR(50)  NOT NULL,
    Token               VARCHAR(200) NOT NULL,
    Request_Method      VARCHAR(10)  NOT NULL,
    Request_Info        VARCHAR(500) NOT NULL,
    Request_Message     LONGTEXT     NULL,
    Request_Time        DATETIME     NOT NULL,
    Response_Message    LONGTEXT     NULL,
    Response_Time       DATETIME     NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ---------------------------------------------------------------------------------------
-- Rowversion emulation: a new Time_Stamp on every insert and update.
-- ---------------------------------------------------------------------------------------

DELIMITER //

CREATE TRIGGER trg_Users_rv_ins BEFORE INSERT ON Users FOR EACH ROW
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))//
CREATE TRIGGER trg_Users_rv_upd BEFORE UPDATE ON Users FOR EACH ROW
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))//

CREATE TRIGGER trg_Branch_rv_ins BEFORE INSERT ON Branch FOR EACH ROW
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))//
CREATE TRIGGER trg_Branch_rv_upd BEFORE UPDATE ON Branch FOR EACH ROW
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))//

CREATE TRIGGER trg_Coach_Schedules_rv_ins BEFORE INSERT ON Coach_Schedules FOR EACH ROW
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))//
CREATE TRIGGER trg_Coach_Schedules_rv_upd BEFORE UPDATE ON Coach_Schedules FOR EACH ROW
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))//

-- Coach_Seat: timestamp_bigint carries the same value as Time_Stamp.
CREATE TRIGGER trg_Coach_Seat_rv_ins BEFORE INSERT ON Coach_Seat FOR EACH ROW
BEGIN
    DECLARE v BIGINT UNSIGNED DEFAULT UUID_SHORT();
    SET NEW.timestamp_bigint = CAST(v AS SIGNED);
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(v), 16, '0'));
END//
CREATE TRIGGER trg_Coach_Seat_rv_upd BEFORE UPDATE ON Coach_Seat FOR EACH ROW
BEGIN
    DECLARE v BIGINT UNSIGNED DEFAULT UUID_SHORT();
    SET NEW.timestamp_bigint = CAST(v AS SIGNED);
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(v), 16, '0'));
END//

CREATE TRIGGER trg_Reserve_List_rv_ins BEFORE INSERT ON Reserve_List FOR EACH ROW
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))//
CREATE TRIGGER trg_Reserve_List_rv_upd BEFORE UPDATE ON Reserve_List FOR EACH ROW
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))//

CREATE TRIGGER trg_Merchant_Reserve_rv_ins BEFORE INSERT ON Merchant_Reserve FOR EACH ROW
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))//
CREATE TRIGGER trg_Merchant_Reserve_rv_upd BEFORE UPDATE ON Merchant_Reserve FOR EACH ROW
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))//

CREATE TRIGGER trg_Transactions_rv_ins BEFORE INSERT ON Transactions FOR EACH ROW
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))//
CREATE TRIGGER trg_Transactions_rv_upd BEFORE UPDATE ON Transactions FOR EACH ROW
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))//

CREATE TRIGGER trg_SubTransactions_rv_ins BEFORE INSERT ON SubTransactions FOR EACH ROW
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))//
CREATE TRIGGER trg_SubTransactions_rv_upd BEFORE UPDATE ON SubTransactions FOR EACH ROW
    SET NEW.Time_Stamp = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))//

DELIMITER ;
