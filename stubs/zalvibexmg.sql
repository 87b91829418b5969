-- Stand-in for the account server (database zalvibexmg, PublicInfo.dbmangeConnectStr), which
-- cannot be had: the same tables on the local MariaDB, with one account. It is a billing
-- stand-in and answers unpaid: the account has no computing credit (nb 0); only a test's own
-- call may raise nb. Loaded by db/setup.sh; the host name db.example points at this machine.
SET NAMES utf8mb4;

-- Accounts: code = MainForm.currentUserName (the login name setting SystemData2_textBoxLoginName),
-- status 1 = active, nb = computations left, online_status set on login and reset on exit.
CREATE TABLE client (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  code VARCHAR(64) NOT NULL UNIQUE,
  status INT NOT NULL DEFAULT 1,
  nb INT NOT NULL DEFAULT 0,
  start_time DATETIME NULL,
  end_time DATETIME NULL,
  online_status INT NOT NULL DEFAULT 0
);

-- Copies of the local formula databases per client (SystemInfoDataBase saves them here).
CREATE TABLE dataBaseList (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(255) NOT NULL DEFAULT '',
  RefillingCapacityUnitID INT NOT NULL DEFAULT 0,
  ZML1 INT NOT NULL DEFAULT 0, ZML2 INT NOT NULL DEFAULT 0, ZML3 INT NOT NULL DEFAULT 0, ZML4 INT NOT NULL DEFAULT 0,
  SubstrateID INT NOT NULL DEFAULT 0,
  InstrumentsID INT NOT NULL DEFAULT 0,
  InkCount INT NOT NULL DEFAULT 4,
  Status INT NOT NULL DEFAULT 0,
  DefaultZMLID INT NOT NULL DEFAULT 1,
  Remark1 VARCHAR(255) NOT NULL DEFAULT '0',
  Remark2 VARCHAR(255) NOT NULL DEFAULT '0',
  Remark3 VARCHAR(255) NOT NULL DEFAULT '',
  CientCode VARCHAR(64) NULL,
  StoreCode VARCHAR(64) NULL,
  RefillingCapacityUnitName VARCHAR(255) NULL,
  SubstrateName VARCHAR(255) NULL
);

-- Per-database overrides of factor settings (KeyNum = SystemSetDataProperty key).
CREATE TABLE setting_yinzi (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StoreID INT NOT NULL,
  KeyNum VARCHAR(16) NOT NULL,
  KeyValue MEDIUMTEXT NULL
);

INSERT INTO client(code,status,nb,start_time,end_time,online_status)
VALUES ('demo',1,0,'2026-01-01 00:00:00','2027-12-31 23:59:59',0);
