/*
 * Supplies two lists of watch-list columns, one for sorting and one for export, each built in
 * memory on first read and then cached. Both getters add the same eleven rows in the same
 * sequence. Each row pairs a text in ColumnDesc with a field name in ColumnName, and
 * ColumnOrderNum numbers the rows 1 to 11. The two tables are separate instances, so a change to
 * one list does not show in the other. Building them reads nothing from a database.
 */
using System.Data.OleDb;

namespace OptionsDataAccess
{
  public class tblWatchColumns
  {

    /// <summary>
    /// Null until SorttblWatchColumns is first read.
    /// </summary>
    OptionsAppDataSet.tblWatchColumnsDataTable _SorttblWatchColumns;
    /// <summary>
    /// Null until ExporttblWatchColumns is first read.
    /// </summary>
    OptionsAppDataSet.tblWatchColumnsDataTable _ExporttblWatchColumns;
    public OleDbDataAdapter adapter;

    /// <summary>
    /// Does no work; each list is built only when its property is read.
    /// </summary>
    public tblWatchColumns()
    {

    }
    public OptionsAppDataSet.tblWatchColumnsDataTable SorttblWatchColumns
    {
      get
      {
        // Because of this null check the rows are added once; later reads return the same table,
        // including any changes callers have made to it.
        if (_SorttblWatchColumns == null)
        {
          _SorttblWatchColumns = new OptionsAppDataSet.tblWatchColumnsDataTable();

          // NewtblWatchColumnsRow gives a detached row with the table's schema; it joins the table
          // only at AddtblWatchColumnsRow.
          OptionsAppDataSet.tblWatchColumnsRow _WatchColRow = _SorttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Symbol";
          _WatchColRow.ColumnName = "TickerId";
          // Rows.Count is read before the add, so this first row gets order 1 and each later row
          // one more than the row before.
          _WatchColRow.ColumnOrderNum = _SorttblWatchColumns.Rows.Count + 1;
          _SorttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          // Accepting after each add leaves every row Unchanged rather than Added, so the finished
          // list carries no pending changes.
          _SorttblWatchColumns.AcceptChanges();

          _WatchColRow = _SorttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Name";
          _WatchColRow.ColumnName = "StockName";
          // Order 2, since one row is already present.
          _WatchColRow.ColumnOrderNum = _SorttblWatchColumns.Rows.Count + 1;
          _SorttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _SorttblWatchColumns.AcceptChanges();

          _WatchColRow = _SorttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Price Date/Time";
          _WatchColRow.ColumnName = "PriceDate";
          // Order 3.
          _WatchColRow.ColumnOrderNum = _SorttblWatchColumns.Rows.Count + 1;
          _SorttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _SorttblWatchColumns.AcceptChanges();

          _WatchColRow = _SorttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Price";
          _WatchColRow.ColumnName = "Price";
          _WatchColRow.ColumnOrderNum = _SorttblWatchColumns.Rows.Count + 1;
          _SorttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _SorttblWatchColumns.AcceptChanges();

          _WatchColRow = _SorttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Change";
          _WatchColRow.ColumnName = "Change";
          // Order 5 for Change.
          _WatchColRow.ColumnOrderNum = _SorttblWatchColumns.Rows.Count + 1;
          _SorttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _SorttblWatchColumns.AcceptChanges();

          _WatchColRow = _SorttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Open";
          _WatchColRow.ColumnName = "Open";
          _WatchColRow.ColumnOrderNum = _SorttblWatchColumns.Rows.Count + 1;
          _SorttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _SorttblWatchColumns.AcceptChanges();

          _WatchColRow = _SorttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "High";
          _WatchColRow.ColumnName = "High";
          // Order 7 for High.
          _WatchColRow.ColumnOrderNum = _SorttblWatchColumns.Rows.Count + 1;
          _SorttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _SorttblWatchColumns.AcceptChanges();

          _WatchColRow = _SorttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Low";
          _WatchColRow.ColumnName = "Low";
          _WatchColRow.ColumnOrderNum = _SorttblWatchColumns.Rows.Count + 1;
          _SorttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _SorttblWatchColumns.AcceptChanges();

          _WatchColRow = _SorttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Volume";
          _WatchColRow.ColumnName = "Volume";
          // Order 9 for Volume.
          _WatchColRow.ColumnOrderNum = _SorttblWatchColumns.Rows.Count + 1;
          _SorttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _SorttblWatchColumns.AcceptChanges();

          _WatchColRow = _SorttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Percent Change";
          _WatchColRow.ColumnName = "PctChange";
          // Order 10.
          _WatchColRow.ColumnOrderNum = _SorttblWatchColumns.Rows.Count + 1;
          _SorttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _SorttblWatchColumns.AcceptChanges();

          _WatchColRow = _SorttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Divident Rate";
          _WatchColRow.ColumnName = "DividentRate";
          // Last row, order 11, which is also the final row count.
          _WatchColRow.ColumnOrderNum = _SorttblWatchColumns.Rows.Count + 1;
          _SorttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _SorttblWatchColumns.AcceptChanges();

        }
        // Every read after the first returns this same instance.
        return _SorttblWatchColumns;
      }

    }
    public OptionsAppDataSet.tblWatchColumnsDataTable ExporttblWatchColumns
    {
      get
      {
        // Built separately from the sort list even though the rows are identical, so the two
        // tables never share rows.
        if (_ExporttblWatchColumns == null)
        {
          _ExporttblWatchColumns = new OptionsAppDataSet.tblWatchColumnsDataTable();

          OptionsAppDataSet.tblWatchColumnsRow _WatchColRow = _ExporttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Symbol";
          _WatchColRow.ColumnName = "TickerId";
          // Numbering works as in the sort list: 1 here, then one more per row.
          _WatchColRow.ColumnOrderNum = _ExporttblWatchColumns.Rows.Count + 1;
          _ExporttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          // Accepted at once, as in the sort list, so no row here is pending.
          _ExporttblWatchColumns.AcceptChanges();

          _WatchColRow = _ExporttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Name";
          _WatchColRow.ColumnName = "StockName";
          _WatchColRow.ColumnOrderNum = _ExporttblWatchColumns.Rows.Count + 1;
          _ExporttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _ExporttblWatchColumns.AcceptChanges();

          _WatchColRow = _ExporttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Price Date/Time";
          _WatchColRow.ColumnName = "PriceDate";
          // Order 3.
          _WatchColRow.ColumnOrderNum = _ExporttblWatchColumns.Rows.Count + 1;
          _ExporttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _ExporttblWatchColumns.AcceptChanges();

          _WatchColRow = _ExporttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Price";
          _WatchColRow.ColumnName = "Price";
          _WatchColRow.ColumnOrderNum = _ExporttblWatchColumns.Rows.Count + 1;
          _ExporttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _ExporttblWatchColumns.AcceptChanges();

          _WatchColRow = _ExporttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Change";
          _WatchColRow.ColumnName = "Change";
          _WatchColRow.ColumnOrderNum = _ExporttblWatchColumns.Rows.Count + 1;
          _ExporttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _ExporttblWatchColumns.AcceptChanges();

          _WatchColRow = _ExporttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Open";
          _WatchColRow.ColumnName = "Open";
          // Order 6 for Open.
          _WatchColRow.ColumnOrderNum = _ExporttblWatchColumns.Rows.Count + 1;
          _ExporttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _ExporttblWatchColumns.AcceptChanges();

          _WatchColRow = _ExporttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "High";
          _WatchColRow.ColumnName = "High";
          _WatchColRow.ColumnOrderNum = _ExporttblWatchColumns.Rows.Count + 1;
          _ExporttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _ExporttblWatchColumns.AcceptChanges();

          _WatchColRow = _ExporttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Low";
          _WatchColRow.ColumnName = "Low";
          _WatchColRow.ColumnOrderNum = _ExporttblWatchColumns.Rows.Count + 1;
          _ExporttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _ExporttblWatchColumns.AcceptChanges();

          _WatchColRow = _ExporttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Volume";
          _WatchColRow.ColumnName = "Volume";
          _WatchColRow.ColumnOrderNum = _ExporttblWatchColumns.Rows.Count + 1;
          _ExporttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _ExporttblWatchColumns.AcceptChanges();

          _WatchColRow = _ExporttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Percent Change";
          _WatchColRow.ColumnName = "PctChange";
          _WatchColRow.ColumnOrderNum = _ExporttblWatchColumns.Rows.Count + 1;
          _ExporttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _ExporttblWatchColumns.AcceptChanges();

          _WatchColRow = _ExporttblWatchColumns.NewtblWatchColumnsRow();
          _WatchColRow.ColumnDesc = "Divident Rate";
          _WatchColRow.ColumnName = "DividentRate";
          // Order 11, the last row.
          _WatchColRow.ColumnOrderNum = _ExporttblWatchColumns.Rows.Count + 1;
          _ExporttblWatchColumns.AddtblWatchColumnsRow(_WatchColRow);
          _ExporttblWatchColumns.AcceptChanges();


        }
        // The cached instance is returned on every later read.
        return _ExporttblWatchColumns;
      }

    }

  }
}
