/*
 * Loads every link row through the selLinks stored procedure into a typed table at construction,
 * and writes edits back through update, delete and insert procedures bound to that table's
 * columns. After each inserted row is written, the RowUpdated handler reads the database-assigned
 * identity back into the row's LinkId. Add, Update and the table property all lock on the
 * instance, so Add's insert and write-back happen as one step.
 */
namespace OptionsDataAccess
{
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.OleDb;

	public class tblLinks
	{		
		public 	OleDbDataAdapter				adapter;
		private OptionsAppDataSet.tblLinksDataTable	_tblLinks = new OptionsAppDataSet.tblLinksDataTable();

		public tblLinks(OleDbConnection con)
		{
			adapter									 = new OleDbDataAdapter("selLinks", con);
			adapter.SelectCommand.CommandType		 = CommandType.StoredProcedure;

			adapter.UpdateCommand					 = new OleDbCommand("updLinks", con);
			adapter.UpdateCommand.CommandType		 = CommandType.StoredProcedure;
			adapter.UpdateCommand.Parameters.Add("@LinkName", OleDbType.VarChar, 250, "LinkName");
			adapter.UpdateCommand.Parameters.Add("@LinkValue", OleDbType.VarChar, 250, "LinkValue");
			// OleDb binds stored procedure parameters by position, not name, so this order must
			// match the procedure's parameter order.
			adapter.UpdateCommand.Parameters.Add("@OrderId", OleDbType.Integer, 50, "OrderId");
			adapter.UpdateCommand.Parameters.Add("@LinkId", OleDbType.Integer, 50, "LinkId");

			adapter.DeleteCommand					 = new OleDbCommand("delLinks",	con);
			adapter.DeleteCommand.CommandType		 = CommandType.StoredProcedure;
			adapter.DeleteCommand.Parameters.Add("@LinkId", OleDbType.Integer, 8, "LinkId");

			adapter.InsertCommand					 = new OleDbCommand("insLinks", con);
			adapter.InsertCommand.CommandType		 = CommandType.StoredProcedure;
			adapter.InsertCommand.Parameters.Add("@LinkName", OleDbType.VarChar, 250, "LinkName");
			adapter.InsertCommand.Parameters.Add("@LinkValue", OleDbType.VarChar, 250, "LinkValue");
			adapter.InsertCommand.Parameters.Add("@OrderId", OleDbType.Integer, 50, "OrderId");

			adapter.Fill(_tblLinks);

			// Attached before any Update runs, so every inserted row gets its identity back.
			adapter.RowUpdated						+= new OleDbRowUpdatedEventHandler(adapter_RowUpdated);
		}

		private void adapter_RowUpdated(object sender, OleDbRowUpdatedEventArgs e)
		{
			if (e.StatementType == StatementType.Insert)
			{
				// @@IDENTITY is read on the insert's own connection, so it returns the identity
				// generated by that insert; the cast expects an integer result.
				OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY", e.Command.Connection);			
				e.Row["LinkId"] = (int)cmd.ExecuteScalar();
			}
		}

		public OptionsAppDataSet.tblLinksDataTable tbllinks
		{
			get
			{
				lock(this)
				{
					return _tblLinks;
				}				
			}
		}

		public void Add(DataRow dr)
		{
			lock(this)
			{
				this.tbllinks.Rows.Add(dr);
				this.Update();
			}
		}


		public void Update()
		{
			lock(this)
			{
				try
				{
					// Each row is accepted as soon as it is written, so a retry sends only the rows
					// not yet written.
					adapter.AcceptChangesDuringUpdate = true;
					adapter.Update(this.tbllinks);
					this.tbllinks.AcceptChanges();
				}
				catch(DBConcurrencyException)
				{
					// Rows that failed to write carry row errors; they are removed from the local
					// table and the rest are written again.
					DataRow[] ts = this.tbllinks.GetErrors();
					foreach(DataRow t in ts)
					{
						this.tbllinks.Rows.Remove(t);
					}
					// A second concurrency failure on this retry is not caught and reaches the
					// caller.
					adapter.Update(this.tbllinks);
					this.tbllinks.AcceptChanges();
				}
			}
		}
	}
}
