/*
 * Moves data between delimited text files and grids or DataViews. The two import methods read
 * every line of a tab- or comma-separated file and append one row per line to the DataView's
 * underlying table. Each grid export first copies the grid's displayed cell values into a new
 * DataTable of text columns. It then hands that table's view to the overload that writes the file.
 * The writing overloads create the target folder, force the .txt or .csv extension, replace any
 * existing file and remove the delimiter from each value.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace OptionsDataAccess
{
  /// <summary>
  /// Holds only static methods; an instance carries no state.
  /// </summary>
  public class DataImportExport
  {

    public DataImportExport()
    {

    }


    static public void ImportTabFile(string fullOutPutFilePath, DataView dv, bool firstRowIsHeader)
    {
      // ReadAllLines loads the whole file before any row is added, so a missing or unreadable file
      // throws before the table is touched.
      string[] lines = System.IO.File.ReadAllLines(fullOutPutFilePath);
      for (int i = 0; i < lines.Length; i++)
      {
        // Line 0 is skipped when it is a header.
        if (!firstRowIsHeader && i == 0 || i > 0)
        {
          // A blank line still yields one empty cell, so it adds a row whose first column is an
          // empty string.
          string[] cells = lines[i].Split(new char[] { '\t' });
          // Rows go straight into dv.Table, so the view's filter and sort have no say in whether
          // or where they land.
          DataRow dr = dv.Table.NewRow();
          for (int k = 0; k < cells.Length; k++)
          {
            // Cells past the table's column count are dropped; if a line has fewer cells, the
            // remaining columns keep their defaults.
            if (k < dv.Table.Columns.Count)
              dr[k] = cells[k];
          }
          dv.Table.Rows.Add(dr);
        }
      }
    }

    static public void ImportCSVFile(string fullOutPutFilePath, DataView dv, bool firstRowIsHeader)
    {
      string[] lines = System.IO.File.ReadAllLines(fullOutPutFilePath);
      for (int i = 0; i < lines.Length; i++)
      {
        if (!firstRowIsHeader && i == 0 || i > 0)
        {
          // Splitting happens before quotes are removed, so a comma inside a quoted field still
          // starts a new cell.
          string[] cells = lines[i].Split(new char[] { ',' });
          DataRow dr = dv.Table.NewRow();
          for (int k = 0; k < cells.Length; k++)
          {
            if (k < dv.Table.Columns.Count)
              dr[k] = cells[k].Replace("\"", "");
          }
          dv.Table.Rows.Add(dr);
        }
      }
    }

    static public void ExportTabFile(string OutPutFilePath, string OutPutFileName, DataGridView grid)
    {

      DataView dv = null;
      // BaseType is checked first so that typed subclasses of DataTable or DataView are accepted
      // as well as the plain types.
      if (grid.DataSource.GetType().BaseType == typeof(DataTable))
      {
        dv = ((DataTable)grid.DataSource).DefaultView;
      }
      else if (grid.DataSource.GetType().BaseType == typeof(DataView))
      {
        dv = ((DataView)grid.DataSource);
      }
      else if (grid.DataSource.GetType() == typeof(DataTable))
      {
        dv = ((DataTable)grid.DataSource).DefaultView;
      }
      else if (grid.DataSource.GetType() == typeof(DataView))
      {
        dv = ((DataView)grid.DataSource);
      }

      DataTable dt = new DataTable();

      //----------------------Add headers to the DataTable
      foreach (DataGridViewColumn col in grid.Columns)
      {
        // Each new column is an untyped text column named after the grid header, with tabs removed
        // so the header line stays aligned.
        DataColumn dc = new DataColumn(col.HeaderText.Replace("\t", ""));
        dt.Columns.Add(dc);
      }

      // The row count comes from the view, but values are read from the grid by column index j and
      // row index i, so both must list rows in the same order; Convert.ToString turns a null cell
      // into an empty string.
      for (int i = 0; i <= dv.Count - 1; i++)
      {
        DataRow dr = dt.NewRow();
        for (int j = 0; j < dt.Columns.Count; j++)
        {
          object val = grid[j, i].Value;
          dr[j] = Convert.ToString(val);
        }
        dt.Rows.Add(dr);
      }
      dv = dt.DefaultView;


      if (dv != null)
      {
        // Known extensions are removed wherever they appear, e.g. "trades.xls" becomes "trades",
        // and the writing overload then appends ".txt".
        OutPutFileName = OutPutFileName.Replace(".doc", "").Replace(".xls", "").Replace(".txt", "").Replace(".csv", "");
        // The file is OutPutFileName, trimmed of extensions, in the folder OutPutFilePath.
        DataImportExport.ExportTabFile(Path.Combine(OutPutFilePath, OutPutFileName), dv);
      }


    }

    static public void ExportTabFile(string fullOutputFileName, DataView dv)
    {
      System.IO.FileInfo fi = new System.IO.FileInfo(fullOutputFileName);
      string path = fi.DirectoryName;
      if (!System.IO.Directory.Exists(path))
      {
        System.IO.Directory.CreateDirectory(path);
      }

      // The test is case-insensitive, so a name such as "Out.TXT" is kept as is.
      if (!fullOutputFileName.ToLower(System.Globalization.CultureInfo.CurrentCulture).EndsWith(".txt")) fullOutputFileName += ".txt";

      // Deleting first means each export replaces earlier output instead of appending to it.
      if (File.Exists(fullOutputFileName)) File.Delete(fullOutputFileName);
      StreamWriter sw;
      sw = File.CreateText(fullOutputFileName);

      foreach (DataRowView drv in dv)
      {
        for (int col = 0; col < dv.Table.Columns.Count; col++)
        {
          // DBNull is written as nothing, so a row ("A", DBNull, "B\tC") becomes A, tab, tab, BC.
          if (drv[col] != System.DBNull.Value) sw.Write(drv[col].ToString().Replace("\t", ""));
          if (col < dv.Table.Columns.Count - 1) sw.Write("\t");
        }
        sw.WriteLine();
      }
      sw.Close();

    }


    static public void ExportCSVFile(string OutPutFileName, DataGridView grid)
    {

      DataView dv=null;
      if (grid.DataSource.GetType().BaseType == typeof(DataTable))
      {
        dv = ((DataTable)grid.DataSource).DefaultView;
      }
      else if (grid.DataSource.GetType().BaseType == typeof(DataView))
      {
        dv = ((DataView)grid.DataSource);
      }
      else if (grid.DataSource.GetType() == typeof(DataTable))
      {
        dv = ((DataTable)grid.DataSource).DefaultView;
      }
      else if (grid.DataSource.GetType() == typeof(DataView))
      {
        dv = ((DataView)grid.DataSource);
      }

      DataTable dt = new DataTable();
      //----------------------Add headers to the DataTable
      foreach (DataGridViewColumn col in grid.Columns)
      {
        DataColumn dc = new DataColumn(col.HeaderText.Replace("\t",""));
        dt.Columns.Add(dc);
      }

      for (int i = 0; i <= dv.Count - 1; i++)
      {
        DataRow dr = dt.NewRow();
        for (int j = 0; j < dt.Columns.Count; j++)
        {
          object val = grid[j, i].Value;
          // ToString is called on each value directly, so every grid cell read here must be
          // non-null.
          dr[j] = (val.ToString());
        }
        dt.Rows.Add(dr);
      }
      dv = dt.DefaultView;


      if (dv != null)
      {
        // Unlike the tab overload, this one takes a full path rather than a folder and a name, and
        // passes it on after stripping extensions.
        OutPutFileName = OutPutFileName.Replace(".doc", "").Replace(".xls", "").Replace(".txt", "").Replace(".csv", "");
        DataImportExport.ExportCSVFile(OutPutFileName, dv);
      }



    }

    static public void ExportCSVFile(string fullOutPutFilePath, DataView dv)
    {
      System.IO.FileInfo fi = new System.IO.FileInfo(fullOutPutFilePath);
      string path = fi.DirectoryName;
      if (!System.IO.Directory.Exists(path))
      {
        System.IO.Directory.CreateDirectory(path);
      }
      if (!fullOutPutFilePath.ToLower(System.Globalization.CultureInfo.CurrentCulture).EndsWith(".csv")) 
        fullOutPutFilePath += ".csv";


      if (File.Exists(fullOutPutFilePath)) File.Delete(fullOutPutFilePath);
      StreamWriter sw;
      sw = File.CreateText(fullOutPutFilePath);

      foreach (DataRowView drv in dv)
      {
        for (int col = 0; col < dv.Table.Columns.Count; col++)
        {
          // Commas are deleted from values and no quotes are added, so the written file contains
          // no quoting.
          if (drv[col] != System.DBNull.Value) sw.Write(drv[col].ToString().Replace(",", ""));
          if (col < dv.Table.Columns.Count - 1) sw.Write(",");
        }
        sw.WriteLine();
      }
      sw.Close();

    }

    

  }
}
