-- The Contact Manager database in SQLite's dialect. The build runs this file through sqlite3 to
-- make ContactManager.sdf (see Infrastructure.csproj). One table per LINQ to SQL entity of
-- Infrastructure.Model, named after its class, with the columns its [Column] attributes map;
-- identity keys are INTEGER PRIMARY KEY AUTOINCREMENT, bit columns hold 0 or 1.

CREATE TABLE "User" (
	UserID INTEGER PRIMARY KEY AUTOINCREMENT,
	UserName NVARCHAR(50) NOT NULL,
	Password NVARCHAR(50) NOT NULL,
	CanSendSMS BOOLEAN NOT NULL,
	CanGenerateReport BOOLEAN NOT NULL,
	CanDoSMSSettings BOOLEAN NOT NULL,
	CanViewReport BOOLEAN NOT NULL,
	CanSendEmail BOOLEAN NOT NULL,
	CanDoEmailSettings BOOLEAN NOT NULL,
	CanPrintLabel BOOLEAN NOT NULL,
	CanDoLabelSetting BOOLEAN NOT NULL,
	CanPrintEnvelope BOOLEAN NOT NULL,
	CanDoEnvelopeSettings BOOLEAN NOT NULL,
	CanAddContact BOOLEAN NOT NULL,
	CanEditContact BOOLEAN NOT NULL,
	CanDeleteContact BOOLEAN NOT NULL,
	CanImportContact BOOLEAN NOT NULL,
	CanExportContact BOOLEAN NOT NULL,
	CanCreateBackup BOOLEAN NOT NULL,
	CanRestoreBackup BOOLEAN NOT NULL,
	CanAddToGroup BOOLEAN NOT NULL,
	CanRemoveFromGroup BOOLEAN NOT NULL,
	IsAdmin BOOLEAN,
	LoginStatus BOOLEAN,
	IsFirstTimeLogin BOOLEAN NOT NULL
);

CREATE TABLE Country (
	CountryID INTEGER PRIMARY KEY AUTOINCREMENT,
	CountryName NVARCHAR(50) NOT NULL
);

CREATE TABLE State (
	StateID INTEGER PRIMARY KEY AUTOINCREMENT,
	StateName NVARCHAR(50) NOT NULL,
	CountryID INT REFERENCES Country (CountryID)
);

CREATE TABLE City (
	CityID INTEGER PRIMARY KEY AUTOINCREMENT,
	CityName NVARCHAR(50) NOT NULL,
	StateID INT REFERENCES State (StateID)
);

CREATE TABLE JobTitle (
	JobTitleID INTEGER PRIMARY KEY AUTOINCREMENT,
	JobTitleName NVARCHAR(50) NOT NULL
);

CREATE TABLE Contact (
	ContactID INTEGER PRIMARY KEY AUTOINCREMENT,
	PersonalTitle NVARCHAR(50),
	FirstName NVARCHAR(50),
	MiddleName NVARCHAR(50),
	LastName NVARCHAR(50),
	ContactName NVARCHAR(200),
	Gender NVARCHAR(10),
	Birthday DATETIME,
	Anniversary DATETIME,
	Remarks NVARCHAR(300),
	HomeAddress1 NVARCHAR(150),
	HomeAddress2 NVARCHAR(150),
	HomeAddress3 NVARCHAR(150),
	HomeCityID INT REFERENCES City (CityID),
	HomePincode NVARCHAR(50),
	HomeMobile NVARCHAR(50),
	HomeTelephone NVARCHAR(50),
	HomeFax NVARCHAR(50),
	HomeEmail NVARCHAR(100),
	CompanyName NVARCHAR(100),
	JobTitleID INT REFERENCES JobTitle (JobTitleID),
	WorkAddress1 NVARCHAR(150),
	WorkAddress2 NVARCHAR(150),
	WorkAddress3 NVARCHAR(150),
	WorkCityID INT REFERENCES City (CityID),
	WorkPincode NVARCHAR(50),
	WorkMobile1 NVARCHAR(50),
	WorkMobile2 NVARCHAR(50),
	WorkTelephone NVARCHAR(50),
	WorkFax NVARCHAR(50),
	WorkEmail NVARCHAR(100),
	Website NVARCHAR(100),
	GroupNames NVARCHAR(500),
	Photo BLOB,
	IsHomeAddressDefault BOOLEAN,
	CSTNo NVARCHAR(50),
	TINNo NVARCHAR(50),
	GSTNo NVARCHAR(50),
	ECC NVARCHAR(100),
	PANNo NVARCHAR(100),
	ServiceTax NVARCHAR(100),
	IsSetVisible BOOLEAN,
	IsBirthdayEmailSent BOOLEAN,
	IsBirthdaySMSSent BOOLEAN,
	IsAnniversaryEmailSent BOOLEAN,
	IsAnniversarySMSSent BOOLEAN
);

