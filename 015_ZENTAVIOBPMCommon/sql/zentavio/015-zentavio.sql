-- ZENTAVIO database: the tables of ZENTAVIOEntities (015, model ZENTAVIOModel), as mapped by DataAccess/ZENTAVIOModel.ssdl.
CREATE SCHEMA IF NOT EXISTS dbo;
-- Text compares ignoring case, as under SQL Server's default collation that 015's queries
-- (Equals with IgnoreCase on user, employee and job ids, request types) were written for.
CREATE COLLATION IF NOT EXISTS dbo.ci (provider = icu, locale = 'und-u-ks-level2', deterministic = false);

CREATE TABLE IF NOT EXISTS dbo."ZENTAVIORequestNumber" (
    "RequestType" text COLLATE dbo.ci NOT NULL,
    "RequestNumber" int4 NOT NULL,
    PRIMARY KEY ("RequestType")
);

CREATE TABLE IF NOT EXISTS dbo."ITAItemApprover" (
    "ID" serial NOT NULL,
    "RequestedItemID" int4 NOT NULL,
    "ApproverID" text COLLATE dbo.ci NOT NULL,
    "ApproverName" text COLLATE dbo.ci,
    PRIMARY KEY ("ID")
);

CREATE TABLE IF NOT EXISTS dbo."ITARequestedItems" (
    "ID" serial NOT NULL,
    "TAJobId" text COLLATE dbo.ci NOT NULL,
    "ItemType" text COLLATE dbo.ci NOT NULL,
    "ItemId" int4,
    "ItemName" text COLLATE dbo.ci,
    "ItemDescr" text COLLATE dbo.ci,
    "ApprovalRequired" bool,
    "ApprovedTAJobId" text COLLATE dbo.ci,
    "Approved" bool,
    "ApprovedComment" text COLLATE dbo.ci,
    "ApprovedDate" timestamp,
    "ApprovedBy" text COLLATE dbo.ci,
    "NetworkPath" text COLLATE dbo.ci,
    "NetworkRead" text COLLATE dbo.ci,
    "NetworkWrite" text COLLATE dbo.ci,
    "NetworkDelete" text COLLATE dbo.ci,
    "OtherReqDetails" text COLLATE dbo.ci,
    "Implemented" bool,
    "ImplementedBy" text COLLATE dbo.ci,
    "Status" text COLLATE dbo.ci,
    "TAJobClosed" bool NOT NULL,
    "ImplementedDate" timestamp,
    "RemoteSmartCard" bool,
    PRIMARY KEY ("ID")
);

CREATE TABLE IF NOT EXISTS dbo."ITARequest" (
    "TAJobId" text COLLATE dbo.ci NOT NULL,
    "RequestNr" text COLLATE dbo.ci,
    "RequestName" text COLLATE dbo.ci,
    "SubmittedBy" text COLLATE dbo.ci,
    "SubmittedDate" timestamp,
    "RequestedFor" text COLLATE dbo.ci,
    "Approved" bool,
    "ApprovedBy" text COLLATE dbo.ci,
    "ApprovedComment" text COLLATE dbo.ci,
    "BusinessReason" text COLLATE dbo.ci,
    "DMSLink" text COLLATE dbo.ci,
    "Status" text COLLATE dbo.ci,
    "ClosedBy" text COLLATE dbo.ci,
    "ClosedDate" timestamp,
    "ClosedComment" text COLLATE dbo.ci,
    "RequestedDate" timestamp,
    "MaintenanceAccount" bool,
    "MultipleUsers" bool,
    "SoftwareAddRemove" text COLLATE dbo.ci,
    PRIMARY KEY ("TAJobId")
);

