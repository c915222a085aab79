-- Schema of one HR database of the notification service (MariaDB, which stands in for SQL Server here).
-- Safe to run again: tables are created when missing and seed rows are inserted when missing.

CREATE TABLE IF NOT EXISTS Employees (
    EmployeeCode INT NOT NULL,
    Name VARCHAR(255),
    Arabic_Name VARCHAR(255),
    Sex TINYINT(1),
    BirthDate DATETIME,
    BirthCityCode INT,
    BirthDestination VARCHAR(255),
    BirthDestinationArabic VARCHAR(255),
    LocationCode TINYINT UNSIGNED,
    DivisionCode VARCHAR(255),
    DepartmentCode VARCHAR(255),
    SectionCode VARCHAR(255),
    PositionCode VARCHAR(255),
    LevelCode TINYINT UNSIGNED,
    LokerNumber DOUBLE,
    IDTypeCode TINYINT UNSIGNED,
    IdIssueFrom VARCHAR(255),
    IdIssueFromArabic VARCHAR(255),
    IdNumber VARCHAR(255),
    IDpolice_station VARCHAR(255),
    IdCityCode INT,
    IdIssueDate DATETIME,
    IdExpireDate DATETIME,
    Blood VARCHAR(255),
    Children_Number TINYINT UNSIGNED,
    ContractCode TINYINT UNSIGNED,
    HiringDate DATETIME,
    ContractDate DATETIME,
    ContractExpireDate DATETIME,
    ProbationDate DATETIME,
    ExperienceDate DATETIME,
    NextWageReviewDate DATETIME,
    LastWage DATETIME,
    ChainDate DATETIME,
    InsuranceCode TINYINT UNSIGNED,
    InsuranceNumber DOUBLE,
    ReligionCode TINYINT UNSIGNED,
    NationalityCode TINYINT UNSIGNED,
    TotalSalary DOUBLE,
    MaritalCode TINYINT UNSIGNED,
    RestaurantCode TINYINT UNSIGNED,
    GeneralTypeCode TINYINT UNSIGNED,
    CurrencyCode TINYINT UNSIGNED,
    TempValue DOUBLE,
    SickOld DOUBLE,
    New TINYINT(1),
    ResignationCode TINYINT UNSIGNED,
    ResignationDate DATETIME,
    Hirable TINYINT(1),
    ResignationComment VARCHAR(255),
    BankCode TINYINT UNSIGNED,
    BankAccountNumber VARCHAR(255),
    MedicalId VARCHAR(255),
    Active TINYINT UNSIGNED,
    GuestCode TINYINT UNSIGNED,
    CityCode INT,
    EngFullAddress VARCHAR(255),
    ArabicFullAddress VARCHAR(255),
    OldFullAddress VARCHAR(255),
    Area VARCHAR(255),
    Police_Station VARCHAR(255),
    EngArea VARCHAR(255),
    EngPolice_Station VARCHAR(255),
    Minimum12 DOUBLE,
    FixedServeCharge DOUBLE,
    MotherName VARCHAR(255),
    Telephone VARCHAR(255),
    Mobile VARCHAR(255),
    EMail VARCHAR(255),
    CurrPercent DOUBLE,
    Hidden TINYINT(1),
    Transfer TINYINT(1),
    VacationCalcCode TINYINT UNSIGNED,
    DayRate DOUBLE,
    WorkHoures DOUBLE,
    AccountCode VARCHAR(255),
    CostCenter VARCHAR(255),
    AccountHours VARCHAR(255),
    OldSalary DOUBLE,
    RoomNumber VARCHAR(255),
    RetestMedical TINYINT(1),
    Liveinsurance DOUBLE,
    BasicSalary DOUBLE,
    AutoGrossUpTo DOUBLE,
    ServiceFixedFactor DOUBLE,
    Cola DOUBLE,
    Otherallowance DOUBLE,
    StopPayment TINYINT(1),
    NotApplicableToHolidayAllowance TINYINT(1),
    TaskForce TINYINT(1),
    ExSalary DOUBLE,
    Security TINYINT UNSIGNED,
    ColleagueBox TINYINT(1),
    StopSalaryReason VARCHAR(255),
    NotApplicableToTransportationAllowance TINYINT(1),
    StopSalary TINYINT(1),
    ResignationPostingDate DATETIME,
    NoTaxAbsolution TINYINT(1),
    NoTaxes TINYINT(1),
    OutofattendanceMachine TINYINT(1),
    NoGrossForTaxes TINYINT(1),
    StopServiceCharge TINYINT(1),
    NoGrossForinsurance TINYINT(1),
    TaxsForNotResident TINYINT(1),
    PensionCode INT,
    GrossUpCode TINYINT UNSIGNED,
    StopPaymentThisMonthOnly TINYINT(1),
    SpecialID VARCHAR(255),
    TimeRuleCode INT,
    EmployeeType TINYINT UNSIGNED,
    BirthDateHijri VARCHAR(255),
    ContractDateHijri VARCHAR(255),
    ContractExpireDateHijri VARCHAR(255),
    HiringDateHijri VARCHAR(255),
    ProbationDateHijri VARCHAR(255),
    ExperienceDateHijri VARCHAR(255),
    LastWageHijri VARCHAR(255),
    InsureDateHijri VARCHAR(255),
    ResignationDateHijri VARCHAR(255),
    ResignationPostingDateHijri VARCHAR(255),
    TaxTypeCode INT,
    HRStatusCode INT,
    PayStatusCode INT,
    KeepHimActiveForOneMonth TINYINT(1),
    PostingRecordDate DATETIME,
    LastMyoffsetBoll DOUBLE,
    EmployeeGradeCode INT,
    ProjectCode INT,
    PRIMARY KEY (EmployeeCode)
);

