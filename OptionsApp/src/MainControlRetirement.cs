/*
 * Shows a retirement plan dashboard as a WinForms user control. A fixed left column holds
 * navigation links and the register and purchase buttons, and the right panel holds group boxes of
 * summary labels and two grids. SetDataBind must run before anything else, because it stores the
 * GlobalControler and builds myPlan, and every handler and refresh reads those two fields. Each
 * link or button opens a modal editor dialog on the shared myPlan and then redraws. SetRegState
 * sets visibility from the retirement planner's RegInfo[0], and SetRetireDetails copies computed
 * plan values into labels and binds the grids to the plan's dataset tables.
 */
namespace OptionsApp
{
    using MyRetirementPlanControls;
    using MyRetirementPlanControls.RetireData;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// This is the retirement dashboard. It shows plan summaries from a MyRetirementPlan and
    /// switches between the full view and a registration prompt depending on RegInfo[0].
    /// </summary>
    public class MainControlRetirement : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Assigned only in SetDataBind. It supplies the Trade Journal settings used by the
        /// purchase link, the retirement planner settings whose RegInfo[0] drives SetRegState, and
        /// the connection used to build myPlan.
        /// </summary>
        private GlobalControler @global;
        private Button btnEnterReg;
        private Button btnNetWorthGrowth;
        private Button btnPurchaseRetire;
        private DataGridViewTextBoxColumn colItem;
        private DataGridViewTextBoxColumn colItemSummary;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private DataGridView grdAssets;
        private DataGridView grdResources;
        private Label lblAge;
        private Label lblExpectMonthIncome;
        private Label lblNetAssetSummary;
        private Label lblOverallStatus;
        private Label lblResourceRetire;
        private Label lblRetireAge;
        private Label lblSumIncomePerMonth;
        private Label lblSumNeed;
        private Label lblSumNeedPerMonth;
        private Label lblSumResourcesNeeded;
        private Label lblSumResourcesYearsLast;
        private Label lblSumShortFall;
        private Label lblTitle;
        private Label lblYearsInRetirement;
        private Label lblYearsToRetirement;
        private LinkLabel lnkNetWorth;
        private LinkLabel lnkNetWorth1;
        private LinkLabel lnkNetWorthEdit;
        private LinkLabel lnkOtherResources;
        private LinkLabel lnkOtherResources1;
        private LinkLabel lnkOtherResourcesEdit;
        private LinkLabel lnkRetireDetails;
        private LinkLabel lnkRetireDetails1;
        private LinkLabel lnkRetireNeed;
        private LinkLabel lnkRetireNeed1;
        private LinkLabel lnkRetirementIncome;
        private LinkLabel lnkRetirementIncome1;
        /// <summary>
        /// Built in SetDataBind and handed to every editor dialog, so edits made in a dialog land
        /// in this object and show up when the dashboard refreshes after the dialog closes.
        /// </summary>
        private MyRetirementPlan myPlan;
        /// <summary>
        /// Docked to fill Panel1 as its background. Because it is added to Panel1.Controls after
        /// the links and buttons, they sit in front of it in z-order.
        /// </summary>
        private Spine spine1;
        /// <summary>
        /// Panel1 is fixed at 0xa5 (165) pixels with a one-pixel splitter that cannot be dragged,
        /// so only Panel2 grows when the control is resized.
        /// </summary>
        private SplitContainer splitContainer1;

        public MainControlRetirement()
        {
            // Builds and lays out the controls only; nothing shows plan data until SetDataBind is
            // called.
            this.InitializeComponent();
        }

        private void btnEnterReg_Click(object sender, EventArgs e)
        {
            // The dialog is given the shared GlobalControler rather than myPlan, since
            // registration lives in the settings objects that SetRegState reads.
            frmRegistrationAdd add = new frmRegistrationAdd(this.@global);
            add.ShowDialog();
            // The registration dialog can change RegInfo, so the panel state is rebuilt after it
            // closes.
            this.SetRegState();
        }

        private void btnNetWorthGrowth_Click(object sender, EventArgs e)
        {
            // Each editor dialog works on the shared myPlan and is disposed on close; the refresh
            // afterwards shows its edits.
            using (frmRetirementAssetGrowth growth = new frmRetirementAssetGrowth(this.myPlan))
            {
                // ShowDialog blocks here until the dialog closes, so the refresh below always sees
                // the finished edits.
                growth.ShowDialog();
            }
            this.SetRegState();
        }

        private void btnPurchaseRetire_Click(object sender, EventArgs e)
        {
            // When Trade Journal is already registered, the purchase link adds RetireOnly=1 (the
            // plugin alone); otherwise the query holds only the serial number and referral id.
            if (this.@global.settingsTradeJournal.RegInfo[0].Registered)
            {
                // The query string is built by plain concatenation. For example, a SerialNumber of
                // S and a referralId of 7 give "?SerialNumber=S&ReferralId=7&RetireOnly=1"
                // appended to the OptionsAppPurchase setting, and Process.Start hands the whole
                // string to the shell.
                System.Diagnostics.Process.Start(Properties.Settings.Default.OptionsAppPurchase + "?SerialNumber=" + this.@global.settingsTradeJournal.SerialNumber + "&ReferralId=" + this.@global.settingsTradeJournal.referralId.ToString() + "&RetireOnly=1");
            }
            else
            {
                // This branch builds the same address without the RetireOnly parameter.
                System.Diagnostics.Process.Start(Properties.Settings.Default.OptionsAppPurchase + "?SerialNumber=" + this.@global.settingsTradeJournal.SerialNumber + "&ReferralId=" + this.@global.settingsTradeJournal.referralId.ToString());
            }
        }