CREATE TABLE IF NOT EXISTS dbo."ITASpecialAccount" (
    "ID" serial NOT NULL,
    "RequestedItemID" int4 NOT NULL,
    "RequestType" int4 NOT NULL,
    "CZentavioAccountFlag" text COLLATE dbo.ci NOT NULL,
    "CZentavioFirstName" text COLLATE dbo.ci,
    "CZentavioLastName" text COLLATE dbo.ci,
    "CZentavioIntExtFlag" text COLLATE dbo.ci,
    "CZentavioBdaProdFlag" text COLLATE dbo.ci,
    "CZentavioBdaUAFlag" text COLLATE dbo.ci,
    "CZentavioBdiProdFlag" text COLLATE dbo.ci,
    "CZentavioBdiUAFlag" text COLLATE dbo.ci,
    "CZentavioUserName" text COLLATE dbo.ci,
    "EZentavioAccountFlag" text COLLATE dbo.ci NOT NULL,
    "EZentavioIntExtFlag" text COLLATE dbo.ci,
    "EZentavioFirstName" text COLLATE dbo.ci,
    "EZentavioLastName" text COLLATE dbo.ci,
    "EZentavioOldFirstName" text COLLATE dbo.ci,
    "EZentavioOldLastName" text COLLATE dbo.ci,
    "EZentavioOrganisation" text COLLATE dbo.ci,
    "EZentavioUserName" text COLLATE dbo.ci,
    "EZentavioEmailAddress" text COLLATE dbo.ci,
    "SpecialAccountFlag" text COLLATE dbo.ci NOT NULL,
    "SpecialAccountPrefix" text COLLATE dbo.ci,
    "SpecialAccountName" text COLLATE dbo.ci,
    "SpecialAccountMailboxNeededFlag" text COLLATE dbo.ci,
    "SpecialAccountMailboxOnlyFlag" text COLLATE dbo.ci,
    "SpecialAccountOwnerName1" text COLLATE dbo.ci,
    "SpecialAccountOwnerName2" text COLLATE dbo.ci,
    "SaDbaAccountFlag" text COLLATE dbo.ci NOT NULL,
    "SaDbaType" text COLLATE dbo.ci,
    "SaDbaInfo" text COLLATE dbo.ci,
    "EZentavioAccountName" text COLLATE dbo.ci,
    "EZentavioOldAccountName" text COLLATE dbo.ci,
    "EZentavioOldUserName" text COLLATE dbo.ci,
    PRIMARY KEY ("ID")
);

CREATE TABLE IF NOT EXISTS dbo."ITARemoteAccess" (
    "ID" serial NOT NULL,
    "RequestedItemID" int4 NOT NULL,
    "RequestType" int4 NOT NULL,
    "StandardFlag" bool NOT NULL,
    "StandardSmartCard" bool,
    "StandardComment" text COLLATE dbo.ci,
    "CitrixFlag" bool NOT NULL,
    "CitrixHolderName" text COLLATE dbo.ci,
    "CitrixHolderUserId" text COLLATE dbo.ci,
    "CitrixNewHolderName" text COLLATE dbo.ci,
    "CitrixNewHolderUserId" text COLLATE dbo.ci,
    "CitrixEmail" text COLLATE dbo.ci,
    "CitrixAddress" text COLLATE dbo.ci,
    PRIMARY KEY ("ID")
);

CREATE TABLE IF NOT EXISTS dbo."ParkingPermission" (
    "TAJobId" text COLLATE dbo.ci NOT NULL,
    "RequestNr" text COLLATE dbo.ci,
    "RequestName" text COLLATE dbo.ci,
    "SubmittedBy" text COLLATE dbo.ci NOT NULL,
    "SubmittedDate" timestamp NOT NULL,
    "SubmittedByEmplId" text COLLATE dbo.ci NOT NULL,
    "RequestType" int4 NOT NULL,
    "OwnerFirstName" text COLLATE dbo.ci NOT NULL,
    "OwnerLastName" text COLLATE dbo.ci NOT NULL,
    "OwnerEmplID" text COLLATE dbo.ci NOT NULL,
    "Make" text COLLATE dbo.ci NOT NULL,
    "Model" text COLLATE dbo.ci NOT NULL,
    "Colour" text COLLATE dbo.ci NOT NULL,
    "LicensePlate" text COLLATE dbo.ci NOT NULL,
    "StartDate" timestamp,
    "EndDate" timestamp,
    "AbsenseType" int4,
    "BusinessReason" text COLLATE dbo.ci,
    "DoneBy" text COLLATE dbo.ci,
    "DoneDate" timestamp,
    "GuardViewID" int4 NOT NULL,
    PRIMARY KEY ("TAJobId")
);

