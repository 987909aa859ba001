/*
 * Binds the watch-list view to the shared data held in GlobalControler. SetDataBind must run
 * first: it builds the grid's quote columns, a DataView over the watch stock table and the combo
 * box bound to the watch list table. FilterDataBind handles each change of the chosen list by
 * refiltering that view by WatchId, retitling the view and pointing the analysis pane at the list.
 * Adding, removing and ticking stocks change rows of the shared tables and save them at once
 * through the matching Update call. The link, button, grid and key handlers all route into the
 * same few methods. The list, link, grid and button handlers report exceptions through ErrorHandle
 * rather than letting them escape.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OptionsDataAccess;

namespace OptionsApp
{
    /// <summary>
    /// The Watch List view: the watch lists (tblWatch) on the left, the stocks of the chosen list
    /// with their ticker quotes (tblWatchStock) in a grid, the list's analysis, the stock notes and
    /// the watch-list import/export.
    /// </summary>
    public class MainControlWatchlist : UserControl
    {
        /// <summary>
        /// The shared data holder, null until SetDataBind runs; the handlers' error reports take
        /// the registration name and database version from it.
        /// </summary>
        GlobalControler global;
        /// <summary>
        /// The grid's data source; its RowFilter alone decides which watch list's stocks appear, so
        /// the grid needs no rebinding when the chosen list changes.
        /// </summary>
        DataView watchStockView;

        public MainControlWatchlist()
        {
            InitializeComponent();
        }

        public void SetDataBind(ref GlobalControler global)
        {
            // Keeping the reference lets the handlers and dialogs later work on the same tables
            // that the rest of the program uses.
            this.global = global;

            // The grid shows the quote columns offered for sorting, in their order, where the
            // watch stock table has them.
            grdWatchStock.Columns.Clear();
            // Clear also removed the check box column, so it is put back before the quote columns
            // to stay the leftmost column.
            grdWatchStock.Columns.Add(colSelected);
            // The sorted column rows give the display order; each one becomes a read-only text
            // column bound to the table column of that name.
            foreach (OptionsAppDataSet.tblWatchColumnsRow colRow in global.watchColumns.SorttblWatchColumns)
            {
                // A column listed for sorting but absent from the watch stock table is skipped, so
                // the grid binds only to columns the table really has.
                if (!global.watchStock.tblwatchStock.Columns.Contains(colRow.ColumnName))
                    continue;
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.DataPropertyName = colRow.ColumnName;
                col.HeaderText = colRow.ColumnDesc;
                // For example, the Price column is named colPrice, in the same style as
                // colSelected.
                col.Name = "col" + colRow.ColumnName;
                col.ReadOnly = true;
                col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // Price, Change, Open, High and Low show in the current culture's currency format
                // with two decimals, e.g. 12.5 as $12.50 under US settings. Volume shows as a
                // whole number with group separators, e.g. 1234567 as 1,234,567. Other columns
                // keep the default format.
                if (colRow.ColumnName == "Price" || colRow.ColumnName == "Change" || colRow.ColumnName == "Open" ||
                    colRow.ColumnName == "High" || colRow.ColumnName == "Low")
                    col.DefaultCellStyle.Format = "C2";
                else if (colRow.ColumnName == "Volume")
                    col.DefaultCellStyle.Format = "N0";
                grdWatchStock.Columns.Add(col);
            }

            // The view starts filtered to WatchId 0, the id SelectedWatchId reports when no list
            // is chosen, and is sorted by TickerId; CurrentRows leaves deleted rows out. It is
            // built before the combo box is bound, so FilterDataBind, which returns while this
            // field is null, can act on the selection events that binding raises.
            watchStockView = new DataView(global.watchStock.tblwatchStock, "WatchId = 0", "TickerId", DataViewRowState.CurrentRows);
            grdWatchStock.DataSource = watchStockView;

            // A private BindingContext keeps the list's position apart from other users of
            // global.watch.tblwatch.
            lstWatch.BindingContext = new BindingContext();
            // Each entry shows the list name, while SelectedWatchId reads back the WatchId.
            lstWatch.DisplayMember = "WatchName";
            lstWatch.ValueMember = "WatchId";
            // Assigning DataSource can select the first list and raise SelectedIndexChanged, which
            // then runs FilterDataBind with the view already in place.
            lstWatch.DataSource = global.watch.tblwatch;
            // Called directly as well, so the filter and title are set even when binding raised no
            // selection event, such as with an empty watch list table.
            FilterDataBind();
        }

        /// <summary>
        /// True while the analysis pane is fetching history; frmMain skips a quote refresh then.
        /// </summary>
        public bool Analyzing
        {
            get { return watchAnalyze1.Analyzing; }
        }

        int SelectedWatchId
        {
            // SelectedValue is the chosen row's WatchId as an object; when nothing is chosen it is
            // null and the id is taken as 0.
            get { return lstWatch.SelectedValue == null ? 0 : Convert.ToInt32(lstWatch.SelectedValue); }
        }

        private void FilterDataBind()
        {
            // Selection events can arrive before SetDataBind has set these fields, so the method
            // does nothing until both exist.
            if (global == null || watchStockView == null)
                return;
            int watchId = SelectedWatchId;
            // Example: with the list whose WatchId is 3 chosen, the filter becomes "WatchId = 3"
            // and the grid shows only that list's stocks.
            watchStockView.RowFilter = "WatchId = " + watchId.ToString();
            // The title carries the chosen entry's text, e.g. "Watch List: Tech", and falls back
            // to the plain title when no entry is selected.
            lblTitle.Text = lstWatch.SelectedIndex < 0 ? "Watch List" : "Watch List: " + lstWatch.Text;
            // The analysis pane is pointed only at a positive id; with 0 it is left as it was.
            if (watchId > 0)
                watchAnalyze1.SetAnalyze(watchId, ref global);
        }

        private void lstWatch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FilterDataBind();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Asks for a name and adds the watch list at the end of the order, then shows it.
        /// </summary>
        public void NewWatchList()
        {
            using (frmNewWatchlist frm = new frmNewWatchlist())
            {
                if (DialogResult.OK == frm.ShowDialog())
                {
                    // A plain DataRow from the table's NewRow, filled by column name and handed to
                    // global.watch.Add.
                    DataRow toDR = ((DataTable)global.watch.tblwatch).NewRow();
                    toDR["WatchName"] = frm.txtNewWatchList.Text;
                    // OrderNum is the number of lists before the add, e.g. 4 when four already
                    // exist, which places the new list after them.
                    toDR["OrderNum"] = global.watch.tblwatch.Count;
                    global.watch.Add(toDR);
                    // WatchId is read only after Add, so the combo box moves to whatever id the
                    // row holds once it has been added.
                    lstWatch.SelectedValue = toDR["WatchId"];
                    // Called directly, so the grid, title and analysis show the new list even if
                    // setting SelectedValue raised no event.
                    FilterDataBind();
                }
            }
        }

        /// <summary>
        /// Adds a stock to the shown watch list; with a null ticker the symbol is asked for. A
        /// ticker new to the program gets its own row, watched so the next quote refresh fills it.
        /// </summary>
        public void AddStockItem(string tickerId)
        {
            // A watch stock row needs a WatchId, so nothing is added while no list is chosen.
            if (lstWatch.SelectedIndex < 0)
            {
                MessageBox.Show("Watch List Required, Add A Watch List First");
                return;
            }
            // A null symbol means asking the user; cancelling the input box ends the call.
            if (tickerId == null)
            {
                InputBoxResult result = InputBox.Show("Stock Symbol", "Add Stock", "", null);
                if (!result.OK)
                    return;
                tickerId = result.Text;
            }
            // Symbols are upper-cased and trimmed, so " msft " and "MSFT" are the same ticker for
            // the duplicate check and the lookups below. An entry that is blank after trimming
            // ends the call without a message.
            tickerId = tickerId.ToUpper().Trim();
            if (tickerId.Length == 0)
                return;

            int watchId = SelectedWatchId;
            // A row is found by the pair of WatchId and TickerId, so a ticker can sit in many
            // lists but only once in each.
            if (global.watchStock.tblwatchStock.FindByWatchIdTickerId(watchId, tickerId) != null)
            {
                MessageBox.Show("Stock Already In Watch List");
                return;
            }

            // A symbol unknown to the ticker table gets a new row flagged IsWatched; that row is
            // saved before the watch stock row is made.
            OptionsAppDataSet.tblStockTickerRow tickerRow = global.stockTicker.tblstockticker.FindByTickerId(tickerId);
            if (tickerRow == null)
            {
                tickerRow = global.stockTicker.tblstockticker.NewtblStockTickerRow();
                tickerRow.TickerId = tickerId;
                tickerRow.IsWatched = true;
                global.stockTicker.tblstockticker.AddtblStockTickerRow(tickerRow);
                global.stockTicker.Update();
            }

            // Selected starts false, so the new stock is not ticked for research; once added to
            // the table, it shows in the view because its WatchId matches the current filter.
            OptionsAppDataSet.tblWatchStockRow addRow = global.watchStock.tblwatchStock.NewtblWatchStockRow();
            addRow.WatchId = watchId;
            addRow.TickerId = tickerId;
            addRow.Selected = false;
            global.watchStock.tblwatchStock.AddtblWatchStockRow(addRow);
            // This runs after the row is in the table and before Update, so the save includes what
            // CopyDataToWatch writes from the ticker row.
            tblWatchStock.CopyDataToWatch(addRow, tickerRow);
            global.watchStock.Update();
        }

        /// <summary>
        /// Rows reach the grid through the DataView, so the current row's bound item is a
        /// DataRowView whose Row is the typed watch stock row.
        /// </summary>
        OptionsAppDataSet.tblWatchStockRow SelectedStock()
        {
            if (grdWatchStock.CurrentRow == null)
                return null;
            return (OptionsAppDataSet.tblWatchStockRow)((DataRowView)grdWatchStock.CurrentRow.DataBoundItem).Row;
        }

        private void RemoveSelectedStock()
        {
            OptionsAppDataSet.tblWatchStockRow row = SelectedStock();
            if (row == null)
            {
                MessageBox.Show("Stock Selection Required To Remove");
                return;
            }
            // The default button is No, so pressing Enter on the prompt keeps the stock.
            if (DialogResult.Yes == MessageBox.Show("Remove " + row.TickerId + " from the watch list?", "Confirm Remove",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                // Delete marks the row as deleted, the CurrentRows view drops it from the grid,
                // and global.watchStock.Update saves the change.
                row.Delete();
                global.watchStock.Update();
            }
        }

        private void ShowSelectedNotes()
        {
            OptionsAppDataSet.tblWatchStockRow row = SelectedStock();
            if (row == null)
            {
                MessageBox.Show("Stock Selection Required To View Notes");
                return;
            }
            // The using block disposes the notes form after its modal dialog closes.
            using (frmNotesView frm = new frmNotesView(global, row.TickerId))
            {
                frm.ShowDialog();
            }
        }

        private void lnkAddWatch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                NewWatchList();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void lnkAddStock_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                AddStockItem(null);
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void lnkRemoveStock_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                RemoveSelectedStock();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void lnkNotes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                ShowSelectedNotes();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void grdWatchStock_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click on the header has RowIndex -1 and opens nothing.
                if (e.RowIndex >= 0)
                    ShowSelectedNotes();
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// A ticked box is saved at once; frmMain opens research tabs for the selected stocks.
        /// </summary>
        private void grdWatchStock_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                // A check box cell stays dirty until it leaves edit mode, so the edit is committed
                // here to put the tick into the row's Selected field at once. EndEdit then closes
                // edit mode, and Update saves the value. The other columns are read-only and are
                // not checked here.
                if (grdWatchStock.IsCurrentCellDirty && grdWatchStock.CurrentCell.OwningColumn == colSelected)
                {
                    grdWatchStock.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    grdWatchStock.EndEdit();
                    global.watchStock.Update();
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void btnImportExport_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedWatchId is 0 when no list is chosen, and the dialog receives that 0 as
                // is.
                using (frmImportExportDataWatch frm = new frmImportExportDataWatch(global, SelectedWatchId))
                {
                    frm.ShowDialog();
                    // The dialog can change the shared tables, so the filter, title and analysis
                    // are refreshed once it closes.
                    FilterDataBind();
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Enter adds a stock, Space shows the selected stock's notes and Delete removes it from
        /// the list. Keys typed while the analysis pane is in front are left to it.
        /// </summary>
        internal void HandleKeyDown(KeyEventArgs e)
        {
            // Keys are ignored unless the Stocks tab is in front.
            if (tabControl1.SelectedTab != tabStocks)
                return;
            if (e.KeyCode == Keys.Return)
            {
                AddStockItem(null);
                // Handled is set only for the three keys acted on, and any other key is left
                // unhandled.
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Space)
            {
                ShowSelectedNotes();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                RemoveSelectedStock();
                e.Handled = true;
            }
        }

        /// <summary>
        /// The left panel holds the list controls at a fixed width, and the right panel holds the
        /// title and the tabs.
        /// </summary>
        private SplitContainer splitContainer1;
        private Spine spine1;
        /// <summary>
        /// Gets its data source, display member and value member in SetDataBind rather than in
        /// InitializeComponent.
        /// </summary>
        private ComboBox lstWatch;
        private LinkLabel lnkAddWatch;
        private LinkLabel lnkAddStock;
        private LinkLabel lnkRemoveStock;
        private LinkLabel lnkNotes;
        private Button btnImportExport;
        private Label lblTitle;
        private TabControl tabControl1;
        private TabPage tabStocks;
        private TabPage tabAnalyze;
        private DataGridView grdWatchStock;
        /// <summary>
        /// Bound to the watch stock row's Selected field; SetDataBind re-adds it as the first grid
        /// column.
        /// </summary>
        private DataGridViewCheckBoxColumn colSelected;
        private Controls.WatchAnalyze watchAnalyze1;

        /// <summary>
        /// Builds the layout with a fixed, immovable 165-pixel left panel. spine1 is added last to
        /// that panel, so it fills the panel behind the links and the combo box. lblTitle is added
        /// after the tab control, so docking places it first as the top strip and the tab control
        /// fills the rest. AutoGenerateColumns is off, so the grid shows only colSelected and the
        /// columns SetDataBind adds.
        /// </summary>
        private void InitializeComponent()
        {
            Color panelColor = Color.FromArgb(234, 239, 244);
            Font linkFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer1 = new SplitContainer();
            this.spine1 = new Spine();
            this.lstWatch = new ComboBox();
            this.lnkAddWatch = new LinkLabel();
            this.lnkAddStock = new LinkLabel();
            this.lnkRemoveStock = new LinkLabel();
            this.lnkNotes = new LinkLabel();
            this.btnImportExport = new Button();
            this.lblTitle = new Label();
            this.tabControl1 = new TabControl();
            this.tabStocks = new TabPage();
            this.tabAnalyze = new TabPage();
            this.grdWatchStock = new DataGridView();
            this.colSelected = new DataGridViewCheckBoxColumn();
            this.watchAnalyze1 = new Controls.WatchAnalyze();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabStocks.SuspendLayout();
            this.tabAnalyze.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdWatchStock)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.btnImportExport);
            this.splitContainer1.Panel1.Controls.Add(this.lnkNotes);
            this.splitContainer1.Panel1.Controls.Add(this.lnkRemoveStock);
            this.splitContainer1.Panel1.Controls.Add(this.lnkAddStock);
            this.splitContainer1.Panel1.Controls.Add(this.lnkAddWatch);
            this.splitContainer1.Panel1.Controls.Add(this.lstWatch);
            this.splitContainer1.Panel1.Controls.Add(this.spine1);
            this.splitContainer1.Panel2.BackColor = Color.FromArgb(255, 254, 249);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.lblTitle);
            this.splitContainer1.Size = new Size(661, 574);
            this.splitContainer1.SplitterDistance = 165;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // spine1
            // 
            this.spine1.BackColor = panelColor;
            this.spine1.Dock = DockStyle.Fill;
            this.spine1.Location = new Point(0, 0);
            this.spine1.Name = "spine1";
            this.spine1.Size = new Size(165, 574);
            this.spine1.TabIndex = 0;
            // 
            // lstWatch
            // 
            this.lstWatch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lstWatch.FormattingEnabled = true;
            this.lstWatch.Location = new Point(6, 30);
            this.lstWatch.Name = "lstWatch";
            this.lstWatch.Size = new Size(151, 21);
            this.lstWatch.TabIndex = 1;
            this.lstWatch.SelectedIndexChanged += new EventHandler(this.lstWatch_SelectedIndexChanged);
            // 
            // lnkAddWatch
            // 
            this.lnkAddWatch.AutoSize = true;
            this.lnkAddWatch.BackColor = panelColor;
            this.lnkAddWatch.Font = linkFont;
            this.lnkAddWatch.Location = new Point(23, 70);
            this.lnkAddWatch.Name = "lnkAddWatch";
            this.lnkAddWatch.TabIndex = 2;
            this.lnkAddWatch.TabStop = true;
            this.lnkAddWatch.Text = "Add Watch List";
            this.lnkAddWatch.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkAddWatch_LinkClicked);
            // 
            // lnkAddStock
            // 
            this.lnkAddStock.AutoSize = true;
            this.lnkAddStock.BackColor = panelColor;
            this.lnkAddStock.Font = linkFont;
            this.lnkAddStock.Location = new Point(23, 98);
            this.lnkAddStock.Name = "lnkAddStock";
            this.lnkAddStock.TabIndex = 3;
            this.lnkAddStock.TabStop = true;
            this.lnkAddStock.Text = "Add Stock";
            this.lnkAddStock.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkAddStock_LinkClicked);
            // 
            // lnkRemoveStock
            // 
            this.lnkRemoveStock.AutoSize = true;
            this.lnkRemoveStock.BackColor = panelColor;
            this.lnkRemoveStock.Font = linkFont;
            this.lnkRemoveStock.Location = new Point(23, 126);
            this.lnkRemoveStock.Name = "lnkRemoveStock";
            this.lnkRemoveStock.TabIndex = 4;
            this.lnkRemoveStock.TabStop = true;
            this.lnkRemoveStock.Text = "Remove Stock";
            this.lnkRemoveStock.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkRemoveStock_LinkClicked);
            // 
            // lnkNotes
            // 
            this.lnkNotes.AutoSize = true;
            this.lnkNotes.BackColor = panelColor;
            this.lnkNotes.Font = linkFont;
            this.lnkNotes.Location = new Point(23, 154);
            this.lnkNotes.Name = "lnkNotes";
            this.lnkNotes.TabIndex = 5;
            this.lnkNotes.TabStop = true;
            this.lnkNotes.Text = "Stock Notes";
            this.lnkNotes.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkNotes_LinkClicked);
            // 
            // btnImportExport
            // 
            this.btnImportExport.BackColor = SystemColors.Control;
            this.btnImportExport.Location = new Point(6, 190);
            this.btnImportExport.Name = "btnImportExport";
            this.btnImportExport.Size = new Size(151, 23);
            this.btnImportExport.TabIndex = 6;
            this.btnImportExport.Text = "Import/Export Watch List";
            this.btnImportExport.UseVisualStyleBackColor = true;
            this.btnImportExport.Click += new EventHandler(this.btnImportExport_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = Color.FromArgb(49, 97, 156);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Watch List";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabStocks);
            this.tabControl1.Controls.Add(this.tabAnalyze);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            // 
            // tabStocks
            // 
            this.tabStocks.Controls.Add(this.grdWatchStock);
            this.tabStocks.Name = "tabStocks";
            this.tabStocks.Text = "Stocks";
            this.tabStocks.UseVisualStyleBackColor = true;
            // 
            // tabAnalyze
            // 
            this.tabAnalyze.Controls.Add(this.watchAnalyze1);
            this.tabAnalyze.Name = "tabAnalyze";
            this.tabAnalyze.Text = "Analyze";
            this.tabAnalyze.UseVisualStyleBackColor = true;
            // 
            // grdWatchStock
            // 
            this.grdWatchStock.AllowUserToAddRows = false;
            this.grdWatchStock.AllowUserToDeleteRows = false;
            this.grdWatchStock.AutoGenerateColumns = false;
            this.grdWatchStock.BackgroundColor = Color.FromArgb(255, 254, 249);
            this.grdWatchStock.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdWatchStock.Columns.AddRange(new DataGridViewColumn[] { this.colSelected });
            this.grdWatchStock.Dock = DockStyle.Fill;
            this.grdWatchStock.MultiSelect = false;
            this.grdWatchStock.Name = "grdWatchStock";
            this.grdWatchStock.RowHeadersVisible = false;
            this.grdWatchStock.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdWatchStock.TabIndex = 0;
            this.grdWatchStock.CellDoubleClick += new DataGridViewCellEventHandler(this.grdWatchStock_CellDoubleClick);
            this.grdWatchStock.CurrentCellDirtyStateChanged += new EventHandler(this.grdWatchStock_CurrentCellDirtyStateChanged);
            // 
            // colSelected
            // 
            this.colSelected.DataPropertyName = "Selected";
            this.colSelected.HeaderText = "Research";
            this.colSelected.Name = "colSelected";
            this.colSelected.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            // 
            // watchAnalyze1
            // 
            this.watchAnalyze1.Dock = DockStyle.Fill;
            this.watchAnalyze1.Name = "watchAnalyze1";
            this.watchAnalyze1.TabIndex = 0;
            // 
            // MainControlWatchlist
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MainControlWatchlist";
            this.Size = new Size(661, 574);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabStocks.ResumeLayout(false);
            this.tabAnalyze.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdWatchStock)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
