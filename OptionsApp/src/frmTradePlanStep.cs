namespace OptionsApp
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using OptionsDataAccess;

    /// <summary>
    /// Adds a trade plan step when tradePlanId is 0, otherwise edits the step with that id. The
    /// priority is the step's place in the plan (TradePlan lists steps by it); only active steps
    /// are listed.
    /// </summary>
    public class frmTradePlanStep : frmABaseForm
    {
        private GlobalControler global;
        private int tradePlanId;
        private IContainer components;
        private Button btnSave;
        private Button btnCancel;
        private Label label1;
        private TextBox txtStep;
        private Label label2;
        private NumericUpDown numPriority;
        private CheckBox chkActive;
        private Label label3;
        private TextBox txtNote;

        public frmTradePlanStep(GlobalControler global, int tradePlanId)
        {
            this.global = global;
            this.tradePlanId = tradePlanId;
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the controls from the row when editing; a new step goes after the last one.
        /// </summary>
        private void frmTradePlanStep_Load(object sender, EventArgs e)
        {
            var rw = this.global.tradePlan.tbltradePlan.FindByTradePlanId(this.tradePlanId);
            if (rw != null)
            {
                this.txtStep.Text = rw.IsTradePlanDescNull() ? "" : rw.TradePlanDesc;
                // A missing priority shows as 1. A stored value is clamped to 1..999 because
                // NumericUpDown throws when Value is out of range.
                this.numPriority.Value = Math.Max(this.numPriority.Minimum, Math.Min(this.numPriority.Maximum, rw.IsTradePlanPriorityNull() ? 1 : rw.TradePlanPriority));
                // A missing active flag shows as unchecked.
                this.chkActive.Checked = !rw.IsTradePlanActiveNull() && rw.TradePlanActive;
                this.txtNote.Text = rw.IsTradePlanNoteNull() ? "" : rw.TradePlanNote;
            }
            else
            {
                // An id with no row is treated as a new step, so Save inserts.
                this.tradePlanId = 0;
                int last = 0;
                // Every step, active or not, counts toward the next priority.
                foreach (OptionsAppDataSet.tblTradePlanRow step in this.global.tradePlan.tbltradePlan)
                {
                    // Enumerating the table includes deleted rows, and reading their fields
                    // throws, so they are skipped.
                    if (step.RowState != System.Data.DataRowState.Deleted && !step.IsTradePlanPriorityNull())
                        last = Math.Max(last, step.TradePlanPriority);
                }
                // For example, priorities 1, 2 and 4 give 5, and an empty table gives 1. The cap
                // keeps Value within range.
                this.numPriority.Value = Math.Min(this.numPriority.Maximum, last + 1);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtStep.Text.Trim().Length == 0)
            {
                MessageBox.Show("Step Text Required");
                return;
            }
            OptionsAppDataSet.tblTradePlanRow rw;
            if (this.tradePlanId == 0)
                rw = this.global.tradePlan.tbltradePlan.NewtblTradePlanRow();
            else
                rw = this.global.tradePlan.tbltradePlan.FindByTradePlanId(this.tradePlanId);
            rw.TradePlanDesc = this.txtStep.Text.Trim();
            rw.TradePlanPriority = (int)this.numPriority.Value;
            rw.TradePlanActive = this.chkActive.Checked;
            // An empty note is stored as an empty string, not as null.
            rw.TradePlanNote = this.txtNote.Text.Trim();
            if (this.tradePlanId == 0)
                this.global.tradePlan.tbltradePlan.AddtblTradePlanRow(rw);
            this.global.tradePlan.Update();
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
            this.txtStep = new TextBox();
            this.label2 = new Label();
            this.numPriority = new NumericUpDown();
            this.chkActive = new CheckBox();
            this.label3 = new Label();
            this.txtNote = new TextBox();
            ((ISupportInitialize)this.numPriority).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Trade Plan Step";
            this.txtStep.AcceptsReturn = true;
            this.txtStep.Location = new Point(110, 6);
            this.txtStep.Multiline = true;
            this.txtStep.Name = "txtStep";
            this.txtStep.Size = new Size(230, 39);
            this.txtStep.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Text = "Step Number";
            this.numPriority.Location = new Point(110, 53);
            this.numPriority.Minimum = 1;
            this.numPriority.Maximum = 999;
            this.numPriority.Name = "numPriority";
            this.numPriority.Size = new Size(60, 20);
            this.numPriority.TabIndex = 1;
            this.chkActive.AutoSize = true;
            this.chkActive.Checked = true;
            this.chkActive.Location = new Point(190, 54);
            this.chkActive.Name = "chkActive";
            this.chkActive.TabIndex = 2;
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 84);
            this.label3.Name = "label3";
            this.label3.Text = "Note";
            this.txtNote.Location = new Point(110, 81);
            this.txtNote.MaxLength = 255;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new Size(230, 20);
            this.txtNote.TabIndex = 3;
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.FlatStyle = FlatStyle.Popup;
            this.btnSave.Location = new Point(60, 115);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(114, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Popup;
            this.btnCancel.Location = new Point(190, 115);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(114, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            base.AcceptButton = this.btnSave;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(360, 150);
            base.Controls.Add(this.txtNote);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.chkActive);
            base.Controls.Add(this.numPriority);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtStep);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSave);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmTradePlanStep";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Trade Plan Step";
            base.Load += new EventHandler(this.frmTradePlanStep_Load);
            ((ISupportInitialize)this.numPriority).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