CREATE TABLE IF NOT EXISTS dbo."ParkingPermissionType" (
    "ID" serial NOT NULL,
    "Descr" text COLLATE dbo.ci NOT NULL,
    "DescrShort" text COLLATE dbo.ci NOT NULL,
    "DescrLong" text COLLATE dbo.ci NOT NULL,
    "EmailMessage" text COLLATE dbo.ci NOT NULL,
    "Sort" int4 NOT NULL,
    "Disabled" bool NOT NULL,
    PRIMARY KEY ("ID")
);

CREATE TABLE IF NOT EXISTS dbo."GenItRequest" (
    "ID" serial NOT NULL,
    "TAJobId" text COLLATE dbo.ci NOT NULL,
    "RequestNr" text COLLATE dbo.ci,
    "RequestName" text COLLATE dbo.ci,
    "RequestedFor" text COLLATE dbo.ci NOT NULL,
    "SubmittedBy" text COLLATE dbo.ci NOT NULL,
    "SubmittedDate" timestamp NOT NULL,
    "Approver" text COLLATE dbo.ci NOT NULL,
    "DateRequired" timestamp NOT NULL,
    "ProductService" text COLLATE dbo.ci NOT NULL,
    "Description" text COLLATE dbo.ci NOT NULL,
    "D2Link" text COLLATE dbo.ci,
    "ImsContact" text COLLATE dbo.ci,
    "BusinessReason" text COLLATE dbo.ci NOT NULL,
    "ProjectCode" text COLLATE dbo.ci,
    "SmApprovalFlag" text COLLATE dbo.ci,
    "SmComments" text COLLATE dbo.ci,
    "SmDate" timestamp,
    "SmUserId" text COLLATE dbo.ci,
    "LmApprovalFlag" text COLLATE dbo.ci,
    "LmComments" text COLLATE dbo.ci,
    "LmDate" timestamp,
    "LmUserId" text COLLATE dbo.ci,
    PRIMARY KEY ("ID")
);

CREATE TABLE IF NOT EXISTS dbo."ZENTAVIOCudb" (
    "EmplID" text COLLATE dbo.ci NOT NULL,
    "UserID" text COLLATE dbo.ci,
    "FirstName" text COLLATE dbo.ci,
    "LastName" text COLLATE dbo.ci NOT NULL,
    "PreferedFirstName" text COLLATE dbo.ci,
    "DepartmentDesc" text COLLATE dbo.ci,
    "JobDesc" varchar(50) COLLATE dbo.ci,
    "ManagerID" text COLLATE dbo.ci,
    "SecDepartmentDesc" text COLLATE dbo.ci,
    "SecJobDesc" text COLLATE dbo.ci,
    "SecManagerID" text COLLATE dbo.ci,
    "EmplClass" text COLLATE dbo.ci,
    "Mail" text COLLATE dbo.ci,
    "Phone" text COLLATE dbo.ci,
    "Mobile" text COLLATE dbo.ci,
    "BusinessPhone" text COLLATE dbo.ci,
    "Building" text COLLATE dbo.ci,
    "Location" varchar(14) COLLATE dbo.ci,
    "PhotoFile" text COLLATE dbo.ci,
    "PhotoLocation" text COLLATE dbo.ci,
    "OrgLevel0" text COLLATE dbo.ci,
    "OrgLevel1" text COLLATE dbo.ci,
    "OrgLevel2" text COLLATE dbo.ci,
    "OrgLevel3" text COLLATE dbo.ci,
    "Company" varchar(50) COLLATE dbo.ci,
    "Master" text COLLATE dbo.ci,
    "BravelorCC" text COLLATE dbo.ci,
    "BravelorCCResp" text COLLATE dbo.ci,
    "UpdatedDate" timestamp NOT NULL,
    "Updated" int4 NOT NULL,
    "FullName" text COLLATE dbo.ci,
    "FullNameCanon" text COLLATE dbo.ci,
    PRIMARY KEY ("EmplID")
);

