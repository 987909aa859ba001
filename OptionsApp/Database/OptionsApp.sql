-- Template of OptionsApp.mdb, the options journal database that frmMain copies to the user's
-- folder on first start. The build turns this script into a SQLite file (read through the Jet
-- stand-in in stubs/OleDb) in the program's output folder. It sits at DatabaseVersion 1, the
-- version DBUpgrade starts from: DBUpgrade adds the later tables, columns, saved queries and
-- rows itself. Column types are the Access ones; saved queries live in MSysProcs as Jet SQL.
-- A Yes/No (Bit) column reads No until set, as in Access, hence DEFAULT 0.

CREATE TABLE MSysProcs (Name Text(64) COLLATE NOCASE PRIMARY KEY, SQL Memo);
-- The one saved query the code runs that DBUpgrade does not create.
INSERT INTO MSysProcs VALUES ('insTradePlan', 'INSERT INTO tblTradePlan ( TradePlanDesc, TradePlanPriority, TradePlanActive, TradePlanNote ) VALUES (@TradePlanDesc, @TradePlanPriority, @TradePlanActive, @TradePlanNote);');

-- One settings row. FirstTime makes the program create the serial and its trial registration on
-- first start; the selection and view columns are moved to tblApplicationConfig by DBUpgrade.
CREATE TABLE tblSystemInfo (FirstTime Bit DEFAULT 0, RegistrationName Text(50), SerialNumber Text(50), SystemTray Bit DEFAULT 0,
  InstallDate Date, LASTRUN Date, Startup Bit DEFAULT 0, LASTUPDATED Date, EMAIL Text(100), USER_PASSWORD Text(50),
  EventReminderDays Integer, RegNum1 Text(50), ReferralId Integer, DatabaseVersion Integer,
  THEME Text(50), BACKUPDIRECTRY Text(255), DISPLAY_INACTIVE Bit DEFAULT 0, SelWatchListId Integer, SelMode Integer,
  SelJournalView Integer, SelJournalSort Integer, SelJournalDisplayType Integer, ResearchLink1 Text(255),
  ResearchLink2 Text(255), RefreshSecond Integer, RefreshSecondsRemain Integer, QuoteSourceId Integer,
  DateRangeStart Date, DateRangeEnd Date, ResearchBrowser Integer);
INSERT INTO tblSystemInfo (FirstTime, RegistrationName, SerialNumber, SystemTray, Startup, EMAIL, USER_PASSWORD,
  EventReminderDays, RegNum1, ReferralId, DatabaseVersion, THEME, BACKUPDIRECTRY, DISPLAY_INACTIVE, SelWatchListId,
  SelMode, SelJournalView, SelJournalSort, SelJournalDisplayType, ResearchLink1, ResearchLink2, RefreshSecond,
  RefreshSecondsRemain, QuoteSourceId)
  VALUES (1, '', '', 1, 1, '', '', 3, '', 0, 1, '', '', 0, 0, 0, 0, 0, 0, '', '', 60, 60, 0);

CREATE TABLE tblSystemGridColWidth (GridId Text(50) CONSTRAINT PrimaryKey PRIMARY KEY, ColumnWidths Text(255));
INSERT INTO tblSystemGridColWidth VALUES ('grdFinancialGoals', '');

CREATE TABLE tblTrade (TradeId INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT, TickerId Text(50),
  StrategyId Integer, Virtual Bit DEFAULT 0, AccountId Integer, MaxLoss Currency, MaxGain Currency, MaxLossUnlimited Bit DEFAULT 0,
  MaxGainUnlimited Bit DEFAULT 0, RiskRewardRatio Text(50), Profit Currency, ReturnPct Double, EnterDate Date, ExitDate Date,
  StartStockPrice Currency, CurrentStockPrice Currency, TargetStockPrice Currency, EarningsReleaseDate Date,
  VolitilityStatusId Integer, CreditTrade Bit DEFAULT 0, DebitTrade Bit DEFAULT 0, TotalCommision Currency, StopType Integer,
  StopPrice Currency, ExitStrategyPrimary Memo, ExitStrategySecondary Memo, ReasonForTrade Memo, ReasonForExit Memo,
  MarketTrendDow Currency, MarketTrendSP Currency, MarketTrendNas Currency, IndicatorId1 Integer,
  IncicatorValue1 Text(50), IndicatorId2 Integer, IndicatorValue2 Text(50), IndicatorId3 Integer,
  IndicatorValue3 Text(50), NextDivDate Date);

