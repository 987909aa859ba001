/*
 * Dialog that adds or edits one financial goal in the goal data held by the GlobalControler. An id
 * of zero means a new goal. The load handler fills the fields for a nonzero id, or resets the id
 * to zero when no row matches. Save checks the text, writes the row, calls Update and closes with
 * OK.
 */
namespace OptionsApp
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmFinancialGoal : frmABaseForm
    {
        // Fields
        private GlobalControler global;
        private IContainer components;
        private Button btnSave;
        private Button btnCancel;
        private Label label1;
        public TextBox txtGoal;
        private Label label2;
        private DateTimePicker txtTargetDate;
        private CheckBox chkGoalReached;
        /// <summary>
        /// Zero means a new row is created on save; any other value is the key passed to
        /// FindByFinancialGoalId.
        /// </summary>
        private int financialGoalId;

        public frmFinancialGoal(GlobalControler global, int financialGoalId)
        {
            this.global = global;
            this.financialGoalId = financialGoalId;
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only an empty box is rejected; text of spaces passes here and is saved after Trim as
            // an empty description.
            if (this.txtGoal.Text.Length == 0)
            {
                MessageBox.Show("Goal Text Required");
                return;
            }
            // The load handler sets the id to zero when no row matched, so a goal that has gone
            // missing is saved as a new row.
            if (this.financialGoalId == 0)
            {
                var rw = this.global.financialGoals.tblfinancialGoalData.NewtblFinancialGoalRow();
                rw.FinancialGoalDesc = this.txtGoal.Text.Trim();
               // Only the date part is kept, so a picker value with a time of day is stored at
               // midnight.
               rw.GoalTargetDate = this.txtTargetDate.Value.Date;
                rw.GoalReached = this.chkGoalReached.Checked;
                this.global.financialGoals.tblfinancialGoalData.AddtblFinancialGoalRow(rw);              
            }
            else
            {
               var rw =
                  this.global.financialGoals.tblfinancialGoalData.FindByFinancialGoalId(this.financialGoalId);
                rw.FinancialGoalDesc = this.txtGoal.Text.Trim();
                rw.GoalTargetDate = this.txtTargetDate.Value.Date;
                rw.GoalReached = this.chkGoalReached.Checked;
            }
            // Both branches reach this single Update call, so new rows and edited rows are handled
            // the same way.
            this.global.financialGoals.Update();
            // OK tells the caller that the goal was saved; btnCancel closes the form with Cancel
            // instead.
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

        private void frmFinancialGoal_Load(object sender, EventArgs e)
        {
            if (this.financialGoalId != 0)
            {
               var rw =
                  this.global.financialGoals.tblfinancialGoalData.FindByFinancialGoalId(this.financialGoalId);
                if (rw != null)
                {
                    this.txtGoal.Text = rw.FinancialGoalDesc;
                    this.txtTargetDate.Value = rw.GoalTargetDate;
                    this.chkGoalReached.Checked = rw.GoalReached;
                }
                else
                {
                    // Clearing the id makes a later save add a new row instead of editing one that
                    // is not there.
                    this.financialGoalId = 0;
                }
            }
        }

        private void InitializeComponent()
        {
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.label1 = new Label();
            this.txtGoal = new TextBox();
            this.label2 = new Label();
            this.txtTargetDate = new DateTimePicker();
            this.chkGoalReached = new CheckBox();
            base.SuspendLayout();
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.FlatStyle = FlatStyle.Popup;
            this.btnSave.Location = new Point(0x1b, 0x67);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x72, 0x17);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.button1_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Popup;
            this.btnCancel.Location = new Point(0xb5, 0x67);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x72, 0x17);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x18, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4a, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Financial Goal";
            this.txtGoal.AcceptsReturn = true;
            this.txtGoal.Location = new Point(0x68, 6);
            this.txtGoal.Multiline = true;
            this.txtGoal.Name = "txtGoal";
            this.txtGoal.Size = new Size(0xd0, 0x27);
            this.txtGoal.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 0x39);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x59, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Goal Target Date";
            this.txtTargetDate.Format = DateTimePickerFormat.Short;
            this.txtTargetDate.Location = new Point(0x68, 0x35);
            this.txtTargetDate.Name = "txtTargetDate";
            this.txtTargetDate.Size = new Size(0x5c, 20);
            this.txtTargetDate.TabIndex = 1;
            this.chkGoalReached.AutoSize = true;
            this.chkGoalReached.Location = new Point(0x68, 80);
            this.chkGoalReached.Name = "chkGoalReached";
            this.chkGoalReached.Size = new Size(0x5f, 0x11);
            this.chkGoalReached.TabIndex = 2;
            this.chkGoalReached.Text = "Goal Reached";
            this.chkGoalReached.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnSave;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x13e, 0x8a);
            base.Controls.Add(this.chkGoalReached);
            base.Controls.Add(this.txtTargetDate);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtGoal);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSave);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmFinancialGoal";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Financial Goal";
            base.Load += new EventHandler(this.frmFinancialGoal_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