CREATE TABLE IF NOT EXISTS dbo."NewStarterTitle" (
    "RowId" serial NOT NULL,
    "TitleName" text COLLATE dbo.ci NOT NULL,
    "PSCode" text COLLATE dbo.ci NOT NULL,
    "EnglishTitleName" text COLLATE dbo.ci,
    PRIMARY KEY ("RowId")
);

CREATE TABLE IF NOT EXISTS dbo."NewStarterRoom" (
    "Room" text COLLATE dbo.ci NOT NULL,
    PRIMARY KEY ("Room")
);

CREATE TABLE IF NOT EXISTS dbo."NewStarterEmployeeType" (
    "RowId" serial NOT NULL,
    "EmployeeTypeName" text COLLATE dbo.ci NOT NULL,
    "PSCode" text COLLATE dbo.ci NOT NULL,
    "PSEmployeeClass1Code" int4 NOT NULL,
    "PSEmployeeClass2Code" text COLLATE dbo.ci NOT NULL,
    PRIMARY KEY ("RowId")
);

CREATE TABLE IF NOT EXISTS dbo."NewStarterHireReason" (
    "RowId" serial NOT NULL,
    "HireReasonName" text COLLATE dbo.ci NOT NULL,
    "PSCode" text COLLATE dbo.ci NOT NULL,
    PRIMARY KEY ("RowId")
);

CREATE TABLE IF NOT EXISTS dbo."NewStarterHireSector" (
    "RowId" serial NOT NULL,
    "SectorName" text COLLATE dbo.ci NOT NULL,
    "PSCode" text COLLATE dbo.ci NOT NULL,
    PRIMARY KEY ("RowId")
);

CREATE TABLE IF NOT EXISTS dbo."NewStarterMaritalStatus" (
    "RowId" serial NOT NULL,
    "StatusName" text COLLATE dbo.ci NOT NULL,
    "PSCode" text COLLATE dbo.ci NOT NULL,
    PRIMARY KEY ("RowId")
);

CREATE TABLE IF NOT EXISTS dbo."NewStarterCountries" (
    "RowId" serial NOT NULL,
    "CountryName" text COLLATE dbo.ci NOT NULL,
    "PSCode" text COLLATE dbo.ci NOT NULL,
    PRIMARY KEY ("RowId")
);

CREATE TABLE IF NOT EXISTS dbo."NewStarterBankDoctor" (
    "id" serial NOT NULL,
    "Doctor" text COLLATE dbo.ci NOT NULL,
    "Address1" text COLLATE dbo.ci,
    "Address2" text COLLATE dbo.ci,
    "Address3" text COLLATE dbo.ci,
    "FaxNumber" text COLLATE dbo.ci,
    "PhoneNumber" text COLLATE dbo.ci,
    PRIMARY KEY ("id")
);

