/*
 * Two lists of trade columns are built in memory on first read and then cached: a sort list of 11
 * entries whose ColumnName values are bare field names, and an export list of 12 entries whose
 * ColumnName values carry a Trade or Position prefix. Each getter checks its backing field for
 * null, creates a tblTradeColumnsDataTable, and appends rows one at a time, numbering each with
 * the row count before it is added plus one. Every row is accepted right after it is added, so a
 * finished list holds only unchanged rows. The two lists share no state, and the constructor
 * builds neither.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace OptionsDataAccess
{
    /// <summary>
    /// Fixed, in-memory column lists for choosing a sort column and choosing export columns;
    /// nothing here reads from or writes to the database.
    /// </summary>
    public class tblTradeColumns
    {
        /// <summary>
        /// Null until SorttblTradeColumns is first read; from then on it holds the sort list
        /// returned to later callers.
        /// </summary>
        private OptionsAppDataSet.tblTradeColumnsDataTable _SorttblTradeColumns;
        /// <summary>
        /// Null until ExporttblTradeColumns is first read; it then holds the 12-row export list
        /// returned on each later read.
        /// </summary>
        private OptionsAppDataSet.tblTradeColumnsDataTable _ExporttblTradeColumns;
        /// <summary>
        /// This adapter is never assigned in this class.
        /// </summary>
        public System.Data.OleDb.OleDbDataAdapter adapter;
        /// <summary>
        /// Leaves both lists null, so creating the object builds no rows; the cost moves to the
        /// first read of each property.
        /// </summary>
        public tblTradeColumns()
        {
        }

        /// <summary>
        /// Built on first access and then reused, so changes a caller makes to the rows remain for
        /// later readers.
        /// </summary>
        public OptionsAppDataSet.tblTradeColumnsDataTable SorttblTradeColumns
        {
            // The first read builds the full list before returning; later reads skip the block and
            // return the stored table with whatever edits callers have made.
            get
            {
                // No lock guards this null check, so two threads on first access could each build
                // their own table.
                if (this._SorttblTradeColumns == null)
                {
                    this._SorttblTradeColumns = new OptionsAppDataSet.tblTradeColumnsDataTable();

                    // NewtblTradeColumnsRow gives a row with the table's columns that is not yet
                    // in Rows, so Rows.Count is still 0 when ColumnOrderNum is computed below.
                    OptionsAppDataSet.tblTradeColumnsRow dr = this._SorttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Trade Stock Symbol";
                    // ColumnName holds the name of the field in the trade data to sort on;
                    // ColumnDesc is the text shown to the user.
                    dr.ColumnName = "TickerId";
                    // Numbering starts at 1 and follows the order of insertion: this row gets 1,
                    // the next 2, and so on up to 11.
                    dr.ColumnOrderNum = this._SorttblTradeColumns.Rows.Count + 1;
                    // After this add Rows.Count is 1, so the next row computes 1 + 1 = 2.
                    this._SorttblTradeColumns.AddtblTradeColumnsRow(dr);
                    // Each row is committed so the list reads as unchanged data rather than
                    // pending inserts.
                    this._SorttblTradeColumns.AcceptChanges();

                    // Reusing dr leaves earlier rows alone: each NewtblTradeColumnsRow call yields
                    // a fresh row, and the row added before stays in the table as it was.
                    dr = this._SorttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Trade Open Date";
                    dr.ColumnName = "EnterDate";
                    // One row is in the table here, so Trade Open Date gets 2.
                    dr.ColumnOrderNum = this._SorttblTradeColumns.Rows.Count + 1;
                    this._SorttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._SorttblTradeColumns.AcceptChanges();

                    dr = this._SorttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Trade Exit Date";
                    dr.ColumnName = "ExitDate";
                    dr.ColumnOrderNum = this._SorttblTradeColumns.Rows.Count + 1;
                    this._SorttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._SorttblTradeColumns.AcceptChanges();

                    dr = this._SorttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Earnings Release Date";
                    dr.ColumnName = "EarningsReleaseDate";
                    dr.ColumnOrderNum = this._SorttblTradeColumns.Rows.Count + 1;
                    this._SorttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._SorttblTradeColumns.AcceptChanges();

                    dr = this._SorttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Current Stock Price";
                    dr.ColumnName = "CurrentStockPrice";
                    // Four rows precede this one (TickerId, EnterDate, ExitDate,
                    // EarningsReleaseDate), so Current Stock Price gets 5.
                    dr.ColumnOrderNum = this._SorttblTradeColumns.Rows.Count + 1;
                    this._SorttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._SorttblTradeColumns.AcceptChanges();

                    dr = this._SorttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Open Trade Price";
                    dr.ColumnName = "StartStockPrice";
                    dr.ColumnOrderNum = this._SorttblTradeColumns.Rows.Count + 1;
                    this._SorttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._SorttblTradeColumns.AcceptChanges();

                    dr = this._SorttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Profit";
                    dr.ColumnName = "Profit";
                    dr.ColumnOrderNum = this._SorttblTradeColumns.Rows.Count + 1;
                    this._SorttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._SorttblTradeColumns.AcceptChanges();

                    dr = this._SorttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Return";
                    dr.ColumnName = "ReturnPct";
                    // Seven rows are already in the table, so Return gets 8.
                    dr.ColumnOrderNum = this._SorttblTradeColumns.Rows.Count + 1;
                    this._SorttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._SorttblTradeColumns.AcceptChanges();

                    dr = this._SorttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Credit Trade";
                    dr.ColumnName = "CreditTrade";
                    dr.ColumnOrderNum = this._SorttblTradeColumns.Rows.Count + 1;
                    this._SorttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._SorttblTradeColumns.AcceptChanges();

                    dr = this._SorttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Strategy";
                    dr.ColumnName = "StrategyId";
                    dr.ColumnOrderNum = this._SorttblTradeColumns.Rows.Count + 1;
                    this._SorttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._SorttblTradeColumns.AcceptChanges();

                    dr = this._SorttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Volatility";
                    dr.ColumnName = "VolitilityStatusId";
                    // Ten rows precede this one, so it is numbered 11; a row appended after it by
                    // a caller would follow the same rule and get 12.
                    dr.ColumnOrderNum = this._SorttblTradeColumns.Rows.Count + 1;
                    this._SorttblTradeColumns.AddtblTradeColumnsRow(dr);
                    // After this final accept the table reports no pending changes, so GetChanges
                    // returns null until a caller edits or adds a row.
                    this._SorttblTradeColumns.AcceptChanges();

                }

                // Because every row was accepted, a caller's RejectChanges on this table undoes
                // its edits and drops its added rows, restoring the values set above.
                return _SorttblTradeColumns;
            }
        }

        /// <summary>
        /// Export columns are named as table.field, with either Trade or Position, so that each one
        /// names the table it comes from.
        /// </summary>
        public OptionsAppDataSet.tblTradeColumnsDataTable ExporttblTradeColumns
        {
            // Built the same way as the sort list but with its own field and null check, so
            // reading one property never builds the other.
            get
            {
                if (this._ExporttblTradeColumns == null)
                {
                    // Only this table is created here; the sort list is separate, so export
                    // numbering starts again at 1.
                    this._ExporttblTradeColumns = new OptionsAppDataSet.tblTradeColumnsDataTable();

                    // This first row is never added; it is replaced on the next line before use.
                    OptionsAppDataSet.tblTradeColumnsRow dr = this._ExporttblTradeColumns.NewtblTradeColumnsRow();

                    //Position Stuff
                    dr = this._ExporttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Trade Open Date";
                    // With the table empty, Rows.Count + 1 gives this first export column the
                    // number 1.
                    dr.ColumnName = "Trade.EnterDate";
                    dr.ColumnOrderNum = this._ExporttblTradeColumns.Rows.Count + 1;
                    this._ExporttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._ExporttblTradeColumns.AcceptChanges();

                    // Position.ExitDate is the second export column, numbered 2, even though the
                    // first row comes from Trade.
                    dr = this._ExporttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Position Exit Date";
                    dr.ColumnName = "Position.ExitDate";
                    dr.ColumnOrderNum = this._ExporttblTradeColumns.Rows.Count + 1;
                    this._ExporttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._ExporttblTradeColumns.AcceptChanges();

                    dr = this._ExporttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Position Symbol";
                    dr.ColumnName = "Position.Symbol";
                    dr.ColumnOrderNum = this._ExporttblTradeColumns.Rows.Count + 1;
                    this._ExporttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._ExporttblTradeColumns.AcceptChanges();

                    dr = this._ExporttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Position Underlining Stock";
                    // The stock underlying the position is read from the trade, not from the
                    // position.
                    dr.ColumnName = "Trade.TickerId";
                    // Three rows precede this one, so Trade.TickerId gets 4.
                    dr.ColumnOrderNum = this._ExporttblTradeColumns.Rows.Count + 1;
                    this._ExporttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._ExporttblTradeColumns.AcceptChanges();

                    dr = this._ExporttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Position Current Price";
                    dr.ColumnName = "Position.CurrentPrice";
                    dr.ColumnOrderNum = this._ExporttblTradeColumns.Rows.Count + 1;
                    this._ExporttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._ExporttblTradeColumns.AcceptChanges();

                    dr = this._ExporttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Position Open Price";
                    dr.ColumnName = "Position.OpenPrice";
                    dr.ColumnOrderNum = this._ExporttblTradeColumns.Rows.Count + 1;
                    this._ExporttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._ExporttblTradeColumns.AcceptChanges();

                    dr = this._ExporttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Position Exit Price";
                    dr.ColumnName = "Position.ExitPrice";
                    dr.ColumnOrderNum = this._ExporttblTradeColumns.Rows.Count + 1;
                    this._ExporttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._ExporttblTradeColumns.AcceptChanges();

                    dr = this._ExporttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Position Quanitity";
                    dr.ColumnName = "Position.Quantity";
                    dr.ColumnOrderNum = this._ExporttblTradeColumns.Rows.Count + 1;
                    this._ExporttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._ExporttblTradeColumns.AcceptChanges();

                    dr = this._ExporttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Position Commission";
                    // Eight rows are already added, so Position Commission gets 9.
                    dr.ColumnName = "Position.Commission";
                    dr.ColumnOrderNum = this._ExporttblTradeColumns.Rows.Count + 1;
                    this._ExporttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._ExporttblTradeColumns.AcceptChanges();

                    dr = this._ExporttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Position Option Strike";
                    // Position.StrikePrice gets 10, and Position.ExpireDate, added next, gets 11.
                    dr.ColumnName = "Position.StrikePrice";
                    dr.ColumnOrderNum = this._ExporttblTradeColumns.Rows.Count + 1;
                    this._ExporttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._ExporttblTradeColumns.AcceptChanges();

                    dr = this._ExporttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Position Option Expire Date";
                    dr.ColumnName = "Position.ExpireDate";
                    dr.ColumnOrderNum = this._ExporttblTradeColumns.Rows.Count + 1;
                    this._ExporttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._ExporttblTradeColumns.AcceptChanges();

                    dr = this._ExporttblTradeColumns.NewtblTradeColumnsRow();
                    dr.ColumnDesc = "Position Stop Price";
                    // The stop price comes from the trade, even though it is listed as a position
                    // column.
                    dr.ColumnName = "Trade.StopPrice";
                    // Eleven rows come before, so this last export column gets 12 and the finished
                    // list has 12 rows.
                    dr.ColumnOrderNum = this._ExporttblTradeColumns.Rows.Count + 1;
                    this._ExporttblTradeColumns.AddtblTradeColumnsRow(dr);
                    this._ExporttblTradeColumns.AcceptChanges();


                }

                // As with the sort list, the same table instance is returned on every read after
                // the first, so all callers share its rows.
                return _ExporttblTradeColumns;
            }
        }

    }



}