CREATE TABLE tblPosition (PositionId INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT, TradeId Integer,
  Symbol Text(50), PositionTypeId Integer, Quantity Integer, OpenPrice Currency, StrikePrice Currency,
  Commission Currency, CurrentPrice Currency, ExitPrice Currency, StrikeMonth Integer, StrikeYear Integer, ExitDate Date);

CREATE TABLE tblStockTicker (TickerId Text(50) CONSTRAINT PrimaryKey PRIMARY KEY, StockName Text(100), CurrentNote Memo,
  CurrentNoteDate Date, IsWatched Bit DEFAULT 0, Price Currency, PriceDate Date, Change Currency, [Open] Currency, High Currency,
  Low Currency, Volume Currency, MktCap Text(50), PrvClose Currency, PctChange Double, AnnRange Text(50),
  Earnings Currency, PE Currency);

CREATE TABLE tblStockTickerNotes (TickerNoteId INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
  TickerId Text(50), NoteDate Date, NoteText Memo, NotePrice Currency);

CREATE TABLE tblOptionSymbols (OptionId Text(50) CONSTRAINT PrimaryKey PRIMARY KEY, TickerId Text(50),
  SecurityTypeId Integer, OptionMonth Integer, OptionYear Integer, OptionStrike Currency, OptionVol Integer,
  OptionPrice Currency, OptionPriceDate Date, OptionExpireDate Date, OptionName Text(100));

CREATE TABLE tblWatch (WatchId INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT, WatchName Text(50));

CREATE TABLE tblWatchStock (WatchId Integer, TickerId Text(50), Selected Bit DEFAULT 0, DateAdded Date,
  CONSTRAINT PrimaryKey PRIMARY KEY (WatchId, TickerId));

CREATE TABLE tblTradePlan (TradePlanId INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT, TradePlanDesc Memo,
  TradePlanPriority Integer, TradePlanActive Bit DEFAULT 0, TradePlanNote Text(255));

CREATE TABLE tblTradePlanRule (TradePlanRuleId INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
  TradePlanRuleDesc Memo, TradePlanRuleOrder Integer, TradePlanId Integer);

CREATE TABLE tblLinks (LinkId INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT, LinkName Text(100),
  LinkValue Text(255), OrderId Integer);

CREATE TABLE tblFinancialGoal (FinancialGoalId INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
  FinancialGoalDesc Text(255), GoalPriority Integer, GoalReached Bit DEFAULT 0, GoalTargetDate Date);

CREATE TABLE tblIndicatorTypes (IndicatorId INTEGER CONSTRAINT PrimaryKey PRIMARY KEY AUTOINCREMENT,
  IndicatorName Text(50), IdicatorType Integer);

-- Lookup rows. The ids are the ones OptionsDataAccess (OptionEnums.cs, TradeSpread) and
-- CalStratSum use: position types 1-6, trade bias 1 bullish / 2 bearish / 3 unbiased,
-- volatility 1 unknown / 2 low / 3 high, risk and reward 1 unlimited / 2 limited.
CREATE TABLE tblPositionType (PositionTypeId Integer CONSTRAINT PrimaryKey PRIMARY KEY, TradeTypeDesc Text(50));
INSERT INTO tblPositionType VALUES (1, 'Long Stock'), (2, 'Short Stock'), (3, 'Long Call'), (4, 'Short Call'),
  (5, 'Long Put'), (6, 'Short Put');

CREATE TABLE tblTradeBias (TradeBiasId Integer CONSTRAINT PrimaryKey PRIMARY KEY, TradeBiasDesc Text(50));
INSERT INTO tblTradeBias VALUES (1, 'Bullish'), (2, 'Bearish'), (3, 'Unbiased');

CREATE TABLE tblVolitilityStatus (VolitilityStatusId Integer CONSTRAINT PrimaryKey PRIMARY KEY, VolitilityStatus Text(50));
INSERT INTO tblVolitilityStatus VALUES (1, 'Unknown'), (2, 'Low'), (3, 'High');

-- Strategies 1-22 (DBUpgrade adds 23, Short Condor). Each one's legs are listed in
-- tblOptionStrategyPositions in the order TradeSpread expects them.
CREATE TABLE tblOptionStrategy (StrategyId Integer CONSTRAINT PrimaryKey PRIMARY KEY, InActive Bit DEFAULT 0,
  StrategyName Text(50), TradeBiasId Integer, VolitilityStatusId Integer, StrategyDesc Memo, ImageName Text(50),
  RiskId Integer, RewardId Integer);
