-- The member database: registration (tbluser), trial start (tblcheck), licences (tbllicense) and the
-- machines that a licence was entered on (tblpc). It holds no rows.
CREATE DATABASE IF NOT EXISTS members_db;
USE members_db;

CREATE TABLE tbluser (
  UserName VARCHAR(100) NOT NULL,
  UserEmail VARCHAR(255) NOT NULL,
  PhoneMobile VARCHAR(50) NOT NULL,
  TempLicenseNumber VARCHAR(64) NOT NULL,
  DateInserted DATETIME NULL,
  UserIsRegistered TINYINT NOT NULL DEFAULT 0,
  UserIsActive TINYINT NOT NULL DEFAULT 0,
  MBID VARCHAR(100) NULL
);

CREATE TABLE tblcheck (
  MachineID VARCHAR(100) NOT NULL,
  Date DATETIME NOT NULL
);

CREATE TABLE tbllicense (
  LicenseKey VARCHAR(100) NOT NULL,
  PurchaseDate DATETIME NOT NULL,
  Duration INT NOT NULL
);

CREATE TABLE tblpc (
  MachineID VARCHAR(100) NOT NULL,
  LicenseKey VARCHAR(100) NOT NULL,
  Date DATETIME NOT NULL,
  PCIsActive TINYINT NOT NULL DEFAULT 0
);
