/*
 * Date-range dialog that the constructor seeds with two dates. OK and Cancel each set DialogResult
 * and close, and any pair is accepted, including an end date before the start.
 */
namespace OptionsApp
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for the journal's date range. The caller reads txtStart and txtEnd after the dialog
    /// closes (MainControlJournal, view "Date Range").
    /// </summary>
    public class frmDateRange : Form
    {
        private Button btnCancel;
        private Button btnSave;
        private IContainer components = null;
        private Label label1;
        private Label label2;
        public DateTimePicker txtStart;
        public DateTimePicker txtEnd;

        public frmDateRange(DateTime start, DateTime end)
        {
            this.InitializeComponent();
            // The pickers exist only after InitializeComponent, so they are set here. A date
            // outside a picker's MinDate to MaxDate range throws.
            this.txtStart.Value = start;
            this.txtEnd.Value = end;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel is also the form's CancelButton with DialogResult Cancel, so Esc closes the
            // same way.
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null in this form, so only base.Dispose does any work.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtStart = new DateTimePicker();
            this.txtEnd = new DateTimePicker();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Start Date";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "End Date";
            this.txtStart.Format = DateTimePickerFormat.Short;
            this.txtStart.Location = new Point(80, 12);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new Size(110, 20);
            this.txtStart.TabIndex = 0;
            this.txtEnd.Format = DateTimePickerFormat.Short;
            this.txtEnd.Location = new Point(80, 40);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new Size(110, 20);
            this.txtEnd.TabIndex = 1;
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.FlatStyle = FlatStyle.Popup;
            this.btnSave.Location = new Point(15, 75);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "OK";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Popup;
            this.btnCancel.Location = new Point(110, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            base.AcceptButton = this.btnSave;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(205, 110);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtStart);
            base.Controls.Add(this.txtEnd);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.btnCancel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmDateRange";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Date Range";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
