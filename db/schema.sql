-- E_MelneLor schema for MariaDB: every table, view and stored procedure that src/ names.
-- Loaded by db/setup.sh as `mysql E_MelneLor < db/schema.sql`. No rows are added here.
-- The server runs with lower_case_table_names=1, so table names are case-insensitive.
-- Columns added by frmSettings' "Db Update" are already here with the type it adds them with,
-- and the columns it MODIFYs have exactly the type it sets, so that sequence is a no-op.

-- ---------------------------------------------------------------------------------------------
-- School, session and settings
-- ---------------------------------------------------------------------------------------------

-- frmReports reads SELECT * by position and copies column 12 into column 13 (two logos of the
-- same type); frmdashboard reads SchoolId, School_Name, Street_Address, AffliationNo, sType,
-- sSLNo (licence serial) and sWorkType by name.
CREATE TABLE Master_School (
    SchoolId        VARCHAR(20)  NOT NULL,
    School_Name     VARCHAR(200) NOT NULL,
    SchoolShortName VARCHAR(50)  NULL,
    Street_Address  VARCHAR(250) NULL,
    City            VARCHAR(50)  NULL,
    State           VARCHAR(50)  NULL,
    Zip             VARCHAR(10)  NULL,
    PhoneNo         VARCHAR(30)  NULL,
    MobileNo        VARCHAR(30)  NULL,
    Email           VARCHAR(100) NULL,
    Website         VARCHAR(100) NULL,
    AffliationNo    VARCHAR(50)  NULL,
    SchoolLogo      LONGBLOB     NULL,   -- column 12
    ReportLogo      LONGBLOB     NULL,   -- column 13, filled from 12 before a report binds
    sType           VARCHAR(200) NULL,
    sSLNo           VARCHAR(50)  NULL,
    sWorkType       VARCHAR(50)  NULL,
    PRIMARY KEY (SchoolId)
);

CREATE TABLE MasterSession (
    AppSession VARCHAR(10) NOT NULL,     -- e.g. '2024-2025'
    StartDate  DATETIME    NOT NULL,
    EndDate    DATETIME    NOT NULL,
    PRIMARY KEY (AppSession)
);

-- Read by position (frmSettings.RefreshSetting, frmdashboard.RefreshSetting): 0 FeeDay,
-- 2 DefaultFeeMode, 3..6 staff/class/affiliation, 7 DiscountName, 8 FinePerDay, 9 ServerName,
-- 10 TptFeeCalcFrom; the same order as SPUsrSettings' parameters. FeeDay is cast with (int).
CREATE TABLE UsrSettings (
    FeeDay                        INT           NOT NULL DEFAULT 1,
    EmpAttendence                 VARCHAR(20)   NULL,
    DefaultFeeMode                VARCHAR(20)   NULL,
    StrengthOfStaff               INT           NULL,
    StrngthOfSupportingStaff      INT           NULL,
    ClassUpto                     VARCHAR(20)   NULL,
    AffliatedUpto                 VARCHAR(20)   NULL,
    DiscountName                  VARCHAR(50)   NULL,
    FinePerDay                    DECIMAL(8,2)  NOT NULL DEFAULT 0,
    ServerName                    VARCHAR(100)  NULL,
    TptFeeCalcFrom                VARCHAR(20)   NULL,
    NextPtmDate                   DATETIME      NOT NULL DEFAULT '1900-01-01 00:00:00',
    ResultFileName                VARCHAR(100)  NULL,
    FeePayableAmountEditableReqrd TINYINT(1)    NOT NULL DEFAULT 0,
    FeeApplyFrom                  VARCHAR(20)   NULL
);

-- frmSettings.btnSaveSMS_Click inserts positionally: school, session, then the seven SMS fields
-- (all but the flag are stored encrypted).
CREATE TABLE mSettingOther (
    SchoolId             VARCHAR(20)   NOT NULL,
    AppSession           VARCHAR(10)   NOT NULL,
    SmsWebsite           VARCHAR(500)  NULL,
    SmsUsrID             VARCHAR(255)  NULL,
    SmsUsrPwd            VARCHAR(255)  NULL,
    SMSafterReceiptReqrd TINYINT(1)    NOT NULL DEFAULT 0,
    SmsSenderID          VARCHAR(255)  NULL,
    SmsMsgStart          VARCHAR(1000) NULL,
    SmsMsgEnd            VARCHAR(1000) NULL
);

-- ---------------------------------------------------------------------------------------------
-- Users and rights
-- ---------------------------------------------------------------------------------------------

CREATE TABLE UserMaster (
    UsrId    VARCHAR(20)  NOT NULL,
    UserName VARCHAR(50)  NOT NULL,
    UsrPwd   VARCHAR(100) NOT NULL,
    PRIMARY KEY (UsrId)
);

-- FrmUserRights.fillDetails reads ItemArray 0..5: user, department, save, update, delete, view.
CREATE TABLE UserRights (
    UsrID       VARCHAR(20) NOT NULL,
    UDepartMent VARCHAR(50) NOT NULL,
    USave       TINYINT(1)  NOT NULL DEFAULT 0,
    UUpdate     TINYINT(1)  NOT NULL DEFAULT 0,
    UDelete     TINYINT(1)  NOT NULL DEFAULT 0,
    UView       TINYINT(1)  NOT NULL DEFAULT 0
);

-- frmUserAuthority inserts positionally: user id, caption, form name, then the save, modify,
-- delete and print button names.
CREATE TABLE UserAuthority (
    UsrId       VARCHAR(20)  NOT NULL,
    FrmNameShow VARCHAR(100) NOT NULL,
    FrmNameOrg  VARCHAR(100) NOT NULL,
    SaveName    VARCHAR(50)  NULL,
    ModifyName  VARCHAR(50)  NULL,
    DeleteName  VARCHAR(50)  NULL,
    PrintName   VARCHAR(50)  NULL
);

-- ---------------------------------------------------------------------------------------------
-- Classes, sections, subjects, categories
-- ---------------------------------------------------------------------------------------------

-- Class_Id and Section_Id are read with Field<string>, so they are text.
CREATE TABLE Master_Class (
    Class_Id  VARCHAR(20) NOT NULL,
    ClassName VARCHAR(50) NOT NULL,
    OrderNo   BIGINT      NOT NULL DEFAULT 0,
    PRIMARY KEY (Class_Id)
);

CREATE TABLE Master_Section (
    Section_Id VARCHAR(20) NOT NULL,
    Section    VARCHAR(20) NOT NULL,
    PRIMARY KEY (Section_Id)
);

