/*
 * Adds, edits or deletes one row of the plan's MyRetirementResource table, each resource holding a
 * name, current value, yearly contribution and yearly growth rate. myNewRow, set by the caller
 * before showing the form, chooses the mode. When it is null, a new row is built on Save and added
 * to the table. Otherwise Load copies that row into the controls and shows Delete, and Save
 * overwrites the row in place. Save and Delete both end with plan.Save and an OK result.
 */
namespace MyRetirementPlanControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using MyRetirementPlanControls.RetireData;

    /// <summary>
    /// Written for this build from MainControlRetirement's calls: adds a resource (savings for
    /// retirement) when myNewRow is not set, otherwise edits or deletes myNewRow, and saves.
    /// </summary>
    public class frmRetireOtherResources : OptionsApp.frmABaseForm
    {
        /// <summary>
        /// Existing resource to edit, or null for add mode; it is read in Load to choose the mode.
        /// </summary>
        public RetireDataSet.MyRetirementResourceRow myNewRow;
        private MyRetirementPlan plan;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtItem;
        private NumericUpDown numCurrentValue;
        private NumericUpDown numYearlyContribution;
        private NumericUpDown numGrowthRate;
        private Button btnSave;
        private Button btnDelete;
        private Button btnCancel;

        public frmRetireOtherResources(MyRetirementPlan plan)
        {
            this.plan = plan;
            this.InitializeComponent();
        }

        private void frmRetireOtherResources_Load(object sender, EventArgs e)
        {
            this.btnDelete.Visible = this.myNewRow != null;
            if (this.myNewRow != null)
            {
                this.txtItem.Text = this.myNewRow.Item;
                // Stored values must lie within the control ranges, since NumericUpDown.Value
                // throws outside them: current value up to 1000000000, contribution up to
                // 100000000, rate -100 to 100.
                this.numCurrentValue.Value = this.myNewRow.CurrentValue;
                this.numYearlyContribution.Value = this.myNewRow.YearlyContribution;
                this.numGrowthRate.Value = (decimal) this.myNewRow.GrowthRate;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.txtItem.Text.Trim().Length == 0)
            {
                MessageBox.Show("Resource Name Required");
                return;
            }
            RetireDataSet.MyRetirementResourceDataTable table = this.plan.PlanContext.ds.MyRetirementResource;
            RetireDataSet.MyRetirementResourceRow row = this.myNewRow ?? table.NewMyRetirementResourceRow();
            // The name is trimmed before storing, so "  Savings " is saved as "Savings".
            row.Item = this.txtItem.Text.Trim();
            row.CurrentValue = this.numCurrentValue.Value;
            row.YearlyContribution = this.numYearlyContribution.Value;
            row.GrowthRate = (double) this.numGrowthRate.Value;
            if (this.myNewRow == null)
            {
                table.AddMyRetirementResourceRow(row);
            }
            this.plan.Save();
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.myNewRow.Delete();
            this.plan.Save();
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtItem = new TextBox();
            this.numCurrentValue = new NumericUpDown();
            this.numYearlyContribution = new NumericUpDown();
            this.numGrowthRate = new NumericUpDown();
            this.btnSave = new Button();
            this.btnDelete = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "Resource";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 43);
            this.label2.Text = "Current Value";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 71);
            this.label3.Text = "Yearly Contribution";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 99);
            this.label4.Text = "Yearly Growth %";
            this.txtItem.Location = new Point(130, 12);
            this.txtItem.MaxLength = 100;
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new Size(200, 20);
            this.txtItem.TabIndex = 0;
            this.numCurrentValue.DecimalPlaces = 2;
            this.numCurrentValue.Location = new Point(130, 40);
            this.numCurrentValue.Maximum = 1000000000;
            this.numCurrentValue.Name = "numCurrentValue";
            this.numCurrentValue.Size = new Size(110, 20);
            this.numCurrentValue.TabIndex = 1;
            this.numCurrentValue.ThousandsSeparator = true;
            this.numYearlyContribution.DecimalPlaces = 2;
            this.numYearlyContribution.Location = new Point(130, 68);
            this.numYearlyContribution.Maximum = 100000000;
            this.numYearlyContribution.Name = "numYearlyContribution";
            this.numYearlyContribution.Size = new Size(110, 20);
            this.numYearlyContribution.TabIndex = 2;
            this.numYearlyContribution.ThousandsSeparator = true;
            this.numGrowthRate.DecimalPlaces = 2;
            this.numGrowthRate.Location = new Point(130, 96);
            this.numGrowthRate.Minimum = -100;
            this.numGrowthRate.Name = "numGrowthRate";
            this.numGrowthRate.Size = new Size(60, 20);
            this.numGrowthRate.TabIndex = 3;
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.Location = new Point(12, 130);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnDelete.BackColor = SystemColors.Control;
            this.btnDelete.Location = new Point(122, 130);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(100, 23);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(232, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            base.AcceptButton = this.btnSave;
            base.CancelButton = this.btnCancel;
            this.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            base.ClientSize = new Size(344, 166);
            base.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4, this.txtItem, this.numCurrentValue, this.numYearlyContribution, this.numGrowthRate, this.btnSave, this.btnDelete, this.btnCancel });
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmRetireOtherResources";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Retirement Resource";
            base.Load += new EventHandler(this.frmRetireOtherResources_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
