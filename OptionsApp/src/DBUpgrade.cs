/*
 * Upgrades an Access database reached through OLE DB to the schema the application expects. It
 * reads the stored DatabaseVersion from tblSystemInfo and runs every version step from that point
 * on in a single pass. The constructor drives the whole pass. Each step method issues its DDL and
 * data statements over the shared connection, writes its own number back to tblSystemInfo and
 * advances the dbVersion field, which is what lets the next check in the constructor fire. Most
 * statements go through ExecuteWithoutExeption, so a table, column or saved query that already
 * exists or is already gone does not stop a step. The CREATE PROC calls in the version 3 step, the
 * settings export in UpgradeDBVersion11 and the trade loop in DataFix are the points where an
 * error can end the pass at the constructor's message box.
 */
using System;
using System.Text;
using OptionsDataAccess;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Globalization;
namespace OptionsApp
{
	/// <summary>
	/// Creating an instance performs the whole upgrade against the given connection. The
	/// constructor is the only public member, and the object exposes nothing a caller can read
	/// afterwards.
	/// </summary>
	public class DBUpgrade
	{
		#region Private members

		/// <summary>
		/// Starts as the value read from tblSystemInfo. Each step method overwrites it with its own
		/// number as it finishes, so the checks in the constructor see the new value and run the
		/// next step in the same pass.
		/// </summary>
		int dbVersion = 1;

		/// <summary>
		/// True when every step runs again on a database that may already hold the user's rows.
		/// </summary>
		bool forceDBUpgrade;
		
		#endregion
		 
		#region Constructors



        /// <summary>
        /// The connection is opened here if it is closed. The finally block closes it whenever it
        /// is still open at the end, even if the caller passed it in already open. With
        /// forceDBUpgrade true, every step runs in order whatever the stored version is, and
        /// DataFix runs after them.
        /// </summary>
        public DBUpgrade(OleDbConnection con, bool forceDBUpgrade)
			
		{

			this.forceDBUpgrade = forceDBUpgrade;
			// ExecuteScalar uses only the first column of the first row that this select returns.
			OleDbCommand oleDBCmd = new OleDbCommand("Select DatabaseVersion from tblSystemInfo", con);

            // Open is called before the try block. If it fails, the exception goes straight to the
            // caller and the message box below is never shown.
            if (con.State == System.Data.ConnectionState.Closed)
            {
                con.Open();
            }
            try
            {
                // An empty tblSystemInfo gives a null scalar, which Convert.ToInt32 turns into 0.
                // No version test matches 0, so unless the upgrade is forced only DataFix runs. A
                // stored 5 gives dbVersion 5, and the pass then runs steps 6, 7, 8, 9 and 11.
                dbVersion  = Convert.ToInt32(oleDBCmd.ExecuteScalar() , CultureInfo.CurrentCulture);

                // Versions 1 and 2 share this first step. Trace from a stored 2: UpgradeDBVersion3
                // sets dbVersion to 3, so the next test passes and runs UpgradeDBVersion4, which
                // sets 4, and so on to UpgradeDBVersion11. The tests must stay in ascending order
                // for this chaining to work.
                if (dbVersion == 1 || dbVersion == 2 || forceDBUpgrade)
                {
                    UpgradeDBVersion3(con);
                }

                // On a forced pass each test passes on the flag alone. Every step therefore runs
                // again, even though dbVersion already holds the number of a later step.
                if (dbVersion == 3 || forceDBUpgrade)
                {
                    UpgradeDBVersion4(con);
                }

                if (dbVersion == 4 || forceDBUpgrade)
                {
                    UpgradeDBVersion5(con);
                }

                if (dbVersion == 5 || forceDBUpgrade)
                {
                    UpgradeDBVersion6(con);
                }

                if (dbVersion == 6 || forceDBUpgrade)
                {
                    UpgradeDBVersion7(con);
                }

                if (dbVersion == 7 || forceDBUpgrade)
                {
                    UpgradeDBVersion8(con);
                }

                if (dbVersion == 8 || forceDBUpgrade)
                {
                    UpgradeDBVersion9(con);
                }

                // No step produces version 10, so a version 9 database goes straight to
                // UpgradeDBVersion11. Any stored value of 10 or above, or any other value that
                // matches no test, skips every step unless the upgrade is forced.
                if (dbVersion == 9 || forceDBUpgrade)
                {
                    UpgradeDBVersion11(con);
                }
                // Runs on every pass that gets this far, whether or not any version step matched.
                // It is also the last work done before the connection is closed.
                DataFix(con);

            }
            catch (Exception er)
            {
                // Catches anything thrown by the statements that do not go through
                // ExecuteWithoutExeption. The rest of the pass, including any later version
                // writes, is skipped. Nothing is rethrown, so the caller can only tell that the
                // upgrade failed from this dialog, which shows the message, stack trace and
                // source.
                MessageBox.Show("Error Occured with Data Upgrade, Try restore database again.\n\r\n\r\n\r" + er.Message + "\n\r\n\r\n\r" + er.StackTrace + "\n\r\n\r\n\r" + er.Source);
            }
            finally
            {
                // Runs on success and on failure alike, so the connection is left closed whatever
                // state it was in when passed in.
                if (con.State == System.Data.ConnectionState.Open)
                {
                    con.Close();
                }
            }

		}


		#endregion

		 

		#region Upgrade Members