CREATE TABLE IF NOT EXISTS dbo."NewStarterSelectedCandidate" (
    "TAJobId" text COLLATE dbo.ci NOT NULL,
    "TitleId" int4,
    "LastName" text COLLATE dbo.ci NOT NULL,
    "FirstName" text COLLATE dbo.ci NOT NULL,
    "PreferredFirstName" text COLLATE dbo.ci,
    "Gender" text COLLATE dbo.ci NOT NULL,
    "MaritalStatusId" int4,
    "PreferredLanguage" text COLLATE dbo.ci NOT NULL,
    "DateOfBirth" timestamp,
    "CountryOfBirthId" int4,
    "CountryOfCitizenshipId" int4,
    "PassportNumber" text COLLATE dbo.ci,
    "SectorId" int4,
    "CompanyHiredFrom" text COLLATE dbo.ci,
    "LoginID" text COLLATE dbo.ci,
    "EmployeeID" text COLLATE dbo.ci,
    "Email" text COLLATE dbo.ci,
    "homeStreet" text COLLATE dbo.ci,
    "homeCity" text COLLATE dbo.ci,
    "homeCantonState" text COLLATE dbo.ci,
    "homeCountry" int4,
    "homePostCode" text COLLATE dbo.ci,
    "homeFixedPhone" text COLLATE dbo.ci,
    "homeMobilePhone" text COLLATE dbo.ci,
    "homeEmailAddress" text COLLATE dbo.ci,
    "officeStreet" text COLLATE dbo.ci,
    "officeCity" text COLLATE dbo.ci,
    "officeCantonState" text COLLATE dbo.ci,
    "officeCountry" int4,
    "officePostCode" text COLLATE dbo.ci,
    "officeFixedPhone" text COLLATE dbo.ci,
    "officeMobilePhone" text COLLATE dbo.ci,
    "officeEmailAddress" text COLLATE dbo.ci,
    "VisaFlag" text COLLATE dbo.ci NOT NULL,
    "HRAdminUserId" text COLLATE dbo.ci,
    "EmbassyId" int4,
    "RelocationFlag" text COLLATE dbo.ci NOT NULL,
    "HRRelocationUserId" text COLLATE dbo.ci,
    "HRRelocationFirmEmailAddress" text COLLATE dbo.ci,
    "HRRelocationInfo" text COLLATE dbo.ci,
    "BankDoctorId" int4,
    "MedicalSignedByHrUserId" text COLLATE dbo.ci,
    "SubmittedFlag" text COLLATE dbo.ci NOT NULL,
    "SpouseLastName" text COLLATE dbo.ci,
    "SpouseFirstName" text COLLATE dbo.ci,
    "SpouseDateOfBirth" timestamp,
    "SpouseCountryId" int4,
    "SpouseGender" text COLLATE dbo.ci,
    "Child1LastName" text COLLATE dbo.ci,
    "Child1FirstName" text COLLATE dbo.ci,
    "Child1DateOfBirth" timestamp,
    "Child1CountryId" int4,
    "Child1Gender" text COLLATE dbo.ci,
    "Child2LastName" text COLLATE dbo.ci,
    "Child2FirstName" text COLLATE dbo.ci,
    "Child2DateOfBirth" timestamp,
    "Child2CountryId" int4,
    "Child2Gender" text COLLATE dbo.ci,
    "Child3LastName" text COLLATE dbo.ci,
    "Child3FirstName" text COLLATE dbo.ci,
    "Child3DateOfBirth" timestamp,
    "Child3CountryId" int4,
    "Child3Gender" text COLLATE dbo.ci,
    "Child4LastName" text COLLATE dbo.ci,
    "Child4FirstName" text COLLATE dbo.ci,
    "Child4DateOfBirth" timestamp,
    "Child4CountryId" int4,
    "Child4Gender" text COLLATE dbo.ci,
    "Child5LastName" text COLLATE dbo.ci,
    "Child5FirstName" text COLLATE dbo.ci,
    "Child5DateOfBirth" timestamp,
    "Child5CountryId" int4,
    "Child5Gender" text COLLATE dbo.ci,
    "Child6LastName" text COLLATE dbo.ci,
    "Child6FirstName" text COLLATE dbo.ci,
    "Child6DateOfBirth" timestamp,
    "Child6CountryId" int4,
    "Child6Gender" text COLLATE dbo.ci,
    "SendToFlag" text COLLATE dbo.ci NOT NULL,
    "ContactedAtFlag" text COLLATE dbo.ci NOT NULL,
    "PeopleSoftRefId" int4 NOT NULL,
    "MedicalAssessmentFlag" text COLLATE dbo.ci NOT NULL,
    PRIMARY KEY ("TAJobId")
);

CREATE TABLE IF NOT EXISTS dbo."NewStarterEmbassy" (
    "id" serial NOT NULL,
    "Country" text COLLATE dbo.ci,
    "Address1" text COLLATE dbo.ci,
    "Address2" text COLLATE dbo.ci,
    "Address3" text COLLATE dbo.ci,
    "Fax" text COLLATE dbo.ci,
    "Name" text COLLATE dbo.ci NOT NULL,
    "Location" text COLLATE dbo.ci,
    PRIMARY KEY ("id")
);

