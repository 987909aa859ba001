/*
 * Edits one stock note through the ticker's tblStockTickerNotes object kept in
 * global.noteDictionary. The constructor fills the date and price; to edit a note, a caller sets
 * noteId and the public fields after construction and before showing the dialog. On Save the text
 * is checked, the cached notes object is created if missing, and a row is added or changed.
 */
namespace OptionsApp
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using OptionsDataAccess;

    /// <summary>
    /// Adds a note to a stock when noteId is 0, otherwise edits the note with that id. A new note
    /// starts dated now at the ticker's current price.
    /// </summary>
    public class frmNewNote : frmABaseForm
    {
        private GlobalControler global;
        private string tickerId;
        /// <summary>
        /// Zero, the default, means a new note. A value that matches no row makes
        /// FindByTickerNoteId return null, and the save then throws.
        /// </summary>
        public int noteId;
        private IContainer components;
        private Button btnSave;
        private Button btnCancel;
        private Label label1;
        private Label label2;
        private Label label3;
        public TextBox txtNote;
        public DateTimePicker txtTradeDate;
        public Compona.Windows.Forms.DecimalEditControl txtCurrentPrice;

        public frmNewNote(GlobalControler global, string tickerId)
        {
            this.global = global;
            this.tickerId = tickerId;
            this.InitializeComponent();

            // Set here and not in Load, because an edit fills the fields before the dialog opens.
            this.txtTradeDate.Value = DateTime.Now;
            // The price is copied only when the ticker is in the cached ticker table and its Price
            // is not null; otherwise the price box keeps its default.
            OptionsAppDataSet.tblStockTickerRow tickerRow = this.global.stockTicker.tblstockticker.FindByTickerId(tickerId);
            if (tickerRow != null && !tickerRow.IsPriceNull())
            {
                // The edit control's value is set as a double here and read back with
                // Convert.ToDecimal on save.
                this.txtCurrentPrice.Value = Convert.ToDouble(tickerRow.Price);
            }
        }

        /// <summary>
        /// Saves the note through the ticker's cached notes table, loading it first if no notes
        /// window has done so yet.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Space-only text keeps the dialog open. The note is stored trimmed, but the text box
            // itself is left unchanged.
            if (this.txtNote.Text.Trim().Length == 0)
            {
                MessageBox.Show("Note Text Required");
                return;
            }
            // The entry is created on first use; after that, every save for this ticker works on
            // the same cached object.
            if (this.global.noteDictionary.ContainsKey(this.tickerId) == false)
            {
                this.global.noteDictionary.Add(this.tickerId, new tblStockTickerNotes(this.global.ConOptionsApp, this.tickerId));
            }
            tblStockTickerNotes stockTickerNotes = this.global.noteDictionary[this.tickerId];

            if (this.noteId == 0)
            {
                // NewtblStockTickerNotesRow only creates a detached row, and the row reaches the
                // table through stockTickerNotes.Add.
                OptionsAppDataSet.tblStockTickerNotesRow rw = stockTickerNotes.tblstockTickerNotes.NewtblStockTickerNotesRow();
                rw.TickerId = this.tickerId;
                rw.NoteText = this.txtNote.Text.Trim();
                rw.NoteDate = this.txtTradeDate.Value;
                rw.NotePrice = Convert.ToDecimal(this.txtCurrentPrice.Value);
                stockTickerNotes.Add(rw);
            }
            else
            {
                OptionsAppDataSet.tblStockTickerNotesRow rw = stockTickerNotes.tblstockTickerNotes.FindByTickerNoteId(this.noteId);
                rw.NoteText = this.txtNote.Text.Trim();
                rw.NoteDate = this.txtTradeDate.Value;
                rw.NotePrice = Convert.ToDecimal(this.txtCurrentPrice.Value);
                // The cached row is changed in place, and Update is then called on the whole notes
                // object.
                stockTickerNotes.Update();
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtNote = new TextBox();
            this.txtTradeDate = new DateTimePicker();
            this.txtCurrentPrice = new Compona.Windows.Forms.DecimalEditControl();
            base.SuspendLayout();
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.FlatStyle = FlatStyle.Popup;
            this.btnSave.Location = new Point(0x68, 0xb0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x72, 0x17);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Popup;
            this.btnCancel.Location = new Point(0xe8, 0xb0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x72, 0x17);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 13);
            this.label1.Text = "Date";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0xb0, 12);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x48, 13);
            this.label2.Text = "Current Price";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 0x2c);
            this.label3.Name = "label3";
            this.label3.Size = new Size(30, 13);
            this.label3.Text = "Note";
            this.txtTradeDate.Format = DateTimePickerFormat.Short;
            this.txtTradeDate.Location = new Point(0x44, 9);
            this.txtTradeDate.Name = "txtTradeDate";
            this.txtTradeDate.Size = new Size(0x60, 20);
            this.txtTradeDate.TabIndex = 1;
            this.txtCurrentPrice.Location = new Point(0x100, 9);
            this.txtCurrentPrice.Name = "txtCurrentPrice";
            this.txtCurrentPrice.Size = new Size(0x5a, 20);
            this.txtCurrentPrice.TabIndex = 2;
            this.txtNote.AcceptsReturn = true;
            this.txtNote.Location = new Point(0x44, 0x29);
            this.txtNote.MaxLength = 500;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = ScrollBars.Vertical;
            this.txtNote.Size = new Size(0x116, 0x7c);
            this.txtNote.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x166, 0xd4);
            base.Controls.Add(this.txtNote);
            base.Controls.Add(this.txtCurrentPrice);
            base.Controls.Add(this.txtTradeDate);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSave);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmNewNote";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Stock Note";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
