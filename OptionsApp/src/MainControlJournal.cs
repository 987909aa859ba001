/*
 * Shows the trade journal as a filtered, sorted grid. SetDataBind receives the shared
 * GlobalControler, builds the account list with an extra "View All Accounts" entry, restores the
 * saved view, sort, expand and compact settings, and binds the grid. Each user action writes its
 * choice back into that controller and calls FilterDataBind, which rebuilds the RowFilter and Sort
 * of global.trade.JournalView, recomputes the total profit, and switches between the grid and the
 * get-started picture. SetDataBind must run before any handler fires, because every handler
 * dereferences global.
 */
using System;
using System.Windows.Forms;
using OptionsDataAccess;
using System.IO;
using System.Globalization;
using System.Data;

namespace OptionsApp
{
    public partial class MainControlJournal : UserControl
    {
        /// <summary>
        /// Shared controller holding the data tables and the persisted journal settings; null until
        /// SetDataBind assigns it.
        /// </summary>
        GlobalControler global;
        /// <summary>
        /// Stays false while SetDataBind restores settings, so that restoring the "Date Range" view
        /// index does not open the date dialog.
        /// </summary>
        bool controlDataBindComplete;
        /// <summary>
        /// Copy of the account table with an AccountId 0 row at index 0; working on a copy keeps
        /// that extra row out of the real account table.
        /// </summary>
        DataTable accountListWithExtraOption = new DataTable();

        public MainControlJournal()
        {
            InitializeComponent();
        }

        private void MainControlJournal_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Order matters here: the account must be selected before lstView.SelectedIndex is set,
        /// because that assignment raises lstView_SelectedIndexChanged, which calls FilterDataBind
        /// and reads lstAccounts.SelectedIndex. Setting the radio and check boxes likewise raises
        /// their CheckedChanged handlers when the value changes.
        /// </summary>
        public void SetDataBind(ref GlobalControler global)
        {
            this.global = global;

            accountListWithExtraOption = (DataTable)global.Accounts.tblaccount.Copy();
            DataRow newOption = accountListWithExtraOption.NewRow();
            newOption["AccountId"] = 0;
            newOption["AccountName"] = "View All Accounts";
            accountListWithExtraOption.Rows.InsertAt(newOption, 0);

            lstAccounts.DisplayMember = "AccountName";
            lstAccounts.ValueMember = "AccountId";
            lstAccounts.DataSource = accountListWithExtraOption;
            // Assigning SelectedValue in code does not raise SelectionChangeCommitted, so no
            // filtering happens yet.
            lstAccounts.SelectedValue = global.SelectAccountId;

            lstView.SelectedIndex = global.SelectJournalViewIndex;

            // The stored value is 1 for descending and 0 for ascending; when it is 0, the
            // ascending button is checked explicitly.
            this.rdSortDesc.Checked = Convert.ToBoolean(global.SelectJournalSortDesc);
            if ( !rdSortDesc.Checked )
            {
                rdSortAsc.Checked = true;
            }

            this.chkCollapse.Checked = Convert.ToBoolean(global.SelJournalDisplayType);
            this.entryList1.ExpandAll = chkCollapse.Checked;

            // Set after chkCollapse, so that a saved compact mode raises
            // chkCompact_CheckedChanged, which clears chkCollapse and overrides the expand setting
            // restored just above.
            this.chkCompact.Checked = Convert.ToBoolean(global.CompactJournalView);

            UpdateJournalSettings();

            entryList1.GlobalBinding = global;

            SetImageVisible();
            controlDataBindComplete = true;
        }

        /// <summary>
        /// With no rows, the grid is hidden behind the picture only if the gif exists under the
        /// startup folder's Images directory; if the file is missing, neither control changes.
        /// </summary>
        private void SetImageVisible()
        {
            if (entryList1.Rows.Count == 0)
            {
                if (File.Exists(Application.StartupPath + "\\Images\\GetStarted.gif"))
                {
                    getStarted.Visible = true;
                    getStarted.Load(Application.StartupPath + "\\Images\\GetStarted.gif");
                    entryList1.Visible = false;
                    getStarted.BringToFront();
                }
            }
            else
            {
                getStarted.Visible = false;
                entryList1.Visible = true;
                entryList1.BringToFront();
            }
        }