        /// <summary>
        /// Rebuilds the account table and the journal-view setting. It then drops and recreates
        /// each saved insert, delete, select and update query used for the main tables, and finally
        /// records version 3.
        /// </summary>
        private void UpgradeDBVersion3(OleDbConnection con)
		{
			// A database that has no tblAcount continues, because the error from Drop is
			// swallowed.
			OleDbCommand oleDBCmd = new OleDbCommand("Drop Table tblAcount", con);
            ExecuteWithoutExeption (oleDBCmd);

            // If tblAccount already exists, the Create fails silently and the existing account
            // rows stay as they are. AccountId is a COUNTER, so new rows get their ids from the
            // database.
            oleDBCmd = new OleDbCommand("Create Table tblAccount(AccountId COUNTER CONSTRAINT PrimaryKey PRIMARY KEY, AccountName Text(50), AccountTypeId integer, AccountBroker Text(50), AccountDesc Memo, PrimaryAccount Bit, AccountIsActive Bit, OrderNum integer)", con);
            ExecuteWithoutExeption(oleDBCmd);

            // Trades that had no account are attached to AccountId 1.
            oleDBCmd = new OleDbCommand("Update  tblTrade Set AccountId = 1 where AccountId is null", con);
            ExecuteWithoutExeption(oleDBCmd);

            // The column default only covers rows added later. The existing tblWatch and
            // tblIndicatorTypes rows keep whatever value the database gives them when the column
            // is added, because no Update follows for these two tables.
            oleDBCmd = new OleDbCommand("ALTER TABLE tblWatch ADD COLUMN OrderNum Integer Default 0", con);
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd = new OleDbCommand("ALTER TABLE tblIndicatorTypes ADD COLUMN OrderNum Integer Default 0", con);
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd = new OleDbCommand("ALTER TABLE tblSystemInfo ADD COLUMN SelJournalViewAccount Integer Default 0", con);
            ExecuteWithoutExeption(oleDBCmd);

            // Every row in tblSystemInfo is set to 0 explicitly, rather than relying on the column
            // default.
            oleDBCmd = new OleDbCommand("Update tblSystemInfo Set SelJournalViewAccount = 0", con);
            ExecuteWithoutExeption(oleDBCmd);

            // Each saved query follows the same pattern. Its Drop goes through
            // ExecuteWithoutExeption, so a query that does not exist yet is fine. The CREATE goes
            // straight to ExecuteNonQuery, so if it fails the exception skips the rest of this
            // method, including the version write, and lands in the constructor's catch.
            oleDBCmd = new OleDbCommand("Drop PROC insFinancialGoal", con);
            ExecuteWithoutExeption(oleDBCmd);
            // The saved query is recreated on the same command object by replacing its text after
            // the Drop.
            oleDBCmd.CommandText = "CREATE PROC insFinancialGoal AS INSERT INTO tblFinancialGoal ( FinancialGoalDesc, GoalPriority, GoalReached, GoalTargetDate ) VALUES (@FinancialGoalDesc, @GoalPriority, @GoalReached, @GoalTargetDate);";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC insLinks", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC insLinks AS INSERT INTO tblLinks ( LinkName, LinkValue, OrderId ) VALUES (@LinkName, @LinkValue, @OrderId);";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC insOptionSymbols", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC insOptionSymbols AS INSERT INTO tblOptionSymbols ( OptionId, TickerId, SecurityTypeId, OptionMonth, OptionYear, OptionStrike, OptionVol, OptionPrice, OptionPriceDate, OptionExpireDate, OptionName )VALUES (@OptionId, @TickerId, @SecurityTypeId, @OptionMonth, @OptionYear, @OptionStrike, @OptionVol, @OptionPrice, @OptionPriceDate, @OptionExpireDate, @OptionName);";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC insPosition", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC insPosition AS INSERT INTO tblPosition ( TradeId, Symbol, PositionTypeId, Quantity, OpenPrice, StrikePrice, Commission, CurrentPrice, ExitPrice, StrikeMonth, StrikeYear, ExitDate ) VALUES (@TradeId, @Symbol, @PositionTypeId, @Quantity, @OpenPrice, @StrikePrice, @Commission, @CurrentPrice, @ExitPrice, @StrikeMonth, @StrikeYear, @ExitDate);";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC insStockTicker", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC insStockTicker AS INSERT INTO tblStockTicker ( TickerId, StockName, CurrentNote, CurrentNoteDate, IsWatched, Price, PriceDate, Change, [Open], High, Low, Volume, MktCap, PrvClose, PctChange, AnnRange, Earnings, PE ) VALUES (@TickerId, @StockName, @CurrentNote, @CurrentNoteDate, @IsWatched, @Price, @PriceDate, @Change, @Open, @High, @Low, @Volume, @MktCap, @PrvClose, @PctChange, @AnnRange, @Earnings, @PE);";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC insStockTickerNotes", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC insStockTickerNotes AS INSERT INTO tblStockTickerNotes ( TickerId, NoteDate, NoteText, NotePrice ) VALUES (@TickerId, @NoteDate, @NoteText, @NotePrice);";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC insTrade", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC insTrade AS INSERT INTO tblTrade ( TickerId, StrategyId, Virtual, AccountId, MaxLoss, MaxGain, MaxLossUnlimited, MaxGainUnlimited, RiskRewardRatio, Profit, ReturnPct, EnterDate, ExitDate, StartStockPrice, CurrentStockPrice, EarningsReleaseDate, VolitilityStatusId, CreditTrade, DebitTrade, TotalCommision, TargetStockPrice, StopType, StopPrice, ExitStrategyPrimary, ExitStrategySecondary, ReasonForTrade, ReasonForExit, MarketTrendDow, MarketTrendSP, MarketTrendNas ) VALUES (@TickerId, @StrategyId, @Virtual, @AccountId, @MaxLoss, @MaxGain, @MaxLossUnlimited, @MaxGainUnlimited, @RiskRewardRatio, @Profit, @ReturnPct, @EnterDate, @ExitDate, @StartStockPrice, @CurrentStockPrice, @EarningsReleaseDate, @VolitilityStatusId, @CreditTrade, @DebitTrade, @TotalCommision, @TargetStockPrice, @StopType, @StopPrice, @ExitStrategyPrimary, @ExitStrategySecondary, @ReasonForTrade, @ReasonForExit, @MarketTrendDow, @MarketTrendSP, @MarketTrendNas);";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC insTradePlanRule", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC insTradePlanRule AS INSERT INTO tblTradePlanRule ( TradePlanRuleDesc, TradePlanRuleOrder, TradePlanId ) VALUES (@TradePlanRuleDesc, @TradePlanRuleOrder, @TradePlanId);";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC insWatch", con);
            ExecuteWithoutExeption(oleDBCmd);
            // The new watch gets an OrderNum one past the highest existing one. With rows numbered
            // 0, 1 and 4, the new row gets 5. On an empty tblWatch, Max returns Null and Null + 1
            // stays Null, so the first watch gets a null OrderNum.
            oleDBCmd.CommandText = "CREATE PROC insWatch AS INSERT INTO tblWatch ( WatchName, OrderNum ) SELECT [@WatchName], Max(OrderNum) + 1 FROM tblWatch;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC insWatchStock", con);
            ExecuteWithoutExeption(oleDBCmd);
            // Both ids are trimmed before they are stored, so padded input is saved without its
            // spaces.
            oleDBCmd.CommandText = "CREATE PROC insWatchStock AS INSERT INTO tblWatchStock ( WatchId, TickerId ) VALUES (trim(@WatchId), trim(@TickerId ));";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC delCleanOptionSymbols", con);
            ExecuteWithoutExeption(oleDBCmd);
            // AND binds tighter than OR. Trace with current month 5 and current year Y: a row for
            // month 3 of year Y is deleted, a row for month 7 of year Y is kept, and every row for
            // year Y-1 or earlier is deleted whatever its month.
            oleDBCmd.CommandText = "CREATE PROC delCleanOptionSymbols AS DELETE * FROM tblOptionSymbols WHERE (OptionMonth < Month(Date()) and OptionYear <= Year(Date()) or  OptionYear < Year(Date())   );";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC delFinancialGoal", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC delFinancialGoal AS DELETE * FROM tblFinancialGoal WHERE FinancialGoalId=@FinancialGoalId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC delLinks", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC delLinks AS DELETE * FROM tblLinks WHERE LinkId=@LinkId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC delOptionSymbols", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC delOptionSymbols AS DELETE * FROM tblOptionSymbols WHERE OptionId=@OptionId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC delPosition", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC delPosition AS DELETE * FROM tblPosition WHERE PositionId=@PositionId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC delStockTicker", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC delStockTicker AS DELETE * FROM tblStockTicker WHERE TickerId=@TickerId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC delStockTickerNotes", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC delStockTickerNotes AS DELETE * FROM tblStockTickerNotes WHERE TickerNoteId=@TickerNoteId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC delTrade", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC delTrade AS DELETE * FROM tblTrade WHERE TradeId=@TradeId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC delTradePlan", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC delTradePlan AS DELETE * FROM tblTradePlan WHERE TradePlanId=@TradePlanId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC delTradePlanRule", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC delTradePlanRule AS DELETE * FROM tblTradePlanRule WHERE TradePlanRuleId=@TradePlanRuleId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC delWatch", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC delWatch AS DELETE * FROM tblWatch WHERE WatchId=@WatchId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC delWatchStock", con);
            ExecuteWithoutExeption(oleDBCmd);
            // Only the ticker side is trimmed here. The watch id must match exactly.
            oleDBCmd.CommandText = "CREATE PROC delWatchStock AS DELETE * FROM tblWatchStock WHERE WatchId=@WatchId And TickerId=trim(@TickerId);";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selFinancialGoal", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selFinancialGoal AS SELECT tblFinancialGoal.* FROM tblFinancialGoal ORDER BY GoalTargetDate, FinancialGoalId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selLinks", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selLinks AS SELECT * FROM tblLinks ORDER BY OrderId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selOptionStrategy", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selOptionStrategy AS SELECT tblOptionStrategy.* FROM tblOptionStrategy ORDER BY StrategyId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selOptionStrategyByPositionCount", con);
            ExecuteWithoutExeption(oleDBCmd);
            // Returns only the strategies whose number of rows in tblOptionStrategyPositions
            // equals @PositionCount. Strategy 23, added in version 9 with four positions, comes
            // back for a count of 4. The INNER JOIN leaves out any strategy that has no position
            // rows.
            oleDBCmd.CommandText = "CREATE PROC selOptionStrategyByPositionCount AS SELECT tblOptionStrategy.StrategyId, tblOptionStrategy.InActive, tblOptionStrategy.StrategyName, tblOptionStrategy.TradeBiasId, tblOptionStrategy.VolitilityStatusId, tblOptionStrategy.StrategyDesc, tblOptionStrategy.ImageName, tblOptionStrategy.RiskId, tblOptionStrategy.RewardId FROM tblOptionStrategy INNER JOIN tblOptionStrategyPositions ON tblOptionStrategy.StrategyId = tblOptionStrategyPositions.StrategyId GROUP BY tblOptionStrategy.StrategyId, tblOptionStrategy.InActive, tblOptionStrategy.StrategyName, tblOptionStrategy.TradeBiasId, tblOptionStrategy.VolitilityStatusId, tblOptionStrategy.StrategyDesc, tblOptionStrategy.ImageName, tblOptionStrategy.RiskId, tblOptionStrategy.RewardId HAVING (((Count(tblOptionStrategyPositions.StrategyId))=[@PositionCount]));";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selOptionStrategyPositions", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selOptionStrategyPositions AS SELECT tblOptionStrategyPositions.* FROM tblOptionStrategyPositions ORDER BY StrategyId, OrderNum;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selOptionSymbols", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selOptionSymbols AS SELECT tblOptionSymbols.* FROM tblOptionSymbols ORDER BY OptionId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selPosition", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selPosition AS SELECT tblPosition.* FROM tblPosition;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selPositionType", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selPositionType AS SELECT tblPositionType.* FROM tblPositionType;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selStockTicker", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selStockTicker AS SELECT tblStockTicker.* FROM tblStockTicker;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selStockTickerNotes", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selStockTickerNotes AS SELECT tblStockTickerNotes.* FROM tblStockTickerNotes WHERE TickerId = @TickerId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selTrade", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selTrade AS SELECT tblTrade.* FROM tblTrade ORDER BY EnterDate;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selTradeBias", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selTradeBias AS SELECT tblTradeBias.* FROM tblTradeBias;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selTradePlan", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selTradePlan AS SELECT * FROM tblTradePlan ORDER BY [TradePlanPriority];";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selTradePlanRule", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selTradePlanRule AS SELECT * FROM tblTradePlanRule;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selVolitilityStatus", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selVolitilityStatus AS SELECT tblVolitilityStatus.* FROM tblVolitilityStatus;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selWatch", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC selWatch AS SELECT * FROM tblWatch ORDER BY OrderNum;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC selWatchStock", con);
            ExecuteWithoutExeption(oleDBCmd);
            // The LEFT JOIN keeps every tblWatchStock row. A ticker with no match in
            // tblStockTicker still appears, with its stock columns null. Unlike the other CREATE
            // statements, this one goes through ExecuteWithoutExeption, so a failure here does not
            // stop the step.
            oleDBCmd.CommandText = "CREATE PROC selWatchStock AS SELECT tblWatchStock.[WatchId], tblWatchStock.[TickerId], tblWatchStock.[Selected], tblStockTicker.[StockName], tblStockTicker.[IsWatched], tblStockTicker.[Price], tblStockTicker.[PriceDate], tblStockTicker.[Change], tblStockTicker.[Open], tblStockTicker.[High], tblStockTicker.[Low], tblStockTicker.[Volume], tblStockTicker.[MktCap], tblStockTicker.[PrvClose], tblStockTicker.[PctChange], tblStockTicker.[AnnRange], tblStockTicker.[Earnings], tblStockTicker.[PE] FROM tblWatchStock LEFT JOIN tblStockTicker ON tblWatchStock.TickerId = tblStockTicker.TickerId;";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd = new OleDbCommand("Drop PROC updFinancialGoal", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC updFinancialGoal AS UPDATE tblFinancialGoal SET FinancialGoalDesc = @FinancialGoalDesc, GoalPriority = @GoalPriority, GoalReached = @GoalReached, GoalTargetDate = @GoalTargetDate WHERE FinancialGoalId=@FinancialGoalId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC updLinks", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC updLinks AS UPDATE tblLinks SET LinkName = @LinkName, LinkValue = @LinkValue, OrderId = @OrderId WHERE LinkId=@LinkId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC updOptionSymbols", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC updOptionSymbols AS UPDATE tblOptionSymbols SET TickerId = @TickerId, SecurityTypeId = @SecurityTypeId, OptionMonth = @OptionMonth, OptionYear = @OptionYear, OptionStrike = @OptionStrike, OptionVol = @OptionVol, OptionPrice = @OptionPrice, OptionPriceDate = @OptionPriceDate, OptionExpireDate = @OptionExpireDate, OptionName = @OptionName WHERE OptionId=@OptionId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC updPosition", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC updPosition AS UPDATE tblPosition SET TradeId = @TradeId, Symbol = @Symbo, PositionTypeId = @PositionTypeId, Quantity = @Quantity, OpenPrice = @OpenPrice, StrikePrice = @StrikePrice, Commission = @Commission, CurrentPrice = @CurrentPrice, ExitPrice = @ExitPrice, StrikeMonth = @StrikeMonth, StrikeYear = @StrikeYear, ExitDate = @ExitDate WHERE PositionId=@PositionId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC updStockTicker", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC updStockTicker AS UPDATE tblStockTicker SET StockName = @StockName, CurrentNote = @CurrentNote, CurrentNoteDate = @CurrentNoteDate, IsWatched = @IsWatched, Price = @Price, PriceDate = @PriceDate, Change = @Change, [Open] = @Open, High = @High, Low = @Low, Volume = @Volume, MktCap = @MktCap, PrvClose = @PrvClose, PctChange = @PctChange, AnnRange = @AnnRange, Earnings = @Earnings, PE = @PE WHERE TickerId=@TickerId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC updStockTickerNotes", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC updStockTickerNotes AS UPDATE tblStockTickerNotes SET TickerId = @TickerId, NoteDate = @NoteDate, NoteText = @NoteText, NotePrice = @NotePrice WHERE TickerNoteId=@TickerNoteId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC updTrade", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC updTrade AS UPDATE tblTrade SET TickerId = @TickerId, StrategyId = @StrategyId, Virtual = @Virtual, AccountId = @AccountId, MaxLoss = @MaxLoss, MaxGain = @MaxReward, MaxLossUnlimited = @MaxLossUnlimited, MaxGainUnlimited = @MaxGainUnlimited, RiskRewardRatio = @RiskRewardRatio, Profit = @Profit, ReturnPct = @ReturnPct, EnterDate = @EnterDate, ExitDate = @ExitDate, StartStockPrice = @StartStockPrice, CurrentStockPrice = @CurrentStockPrice, EarningsReleaseDate = @EarningsReleaseDate, VolitilityStatusId = @VolitilityStatusId, CreditTrade = @CreditTrade, DebitTrade = @DebitTrade, TotalCommision = @TotalCommision, TargetStockPrice = @TargetStockPrice, StopType = @StopType, StopPrice = @StopPrice, ExitStrategyPrimary = @ExitStrategyPrimary, ExitStrategySecondary = @ExitStrategySecondary, ReasonForTrade = @ReasonForTrade, ReasonForExit = @ReasonForExit, MarketTrendDow = @MarketTrendDow, MarketTrendSP = @MarketTrendSP, MarketTrendNas = @MarketTrendNas WHERE TradeId=@TradeId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC updTradePlan", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC updTradePlan AS UPDATE tblTradePlan SET TradePlanDesc = @TradePlanDesc, TradePlanPriority = @TradePlanPriority, TradePlanActive = @TradePlanActive, TradePlanNote = @TradePlanNote WHERE TradePlanId=@TradePlanId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC updTradePlanRule", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC updTradePlanRule AS UPDATE tblTradePlanRule SET TradePlanRuleDesc = @TradePlanRuleDesc, TradePlanRuleOrder = @TradePlanRuleOrder, TradePlanId = @TradePlanId WHERE TradePlanRuleId=@TradePlanRuleId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC updWatch", con);
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "CREATE PROC updWatch AS UPDATE tblWatch SET WatchName = @WatchName, OrderNum = @OrderNum WHERE WatchId=@WatchId;";
            oleDBCmd.ExecuteNonQuery();

            oleDBCmd = new OleDbCommand("Drop PROC updWatchStock", con);
            ExecuteWithoutExeption(oleDBCmd);
            // Only sets Selected to true. The ticker comparison trims both the stored and the
            // passed value.
            oleDBCmd.CommandText = "CREATE PROC updWatchStock AS UPDATE tblWatchStock SET Selected = true WHERE (WatchId=@WatchId And trim(TickerId)=trim(@TickerId));";
            oleDBCmd.ExecuteNonQuery();

            // Reuses the last command object to record version 3. The in-memory dbVersion is then
            // set to 3 so the constructor's next test runs UpgradeDBVersion4.
            oleDBCmd.CommandText = "Update tblSystemInfo set DatabaseVersion = 3";
			oleDBCmd.ExecuteNonQuery();

			dbVersion = 3;

		}

        /// <summary>
        /// Adds the default commission, sorting and compact-view settings. It creates the tables
        /// for journal sort, column layout, import definitions and import audit, and rebuilds the
        /// report list with its report tables. It then widens the trade insert and update queries,
        /// strips a two-character suffix from stored symbols and records version 4.
        /// </summary>
        private void UpgradeDBVersion4(OleDbConnection con)
		{
			// One command object is reused for every statement in this method, and only
			// CommandText and CommandType change between calls.
			OleDbCommand oleDBCmd = new OleDbCommand("", con);
            oleDBCmd.CommandText = "ALTER TABLE tblAccount ADD COLUMN DefaultCommission currency Default 0";
            ExecuteWithoutExeption(oleDBCmd);
            // Gives every existing account an explicit commission of 0, without depending on what
            // the new column holds for rows that already exist.
            oleDBCmd.CommandText = "Update tblAccount Set DefaultCommission = 0";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo ADD COLUMN AdvancedSortEnabled bit default 0, AdvacedSortString Memo default '', CompactJournalView bit default 0 ";
            ExecuteWithoutExeption(oleDBCmd);
            // Sets the three new settings on every tblSystemInfo row: both flags false and an
            // empty sort string.
            oleDBCmd.CommandText = "Update tblSystemInfo Set AdvancedSortEnabled = false, AdvacedSortString = '', CompactJournalView = false ";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Create Table tblJournalSort(JournalSortId COUNTER CONSTRAINT PrimaryKey PRIMARY KEY, ColumnDesc Text(50), ColumnName Text(50), SortDirection  Text(50) )";
            ExecuteWithoutExeption(oleDBCmd);
            // Clears a table that already existed, except on a forced rerun, which keeps the
            // sort, layouts and import definitions the user has saved.
            oleDBCmd.CommandText = "Delete from tblJournalSort";
            if (!forceDBUpgrade)
                ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Create Table tblTableColumns(TableColumnName Text(100) CONSTRAINT PrimaryKey PRIMARY KEY, ColumnDesc Text(50), ColumnOrderNum integer )";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "Delete from tblTableColumns";
            if (!forceDBUpgrade)
                ExecuteWithoutExeption(oleDBCmd);

            // Empty tables are created for the import definitions, their column layouts and the
            // import audit. The Delete statements that follow empty any copies that already
            // existed, except on a forced rerun.
            oleDBCmd.CommandText = "Create Table tblImportExportData(ImportExportDataId COUNTER CONSTRAINT PrimaryKey PRIMARY KEY, ImportExportDataName Text(50), ImportData bit, ImportFileType integer, ImportFile Memo, ImportAccountId integer, ImportDateStart Date, ImportDateEnd Date,ImportDuplicates bit, ImportBackup bit, ImportTable Text(50), ImportEnabled bit )";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "Delete from tblImportExportData";
            if (!forceDBUpgrade)
                ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Create Table tblImportExportDataFile(ImportExportDataFileId COUNTER CONSTRAINT PrimaryKey PRIMARY KEY, ImportExportDataId integer,  ColumnName Text(50), ColumnDesc Text(50), ColumnNumber integer, ColumnStartPos integer)";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "Delete from tblImportExportDataFile";
            if (!forceDBUpgrade)
                ExecuteWithoutExeption(oleDBCmd);

            // The audit table has no Delete after it, so on any run an existing audit table keeps
            // its rows.
            oleDBCmd.CommandText = "Create Table tblImportDataAudit(ImportDataAuditId COUNTER CONSTRAINT PrimaryKey PRIMARY KEY, ImportExportDataId integer, ImportFile memo, ImportDataDate Date)";
            ExecuteWithoutExeption(oleDBCmd);


            oleDBCmd.CommandText = "ALTER TABLE tblTrade ADD COLUMN ImportDataAuditId integer default 0 ";
            ExecuteWithoutExeption(oleDBCmd);
            // Every existing trade is marked with audit id 0.
            oleDBCmd.CommandText = "Update tblTrade Set ImportDataAuditId = 0 ";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Create Table tblReportType(ReportId COUNTER CONSTRAINT PrimaryKey PRIMARY KEY, ReportName Text(50), ReportFile Text(50), ReportTable Text(50), ReportDesc Text(100), OrderNum integer Default 0)";
            ExecuteWithoutExeption(oleDBCmd);
            // This Delete does not check forceDBUpgrade. The report list is therefore emptied and
            // refilled with the six rows below every time this step runs, including forced passes.
            oleDBCmd.CommandText = "Delete from tblReportType";
            ExecuteWithoutExeption(oleDBCmd);

            // OrderNum 1 to 6 fixes the listing order. Each row names a report definition file and
            // the work table of the same name created below.
            oleDBCmd.CommandText = "Insert into tblReportType (ReportName, ReportFile, ReportTable,ReportDesc, OrderNum) values ('Trade Profit Report','rptProfitSummary.rdlc','rptProfitSummary','',1)";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "Insert into tblReportType (ReportName, ReportFile, ReportTable,ReportDesc, OrderNum) values ('Trade Percent Report','rptTradingPercents.rdlc','rptTradingPercents','',2)";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "Insert into tblReportType (ReportName, ReportFile, ReportTable,ReportDesc, OrderNum) values ('Stock Activity Report','rptStockActivity.rdlc','rptStockActivity','',3)";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "Insert into tblReportType (ReportName, ReportFile, ReportTable,ReportDesc, OrderNum) values ('Evaluate Success Report','rptEvaluateSuccess.rdlc','rptEvaluateSuccess','',4)";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "Insert into tblReportType (ReportName, ReportFile, ReportTable,ReportDesc, OrderNum) values ('Evaluate Failure Report','rptEvaluateFailure.rdlc','rptEvaluateFailure','',5)";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "Insert into tblReportType (ReportName, ReportFile, ReportTable,ReportDesc, OrderNum) values ('Trade Tax Report','rptTradesGeneral.rdlc','rptTradesGeneral','',6)";
            ExecuteWithoutExeption(oleDBCmd);

            // The report work tables are created empty. If a table already exists, the Create
            // fails silently and the existing table is left as it is.
            oleDBCmd.CommandText = "Create Table rptTradingPercents(AccountId integer, AccountName Text(50), AccountTypeId integer, TradeId integer, DebitTrade Bit, CreditTrade Bit, StrategyId integer, StrategyName Text(50), Profit currency, ReturnPct double)";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Create Table rptProfitSummary(AccountId integer, AccountName Text(50), AccountTypeId integer, TradeId integer, TickerId Text(50), StrategyName Text(50), Profit currency, ReturnPct double, EntryDate Date, ExitDate Date, DebitTrade Bit, Symbol Text(50), PositionTypeDesc Text(50), Quantity integer, OpenPrice Currency, StrikePrice Currency, Commission Currency, CurrentPrice Currency, ExitPrice Currency,  StrikeMonth integer, StrikeYear integer)";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Create Table rptEvaluateFailure(AccountId integer, AccountName Text(50), AccountTypeId integer, TradeId integer, TickerId Text(50), StrategyName Text(50), Profit currency, ReturnPct double, EntryDate date, ExitDate date, DebitTrade Bit, Symbol Text(50), PositionTypeDesc Text(50), Quantity integer, OpenPrice Currency, StrikePrice Currency, Commission Currency, CurrentPrice Currency, ExitPrice Currency,  StrikeMonth integer, StrikeYear integer, ReasonForTrade Memo, ReasonForExit Memo, IndicatorName1 Text(50), IncicatorValue1 Text(50), IndicatorName2 Text(50), IndicatorValue2 Text(50), IndicatorName3 Text(50), IndicatorValue3 Text(50))";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Create Table rptEvaluateSuccess(AccountId integer, AccountName Text(50), AccountTypeId integer, TradeId integer, TickerId Text(50), StrategyName Text(50), Profit currency, ReturnPct double, EntryDate date, ExitDate date, DebitTrade Bit, Symbol Text(50), PositionTypeDesc Text(50), Quantity integer, OpenPrice Currency, StrikePrice Currency, Commission Currency, CurrentPrice Currency, ExitPrice Currency, StrikeMonth integer, StrikeYear integer, ReasonForTrade Memo, ReasonForExit Memo, IndicatorName1 Text(50), IncicatorValue1 Text(50), IndicatorName2 Text(50), IndicatorValue2 Text(50), IndicatorName3 Text(50), IndicatorValue3 Text(50))";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Create Table rptStockActivity(StockName Text(50),TickerId Text(50), IsWatched bit, Price Currency, PriceDate Date, AnnRange Text(50), Earnings Currency, PE Currency, WatchName Text(50))";
            ExecuteWithoutExeption(oleDBCmd);


            oleDBCmd.CommandText = "Create Table rptTradesGeneral(AccountId integer, AccountName Text(50), AccountTypeId integer, TradeId integer, TickerId Text(50), StrategyName Text(50), Profit currency, ReturnPct double, EntryDate date, ExitDate date, DebitTrade Bit, Symbol Text(50), PositionTypeDesc Text(50), Quantity integer, OpenPrice Currency, StrikePrice Currency, Commission Currency, CurrentPrice Currency, ExitPrice Currency, StrikeMonth integer, StrikeYear integer)";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Drop PROC insTrade";
            ExecuteWithoutExeption(oleDBCmd);
            // insTrade is recreated with the indicator, next-dividend and import-audit columns.
            // Unlike in version 3, this CREATE goes through ExecuteWithoutExeption, so a failure
            // is swallowed.
            oleDBCmd.CommandText = "CREATE PROC insTrade AS INSERT INTO tblTrade ( TickerId, StrategyId, Virtual, AccountId, MaxLoss, MaxGain, MaxLossUnlimited, MaxGainUnlimited, RiskRewardRatio, Profit, ReturnPct, EnterDate, ExitDate, StartStockPrice, CurrentStockPrice, EarningsReleaseDate, VolitilityStatusId, CreditTrade, DebitTrade, TotalCommision, TargetStockPrice, StopType, StopPrice, ExitStrategyPrimary, ExitStrategySecondary, ReasonForTrade, ReasonForExit, MarketTrendDow, MarketTrendSP, MarketTrendNas, IndicatorId1, IncicatorValue1, IndicatorId2, IndicatorValue2, IndicatorId3, IndicatorValue3, NextDivDate, ImportDataAuditId ) VALUES (@TickerId, @StrategyId, @Virtual, @AccountId, @MaxLoss, @MaxGain, @MaxLossUnlimited, @MaxGainUnlimited, @RiskRewardRatio, @Profit, @ReturnPct, @EnterDate, @ExitDate, @StartStockPrice, @CurrentStockPrice, @EarningsReleaseDate, @VolitilityStatusId, @CreditTrade, @DebitTrade, @TotalCommision, @TargetStockPrice, @StopType, @StopPrice, @ExitStrategyPrimary, @ExitStrategySecondary, @ReasonForTrade, @ReasonForExit, @MarketTrendDow, @MarketTrendSP, @MarketTrendNas, @IndicatorId1, @IncicatorValue1, @IndicatorId2, @IndicatorValue2, @IndicatorId3, @IndicatorValue3, @NextDivDate, @ImportDataAuditId );";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Drop PROC updTrade";
            ExecuteWithoutExeption(oleDBCmd);
            // updTrade gets the same added columns as insTrade, and WHERE TradeId keeps it to a
            // single trade.
            oleDBCmd.CommandText = "CREATE PROC updTrade AS UPDATE tblTrade SET TickerId = @TickerId, StrategyId = @StrategyId, Virtual = @Virtual, AccountId = @AccountId, MaxLoss = @MaxLoss, MaxGain = @MaxReward, MaxLossUnlimited = @MaxLossUnlimited, MaxGainUnlimited = @MaxGainUnlimited, RiskRewardRatio = @RiskRewardRatio, Profit = @Profit, ReturnPct = @ReturnPct, EnterDate = @EnterDate, ExitDate = @ExitDate, StartStockPrice = @StartStockPrice, CurrentStockPrice = @CurrentStockPrice, EarningsReleaseDate = @EarningsReleaseDate, VolitilityStatusId = @VolitilityStatusId, CreditTrade = @CreditTrade, DebitTrade = @DebitTrade, TotalCommision = @TotalCommision, TargetStockPrice = @TargetStockPrice, StopType = @StopType, StopPrice = @StopPrice, ExitStrategyPrimary = @ExitStrategyPrimary, ExitStrategySecondary = @ExitStrategySecondary, ReasonForTrade = @ReasonForTrade, ReasonForExit = @ReasonForExit, MarketTrendDow = @MarketTrendDow, MarketTrendSP = @MarketTrendSP, MarketTrendNas = @MarketTrendNas, IndicatorId1 = @IndicatorId1, IncicatorValue1 = @IncicatorValue1, IndicatorId2 = @IndicatorId2, IndicatorValue2 = @IndicatorValue2, IndicatorId3 = @IndicatorId3, IndicatorValue3 = @IndicatorValue3, NextDivDate = @NextDivDate, ImportDataAuditId = @ImportDataAuditId WHERE TradeId=@TradeId;";
            ExecuteWithoutExeption(oleDBCmd);

            // Removes the last two characters from any Symbol that contains ".X" anywhere. Trace:
            // "ABC.X" has length 5, so Mid(Symbol, 1, 3) leaves "ABC". If the CREATE fails because
            // the query already exists, the existing saved query is still run by the call below.
            oleDBCmd.CommandText = "CREATE PROC fixtblPosition AS UPDATE tblPosition SET tblPosition.Symbol = Mid(tblPosition.Symbol,1,len(tblPosition.Symbol) -2 ) where InStr(tblPosition.Symbol,\".X\") > 0";
            // This command must run as plain text to define the saved query. The next lines then
            // switch it to StoredProcedure so that the saved query is executed by name.
            oleDBCmd.CommandType = System.Data.CommandType.Text;
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "fixtblPosition";
            oleDBCmd.CommandType = System.Data.CommandType.StoredProcedure;
            ExecuteWithoutExeption(oleDBCmd);

            // The same suffix trim is applied to OptionId in tblOptionSymbols: "XYZ.X" becomes
            // "XYZ".
            oleDBCmd.CommandText = "CREATE PROC fixtblOptionSymbols AS UPDATE tblOptionSymbols SET tblOptionSymbols.OptionId = Mid(tblOptionSymbols.OptionId,1,len(tblOptionSymbols.OptionId) - 2) where InStr(tblOptionSymbols.OptionId,\".X\") > 0";
            oleDBCmd.CommandType = System.Data.CommandType.Text;
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "fixtblOptionSymbols";
            oleDBCmd.CommandType = System.Data.CommandType.StoredProcedure;
            ExecuteWithoutExeption(oleDBCmd);




            oleDBCmd.CommandText = "Update tblSystemInfo set DatabaseVersion = 4";
            // The command was left as StoredProcedure by the previous call. It must go back to
            // Text, or the version Update would be sent as a query name.
            oleDBCmd.CommandType = System.Data.CommandType.Text;
            ExecuteWithoutExeption(oleDBCmd);
            dbVersion = 4;
        }

        /// <summary>
        /// Adds a position OrderNum set to 0 on every existing row. It drops the saved insPosition
        /// and updPosition queries, ignoring errors if they are absent, and records version 5.
        /// </summary>
        private void UpgradeDBVersion5(OleDbConnection con)
        {
            OleDbCommand oleDBCmd = new OleDbCommand("", con);

            oleDBCmd.CommandText = "ALTER TABLE tblPosition ADD COLUMN OrderNum integer Default 0";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "update tblPosition set OrderNum = 0";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Drop PROC insPosition";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "Drop PROC updPosition";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Update tblSystemInfo set DatabaseVersion = 5";
            oleDBCmd.CommandType = System.Data.CommandType.Text;
            ExecuteWithoutExeption(oleDBCmd);
            dbVersion = 5;
        }

        /// <summary>
        /// Adds the display and pricing settings to tblSystemInfo, the volatility and dividend
        /// columns to tblStockTicker and ExitCommission to tblPosition. Every existing row gets an
        /// explicit value, and the step records version 6.
        /// </summary>
        private void UpgradeDBVersion6(OleDbConnection con)
        {
            OleDbCommand oleDBCmd = new OleDbCommand("", con);

            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo ADD COLUMN PercentJournalView bit default 1";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo ADD COLUMN ShowChainPricer bit default 1";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo ADD COLUMN RiskFreeRate double default 1";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo ADD COLUMN WatchlistShowNotes bit default 1";
            ExecuteWithoutExeption(oleDBCmd);
            // RiskFreeRate is given 2.5 here even though its column default is 1. 2.5 is also the
            // figure UpgradeDBVersion11 falls back to when the column is null.
            oleDBCmd.CommandText = "Update tblSystemInfo Set PercentJournalView = 1, ShowChainPricer = 1, RiskFreeRate = 2.5, WatchlistShowNotes = 1";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "ALTER TABLE tblStockTicker ADD COLUMN HistVolatility double default 0";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblStockTicker ADD COLUMN ImpliedVolatility double default 0";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblStockTicker ADD COLUMN DividentRate double default 0";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "Update tblStockTicker Set HistVolatility = 0, ImpliedVolatility = 0, DividentRate = 0";
            ExecuteWithoutExeption(oleDBCmd);
            
            // Existing positions get an exit commission of 0 by the Update that follows.
            oleDBCmd.CommandText = "ALTER TABLE tblPosition ADD COLUMN ExitCommission decimal default 0";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "Update tblPosition Set ExitCommission = 0";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Update tblSystemInfo set DatabaseVersion = 6";
            oleDBCmd.CommandType = System.Data.CommandType.Text;
            ExecuteWithoutExeption(oleDBCmd);
            dbVersion = 6;
        }

        /// <summary>
        /// Adds the retirement and web-publish view flags, turned on for every settings row. It
        /// also adds the analysis date range, the three index comparison flags and a first-watch
        /// date to tblWatch, then records version 7.
        /// </summary>
        private void UpgradeDBVersion7(OleDbConnection con)
        {
            OleDbCommand oleDBCmd = new OleDbCommand("", con);

            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo ADD COLUMN ViewRetirement bit default 1";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo ADD COLUMN ViewWebPublish bit default 1";
            ExecuteWithoutExeption(oleDBCmd);
            
            oleDBCmd.CommandText = "Update tblSystemInfo Set ViewRetirement = 1, ViewWebPublish = 1";
            ExecuteWithoutExeption(oleDBCmd);

            // These Date columns have no default and no Update, so existing watches keep whatever
            // the database gives new columns on existing rows.
            oleDBCmd.CommandText = "ALTER TABLE tblWatch ADD COLUMN AnalyzeStart Date ";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblWatch ADD COLUMN AnalyzeEnd Date ";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblWatch ADD COLUMN AnalyzeCompairDow bit default 0 ";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblWatch ADD COLUMN AnalyzeCompairSP bit default 0 ";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblWatch ADD COLUMN AnalyzeCompairNas bit default 0 ";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblWatch ADD COLUMN WatchFirstDate Date ";
            ExecuteWithoutExeption(oleDBCmd); 

            oleDBCmd.CommandText = "Update tblSystemInfo set DatabaseVersion = 7";
            oleDBCmd.CommandType = System.Data.CommandType.Text;
            ExecuteWithoutExeption(oleDBCmd);
            dbVersion = 7;
        }


        /// <summary>
        /// Creates per-trade copies of a trade plan and its rules. tblTradePlanTrade links a
        /// TradeId to a TradePlanId and repeats the plan's description, priority and note with a
        /// completed flag. tblTradePlanRuleTrade links each rule copy to its TradePlanTradeId. The
        /// step then records version 8.
        /// </summary>
        private void UpgradeDBVersion8(OleDbConnection con)
        {
            OleDbCommand oleDBCmd = new OleDbCommand("", con);

            oleDBCmd.CommandText = "Create Table tblTradePlanTrade(TradePlanTradeId COUNTER CONSTRAINT PrimaryKey PRIMARY KEY, TradeId integer,TradePlanId integer, TradePlanDesc Memo, TradePlanPriority Integer, TradePlanCompleted bit, TradePlanNote Text(255))";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Create Table tblTradePlanRuleTrade(TradePlanRuleTradeId COUNTER CONSTRAINT PrimaryKey PRIMARY KEY, TradePlanRuleId integer,TradePlanTradeId integer, TradePlanRuleDesc Memo, TradePlanRuleOrder Integer, TradePlanRuleCompleted bit)";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Update tblSystemInfo set DatabaseVersion = 8";
            oleDBCmd.CommandType = System.Data.CommandType.Text;
            ExecuteWithoutExeption(oleDBCmd);
            dbVersion = 8;
        }


        /// <summary>
        /// Adds strategy 23 with a fixed id and its four position rows, then records version 9.
        /// </summary>
        private void UpgradeDBVersion9(OleDbConnection con)
        {
            OleDbCommand oleDBCmd = new OleDbCommand("", con);

            // The insert gives StrategyId 23 explicitly instead of letting the database pick it.
            // Any failure is swallowed, and the position inserts below still run.
            oleDBCmd.CommandText = "insert into tblOptionStrategy (StrategyId,InActive, StrategyName, TradeBiasId, VolitilityStatusid, StrategyDesc, ImageName, RiskId, RewardId) values (23, false,'Short Condor', 3, 3, 'Short Condor Spread actually consists of a Bull Call Spread and a Bear Call Spread','CondorShort.gif', 2,2) ";
            ExecuteWithoutExeption(oleDBCmd);

            // The four positions for strategy 23 use PositionTypeId 4, 3, 3, 4 with OrderNum 1 to
            // 4. This is the count of 4 that selOptionStrategyByPositionCount matches on.
            oleDBCmd.CommandText = "insert into tblOptionStrategyPositions (strategyId, PositionTypeId, OrderNum) values (23,4,1)";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "insert into tblOptionStrategyPositions (strategyId, PositionTypeId, OrderNum) values (23,3,2)";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "insert into tblOptionStrategyPositions (strategyId, PositionTypeId, OrderNum) values (23,3,3)";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "insert into tblOptionStrategyPositions (strategyId, PositionTypeId, OrderNum) values (23,4,4)";
            ExecuteWithoutExeption(oleDBCmd);

            
            oleDBCmd.CommandText = "Update tblSystemInfo set DatabaseVersion = 9";
            oleDBCmd.CommandType = System.Data.CommandType.Text;
            ExecuteWithoutExeption(oleDBCmd);
            dbVersion = 9;

        }

        /// <summary>
        /// Moves the per-user settings out of tblSystemInfo into a key/value table. It reads the
        /// old columns once, writes them through the config dictionary, drops the old columns,
        /// removes report 6 and records version 11.
        /// </summary>
        private void UpgradeDBVersion11(OleDbConnection con)
        {
            OleDbCommand oleDBCmd = new OleDbCommand("", con);


            // Export Appconfig settings.
            oleDBCmd.CommandType = System.Data.CommandType.Text;
            // Errors are swallowed, so a database that never had these columns continues.
            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo Drop COLUMN THEME";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo Drop COLUMN BACKUPDIRECTRY";
            ExecuteWithoutExeption(oleDBCmd);

            // ApplicationConfigId is the primary key, so each setting name can appear only once.
            // Keys hold up to 50 characters and values up to 250.
            oleDBCmd.CommandText = "Create Table tblApplicationConfig( ApplicationConfigId Text(50) CONSTRAINT PrimaryKey PRIMARY KEY, ApplicationConfigValue Text(250))";
            ExecuteWithoutExeption(oleDBCmd);

            OleDbDataReader reader = null;
            try
            {

                // The Get calls below read by position, 0 to 23, in the order of this column list.
                // Changing the list means renumbering every ordinal that follows.
                oleDBCmd.CommandText = "select top 1 DISPLAY_INACTIVE, SelWatchListId, SelMode,SelJournalView, SelJournalSort,SelJournalDisplayType, ResearchLink1, ResearchLink2, RefreshSecond, RefreshSecondsRemain, QuoteSourceId, DateRangeStart, DateRangeEnd, ResearchBrowser, SelJournalViewAccount, AdvancedSortEnabled, AdvacedSortString, CompactJournalView, PercentJournalView, ShowChainPricer, RiskFreeRate, WatchlistShowNotes, ViewRetirement,ViewWebPublish from tblSystemInfo";
                
                reader = oleDBCmd.ExecuteReader();

                // The result of Read is not checked. If tblSystemInfo has no row, the first Get
                // call throws and control goes to the catch, so nothing is exported.
                reader.Read();
                // The typed Get calls throw on a null value. Only the columns read behind an
                // IsDBNull check tolerate nulls, and a null in any other column abandons the
                // export.
                bool dispIncActive = reader.GetBoolean(0);
                int selWatchlistId = reader.GetInt32(1);
                int selMode  = reader.GetInt32(2);
                int selJournalView = reader.GetInt32(3);
                int selJournalSort = reader.GetInt32(4);
                int selJournalDisplayType = reader.GetInt32(5);
                string researchLink1 = reader.GetString(6);
                string researchLink2 = reader.GetString(7);
                int refreshSeconds = reader.GetInt32(8);
                int refreshSecondsRemain = reader.GetInt32(9);
                int quoteSourceId = reader.GetInt32(10);
                // Null dates fall back to the current moment for the start and to 30 days later
                // for the end. So a null pair exported now becomes a range from now to now plus 30
                // days.
                DateTime dateRangeStart = DateTime.Now;
                if (!reader.IsDBNull(11))
                {
                    dateRangeStart = reader.GetDateTime(11);
                }
                DateTime dateRangeEnd = DateTime.Now.AddDays(30);
                if (!reader.IsDBNull(12))
                {
                    dateRangeEnd = reader.GetDateTime(12);
                }
                // A null research browser becomes -1, a null journal account becomes 0 and a null
                // risk-free rate becomes 2.50.
                int researchBrowser = -1;
                if (!reader.IsDBNull(13))
                {
                    researchBrowser = reader.GetInt32(13);
                }
                int selJournalViewAccount = 0;
                if (!reader.IsDBNull(14))
                {
                    selJournalViewAccount = reader.GetInt32(14);
                }
                bool advancedSortEnabled = reader.GetBoolean(15);
                string advacedSortString = reader.GetString(16);
                bool compactJournalView = reader.GetBoolean(17);
                bool percentJournalView = reader.GetBoolean(18);
                bool showChainPricer = reader.GetBoolean(19);
                double riskFreeRate = 2.50;
                if (!reader.IsDBNull(20))
                {
                    riskFreeRate = reader.GetDouble(20);
                }
                bool watchlistShowNotes = reader.GetBoolean(21);
                bool viewRetirement = reader.GetBoolean(22);
                bool viewWebPublish = reader.GetBoolean(23);

                // The reader must be closed before the connection can run another command.
                reader.Close();

                // The dictionary is given the same connection, and every value is passed as a
                // string.
                ZenriVan.AppConfigDictionary appConfig = new ZenriVan.AppConfigDictionary(con);
                appConfig.AddConfigValue("SelectWatchListId", selWatchlistId.ToString());
                appConfig.AddConfigValue("SelectMenuMode", selMode.ToString());
                // Some keys differ from their column names. SelJournalSort is stored as
                // SelectJournalSortDesc, SelMode as SelectMenuMode, SelJournalView as
                // SelectJournalViewIndex and SelJournalViewAccount as SelectAccountId.
                appConfig.AddConfigValue("SelectJournalSortDesc", selJournalSort.ToString());
                appConfig.AddConfigValue("SelectJournalDisplayType", selJournalDisplayType.ToString());
                appConfig.AddConfigValue("ResearchLink1", researchLink1.ToString());
                appConfig.AddConfigValue("ResearchLink2", researchLink2.ToString());
                appConfig.AddConfigValue("RefreshSecond", refreshSeconds.ToString());
                // DateTime.ToString() with no format uses the current culture, so the stored text
                // follows the date format of the machine that ran the upgrade.
                appConfig.AddConfigValue("DateRangeStart", dateRangeStart.ToString());
                appConfig.AddConfigValue("DateRangeEnd", dateRangeEnd.ToString());
                appConfig.AddConfigValue("SelectAccountId", selJournalViewAccount.ToString());
                appConfig.AddConfigValue("SelectJournalViewIndex", selJournalView.ToString());
                appConfig.AddConfigValue("AdvancedSortEnabled", advancedSortEnabled.ToString());
                appConfig.AddConfigValue("AdvacedSortString", advacedSortString.ToString());
                appConfig.AddConfigValue("CompactJournalView", compactJournalView.ToString());
                appConfig.AddConfigValue("PercentJournalView", percentJournalView.ToString());
                // double.ToString() also follows the current culture. 2.5 is written as "2.5" or
                // "2,5" depending on the decimal separator.
                appConfig.AddConfigValue("RiskFreeRate", riskFreeRate.ToString());
                appConfig.AddConfigValue("WatchlistShowNotes", watchlistShowNotes.ToString());
                appConfig.AddConfigValue("ViewRetirement", viewRetirement.ToString());
                appConfig.AddConfigValue("ViewWebPublish", viewWebPublish.ToString());

                // The statements that follow need an open connection, so it is reopened if it is
                // found closed at this point.
                if (con.State == System.Data.ConnectionState.Closed)
                {
                    con.Open();
                }

            }
            catch
            {
                // do nothing this export is optional.
                // if the optiopns have already been removed from tblSystemInfo, this routine will error.
                // A reader left open by a failed read would make the statements below fail.
                if (reader != null)
                {
                    reader.Close();
                }
            }


            // These drops run whether or not the export above completed.
            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo Drop COLUMN DISPLAY_INACTIVE";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo Drop COLUMN SelMode";
            ExecuteWithoutExeption(oleDBCmd);
            // Several columns are dropped in one statement, and any error is swallowed.
            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo Drop COLUMN  SelJournalView, SelJournalSort, SelJournalDisplayType";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo Drop COLUMN  ResearchLink1, ResearchLink2, RefreshSecond, RefreshSecondsRemain";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo Drop COLUMN  DateRangeStart, DateRangeEnd, ResearchBrowser, SelJournalViewAccount";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo Drop COLUMN AdvancedSortEnabled, AdvacedSortString, CompactJournalView, PercentJournalView, ShowChainPricer";
            ExecuteWithoutExeption(oleDBCmd);
            oleDBCmd.CommandText = "ALTER TABLE tblSystemInfo Drop COLUMN RiskFreeRate, WatchlistShowNotes, ViewRetirement,ViewWebPublish";
            ExecuteWithoutExeption(oleDBCmd);

            // Removes the report row whose ReportId is 6. In a newly created tblReportType filled
            // by UpgradeDBVersion4, that is the sixth insert, the tax report.
            oleDBCmd.CommandText = "Delete From tblReportType where ReportId=6";
            ExecuteWithoutExeption(oleDBCmd);

            oleDBCmd.CommandText = "Update tblSystemInfo set DatabaseVersion = 11";
            oleDBCmd.CommandType = System.Data.CommandType.Text;
            ExecuteWithoutExeption(oleDBCmd);
            // Sets the in-memory version to 11, which matches none of the constructor's tests. No
            // further step runs, and the constructor moves on to DataFix.
            dbVersion = 11;
        }

        /// <summary>
        /// Fills in missing trade dates and account ids, then walks every trade to reset its
        /// strategy id and save it with its positions. Unlike the steps, the work after the two
        /// Updates is not wrapped, so an exception there ends the pass at the constructor's message
        /// box.
        /// </summary>
        private void DataFix(OleDbConnection con)
        {
            OleDbCommand oleDBCmd = new OleDbCommand("", con);
            // OLE DB binds parameters by position, so the single ? takes the one parameter added
            // below whatever its name. Trades with no EnterDate get today's date with the time
            // part set to zero.
            oleDBCmd.CommandText = "Update tblTrade set EnterDate = ? where EnterDate is Null";
            oleDBCmd.Parameters.Add("@EnterDate", OleDbType.Date).Value = DateTime.Now.Date;
            oleDBCmd.CommandType = System.Data.CommandType.Text;
            ExecuteWithoutExeption(oleDBCmd);
            // Clearing the parameters means the next statement, which has no placeholder, runs
            // with none left over.
            oleDBCmd.Parameters.Clear();

            // Trades with a null AccountId get 0 here.
            oleDBCmd.CommandText = "Update tblTrade set AccountId = 0 where AccountId is Null";
            oleDBCmd.CommandType = System.Data.CommandType.Text;
            ExecuteWithoutExeption(oleDBCmd);

            // clean strategyIds.

            tblTrade dsTrade = new tblTrade(con);
            // The position and strategy tables are loaded once, before the loop, and shared by
            // every trade in it.
            tblPosition dsposition = new tblPosition(con);
            tblOptionsStrategy dsStrategy = new tblOptionsStrategy(con);

            

            // For each trade row, a TradeSpread is built from the row and the loaded positions. It
            // sets its strategy id from the loaded strategies and saves the trade, then its
            // positions. If a call throws, the loop stops and the trades after it are not
            // processed.
            foreach (OptionsAppDataSet.tblTradeRow tradeRow in dsTrade.tbltrade)
            {
                TradeSpread trade = new TradeSpread(tradeRow, dsposition.tblposition);

                trade.SetStrategyId(dsStrategy);
                trade.SaveTrade(dsTrade);
                trade.SaveUpdatePositions(dsposition);

            }

        }

        #endregion

        #region private members
        /// <summary>
        /// Runs the command and discards any exception, so the caller carries on whether or not the
        /// statement succeeded. Each step still sets dbVersion in memory after its version Update,
        /// so the pass goes on to the next step even if that Update was discarded.
        /// </summary>
        static private void ExecuteWithoutExeption(OleDbCommand cmd)
        {
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch
            {
            }
        }


	#endregion
	}
}
