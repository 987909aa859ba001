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

-- The retirement planner's own tables (MyRetirementPlanControls.RetireData.RetireDataSet) and the
-- saved queries its PlanContext reads and saves them with: parameters in the tables' column order,
-- the key last. One detail row holds the plan's single values; rates are percents a year.
CREATE TABLE MyRetirementDetail (DetailId INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT, BirthDate Date,
  RetireAge Integer, LiveExpentency Integer, MonthlyIncome Currency, IncomeGrowthRate Double, MonthlyNeed Currency,
  InflationRate Double);
INSERT INTO MyRetirementDetail (DetailId) VALUES (1);

CREATE TABLE MyRetirementResource (ResourceId INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT, Item Text(100),
  CurrentValue Currency, YearlyContribution Currency, GrowthRate Double);

CREATE TABLE MyRetirementNetAssets (AssetId INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT, Item Text(100),
  AssetValue Currency, Debt Currency, GrowthRate Double);

INSERT INTO MSysProcs VALUES ('selMyRetirementDetail', 'SELECT * FROM MyRetirementDetail ORDER BY DetailId;'),
  ('insMyRetirementDetail', 'INSERT INTO MyRetirementDetail ( BirthDate, RetireAge, LiveExpentency, MonthlyIncome, IncomeGrowthRate, MonthlyNeed, InflationRate ) VALUES (@BirthDate, @RetireAge, @LiveExpentency, @MonthlyIncome, @IncomeGrowthRate, @MonthlyNeed, @InflationRate);'),
  ('updMyRetirementDetail', 'UPDATE MyRetirementDetail SET BirthDate = @BirthDate, RetireAge = @RetireAge, LiveExpentency = @LiveExpentency, MonthlyIncome = @MonthlyIncome, IncomeGrowthRate = @IncomeGrowthRate, MonthlyNeed = @MonthlyNeed, InflationRate = @InflationRate WHERE DetailId = @DetailId;'),
  ('delMyRetirementDetail', 'DELETE * FROM MyRetirementDetail WHERE DetailId = @DetailId;'),
  ('selMyRetirementResource', 'SELECT * FROM MyRetirementResource ORDER BY ResourceId;'),
  ('insMyRetirementResource', 'INSERT INTO MyRetirementResource ( Item, CurrentValue, YearlyContribution, GrowthRate ) VALUES (@Item, @CurrentValue, @YearlyContribution, @GrowthRate);'),
  ('updMyRetirementResource', 'UPDATE MyRetirementResource SET Item = @Item, CurrentValue = @CurrentValue, YearlyContribution = @YearlyContribution, GrowthRate = @GrowthRate WHERE ResourceId = @ResourceId;'),
  ('delMyRetirementResource', 'DELETE * FROM MyRetirementResource WHERE ResourceId = @ResourceId;'),
  ('selMyRetirementNetAssets', 'SELECT * FROM MyRetirementNetAssets ORDER BY AssetId;'),
  ('insMyRetirementNetAssets', 'INSERT INTO MyRetirementNetAssets ( Item, AssetValue, Debt, GrowthRate ) VALUES (@Item, @AssetValue, @Debt, @GrowthRate);'),
  ('updMyRetirementNetAssets', 'UPDATE MyRetirementNetAssets SET Item = @Item, AssetValue = @AssetValue, Debt = @Debt, GrowthRate = @GrowthRate WHERE AssetId = @AssetId;'),
  ('delMyRetirementNetAssets', 'DELETE * FROM MyRetirementNetAssets WHERE AssetId = @AssetId;');