CREATE TABLE "Group" (
	GroupID INTEGER PRIMARY KEY AUTOINCREMENT,
	GroupName NVARCHAR(50) NOT NULL
);

CREATE TABLE Relationship (
	RelationID INTEGER PRIMARY KEY AUTOINCREMENT,
	ContactID BIGINT REFERENCES Contact (ContactID),
	GroupID INT REFERENCES "Group" (GroupID)
);

CREATE TABLE Template (
	TemplateID INTEGER PRIMARY KEY AUTOINCREMENT,
	Name NVARCHAR(50) NOT NULL,
	Message NVARCHAR(1000)
);

CREATE TABLE DocumentGroup (
	DocumentGroupID INTEGER PRIMARY KEY AUTOINCREMENT,
	DocumentGroupName NVARCHAR(50) NOT NULL
);

CREATE TABLE Document (
	DocumentID INTEGER PRIMARY KEY AUTOINCREMENT,
	DocumentName NVARCHAR(260) NOT NULL,
	DocumentPath NVARCHAR(500),
	DocumentGroupID INT REFERENCES DocumentGroup (DocumentGroupID)
);

CREATE TABLE Reminder (
	ReminderID INTEGER PRIMARY KEY AUTOINCREMENT,
	ReminderName NVARCHAR(100) NOT NULL,
	ReminderDate DATETIME NOT NULL,
	ReminderTime DATETIME,
	AlertDate DATETIME,
	AlertTime DATETIME,
	ReminderPeriod INT,
	ReminderNotes NVARCHAR(500),
	IsReminderDismissed BOOLEAN,
	IsEmailSent BOOLEAN,
	IsSMSSent BOOLEAN,
	DocumentID BIGINT REFERENCES Document (DocumentID),
	UserID INT REFERENCES "User" (UserID)
);

CREATE TABLE SMSService (
	SMSServiceID INTEGER PRIMARY KEY AUTOINCREMENT,
	SMSServiceName NVARCHAR(50) NOT NULL,
	SMSAPI NVARCHAR(1000),
	ScheduleSMSAPI NVARCHAR(1000),
	BalanceAPI NVARCHAR(1000)
);

CREATE TABLE EmailAccount (
	EmailAccountID INTEGER PRIMARY KEY AUTOINCREMENT,
	EmailAccountName NVARCHAR(50) NOT NULL,
	EmailAddress NVARCHAR(100),
	EmailPassword NVARCHAR(100),
	SMTPServer NVARCHAR(100),
	SMTPPort INT,
	IsSSLEnabled BOOLEAN,
	UserID INT REFERENCES "User" (UserID)
);

CREATE TABLE Bank (
	BankID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE Branch (
	BranchID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE BankAccount (
	BankAccountID INTEGER PRIMARY KEY AUTOINCREMENT,
	PayeeName NVARCHAR(100),
	AccountType NVARCHAR(50),
	AccountNo NVARCHAR(50),
	BranchID INT REFERENCES Branch (BranchID),
	ContactID BIGINT REFERENCES Contact (ContactID)
);

-- The owner: the code reads the contact with ContactID 1 as "me".
INSERT INTO Contact (ContactID, FirstName, ContactName) VALUES (1, 'Me', 'Me');

-- The administrator, so that the first login is possible (user name admin, password admin).
INSERT INTO "User" (UserName, Password, CanSendSMS, CanGenerateReport, CanDoSMSSettings, CanViewReport,
	CanSendEmail, CanDoEmailSettings, CanPrintLabel, CanDoLabelSetting, CanPrintEnvelope,
	CanDoEnvelopeSettings, CanAddContact, CanEditContact, CanDeleteContact, CanImportContact,
	CanExportContact, CanCreateBackup, CanRestoreBackup, CanAddToGroup, CanRemoveFromGroup,
	IsAdmin, LoginStatus, IsFirstTimeLogin)
VALUES ('admin', 'admin', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0, 0);

-- The shared blank country (its name is a single space) that a state saved without a country
-- gets.
INSERT INTO Country (CountryName) VALUES (' ');
