/*
 * Lets the user edit the plan's single detail row. Load copies birth date, retire age and life
 * expectancy into the controls. Save writes them back, calls plan.Save and closes with OK. The row
 * is written only in btnSave_Click, so Cancel or Escape closes without touching the data set.
 */
namespace MyRetirementPlanControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Written for this build from MainControlRetirement's call: edits the plan's birth date,
    /// retire age and life expectancy and saves them.
    /// </summary>
    public class frmRetireDetails : OptionsApp.frmABaseForm
    {
        /// <summary>
        /// Plan whose PlanContext.MyDetailRow is read on Load and written on Save.
        /// </summary>
        private MyRetirementPlan plan;
        private Label label1;
        private Label label2;
        private Label label3;
        private DateTimePicker dtpBirthDate;
        private NumericUpDown numRetireAge;
        private NumericUpDown numLiveExpentency;
        private Button btnSave;
        private Button btnCancel;

        public frmRetireDetails(MyRetirementPlan plan)
        {
            this.plan = plan;
            this.InitializeComponent();
        }

        /// <summary>
        /// Fills the controls from the detail row; with no birth date the picker keeps today.
        /// </summary>
        private void frmRetireDetails_Load(object sender, EventArgs e)
        {
            RetireData.RetireDataSet.MyRetirementDetailRow row = this.plan.PlanContext.MyDetailRow;
            if (row.BirthDate != DateTime.MinValue)
            {
                this.dtpBirthDate.Value = row.BirthDate;
            }
            // NumericUpDown.Value rejects values outside Minimum..Maximum, so stored ages must lie
            // between 0 and 120 or this assignment throws.
            this.numRetireAge.Value = row.RetireAge;
            this.numLiveExpentency.Value = row.LiveExpentency;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            RetireData.RetireDataSet.MyRetirementDetailRow row = this.plan.PlanContext.MyDetailRow;
            // .Date drops the time of day the picker carries; a picker left on today at 14:30
            // stores midnight of today.
            row.BirthDate = this.dtpBirthDate.Value.Date;
            row.RetireAge = (int) this.numRetireAge.Value;
            row.LiveExpentency = (int) this.numLiveExpentency.Value;
            this.plan.Save();
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.dtpBirthDate = new DateTimePicker();
            this.numRetireAge = new NumericUpDown();
            this.numLiveExpentency = new NumericUpDown();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "Birth Date";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 43);
            this.label2.Text = "Retire Age";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 71);
            this.label3.Text = "Life Expectancy";
            this.dtpBirthDate.Format = DateTimePickerFormat.Short;
            this.dtpBirthDate.Location = new Point(110, 12);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.Size = new Size(100, 20);
            this.dtpBirthDate.TabIndex = 0;
            this.numRetireAge.Location = new Point(110, 40);
            this.numRetireAge.Maximum = 120;
            this.numRetireAge.Name = "numRetireAge";
            this.numRetireAge.Size = new Size(60, 20);
            this.numRetireAge.TabIndex = 1;
            this.numLiveExpentency.Location = new Point(110, 68);
            this.numLiveExpentency.Maximum = 120;
            this.numLiveExpentency.Name = "numLiveExpentency";
            this.numLiveExpentency.Size = new Size(60, 20);
            this.numLiveExpentency.TabIndex = 2;
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.Location = new Point(12, 104);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(122, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            base.AcceptButton = this.btnSave;
            base.CancelButton = this.btnCancel;
            this.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            base.ClientSize = new Size(236, 140);
            base.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.dtpBirthDate, this.numRetireAge, this.numLiveExpentency, this.btnSave, this.btnCancel });
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmRetireDetails";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Retirement Details";
            base.Load += new EventHandler(this.frmRetireDetails_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
