/*
 * Holds the application's shared data: it builds a Jet OLE DB connection on demand, creates one
 * wrapper per database table, and keeps prices consistent between those wrappers. LoadSettings
 * must run before LoadData, because LoadData ends by calling settings.Update. LoadData then hooks
 * RowUpdating on the stock ticker and option symbol adapters. When either adapter saves a changed
 * row, the new price is copied into the matching watch, trade and position rows, and those tables
 * are saved. Connected checks network reachability and feeds ConnectionStatus, which raises
 * ConnectionChanged when the status text changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using OptionsDataAccess;

namespace OptionsApp
{
	public class Global
	{
		/// <summary>
		/// Set once by the constructor; Con appends the database file name directly to its
		/// UsersDbLocationString, so that string must already end with a path separator.
		/// </summary>
		public DbLocation dbLocation;

		public AppSettings settings;
		public tblStockTicker stockTicker;
		public tblOptionSymbol optionSymbol;
		public tblWatch watch;
		public tblWatchStock watchStock;
		public tblOptionsStrategy optionsStrategy;
		public tblOptionsStrategyPositions optionsStrategyPositions;
		public tblPosition position;
		public tblPositionType positionType;
		public tblTrade trade;
		public tblTradeBias tradeBias;
		public tblVolitilityStatus volitilityStatus;
		public tblAdjustments adjustments;
		public tblStrategyAdjustments strategyAdjustments;
		public tblLinks links;
		public tblFinancialGoal financialGoals;
		public tblTradePlan tradePlan;
		public tblTradePlanRule tradePlanRule;

		public bool tickerStarted;

		public Global(DbLocation dblocation)
		{
			dbLocation = dblocation;
		}

		/// <summary>
		/// Each read builds a new, unopened connection, so every wrapper in LoadData gets its own
		/// instance, and callers open and close it themselves, as CleanDb does.
		/// </summary>
		public OleDbConnection Con
		{
			get
			{
				OleDbConnection conn = new OleDbConnection(@"Provider=Microsoft.Jet.OLEDB.4.0;"
					+ @"Jet OLEDB:Database Password=" + "DB_PASSWORD_PLACEHOLDER" + @"; "
					+ "Data Source="+dbLocation.UsersDbLocationString+"OptionsApp.mdb;Persist Security Info=True");
				return conn;
			}
		}

		internal void LoadSettings()
		{
			settings = new AppSettings(Con);
		}

		/// <summary>
		/// Needs LoadSettings first, or settings is null at settings.Update. The two handlers are
		/// attached last because they read the position, watchStock and trade wrappers, which must
		/// already exist when an adapter saves a row.
		/// </summary>
		internal void LoadData()
		{
			stockTicker = new tblStockTicker(Con);
			optionSymbol = new tblOptionSymbol(Con);
			watch = new tblWatch(Con);
			watchStock = new tblWatchStock(Con);
			optionsStrategy = new tblOptionsStrategy(Con);
			optionsStrategyPositions = new tblOptionsStrategyPositions(Con);
			position = new tblPosition(Con);
			positionType = new tblPositionType(Con);
			trade = new tblTrade(Con);
			tradeBias = new tblTradeBias(Con);
			volitilityStatus = new tblVolitilityStatus(Con);
			// These two wrappers are the only ones here built without a connection.
			adjustments = new tblAdjustments();
			strategyAdjustments = new tblStrategyAdjustments();
			financialGoals = new tblFinancialGoal(Con);
			links = new tblLinks(Con);
			tradePlan = new tblTradePlan(Con);
			tradePlanRule = new tblTradePlanRule(Con);

			settings.Update();

			stockTicker.adapter.RowUpdating += new OleDbRowUpdatingEventHandler(stockTicker_adapter_RowUpdating);
			optionSymbol.adapter.RowUpdating += new OleDbRowUpdatingEventHandler(adapter_RowUpdating);
		}

		private string connectionStatus ="Online";

		public event EventHandler ConnectionChanged;
		/// <summary>
		/// Each read assigns ConnectionStatus, so it can raise ConnectionChanged. When the override
		/// setting is true, the network is not probed at all. Otherwise the probe of a fixed web
		/// address is tried with a second argument of 0 and then of 1, and either success counts as
		/// online.
		/// </summary>
		public bool Connected
		{
			get
			{
				if (OptionsApp.Properties.Settings.Default.OptionsOverrideDataConnection == true)
				{
					ConnectionStatus = "Online";
					return true;
				}

				if (Functions.InternetCheckConnection("http://www.microsoft.com",0,0) == true
					|| Functions.InternetCheckConnection("http://www.microsoft.com", 1, 0) == true)
				{
					ConnectionStatus = "Online";
					return true;
				}
				else
				{
					ConnectionStatus = "Offline";
					return false;
				}
			}
		} // Connected

		public string ConnectionStatus
		{
			get
			{ // get
				return connectionStatus;
			}
			set
			{  // set
				// The comparison stops repeated reads of Connected from raising the event when
				// nothing changed. Because the field starts as Online, the first event fires only
				// on a switch to Offline. The new status string is passed as the sender.
				if (connectionStatus != value)
				{
					connectionStatus = value;
					ConnectionChanged(connectionStatus, new EventArgs());

				}
			}  // end set
		}

		//delete all option symbols that do not have a tickerid, no real need for them they are created when needed again.
		public void CleanDb()
		{
			// The connection comes from a single read of Con, so opening and closing it through
			// cmd.Connection acts on the same instance.
			OleDbCommand cmd = new OleDbCommand("delCleanOptionSymbols",Con);
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection.Open();
			cmd.ExecuteNonQuery();
			cmd.Connection.Close();
		}


		/// <summary>
		/// Runs before the option symbol adapter writes each row, and acts only on UPDATE. It finds
		/// positions whose Symbol equals the row's OptionId and copies OptionPrice into
		/// CurrentPrice for those with no exit date. For example, a row with OptionId X and
		/// OptionPrice 2.50 sets CurrentPrice to 2.50 on every open position in X, while closed
		/// positions keep their last price.
		/// </summary>
		private void adapter_RowUpdating(object sender, OleDbRowUpdatingEventArgs e)
		{
		    if (e.StatementType == StatementType.Update)
		    {
				//check all tables containing option symbols and update them with the new price.
                DataTable posDbDataTable = position.tblposition;

                OptionsAppDataSet.tblPositionRow[] positionDataRows =
				    (OptionsAppDataSet.tblPositionRow[]) posDbDataTable.Select("Symbol='" + e.Row["OptionId"]  + "'");

				if (positionDataRows.Length > 0)
				{
					foreach (OptionsAppDataSet.tblPositionRow row in positionDataRows)
					{
						if (row.IsExitDateNull())
						{
							row.CurrentPrice = (decimal)e.Row["OptionPrice"];
						}
						position.Update();
					}
				}
		    }

           
		}

		public Dictionary<string, tblStockTickerNotes> noteDictionary = new Dictionary<string, tblStockTickerNotes>();

		/// <summary>
		/// Runs before the stock ticker adapter writes each row and, for an UPDATE only, spreads
		/// the ticker's new data three ways. Watch-list rows with the same TickerId get the whole
		/// row through CopyData, open trades get Price as CurrentStockPrice, and open positions get
		/// Price as CurrentPrice.
		/// </summary>
		private void stockTicker_adapter_RowUpdating(object sender, OleDbRowUpdatingEventArgs e)
		{
		    if (e.StatementType == StatementType.Update)
		    {
				// this changes the prices of the symbol throughout the application
                DataTable watchStockDataTable = watchStock.tblwatchStock;

                OptionsAppDataSet.tblWatchStockRow[] watchStockDataRows =
				    (OptionsAppDataSet.tblWatchStockRow[]) watchStockDataTable.Select("TickerId='" + e.Row["TickerId"]  + "'");

                if (watchStockDataRows.Length > 0)
                {
                    foreach (OptionsAppDataSet.tblWatchStockRow row in watchStockDataRows)
                    {
                        watchStock.CopyData(row, e.Row);
                    }
                }


                DataTable tblTradeDataTable = trade.tbltrade;

                OptionsAppDataSet.tblTradeRow[] tblTradeDataRows =
				    (OptionsAppDataSet.tblTradeRow[]) tblTradeDataTable.Select("TickerId='" + e.Row["TickerId"]  + "'");

				if (tblTradeDataRows.Length > 0)
				{
					foreach (OptionsAppDataSet.tblTradeRow row in tblTradeDataRows)
					{
						if (row.IsExitDateNull())
						{
							// The cast requires Price to hold a non-null decimal.
							row.CurrentStockPrice = (decimal)e.Row["Price"];
						}
						trade.Update();
					}
				}

                // Positions are matched on Symbol against the ticker's TickerId, so only positions
                // whose Symbol text equals that id change here.
                DataTable tblPositionDataTable = position.tblposition;

                OptionsAppDataSet.tblPositionRow[] tblPositionDataRows =
				    (OptionsAppDataSet.tblPositionRow[]) tblPositionDataTable.Select("Symbol='" + e.Row["TickerId"]  + "'");

				if (tblPositionDataRows.Length > 0)
				{
					foreach (OptionsAppDataSet.tblPositionRow row in tblPositionDataRows)
					{
						if (row.IsExitDateNull())
						{
							row.CurrentPrice = (decimal)e.Row["Price"];
						}
						position.Update();
					}
				}
			}

			
			
		}
	}
}
