/*
 * Keeps an in-memory copy of tblTradePlanTrade in step with the database through one
 * OleDbDataAdapter. The constructor builds the select, update, delete and insert commands, fills
 * the typed table at once and sorts its default view by priority. Callers change rows and call Add
 * or Update, which push all pending changes back while holding a shared lock. After each insert a
 * RowUpdated handler reads the new identity value into the row, so later updates and deletes can
 * find it by TradePlanTradeId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace OptionsDataAccess
{
  public class tblTradePlanTrade
  {

    public OleDbDataAdapter adapter;
    private OptionsAppDataSet.tblTradePlanTradeDataTable _tblTradePlanTrade = new OptionsAppDataSet.tblTradePlanTradeDataTable();
    /// <summary>
    /// Guards the table across Add, Update and the getter; Add holds it while calling Update, which
    /// works because Monitor locks are re-entrant on one thread.
    /// </summary>
    private Object lockObject = new Object();


    public tblTradePlanTrade(OleDbConnection con)
    {

      adapter = new OleDbDataAdapter("Select * from tblTradePlanTrade", con);

      adapter.SelectCommand.CommandType = CommandType.Text;

      // OLE DB binds parameters by position rather than by name, so the Parameters.Add calls below
      // must follow the placeholder order in the SQL, with TradePlanTradeId last for the WHERE
      // clause.
      adapter.UpdateCommand = new OleDbCommand("UPDATE tblTradePlanTrade Set "
                            + " TradeId = @TradeId,TradePlanId = @TradePlanId, TradePlanDesc = @TradePlanDesc, TradePlanPriority = @TradePlanPriority,"
                            + " TradePlanCompleted = @TradePlanCompleted, TradePlanNote = @TradePlanNote"
                            + " WHERE TradePlanTradeId=@TradePlanTradeId", con);
      adapter.UpdateCommand.CommandType = CommandType.Text;


      // The last argument names the DataTable column whose current value the adapter copies into
      // this parameter for each row.
      adapter.UpdateCommand.Parameters.Add(
            new OleDbParameter("@TradeId", OleDbType.Integer, 8, "TradeId"));
      adapter.UpdateCommand.Parameters.Add(
            new OleDbParameter("@TradePlanId", OleDbType.Integer, 8, "TradePlanId"));
      adapter.UpdateCommand.Parameters.Add(
            new OleDbParameter("@TradePlanDesc", OleDbType.LongVarChar, 0, "TradePlanDesc"));
      adapter.UpdateCommand.Parameters.Add(
            new OleDbParameter("@TradePlanPriority", OleDbType.Integer, 8, "TradePlanPriority"));
      adapter.UpdateCommand.Parameters.Add(
            new OleDbParameter("@TradePlanCompleted", OleDbType.Boolean, 1, "TradePlanCompleted"));
      adapter.UpdateCommand.Parameters.Add(
            new OleDbParameter("@TradePlanNote", OleDbType.VarChar, 250, "TradePlanNote"));
      adapter.UpdateCommand.Parameters.Add(
            new OleDbParameter("@TradePlanTradeId", OleDbType.Integer, 8, "TradePlanTradeId"));

      adapter.DeleteCommand = new OleDbCommand("DELETE FROM tblTradePlanTrade WHERE TradePlanTradeId=@TradePlanTradeId", con);
      adapter.DeleteCommand.CommandType = CommandType.Text;

      adapter.DeleteCommand.Parameters.Add(
            new OleDbParameter("@TradePlanTradeId", OleDbType.Integer, 8, "TradePlanTradeId"));

      // TradePlanTradeId is left out because the database assigns it; the RowUpdated handler
      // fetches it afterwards.
      adapter.InsertCommand = new OleDbCommand("Insert into tblTradePlanTrade (TradeId,TradePlanId, TradePlanDesc, TradePlanPriority, TradePlanCompleted , TradePlanNote)"
                                          + " values (@TradeId, @TradePlanId, @TradePlanDesc, @TradePlanPriority, @TradePlanCompleted, @TradePlanNote)", con);
      adapter.InsertCommand.CommandType = CommandType.Text;
      adapter.InsertCommand.Parameters.Add(
            new OleDbParameter("@TradeId", OleDbType.Integer, 8, "TradeId"));
      adapter.InsertCommand.Parameters.Add(
            new OleDbParameter("@TradePlanId", OleDbType.Integer, 8, "TradePlanId"));
      adapter.InsertCommand.Parameters.Add(
            new OleDbParameter("@TradePlanDesc", OleDbType.LongVarChar, 0, "TradePlanDesc"));
      adapter.InsertCommand.Parameters.Add(
            new OleDbParameter("@TradePlanPriority", OleDbType.Integer, 8, "TradePlanPriority"));
      adapter.InsertCommand.Parameters.Add(
            new OleDbParameter("@TradePlanCompleted", OleDbType.Boolean, 1, "TradePlanCompleted"));
      adapter.InsertCommand.Parameters.Add(
            new OleDbParameter("@TradePlanNote", OleDbType.VarChar, 250, "TradePlanNote"));

      // Fill runs here, so constructing the object reads the whole table.
      adapter.Fill(tbltradePlanTrade);
      tbltradePlanTrade.DefaultView.Sort = "TradePlanPriority ASC";

      adapter.RowUpdated += new OleDbRowUpdatedEventHandler(adapter_RowUpdated);

    }


    void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
    {
      if (e.StatementType == StatementType.Insert)
      {
        // @@IDENTITY is read on the same connection straight after the insert; the cast requires
        // the value to come back as an Int32.
        OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);
        int _id = (int)cmd.ExecuteScalar();
        e.Row["TradePlanTradeId"] = _id;
      }
    }

    public OptionsAppDataSet.tblTradePlanTradeDataTable tbltradePlanTrade
    {
      get
      {
        // The lock covers only reading the reference; code that changes the returned table
        // afterwards runs outside it.
        lock (lockObject)
        {
          return _tblTradePlanTrade;
        }
      }
    }

    public void Add(DataRow dr)
    {
      System.Threading.Monitor.Enter(lockObject);
      try
      {
        tbltradePlanTrade.Rows.Add(dr);
        // If Update throws, the finally block below still releases the lock.
        Update();
      }
      finally
      {
        System.Threading.Monitor.Exit(lockObject);
      }
    }

    public void Update()
    {
      System.Threading.Monitor.Enter(lockObject);
      try
      {
        // Each row's changes are accepted as soon as it is saved, so a retry sends only rows not
        // yet saved; a failed row can still be found with GetErrors.
        adapter.AcceptChangesDuringUpdate = true;
        // The adapter sends an INSERT, UPDATE or DELETE for each row according to its RowState.
        adapter.Update(tbltradePlanTrade);
        tbltradePlanTrade.AcceptChanges();
      }
      catch (DBConcurrencyException)
      {
        // DBConcurrencyException arises when an update or delete changes no rows; rows marked with
        // errors are removed locally, which sends nothing for them, and the rest are saved again.
        DataRow[] errorRows = tbltradePlanTrade.GetErrors();
        foreach (DataRow dr in errorRows)
        {
          tbltradePlanTrade.Rows.Remove(dr);
        }
        // An error in this retry is not caught and reaches the caller.
        adapter.Update(tbltradePlanTrade);
        tbltradePlanTrade.AcceptChanges();
      }
      finally
      {
        System.Threading.Monitor.Exit(lockObject);
      }
    }

  }

}
