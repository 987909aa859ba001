/*
 * Shows a read-only grid of adjustment rows and their comments for the strategy and trade status
 * picked on the left panel. SetDataBind stores the shared GlobalControler, binds the strategy list
 * to its strategy table, selects the first status and loads the grid. After that, a change to
 * either list reloads the grid through LoadAdjustments. Each row's AdjustmentId is looked up in
 * the adjustments table, and its description is shown in place of the number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OptionsDataAccess;

namespace OptionsApp
{
    /// <summary>
    /// The Adjustments screen: for a strategy and the state of the trade, the suggested
    /// adjustments of tblStrategyAdjustments with their descriptions from tblAdjustments.
    /// </summary>
    public class MainControlAdjustments : UserControl
    {
        /// <summary>
        /// Null until SetDataBind runs, which LoadAdjustments checks before touching any table.
        /// </summary>
        GlobalControler global;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Spine spine1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblStrategy;
        private System.Windows.Forms.ComboBox lstStrategy;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox lstStatus;
        private System.Windows.Forms.DataGridView grdAdjustments;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdjustment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colComment;

        public MainControlAdjustments()
        {
            InitializeComponent();
        }

        private void MainControlAdjustments_Load(object sender, EventArgs e)
        {
        }

        public void SetDataBind(ref GlobalControler global)
        {
            // Stored before binding, so the SelectedIndexChanged events raised by binding already
            // see it.
            this.global = global;

            lstStrategy.DisplayMember = "StrategyName";
            lstStrategy.ValueMember = "StrategyId";
            // Setting DataSource can already raise SelectedIndexChanged; LoadAdjustments then
            // returns early because no status is selected yet.
            lstStrategy.DataSource = global.optionsStrategy.tbloptionsstrategy;
            // The status list is StatusId by index: 0 the trade goes its way, 1 against it.
            lstStatus.SelectedIndex = 0;

            LoadAdjustments();
        }

        private void lstStrategy_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadAdjustments();
        }

        /// <summary>
        /// Lists the rows of tblStrategyAdjustments for the chosen strategy and status, in the
        /// order they are kept.
        /// </summary>
        private void LoadAdjustments()
        {
            // Returns quietly when called from list events raised before SetDataBind or while a
            // list has no selection.
            if (global == null || lstStrategy.SelectedValue == null || lstStatus.SelectedIndex < 0)
                return;

            // The grid has no data source and its rows are added by hand, so without this a reload
            // would append to the old rows.
            grdAdjustments.Rows.Clear();
            // For strategy 3 with the second status chosen, the filter is "StrategyId = 3 and
            // StatusId = 1".
            string filter = "StrategyId = " + Convert.ToInt32(lstStrategy.SelectedValue) + " and StatusId = " + lstStatus.SelectedIndex;
            foreach (DataRow dr in global.strategyAdjustments.tblstrategyAdjustments.Select(filter))
            {
                DataRow[] adjustment = global.adjustments.tbladjustments.Select("AdjustmentId = " + dr["AdjustmentId"]);
                // If no description row matches, the raw AdjustmentId is shown instead.
                grdAdjustments.Rows.Add(adjustment.Length > 0 ? adjustment[0]["AdjustmentDesc"] : dr["AdjustmentId"], dr["Comment"]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both lists' SelectedIndexChanged go to one handler, and the order of the status items
        /// fixes the StatusId each index stands for.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lstStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lstStrategy = new System.Windows.Forms.ComboBox();
            this.lblStrategy = new System.Windows.Forms.Label();
            this.spine1 = new Spine();
            this.grdAdjustments = new System.Windows.Forms.DataGridView();
            this.colAdjustment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colComment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTitle = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAdjustments)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.lstStatus);
            this.splitContainer1.Panel1.Controls.Add(this.lblStatus);
            this.splitContainer1.Panel1.Controls.Add(this.lstStrategy);
            this.splitContainer1.Panel1.Controls.Add(this.lblStrategy);
            this.splitContainer1.Panel1.Controls.Add(this.spine1);
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(255, 254, 249);
            this.splitContainer1.Panel2.Controls.Add(this.grdAdjustments);
            this.splitContainer1.Panel2.Controls.Add(this.lblTitle);
            this.splitContainer1.Size = new System.Drawing.Size(661, 574);
            this.splitContainer1.SplitterDistance = 165;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // lblStrategy
            // 
            this.lblStrategy.AutoSize = true;
            this.lblStrategy.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.lblStrategy.Location = new System.Drawing.Point(6, 10);
            this.lblStrategy.Name = "lblStrategy";
            this.lblStrategy.Size = new System.Drawing.Size(46, 13);
            this.lblStrategy.TabIndex = 1;
            this.lblStrategy.Text = "Strategy";
            // 
            // lstStrategy
            // 
            this.lstStrategy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstStrategy.FormattingEnabled = true;
            this.lstStrategy.Location = new System.Drawing.Point(6, 28);
            this.lstStrategy.Name = "lstStrategy";
            this.lstStrategy.Size = new System.Drawing.Size(151, 21);
            this.lstStrategy.TabIndex = 2;
            this.lstStrategy.SelectedIndexChanged += new System.EventHandler(this.lstStrategy_SelectedIndexChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.lblStatus.Location = new System.Drawing.Point(6, 60);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(68, 13);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Text = "Trade Status";
            // 
            // lstStatus
            // 
            this.lstStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstStatus.FormattingEnabled = true;
            this.lstStatus.Items.AddRange(new object[] {
            "Trade Going My Way",
            "Trade Going Against Me"});
            this.lstStatus.Location = new System.Drawing.Point(6, 78);
            this.lstStatus.Name = "lstStatus";
            this.lstStatus.Size = new System.Drawing.Size(151, 21);
            this.lstStatus.TabIndex = 4;
            this.lstStatus.SelectedIndexChanged += new System.EventHandler(this.lstStrategy_SelectedIndexChanged);
            // 
            // spine1
            // 
            this.spine1.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.spine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spine1.Location = new System.Drawing.Point(0, 0);
            this.spine1.Margin = new System.Windows.Forms.Padding(4);
            this.spine1.Name = "spine1";
            this.spine1.Size = new System.Drawing.Size(165, 574);
            this.spine1.TabIndex = 0;
            // 
            // grdAdjustments
            // 
            this.grdAdjustments.AllowUserToAddRows = false;
            this.grdAdjustments.AllowUserToDeleteRows = false;
            this.grdAdjustments.BackgroundColor = System.Drawing.Color.FromArgb(255, 254, 249);
            this.grdAdjustments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAdjustment,
            this.colComment});
            this.grdAdjustments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAdjustments.Location = new System.Drawing.Point(0, 23);
            this.grdAdjustments.Name = "grdAdjustments";
            this.grdAdjustments.ReadOnly = true;
            this.grdAdjustments.RowHeadersVisible = false;
            this.grdAdjustments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAdjustments.Size = new System.Drawing.Size(495, 551);
            this.grdAdjustments.TabIndex = 2;
            // 
            // colAdjustment
            // 
            this.colAdjustment.HeaderText = "Adjustment";
            this.colAdjustment.Name = "colAdjustment";
            this.colAdjustment.ReadOnly = true;
            this.colAdjustment.Width = 280;
            // 
            // colComment
            // 
            this.colComment.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colComment.HeaderText = "Comment";
            this.colComment.Name = "colComment";
            this.colComment.ReadOnly = true;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(49, 97, 156);
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(495, 23);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Trade Adjustments";
            // 
            // MainControlAdjustments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MainControlAdjustments";
            this.Size = new System.Drawing.Size(661, 574);
            this.Load += new System.EventHandler(this.MainControlAdjustments_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAdjustments)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
