-- Template of RetireApp.mdb, the retirement planner's database that frmMain copies to the
-- user's folder on first start. The build turns this script into a SQLite file (read through the
-- Jet stand-in in stubs/OleDb) in the program's output folder. It holds what ZenriVan.AppSettings
-- and the retirement screen read: the settings row, the grid column widths and the
-- tblApplicationConfig key/value table. Column types are the Access ones.

CREATE TABLE MSysProcs (Name Text(64) COLLATE NOCASE PRIMARY KEY, SQL Memo);

-- One settings row. FirstTime makes the program create the serial and its trial registration on
-- first start.
CREATE TABLE tblSystemInfo (FirstTime Bit, RegistrationName Text(50), SerialNumber Text(50), SystemTray Bit,
  InstallDate Date, LASTRUN Date, Startup Bit, LASTUPDATED Date, EMAIL Text(100), USER_PASSWORD Text(50),
  EventReminderDays Integer, RegNum1 Text(50), ReferralId Integer, DatabaseVersion Integer);
INSERT INTO tblSystemInfo (FirstTime, RegistrationName, SerialNumber, SystemTray, Startup, EMAIL, USER_PASSWORD,
  EventReminderDays, RegNum1, ReferralId, DatabaseVersion)
  VALUES (1, '', '', 1, 1, '', '', 3, '', 0, 1);

CREATE TABLE tblSystemGridColWidth (GridId Text(50) CONSTRAINT PrimaryKey PRIMARY KEY, ColumnWidths Text(255));
INSERT INTO tblSystemGridColWidth VALUES ('grdResources', ''), ('grdAssets', '');

CREATE TABLE tblApplicationConfig (ApplicationConfigId Text(50) CONSTRAINT PrimaryKey PRIMARY KEY,
  ApplicationConfigValue Text(250));
