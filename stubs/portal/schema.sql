-- Stand-in for the remote portal database (MySQL) of the Inward Outward Detail and Summary reports'
-- UpLoad: a local MariaDB holding only the tables and columns those reports read and write.
-- compmst: the companies registered on the portal (the reports look a company up by entry e-mail
-- and year database name); coldmst: the detail report's rows; coldstksummst: the summary's rows.

CREATE TABLE IF NOT EXISTS compmst (
  compid INT AUTO_INCREMENT PRIMARY KEY,
  entryemail VARCHAR(100) NOT NULL,
  compname VARCHAR(200) NOT NULL DEFAULT '',
  compyeardbname VARCHAR(100) NOT NULL,
  compmaindb VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS coldmst (
  EntryId INT AUTO_INCREMENT PRIMARY KEY,
  EntryEmail VARCHAR(100), CompId INT, BookName VARCHAR(200), AccId INT, AgentId INT,
  CompName VARCHAR(200), CompCode VARCHAR(50), AccName VARCHAR(200), DelParty VARCHAR(200), AgentName VARCHAR(200),
  SrNoChr VARCHAR(50), SerialDt DATETIME NULL, ChlDt DATETIME NULL, OutwardNoChr VARCHAR(50), LotNo VARCHAR(100),
  ItemName VARCHAR(200), PartyLot VARCHAR(100), Vakkal VARCHAR(100), ChamberLocation VARCHAR(200), CadNo VARCHAR(100),
  OutwrdCadNo VARCHAR(100), Qty DOUBLE, Weight DOUBLE, OutQty DOUBLE, OutWeight DOUBLE, BalQty DOUBLE, BalWeight DOUBLE, NetBalQty DOUBLE,
  VehicleNo VARCHAR(100), OutwardLrDt DATETIME NULL, OutwardChlDt DATETIME NULL,
  InwGridRemarks VARCHAR(500), InwRemark VARCHAR(500), OutwrdRemark VARCHAR(500), OutGridRemarks VARCHAR(500)
);

CREATE TABLE IF NOT EXISTS coldstksummst (
  EntryId INT AUTO_INCREMENT PRIMARY KEY,
  EntryEmail VARCHAR(100), CompId INT, AccId INT, AgentId INT, CompName VARCHAR(200), CompCode VARCHAR(50),
  BookName VARCHAR(200), AccName VARCHAR(200), AgentName VARCHAR(200), SrNoChr VARCHAR(50), SerialDt DATETIME NULL,
  ChlDt DATETIME NULL, LotNo VARCHAR(100), ItemName VARCHAR(200), PartyLot VARCHAR(100), Vakkal VARCHAR(100),
  ChlNoChr VARCHAR(50), Qty INT, Weight DOUBLE, OutQty INT, OutWeight DOUBLE, BalQty INT, BalWeight DOUBLE,
  InwRemarks VARCHAR(500), InwGridRemarks VARCHAR(500)
);
