/*
 * Builds a file layout from the user's choices and uses it to move watch list data in one of two
 * directions. Load binds the watch list combo and a private copy of the exportable columns. The
 * >>> and <<< buttons move columns between that copy and importExportFileTable, whose row order
 * becomes the file's column order. btnSelectFile_Click stores a path picked through a dialog whose
 * FileOk handler first checks that the folder can be written. btnSave_Click validates the choices
 * and builds a string-column DataTable from the layout; export fills it from tblWatchStock before
 * writing, while import reads the file into it and then applies its rows to tblStockTicker and
 * tblWatchStock. In btnSave_Click a file-access error is shown to the user, and other errors go to
 * ErrorHandle.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using OptionsApp.Properties;
using System.Drawing;
using OptionsDataAccess;

namespace OptionsApp
{
    /// <summary>
    /// Exports a watch list's stock data to a tab- or comma-delimited file, or imports such a file
    /// into tickers and watch entries. The user defines which columns the file holds and in what
    /// order.
    /// </summary>
    public class frmImportExportDataWatch : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared application state: watch lists, watch stocks, stock tickers, column lists and the
        /// settings passed to ErrorHandle.
        /// </summary>
        private GlobalControler global;
        /// <summary>
        /// The file layout: one row per file column, in file order. It stays null until the first
        /// column is added, and btnSave_Click treats null and empty alike.
        /// </summary>
        private OptionsDataAccess.OptionsAppDataSet.tblImportExportDataFileDataTable importExportFileTable;
        /// <summary>
        /// The columns still available to add. Together with importExportFileTable it holds each
        /// column once.
        /// </summary>
        private OptionsDataAccess.OptionsAppDataSet.tblWatchColumnsDataTable exporttblWatchColumnsCopy;

        /// <summary>
        /// Watch id to preselect on load; zero or a negative value leaves the combo on its first
        /// item.
        /// </summary>
        private int defaultWatchid;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.RadioButton rdImportData;
        private System.Windows.Forms.RadioButton rdExportWatchListData;
        private System.Windows.Forms.ComboBox lstFileTypeId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFileLocation;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.ComboBox lstWatchId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox lstColumns;
        private System.Windows.Forms.ListBox lstFileColumnDef;
        private System.Windows.Forms.Button btnAddColumn;
        private System.Windows.Forms.Button btnRemoveColumn;
        private System.Windows.Forms.CheckBox chkIgnorFirst;

        /// <summary>
        /// Only stores its arguments; binding waits for the Load event, when the controls exist.
        /// </summary>
        public frmImportExportDataWatch(GlobalControler global, int defaultWatch)
        {
            this.global = global;
            defaultWatchid = defaultWatch;
            InitializeComponent();
        }

        private void frmImportExportDataWatch_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Export is the starting mode on every load, so Select File opens the save dialog
                // until the user switches to import.
                rdExportWatchListData.Checked = true;


                // A private BindingContext gives this combo its own position, so changing the
                // selection here does not move the current row of global.watch.tblwatch elsewhere.
                lstWatchId.BindingContext = new System.Windows.Forms.BindingContext();
                lstWatchId.ValueMember = "WatchId";
                lstWatchId.DisplayMember = "WatchName";
                // The members are set before DataSource, so the list shows WatchName and
                // SelectedValue yields WatchId as soon as it binds.
                lstWatchId.DataSource = global.watch.tblwatch;
                // Only a positive id is applied; otherwise the combo keeps its first item.
                if (defaultWatchid > 0) lstWatchId.SelectedValue = defaultWatchid;

                // Index 0 is tab-delimited and 1 is comma-delimited; the file dialogs and
                // btnSave_Click rely on this order.
                lstFileTypeId.SelectedIndex = 0;


                lstColumns.DisplayMember = "ColumnDesc";
                // btnAddColumn_Click reads lstColumns.Text for the description and SelectedValue
                // for the column name, so both members must stay set.
                lstColumns.ValueMember = "ColumnName";

                // A copy is edited here, so moving columns between the lists never changes
                // global.watchColumns.ExporttblWatchColumns.
                exporttblWatchColumnsCopy =
                    (OptionsAppDataSet.tblWatchColumnsDataTable)
                        global.watchColumns.ExporttblWatchColumns.Copy();
                lstColumns.DataSource = exporttblWatchColumnsCopy;
            }
            catch (System.Exception err)
            {
                // A load failure is reported and the form still opens, possibly with unbound
                // lists.
                ErrorHandle.SendError(err, global.settingsTradeJournal.RegistrationName,
                    global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Picks the dialog by mode and stores the chosen path. txtFileLocation is disabled, so
        /// this handler is the only way to set it. Cancelling or returning an empty name keeps the
        /// previous path.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                string fileType = "Tab Delimited (*.txt)|*.txt";
                if (lstFileTypeId.SelectedIndex == 1)
                    fileType = "Comma Delimited (*.csv)|*.csv";

                // Both dialogs open in the user's Personal (My Documents) folder on every click.
                var path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                openFileDialog1.InitialDirectory = path;
                openFileDialog1.Filter = fileType;
                // The current location pre-fills the dialog so the user can adjust an earlier
                // choice.
                openFileDialog1.FileName = txtFileLocation.Text;

                saveFileDialog1.InitialDirectory = path;
                saveFileDialog1.Filter = fileType;
                saveFileDialog1.FileName = txtFileLocation.Text;


                // The mode radio buttons pick the dialog: save for export, open for import.
                if (rdExportWatchListData.Checked)
                {
                    if (DialogResult.OK == saveFileDialog1.ShowDialog())
                    {
                        if (saveFileDialog1.FileName != "")
                        {
                            txtFileLocation.Text = saveFileDialog1.FileName;
                        }
                    }
                }
                else
                {
                    if (DialogResult.OK == openFileDialog1.ShowDialog())
                    {
                        if (openFileDialog1.FileName != "")
                        {
                            txtFileLocation.Text = openFileDialog1.FileName;
                        }
                    }
                }
            }
            catch (System.Exception err)
            {
                ErrorHandle.SendError(err, global.settingsTradeJournal.RegistrationName,
                    global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Left empty: btnSave_Click reads chkIgnorFirst.Checked directly when it starts an import.
        /// </summary>
        private void chkIgnorFirst_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves the selected available column to the end of the file definition. Added columns are
        /// appended, so the order of clicks sets the file's column order.
        /// </summary>
        private void btnAddColumn_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (lstColumns.SelectedItems.Count < 1)
                {
                    MessageBox.Show("Column Selection Required");
                    return;
                }

                if (importExportFileTable == null)
                    importExportFileTable = new OptionsDataAccess.OptionsAppDataSet.tblImportExportDataFileDataTable();

                OptionsDataAccess.OptionsAppDataSet.tblImportExportDataFileRow row;
                row = importExportFileTable.NewtblImportExportDataFileRow();
                // Text is the displayed ColumnDesc and SelectedValue the ColumnName; both are read
                // before the source row is deleted below.
                row.ColumnDesc = lstColumns.Text.ToString();
                row.ColumnName = lstColumns.SelectedValue.ToString();
                importExportFileTable.AddtblImportExportDataFileRow(row);
                // Committing keeps every layout row Unchanged, so a later Delete removes a row at
                // once when changes are accepted.
                importExportFileTable.AcceptChanges();

                // Bound only on the first add, because the table is created lazily above.
                if (lstFileColumnDef.DataSource == null)
                {
                    lstFileColumnDef.DisplayMember = "ColumnDesc";
                    lstFileColumnDef.ValueMember = "ColumnName";
                    lstFileColumnDef.DataSource = importExportFileTable;
                }

                // The moved column is taken off the available list so it cannot be added to the
                // file definition twice.
                exporttblWatchColumnsCopy.FindByColumnName(lstColumns.SelectedValue.ToString()).Delete();
                // Delete only marks an Unchanged row; AcceptChanges removes it from Rows, so
                // lstColumns stops showing it.
                exporttblWatchColumnsCopy.AcceptChanges();
            }
            catch (System.Exception err)
            {
                ErrorHandle.SendError(err, global.settingsTradeJournal.RegistrationName,
                    global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Reverse of btnAddColumn_Click. The returned column goes to the end of the available list
        /// rather than back to its earlier place.
        /// </summary>
        private void btnRemoveColumn_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (lstFileColumnDef.SelectedItems.Count < 1)
                {
                    MessageBox.Show("Column Selection Required");
                    return;
                }

                OptionsDataAccess.OptionsAppDataSet.tblWatchColumnsRow watchToAdd;
                // The row is rebuilt from the list's display text and value, since the deleted row
                // no longer exists in the copy.
                watchToAdd = exporttblWatchColumnsCopy.NewtblWatchColumnsRow();
                watchToAdd.ColumnDesc = lstFileColumnDef.Text.ToString();
                watchToAdd.ColumnName = lstFileColumnDef.SelectedValue.ToString();
                exporttblWatchColumnsCopy.AddtblWatchColumnsRow(watchToAdd);
                exporttblWatchColumnsCopy.AcceptChanges();

                OptionsDataAccess.OptionsAppDataSet.tblImportExportDataFileRow[] rows;
                // Doubling single quotes keeps the filter valid: a name such as O'Brien becomes
                // 'O''Brien' inside the expression.
                rows = (OptionsDataAccess.OptionsAppDataSet.tblImportExportDataFileRow[])
                        importExportFileTable.Select("ColumnName = '" + lstFileColumnDef.SelectedValue.ToString().Replace("'", "''") + "'");

                // btnAddColumn_Click keeps names unique, so this normally deletes one row.
                foreach (OptionsDataAccess.OptionsAppDataSet.tblImportExportDataFileRow row in rows)
                {
                    row.Delete();
                }

                // AcceptChanges drops deleted rows at once. Without it, Rows.Count in
                // btnSave_Click would still count them, and reading ColumnName from a deleted row
                // in the layout loop would throw.
                importExportFileTable.AcceptChanges();
            }
            catch (System.Exception err)
            {
                ErrorHandle.SendError(err, global.settingsTradeJournal.RegistrationName,
                    global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// The checks run in a fixed order and each one shows a message and returns, leaving the
        /// form open so the user can correct the input.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when the bound watch table is empty or nothing is chosen.
                if (lstWatchId.SelectedIndex < 0)
                {
                    MessageBox.Show("Watch List Selection Required");
                    return;
                }

                // Trim makes a path of only spaces count as missing.
                if (txtFileLocation.Text.Trim().Length <= 0)
                {
                    MessageBox.Show("File Selection Required");
                    return;
                }

                // Null means no column was ever added; zero rows means every added column was
                // removed again.
                if (importExportFileTable == null)
                {
                    MessageBox.Show("File Definition Required");
                    return;
                }

                if (importExportFileTable.Rows.Count == 0)
                {
                    MessageBox.Show("File Definition Required");
                    return;
                }

                // One table serves both directions. Export fills its rows before writing, and
                // import lets DataImportExport fill it through its DefaultView before the rows are
                // read back.
                DataTable dt = new DataTable();

                // With OptionsSmartExport on, the layout is "SYM", then the user's columns in the
                // order added, then "SMART". For example, TickerId and Last give SYM, TickerId,
                // Last, SMART.
                if (Settings.Default.OptionsSmartExport)
                {
                    // Built with only a name, so its type is string, like the user's columns.
                    DataColumn dc = new DataColumn("SYM");
                    dt.Columns.Add(dc);
                }

                // File column order is the row order of importExportFileTable. A removed and
                // re-added column goes to the end.
                foreach (OptionsDataAccess.OptionsAppDataSet.tblImportExportDataFileRow row in importExportFileTable)
                {
                    // Every file column is text here. Import converts values to the stock ticker
                    // column types later, in MoveDataFromImportTable.
                    DataColumn dcc = new DataColumn(row.ColumnName, typeof(string));
                    dt.Columns.Add(dcc);
                }
                if (Settings.Default.OptionsSmartExport)
                {
                    DataColumn dc = new DataColumn("SMART");
                    dt.Columns.Add(dc);
                }

                // Checked after the layout is built because TickerId must come from the user's
                // definition. Import matches tickers on it, and export requires it as well.
                if (!dt.Columns.Contains("TickerId"))
                {
                    MessageBox.Show("Symbol Required In Data File Format Definition.");
                    return;
                }


                if (rdExportWatchListData.Checked)
                {
                    MoveDataToExportTable(dt);
                    // Index 0 of lstFileTypeId selects the tab writer; any other index selects
                    // CSV.
                    if (lstFileTypeId.SelectedIndex == 0)
                        OptionsDataAccess.DataImportExport.ExportTabFile(txtFileLocation.Text, dt.DefaultView);
                    else
                        OptionsDataAccess.DataImportExport.ExportCSVFile(txtFileLocation.Text, dt.DefaultView);

                }
                else if (rdImportData.Checked)
                {
                    // The first-row flag goes only to the import readers; the export calls take no
                    // such argument.
                    if (lstFileTypeId.SelectedIndex == 0)
                        OptionsDataAccess.DataImportExport.ImportTabFile(txtFileLocation.Text, dt.DefaultView,
                                                                         chkIgnorFirst.Checked);
                    else
                        OptionsDataAccess.DataImportExport.ImportCSVFile(txtFileLocation.Text, dt.DefaultView,
                                                                         chkIgnorFirst.Checked);

                    // Runs only after the reader returns, so a read that throws leaves the ticker
                    // and watch tables unchanged.
                    MoveDataFromImportTable(dt);

                }



                // Reached only when the export or import finished without an exception.
                this.DialogResult = DialogResult.OK;
                // A caller that opened the form with ShowDialog receives OK only on this path.
                this.Close();
            }
            catch (System.Exception err)
            {
                // Matched on message text, so a different wording of the same error goes to
                // ErrorHandle instead.
                if (err.Message.IndexOf("cannot access") >= 0)
                {
                    // The form stays open, so the user can pick another file or close the program
                    // holding it and try again.
                    MessageBox.Show("Cannot Access File, other process  may have in use or check secuirty settings");
                }
                else
                {
                    ErrorHandle.SendError(err, global.settingsTradeJournal.RegistrationName,
                                          global.settingsTradeJournal.DatabaseVersion);
                }

            }

        }

        /// <summary>
        /// Exports each stock of the selected watch list as one row of string values. Every file
        /// column other than SYM and SMART must exist on tblWatchStock, or the indexer throws.
        /// </summary>
        private void MoveDataToExportTable(DataTable dt)
        {
            // WatchId is numeric, so the value is not quoted in the filter.
            string filter = "WatchId = " + lstWatchId.SelectedValue.ToString();
            OptionsDataAccess.OptionsAppDataSet.tblWatchStockRow[] rows;
            rows = (OptionsDataAccess.OptionsAppDataSet.tblWatchStockRow[])global.watchStock.tblwatchStock.Select(filter);
            foreach (OptionsDataAccess.OptionsAppDataSet.tblWatchStockRow row in rows)
            {
                // One output row per stock. The user's columns are read by name from the stock
                // row.
                DataRow nR = dt.NewRow();
                foreach (DataColumn c in dt.Columns)
                {
                    if (c.ColumnName == "SYM")
                    {
                        // The marker columns hold their own name as a constant on every row.
                        nR[c.ColumnName] = "SYM";
                    }
                    else if (c.ColumnName == "SMART")
                    {
                        nR[c.ColumnName] = "SMART";
                    }
                    else
                    {
                        // DBNull converts to an empty string, so a missing value is written as an
                        // empty field.
                        nR[c.ColumnName] = row[c.ColumnName].ToString();
                    }
                }
                dt.Rows.Add(nR);
                // Commits each row as it is added; the exporters read rows through dt.DefaultView.
                dt.AcceptChanges();
            }
        }

        /// <summary>
        /// Upserts one stock ticker and one watch entry per file row, then saves both tables.
        /// </summary>
        private void MoveDataFromImportTable(DataTable dt)
        {
            // Each file row is applied in file order. A ticker that appears twice ends with the
            // values of its last row.
            foreach (DataRow row in dt.Rows)
            {
                // Records whether the ticker row must still be added to its table after its
                // columns are filled.
                bool isRowNew = false;
                OptionsDataAccess.OptionsAppDataSet.tblStockTickerRow rowToUpdate;
                // TickerId is the match key. The check in btnSave_Click ensures the column exists,
                // so a file row whose ticker is unknown becomes a new ticker.
                rowToUpdate = global.stockTicker.tblstockticker.FindByTickerId(row["TickerId"].ToString());
                //test if row exists update else add new
                if (rowToUpdate == null)
                {
                    rowToUpdate = global.stockTicker.tblstockticker.NewtblStockTickerRow();
                    isRowNew = true;
                }

                // Only layout columns are visited, so ticker columns missing from the file keep
                // their stored values, or their defaults for a new ticker.
                foreach (DataColumn c in dt.Columns)
                {
                    DateTime dTmp;
                    decimal decTmp;
                    int intTmp;
                    string colName = c.ColumnName;
                    // SYM, SMART and any other column the stock ticker table lacks are not stored.
                    if (!global.stockTicker.tblstockticker.Columns.Contains(colName))
                        continue;
                    // The target type for each file column is taken from the stock ticker schema.
                    // A value that is DBNull, empty or does not parse is skipped. An existing
                    // ticker keeps its stored value and a new one keeps the column default.
                    if (global.stockTicker.tblstockticker.Columns[colName].DataType == typeof(DateTime) && row[c.ColumnName] != DBNull.Value &&
                        (string)row[c.ColumnName] != string.Empty && DateTime.TryParse(row[c.ColumnName].ToString(), out dTmp))
                    {
                        // The cast to string holds because every layout column was created with
                        // the string type.
                        rowToUpdate[colName] = dTmp;
                    }
                    else if (global.stockTicker.tblstockticker.Columns[colName].DataType == typeof(decimal) &&
                             row[c.ColumnName] != DBNull.Value &&
                             (string)row[c.ColumnName] != string.Empty && decimal.TryParse(row[c.ColumnName].ToString(), out decTmp))
                    {
                        // For a decimal column, "12.5" stores 12.5, while an empty field or "n/a"
                        // leaves the column unchanged; TryParse follows the current culture.
                        rowToUpdate[colName] = decTmp;
                    }
                    else if (global.stockTicker.tblstockticker.Columns[colName].DataType == typeof(int) && row[c.ColumnName] != DBNull.Value &&
                             (string)row[c.ColumnName] != string.Empty && int.TryParse(row[c.ColumnName].ToString(), out intTmp))
                    {
                        rowToUpdate[colName] = intTmp;
                    }
                    else if (global.stockTicker.tblstockticker.Columns[colName].DataType == typeof(string) && row[c.ColumnName] != DBNull.Value)
                    {
                        // A string column takes the text as read, so an empty field overwrites an
                        // existing value with an empty string. Types other than these four are
                        // never set from the file.
                        rowToUpdate[colName] = row[c.ColumnName].ToString();

                    }
                }
                // The new row is added only after its columns are filled, so it enters the table
                // with its TickerId already set.
                if (isRowNew)
                {
                    global.stockTicker.tblstockticker.AddtblStockTickerRow(rowToUpdate);
                }

                //Add Or Update To Watch
                int watchId = Convert.ToInt32(lstWatchId.SelectedValue);
                // A watch entry is keyed by watch list and ticker, so importing the same ticker
                // twice updates one entry rather than adding a duplicate.
                OptionsDataAccess.OptionsAppDataSet.tblWatchStockRow addRow =
                    global.watchStock.tblwatchStock.FindByWatchIdTickerId(watchId, rowToUpdate.TickerId);
                // The lookup uses rowToUpdate.TickerId, which was set from the file's TickerId
                // column above.
                if (addRow == null)
                {
                    addRow = global.watchStock.tblwatchStock.NewtblWatchStockRow();
                    addRow.TickerId = rowToUpdate.TickerId;
                    addRow.WatchId = watchId;
                    // New watch entries always start unselected.
                    addRow.Selected = false;
                    // The watch entry is added before its data is copied in, so CopyDataToWatch
                    // updates a row already in tblWatchStock.
                    global.watchStock.tblwatchStock.AddtblWatchStockRow(addRow);
                }
                // Runs for new and existing entries alike, so every imported ticker's data is
                // copied onto its watch entry.
                OptionsDataAccess.tblWatchStock.CopyDataToWatch(addRow, rowToUpdate);

            }
            // Tickers are saved before watch entries, which refer to them by TickerId. Both saves
            // happen once, after every file row has been applied.
            global.stockTicker.Update();
            // Both saves run after the loop, so an exception part way through leaves earlier rows
            // changed in memory but not saved.
            global.watchStock.Update();
        }

        /// <summary>
        /// Closes the form without changing any data.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The designer also sets btnCancel.DialogResult to Cancel, so the modal result is
                // Cancel either way.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (System.Exception err)
            {
                ErrorHandle.SendError(err, global.settingsTradeJournal.RegistrationName,
                    global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// The folder is accepted only if a temporary file can be written to it and deleted again.
        /// Any failure cancels FileOk, so the dialog stays open.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                // Even for import, the chosen file's folder must be writable, not only readable.
                FileInfo f = new FileInfo(openFileDialog1.FileName);
                string pathName = f.DirectoryName;

                // The probe file has a fixed name next to the chosen file; WriteAllText overwrites
                // a file of that name if one exists, and it is then deleted.
                File.WriteAllText(pathName + @"\WriteTest.tmp", "Test Write Permission");
                File.Delete(pathName + @"\WriteTest.tmp");
                // Explicitly accepts the choice once both the write and the delete have succeeded.
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("You Don't Have User Permissions To This Location", "Permissions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same write-and-delete test as for opening. Any failure keeps the save dialog open.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                // Checks the folder of the target file, which need not exist yet.
                FileInfo f = new FileInfo(saveFileDialog1.FileName);
                string pathName = f.DirectoryName;

                // Any exception from either call is caught below and cancels the dialog's OK.
                File.WriteAllText(pathName + @"\WriteTest.tmp", "Test Write Permission");
                File.Delete(pathName + @"\WriteTest.tmp");
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("You Don't Have User Permissions To This Location", "Permissions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, so the check fails and only base.Dispose
        /// releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires their events, including Load and the two
        /// FileOk handlers. lstFileTypeId gets its tab and comma items in the order the handlers
        /// rely on, and txtFileLocation is disabled so only btnSelectFile_Click sets it.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.rdImportData = new System.Windows.Forms.RadioButton();
            this.rdExportWatchListData = new System.Windows.Forms.RadioButton();
            this.lstFileTypeId = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFileLocation = new System.Windows.Forms.TextBox();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.lstWatchId = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lstColumns = new System.Windows.Forms.ListBox();
            this.lstFileColumnDef = new System.Windows.Forms.ListBox();
            this.btnAddColumn = new System.Windows.Forms.Button();
            this.btnRemoveColumn = new System.Windows.Forms.Button();
            this.chkIgnorFirst = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(255, 254, 249);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(194, 263);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(255, 254, 249);
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(63, 263);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(114, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Start Import/Export";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // rdImportData
            // 
            this.rdImportData.AutoSize = true;
            this.rdImportData.Location = new System.Drawing.Point(212, 12);
            this.rdImportData.Name = "rdImportData";
            this.rdImportData.Size = new System.Drawing.Size(134, 17);
            this.rdImportData.TabIndex = 1;
            this.rdImportData.TabStop = true;
            this.rdImportData.Text = "Import Watch List Data";
            this.rdImportData.UseVisualStyleBackColor = true;
            // 
            // rdExportWatchListData
            // 
            this.rdExportWatchListData.AutoSize = true;
            this.rdExportWatchListData.Checked = true;
            this.rdExportWatchListData.Location = new System.Drawing.Point(71, 12);
            this.rdExportWatchListData.Name = "rdExportWatchListData";
            this.rdExportWatchListData.Size = new System.Drawing.Size(135, 17);
            this.rdExportWatchListData.TabIndex = 0;
            this.rdExportWatchListData.TabStop = true;
            this.rdExportWatchListData.Text = "Export Watch List Data";
            this.rdExportWatchListData.UseVisualStyleBackColor = true;
            // 
            // lstFileTypeId
            // 
            this.lstFileTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstFileTypeId.FormattingEnabled = true;
            this.lstFileTypeId.Items.AddRange(new object[] {
            "Tab Delimited (txt)",
            "Comma Delimited (CSV)"});
            this.lstFileTypeId.Location = new System.Drawing.Point(82, 65);
            this.lstFileTypeId.Name = "lstFileTypeId";
            this.lstFileTypeId.Size = new System.Drawing.Size(148, 21);
            this.lstFileTypeId.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "File Type";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "File Location";
            // 
            // txtFileLocation
            // 
            this.txtFileLocation.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.txtFileLocation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFileLocation.Enabled = false;
            this.txtFileLocation.Location = new System.Drawing.Point(163, 97);
            this.txtFileLocation.Name = "txtFileLocation";
            this.txtFileLocation.Size = new System.Drawing.Size(231, 13);
            this.txtFileLocation.TabIndex = 16;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(82, 92);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(75, 23);
            this.btnSelectFile.TabIndex = 4;
            this.btnSelectFile.Text = "Select File";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // lstWatchId
            // 
            this.lstWatchId.FormattingEnabled = true;
            this.lstWatchId.Location = new System.Drawing.Point(82, 41);
            this.lstWatchId.Name = "lstWatchId";
            this.lstWatchId.Size = new System.Drawing.Size(149, 21);
            this.lstWatchId.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Watch List";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(283, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "File Definition";
            // 
            // lstColumns
            // 
            this.lstColumns.FormattingEnabled = true;
            this.lstColumns.Location = new System.Drawing.Point(11, 142);
            this.lstColumns.Name = "lstColumns";
            this.lstColumns.Size = new System.Drawing.Size(146, 95);
            this.lstColumns.TabIndex = 6;
            // 
            // lstFileColumnDef
            // 
            this.lstFileColumnDef.FormattingEnabled = true;
            this.lstFileColumnDef.Location = new System.Drawing.Point(237, 145);
            this.lstFileColumnDef.Name = "lstFileColumnDef";
            this.lstFileColumnDef.Size = new System.Drawing.Size(146, 95);
            this.lstFileColumnDef.TabIndex = 9;
            // 
            // btnAddColumn
            // 
            this.btnAddColumn.Location = new System.Drawing.Point(167, 145);
            this.btnAddColumn.Name = "btnAddColumn";
            this.btnAddColumn.Size = new System.Drawing.Size(64, 23);
            this.btnAddColumn.TabIndex = 7;
            this.btnAddColumn.Text = ">>>";
            this.btnAddColumn.UseVisualStyleBackColor = true;
            this.btnAddColumn.Click += new System.EventHandler(this.btnAddColumn_Click);
            // 
            // btnRemoveColumn
            // 
            this.btnRemoveColumn.Location = new System.Drawing.Point(166, 174);
            this.btnRemoveColumn.Name = "btnRemoveColumn";
            this.btnRemoveColumn.Size = new System.Drawing.Size(64, 23);
            this.btnRemoveColumn.TabIndex = 8;
            this.btnRemoveColumn.Text = "<<<";
            this.btnRemoveColumn.UseVisualStyleBackColor = true;
            this.btnRemoveColumn.Click += new System.EventHandler(this.btnRemoveColumn_Click);
            // 
            // chkIgnorFirst
            // 
            this.chkIgnorFirst.AutoSize = true;
            this.chkIgnorFirst.Location = new System.Drawing.Point(12, 122);
            this.chkIgnorFirst.Name = "chkIgnorFirst";
            this.chkIgnorFirst.Size = new System.Drawing.Size(233, 17);
            this.chkIgnorFirst.TabIndex = 5;
            this.chkIgnorFirst.Text = "First row column definition (Ignore First Row)";
            this.chkIgnorFirst.UseVisualStyleBackColor = true;
            this.chkIgnorFirst.CheckedChanged += new System.EventHandler(this.chkIgnorFirst_CheckedChanged);
            // 
            // frmImportExportDataWatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.ClientSize = new System.Drawing.Size(395, 298);
            this.Controls.Add(this.chkIgnorFirst);
            this.Controls.Add(this.btnRemoveColumn);
            this.Controls.Add(this.btnAddColumn);
            this.Controls.Add(this.lstFileColumnDef);
            this.Controls.Add(this.lstColumns);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lstWatchId);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.txtFileLocation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstFileTypeId);
            this.Controls.Add(this.rdExportWatchListData);
            this.Controls.Add(this.rdImportData);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportExportDataWatch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import/Export Trade Data";
            this.Load += new System.EventHandler(this.frmImportExportDataWatch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