        private void btnViewResourceGrowth_Click(object sender, EventArgs e)
        {
        }

        private void btnViewRetirementPayment_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This follows the standard dispose pattern: the components container is released only on
        /// an explicit Dispose (disposing true), and the base class always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: every container's layout is suspended while its children are added and
        /// set up, then resumed at the end so the whole tree lays out once. Each side link and its
        /// in-box twin share one click handler. Both grids are read-only with full-row selection
        /// and MultiSelect off, so SelectedRows holds at most one row, and their single columns
        /// bind by DataPropertyName ("Item" and "ItemSummary").
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.splitContainer1 = new SplitContainer();
            this.lnkRetireDetails = new LinkLabel();
            this.lnkRetirementIncome = new LinkLabel();
            this.lnkNetWorth = new LinkLabel();
            this.btnEnterReg = new Button();
            this.lnkOtherResources = new LinkLabel();
            this.btnPurchaseRetire = new Button();
            this.lnkRetireNeed = new LinkLabel();
            this.spine1 = new Spine();
            this.groupBox6 = new GroupBox();
            this.lnkRetirementIncome1 = new LinkLabel();
            this.lblExpectMonthIncome = new Label();
            this.groupBox5 = new GroupBox();
            this.lnkNetWorthEdit = new LinkLabel();
            this.grdAssets = new DataGridView();
            this.colItem = new DataGridViewTextBoxColumn();
            this.lnkNetWorth1 = new LinkLabel();
            this.btnNetWorthGrowth = new Button();
            this.lblNetAssetSummary = new Label();
            this.groupBox3 = new GroupBox();
            this.lblOverallStatus = new Label();
            this.lblSumResourcesYearsLast = new Label();
            this.lblSumResourcesNeeded = new Label();
            this.lblSumShortFall = new Label();
            this.lblSumIncomePerMonth = new Label();
            this.lblSumNeedPerMonth = new Label();
            this.groupBox4 = new GroupBox();
            this.lblResourceRetire = new Label();
            this.lnkOtherResourcesEdit = new LinkLabel();
            this.grdResources = new DataGridView();
            this.colItemSummary = new DataGridViewTextBoxColumn();
            this.lnkOtherResources1 = new LinkLabel();
            this.groupBox2 = new GroupBox();
            this.lnkRetireNeed1 = new LinkLabel();
            this.lblSumNeed = new Label();
            this.groupBox1 = new GroupBox();
            this.lblRetireAge = new Label();
            this.lblAge = new Label();
            this.lnkRetireDetails1 = new LinkLabel();
            this.lblYearsInRetirement = new Label();
            this.lblYearsToRetirement = new Label();
            this.lblTitle = new Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.grdAssets).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.grdResources).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.lnkRetireDetails);
            this.splitContainer1.Panel1.Controls.Add(this.lnkRetirementIncome);
            this.splitContainer1.Panel1.Controls.Add(this.lnkNetWorth);
            this.splitContainer1.Panel1.Controls.Add(this.btnEnterReg);
            this.splitContainer1.Panel1.Controls.Add(this.lnkOtherResources);
            this.splitContainer1.Panel1.Controls.Add(this.btnPurchaseRetire);
            this.splitContainer1.Panel1.Controls.Add(this.lnkRetireNeed);
            this.splitContainer1.Panel1.Controls.Add(this.spine1);
            this.splitContainer1.Panel2.BackColor = Color.FromArgb(0xff, 0xfe, 0xf9);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox6);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.lblTitle);
            this.splitContainer1.Size = new Size(0x295, 0x23e);
            this.splitContainer1.SplitterDistance = 0xa5;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            this.lnkRetireDetails.AutoSize = true;
            this.lnkRetireDetails.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            this.lnkRetireDetails.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkRetireDetails.Location = new Point(9, 0x1a);
            this.lnkRetireDetails.Name = "lnkRetireDetails";
            this.lnkRetireDetails.Size = new Size(0x2d, 15);
            this.lnkRetireDetails.TabIndex = 3;
            this.lnkRetireDetails.TabStop = true;
            this.lnkRetireDetails.Text = "Details";
            this.lnkRetireDetails.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkRetireDetails_LinkClicked);
            this.lnkRetirementIncome.AutoSize = true;
            this.lnkRetirementIncome.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            this.lnkRetirementIncome.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkRetirementIncome.Location = new Point(9, 0x42);
            this.lnkRetirementIncome.Name = "lnkRetirementIncome";
            this.lnkRetirementIncome.Size = new Size(0x30, 15);
            this.lnkRetirementIncome.TabIndex = 0x13;
            this.lnkRetirementIncome.TabStop = true;
            this.lnkRetirementIncome.Text = "Income";
            this.lnkRetirementIncome.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkRetirementIncome1_LinkClicked);
            this.lnkNetWorth.AutoSize = true;
            this.lnkNetWorth.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            this.lnkNetWorth.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkNetWorth.Location = new Point(9, 0x6a);
            this.lnkNetWorth.Name = "lnkNetWorth";
            this.lnkNetWorth.Size = new Size(0x24, 15);
            this.lnkNetWorth.TabIndex = 6;
            this.lnkNetWorth.TabStop = true;
            this.lnkNetWorth.Text = "Asset";
            this.lnkNetWorth.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkNetWorth_LinkClicked);
            this.btnEnterReg.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnEnterReg.Location = new Point(2, 0xe5);
            this.btnEnterReg.Name = "btnEnterReg";
            this.btnEnterReg.Size = new Size(0x9f, 0x30);
            this.btnEnterReg.TabIndex = 9;
            this.btnEnterReg.Text = "Enter Retirement Planner Registration Code";
            this.btnEnterReg.UseVisualStyleBackColor = true;
            this.btnEnterReg.Click += new EventHandler(this.btnEnterReg_Click);
            this.lnkOtherResources.AutoSize = true;
            this.lnkOtherResources.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            this.lnkOtherResources.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkOtherResources.Location = new Point(9, 0x2e);
            this.lnkOtherResources.Name = "lnkOtherResources";
            this.lnkOtherResources.Size = new Size(60, 15);
            this.lnkOtherResources.TabIndex = 5;
            this.lnkOtherResources.TabStop = true;
            this.lnkOtherResources.Text = "Resource";
            this.lnkOtherResources.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkOtherResources_LinkClicked);
            this.btnPurchaseRetire.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnPurchaseRetire.Location = new Point(3, 0xb3);
            this.btnPurchaseRetire.Name = "btnPurchaseRetire";
            this.btnPurchaseRetire.Size = new Size(0x9f, 0x2c);
            this.btnPurchaseRetire.TabIndex = 8;
            this.btnPurchaseRetire.Text = "Purchase Retirement Planner Plugin";
            this.btnPurchaseRetire.UseVisualStyleBackColor = true;
            this.btnPurchaseRetire.Click += new EventHandler(this.btnPurchaseRetire_Click);
            this.lnkRetireNeed.AutoSize = true;
            this.lnkRetireNeed.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            this.lnkRetireNeed.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkRetireNeed.Location = new Point(9, 0x56);
            this.lnkRetireNeed.Name = "lnkRetireNeed";
            this.lnkRetireNeed.Size = new Size(0x25, 15);
            this.lnkRetireNeed.TabIndex = 4;
            this.lnkRetireNeed.TabStop = true;
            this.lnkRetireNeed.Text = "Need";
            this.lnkRetireNeed.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkRetireNeed_LinkClicked);
            this.spine1.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            this.spine1.Dock = DockStyle.Fill;
            this.spine1.Location = new Point(0, 0);
            this.spine1.Name = "spine1";
            this.spine1.Size = new Size(0xa5, 0x23e);
            this.spine1.TabIndex = 0;
            this.groupBox6.Controls.Add(this.lnkRetirementIncome1);
            this.groupBox6.Controls.Add(this.lblExpectMonthIncome);
            this.groupBox6.Location = new Point(14, 0xd8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(0x1d1, 0x3b);
            this.groupBox6.TabIndex = 11;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "My Expected Retirment Income";
            this.lnkRetirementIncome1.AutoSize = true;
            this.lnkRetirementIncome1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkRetirementIncome1.Location = new Point(0xa8, -1);
            this.lnkRetirementIncome1.Name = "lnkRetirementIncome1";
            this.lnkRetirementIncome1.Size = new Size(0x30, 15);
            this.lnkRetirementIncome1.TabIndex = 0x11;
            this.lnkRetirementIncome1.TabStop = true;
            this.lnkRetirementIncome1.Text = "Income";
            this.lnkRetirementIncome1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkRetirementIncome1_LinkClicked);
            this.lblExpectMonthIncome.Location = new Point(12, 0x1a);
            this.lblExpectMonthIncome.Name = "lblExpectMonthIncome";
            this.lblExpectMonthIncome.Size = new Size(0x114, 0x12);
            this.lblExpectMonthIncome.TabIndex = 0;
            this.groupBox5.Controls.Add(this.lnkNetWorthEdit);
            this.groupBox5.Controls.Add(this.grdAssets);
            this.groupBox5.Controls.Add(this.lnkNetWorth1);
            this.groupBox5.Controls.Add(this.btnNetWorthGrowth);
            this.groupBox5.Controls.Add(this.lblNetAssetSummary);
            this.groupBox5.Location = new Point(14, 0x153);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(0x1d1, 0x61);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Assets At Retirement ";
            this.lnkNetWorthEdit.AutoSize = true;
            this.lnkNetWorthEdit.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkNetWorthEdit.Location = new Point(0xbf, -1);
            this.lnkNetWorthEdit.Name = "lnkNetWorthEdit";
            this.lnkNetWorthEdit.Size = new Size(60, 15);
            this.lnkNetWorthEdit.TabIndex = 20;
            this.lnkNetWorthEdit.TabStop = true;
            this.lnkNetWorthEdit.Text = "Edit Asset";
            this.lnkNetWorthEdit.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkNetWorthEdit_LinkClicked);
            this.grdAssets.AllowUserToAddRows = false;
            this.grdAssets.AllowUserToDeleteRows = false;
            this.grdAssets.AllowUserToResizeColumns = false;
            this.grdAssets.AllowUserToResizeRows = false;
            this.grdAssets.BackgroundColor = Color.FromArgb(0xff, 0xfe, 0xf9);
            this.grdAssets.BorderStyle = BorderStyle.None;
            this.grdAssets.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAssets.ColumnHeadersVisible = false;
            this.grdAssets.Columns.AddRange(new DataGridViewColumn[] { this.colItem });
            this.grdAssets.Cursor = Cursors.Hand;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            style.SelectionForeColor = SystemColors.HotTrack;
            style.WrapMode = DataGridViewTriState.False;
            this.grdAssets.DefaultCellStyle = style;
            this.grdAssets.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grdAssets.GridColor = Color.Black;
            this.grdAssets.Location = new Point(11, 0x13);
            this.grdAssets.MultiSelect = false;
            this.grdAssets.Name = "grdAssets";
            this.grdAssets.ReadOnly = true;
            this.grdAssets.RowHeadersVisible = false;
            this.grdAssets.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdAssets.Size = new Size(240, 0x48);
            this.grdAssets.TabIndex = 0x13;
            this.colItem.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colItem.DataPropertyName = "Item";
            this.colItem.HeaderText = "Item";
            this.colItem.Name = "colItem";
            this.colItem.ReadOnly = true;
            this.lnkNetWorth1.AutoSize = true;
            this.lnkNetWorth1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkNetWorth1.Location = new Point(0x79, -1);
            this.lnkNetWorth1.Name = "lnkNetWorth1";
            this.lnkNetWorth1.Size = new Size(60, 15);
            this.lnkNetWorth1.TabIndex = 0x11;
            this.lnkNetWorth1.TabStop = true;
            this.lnkNetWorth1.Text = "Add Asset";
            this.lnkNetWorth1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkNetWorth_LinkClicked);
            this.btnNetWorthGrowth.BackColor = SystemColors.Control;
            this.btnNetWorthGrowth.Location = new Point(0x120, 0x16);
            this.btnNetWorthGrowth.Name = "btnNetWorthGrowth";
            this.btnNetWorthGrowth.Size = new Size(0xab, 0x17);
            this.btnNetWorthGrowth.TabIndex = 0x10;
            this.btnNetWorthGrowth.Text = "View Networth Growth";
            this.btnNetWorthGrowth.UseVisualStyleBackColor = false;
            this.btnNetWorthGrowth.Click += new EventHandler(this.btnNetWorthGrowth_Click);
            this.lblNetAssetSummary.Location = new Point(260, 0x30);
            this.lblNetAssetSummary.Name = "lblNetAssetSummary";
            this.lblNetAssetSummary.Size = new Size(0xc7, 0x2b);
            this.lblNetAssetSummary.TabIndex = 0;
            this.groupBox3.Controls.Add(this.lblOverallStatus);
            this.groupBox3.Controls.Add(this.lblSumResourcesYearsLast);
            this.groupBox3.Controls.Add(this.lblSumResourcesNeeded);
            this.groupBox3.Controls.Add(this.lblSumShortFall);
            this.groupBox3.Controls.Add(this.lblSumIncomePerMonth);
            this.groupBox3.Controls.Add(this.lblSumNeedPerMonth);
            this.groupBox3.Location = new Point(14, 0x1ba);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(0x1d1, 0x81);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Retirement Summary ";
            this.lblOverallStatus.AutoSize = true;
            this.lblOverallStatus.BackColor = Color.Red;
            this.lblOverallStatus.BorderStyle = BorderStyle.FixedSingle;
            this.lblOverallStatus.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblOverallStatus.Location = new Point(0x11e, 0x11);
            this.lblOverallStatus.Name = "lblOverallStatus";
            this.lblOverallStatus.Size = new Size(0xad, 0x11);
            this.lblOverallStatus.TabIndex = 14;
            this.lblOverallStatus.Text = "Overall Retirement Status";
            this.lblSumResourcesYearsLast.AutoSize = true;
            this.lblSumResourcesYearsLast.Location = new Point(12, 0x65);
            this.lblSumResourcesYearsLast.Name = "lblSumResourcesYearsLast";
            this.lblSumResourcesYearsLast.Size = new Size(0x57, 13);
            this.lblSumResourcesYearsLast.TabIndex = 12;
            this.lblSumResourcesYearsLast.Text = "Resources Last: ";
            this.lblSumResourcesNeeded.AutoSize = true;
            this.lblSumResourcesNeeded.Location = new Point(12, 80);
            this.lblSumResourcesNeeded.Name = "lblSumResourcesNeeded";
            this.lblSumResourcesNeeded.Size = new Size(0xbd, 13);
            this.lblSumResourcesNeeded.TabIndex = 11;
            this.lblSumResourcesNeeded.Text = "Resources Needed In Retirement: Yes";
            this.lblSumShortFall.AutoSize = true;
            this.lblSumShortFall.Location = new Point(12, 0x3b);
            this.lblSumShortFall.Name = "lblSumShortFall";
            this.lblSumShortFall.Size = new Size(0x58, 13);
            this.lblSumShortFall.TabIndex = 10;
            this.lblSumShortFall.Text = "Disposal Income:";
            this.lblSumIncomePerMonth.AutoSize = true;
            this.lblSumIncomePerMonth.Location = new Point(12, 0x11);
            this.lblSumIncomePerMonth.Name = "lblSumIncomePerMonth";
            this.lblSumIncomePerMonth.Size = new Size(0x5f, 13);
            this.lblSumIncomePerMonth.TabIndex = 9;
            this.lblSumIncomePerMonth.Text = "Income per month:";
            this.lblSumNeedPerMonth.AutoSize = true;
            this.lblSumNeedPerMonth.Location = new Point(12, 0x26);
            this.lblSumNeedPerMonth.Name = "lblSumNeedPerMonth";
            this.lblSumNeedPerMonth.Size = new Size(0x56, 13);
            this.lblSumNeedPerMonth.TabIndex = 8;
            this.lblSumNeedPerMonth.Text = "Need per month:";
            this.groupBox4.Controls.Add(this.lblResourceRetire);
            this.groupBox4.Controls.Add(this.lnkOtherResourcesEdit);
            this.groupBox4.Controls.Add(this.grdResources);
            this.groupBox4.Controls.Add(this.lnkOtherResources1);
            this.groupBox4.Location = new Point(14, 0x62);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(0x1d1, 0x70);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "My Resources At Retirement";
            this.lblResourceRetire.Location = new Point(0x101, 20);
            this.lblResourceRetire.Name = "lblResourceRetire";
            this.lblResourceRetire.Size = new Size(0xab, 0x12);
            this.lblResourceRetire.TabIndex = 20;
            this.lnkOtherResourcesEdit.AutoSize = true;
            this.lnkOtherResourcesEdit.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkOtherResourcesEdit.Location = new Point(0xfe, -2);
            this.lnkOtherResourcesEdit.Name = "lnkOtherResourcesEdit";
            this.lnkOtherResourcesEdit.Size = new Size(0x54, 15);
            this.lnkOtherResourcesEdit.TabIndex = 0x13;
            this.lnkOtherResourcesEdit.TabStop = true;
            this.lnkOtherResourcesEdit.Text = "Edit Resource";
            this.lnkOtherResourcesEdit.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.grdResources.AllowUserToAddRows = false;
            this.grdResources.AllowUserToDeleteRows = false;
            this.grdResources.AllowUserToResizeColumns = false;
            this.grdResources.AllowUserToResizeRows = false;
            this.grdResources.BackgroundColor = Color.FromArgb(0xff, 0xfe, 0xf9);
            this.grdResources.BorderStyle = BorderStyle.None;
            this.grdResources.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdResources.ColumnHeadersVisible = false;
            this.grdResources.Columns.AddRange(new DataGridViewColumn[] { this.colItemSummary });
            this.grdResources.Cursor = Cursors.Hand;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            style2.SelectionForeColor = SystemColors.HotTrack;
            style2.WrapMode = DataGridViewTriState.False;
            this.grdResources.DefaultCellStyle = style2;
            this.grdResources.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grdResources.GridColor = Color.Black;
            this.grdResources.Location = new Point(11, 20);
            this.grdResources.MultiSelect = false;
            this.grdResources.Name = "grdResources";
            this.grdResources.ReadOnly = true;
            this.grdResources.RowHeadersVisible = false;
            this.grdResources.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdResources.Size = new Size(240, 86);
            this.grdResources.TabIndex = 0x12;
            this.colItemSummary.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colItemSummary.DataPropertyName = "ItemSummary";
            this.colItemSummary.HeaderText = "colItemSummary";
            this.colItemSummary.Name = "colItemSummary";
            this.colItemSummary.ReadOnly = true;
            this.lnkOtherResources1.AutoSize = true;
            this.lnkOtherResources1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkOtherResources1.Location = new Point(0x9c, -2);
            this.lnkOtherResources1.Name = "lnkOtherResources1";
            this.lnkOtherResources1.Size = new Size(0x54, 15);
            this.lnkOtherResources1.TabIndex = 0x11;
            this.lnkOtherResources1.TabStop = true;
            this.lnkOtherResources1.Text = "Add Resource";
            this.lnkOtherResources1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkOtherResources_LinkClicked);
            this.groupBox2.Controls.Add(this.lnkRetireNeed1);
            this.groupBox2.Controls.Add(this.lblSumNeed);
            this.groupBox2.Location = new Point(14, 0x115);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0x1d1, 0x38);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "My Retirement Need";
            this.lnkRetireNeed1.AutoSize = true;
            this.lnkRetireNeed1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkRetireNeed1.Location = new Point(0x76, -2);
            this.lnkRetireNeed1.Name = "lnkRetireNeed1";
            this.lnkRetireNeed1.Size = new Size(0x25, 15);
            this.lnkRetireNeed1.TabIndex = 13;
            this.lnkRetireNeed1.TabStop = true;
            this.lnkRetireNeed1.Text = "Need";
            this.lnkRetireNeed1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkRetireNeed_LinkClicked);
            this.lblSumNeed.Location = new Point(12, 0x19);
            this.lblSumNeed.Name = "lblSumNeed";
            this.lblSumNeed.Size = new Size(270, 0x12);
            this.lblSumNeed.TabIndex = 11;
            this.groupBox1.Controls.Add(this.lblRetireAge);
            this.groupBox1.Controls.Add(this.lblAge);
            this.groupBox1.Controls.Add(this.lnkRetireDetails1);
            this.groupBox1.Controls.Add(this.lblYearsInRetirement);
            this.groupBox1.Controls.Add(this.lblYearsToRetirement);
            this.groupBox1.Location = new Point(14, 0x1c);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1d1, 0x40);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "My Retirement Details";
            this.lblRetireAge.AutoSize = true;
            this.lblRetireAge.Location = new Point(70, 0x2a);
            this.lblRetireAge.Name = "lblRetireAge";
            this.lblRetireAge.Size = new Size(0x36, 13);
            this.lblRetireAge.TabIndex = 10;
            this.lblRetireAge.Text = "RetireAge";
            this.lblAge.AutoSize = true;
            this.lblAge.Location = new Point(70, 20);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new Size(0x1a, 13);
            this.lblAge.TabIndex = 9;
            this.lblAge.Text = "Age";
            this.lnkRetireDetails1.AutoSize = true;
            this.lnkRetireDetails1.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lnkRetireDetails1.Location = new Point(0x79, -2);
            this.lnkRetireDetails1.Name = "lnkRetireDetails1";
            this.lnkRetireDetails1.Size = new Size(0x2d, 15);
            this.lnkRetireDetails1.TabIndex = 8;
            this.lnkRetireDetails1.TabStop = true;
            this.lnkRetireDetails1.Text = "Details";
            this.lnkRetireDetails1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkRetireDetails_LinkClicked);
            this.lblYearsInRetirement.AutoSize = true;
            this.lblYearsInRetirement.Location = new Point(0xce, 0x2a);
            this.lblYearsInRetirement.Name = "lblYearsInRetirement";
            this.lblYearsInRetirement.Size = new Size(100, 13);
            this.lblYearsInRetirement.TabIndex = 7;
            this.lblYearsInRetirement.Text = "Years In Retirement";
            this.lblYearsToRetirement.AutoSize = true;
            this.lblYearsToRetirement.Location = new Point(0xce, 20);
            this.lblYearsToRetirement.Name = "lblYearsToRetirement";
            this.lblYearsToRetirement.Size = new Size(0x68, 13);
            this.lblYearsToRetirement.TabIndex = 4;
            this.lblYearsToRetirement.Text = "Years To Retirement";
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTitle.ForeColor = Color.FromArgb(0x31, 0x61, 0x9c);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Margin = new Padding(3, 3, 3, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0xab, 0x17);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Retirement Planner";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.splitContainer1);
            base.Name = "MainControlRetirement";
            base.Size = new Size(0x295, 0x23e);
            base.Load += new EventHandler(this.MainControlAdjustments_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.grdAssets).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.grdResources).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Opens the resource editor for the row selected in grdResources; this handler is wired to
        /// the "Edit Resource" link.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The using block disposes the dialog as soon as ShowDialog returns; the edits persist
            // because they were made to myPlan, not to the dialog.
            using (frmRetireOtherResources resources = new frmRetireOtherResources(this.myPlan))
            {
                if (this.grdResources.SelectedRows.Count > 0)
                {
                    // The grid is bound to a DataTable, so DataBoundItem is a DataRowView whose
                    // Row is the typed resource row. With no row selected, the dialog opens
                    // without myNewRow set.
                    resources.myNewRow = (MyRetirementPlanControls.RetireData.RetireDataSet.MyRetirementResourceRow) ((DataRowView) this.grdResources.SelectedRows[0].DataBoundItem).Row;
                }
                resources.ShowDialog();
            }
            // SetRegState is used rather than SetRetireDetails alone, because its visibility loops
            // bring grdResources back if an edit made the resource table non-empty again.
            this.SetRegState();
        }

        /// <summary>
        /// Shared by the side "Asset" link and the in-box "Add Asset" link. The dialog opens
        /// without myNewRow, unlike the edit handler below.
        /// </summary>
        private void lnkNetWorth_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (frmRetireNetWorth worth = new frmRetireNetWorth(this.myPlan))
            {
                worth.ShowDialog();
            }
            this.SetRegState();
        }

        /// <summary>
        /// Opens the asset editor for the row selected in grdAssets; this handler is wired only to
        /// the "Edit Asset" link.
        /// </summary>
        private void lnkNetWorthEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (frmRetireNetWorth worth = new frmRetireNetWorth(this.myPlan))
            {
                if (this.grdAssets.SelectedRows.Count > 0)
                {
                    // This works like the resource edit: the selected typed asset row is passed to
                    // the dialog, and nothing is passed when no row is selected.
                    worth.myNewRow = (MyRetirementPlanControls.RetireData.RetireDataSet.MyRetirementNetAssetsRow) ((DataRowView) this.grdAssets.SelectedRows[0].DataBoundItem).Row;
                }
                worth.ShowDialog();
            }
            this.SetRegState();
        }

        /// <summary>
        /// Shared by the side "Resource" link and the in-box "Add Resource" link, and opens the
        /// editor without a selected row. After the first resource is added, the refresh shows the
        /// hidden grid again.
        /// </summary>
        private void lnkOtherResources_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (frmRetireOtherResources resources = new frmRetireOtherResources(this.myPlan))
            {
                resources.ShowDialog();
            }
            this.SetRegState();
        }

        /// <summary>
        /// Both income links use this handler.
        /// </summary>
        private void lnkRetirementIncome1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (frmRetireIncome income = new frmRetireIncome(this.myPlan))
            {
                income.ShowDialog();
                // Unlike the other handlers, the refresh runs inside the using block, before the
                // dialog is disposed. The result is the same, because SetRegState reads only
                // @global and myPlan.
                this.SetRegState();
            }
        }

        private void lnkRetireDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The details dialog edits the detail row that the age and year labels are computed
            // from.
            using (frmRetireDetails details = new frmRetireDetails(this.myPlan))
            {
                details.ShowDialog();
            }
            // The details dialog changes only plan data, so only the labels are refreshed here,
            // not the registration-driven visibility.
            this.SetRetireDetails();
        }

        /// <summary>
        /// Both need links use this handler, which opens the need calculator on the shared plan.
        /// </summary>
        private void lnkRetireNeed_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (frmRetireNeedCalc calc = new frmRetireNeedCalc(this.myPlan))
            {
                calc.ShowDialog();
            }
            this.SetRegState();
        }

        private void MainControlAdjustments_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The parameter is passed by ref but only read, so the field holds the same
        /// GlobalControler object the caller passed.
        /// </summary>
        public void SetDataBind(ref GlobalControler global)
        {
            this.@global = global;
            // The factory builds the plan from the retirement database connection and planner
            // settings. Calling SetDataBind again replaces myPlan, and later dialogs then work on
            // the new plan.
            this.myPlan = MyRetirementPlan.MyRetirementPlanFactory(global.ConRetiresApp, global.settingsRetirementPlanner);
            // Draws the dashboard for the first time, once both fields are set.
            this.SetRegState();
        }

        /// <summary>
        /// This rebuilds visibility and enabled state from RegInfo[0], then refills the summaries
        /// when the registration is not expired.
        /// </summary>
        public void SetRegState()
        {
            // An expired registration hides every control in the group boxes and disables the side
            // links. Only the "not registered" message and the register and purchase buttons stay
            // visible.
            if (this.@global.settingsRetirementPlanner.RegInfo[0].RegExpired)
            {
                // This expired branch does not call SetRetireDetails, so the labels keep the text
                // from the last refresh and are only hidden.
                foreach (Control control in this.groupBox1.Controls)
                {
                    control.Visible = false;
                }
                foreach (Control control2 in this.groupBox6.Controls)
                {
                    control2.Visible = false;
                }
                foreach (Control control3 in this.groupBox2.Controls)
                {
                    control3.Visible = false;
                }
                foreach (Control control4 in this.groupBox3.Controls)
                {
                    control4.Visible = false;
                }
                foreach (Control control5 in this.groupBox4.Controls)
                {
                    control5.Visible = false;
                }
                foreach (Control control6 in this.groupBox5.Controls)
                {
                    control6.Visible = false;
                }
                this.groupBox1.Enabled = false;
                this.groupBox2.Enabled = false;
                this.groupBox3.Enabled = false;
                this.groupBox4.Enabled = false;
                this.groupBox5.Enabled = false;
                this.lnkNetWorth.Enabled = false;
                this.lnkNetWorth1.Enabled = false;
                this.lnkOtherResources.Enabled = false;
                this.lnkOtherResources1.Enabled = false;
                this.lnkRetireDetails.Enabled = false;
                this.lnkRetireDetails1.Enabled = false;
                this.lnkRetireNeed.Enabled = false;
                this.lnkRetireNeed1.Enabled = false;
                this.lnkRetirementIncome.Enabled = false;
                this.lnkRetirementIncome1.Enabled = false;
                // groupBox1 is enabled again here so that lblYearsInRetirement, which holds the
                // "not registered" message, shows as enabled.
                this.groupBox1.Enabled = true;
                // This label is made visible again after the loop above hid it, and its plan text
                // is overwritten with the message.
                this.lblYearsInRetirement.Visible = true;
                this.lblYearsInRetirement.Enabled = true;
                this.lblYearsInRetirement.Text = "Retirement Plugin Not Registered";
                this.btnEnterReg.Visible = true;
                this.btnPurchaseRetire.Visible = true;
            }
            else
            {
                // This restores every child, including grdResources and btnNetWorthGrowth, which
                // SetRetireDetails then hides again when their tables are empty.
                foreach (Control control7 in this.groupBox1.Controls)
                {
                    control7.Visible = true;
                }
                foreach (Control control8 in this.groupBox6.Controls)
                {
                    control8.Visible = true;
                }
                foreach (Control control9 in this.groupBox2.Controls)
                {
                    control9.Visible = true;
                }
                foreach (Control control10 in this.groupBox3.Controls)
                {
                    control10.Visible = true;
                }
                foreach (Control control11 in this.groupBox4.Controls)
                {
                    control11.Visible = true;
                }
                foreach (Control control12 in this.groupBox5.Controls)
                {
                    control12.Visible = true;
                }
                this.groupBox1.Enabled = true;
                this.groupBox2.Enabled = true;
                this.groupBox3.Enabled = true;
                this.groupBox4.Enabled = true;
                this.groupBox5.Enabled = true;
                this.lnkNetWorth.Enabled = true;
                this.lnkNetWorth1.Enabled = true;
                this.lnkOtherResources.Enabled = true;
                this.lnkOtherResources1.Enabled = true;
                this.lnkRetireDetails.Enabled = true;
                this.lnkRetireDetails1.Enabled = true;
                this.lnkRetireNeed.Enabled = true;
                this.lnkRetireNeed1.Enabled = true;
                this.lnkRetirementIncome.Enabled = true;
                this.lnkRetirementIncome1.Enabled = true;
                // With a valid registration, Registered decides whether the register and purchase
                // buttons are shown.
                if (this.@global.settingsRetirementPlanner.RegInfo[0].Registered)
                {
                    this.btnEnterReg.Visible = false;
                    this.btnPurchaseRetire.Visible = false;
                }
                else
                {
                    this.btnEnterReg.Visible = true;
                    this.btnPurchaseRetire.Visible = true;
                }
                // This must run after the visibility loops above. Those loops make every grid
                // visible again, and SetRetireDetails then hides grdResources when its table is
                // empty.
                this.SetRetireDetails();
            }
        }

        /// <summary>
        /// This fills every summary label and grid from myPlan. Missing or out-of-range details
        /// blank the related text instead of showing zeros.
        /// </summary>
        private void SetRetireDetails()
        {
            // A BirthDate of DateTime.MinValue means no birth date was entered, and a RetireAge of
            // 0 means none was set. Either one blanks the years-to-retirement text.
            if ((this.myPlan.PlanContext.MyDetailRow.BirthDate != DateTime.MinValue) && (this.myPlan.PlanContext.MyDetailRow.RetireAge != 0))
            {
                // YearsToRetire is written with default number formatting.
                this.lblYearsToRetirement.Text = this.myPlan.PlanContext.YearsToRetire.ToString() + " Years To Retirement";
            }
            else
            {
                this.lblYearsToRetirement.Text = "";
            }
            // Years in retirement, age and retire age show only when the birth date is set and the
            // current age is below both the retire age and the life expectancy. For example, age
            // 40, retire age 65 and life expectancy 85 shows all three; age 66 with retire age 65
            // blanks them.
            if (((this.myPlan.PlanContext.MyDetailRow.BirthDate != DateTime.MinValue) && (this.myPlan.PlanContext.MyDetailRow.RetireAge > this.myPlan.PlanContext.Age)) && (this.myPlan.PlanContext.MyDetailRow.LiveExpentency > this.myPlan.PlanContext.Age))
            {
                this.lblYearsInRetirement.Text = this.myPlan.PlanContext.YearsInRetirment.ToString() + " Years In Retirement";
            }
            else
            {
                this.lblYearsInRetirement.Text = "";
            }
            // Uses the same three-part test as the years-in-retirement label, so age, retire age
            // and years in retirement always show or blank together.
            if (((this.myPlan.PlanContext.MyDetailRow.BirthDate != DateTime.MinValue) && (this.myPlan.PlanContext.MyDetailRow.RetireAge > this.myPlan.PlanContext.Age)) && (this.myPlan.PlanContext.MyDetailRow.LiveExpentency > this.myPlan.PlanContext.Age))
            {
                this.lblAge.Text = this.myPlan.PlanContext.Age.ToString() + " Years Old";
            }
            else
            {
                this.lblAge.Text = "";
            }
            if (((this.myPlan.PlanContext.MyDetailRow.BirthDate != DateTime.MinValue) && (this.myPlan.PlanContext.MyDetailRow.RetireAge > this.myPlan.PlanContext.Age)) && (this.myPlan.PlanContext.MyDetailRow.LiveExpentency > this.myPlan.PlanContext.Age))
            {
                this.lblRetireAge.Text = this.myPlan.PlanContext.MyDetailRow.RetireAge.ToString() + " Retire Age";
            }
            else
            {
                this.lblRetireAge.Text = "";
            }
            // A zero or negative income blanks the detail label, but the summary still shows a
            // zero amount. "C" formats in the current culture's currency.
            if (this.myPlan.MyIncome.RetirementIncome > 0M)
            {
                this.lblExpectMonthIncome.Text = this.myPlan.MyIncome.RetirementIncome.ToString("C") + " Monthly Income Future Value";
                this.lblSumIncomePerMonth.Text = "Income per month:  " + this.myPlan.MyIncome.RetirementIncome.ToString("C");
            }
            else
            {
                this.lblExpectMonthIncome.Text = "";
                // The zero is formatted with "C" like real amounts, so the summary keeps the same
                // currency style, for example "$0.00" under an en-US culture.
                this.lblSumIncomePerMonth.Text = "Income per month:  " + 0M.ToString("C");
            }
            if (this.myPlan.MyNeed.RetirmentNeedTotal > 0M)
            {
                this.lblSumNeed.Text = this.myPlan.MyNeed.RetirmentNeedTotal.ToString("C") + " Monthly Income Needed Future Value";
                this.lblSumNeedPerMonth.Text = "Need per month:  " + this.myPlan.MyNeed.RetirmentNeedTotal.ToString("C");
            }
            else
            {
                this.lblSumNeed.Text = "";
                this.lblSumNeedPerMonth.Text = "Need per month:  " + 0M.ToString("C");
            }
            // When there are no resources, the grid is hidden and its DataSource is left as it
            // was.
            if (this.myPlan.PlanContext.ds.MyRetirementResource.Count > 0)
            {
                // AutoGenerateColumns is turned off before DataSource is set, so only the
                // designer's colItemSummary column appears and it binds to the table's ItemSummary
                // column.
                this.grdResources.AutoGenerateColumns = false;
                this.grdResources.DataSource = this.myPlan.PlanContext.ds.MyRetirementResource;
                // SumAtRetirement is shown only when at least one resource row exists.
                this.lblResourceRetire.Text = this.myPlan.MyResources.SumAtRetirement.ToString("C") + " At Retirement";
            }
            else
            {
                this.lblResourceRetire.Text = "";
                // Only SetRegState's visibility loops make the grid visible again, so a direct
                // call to SetRetireDetails after the table gains rows leaves it hidden.
                this.grdResources.Visible = false;
            }
            // When there are no assets, only the growth button and the summary text are cleared;
            // grdAssets stays visible.
            if (this.myPlan.PlanContext.ds.MyRetirementNetAssets.Count > 0)
            {
                this.lblNetAssetSummary.Text = this.myPlan.MyAssets.AssetNetworthRetirement.ToString("C") + " Net Asset Equity At Retirement";
                this.btnNetWorthGrowth.Visible = true;
                // As with the resource grid, column generation is turned off first so only
                // colItem, bound to the Item column, is shown.
                this.grdAssets.AutoGenerateColumns = false;
                this.grdAssets.DataSource = this.myPlan.PlanContext.ds.MyRetirementNetAssets;
            }
            else
            {
                this.lblNetAssetSummary.Text = "";
                // grdAssets is neither hidden nor unbound here, so it keeps any DataSource set by
                // an earlier refresh.
                this.btnNetWorthGrowth.Visible = false;
            }
            // Disposable income and the resources-needed flag are always written, with no zero or
            // empty check.
            this.lblSumShortFall.Text = "Disposable Income:  " + this.myPlan.MySummary.RetirementDisposibleIncome.ToString("C");
            // The text is reset before "Yes" or "No" is appended, so repeated refreshes never pile
            // up suffixes such as "YesYes".
            this.lblSumResourcesNeeded.Text = "Resources Needed In Retirment: ";
            if (this.myPlan.MySummary.IsResourcesNeeded)
            {
                this.lblSumResourcesNeeded.Text = this.lblSumResourcesNeeded.Text + "Yes";
            }
            else
            {
                this.lblSumResourcesNeeded.Text = this.lblSumResourcesNeeded.Text + "No";
            }
            // 1.7976931348623157E+308 is double.MaxValue. When ResourcesLastYears equals it, the
            // resources never run out, so the label shows "Resources Are Available" instead of a
            // year count.
            if (this.myPlan.MySummary.ResourcesLastYears != 1.7976931348623157E+308)
            {
                // The year count uses default double formatting, so a value of 12.5 shows as
                // "Resources Last: 12.5 years".
                this.lblSumResourcesYearsLast.Text = "Resources Last: " + this.myPlan.MySummary.ResourcesLastYears.ToString() + " years";
            }
            else
            {
                this.lblSumResourcesYearsLast.Text = "Resources Are Available";
            }
            // The status colour comes from the plan summary and replaces the designer's red on
            // every refresh.
            this.lblOverallStatus.BackColor = this.myPlan.MySummary.StatusColor;
        }
    }
}