INSERT INTO tblOptionStrategy VALUES
  (1, 0, 'Long Stock', 1, 1, 'Shares bought in the expectation that the price rises.', 'StockLong.gif', 2, 1),
  (2, 0, 'Long Call', 1, 2, 'A call option bought: gains as the stock rises, risk limited to the premium paid.', 'CallLong.gif', 2, 1),
  (3, 0, 'Covered Call', 1, 3, 'Shares held with a call sold against them for income.', 'CoveredCall.gif', 2, 2),
  (4, 0, 'Protective Put', 1, 2, 'Shares held with a put bought to limit the loss.', 'ProtectivePut.gif', 2, 1),
  (5, 0, 'Bull Call Spread', 1, 1, 'A call bought and a call with a higher strike sold.', 'BullCallSpread.gif', 2, 2),
  (6, 0, 'Bull Put Spread', 1, 3, 'A put sold and a put with a lower strike bought, for a credit.', 'BullPutSpread.gif', 2, 2),
  (7, 0, 'Call Back Spread', 1, 2, 'More calls bought than calls sold at a lower strike.', 'CallBackSpread.gif', 2, 1),
  (8, 0, 'Naked Put', 1, 3, 'A put sold without a hedge.', 'PutNaked.gif', 1, 2),
  (9, 0, 'Short Stock', 2, 1, 'Borrowed shares sold in the expectation that the price falls.', 'StockShort.gif', 1, 2),
  (10, 0, 'Long Put', 2, 2, 'A put option bought: gains as the stock falls, risk limited to the premium paid.', 'PutLong.gif', 2, 2),
  (11, 0, 'Bear Put Spread', 2, 1, 'A put bought and a put with a lower strike sold.', 'BearPutSpread.gif', 2, 2),
  (12, 0, 'Bear Call Spread', 2, 3, 'A call sold and a call with a higher strike bought, for a credit.', 'BearCallSpread.gif', 2, 2),
  (13, 0, 'Put Back Spread', 2, 2, 'More puts bought than puts sold at a higher strike.', 'PutBackSpread.gif', 2, 2),
  (14, 0, 'Naked Call', 2, 3, 'A call sold without a hedge.', 'CallNaked.gif', 1, 2),
  (15, 0, 'Collar Trade', 3, 1, 'Shares held with a put bought and a call sold.', 'Collar.gif', 2, 2),
  (16, 0, 'Long Straddle', 3, 2, 'A call and a put bought at the same strike.', 'StraddleLong.gif', 2, 1),
  (17, 0, 'Long Strangle', 3, 2, 'A call and a put bought at different strikes.', 'StrangleLong.gif', 2, 1),
  (18, 0, 'Long Condor', 3, 3, 'Calls bought at the outer strikes and sold at the two inner strikes.', 'CondorLong.gif', 2, 2),
  (19, 0, 'Long Butterfly', 3, 3, 'Calls bought at the outer strikes and two sold at the middle strike.', 'ButterflyLong.gif', 2, 2),
  (20, 0, 'Calendar Call Spread', 3, 1, 'A near month call sold and a later month call bought.', 'CalendarCall.gif', 2, 2),
  (21, 0, 'Calendar Put Spread', 3, 1, 'A near month put sold and a later month put bought.', 'CalendarPut.gif', 2, 2),
  (22, 1, 'Unknown', 3, 1, 'Positions that match no strategy.', 'Unknown.gif', 2, 2);

-- Keyed by strategy and leg, so DBUpgrade's forced rerun (ReLoadData) skips the Short Condor legs it has already added.
CREATE TABLE tblOptionStrategyPositions (StrategyId Integer, PositionTypeId Integer, OrderNum Integer,
  CONSTRAINT PrimaryKey PRIMARY KEY (StrategyId, OrderNum));
INSERT INTO tblOptionStrategyPositions VALUES
  (1, 1, 1), (2, 3, 1), (3, 1, 1), (3, 4, 2), (4, 1, 1), (4, 5, 2), (5, 3, 1), (5, 4, 2), (6, 6, 1), (6, 5, 2),
  (7, 3, 1), (7, 4, 2), (8, 6, 1), (9, 2, 1), (10, 5, 1), (11, 5, 1), (11, 6, 2), (12, 4, 1), (12, 3, 2),
  (13, 5, 1), (13, 6, 2), (14, 4, 1), (15, 1, 1), (15, 4, 2), (15, 5, 3), (16, 3, 1), (16, 5, 2),
  (17, 3, 1), (17, 5, 2), (18, 3, 1), (18, 4, 2), (18, 4, 3), (18, 3, 4), (19, 3, 1), (19, 4, 2), (19, 3, 3),
  (20, 4, 1), (20, 3, 2), (21, 6, 1), (21, 5, 2);