CREATE TABLE Master_Subject (
    Subject_Id   VARCHAR(20)  NOT NULL,
    Subject_Name VARCHAR(100) NOT NULL,
    Sort_Order   INT          NULL,
    SubType      VARCHAR(20)  NULL,
    PRIMARY KEY (Subject_Id)
);

-- frmclasssubjects inserts six values positionally: group id, class id, class name, section id,
-- subject id, session. Serial_No is the identity behind "CSD" + Max(Serial_No)+1; it is
-- INVISIBLE so that the six-value insert (and SELECT *) skip it, as SQL Server skips IDENTITY.
CREATE TABLE Master_Class_Subjects (
    Process_Id VARCHAR(20)  NOT NULL,
    Class_Id   VARCHAR(20)  NOT NULL,
    ClassName  VARCHAR(50)  NOT NULL,
    Section_Id VARCHAR(20)  NOT NULL,
    Subject_Id VARCHAR(20)  NOT NULL,
    AppSession VARCHAR(10)  NULL,
    Serial_No  BIGINT       NOT NULL AUTO_INCREMENT INVISIBLE,
    UNIQUE KEY (Serial_No)
);

CREATE TABLE Master_Caste_Category (
    Category_Id  VARCHAR(20) NOT NULL,
    CategoryName VARCHAR(50) NOT NULL,
    PRIMARY KEY (Category_Id)
);

-- ---------------------------------------------------------------------------------------------
-- Students
-- ---------------------------------------------------------------------------------------------

-- Student_Id, Student_Number and SiblingStudent_Id are read with Field<long>; TptFeeRate with
-- Field<decimal>. Leaving dates hold 1900-01-01 for a student still on roll.
CREATE TABLE Master_Student (
    Student_Id            BIGINT        NOT NULL,
    Admission_Number      VARCHAR(50)   NULL,
    Student_Number        BIGINT        NULL,
    First_Name            VARCHAR(50)   NOT NULL,
    Last_Name             VARCHAR(50)   NULL,
    Father_Name           VARCHAR(50)   NULL,
    Mother_Name           VARCHAR(50)   NULL,
    Gender                VARCHAR(10)   NULL,
    Date_Of_Birth         DATETIME      NULL,
    Admission_date        DATETIME      NULL,
    Class_Id              VARCHAR(20)   NULL,
    Section_Id            VARCHAR(20)   NULL,
    Category_Id           VARCHAR(20)   NULL,
    Address               VARCHAR(250)  NULL,
    Mobile_No             VARCHAR(20)   NULL,
    TransportReq          VARCHAR(3)    NOT NULL DEFAULT 'No',
    Paid_Fee              VARCHAR(50)   NULL,
    TC_issued_date        DATETIME      NOT NULL DEFAULT '1900-01-01 00:00:00',
    Previous_Leaving_Date DATETIME      NOT NULL DEFAULT '1900-01-01 00:00:00',
    AppSession            VARCHAR(10)   NULL,
    FromProject           TINYINT(1)    NULL,
    SiblingStudent_Id     BIGINT        NULL,
    Stop_Id               VARCHAR(10)   NULL,
    HouseId               VARCHAR(20)   NULL,
    DayBoardingReq        VARCHAR(3)    NULL DEFAULT 'NO',
    DayBoardingJoinDate   DATETIME      NOT NULL DEFAULT '1900-01-01 00:00:00',
    AdmissionType         VARCHAR(50)   NULL,
    ReasonOfLeavingSchool VARCHAR(50)   NULL,
    Parents_Occup_Organiz VARCHAR(50)   NULL,
    SchoolId              VARCHAR(20)   NOT NULL DEFAULT 'SID1',
    ResultDetail          VARCHAR(50)   NULL,
    TptFeeRate            DECIMAL(10,2) NOT NULL DEFAULT 0,
    AadharNo              VARCHAR(20)   NULL,
    PRIMARY KEY (Student_Id)
);

-- The students of past sessions, one row per student and session.
CREATE TABLE Master_StudentArchive (
    AppSession            VARCHAR(10)   NOT NULL,
    Student_Id            BIGINT        NOT NULL,
    First_Name            VARCHAR(50)   NOT NULL,
    Last_Name             VARCHAR(50)   NULL,
    Father_Name           VARCHAR(50)   NULL,
    Class_Id              VARCHAR(20)   NULL,
    Section_Id            VARCHAR(20)   NULL,
    Address               VARCHAR(250)  NULL,
    Mobile_No             VARCHAR(20)   NULL,
    TransportReq          VARCHAR(3)    NOT NULL DEFAULT 'No',
    TC_issued_date        DATETIME      NOT NULL DEFAULT '1900-01-01 00:00:00',
    Previous_Leaving_Date DATETIME      NOT NULL DEFAULT '1900-01-01 00:00:00',
    PRIMARY KEY (AppSession, Student_Id)
);

-- frmSettings.btnStudentSetting_Click inserts four values positionally: session, student,
-- class, section.
CREATE TABLE mSessionWiseStudent (
    AppSession VARCHAR(10) NOT NULL,
    Student_Id BIGINT      NOT NULL,
    Class_Id   VARCHAR(20) NULL,
    Section_Id VARCHAR(20) NULL
);

-- frmattendencestudent reads SELECT * by position: 0 class, 1 section, 2 student id, 3 name,
-- 4 date, 5 mark ('A' or 'P').
CREATE TABLE Attendence_Student (
    Class_Id        VARCHAR(20)  NOT NULL,
    Section_Id      VARCHAR(20)  NOT NULL,
    Student_Id      BIGINT       NOT NULL,
    Student_Name    VARCHAR(100) NULL,
    Attendence_Date DATETIME     NOT NULL,
    Attendence      VARCHAR(2)   NOT NULL,
    AppSession      VARCHAR(10)  NOT NULL,
    KEY (Class_Id, Section_Id, Attendence_Date),
    KEY (Student_Id, Attendence_Date)
);

-- ---------------------------------------------------------------------------------------------
-- Fees
-- ---------------------------------------------------------------------------------------------

-- frmfeemastercs reads SELECT * by position: 1 Fee_Id, 2 name, 3 description, 4 account no,
-- 7 order no (5 and 6 are not shown). SerialNo follows the code's id pattern (max + 1).
CREATE TABLE Master_Fee (
    SerialNo       BIGINT       NOT NULL AUTO_INCREMENT,
    Fee_Id         VARCHAR(20)  NOT NULL,
    Fee_Name       VARCHAR(100) NOT NULL,
    FeeDescription VARCHAR(200) NULL,
    AccountNo      VARCHAR(50)  NULL,
    FeeType        VARCHAR(20)  NULL,
    FeeGrpId       VARCHAR(20)  NULL,
    FeeOrderNo     BIGINT       NOT NULL DEFAULT 0,
    PRIMARY KEY (Fee_Id),
    UNIQUE KEY (SerialNo)
);