CREATE TABLE IF NOT EXISTS TimeRules (
    TimeRuleCode INT NOT NULL PRIMARY KEY,
    StartTime TIME NOT NULL,
    EndTime TIME NOT NULL,
    MonthlyPermissionMinutes INT NOT NULL
);

CREATE TABLE IF NOT EXISTS Attendance (
    EmployeeCode INT NOT NULL,
    AttendanceDate DATE NOT NULL,
    SignIn DATETIME NULL,
    SignOut DATETIME NULL,
    PermissionMinutes INT NOT NULL DEFAULT 0,
    PRIMARY KEY (EmployeeCode, AttendanceDate)
);

CREATE TABLE IF NOT EXISTS VacationBalances (
    EmployeeCode INT NOT NULL PRIMARY KEY,
    Balance DOUBLE NOT NULL
);

CREATE TABLE IF NOT EXISTS DepartmentalChanges (
    EmployeeCode INT NOT NULL,
    ChangeDate DATE NOT NULL,
    FromDepartmentCode VARCHAR(50),
    ToDepartmentCode VARCHAR(50),
    PRIMARY KEY (EmployeeCode, ChangeDate)
);

CREATE TABLE IF NOT EXISTS EmployeeDocuments (
    EmployeeCode INT NOT NULL,
    ServiceCode INT NOT NULL,
    DocumentNumber VARCHAR(50),
    ExpireDate DATE NOT NULL,
    PRIMARY KEY (EmployeeCode, ServiceCode)
);

CREATE TABLE IF NOT EXISTS NotificationServices (
    ServiceCode INT NOT NULL PRIMARY KEY,
    Name VARCHAR(100) NOT NULL,
    IsActive TINYINT(1) NOT NULL,
    DaysBefore INT NOT NULL
);

CREATE TABLE IF NOT EXISTS NotificationSettings (
    MissingSignOutHour INT NOT NULL,
    VacationBalanceDay INT NOT NULL,
    RetirementAge INT NOT NULL
);

CREATE TABLE IF NOT EXISTS NotificationLog (
    ServiceCode INT NOT NULL,
    EmployeeCode INT NOT NULL,
    EventDate DATE NOT NULL,
    SentDate DATETIME NOT NULL,
    PRIMARY KEY (ServiceCode, EmployeeCode, EventDate)
);

INSERT IGNORE INTO NotificationServices (ServiceCode, Name, IsActive, DaysBefore) VALUES
    (1, 'ComeLate', 1, 30),
    (2, 'LeaveEarly', 1, 30),
    (3, 'MissingSignIn', 1, 30),
    (4, 'MissingSignOut', 1, 30),
    (5, 'PermissionExceed', 1, 30),
    (6, 'Birthday', 1, 30),
    (7, 'Resignations', 1, 30),
    (8, 'NewHire', 1, 30),
    (9, 'ExpiredProbation', 1, 30),
    (10, 'VacationBalance', 1, 30),
    (11, 'DepartmentalChange', 1, 30),
    (12, 'ContractRenewal', 1, 30),
    (13, 'IdPersonal', 1, 30),
    (14, 'Military', 1, 30),
    (15, 'HealthCard', 1, 30),
    (16, 'DrivingLicense', 1, 30),
    (17, 'MedicalInsurance', 1, 30),
    (18, 'RescueCertificate', 1, 30),
    (19, 'SkillTestCertificate', 1, 30),
    (20, 'MarineCertificate', 1, 30),
    (21, 'EmployeeCriminalInvestigation', 1, 30),
    (22, 'WorkPermission', 1, 30),
    (23, 'Residence', 1, 30),
    (24, 'Retirement', 1, 30),
    (25, 'AnniversaryEmployeeJoinFacility', 1, 30);

INSERT INTO NotificationSettings (MissingSignOutHour, VacationBalanceDay, RetirementAge)
SELECT 17, 1, 60 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM NotificationSettings);
