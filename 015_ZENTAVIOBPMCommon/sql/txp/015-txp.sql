-- TXP database: the tables of TXPEntities (015, model TXPModel), as mapped by DataAccess/TXPModel.ssdl.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE IF NOT EXISTS dbo."ZentavioSoftwareApprovers" (
    "txp_id" int4 NOT NULL,
    "ItemName" text,
    "ApproverUserId" text NOT NULL,
    PRIMARY KEY ("txp_id", "ApproverUserId")
);

CREATE TABLE IF NOT EXISTS dbo."ZentavioSoftwareList" (
    "txp_id" int4 NOT NULL,
    "ItemName" text,
    "ItemType" text NOT NULL,
    "ApprovalNeeded" int4 NOT NULL,
    "ADGroup" text,
    "Supplier" text,
    "ItemDescr" text,
    "ParentId" text,
    "UserAccess" text,
    PRIMARY KEY ("txp_id")
);