-- AppSession and MonthsApplicable come last, as the Db Update added them; every reader and
-- writer names its columns.
CREATE TABLE FeeDetails (
    Fee_ID           VARCHAR(20)   NOT NULL,
    FeeMode          VARCHAR(20)   NOT NULL,
    Class_Id         VARCHAR(20)   NOT NULL,
    Section_Id       VARCHAR(20)   NOT NULL,
    FeeAmt           DECIMAL(10,2) NOT NULL DEFAULT 0,
    FeeDetId         VARCHAR(20)   NULL,
    AppSession       VARCHAR(10)   NOT NULL DEFAULT '2015-2016',
    MonthsApplicable VARCHAR(100)  NOT NULL DEFAULT 'Apr,',
    KEY (Class_Id, Section_Id, AppSession)
);

-- frmStudentWiseDiscount inserts five values positionally: student, type, percent, fee id
-- (the type text for Transport), session.
CREATE TABLE mStudentWiseDiscount (
    Student_Id BIGINT        NOT NULL,
    DiscType   VARCHAR(20)   NOT NULL,
    DiscPer    DECIMAL(10,2) NOT NULL DEFAULT 0,
    Fee_Id     VARCHAR(20)   NULL,
    AppSession VARCHAR(10)   NOT NULL DEFAULT '2017-2018'
);

-- Opening balances; ActId holds the student id (as text) for a student's opening.
CREATE TABLE Openings (
    OpLCode     VARCHAR(20)   NOT NULL,
    OplDate     DATETIME      NULL,
    ActId       VARCHAR(20)   NOT NULL,
    Opeining    DECIMAL(10,2) NOT NULL DEFAULT 0,
    OpenPending DECIMAL(8,2)  NOT NULL DEFAULT 0,
    KEY (ActId)
);