CREATE TABLE IF NOT EXISTS dbo."NewStarterPosition" (
    "TAJobId" text COLLATE dbo.ci NOT NULL,
    "PositionId" int4 NOT NULL,
    "PositionTitle" text COLLATE dbo.ci NOT NULL,
    "ContractStartDate" timestamp NOT NULL,
    "ContractEndDate" timestamp,
    "EmployeeTypeId" int4 NOT NULL,
    "ContractType" text COLLATE dbo.ci NOT NULL,
    "FteType" text COLLATE dbo.ci NOT NULL,
    "FtePct" int4 NOT NULL,
    "HireReasonId" int4 NOT NULL,
    "Grade" text COLLATE dbo.ci NOT NULL,
    "ReplacementForUserId" text COLLATE dbo.ci,
    "ArrivalDate" timestamp,
    "AdministeredByUserId" text COLLATE dbo.ci,
    "CostCentre" text COLLATE dbo.ci NOT NULL,
    "HiringManagerUserId" text COLLATE dbo.ci NOT NULL,
    "Department" text COLLATE dbo.ci NOT NULL,
    "SectionName" text COLLATE dbo.ci NOT NULL,
    "OutputFolderName" text COLLATE dbo.ci NOT NULL,
    "PositionRetiredFlag" text COLLATE dbo.ci NOT NULL,
    "LineManagerFlag" text COLLATE dbo.ci NOT NULL,
    "VendorName" text COLLATE dbo.ci,
    "VendorId" text COLLATE dbo.ci,
    "PurchaseOrderNumber" text COLLATE dbo.ci,
    PRIMARY KEY ("TAJobId")
);

CREATE TABLE IF NOT EXISTS dbo."NewStarterCandidates" (
    "RowId" serial NOT NULL,
    "TAJobId" text COLLATE dbo.ci NOT NULL,
    "InterviewDate" timestamp,
    "LastName" text COLLATE dbo.ci NOT NULL,
    "FirstName" text COLLATE dbo.ci NOT NULL,
    "ZentavioContactUserId" text COLLATE dbo.ci,
    "VerbalOfferAcceptedFlag" text COLLATE dbo.ci NOT NULL,
    "PhysicalAccessFlag" text COLLATE dbo.ci NOT NULL,
    PRIMARY KEY ("RowId")
);

CREATE TABLE IF NOT EXISTS dbo."NewStarterDefaults" (
    "RowId" serial NOT NULL,
    "HRAdmin" text COLLATE dbo.ci NOT NULL,
    "MedicalForm" int4 NOT NULL,
    "AllowanceDed" numeric NOT NULL,
    "DepInsurance" numeric NOT NULL,
    "ZENTAVIORelocationManagerEmaillAddress" text COLLATE dbo.ci NOT NULL,
    "RelocationCompanyEmailAddress1" text COLLATE dbo.ci NOT NULL,
    "RelocationCompanyEmailAddress2" text COLLATE dbo.ci NOT NULL,
    PRIMARY KEY ("RowId")
);

CREATE TABLE IF NOT EXISTS dbo."DepartureContractors" (
    "EmployeeId" text COLLATE dbo.ci NOT NULL,
    "LastName" text COLLATE dbo.ci NOT NULL,
    "FirstName" text COLLATE dbo.ci NOT NULL,
    "DepartureDate" timestamp NOT NULL,
    "DepartureStarted" bool NOT NULL,
    "AdminUserId" text COLLATE dbo.ci,
    "LastChangedBy" text COLLATE dbo.ci,
    "LastChanged" timestamp,
    "DepartureRequest" text COLLATE dbo.ci,
    PRIMARY KEY ("EmployeeId")
);

CREATE TABLE IF NOT EXISTS dbo."DeparturePeopleSoft" (
    "ID" serial NOT NULL,
    "EmployeeId" text COLLATE dbo.ci NOT NULL,
    "DepartureDate" timestamp NOT NULL,
    "DepartureStarted" bool NOT NULL,
    "LastChangedBy" text COLLATE dbo.ci,
    "LastChangedDate" timestamp,
    "DepartureRequest" text COLLATE dbo.ci,
    PRIMARY KEY ("ID")
);

