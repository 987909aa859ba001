/*
 * Loads every row returned by the selOptionStrategy stored procedure into a cached table when
 * constructed, and serves that table through a property. A second query fetches the strategies for
 * one position count into a fresh table, reusing the same adapter with its select command
 * rewritten.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace OptionsDataAccess
{
    public class tblOptionsStrategy
    {
        public OleDbDataAdapter adapter;

        private OptionsAppDataSet.tblOptionStrategyDataTable _tblOptionsStrategy = new OptionsAppDataSet.tblOptionStrategyDataTable();

        public tblOptionsStrategy(System.Data.OleDb.OleDbConnection con)
        {
            adapter = new System.Data.OleDb.OleDbDataAdapter("selOptionStrategy", con);
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            adapter.Fill(tbloptionsstrategy);
        }

        public OptionsAppDataSet.tblOptionStrategyDataTable tbloptionsstrategy
        {
            get
            {
                lock (this)
                {
                    return _tblOptionsStrategy;
                }
            }
        }

        /// <summary>
        /// Returns a new table on each call, so the cached table is untouched. The shared adapter's
        /// SelectCommand keeps this procedure name and parameter afterwards; clearing the
        /// parameters first means repeated calls bind only the current count.
        /// </summary>
        public OptionsAppDataSet.tblOptionStrategyDataTable OptionStrategyByPositionCount(int positionCount)
        {
            OptionsAppDataSet.tblOptionStrategyDataTable tt = new OptionsAppDataSet.tblOptionStrategyDataTable();
            adapter.SelectCommand.CommandText = "selOptionStrategyByPositionCount";
            adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
            adapter.SelectCommand.Parameters.Clear();
            adapter.SelectCommand.Parameters.AddWithValue("@PositionCount", positionCount);
                adapter.Fill(tt);
            return tt;
        }
    }
}