        private void lnkAddTrade_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                AddNewTrade();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Runs whether the dialog saved or was cancelled. When a specific account is selected, the
        /// list switches to the account chosen in the dialog so the new trade shows up; with "View
        /// All Accounts" (value "0") it stays as it is.
        /// </summary>
        private void AddNewTrade()
        {
            using (frmTrade frm = new frmTrade(global, new TradeSpread()))
            {
                frm.ShowDialog();
                entryList1.Refresh();

                if (this.lstAccounts.SelectedValue.ToString() != "0")
                {
                    this.lstAccounts.SelectedValue = Convert.ToInt32(frm.lstAccount.SelectedValue);
                }
                FilterDataBind();
            }
            SetImageVisible();
        }

        private void lnkEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                EditSelectedTrade();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void entryList1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                EditSelectedTrade();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Reads the typed trade row behind the grid's current row through its DataRowView, and
        /// pairs it with the position table so the dialog can load that trade's legs.
        /// </summary>
        private void EditSelectedTrade()
        {
            if ( entryList1.SelectedRows.Count == 0 )
            {
                MessageBox.Show("Trade Selection Required To Edit");
                return;
            }

            OptionsDataAccess.OptionsAppDataSet.tblTradeRow row = ((OptionsDataAccess.OptionsAppDataSet.tblTradeRow)((System.Data.DataRowView)entryList1.CurrentRow.DataBoundItem).Row);
            TradeSpread ts = new TradeSpread(row, global.position.tblposition);
            using (frmTrade frm = new frmTrade(global, ts))
            {
                frm.ShowDialog();
                if (this.lstAccounts.SelectedValue.ToString() != "0")
                {
                    this.lstAccounts.SelectedValue = Convert.ToInt32(frm.lstAccount.SelectedValue);
                }
                FilterDataBind();
            }
            SetImageVisible();
        }

        private void lnkDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DeleteSelectedRow();
        }

        /// <summary>
        /// The confirmation defaults to No (Button2). Positions with the trade's TradeId are
        /// deleted and saved one at a time, and only then is the trade row deleted and saved.
        /// </summary>
        private void DeleteSelectedRow()
        {
            try
            {
                if (entryList1.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Trade Selection Required To Delete");
                    return;
                }

                if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Are you sure you wish to delete the selected entry?",
                  "Confirm Deletion",
                  System.Windows.Forms.MessageBoxButtons.YesNo,
                  System.Windows.Forms.MessageBoxIcon.Question,
                  System.Windows.Forms.MessageBoxDefaultButton.Button2))
                {
                    OptionsAppDataSet.tblTradeRow row = ((OptionsDataAccess.OptionsAppDataSet.tblTradeRow)((System.Data.DataRowView)entryList1.SelectedRows[0].DataBoundItem).Row);
                    OptionsAppDataSet.tblPositionRow[] rows = (OptionsAppDataSet.tblPositionRow[])global.position.tblposition.Select("TradeId = " + row.TradeId.ToString(), "PositionId");
                    foreach (OptionsAppDataSet.tblPositionRow posRow in rows)
                    {
                        posRow.Delete();
                        global.position.Update();
                    }
                    row.Delete();
                    global.trade.Update();
                }
                SetImageVisible();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Both radio buttons share this handler, so one switch raises it twice, once for each
        /// button. Each call stores rdSortDesc.Checked as 1 or 0 and filters again; choosing
        /// ascending therefore ends with 0 stored.
        /// </summary>
        private void rdSortDesc_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                global.SelectJournalSortDesc = Convert.ToInt32(this.rdSortDesc.Checked);
                FilterDataBind();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Stores 1 or 0 for the expand mode and applies it to the grid at once, without filtering
        /// again.
        /// </summary>
        private void chkCollapse_CheckedChanged(object sender, EventArgs e)
        {
            global.SelJournalDisplayType = Convert.ToInt32( chkCollapse.Checked );
            entryList1.ExpandAll = chkCollapse.Checked;
        }