CREATE TABLE IF NOT EXISTS dbo."Departure" (
    "TAJobId" text COLLATE dbo.ci NOT NULL,
    "EmployeeId" text COLLATE dbo.ci NOT NULL,
    "UserId" text COLLATE dbo.ci NOT NULL,
    "PersonTypeFlag" text COLLATE dbo.ci NOT NULL,
    "DepartureDate" timestamp NOT NULL,
    "DepartureTypeFlag" text COLLATE dbo.ci,
    "AdministeredByUserId" text COLLATE dbo.ci,
    "RelocationFlag" text COLLATE dbo.ci NOT NULL,
    "AccountRemovalDate" timestamp,
    "AccountRemovalBusinessReason" text COLLATE dbo.ci,
    "ContractExtensionBusinessReason" text COLLATE dbo.ci,
    "NewDepartureDate" timestamp,
    "ServiceAccountFlag" text COLLATE dbo.ci,
    "ContractExtensionFlag" text COLLATE dbo.ci,
    "FullName" text COLLATE dbo.ci,
    "AccountRemovalDateApproved" timestamp,
    "RequestNr" text COLLATE dbo.ci,
    "RequestName" text COLLATE dbo.ci,
    PRIMARY KEY ("TAJobId")
);

CREATE TABLE IF NOT EXISTS dbo."ITAdditionalTasks" (
    "ID" serial NOT NULL,
    "CaseJobID" text COLLATE dbo.ci NOT NULL,
    "ParentJobId" text COLLATE dbo.ci NOT NULL,
    "Additional_Task_JobId" text COLLATE dbo.ci,
    "State" text COLLATE dbo.ci,
    "SubmittedDate" timestamp,
    "SubmittedBy" text COLLATE dbo.ci,
    "SubmittedTo" text COLLATE dbo.ci,
    "TaskDescription" text COLLATE dbo.ci,
    "Completed" bool NOT NULL,
    "CompletedDate" timestamp,
    "CompletedBy" text COLLATE dbo.ci,
    "Comment" text COLLATE dbo.ci,
    PRIMARY KEY ("ID")
);

CREATE TABLE IF NOT EXISTS dbo."SpecialOfficeSupAndEquip" (
    "Id" serial NOT NULL,
    "TAJobId" text COLLATE dbo.ci NOT NULL,
    "RequestedByUserId" text COLLATE dbo.ci NOT NULL,
    "RequestedByFullName" text COLLATE dbo.ci,
    "RequestedForUserId" text COLLATE dbo.ci NOT NULL,
    "RequestedForFullName" text COLLATE dbo.ci,
    "AssignedLineManagerUserId" text COLLATE dbo.ci NOT NULL,
    "AssignedLineManagerFullName" text COLLATE dbo.ci,
    "ActualLineManagerUserId" text COLLATE dbo.ci,
    "ActualLineManagerFullName" text COLLATE dbo.ci,
    "RequestedDate" timestamp NOT NULL,
    "RequiredDate" timestamp NOT NULL,
    "DeliveryLocation" text COLLATE dbo.ci NOT NULL,
    "ExtensionNumber" text COLLATE dbo.ci NOT NULL,
    "Description" text COLLATE dbo.ci NOT NULL,
    "Remarks" text COLLATE dbo.ci,
    "D2Link" text COLLATE dbo.ci,
    "LineManagerApprovedFlag" bool,
    "LineManagerActionDate" timestamp,
    "LineManagerComments" text COLLATE dbo.ci,
    "ServiceProviderUserId" text COLLATE dbo.ci,
    "ServiceProviderFullName" text COLLATE dbo.ci,
    "ServiceProviderCompletedFlag" bool,
    "ServiceProviderActionDate" timestamp,
    "ServiceProviderComments" text COLLATE dbo.ci,
    "RequestNumber" text COLLATE dbo.ci,
    "FileNames" text COLLATE dbo.ci,
    PRIMARY KEY ("Id")
);