-- Receipt header, written by SPFeeReceipt in its parameter order.
CREATE TABLE FeeReciept (
    TranID              VARCHAR(30)   NOT NULL,
    Student_Id          BIGINT        NOT NULL,
    FeePayDate          DATETIME      NOT NULL,
    DiscPerOnFee        DECIMAL(10,2) NOT NULL DEFAULT 0,
    FeeDescription      VARCHAR(1000) NULL,
    TotalAmt            DECIMAL(10,2) NOT NULL DEFAULT 0,
    PaidAmt             DECIMAL(10,2) NOT NULL DEFAULT 0,
    FeePayMode          VARCHAR(20)   NULL,
    BankName            VARCHAR(100)  NULL,
    ChequeOrDDNumber    VARCHAR(50)   NULL,
    ChequeDDorRecptDate DATETIME      NULL,
    AppSession          VARCHAR(10)   NOT NULL,
    Roff                DECIMAL(10,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (TranID),
    KEY (Student_Id, AppSession)
);

-- Receipt lines, written by SPFeeReceiptDetails in its parameter order.
CREATE TABLE FeeRecieptDetails (
    TranID           VARCHAR(30)   NOT NULL,
    Fee_Id           VARCHAR(20)   NULL,
    FeeDetails       VARCHAR(500)  NULL,
    FeeAmt           DECIMAL(10,2) NOT NULL DEFAULT 0,
    Discount         DECIMAL(10,2) NOT NULL DEFAULT 0,
    Remark           VARCHAR(200)  NULL,
    FeeMode          VARCHAR(100)  NOT NULL DEFAULT 'MONTHLY',
    FeeDescNfMonthly VARCHAR(100)  NULL,
    KEY (TranID)
);

-- Transport fee receipts.
CREATE TABLE FeeRecieptTrans (
    TranID              VARCHAR(30)   NOT NULL,
    Student_Id          BIGINT        NOT NULL,
    FeePayDate          DATETIME      NOT NULL,
    FeeDescription      VARCHAR(500)  NULL,
    TotalAmt            DECIMAL(10,2) NOT NULL DEFAULT 0,
    PaidAmt             DECIMAL(10,2) NOT NULL DEFAULT 0,
    FeePayMode          VARCHAR(20)   NULL,
    BankName            VARCHAR(100)  NULL,
    ChequeOrDDNumber    VARCHAR(50)   NULL,
    ChequeDDorRecptDate DATETIME      NULL,
    AppSession          VARCHAR(10)   NOT NULL,
    RcTrnBalance        DECIMAL(10,2) NOT NULL DEFAULT 0,
    RcTrnRemarks        VARCHAR(50)   NULL,
    RcTrnPendingBalance DECIMAL(10,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (TranID),
    KEY (Student_Id, AppSession)
);

-- frmFeePaymentForm inserts four values positionally: TranID, FeeName, FeeId, FeeTotAmt.
CREATE TABLE rFeeReceiptDetailGRHL (
    TranID    VARCHAR(30)   NOT NULL,
    FeeName   VARCHAR(100)  NULL,
    FeeId     VARCHAR(20)   NULL,
    FeeTotAmt DECIMAL(10,2) NOT NULL DEFAULT 0
);

-- Late fines collected with a receipt (frmFeePaymentForm's FineInsert after the commit;
-- UsrSettings.FinePerDay is the rate).
CREATE TABLE FeeRecieptFine (
    TranID      VARCHAR(30)   NOT NULL,
    Student_Id  BIGINT        NOT NULL,
    FinePayDate DATETIME      NOT NULL,
    FineDays    INT           NOT NULL DEFAULT 0,
    FineAmt     DECIMAL(10,2) NOT NULL DEFAULT 0,
    AppSession  VARCHAR(10)   NOT NULL,
    KEY (TranID)
);

-- Bank names for the receipt form's bank list (frmBanks).
CREATE TABLE Master_Bank (
    BankId   VARCHAR(20)  NOT NULL,
    BankName VARCHAR(100) NOT NULL,
    PRIMARY KEY (BankId)
);

-- Refilled on every Show of frmDefaulterFeeAndTrans, five values positionally:
-- student, balance, class name, section, fee details.
CREATE TABLE DefaulterList (
    Student_Id  BIGINT        NOT NULL,
    Balance     DECIMAL(10,2) NOT NULL DEFAULT 0,
    ClassName   VARCHAR(50)   NULL,
    Section     VARCHAR(20)   NULL,
    Fee_Details LONGTEXT      NULL
);

-- Refilled on every Show of frmDefaulterTransport, eight values positionally:
-- student, balance, class name, section, stop, fee details, route, bus no.
CREATE TABLE DefaulterListTrans (
    Student_Id  BIGINT        NOT NULL,
    Balance     DECIMAL(10,2) NOT NULL DEFAULT 0,
    ClassName   VARCHAR(50)   NULL,
    Section     VARCHAR(20)   NULL,
    Stop        VARCHAR(100)  NULL,
    Fee_Details VARCHAR(1000) NULL,
    Route       VARCHAR(50)   NULL,
    BusNo       VARCHAR(50)   NULL
);

-- ---------------------------------------------------------------------------------------------
-- Transport
-- ---------------------------------------------------------------------------------------------

CREATE TABLE VehStopMaster (
    StopID   VARCHAR(10)  NOT NULL,
    StopName VARCHAR(100) NOT NULL,
    Distance DECIMAL(6,2) NOT NULL DEFAULT 0,
    Fare     DECIMAL(8,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (StopID)
);

CREATE TABLE VehicleMaster (
    VehicleId      VARCHAR(20)  NOT NULL,
    RegistrationNo VARCHAR(30)  NOT NULL,
    VehicleType    VARCHAR(30)  NULL,
    Capacity       INT          NULL,
    DriverName     VARCHAR(100) NULL,
    DriverMobile   VARCHAR(20)  NULL,
    PRIMARY KEY (VehicleId)
);

-- TimeFrom/TimeTo are read with Convert.ToDateTime, so they are DATETIME, not TIME.
CREATE TABLE VehShiftMaster (
    ShiftCode VARCHAR(20) NOT NULL,
    ShiftName VARCHAR(50) NOT NULL,
    TimeFrom  DATETIME    NOT NULL,
    TimeTo    DATETIME    NOT NULL,
    PRIMARY KEY (ShiftCode)
);

-- One row per stop of a route.
CREATE TABLE VehRouteMaster (
    RouteCode   VARCHAR(20)  NOT NULL,
    RouteName   VARCHAR(100) NOT NULL,
    StopId      VARCHAR(10)  NOT NULL,
    StopOrderNo INT          NOT NULL DEFAULT 0,
    KEY (RouteCode)
);

-- SerialNo is the identity behind "ASM" + max(SerialNo)+1; SPVehRouteAssignment leaves it out.
CREATE TABLE VehRouteAssignment (
    SerialNo  BIGINT      NOT NULL AUTO_INCREMENT,
    AsmId     VARCHAR(20) NOT NULL,
    VehicleId VARCHAR(20) NOT NULL,
    RouteCode VARCHAR(20) NOT NULL,
    ShiftCode VARCHAR(20) NOT NULL,
    PRIMARY KEY (SerialNo),
    KEY (AsmId)
);

-- ---------------------------------------------------------------------------------------------
-- Exams and CCE
-- ---------------------------------------------------------------------------------------------

-- frmExamDetails reads SELECT * by position: 0 serial, 2 exam type, 3 name. SerialNo is the
-- identity behind "EXM" + Max(SerialNo)+1; SPMMExamMaster leaves it out.
CREATE TABLE MMExamMaster (
    SerialNo         BIGINT       NOT NULL AUTO_INCREMENT,
    ExamId           VARCHAR(20)  NOT NULL,
    ExamTypeId       VARCHAR(50)  NOT NULL,
    ExamName         VARCHAR(100) NOT NULL,
    ExamCreationDate DATETIME     NULL,
    AppSession       VARCHAR(10)  NULL,
    PRIMARY KEY (SerialNo),
    UNIQUE KEY (ExamId)
);

CREATE TABLE CCEMaster (
    CceId      VARCHAR(20)   NOT NULL,
    CceName    VARCHAR(100)  NULL,
    Class_Id   VARCHAR(20)   NULL,
    Subject_Id VARCHAR(20)   NULL,
    Term       VARCHAR(10)   NULL,
    Exam       VARCHAR(10)   NULL,
    MaxMarks   DECIMAL(10,2) NOT NULL DEFAULT 0,
    AppSession VARCHAR(10)   NOT NULL DEFAULT '2017-2018'
);

CREATE TABLE CCEMarks (
    Student_Id BIGINT        NOT NULL,
    Class_Id   VARCHAR(20)   NULL,
    Section_Id VARCHAR(20)   NULL,
    Subject_Id VARCHAR(20)   NULL,
    CceId      VARCHAR(20)   NULL,
    Marks      DECIMAL(10,2) NULL,
    MarksGrade VARCHAR(5)    NULL,
    AppSession VARCHAR(10)   NULL
);

CREATE TABLE CceMarksOrg (
    Student_Id   BIGINT        NOT NULL,
    Class_Id     VARCHAR(20)   NULL,
    Section_Id   VARCHAR(20)   NULL,
    Subject_Id   VARCHAR(20)   NULL,
    Ev1          DECIMAL(10,2) NOT NULL DEFAULT 0,
    Ev2          DECIMAL(10,2) NOT NULL DEFAULT 0,
    Ev3          DECIMAL(10,2) NOT NULL DEFAULT 0,
    Ev4          DECIMAL(10,2) NOT NULL DEFAULT 0,
    Ev5          DECIMAL(10,2) NOT NULL DEFAULT 0,
    HalfYearly   DECIMAL(10,2) NOT NULL DEFAULT 0,
    Total        DECIMAL(10,2) NOT NULL DEFAULT 0,
    Grade        VARCHAR(5)    NULL,
    AppSession   VARCHAR(10)   NULL,
    Term         VARCHAR(10)   NOT NULL DEFAULT 'TERM1',
    TotMaxEv4Ev5 DECIMAL(10,2) NOT NULL DEFAULT 0,
    TotObtEv4Ev5 DECIMAL(10,2) NOT NULL DEFAULT 0
);

CREATE TABLE CceMarksOrgCoScho (
    Student_Id    BIGINT      NOT NULL,
    Class_Id      VARCHAR(20) NULL,
    Section_Id    VARCHAR(20) NULL,
    CoSchoSubject VARCHAR(50) NULL,
    Grade         VARCHAR(5)  NULL,
    AppSession    VARCHAR(10) NULL,
    Term          VARCHAR(10) NOT NULL DEFAULT 'TERM1'
);

CREATE TABLE CceHealthStatusEntry (
    Student_Id      BIGINT        NOT NULL,
    Class_Id        VARCHAR(20)   NULL,
    Section_Id      VARCHAR(20)   NULL,
    Height          VARCHAR(10)   NULL,
    Weight          VARCHAR(10)   NULL,
    VisionLeft      VARCHAR(10)   NULL,
    VisionRight     VARCHAR(10)   NULL,
    DentalHygiene   VARCHAR(50)   NULL,
    Exam            VARCHAR(3)    NOT NULL DEFAULT 'SA1',
    AppSession      VARCHAR(10)   NOT NULL DEFAULT '2015-2016',
    RemarksHeading1 VARCHAR(50)   NULL,
    Remarks1        VARCHAR(100)  NULL,
    RemarksHeading2 VARCHAR(50)   NULL,
    Remarks2        VARCHAR(100)  NULL,
    Attendance      BIGINT        NULL,
    RemarksEv1      VARCHAR(100)  NULL,
    RemarksEv2      VARCHAR(100)  NULL,
    RemarksEv3      VARCHAR(100)  NULL,
    RemarksHalfYear VARCHAR(100)  NULL,
    Descipline      VARCHAR(100)  NULL,
    WorkingDays     DECIMAL(10,2) NOT NULL DEFAULT 0,
    IaOral          DECIMAL(10,2) NOT NULL DEFAULT 0,
    IaWritten       DECIMAL(10,2) NOT NULL DEFAULT 0
);

-- Formerly mFeeGrades with FeeGrdId (frmSettings' sp_rename lines); these are the final names.
CREATE TABLE mMarksGrades (
    MksGrdId   VARCHAR(20)   NOT NULL,
    GradeName  VARCHAR(5)    NOT NULL,
    MarksFrom  DECIMAL(10,2) NOT NULL DEFAULT 0,
    MarksTo    DECIMAL(10,2) NOT NULL DEFAULT 0,
    GradePoint DECIMAL(10,2) NULL,
    Remarks    VARCHAR(50)   NULL,
    AppSession VARCHAR(10)   NOT NULL DEFAULT '2017-2018'
);

-- ---------------------------------------------------------------------------------------------
-- Library (final names after frmSettings' renames: ISBNno -> AccessionNo -> BookId, then a new
-- AccessionNo and IsbnNo on LBookDetails; LBookIssue keeps BookId)
-- ---------------------------------------------------------------------------------------------

CREATE TABLE LBookDetails (
    BookId           VARCHAR(50)   NOT NULL,
    BookName         VARCHAR(200)  NOT NULL,
    Author           VARCHAR(100)  NULL,
    Publisher        VARCHAR(100)  NULL,
    BkSubject        VARCHAR(50)   NULL,
    IsbnNo           VARCHAR(30)   NULL,
    AccessionNo      VARCHAR(50)   NULL,
    BkCost           DECIMAL(10,2) NULL,
    BkClassification VARCHAR(50)   NULL,
    BkBookNo         VARCHAR(50)   NULL,
    BkNoOfPages      BIGINT        NULL,
    PRIMARY KEY (BookId)
);

CREATE TABLE LBookIssue (
    BookId     VARCHAR(50)   NOT NULL,
    MemberId   VARCHAR(20)   NOT NULL,   -- a student or employee id, as Type says
    IssueDate  DATETIME      NOT NULL,
    DueDate    DATETIME      NULL,
    ReturnDate DATETIME      NULL,
    Fine       DECIMAL(10,2) NOT NULL DEFAULT 0,
    AppSession VARCHAR(10)   NULL,
    Type       VARCHAR(20)   NOT NULL DEFAULT 'Student',
    Remarks    VARCHAR(50)   NULL
);

-- ---------------------------------------------------------------------------------------------
-- Employees
-- ---------------------------------------------------------------------------------------------

CREATE TABLE EmpPersonalInfo (
    EmpId               VARCHAR(20)  NOT NULL,
    EmpFirstName        VARCHAR(50)  NOT NULL,
    EmpLastName         VARCHAR(50)  NULL,
    EmpEduQualification VARCHAR(50)  NULL,
    EmpDOB              DATETIME     NULL,
    EmpMobileNo         VARCHAR(20)  NULL,
    EmpAddress          VARCHAR(250) NULL,
    EmpJoiningDate      DATETIME     NULL,
    PRIMARY KEY (EmpId)
);

-- frmempdocupload reads SELECT * by position: EmpId, then the nine document paths 1..9 in the
-- order of SPEmpCirtificate's parameters.
CREATE TABLE EmpCirtificate (
    EmpId         VARCHAR(20)  NOT NULL,
    EmpHSC        VARCHAR(500) NULL,
    EmpHSM        VARCHAR(500) NULL,
    EmpSSC        VARCHAR(500) NULL,
    EmpSSM        VARCHAR(500) NULL,
    EmpGraduation VARCHAR(500) NULL,
    EmpPGradu     VARCHAR(500) NULL,
    EmpIdProof    VARCHAR(500) NULL,
    EmpExpLetter  VARCHAR(500) NULL,
    EmpOther      VARCHAR(500) NULL,
    PRIMARY KEY (EmpId)
);

-- frmempqualification reads SELECT * by position 1..6 in SPEmpQualification's order.
CREATE TABLE EmpQualification (
    EmpId                 VARCHAR(20)  NOT NULL,
    EmpQualiExam          VARCHAR(100) NOT NULL,
    EmpQualiYear          INT          NULL,
    EmpQualiUniv          VARCHAR(100) NULL,
    EmpQualiMaxMarks      INT          NULL,
    EmpQualiObtainedMarks INT          NULL,
    EmpQualiDiv           VARCHAR(20)  NULL,
    KEY (EmpId)
);

-- frmemprefrence reads SELECT * by position 1..8 in SPEmpReference's order.
CREATE TABLE EmpReference (
    EmpId                 VARCHAR(20)  NOT NULL,
    EmpRefName            VARCHAR(100) NOT NULL,
    EmpRefCompany         VARCHAR(100) NULL,
    EmpRefDesignation     VARCHAR(50)  NULL,
    EmpRefOfficeContactNo VARCHAR(20)  NULL,
    EmpRefMobileNo        VARCHAR(20)  NULL,
    EmpRefOfficeAddress   VARCHAR(250) NULL,
    EmpRefResiAddress     VARCHAR(250) NULL,
    EmpRefEmailId         VARCHAR(100) NULL,
    KEY (EmpId)
);

-- One row per employee and month of a processed salary (frmEmpSalaryProcess).
CREATE TABLE EmpSalaryProcess (
    EmpId        VARCHAR(20)  NOT NULL,
    MonthId      INT          NOT NULL,     -- 1..12 in session order: 1 = 'Apr', 12 = 'Mar'
    EmpMonthName VARCHAR(20)  NOT NULL,     -- e.g. 'Apr'
    AppSession   VARCHAR(10)  NULL,
    WorkingDays  DECIMAL(6,2) NOT NULL DEFAULT 0,
    LWP          DECIMAL(6,2) NOT NULL DEFAULT 0,
    LOP          DECIMAL(6,2) NOT NULL DEFAULT 0,
    WeeklyOff    DECIMAL(6,2) NOT NULL DEFAULT 0,
    Holidays     DECIMAL(6,2) NOT NULL DEFAULT 0,
    PayDays      DECIMAL(6,2) NOT NULL DEFAULT 0,
    UNIQUE KEY (EmpId, MonthId, AppSession)
);

-- ---------------------------------------------------------------------------------------------
-- Views
-- ---------------------------------------------------------------------------------------------

-- Students with their class, section, category and stop names. Joined by frmStudentWiseDiscount
-- with mStudentWiseDiscount and Master_Fee, so it has no DiscPer or Fee_Name column.
CREATE VIEW V_StudentMaster AS
SELECT s.Student_Id, s.Admission_Number, s.Student_Number, s.First_Name, s.Last_Name,
       s.Father_Name, s.Mother_Name, s.Gender, s.Date_Of_Birth, s.Admission_date,
       s.Class_Id, c.ClassName, s.Section_Id, sec.Section,
       s.Category_Id, cat.CategoryName, s.Address, s.Mobile_No,
       s.TransportReq, s.Stop_Id, st.StopName, s.TptFeeRate, s.Paid_Fee,
       s.TC_issued_date, s.Previous_Leaving_Date, s.AppSession, s.SchoolId,
       s.SiblingStudent_Id, s.HouseId, s.DayBoardingReq, s.DayBoardingJoinDate,
       s.AdmissionType, s.AdmissionType AS AdmTypeName, s.ReasonOfLeavingSchool,
       s.Parents_Occup_Organiz, s.ResultDetail, s.AadharNo
FROM Master_Student s
LEFT JOIN Master_Class c ON c.Class_Id = s.Class_Id
LEFT JOIN Master_Section sec ON sec.Section_Id = s.Section_Id
LEFT JOIN Master_Caste_Category cat ON cat.Category_Id = s.Category_Id
LEFT JOIN VehStopMaster st ON st.StopID = s.Stop_Id;

-- Fee structure with fee, class and section names (frmFeePaymentForm, frmStudentWiseDiscount).
CREATE VIEW VFeeDetailsList AS
SELECT fd.FeeDetId, fd.Fee_ID AS Fee_Id, f.Fee_Name, f.FeeOrderNo, fd.FeeMode, fd.FeeAmt,
       fd.Class_Id, c.ClassName, fd.Section_Id, sec.Section, fd.MonthsApplicable, fd.AppSession
FROM FeeDetails fd
JOIN Master_Fee f ON f.Fee_Id = fd.Fee_ID
JOIN Master_Class c ON c.Class_Id = fd.Class_Id
LEFT JOIN Master_Section sec ON sec.Section_Id = fd.Section_Id;

-- frmEmpSalaryProcessList reads 0 month, 1 EmpId, 2/3 names, 4 MonthId, 5 working days, 6 LWP,
-- 7 LOP, 8 weekly off, 9 holidays, 10 pay days.
CREATE VIEW VEmpSalaryProcessList AS
SELECT sp.EmpMonthName, sp.EmpId, e.EmpFirstName, e.EmpLastName, sp.MonthId,
       sp.WorkingDays, sp.LWP, sp.LOP, sp.WeeklyOff, sp.Holidays, sp.PayDays, sp.AppSession
FROM EmpSalaryProcess sp
JOIN EmpPersonalInfo e ON e.EmpId = sp.EmpId;

-- Students by category, class, sex and age at admission (frmGARROZACatWiseReport filters it on
-- Category_Id and AppSession and works the age out of Admission_Date and Date_Of_Birth).
CREATE VIEW VKJACastWiseNewStudent AS
SELECT s.Student_Id, s.Admission_Number, s.First_Name, s.Last_Name,
       s.Category_Id, cat.CategoryName, s.Class_Id, c.ClassName, c.OrderNo, s.Section_Id,
       s.Gender, s.Date_Of_Birth, s.Admission_date AS Admission_Date,
       TIMESTAMPDIFF(YEAR, s.Date_Of_Birth, s.Admission_date) AS Age,
       s.AppSession, s.SchoolId
FROM Master_Student s
JOIN Master_Class c ON c.Class_Id = s.Class_Id
JOIN Master_Caste_Category cat ON cat.Category_Id = s.Category_Id;

-- ---------------------------------------------------------------------------------------------
-- Stored procedures: called as CALL Name(?, ...) with the parameters in the order the C# code
-- adds them. Parameters carry a p_ prefix so that none shadows a column.
-- ---------------------------------------------------------------------------------------------

DELIMITER $$

-- frmSettings.btnSave_Click when UsrSettings has no row (15 parameters).
CREATE PROCEDURE SPUsrSettings(
    IN p_FeeDay INT, IN p_EmpAttendence VARCHAR(20), IN p_DefaultFeeMode VARCHAR(20),
    IN p_StrengthOfStaff INT, IN p_StrngthOfSupportingStaff INT, IN p_ClassUpto VARCHAR(20),
    IN p_AffliatedUpto VARCHAR(20), IN p_DiscountName VARCHAR(50), IN p_FinePerDay DECIMAL(8,2),
    IN p_ServerName VARCHAR(100), IN p_TptFeeCalcFrom VARCHAR(20), IN p_NextPtmDate DATETIME,
    IN p_ResultFileName VARCHAR(100), IN p_FeePayableAmtEditReq TINYINT(1),
    IN p_FeeApplyFrom VARCHAR(20))
BEGIN
    INSERT INTO UsrSettings (FeeDay, EmpAttendence, DefaultFeeMode, StrengthOfStaff,
        StrngthOfSupportingStaff, ClassUpto, AffliatedUpto, DiscountName, FinePerDay, ServerName,
        TptFeeCalcFrom, NextPtmDate, ResultFileName, FeePayableAmountEditableReqrd, FeeApplyFrom)
    VALUES (p_FeeDay, p_EmpAttendence, p_DefaultFeeMode, p_StrengthOfStaff,
        p_StrngthOfSupportingStaff, p_ClassUpto, p_AffliatedUpto, p_DiscountName,
        IFNULL(p_FinePerDay, 0), p_ServerName, p_TptFeeCalcFrom,
        IFNULL(p_NextPtmDate, '1900-01-01'), p_ResultFileName, IFNULL(p_FeePayableAmtEditReq, 0),
        p_FeeApplyFrom);
END$$

-- frmSettings.btnSave_Click when the settings row exists: the table holds one row, so every
-- row is updated.
CREATE PROCEDURE SPUsrSettingsUpdate(
    IN p_FeeDay INT, IN p_EmpAttendence VARCHAR(20), IN p_DefaultFeeMode VARCHAR(20),
    IN p_StrengthOfStaff INT, IN p_StrngthOfSupportingStaff INT, IN p_ClassUpto VARCHAR(20),
    IN p_AffliatedUpto VARCHAR(20), IN p_DiscountName VARCHAR(50), IN p_FinePerDay DECIMAL(8,2),
    IN p_ServerName VARCHAR(100), IN p_TptFeeCalcFrom VARCHAR(20), IN p_NextPtmDate DATETIME,
    IN p_ResultFileName VARCHAR(100), IN p_FeePayableAmtEditReq TINYINT(1),
    IN p_FeeApplyFrom VARCHAR(20))
BEGIN
    UPDATE UsrSettings SET
        FeeDay = p_FeeDay,
        EmpAttendence = p_EmpAttendence,
        DefaultFeeMode = p_DefaultFeeMode,
        StrengthOfStaff = p_StrengthOfStaff,
        StrngthOfSupportingStaff = p_StrngthOfSupportingStaff,
        ClassUpto = p_ClassUpto,
        AffliatedUpto = p_AffliatedUpto,
        DiscountName = p_DiscountName,
        FinePerDay = IFNULL(p_FinePerDay, 0),
        ServerName = p_ServerName,
        TptFeeCalcFrom = p_TptFeeCalcFrom,
        NextPtmDate = IFNULL(p_NextPtmDate, '1900-01-01'),
        ResultFileName = p_ResultFileName,
        FeePayableAmountEditableReqrd = IFNULL(p_FeePayableAmtEditReq, 0),
        FeeApplyFrom = p_FeeApplyFrom;
END$$

-- frmSettings.btnImportFeeStruc_Click: one fee structure row (MonthsApplicable takes its
-- default).
CREATE PROCEDURE SPFeeDetails(
    IN p_FeeID VARCHAR(20), IN p_FeeMode VARCHAR(20), IN p_ClassId VARCHAR(20),
    IN p_Section_Id VARCHAR(20), IN p_FeeAmt DECIMAL(10,2), IN p_FeeDetId VARCHAR(20),
    IN p_AppSession VARCHAR(10))
BEGIN
    INSERT INTO FeeDetails (Fee_ID, FeeMode, Class_Id, Section_Id, FeeAmt, FeeDetId, AppSession)
    VALUES (p_FeeID, p_FeeMode, p_ClassId, p_Section_Id, p_FeeAmt, p_FeeDetId, p_AppSession);
END$$

-- frmFeePaymentForm.insertion: the receipt header (13 parameters in both branches).
CREATE PROCEDURE SPFeeReceipt(
    IN p_TranID VARCHAR(30), IN p_Student_Id BIGINT, IN p_FeePayDate DATETIME,
    IN p_DisPerOnFee DECIMAL(10,2), IN p_FeeDesceiption VARCHAR(1000), IN p_TotalAmt DECIMAL(10,2),
    IN p_PaidAmt DECIMAL(10,2), IN p_FeePayMode VARCHAR(20), IN p_BankName VARCHAR(100),
    IN p_ChequeOrDDNumber VARCHAR(50), IN p_ChequeDDorRecptDate DATETIME,
    IN p_AppSession VARCHAR(10), IN p_Roff DECIMAL(10,2))
BEGIN
    INSERT INTO FeeReciept (TranID, Student_Id, FeePayDate, DiscPerOnFee, FeeDescription,
        TotalAmt, PaidAmt, FeePayMode, BankName, ChequeOrDDNumber, ChequeDDorRecptDate,
        AppSession, Roff)
    VALUES (p_TranID, p_Student_Id, p_FeePayDate, IFNULL(p_DisPerOnFee, 0), p_FeeDesceiption,
        IFNULL(p_TotalAmt, 0), IFNULL(p_PaidAmt, 0), p_FeePayMode, p_BankName, p_ChequeOrDDNumber,
        p_ChequeDDorRecptDate, p_AppSession, IFNULL(p_Roff, 0));
END$$

-- frmFeePaymentForm.insertion: one receipt line (8 parameters).
CREATE PROCEDURE SPFeeReceiptDetails(
    IN p_TranID VARCHAR(30), IN p_Fee_Id VARCHAR(20), IN p_FeeDetails VARCHAR(500),
    IN p_FeeAmt DECIMAL(10,2), IN p_Discount DECIMAL(10,2), IN p_Remark VARCHAR(200),
    IN p_FeeMode VARCHAR(100), IN p_FeeDescNfMonthly VARCHAR(100))
BEGIN
    INSERT INTO FeeRecieptDetails (TranID, Fee_Id, FeeDetails, FeeAmt, Discount, Remark, FeeMode,
        FeeDescNfMonthly)
    VALUES (p_TranID, p_Fee_Id, p_FeeDetails, IFNULL(p_FeeAmt, 0), IFNULL(p_Discount, 0), p_Remark,
        IFNULL(p_FeeMode, 'MONTHLY'), p_FeeDescNfMonthly);
END$$

-- frmattendencestudent.btnproceed_Click: sets the mark of one student on one date, replacing
-- any mark already stored for that student and date.
CREATE PROCEDURE SP_INSERT_ATTENDENCE(
    IN p_Class VARCHAR(20), IN p_Section VARCHAR(20), IN p_Roll_No BIGINT,
    IN p_Student_Name VARCHAR(100), IN p_Attendence_Date DATETIME, IN p_Attendence VARCHAR(2),
    IN p_Session VARCHAR(10))
BEGIN
    DELETE FROM Attendence_Student
     WHERE Student_Id = p_Roll_No AND DATE(Attendence_Date) = DATE(p_Attendence_Date);
    INSERT INTO Attendence_Student (Class_Id, Section_Id, Student_Id, Student_Name,
        Attendence_Date, Attendence, AppSession)
    VALUES (p_Class, p_Section, p_Roll_No, p_Student_Name, DATE(p_Attendence_Date), p_Attendence,
        p_Session);
END$$

-- FrmUserRights.InsertionUpdate: one rights row (6 parameters).
CREATE PROCEDURE SPUserRights(
    IN p_UsrID VARCHAR(20), IN p_UDepartMent VARCHAR(50), IN p_USave TINYINT(1),
    IN p_UUpdate TINYINT(1), IN p_UDelete TINYINT(1), IN p_UView TINYINT(1))
BEGIN
    INSERT INTO UserRights (UsrID, UDepartMent, USave, UUpdate, UDelete, UView)
    VALUES (p_UsrID, p_UDepartMent, IFNULL(p_USave, 0), IFNULL(p_UUpdate, 0), IFNULL(p_UDelete, 0),
        IFNULL(p_UView, 0));
END$$

-- frmExamDetails, Save: a new exam (5 parameters; SerialNo is generated).
CREATE PROCEDURE SPMMExamMaster(
    IN p_ExamId VARCHAR(20), IN p_ExamTypeId VARCHAR(50), IN p_ExamName VARCHAR(100),
    IN p_ExamCreationDate DATETIME, IN p_ExamSession VARCHAR(10))
BEGIN
    INSERT INTO MMExamMaster (ExamId, ExamTypeId, ExamName, ExamCreationDate, AppSession)
    VALUES (p_ExamId, p_ExamTypeId, p_ExamName, p_ExamCreationDate, p_ExamSession);
END$$

-- frmExamDetails, Update: the exam with that id (4 parameters, no session).
CREATE PROCEDURE SPMMExamMasteruPDATE(
    IN p_ExamId VARCHAR(20), IN p_ExamTypeId VARCHAR(50), IN p_ExamName VARCHAR(100),
    IN p_ExamCreationDate DATETIME)
BEGIN
    UPDATE MMExamMaster
       SET ExamTypeId = p_ExamTypeId, ExamName = p_ExamName, ExamCreationDate = p_ExamCreationDate
     WHERE ExamId = p_ExamId;
END$$

-- frmVehRouteaAssDetails.InsertionUpdate: one assignment row (SerialNo is generated).
CREATE PROCEDURE SPVehRouteAssignment(
    IN p_AsmId VARCHAR(20), IN p_VehicleId VARCHAR(20), IN p_RouteCode VARCHAR(20),
    IN p_ShiftCode VARCHAR(20))
BEGIN
    INSERT INTO VehRouteAssignment (AsmId, VehicleId, RouteCode, ShiftCode)
    VALUES (p_AsmId, p_VehicleId, p_RouteCode, p_ShiftCode);
END$$

-- frmempdocupload.btnupload_Click: the employee's ten-column document row; an upload for an
-- employee who already has one replaces it (the form reloads saved paths and saves them again).
CREATE PROCEDURE SPEmpCirtificate(
    IN p_EmpId VARCHAR(20), IN p_EmpHSC VARCHAR(500), IN p_EmpHSM VARCHAR(500),
    IN p_EmpSSC VARCHAR(500), IN p_EmpSSM VARCHAR(500), IN p_EmpGraduation VARCHAR(500),
    IN p_EmpPGradu VARCHAR(500), IN p_EmpIdProof VARCHAR(500), IN p_EmpExpLetter VARCHAR(500),
    IN p_EmpOther VARCHAR(500))
BEGIN
    INSERT INTO EmpCirtificate (EmpId, EmpHSC, EmpHSM, EmpSSC, EmpSSM, EmpGraduation, EmpPGradu,
        EmpIdProof, EmpExpLetter, EmpOther)
    VALUES (p_EmpId, p_EmpHSC, p_EmpHSM, p_EmpSSC, p_EmpSSM, p_EmpGraduation, p_EmpPGradu,
        p_EmpIdProof, p_EmpExpLetter, p_EmpOther)
    ON DUPLICATE KEY UPDATE
        EmpHSC = p_EmpHSC, EmpHSM = p_EmpHSM, EmpSSC = p_EmpSSC, EmpSSM = p_EmpSSM,
        EmpGraduation = p_EmpGraduation, EmpPGradu = p_EmpPGradu, EmpIdProof = p_EmpIdProof,
        EmpExpLetter = p_EmpExpLetter, EmpOther = p_EmpOther;
END$$

-- frmempqualification.insertion: one qualification row (the form deletes old rows first).
CREATE PROCEDURE SPEmpQualification(
    IN p_EmpId VARCHAR(20), IN p_EmpQualiExam VARCHAR(100), IN p_EmpQualiYear INT,
    IN p_EmpQualiUniv VARCHAR(100), IN p_EmpQualiMaxMarks INT, IN p_EmpQualiObtainedMarks INT,
    IN p_EmpQualiDiv VARCHAR(20))
BEGIN
    INSERT INTO EmpQualification (EmpId, EmpQualiExam, EmpQualiYear, EmpQualiUniv,
        EmpQualiMaxMarks, EmpQualiObtainedMarks, EmpQualiDiv)
    VALUES (p_EmpId, p_EmpQualiExam, p_EmpQualiYear, p_EmpQualiUniv, p_EmpQualiMaxMarks,
        p_EmpQualiObtainedMarks, p_EmpQualiDiv);
END$$

-- frmemprefrence.insertion: one reference row (the form deletes old rows first).
CREATE PROCEDURE SPEmpReference(
    IN p_EmpId VARCHAR(20), IN p_EmpRefName VARCHAR(100), IN p_EmpRefCompany VARCHAR(100),
    IN p_EmpRefDesignation VARCHAR(50), IN p_EmpRefOfficeContactNo VARCHAR(20),
    IN p_EmpRefMobileNo VARCHAR(20), IN p_EmpRefOfficeAddress VARCHAR(250),
    IN p_EmpRefResiAddress VARCHAR(250), IN p_EmpRefEmailId VARCHAR(100))
BEGIN
    INSERT INTO EmpReference (EmpId, EmpRefName, EmpRefCompany, EmpRefDesignation,
        EmpRefOfficeContactNo, EmpRefMobileNo, EmpRefOfficeAddress, EmpRefResiAddress,
        EmpRefEmailId)
    VALUES (p_EmpId, p_EmpRefName, p_EmpRefCompany, p_EmpRefDesignation, p_EmpRefOfficeContactNo,
        p_EmpRefMobileNo, p_EmpRefOfficeAddress, p_EmpRefResiAddress, p_EmpRefEmailId);
END$$

DELIMITER ;
