/*
 * Loads trade bias rows once through the selTradeBias stored procedure and exposes them through a
 * locked property; only a select command is configured, so nothing is written back.
 */
namespace OptionsDataAccess
{
	using System.Data;
	using System.Data.OleDb;

	public class tblTradeBias
	{
		public 	OleDbDataAdapter				adapter;
		private OptionsAppDataSet.tblTradeBiasDataTable	_tbltradebias = new OptionsAppDataSet.tblTradeBiasDataTable();

		public tblTradeBias(OleDbConnection con)
		{
			adapter									 = new OleDbDataAdapter("selTradeBias", con);
			adapter.SelectCommand.CommandType		 = CommandType.StoredProcedure;
			adapter.Fill(this.tbltradebias);
		}

		public OptionsAppDataSet.tblTradeBiasDataTable tbltradebias
		{
			get
			{
				lock(this)
				{
					return _tbltradebias;
				}
			}
		}
	}
}