DO $$ BEGIN
  ALTER TABLE dbo."ITAItemApprover" ADD CONSTRAINT "FK_ITAItemApprover_ITARequestedItems" FOREIGN KEY ("RequestedItemID") REFERENCES dbo."ITARequestedItems" ("ID");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."ITARemoteAccess" ADD CONSTRAINT "FK_ITARemoteAccess_ITARequestedItems" FOREIGN KEY ("RequestedItemID") REFERENCES dbo."ITARequestedItems" ("ID");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."ITASpecialAccount" ADD CONSTRAINT "FK_ITASpecialAccount_ITARequestedItems" FOREIGN KEY ("RequestedItemID") REFERENCES dbo."ITARequestedItems" ("ID");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."ITARequestedItems" ADD CONSTRAINT "FK_ITARequestedItems_ITARequest" FOREIGN KEY ("TAJobId") REFERENCES dbo."ITARequest" ("TAJobId");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."NewStarterSelectedCandidate" ADD CONSTRAINT "FK__NewStarterSelectedCandidate2BankDoctor" FOREIGN KEY ("BankDoctorId") REFERENCES dbo."NewStarterBankDoctor" ("id");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."NewStarterSelectedCandidate" ADD CONSTRAINT "FK__NewStarterSelectedCandidate2Countries3" FOREIGN KEY ("SpouseCountryId") REFERENCES dbo."NewStarterCountries" ("RowId");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."NewStarterSelectedCandidate" ADD CONSTRAINT "FK__NewStarterSelectedCandidate2CountryBirth" FOREIGN KEY ("CountryOfBirthId") REFERENCES dbo."NewStarterCountries" ("RowId");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."NewStarterSelectedCandidate" ADD CONSTRAINT "FK__NewStarterSelectedCandidate2CountryCitizenship" FOREIGN KEY ("CountryOfCitizenshipId") REFERENCES dbo."NewStarterCountries" ("RowId");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."NewStarterSelectedCandidate" ADD CONSTRAINT "FK__NewStarterSelectedCandidate2HomeCountry" FOREIGN KEY ("homeCountry") REFERENCES dbo."NewStarterCountries" ("RowId");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."NewStarterSelectedCandidate" ADD CONSTRAINT "FK__NewStarterSelectedCandidate2OfficeCountry" FOREIGN KEY ("officeCountry") REFERENCES dbo."NewStarterCountries" ("RowId");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."NewStarterSelectedCandidate" ADD CONSTRAINT "FK__NewStarterSelectedCandidate2Embassy" FOREIGN KEY ("EmbassyId") REFERENCES dbo."NewStarterEmbassy" ("id");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."NewStarterSelectedCandidate" ADD CONSTRAINT "FK__NewStarterSelectedCandidate2HireSector" FOREIGN KEY ("SectorId") REFERENCES dbo."NewStarterHireSector" ("RowId");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."NewStarterSelectedCandidate" ADD CONSTRAINT "FK__NewStarterSelectedCandidate2MaritalStatus" FOREIGN KEY ("MaritalStatusId") REFERENCES dbo."NewStarterMaritalStatus" ("RowId");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."NewStarterSelectedCandidate" ADD CONSTRAINT "FK__NewStarterSelectedCandidate2Title" FOREIGN KEY ("TitleId") REFERENCES dbo."NewStarterTitle" ("RowId");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."NewStarterSelectedCandidate" ADD CONSTRAINT "FK_NewStarterSelectedCandidate2NewStarterPosition" FOREIGN KEY ("TAJobId") REFERENCES dbo."NewStarterPosition" ("TAJobId");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."NewStarterCandidates" ADD CONSTRAINT "FK_NewStarterCandidatesPositionNewStarterPosition" FOREIGN KEY ("TAJobId") REFERENCES dbo."NewStarterPosition" ("TAJobId");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."NewStarterPosition" ADD CONSTRAINT "FK_NewStarterPosition2NewStarterEmployeeType" FOREIGN KEY ("EmployeeTypeId") REFERENCES dbo."NewStarterEmployeeType" ("RowId");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."NewStarterPosition" ADD CONSTRAINT "FK_NewStarterPosition2NewStarterHireReason" FOREIGN KEY ("HireReasonId") REFERENCES dbo."NewStarterHireReason" ("RowId");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;

DO $$ BEGIN
  ALTER TABLE dbo."ParkingPermission" ADD CONSTRAINT "FK_ParkingPermission_ParkingPermissionType" FOREIGN KEY ("RequestType") REFERENCES dbo."ParkingPermissionType" ("ID");
EXCEPTION WHEN duplicate_object THEN NULL; END $$;
