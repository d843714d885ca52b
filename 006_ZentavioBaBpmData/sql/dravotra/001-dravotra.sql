-- Dravotra database: the tables behind the 13 DbSets of DravotraContext (006), with the column
-- names of the Model.Entities.Mapping maps (009). ZENTAVIOCudb, ZENTAVIORequestNumber and
-- ITAdditionalTasks carry the column names of 015's designer classes for the same tables.
CREATE SCHEMA dbo;

CREATE TABLE dbo."ZENTAVIOCudb" (
    "EmplID" varchar(20) NOT NULL PRIMARY KEY,
    "UserID" varchar(50),
    "FirstName" varchar(100),
    "LastName" varchar(100) NOT NULL,
    "PreferedFirstName" varchar(100),
    "DepartmentDesc" varchar(255),
    "JobDesc" varchar(255),
    "ManagerID" varchar(20),
    "SecDepartmentDesc" varchar(255),
    "SecJobDesc" varchar(255),
    "SecManagerID" varchar(20),
    "EmplClass" varchar(10),
    "Mail" varchar(255),
    "Phone" varchar(50),
    "Mobile" varchar(50),
    "BusinessPhone" varchar(50),
    "Building" varchar(100),
    "Location" varchar(100),
    "PhotoFile" varchar(255),
    "PhotoLocation" varchar(255),
    "OrgLevel0" varchar(255),
    "OrgLevel1" varchar(255),
    "OrgLevel2" varchar(255),
    "OrgLevel3" varchar(255),
    "Company" varchar(255),
    "Master" varchar(50),
    "BravelorCC" varchar(50),
    "BravelorCCResp" varchar(255),
    "UpdatedDate" timestamp NOT NULL,
    "Updated" integer NOT NULL,
    "FullName" varchar(255),
    "FullNameCanon" varchar(255)
);

CREATE TABLE dbo."ZENTAVIORequestNumber" (
    "RequestType" varchar(20) NOT NULL PRIMARY KEY,
    "RequestNumber" integer NOT NULL
);

CREATE TABLE dbo."ITAdditionalTasks" (
    "ID" serial PRIMARY KEY,
    "CaseJobID" varchar(50) NOT NULL,
    "ParentJobId" varchar(50) NOT NULL,
    "Additional_Task_JobId" varchar(50),
    "State" varchar(50),
    "SubmittedDate" timestamp,
    "SubmittedBy" varchar(255),
    "SubmittedTo" varchar(255),
    "TaskDescription" text,
    "Completed" boolean NOT NULL,
    "CompletedDate" timestamp,
    "CompletedBy" varchar(255),
    "Comment" text
);

CREATE TABLE dbo."StaffTransferPosition" (
    "Id" serial PRIMARY KEY,
    "LineManagerEmployeeId" varchar(20),
    "Grade" varchar(50),
    "CostCentre" varchar(50),
    "DepartmentName" varchar(255),
    "SectionName" varchar(255),
    "OfficeLocation" varchar(100),
    "PhoneExtension" varchar(50),
    "IsLineManager" boolean NOT NULL
);

CREATE TABLE dbo."StaffTransfer" (
    "TaJobId" varchar(50) NOT NULL PRIMARY KEY,
    "RequestReference" varchar(50),
    "RequestName" varchar(255),
    "EmployeeId" varchar(20),
    "EmployeeLastName" varchar(100),
    "EmployeeFirstName" varchar(100),
    "EmployeeUserId" varchar(50),
    "NewJobStartDate" timestamp,
    "OldJobEndDate" timestamp,
    "NewJobDesiredMoveDate" timestamp,
    "AdministredByUserId" varchar(50),
    "ClosedCorpSecBy" varchar(50),
    "ClosedCorpSecDate" timestamp,
    "NewPositionID" integer REFERENCES dbo."StaffTransferPosition" ("Id"),
    "OldPositionID" integer REFERENCES dbo."StaffTransferPosition" ("Id")
);

CREATE TABLE dbo."Account" (
    "Id" serial PRIMARY KEY,
    "AccountName" varchar(255),
    "EmailAddress" varchar(255),
    "CreatedDatetime" timestamp NOT NULL,
    "UpdatedDatetime" timestamp NOT NULL,
    "Active" boolean NOT NULL
);

CREATE TABLE dbo."CostCenter" (
    "Id" serial PRIMARY KEY,
    "Description" varchar(255),
    "ResponsiblePerson" varchar(255),
    "CreatedDatetime" timestamp NOT NULL,
    "UpdatedDatetime" timestamp NOT NULL
);

CREATE TABLE dbo."Department" (
    "Id" serial PRIMARY KEY,
    "Description" varchar(255),
    "CreatedDatetime" timestamp NOT NULL,
    "UpdatedDatetime" timestamp NOT NULL
);

CREATE TABLE dbo."EmployeeClass" (
    "Id" serial PRIMARY KEY,
    "EmployeeClassDescription" varchar(255),
    "CreatedDatetime" timestamp NOT NULL,
    "UpdatedDatetime" timestamp NOT NULL
);

CREATE TABLE dbo."JobType" (
    "Id" serial PRIMARY KEY,
    "Description" varchar(255),
    "CreatedDatetime" timestamp NOT NULL,
    "UpdatedDatetime" timestamp NOT NULL
);

CREATE TABLE dbo."Location" (
    "Id" serial PRIMARY KEY,
    "BuildingName" varchar(100),
    "DeskLocation" varchar(100),
    "CreatedDatetime" timestamp NOT NULL,
    "UpdatedDatetime" timestamp NOT NULL
);

CREATE TABLE dbo."EmployeeHistory" (
    "Id" serial PRIMARY KEY,
    "EmployeeHrId" varchar(20),
    "FirstName" varchar(100),
    "LastName" varchar(100),
    "PreferredFirstName" varchar(100),
    "DepartmentId" integer REFERENCES dbo."Department" ("Id"),
    "JobTypeId" integer REFERENCES dbo."JobType" ("Id"),
    "ManagerEmployeeHrId" varchar(20),
    "EmployeeClassId" integer REFERENCES dbo."EmployeeClass" ("Id"),
    "ExtensionNumber" varchar(50),
    "MobileNumber" varchar(50),
    "BusinessPhoneNumber" varchar(50),
    "LocationId" integer REFERENCES dbo."Location" ("Id"),
    "CompanyName" varchar(255),
    "MasterDataSystemName" varchar(50),
    "CostCenterId" integer REFERENCES dbo."CostCenter" ("Id"),
    "FullName" varchar(255),
    "FullNameCanonical" varchar(255),
    "CreatedDatetime" timestamp NOT NULL,
    "UpdatedDatetime" timestamp NOT NULL,
    "Active" boolean NOT NULL
);

CREATE TABLE dbo."EmployeeAccount" (
    "Id" serial PRIMARY KEY,
    "EmployeeId" integer NOT NULL REFERENCES dbo."EmployeeHistory" ("Id"),
    "AccountId" integer NOT NULL REFERENCES dbo."Account" ("Id"),
    "CreatedDatetime" timestamp NOT NULL,
    "UpdatedDatetime" timestamp NOT NULL
);
