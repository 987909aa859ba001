/*
 * Adds, edits or deletes one row of the plan's MyRetirementNetAssets table, each asset holding a
 * name, value, debt and yearly growth rate. The caller picks the mode through myNewRow before
 * showing the form. Load reads it to fill the controls and show Delete, and Save either updates
 * that row in place or builds a new row and adds it. Every path that changes the table then calls
 * plan.Save and closes with OK.
 */
namespace MyRetirementPlanControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using MyRetirementPlanControls.RetireData;

    /// <summary>
    /// Written for this build from MainControlRetirement's calls: adds an asset (its value, its
    /// debt and its yearly growth) when myNewRow is not set, otherwise edits or deletes myNewRow,
    /// and saves.
    /// </summary>
    public class frmRetireNetWorth : OptionsApp.frmABaseForm
    {
        /// <summary>
        /// Row being edited, or null to add a new asset; it must be set before the form loads.
        /// </summary>
        public RetireDataSet.MyRetirementNetAssetsRow myNewRow;
        private MyRetirementPlan plan;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtItem;
        private NumericUpDown numAssetValue;
        private NumericUpDown numDebt;
        private NumericUpDown numGrowthRate;
        private Button btnSave;
        private Button btnDelete;
        private Button btnCancel;

        public frmRetireNetWorth(MyRetirementPlan plan)
        {
            this.plan = plan;
            this.InitializeComponent();
        }

        private void frmRetireNetWorth_Load(object sender, EventArgs e)
        {
            this.btnDelete.Visible = this.myNewRow != null;
            if (this.myNewRow != null)
            {
                this.txtItem.Text = this.myNewRow.Item;
                this.numAssetValue.Value = this.myNewRow.AssetValue;
                this.numDebt.Value = this.myNewRow.Debt;
                this.numGrowthRate.Value = (decimal) this.myNewRow.GrowthRate;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Whitespace-only names count as empty, and the form stays open so the user can
            // correct the name.
            if (this.txtItem.Text.Trim().Length == 0)
            {
                MessageBox.Show("Asset Name Required");
                return;
            }
            RetireDataSet.MyRetirementNetAssetsDataTable table = this.plan.PlanContext.ds.MyRetirementNetAssets;
            RetireDataSet.MyRetirementNetAssetsRow row = this.myNewRow ?? table.NewMyRetirementNetAssetsRow();
            row.Item = this.txtItem.Text.Trim();
            row.AssetValue = this.numAssetValue.Value;
            row.Debt = this.numDebt.Value;
            row.GrowthRate = (double) this.numGrowthRate.Value;
            // The new row joins the table only after all its fields are set, so the table never
            // holds it half filled.
            if (this.myNewRow == null)
            {
                table.AddMyRetirementNetAssetsRow(row);
            }
            this.plan.Save();
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Reached only when myNewRow is set, since Load hides Delete otherwise.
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
            this.numAssetValue = new NumericUpDown();
            this.numDebt = new NumericUpDown();
            this.numGrowthRate = new NumericUpDown();
            this.btnSave = new Button();
            this.btnDelete = new Button();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "Asset";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 43);
            this.label2.Text = "Asset Value";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 71);
            this.label3.Text = "Debt";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 99);
            this.label4.Text = "Yearly Growth %";
            this.txtItem.Location = new Point(130, 12);
            this.txtItem.MaxLength = 100;
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new Size(200, 20);
            this.txtItem.TabIndex = 0;
            this.numAssetValue.DecimalPlaces = 2;
            this.numAssetValue.Location = new Point(130, 40);
            this.numAssetValue.Maximum = 1000000000;
            this.numAssetValue.Name = "numAssetValue";
            this.numAssetValue.Size = new Size(110, 20);
            this.numAssetValue.TabIndex = 1;
            this.numAssetValue.ThousandsSeparator = true;
            this.numDebt.DecimalPlaces = 2;
            this.numDebt.Location = new Point(130, 68);
            this.numDebt.Maximum = 1000000000;
            this.numDebt.Name = "numDebt";
            this.numDebt.Size = new Size(110, 20);
            this.numDebt.TabIndex = 2;
            this.numDebt.ThousandsSeparator = true;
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
            base.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4, this.txtItem, this.numAssetValue, this.numDebt, this.numGrowthRate, this.btnSave, this.btnDelete, this.btnCancel });
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmRetireNetWorth";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Retirement Asset";
            base.Load += new EventHandler(this.frmRetireNetWorth_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
