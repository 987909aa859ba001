/*
 * Loads four database tables into typed in-memory tables through OleDb stored procedures and, for
 * three of them, writes edits back. Each class builds its adapter in the constructor, fills its
 * table at once and exposes the table through a property. The strategy-positions class stops
 * there. The other three also set insert, update and delete procedures, and a RowUpdated handler
 * copies each new identity into the inserted row. Their Add appends a row and saves at once, while
 * Update saves all pending edits, drops rows that hit a concurrency failure and retries the rest
 * once, all under a lock on the instance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;


namespace OptionsDataAccess
{
	/// <summary>
	/// Has no insert, update or delete commands, so edits made to its table are never written back
	/// by this class.
	/// </summary>
	public class tblOptionsStrategyPositions
	{
		public OleDbDataAdapter adapter;

		/// <summary>
		/// Created at declaration so that it already exists when the constructor fills it through
		/// the property.
		/// </summary>
		private OptionsAppDataSet.tblOptionStrategyPositionsDataTable _tblOptionsStrategyPositions = new OptionsAppDataSet.tblOptionStrategyPositionsDataTable();

		public tblOptionsStrategyPositions(OleDbConnection con)
		{    
			adapter = new OleDbDataAdapter("selOptionStrategyPositions",con);
			adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
			// Fill opens and closes the connection itself if it is closed, and loads every row the
			// procedure returns.
			adapter.Fill(tbloptionsStrategyPositions);
		}

		public OptionsAppDataSet.tblOptionStrategyPositionsDataTable tbloptionsStrategyPositions
		{
			get
			{
				OptionsAppDataSet.tblOptionStrategyPositionsDataTable t;
				// The lock covers only reading the reference. Callers then use the table with no
				// lock held, so their reads and edits are not serialized with Update.
				lock(this)
				{
					t = _tblOptionsStrategyPositions;
				}
				return t;
			}
		}
	}
	public class tblStockTickerNotes
	{
		public OleDbDataAdapter adapter;

		private OptionsAppDataSet.tblStockTickerNotesDataTable _tblStockTickerNotes = new OptionsAppDataSet.tblStockTickerNotesDataTable();

		public tblStockTickerNotes(OleDbConnection con, string tickerId)
		{
			adapter = new OleDbDataAdapter("selStockTickerNotes",con);
			adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
			// Only notes for this ticker are loaded, so later saves see just those rows.
			adapter.SelectCommand.Parameters.AddWithValue("@TickerId",tickerId);  

			// OleDb binds parameters by position, so the order of each Add must match the
			// procedure's own parameter order. The last argument names the row column the adapter
			// reads for each row it saves, and the key comes last.
			adapter.UpdateCommand = new OleDbCommand("updStockTickerNotes",con);
			adapter.UpdateCommand.CommandType = CommandType.StoredProcedure;
			adapter.UpdateCommand.Parameters.Add("@TickerId",OleDbType.VarChar,50,"TickerId");
			adapter.UpdateCommand.Parameters.Add("@NoteDate",OleDbType.Date,50,"NoteDate");
			adapter.UpdateCommand.Parameters.Add("@NoteText",OleDbType.VarChar,500,"NoteText");
			adapter.UpdateCommand.Parameters.Add("@NotePrice",OleDbType.Currency,50,"NotePrice");
			adapter.UpdateCommand.Parameters.Add("@TickerNoteId",OleDbType.Integer,50,"TickerNoteId");
			adapter.DeleteCommand = new OleDbCommand("delStockTickerNotes",con);
			adapter.DeleteCommand.CommandType = CommandType.StoredProcedure;
			adapter.DeleteCommand.Parameters.Add("@TickerNoteId",OleDbType.Integer,50,"TickerNoteId");
			// Insert sends no @TickerNoteId; the database generates it and adapter_RowUpdated
			// copies it into the row.
			adapter.InsertCommand = new OleDbCommand("insStockTickerNotes",con);
			adapter.InsertCommand.CommandType = CommandType.StoredProcedure;
			adapter.InsertCommand.Parameters.Add("@TickerId",OleDbType.VarChar,50,"TickerId");
			adapter.InsertCommand.Parameters.Add("@NoteDate",OleDbType.Date,50,"NoteDate");
			adapter.InsertCommand.Parameters.Add("@NoteText",OleDbType.VarChar,500,"NoteText");
			adapter.InsertCommand.Parameters.Add("@NotePrice",OleDbType.Currency,50,"NotePrice");
			adapter.Fill(tblstockTickerNotes);

			// Subscribed after Fill, which raises no RowUpdated, so the handler runs only during
			// Update.
			adapter.RowUpdated += new OleDbRowUpdatedEventHandler(adapter_RowUpdated);
		}

		private void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
		{
			if (e.StatementType == StatementType.Insert)
			{
				OleDbCommand icmd = new OleDbCommand("SELECT @@IDENTITY",e.Command.Connection);
				// ExecuteScalar returns an object, which is unboxed as int here.
				e.Row["TickerNoteId"] = (int) icmd.ExecuteScalar();
			}
		}

		public OptionsAppDataSet.tblStockTickerNotesDataTable tblstockTickerNotes
		{
			get
			{
				OptionsAppDataSet.tblStockTickerNotesDataTable t;
				lock(this)
				{
					t = _tblStockTickerNotes;
				}
				return t;
			}
		}
        
		/// <summary>
		/// dr must come from this table's NewRow and is saved straight away. Update takes the same
		/// lock again on the same thread, which Monitor allows.
		/// </summary>
		public void Add(DataRow dr)
		{
			lock(this)
			{
				tblstockTickerNotes.Rows.Add(dr);
				Update();
			}
		}

		public void Update()
		{
			lock(this)
			{
				try 
				{
					// Each row is committed as soon as it is saved, after RowUpdated has written its
					// identity, so a retry sends only the rows not yet saved.
					adapter.AcceptChangesDuringUpdate = true;
					adapter.Update(tblstockTickerNotes);
					tblstockTickerNotes.AcceptChanges();
				} 
				catch(DBConcurrencyException) 
				{
					// The adapter throws DBConcurrencyException when a command affects no row.
					// GetErrors returns the rows flagged with an error, and removing them drops
					// them locally without sending a delete. If the second Update fails, the
					// exception is not caught and reaches the caller.
					DataRow[] aRows = tblstockTickerNotes.GetErrors();
					foreach(DataRow vRow in aRows)
					{
						tblstockTickerNotes.Rows.Remove(vRow);
					}
					adapter.Update(tblstockTickerNotes);
					tblstockTickerNotes.AcceptChanges();
				}
			}
		}
	}

	public class tblFinancialGoal
	{
		public OleDbDataAdapter adapter;

		private OptionsAppDataSet.tblFinancialGoalDataTable _tblFinancialGoal = new OptionsAppDataSet.tblFinancialGoalDataTable();

		public tblFinancialGoal(OleDbConnection con)
		{
			adapter = new OleDbDataAdapter("selFinancialGoal",con);
			adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
      
			adapter.UpdateCommand = new OleDbCommand("updFinancialGoal",con);
			adapter.UpdateCommand.CommandType = CommandType.StoredProcedure;
			adapter.UpdateCommand.Parameters.Add("@FinancialGoalDesc",OleDbType.VarChar,255,"FinancialGoalDesc");
			adapter.UpdateCommand.Parameters.Add("@GoalPriority",OleDbType.Integer,50,"GoalPriority");
			adapter.UpdateCommand.Parameters.Add("@GoalReached",OleDbType.Boolean,50,"GoalReached");
			adapter.UpdateCommand.Parameters.Add("@GoalTargetDate",OleDbType.DBDate,8,"GoalTargetDate");
			adapter.UpdateCommand.Parameters.Add("@FinancialGoalId",OleDbType.Integer,50,"FinancialGoalId");
			adapter.DeleteCommand = new OleDbCommand("delFinancialGoal",con);
			adapter.DeleteCommand.CommandType = CommandType.StoredProcedure;
			adapter.DeleteCommand.Parameters.Add("@FinancialGoalId",OleDbType.Integer,8,"FinancialGoalId");
			adapter.InsertCommand = new OleDbCommand("insFinancialGoal",con);
			adapter.InsertCommand.CommandType = CommandType.StoredProcedure;
			adapter.InsertCommand.Parameters.Add("@FinancialGoalDesc",OleDbType.VarChar,255,"FinancialGoalDesc");
			adapter.InsertCommand.Parameters.Add("@GoalPriority",OleDbType.Integer,50,"GoalPriority");
			adapter.InsertCommand.Parameters.Add("@GoalReached",OleDbType.Boolean,50,"GoalReached");
			adapter.InsertCommand.Parameters.Add("@GoalTargetDate",OleDbType.DBDate,8,"GoalTargetDate");
			// Filled through the field rather than the property; both refer to the same table.
			adapter.Fill(_tblFinancialGoal);
			// Orders the view by target date, with ties broken by id.
			_tblFinancialGoal.DefaultView.Sort="GoalTargetDate,FinancialGoalId";
			// The view shows only goals due today or later, while the table still holds every row.
			// The date is written in the invariant culture as MM/dd/yyyy between # marks, the date
			// literal form that DataColumn expressions read, so month 4, day 9 gives #04/09/…#.
			// Today is read once here, so the filter does not move while the object lives.
			_tblFinancialGoal.DefaultView.RowFilter="GoalTargetDate >= #" + System.DateTime.Now.Date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
			adapter.RowUpdated += new OleDbRowUpdatedEventHandler(adapter_RowUpdated);
		}

		private void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
		{
			if (e.StatementType == StatementType.Insert)
			{
				OleDbCommand icmd = new OleDbCommand("SELECT @@IDENTITY",e.Command.Connection);
				// The new key goes into FinancialGoalId, which the update and delete commands send
				// to find the row.
				e.Row["FinancialGoalId"] = (int) icmd.ExecuteScalar();
			}
		}
		public OptionsAppDataSet.tblFinancialGoalDataTable tblfinancialGoalData
		{
			get
			{
			OptionsAppDataSet.tblFinancialGoalDataTable t;
				lock(this)
				{
					t = _tblFinancialGoal;
				}
				return t;
			}
		}
		public void Add(DataRow dr)
		{
			lock(this)
			{
				tblfinancialGoalData.Rows.Add(dr);
				Update();
			}
		}

		/// <summary>
		/// Follows the same steps as the notes table's Update, so a goal with a concurrency failure
		/// disappears from both the table and the filtered view.
		/// </summary>
		public void Update()
		{
			lock(this)
			{
				try 
				{
					adapter.AcceptChangesDuringUpdate = true;
					adapter.Update(tblfinancialGoalData);
					tblfinancialGoalData.AcceptChanges();
				} 
				catch(DBConcurrencyException) 
				{
					DataRow[] aRows = tblfinancialGoalData.GetErrors();
					foreach(DataRow vRow in aRows)
					{
						tblfinancialGoalData.Rows.Remove(vRow);
					}
					adapter.Update(tblfinancialGoalData);
					tblfinancialGoalData.AcceptChanges();
				}
			}
		}
	}
	/// <summary>
	/// Each rule carries TradePlanId and TradePlanRuleOrder. The select takes no plan parameter, so
	/// the table holds whatever rows selTradePlanRule returns.
	/// </summary>
	public class tblTradePlanRule
	{
		public OleDbDataAdapter adapter;

		private OptionsAppDataSet.tblTradePlanRuleDataTable _tblTradePlanRule = new OptionsAppDataSet.tblTradePlanRuleDataTable();

		public tblTradePlanRule(OleDbConnection con)
		{
			adapter = new OleDbDataAdapter("selTradePlanRule",con);
			adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
      
			adapter.UpdateCommand = new OleDbCommand("updTradePlanRule",con);
			adapter.UpdateCommand.CommandType = CommandType.StoredProcedure;
			adapter.UpdateCommand.Parameters.Add("@TradePlanRuleDesc",OleDbType.VarChar,250,"TradePlanRuleDesc");
			adapter.UpdateCommand.Parameters.Add("@TradePlanRuleOrder",OleDbType.Integer,8,"TradePlanRuleOrder");
			adapter.UpdateCommand.Parameters.Add("@TradePlanId",OleDbType.Integer,8,"TradePlanId");
			adapter.UpdateCommand.Parameters.Add("@TradePlanRuleId",OleDbType.Integer,8,"TradePlanRuleId");
			adapter.DeleteCommand = new OleDbCommand("delTradePlanRule",con);
			adapter.DeleteCommand.CommandType = CommandType.StoredProcedure;
			adapter.DeleteCommand.Parameters.Add("@TradePlanRuleId",OleDbType.Integer,8,"TradePlanRuleId");
			adapter.InsertCommand = new OleDbCommand("insTradePlanRule",con);
			adapter.InsertCommand.CommandType = CommandType.StoredProcedure;
			adapter.InsertCommand.Parameters.Add("@TradePlanRuleDesc",OleDbType.VarChar,250,"TradePlanRuleDesc");
			adapter.InsertCommand.Parameters.Add("@TradePlanRuleOrder",OleDbType.Integer,8,"TradePlanRuleOrder");
			adapter.InsertCommand.Parameters.Add("@TradePlanId",OleDbType.Integer,8,"TradePlanId");
			adapter.Fill(tbltradePlanRule);

			adapter.RowUpdated += new OleDbRowUpdatedEventHandler(adapter_RowUpdated);
		}

		private void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
		{
			if (e.StatementType == StatementType.Insert)
			{
				OleDbCommand icmd = new OleDbCommand("SELECT @@IDENTITY",e.Command.Connection);
				// TradePlanRuleId set here stays in the row, because the AcceptChanges that
				// follows keeps current values.
				e.Row["TradePlanRuleId"] = (int) icmd.ExecuteScalar();
			}
		}

		public OptionsAppDataSet.tblTradePlanRuleDataTable tbltradePlanRule
		{
			get
			{
				OptionsAppDataSet.tblTradePlanRuleDataTable t;
				lock(this)
				{
					t = _tblTradePlanRule;
				}
				return t;
			}
		}

		public void Add(DataRow dr)
		{
			lock(this)
			{
				tbltradePlanRule.Rows.Add(dr);
				Update();
			}
		}
		
		/// <summary>
		/// Rows removed after a concurrency failure are gone only from this table. The database
		/// keeps or lacks them as the failed command left them.
		/// </summary>
		public void Update()
		{
			lock(this)
			{
				try 
				{
					adapter.AcceptChangesDuringUpdate = true;
					adapter.Update(tbltradePlanRule);
					tbltradePlanRule.AcceptChanges();
				} 
				catch(DBConcurrencyException) 
				{
					DataRow[] aRows = tbltradePlanRule.GetErrors();
					foreach(DataRow vRow in aRows)
					{
						tbltradePlanRule.Rows.Remove(vRow);
					}
					adapter.Update(tbltradePlanRule);
					tbltradePlanRule.AcceptChanges();
				}
			}
		}
	}
}