        /// <summary>
        /// Copies the compact and percent settings from global into the grid. The expand checkbox
        /// is disabled in compact mode because compact mode forces rows collapsed.
        /// </summary>
        public void UpdateJournalSettings()
        {
            entryList1.Compact = global.CompactJournalView;
            entryList1.PercentView = global.PercentJournalView;

            if (entryList1.Compact)
            {
                chkCollapse.Enabled = false;
            }
            else
            {
                chkCollapse.Enabled = true;
            }
        }

        /// <summary>
        /// Index 0 gives the last 30 days up to now, 1 the last year, and 2 the current calendar
        /// year from 1 Jan to 31 Dec. Index 3 asks for a range, but only after binding has
        /// finished; during SetDataBind it keeps the stored range.
        /// </summary>
        private void lstView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                global.SelectJournalViewIndex = lstView.SelectedIndex;

                if (lstView.SelectedIndex == 0)
                {
                    global.DateRangeStart = DateTime.Now.AddDays(-30);
                    global.DateRangeEnd = DateTime.Now;
                }
                else if (lstView.SelectedIndex == 1)
                {
                    global.DateRangeStart = DateTime.Now.AddYears(-1);
                    global.DateRangeEnd = DateTime.Now;
                }
                else if (lstView.SelectedIndex == 2)
                {
                    global.DateRangeStart = new DateTime(DateTime.Now.Year, 1, 1);
                    global.DateRangeEnd = new DateTime(DateTime.Now.Year, 12, 31);
                }

                if (lstView.SelectedIndex == 3 && controlDataBindComplete)
                {
                    using (frmDateRange frmDate = new frmDateRange(global.DateRangeStart, global.DateRangeEnd))
                    {
                        frmDate.ShowDialog();
                        // The dialog's values are taken however it was closed.
                        global.DateRangeStart = frmDate.txtStart.Value;
                        global.DateRangeEnd = frmDate.txtEnd.Value;
                    }
                }

                // Shown in the current culture's short date format, which is separate from the
                // fixed format used in the filter.
                lblDateRange.Text = global.DateRangeStart.ToShortDateString() + " - " + global.DateRangeEnd.ToShortDateString();

