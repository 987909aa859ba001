/*
 * A dialog that adds a trade plan rule or edits an existing one. On load it lists the active steps
 * by priority. It fills the controls from the rule row when the id is found; otherwise it treats
 * the rule as new and proposes the order after the chosen step's last rule. For a new rule,
 * picking another step proposes a new order. Save checks that a step and rule text are given,
 * writes the row, adds it if it is new, and saves the rule table.
 */
namespace OptionsApp
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using OptionsDataAccess;

    /// <summary>
    /// Adds a trade plan rule when tradePlanRuleId is 0, otherwise edits the rule with that id. A
    /// rule belongs to one step (chosen from the active steps) and the order is its place under
    /// that step (TradePlan lists rules by it).
    /// </summary>
    public class frmTradePlanRule : frmABaseForm
    {
        private GlobalControler global;
        /// <summary>
        /// Zero means a new rule. Load also sets it to zero when no row has this id.
        /// </summary>
        private int tradePlanRuleId;
        private IContainer components;
        private Button btnSave;
        private Button btnCancel;
        private Label label1;
        private ComboBox cboStep;
        private Label label2;
        private TextBox txtRule;
        private Label label3;
        private NumericUpDown numOrder;

        public frmTradePlanRule(GlobalControler global, int tradePlanRuleId)
        {
            this.global = global;
            this.tradePlanRuleId = tradePlanRuleId;
            this.InitializeComponent();
        }

        /// <summary>
        /// Lists the active steps in plan order and fills the controls from the row when editing.
        /// </summary>
        private void frmTradePlanRule_Load(object sender, EventArgs e)
        {
            this.cboStep.DisplayMember = "TradePlanDesc";
            this.cboStep.ValueMember = "TradePlanId";
            // CurrentRows leaves deleted rows out, and the sort lists steps by priority.
            this.cboStep.DataSource = new DataView(this.global.tradePlan.tbltradePlan, "TradePlanActive = true", "TradePlanPriority ASC", DataViewRowState.CurrentRows);
            var rw = this.global.tradePlanRule.tbltradePlanRule.FindByTradePlanRuleId(this.tradePlanRuleId);
            if (rw != null)
            {
                if (!rw.IsTradePlanIdNull())
                    this.cboStep.SelectedValue = rw.TradePlanId;
                this.txtRule.Text = rw.IsTradePlanRuleDescNull() ? "" : rw.TradePlanRuleDesc;
                // A missing order becomes 1, and any stored value is clamped into the box's range
                // of 1 to 999.
                this.numOrder.Value = Math.Max(this.numOrder.Minimum, Math.Min(this.numOrder.Maximum, rw.IsTradePlanRuleOrderNull() ? 1 : rw.TradePlanRuleOrder));
            }
            else
            {
                this.tradePlanRuleId = 0;
                this.SetNextOrder();
            }
            // Hooked up only after the list is bound and filled, so those changes do not reset the
            // order.
            this.cboStep.SelectedIndexChanged += new EventHandler(this.cboStep_SelectedIndexChanged);
        }

        /// <summary>
        /// A new rule goes after the last rule of the chosen step.
        /// </summary>
        private void cboStep_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tradePlanRuleId == 0)
                this.SetNextOrder();
        }

        private void SetNextOrder()
        {
            int last = 0;
            // SelectedValue is an int only when a step is selected; with no steps the proposed
            // order is 1.
            if (this.cboStep.SelectedValue is int)
            {
                foreach (OptionsAppDataSet.tblTradePlanRuleRow rule in this.global.tradePlanRule.tbltradePlanRule.Select("TradePlanId=" + this.cboStep.SelectedValue.ToString()))
                {
                    if (!rule.IsTradePlanRuleOrderNull())
                        last = Math.Max(last, rule.TradePlanRuleOrder);
                }
            }
            // For example, a step whose rules have orders 1 and 3 gives 4. The result is capped at
            // 999.
            this.numOrder.Value = Math.Min(this.numOrder.Maximum, last + 1);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no active steps nothing can be selected, so no rule can be saved.
            if (!(this.cboStep.SelectedValue is int))
            {
                MessageBox.Show("Select Trade Plan Step");
                return;
            }
            if (this.txtRule.Text.Trim().Length == 0)
            {
                MessageBox.Show("Rule Text Required");
                return;
            }
            OptionsAppDataSet.tblTradePlanRuleRow rw;
            if (this.tradePlanRuleId == 0)
                rw = this.global.tradePlanRule.tbltradePlanRule.NewtblTradePlanRuleRow();
            else
                rw = this.global.tradePlanRule.tbltradePlanRule.FindByTradePlanRuleId(this.tradePlanRuleId);
            rw.TradePlanId = (int)this.cboStep.SelectedValue;
            rw.TradePlanRuleDesc = this.txtRule.Text.Trim();
            rw.TradePlanRuleOrder = (int)this.numOrder.Value;
            // A new row joins the table only after its fields are set.
            if (this.tradePlanRuleId == 0)
                this.global.tradePlanRule.tbltradePlanRule.AddtblTradePlanRuleRow(rw);
            // Writes the added or changed rule through the table adapter before the dialog closes
            // with OK.
            this.global.tradePlanRule.Update();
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
            this.cboStep = new ComboBox();
            this.label2 = new Label();
            this.txtRule = new TextBox();
            this.label3 = new Label();
            this.numOrder = new NumericUpDown();
            ((ISupportInitialize)this.numOrder).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Text = "Trade Plan Step";
            this.cboStep.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStep.Location = new Point(110, 6);
            this.cboStep.Name = "cboStep";
            this.cboStep.Size = new Size(230, 21);
            this.cboStep.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 36);
            this.label2.Name = "label2";
            this.label2.Text = "Rule";
            this.txtRule.AcceptsReturn = true;
            this.txtRule.Location = new Point(110, 33);
            this.txtRule.Multiline = true;
            this.txtRule.Name = "txtRule";
            this.txtRule.Size = new Size(230, 39);
            this.txtRule.TabIndex = 1;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 82);
            this.label3.Name = "label3";
            this.label3.Text = "Rule Order";
            this.numOrder.Location = new Point(110, 80);
            this.numOrder.Minimum = 1;
            this.numOrder.Maximum = 999;
            this.numOrder.Name = "numOrder";
            this.numOrder.Size = new Size(60, 20);
            this.numOrder.TabIndex = 2;
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.FlatStyle = FlatStyle.Popup;
            this.btnSave.Location = new Point(60, 112);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(114, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Popup;
            this.btnCancel.Location = new Point(190, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(114, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            base.AcceptButton = this.btnSave;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(360, 147);
            base.Controls.Add(this.numOrder);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.txtRule);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.cboStep);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSave);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmTradePlanRule";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Trade Plan Rule";
            base.Load += new EventHandler(this.frmTradePlanRule_Load);
            ((ISupportInitialize)this.numOrder).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
