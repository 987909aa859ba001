/*
 * Shows the notes kept for one stock ticker in a grid and lets the user add, edit or delete them.
 * The constructor stores the shared controller and the ticker before the controls are built. On
 * Load the form labels the ticker with its price and binds the grid to that ticker's notes table,
 * creating and caching that table in the controller's dictionary the first time. Add and edit open
 * a note dialog modally, while delete removes the selected row and writes the change back through
 * the cached notes object.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OptionsDataAccess;

namespace OptionsApp
{
    public class frmNotesView : Form
    {
        private IContainer components;
        private NoteList grdNotes;
        private LinkLabel lnkDelete;
        private LinkLabel lnkEditNote;
        private LinkLabel lnkAddNote;
        private Label lblStockNoteTicker;

        #region //Common
        public GlobalControler global;
        public string TickerId = "";
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lnkDelete = new LinkLabel();
            this.lnkEditNote = new LinkLabel();
            this.lnkAddNote = new LinkLabel();
            this.lblStockNoteTicker = new Label();
            this.grdNotes = new NoteList();
            ((ISupportInitialize)(this.grdNotes)).BeginInit();
            this.SuspendLayout();
            //
            // lnkDelete
            //
            this.lnkDelete.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lnkDelete.Location = new Point(280, 9);
            this.lnkDelete.Name = "lnkDelete";
            this.lnkDelete.Padding = new Padding(0, 3, 0, 3);
            this.lnkDelete.Size = new Size(148, 26);
            this.lnkDelete.TabIndex = 9;
            this.lnkDelete.TabStop = true;
            this.lnkDelete.Text = "Delete Note";
            this.lnkDelete.Click += new EventHandler(this.lnkDelete_Click);
            //
            // lnkEditNote
            //
            this.lnkEditNote.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lnkEditNote.Location = new Point(203, 9);
            this.lnkEditNote.Name = "lnkEditNote";
            this.lnkEditNote.Padding = new Padding(0, 3, 0, 3);
            this.lnkEditNote.Size = new Size(81, 26);
            this.lnkEditNote.TabIndex = 11;
            this.lnkEditNote.TabStop = true;
            this.lnkEditNote.Text = "Edit Note";
            this.lnkEditNote.Click += new EventHandler(this.lnkEditNote_Click);
            //
            // lnkAddNote
            //
            this.lnkAddNote.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddNote.Location = new Point(120, 9);
            this.lnkAddNote.Name = "lnkAddNote";
            this.lnkAddNote.Padding = new Padding(0, 3, 0, 3);
            this.lnkAddNote.Size = new Size(83, 26);
            this.lnkAddNote.TabIndex = 8;
            this.lnkAddNote.TabStop = true;
            this.lnkAddNote.Text = "Add Note";
            this.lnkAddNote.Click += new EventHandler(this.lnkAddNote_Click);
            //
            // lblStockNoteTicker
            //
            this.lblStockNoteTicker.Location = new Point(12, 11);
            this.lblStockNoteTicker.Name = "lblStockNoteTicker";
            this.lblStockNoteTicker.Size = new Size(100, 23);
            this.lblStockNoteTicker.TabIndex = 12;
            //
            // grdNotes
            //
            this.grdNotes.AllowUserToAddRows = false;
            this.grdNotes.AllowUserToDeleteRows = false;
            this.grdNotes.AllowUserToResizeColumns = false;
            this.grdNotes.AutoGenerateColumns = false;
            this.grdNotes.BackgroundColor = Color.FromArgb(234, 239, 244);
            this.grdNotes.BorderStyle = BorderStyle.None;
            this.grdNotes.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.grdNotes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdNotes.ColumnHeadersVisible = false;
            this.grdNotes.Dock = DockStyle.Bottom;
            this.grdNotes.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.grdNotes.EnableHeadersVisualStyles = false;
            this.grdNotes.Location = new Point(0, 38);
            this.grdNotes.MultiSelect = false;
            this.grdNotes.Name = "grdNotes";
            this.grdNotes.RowHeadersVisible = false;
            this.grdNotes.RowHeadersWidth = 4;
            this.grdNotes.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdNotes.RowTemplate.DefaultCellStyle.Padding = new Padding(1);
            this.grdNotes.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Transparent;
            this.grdNotes.ScrollBars = ScrollBars.Vertical;
            this.grdNotes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdNotes.Size = new Size(682, 360);
            this.grdNotes.TabIndex = 10;
            //
            // frmNotesView
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(234, 239, 244);
            this.ClientSize = new Size(682, 398);
            this.Controls.Add(this.lblStockNoteTicker);
            this.Controls.Add(this.grdNotes);
            this.Controls.Add(this.lnkDelete);
            this.Controls.Add(this.lnkEditNote);
            this.Controls.Add(this.lnkAddNote);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNotesView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Stock Notes";
            this.Load += new EventHandler(this.frmNotesView_Load);
            ((ISupportInitialize)(this.grdNotes)).EndInit();
            this.ResumeLayout(false);
        }

        #region //function
        /// <summary>
        /// Both fields are set before the controls are built because the Load handler reads them to
        /// fill the label and pick the notes.
        /// </summary>
        public frmNotesView(GlobalControler global, string tickerId)
        {
            this.global = global;
            this.TickerId = tickerId;
            InitializeComponent();
        }
        #endregion

        private void frmNotesView_Load(object sender, EventArgs e)
        {
            this.lblStockNoteTicker.Text = this.TickerId;
            OptionsAppDataSet.tblStockTickerRow tickerRow = this.global.stockTicker.tblstockticker.FindByTickerId(this.TickerId);
            // The price is formatted as currency for the current culture and added after two
            // spaces, so a price of 12.5 shows as something like "TICKER  $12.50".
            this.lblStockNoteTicker.Text += "  " + tickerRow.Price.ToString("c");

            // Each ticker's notes object is created once and then reused from the dictionary, and
            // the delete handler reads this same entry to save changes.
            if (this.global.noteDictionary.ContainsKey(this.TickerId) == false)
            {
                this.global.noteDictionary.Add(this.TickerId, new tblStockTickerNotes(this.global.ConOptionsApp, this.TickerId));
            }
            tblStockTickerNotes stockTickerNotes = this.global.noteDictionary[this.TickerId];
            // The grid is given the notes table itself, not the wrapper object.
            this.grdNotes.stockTicerNotes = stockTickerNotes.tblstockTickerNotes;
        }

        private void lnkAddNote_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmNewNote frm = new frmNewNote(this.global, this.TickerId))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, this.global.settingsTradeJournal.RegistrationName, this.TickerId, this.global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void lnkEditNote_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is set to full-row selection without multi-select, so at most one row
                // is selected, and index 0 is that row.
                if (this.grdNotes.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Selection Required To Edit", "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign);
                    return;
                }
                // The grid rows are bound through DataRowView items, so the typed notes row is
                // reached through the view's Row.
                OptionsAppDataSet.tblStockTickerNotesRow noteRow =
                    (OptionsAppDataSet.tblStockTickerNotesRow)((DataRowView)this.grdNotes.SelectedRows[0].DataBoundItem).Row;

                using (frmNewNote frm = new frmNewNote(this.global, this.TickerId))
                {
                    frm.txtNote.Text = noteRow.NoteText;
                    frm.txtTradeDate.Value = noteRow.NoteDate;
                    frm.txtCurrentPrice.Value = Convert.ToDouble(noteRow.NotePrice);
                    // Only the edit path passes the selected note's id to the dialog; the add path
                    // leaves it unset.
                    frm.noteId = noteRow.TickerNoteId;
                    frm.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, this.global.settingsTradeJournal.RegistrationName, this.TickerId, this.global.settingsTradeJournal.DatabaseVersion);
            }

        }

        private void lnkDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.grdNotes.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Selection Required To Delete");
                    return;
                }
                // The default button is No, so pressing Enter does not delete anything.
                if (DialogResult.Yes == MessageBox.Show("Are you sure you wish to delete the selected entry?",
                    "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    OptionsAppDataSet.tblStockTickerNotesRow noteRow =
                        (OptionsAppDataSet.tblStockTickerNotesRow)((DataRowView)this.grdNotes.SelectedRows[0].DataBoundItem).Row;
                    // Delete only marks the row as deleted in the table; the Update call on the
                    // cached wrapper then writes that change out.
                    noteRow.Delete();
                    tblStockTickerNotes stockTickerNotes = this.global.noteDictionary[this.TickerId];
                    stockTickerNotes.Update();
                }

            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, this.global.settingsTradeJournal.RegistrationName, this.global.settingsTradeJournal.DatabaseVersion);
            }
        }
    }
}
