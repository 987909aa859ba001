/*
 * Lets the user export an account's trades and positions to a tab or comma delimited file, or
 * import such a file as new trades, using a column layout built in the form. The layout lives in
 * importExportFileTable; columns move between it and a per-form copy of the exportable trade
 * columns as the arrow buttons are pressed. On start, btnSave_Click turns the layout into a
 * string-typed DataTable whose column names have the form "Trade.X" or "Position.X". For export,
 * MoveDataToExportTable fills that table from the shared trade and position tables before
 * DataImportExport writes it. For import, DataImportExport fills it first, and
 * MoveDataFromImportTable then creates and saves one trade with one position per file row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DorsaVan;
using OptionsDataAccess;
using System.IO;

namespace OptionsApp
{
    public partial class frmImportExportData : Form
    {
        #region Properties
        /// <summary>
        /// Shared state passed in by the caller: the trade, position, account, column and strategy
        /// tables, the date range start, the selected account and the settings used for error
        /// reports.
        /// </summary>
        GlobalControler global;
        /// <summary>
        /// The chosen file layout, one row per file column in the order added; stays null until the
        /// first column is added.
        /// </summary>
        private OptionsAppDataSet.tblImportExportDataFileDataTable importExportFileTable;
        /// <summary>
        /// Columns still available to add, kept in a copy so moving columns in and out never
        /// changes the global export column table.
        /// </summary>
        private OptionsAppDataSet.tblTradeColumnsDataTable exporttblTradeColumnsCopy;
        #endregion

        #region Cancel button event
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Matches the button's designer DialogResult, so the caller sees Cancel whether
                // the form is closed here or by the button itself.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }
        #endregion

        #region Import\Export Button event
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Each check returns before any file work, so a failed check leaves the form open
                // for correction.
                if (this.lstAccountId.SelectedIndex < 0)
                {
                    MessageBox.Show("Account Selection Required");
                    return;
                }

                if (this.txtFileLocation.Text.Trim().Length <= 0)
                {
                    MessageBox.Show("File Selection Required");
                    return;
                }
                
                // Null means no column was ever added; an empty table means every added column was
                // removed again, so both cases need the same message.
                if (this.importExportFileTable == null)
                {
                    MessageBox.Show("File Definition Required");
                    return;
                }

                if (this.importExportFileTable.Rows.Count == 0)
                {
                    MessageBox.Show("File Definition Required");
                    return;
                }

                // Builds one string column per layout row, in layout order, which is the order the
                // file columns are written or read; every cell stays a string until import
                // converts it.
                DataTable dtImport = new DataTable();
                foreach (OptionsAppDataSet.tblImportExportDataFileRow row in this.importExportFileTable)
                {
                    DataColumn column = new DataColumn(row.ColumnName, typeof(string));
                    dtImport.Columns.Add(column);                    
                }

                // Symbol, quantity and open price are required in both directions; import relies
                // on them for TickerId, CurrentPrice and PositionTypeId.
                if (!dtImport.Columns.Contains("Position.Symbol"))
                {
                    MessageBox.Show("Position Symbol Required In Data File Format Definition.");
                    return;
                }

                if (!dtImport.Columns.Contains("Position.Quantity"))
                {
                    MessageBox.Show("Position Quantity Required In Data File Format Definition.");
                    return;
                }

                if (!dtImport.Columns.Contains("Position.OpenPrice"))
                {
                    MessageBox.Show("Position Open Price Required In Data File Format Definition.");
                    return;
                }

                if (this.rdExportTradeData.Checked)
                {   
                    MoveDataToExportTable(dtImport);
                    
                    // Item 0 in the file type list is tab delimited; any other index is treated as
                    // CSV.
                    if (this.lstFileTypeId.SelectedIndex == 0)
                    {
                        DataImportExport.ExportTabFile(this.txtFileLocation.Text, dtImport.DefaultView);
                    }
                    else
                    {
                        DataImportExport.ExportCSVFile(this.txtFileLocation.Text, dtImport.DefaultView);
                    }
                }
                else if (this.rdImportData.Checked)
                {
                    if (this.lstFileTypeId.SelectedIndex == 0)
                    {
                        // The ignore-first-row flag is only passed on import; export has no
                        // equivalent here.
                        DataImportExport.ImportTabFile(this.txtFileLocation.Text, dtImport.DefaultView, this.chkIgnorFirst.Checked);
                    }
                    else
                    {
                        DataImportExport.ImportCSVFile(this.txtFileLocation.Text, dtImport.DefaultView, this.chkIgnorFirst.Checked);
                    }

                    // Runs after the file has been read into dtImport, so every imported row is
                    // converted and saved here.
                    MoveDataFromImportTable(dtImport);
                }
                          
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Detects a file-in-use or permission failure by the text "cannot access" in the
                // exception message and shows a plain message; every other exception is sent
                // through ErrorHandle and the form stays open.
                if (ex.Message.IndexOf("cannot access") >= 0)
                {
                    MessageBox.Show("Cannot Access File, other process  may have in use or check secuirty settings");
                }
                else
                {
                    ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
                }

                return;
            }
        }
        #endregion

        #region MoveDataToExportTable
        private void MoveDataToExportTable(DataTable dt)
        {
            // The date is written in MM/dd/yyyy with the invariant culture and wrapped in # signs
            // because DataTable.Select reads date literals in that form, whatever the user's
            // regional settings. Only trades entered on or after the range start for the chosen
            // account are exported.
            string where = "AccountId = " + this.lstAccountId.SelectedValue.ToString() + " and  ( EnterDate >= #" + global.DateRangeStart.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# )";
            OptionsAppDataSet.tblTradeRow[] rows = (OptionsAppDataSet.tblTradeRow[])global.trade.tbltrade.Select(where);
           
            foreach (OptionsAppDataSet.tblTradeRow row in rows)
            {
                // Each position of a trade becomes its own file row, so a trade with three
                // positions yields three rows that repeat the same Trade.* values.
                OptionsAppDataSet.tblPositionRow[] pRows = (OptionsAppDataSet.tblPositionRow[])global.position.tblposition.Select("TradeId=" + row.TradeId.ToString());

                foreach (OptionsAppDataSet.tblPositionRow positionRow in pRows)
                {
                    DataRow expRow = dt.NewRow();

                    foreach (DataColumn col in dt.Columns)
                    {
                        // The part before the dot picks the source row (trade or position) and the
                        // part after it names the column in that row; a prefix other than Trade or
                        // Position leaves the cell empty.
                        string[] schemaTable = col.ColumnName.Split('.');

                        if (schemaTable[0] == "Trade")
                        {
                            expRow[col.ColumnName] = row[schemaTable[1]].ToString();
                        }
                        else if (schemaTable[0] == "Position")
                        {
                            // ExpireDate is not a position column, so it is rebuilt from
                            // StrikeYear and StrikeMonth instead of being read directly.
                            if(schemaTable[1] == "ExpireDate")
                            {
                                // The month must be 1 to 12; a position with a missing year or
                                // month, or a month of 0 (the value import stores when none is
                                // given), gets an empty cell.
                                if (!positionRow.IsStrikeYearNull() 
                                    && !positionRow.IsStrikeMonthNull() 
                                    && positionRow.StrikeYear >= 0
                                    && positionRow.StrikeMonth > 0
                                    && positionRow.StrikeMonth < 13)
                                {
                                    // The first day of the strike month is passed to
                                    // UtilityFunctions.ThirdFridayOfMonth, and the result is
                                    // written as a short date in the current culture.
                                    DateTime d = UtilityFunctions.ThirdFridayOfMonth(new DateTime(positionRow.StrikeYear,positionRow.StrikeMonth,1));
                                    expRow[col.ColumnName] = d.ToShortDateString();
                                }
                                else
                                {
                                    expRow[col.ColumnName] = "";
                                }
                            }
                            else
                            {
                                expRow[col.ColumnName] = positionRow[schemaTable[1]].ToString();
                            }
                        }
                    }

                    dt.Rows.Add(expRow);
                    // Accepting after each add leaves every row in the Unchanged state before the
                    // table is handed to the writer.
                    dt.AcceptChanges();
                }
           }
        }
        #endregion

        #region MoveDataFromImportTable
        private void MoveDataFromImportTable(DataTable dt)
        {
            // Each file row becomes exactly one trade and one position; rows are not grouped into
            // multi-leg trades.
            foreach (DataRow row in dt.Rows)
            {
                OptionsAppDataSet.tblTradeRow newRow = this.global.trade.tbltrade.NewtblTradeRow();
                OptionsAppDataSet.tblPositionRow pRow = this.global.position.tblposition.NewtblPositionRow();
                // The account comes from the form's selection, not from the file, so a
                // Trade.AccountId column in the file would overwrite it in the loop below.
                newRow.AccountId = Convert.ToInt32(this.lstAccountId.SelectedValue);

                foreach (DataColumn col in dt.Columns)
                {
                    string[] schemaTable = col.ColumnName.Split('.');

                    if (schemaTable[0] == "Trade")
                    {
                        DateTime dtTest;
                        decimal decTest;
                        int intTest;

                        // The target column's type chooses the conversion. A cell that is DBNull,
                        // empty or fails to parse for its type is skipped, leaving the new row's
                        // field unset so the defaults further down can apply. For example "12.5"
                        // into a decimal column sets 12.5, while "abc" into the same column leaves
                        // it untouched.
                        if (this.global.trade.tbltrade.Columns[schemaTable[1]].DataType == typeof(DateTime)
                            && row[col.ColumnName] != System.DBNull.Value
                            && (string)row[col.ColumnName] != string.Empty
                            && DateTime.TryParse(row[col.ColumnName].ToString(), out dtTest))
                        {
                            newRow[schemaTable[1]] = dtTest;
                        }
                        else if (this.global.trade.tbltrade.Columns[schemaTable[1]].DataType == typeof(decimal)
                            && row[col.ColumnName] != System.DBNull.Value
                            && (string)row[col.ColumnName] != string.Empty
                            && Decimal.TryParse(row[col.ColumnName].ToString(), out decTest))
                        {
                            newRow[schemaTable[1]] = decTest;
                        }
                        else if (this.global.trade.tbltrade.Columns[schemaTable[1]].DataType == typeof(int)
                            && row[col.ColumnName] != System.DBNull.Value
                            && (string)row[col.ColumnName] != string.Empty
                            && int.TryParse(row[col.ColumnName].ToString(), out intTest))
                        {
                            newRow[schemaTable[1]] = intTest;
                        }
                        else if (this.global.trade.tbltrade.Columns[schemaTable[1]].DataType == typeof(string)
                            && row[col.ColumnName] != System.DBNull.Value)
                        {
                            // String columns take the cell as is, including an empty string,
                            // unlike the typed columns above.
                            newRow[schemaTable[1]] = row[col.ColumnName].ToString();
                        }
                    }
                    else if (schemaTable[0] == "Position")
                    {
                        DateTime dtTest;
                        decimal decTest;
                        int intTest;

                        // ExpireDate is not stored on a position. Only its month and year are kept
                        // in StrikeMonth and StrikeYear, and the day is dropped. On export it is
                        // rebuilt as the third Friday of that month, so any other day in the file
                        // does not survive a round trip.
                        // An empty ExpireDate (a stock leg) is skipped; tblPosition has no such
                        // column for the branches below.
                        if (schemaTable[1] == "ExpireDate")
                        {
                            // An unparsable ExpireDate is ignored, which leaves StrikeMonth and
                            // StrikeYear null so they are set to 0 below.
                            if (row[col.ColumnName] != System.DBNull.Value
                                && (string)row[col.ColumnName] != string.Empty
                                && DateTime.TryParse(row[col.ColumnName].ToString(), out dtTest))
                            {
                                pRow.StrikeMonth = dtTest.Month;
                                pRow.StrikeYear = dtTest.Year;
                            }
                        }
                        else if (this.global.position.tblposition.Columns[schemaTable[1]].DataType == typeof(DateTime)
                            && row[col.ColumnName] != System.DBNull.Value
                            && (string)row[col.ColumnName] != string.Empty
                            && DateTime.TryParse(row[col.ColumnName].ToString(), out dtTest))
                        {
                            pRow[schemaTable[1]] = dtTest;
                        }
                        else if (this.global.position.tblposition.Columns[schemaTable[1]].DataType == typeof(decimal)
                            && row[col.ColumnName] != System.DBNull.Value
                            && (string)row[col.ColumnName] != string.Empty
                            && Decimal.TryParse(row[col.ColumnName].ToString(), out decTest))
                        {
                            pRow[schemaTable[1]] = decTest;
                        }
                        else if (this.global.position.tblposition.Columns[schemaTable[1]].DataType == typeof(int)
                            && row[col.ColumnName] != System.DBNull.Value
                            && (string)row[col.ColumnName] != string.Empty
                            && int.TryParse(row[col.ColumnName].ToString(), out intTest))
                        {
                            pRow[schemaTable[1]] = intTest;
                        }
                        else if (this.global.position.tblposition.Columns[schemaTable[1]].DataType == typeof(string)
                            && row[col.ColumnName] != System.DBNull.Value)
                        {
                            pRow[schemaTable[1]] = row[col.ColumnName].ToString();
                        }
                    }
                }

                // These trade fields get fixed starting values on import, whatever the file held
                // for them.
                newRow.ReasonForExit = "";
                newRow.Profit = 0;
                newRow.ReturnPct = 0;

                // Without an imported TickerId the trade takes the position's symbol, which the
                // layout check in btnSave_Click requires.
                if (newRow.IsTickerIdNull())
                {
                    newRow.TickerId = pRow.Symbol;
                }
                if (pRow.IsQuantityNull())
                {
                    // A missing quantity becomes 1 and a missing current price copies the open
                    // price, so an imported position starts with no gain or loss against its
                    // entry.
                    pRow.Quantity = 1;
                }
                if (pRow.IsStrikePriceNull())
                {
                    pRow.StrikePrice = 0;
                }
                if (pRow.IsCurrentPriceNull())
                {
                    pRow.CurrentPrice = pRow.OpenPrice;
                }
                if (pRow.IsExitPriceNull())
                {
                    pRow.ExitPrice = 0;
                }
                if (pRow.IsStrikeMonthNull())
                {
                    pRow.StrikeMonth = 0;
                }
                if (pRow.IsStrikeYearNull())
                {
                    pRow.StrikeYear = 0;
                }
                if (pRow.IsCommissionNull())
                {
                    pRow.Commission = 0;
                }
                if (pRow.IsExitCommissionNull())
                {
                    pRow.ExitCommission = 0;
                }
                
                // The position type is derived from quantity, symbol and strike price, so it is
                // computed only after the defaults above have filled in any missing quantity or
                // strike.
                pRow.PositionTypeId = (int)OptionTypes.GetPostionByQtyAndSymbol(pRow.Quantity, pRow.Symbol, pRow.StrikePrice);

                if(!pRow.IsExitDateNull())
                {
                    // The trade's exit date is taken from the position's exit date when one was
                    // imported.
                    newRow.ExitDate = pRow.ExitDate;
                }
                

                // The trade is added and saved first so that its TradeId, as held after Update,
                // can be copied to the position before the position is added and saved.
                this.global.trade.tbltrade.AddtblTradeRow(newRow);
                this.global.trade.Update();
                pRow.TradeId = newRow.TradeId;
                this.global.position.tblposition.AddtblPositionRow(pRow);
                this.global.position.Update();

                // With both rows saved, TradeSpread works over the new trade and the whole
                // position table to set the strategy and save the trade and its positions again.
                TradeSpread tradeSpread = new TradeSpread(newRow, this.global.position.tblposition);
                tradeSpread.SetStrategyId(this.global.optionsStrategy);
                tradeSpread.SaveTrade(this.global.trade);
                tradeSpread.SaveUpdatePositions(this.global.position);                
            }
        }
        #endregion

        #region Form open
        public frmImportExportData(GlobalControler global)
        {
            this.global = global;
            // The shared controller is stored before InitializeComponent so it is set before any
            // handler that uses it can run.
            this.InitializeComponent();
        }
        #endregion

        #region Form load
        private void frmImportExportData_Load(object sender, EventArgs e)
        {
            try
            {
                this.rdExportTradeData.Checked = true;
                // A new BindingContext gives this combo its own position over tblaccount, so
                // changing the account here does not move other controls bound to the same table.
                this.lstAccountId.BindingContext = new BindingContext();
                this.lstAccountId.ValueMember = "AccountId";
                this.lstAccountId.DisplayMember = "AccountName";
                this.lstAccountId.DataSource = this.global.Accounts.tblaccount;
                // SelectedValue is set after DataSource so the value can be matched against the
                // bound account rows.
                this.lstAccountId.SelectedValue = this.global.SelectAccountId;
                this.lstFileTypeId.SelectedIndex = 0;
                this.lstColumns.DisplayMember = "ColumnDesc";
                this.lstColumns.ValueMember = "ColumnName";
                // The copy is what the available column list binds to; rows deleted from it when
                // added to the layout are not removed from the global table.
                this.exporttblTradeColumnsCopy = (OptionsAppDataSet.tblTradeColumnsDataTable)this.global.tradeColumns.ExporttblTradeColumns.Copy();                
                this.lstColumns.DataSource = this.exporttblTradeColumnsCopy;
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }
        #endregion

        #region Select file event
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                string sFilter = "Tab Delimited (*.txt)|*.txt";

                // Index 1 is CSV; every other index keeps the tab delimited filter, matching how
                // btnSave_Click picks the format.
                if (this.lstFileTypeId.SelectedIndex == 1)
                {
                    sFilter = "Comma Delimited (*.csv)|*.csv";
                }

                string mypath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                this.openFileDialog1.InitialDirectory = mypath;
                this.openFileDialog1.Filter = sFilter;
                // Both dialogs start in the user's Personal folder with the current path
                // prefilled, so reopening shows the last choice.
                this.openFileDialog1.FileName = this.txtFileLocation.Text;
                this.saveFileDialog1.InitialDirectory = mypath;
                this.saveFileDialog1.Filter = sFilter;
                this.saveFileDialog1.FileName = this.txtFileLocation.Text;

                // Export picks a target through the save dialog and import picks an existing file
                // through the open dialog; the path box itself is disabled, so this is the only
                // way it is filled.
                if (this.rdExportTradeData.Checked)
                {
                    if (DialogResult.OK == this.saveFileDialog1.ShowDialog() && this.saveFileDialog1.FileName != "")
                    {
                        this.txtFileLocation.Text = this.saveFileDialog1.FileName;
                    }
                }
                else
                {
                    if (DialogResult.OK == this.openFileDialog1.ShowDialog() && this.openFileDialog1.FileName != "")
                    {
                        this.txtFileLocation.Text = this.openFileDialog1.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }
        #endregion

        #region Check changed on first row
        private void chkIgnorFirst_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Add Column event
        private void btnAddColumn_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.lstColumns.SelectedItems.Count < 1)
                {
                    MessageBox.Show("Column Selection Required");
                    return;
                }

                if (this.importExportFileTable == null)
                {
                    this.importExportFileTable = new OptionsAppDataSet.tblImportExportDataFileDataTable();
                }

                OptionsAppDataSet.tblImportExportDataFileRow newRow = this.importExportFileTable.NewtblImportExportDataFileRow();
                // Text holds the displayed ColumnDesc of the selected item and SelectedValue its
                // ColumnName, which becomes the "Table.Column" key used by the move methods.
                newRow.ColumnDesc = this.lstColumns.Text.ToString();
                newRow.ColumnName = this.lstColumns.SelectedValue.ToString();
                this.importExportFileTable.AddtblImportExportDataFileRow(newRow);
                this.importExportFileTable.AcceptChanges();

                // The layout list is bound once, on the first add; later adds show up through that
                // binding to the same table.
                if (this.lstFileColumnDef.DataSource == null)
                {
                    this.lstFileColumnDef.DisplayMember = "ColumnDesc";
                    this.lstFileColumnDef.ValueMember = "ColumnName";
                    this.lstFileColumnDef.DataSource = this.importExportFileTable;
                }

                ((OptionsAppDataSet.tblTradeColumnsRow)this.exporttblTradeColumnsCopy.FindByColumnName(this.lstColumns.SelectedValue.ToString())).Delete();
                // AcceptChanges after Delete removes the row from the copy, so the column
                // disappears from the available list and cannot be added twice while it stays in
                // the layout.
                this.exporttblTradeColumnsCopy.AcceptChanges();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }
        #endregion

        #region Repmove Column event
        private void btnRemoveColumn_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.lstFileColumnDef.SelectedItems.Count < 1)
                {
                    MessageBox.Show("Column Selection Required");
                    return;
                }

                OptionsAppDataSet.tblTradeColumnsRow newRow = this.exporttblTradeColumnsCopy.NewtblTradeColumnsRow();
                newRow.ColumnDesc = this.lstFileColumnDef.Text.ToString();
                newRow.ColumnName = this.lstFileColumnDef.SelectedValue.ToString();
                // The column returns to the end of the available list, not to its former position.
                this.exporttblTradeColumnsCopy.AddtblTradeColumnsRow(newRow);
                this.exporttblTradeColumnsCopy.AcceptChanges();
                
                // Removes from the layout every row with the selected ColumnName, found with a
                // quoted Select filter.
                OptionsAppDataSet.tblImportExportDataFileRow[] row = (OptionsAppDataSet.tblImportExportDataFileRow[])this.importExportFileTable.Select("ColumnName = '" + this.lstFileColumnDef.SelectedValue.ToString() + "'");

                foreach (OptionsAppDataSet.tblImportExportDataFileRow r in row)
                {
                    r.Delete();
                }

                this.importExportFileTable.AcceptChanges();

            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }
        #endregion

        #region Validate Import filename
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                FileInfo fi = new FileInfo(this.openFileDialog1.FileName);
                string dir = fi.DirectoryName;
                // Checks that the folder is writable by writing and deleting a test file beside
                // the chosen file; import needs this too, even though it only reads.
                File.WriteAllText(dir + @"\WriteTest.tmp", "Test Write Permission");
                File.Delete(dir + @"\WriteTest.tmp");
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("You Don't Have User Permissions To This Location", "Permissions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Cancelling the FileOk event keeps the dialog open so another location can be
                // picked.
                e.Cancel = true;
            }
        }
        #endregion

        #region Validate Export filename
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                FileInfo fi = new FileInfo(this.saveFileDialog1.FileName);
                string dir = fi.DirectoryName;
                // Same check as for the open dialog: if the test write or delete in the target
                // folder fails, the user is warned and the dialog stays open.
                File.WriteAllText(dir + @"\WriteTest.tmp", "Test Write Permission");
                File.Delete(dir + @"\WriteTest.tmp");
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("You Don't Have User Permissions To This Location", "Permissions", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }
        #endregion
    }
}