                FilterDataBind();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }


        /// <summary>
        /// Raised only by user selection; value 0 means all accounts.
        /// </summary>
        private void lstAccounts_SelectionChangeCommitted(object sender, EventArgs e)
        {
            global.SelectAccountId = Convert.ToInt32( lstAccounts.SelectedValue );
            FilterDataBind();
        }

        /// <summary>
        /// Builds a DataView expression. The account clause is added only for index &gt; 0, because
        /// index 0 is the inserted "View All Accounts" row. For example, account 3 with view 2
        /// gives "AccountId = 3 and  ( (EnterDate &gt;= #01/01/yyyy# and EnterDate &lt;=
        /// #12/31/yyyy#) or ExitDate Is Null )".
        /// </summary>
        private void FilterDataBind()
        {
            string filter = "";
            try
            {
                if (lstAccounts.SelectedIndex > 0)
                {
                    filter = "AccountId = " + lstAccounts.SelectedValue.ToString() + " and ";
                }

                // A new DateTimeFormatInfo uses "/" as its date separator, so the "/" in the
                // custom format stays a slash in any culture, as the # date literals require.
                DateTimeFormatInfo formatProvider = new DateTimeFormatInfo();
                formatProvider.ShortDatePattern = "M/d/yyyy";

                // Views 0 and 1 bound only the start date. In every view, trades with a null
                // ExitDate pass the filter, which matches the "open trades are always displayed"
                // note.
                if (lstView.SelectedIndex == 0 )
                {
                    filter = filter + " ( EnterDate >= #" +
                        global.DateRangeStart.ToString("MM/dd/yyyy", formatProvider) + "# or ExitDate Is Null )";
                }
                else if (lstView.SelectedIndex == 1)
                {
                    filter = filter + " ( EnterDate >= #" +
                       global.DateRangeStart.ToString("MM/dd/yyyy", formatProvider) + "# or ExitDate Is Null )";
                }
                else if (lstView.SelectedIndex == 2)
                {
                    filter = filter + " ( (EnterDate >= #" + global.DateRangeStart.ToString("MM/dd/yyyy", formatProvider) +
                        "# and EnterDate <= #" +
                       global.DateRangeEnd.ToString("MM/dd/yyyy", formatProvider) + "#) or ExitDate Is Null )";
                }
                else if (lstView.SelectedIndex == 3)
                {
                    filter = filter + " ( (EnterDate >= #" + global.DateRangeStart.ToString("MM/dd/yyyy", formatProvider) +
                        "# and EnterDate <= #" +
                       global.DateRangeEnd.ToString("MM/dd/yyyy", formatProvider) + "#) or ExitDate Is Null )";
                }


                global.trade.JournalView.RowFilter = filter;

                // An enabled advanced sort replaces the date sort and disables both radio buttons
                // until it is turned off.
                if (global.AdvancedSortEnabled)
                {
                    rdSortAsc.Enabled = false;
                    rdSortDesc.Enabled = false;
                    global.trade.JournalView.Sort = global.AdvacedSortString;
                }
                else
                {
                    rdSortAsc.Enabled = true;
                    rdSortDesc.Enabled = true;
                    if (rdSortAsc.Checked)
                    {
                        global.trade.JournalView.Sort = "EnterDate ASC, ExitDate ASC";
                    }
                    else
                    {
                        global.trade.JournalView.Sort = "EnterDate DESC, ExitDate DESC";
                    }
                }

                this.entryList1.UpdateTotalProfit(global);
                SetImageVisible();
            }
            catch (Exception ex)
            {
                // The filter string is included in the error report to help diagnose bad
                // expressions.
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, filter, global.settingsTradeJournal.DatabaseVersion);
            }
            

        }

        /// <summary>
        /// The total is formatted as currency in the current culture; a total of zero counts as a
        /// gain and is shown in green.
        /// </summary>
        private void entryList1_TotalProfitChanged(object sender, EventArgs e)
        {
            lblTotal.Text = "Total Profit: " + entryList1.TotalProfit.ToString("c", CultureInfo.CurrentCulture);
            if (entryList1.TotalProfit >= 0)
                lblTotal.ForeColor = System.Drawing.Color.Green;
            else
                lblTotal.ForeColor = System.Drawing.Color.DarkRed;

        }

        /// <summary>
        /// Filters again after the dialog so that any change to AdvancedSortEnabled or
        /// AdvacedSortString takes effect.
        /// </summary>
        private void btnAdvanceSort_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmSortAdvanced frm = new frmSortAdvanced(global))
                {
                    frm.ShowDialog();
                    FilterDataBind();
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Filters again after the dialog so that imported rows appear under the current view.
        /// </summary>
        private void btnImportExport_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmImportExportData frm = new frmImportExportData(global))
                {
                    frm.ShowDialog();
                    FilterDataBind();
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Turning compact mode on stores display type 0 and clears chkCollapse, which raises
        /// chkCollapse_CheckedChanged and collapses the rows before UpdateJournalSettings disables
        /// the checkbox. Turning it off does not restore the expanded state.
        /// </summary>
        private void chkCompact_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                global.CompactJournalView = chkCompact.Checked;
                if (chkCompact.Checked)
                {
                    global.SelJournalDisplayType = 0;
                    chkCollapse.Checked = false;
                }
                UpdateJournalSettings();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Called by the hosting control: Return adds a trade, Space edits the selected one and
        /// Delete removes it. Unlike the link handlers, add and edit are not wrapped in try/catch
        /// here, so their exceptions reach the caller.
        /// </summary>
        internal void HandleKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return )
            {
                this.AddNewTrade();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Space)
            {
                EditSelectedTrade();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedRow();
                e.Handled = true;
            }
        }
   }
   
}
