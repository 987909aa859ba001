/*
 * A WinForms user control whose three left-hand radio buttons choose what fills the right-hand
 * panel: a trade plan view, a financial goals view, or a list of web links. SetDataBind stores the
 * shared GlobalControler and calls LoadControls, which also reruns on every radio change, so
 * SetDataBind must come before the user switches views. Each switch rebinds the chosen view. The
 * link labels are built only once, from the links table, and any link click opens its URL through
 * Process.Start, with failures passed to ErrorHandle.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;

namespace OptionsApp
{
    public class MainControlLearningCenter : UserControl
    {
        GlobalControler global;

        /// <summary>
        /// Set after the first build of link labels, so that returning to the resources view does
        /// not add a second copy of them.
        /// </summary>
        private bool linksLoaded = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Spine spine1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlLinks;
        private System.Windows.Forms.RadioButton rdInternetResources;
        private System.Windows.Forms.RadioButton rdFinancialGoals;
        private System.Windows.Forms.RadioButton rdTradePlan;
        private System.Windows.Forms.Label label1;
        private OptionsApp.Controls.TradePlan tradePlan2;
        private OptionsApp.Controls.FinancialGoals financialGoals2;
        private System.Windows.Forms.LinkLabel lnkWebTraining;

        public MainControlLearningCenter()
        {
            InitializeComponent();
        }

        private void MainControlLearningCenter_Load(object sender, EventArgs e)
        {

        }

        public void SetDataBind(ref GlobalControler global)
        {
            this.global = global;

            LoadControls();
        }

        private void rdPublish_CheckedChanged(object sender, EventArgs e)
        {
            LoadControls();
        }

        /// <summary>
        /// Reads the current Checked states instead of the sender, so the result is the same
        /// whichever radio button raised the event.
        /// </summary>
        private void LoadControls()
        {
            if (rdTradePlan.Checked)
            {
                this.financialGoals2.Visible = false;
                tradePlan2.Visible = true;
                this.tradePlan2.BringToFront();
                tradePlan2.BindControl(ref global);
            }
            else if(rdFinancialGoals.Checked)
            {
                this.financialGoals2.Visible = true;
                tradePlan2.Visible = false;
                this.financialGoals2.BringToFront();
                financialGoals2.BindControl(ref global);
            }
            else if (rdInternetResources.Checked)
            {                
                financialGoals2.Visible = false;
                tradePlan2.Visible = false;
                
                // Panel views are hidden rather than removed, so the links sit in pnlLinks beside
                // them.
                if (linksLoaded == false)
                {         
                    foreach (OptionsDataAccess.OptionsAppDataSet.tblLinksRow row in global.links.tbllinks)
                    {
                        LinkLabel lnk = new LinkLabel();
                        lnk.Text = row.LinkName;
                        // The link spans characters 0 to 50 of the text, and its LinkData carries
                        // the URL that linkLabel_LinkClicked reads back.
                        lnk.Links.Add(new LinkLabel.Link(0, 50, row.LinkValue));
                        lnk.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel_LinkClicked);
                        lnk.Width = 200;
                        // Rows are placed by OrderId, not by enumeration order; with a height of
                        // 23, OrderId 3 puts the label at y 46.
                        lnk.Location = new System.Drawing.Point(5, lnk.Height * (row.OrderId - 1));
                        pnlLinks.Controls.Add(lnk);
                    }

                    linksLoaded = true;
                }
            } 
        }

        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Call the Process.Start method to open the default browser
                // with a URL:
                System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
            }
            catch (Exception ex)
            {
                // The exception is reported with the registration name and database version taken
                // from the bound GlobalControler.
                ErrorHandle.SendError(ex, this.global.settingsTradeJournal.RegistrationName, this.global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void lnkWebTraining_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // This URL comes from application settings, not from the links table.
                System.Diagnostics.Process.Start(OptionsApp.Properties.Settings.Default.OptionsAppTraining);
            }
            catch (Exception ex)
            {
                    ErrorHandle.SendError(ex, this.global.settingsTradeJournal.RegistrationName, this.global.settingsTradeJournal.DatabaseVersion);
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
        /// Panel1 is fixed with a locked splitter, so the left column stays 165 wide when the
        /// control is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lnkWebTraining = new System.Windows.Forms.LinkLabel();
            this.rdFinancialGoals = new System.Windows.Forms.RadioButton();
            this.rdTradePlan = new System.Windows.Forms.RadioButton();
            this.rdInternetResources = new System.Windows.Forms.RadioButton();
            this.spine1 = new Spine();
            this.pnlLinks = new System.Windows.Forms.Panel();
            this.tradePlan2 = new OptionsApp.Controls.TradePlan();
            this.label1 = new System.Windows.Forms.Label();
            this.financialGoals2 = new OptionsApp.Controls.FinancialGoals();
            this.lblTitle = new System.Windows.Forms.Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlLinks.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.lnkWebTraining);
            this.splitContainer1.Panel1.Controls.Add(this.rdFinancialGoals);
            this.splitContainer1.Panel1.Controls.Add(this.rdTradePlan);
            this.splitContainer1.Panel1.Controls.Add(this.rdInternetResources);
            this.splitContainer1.Panel1.Controls.Add(this.spine1);
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(255, 254, 249);
            this.splitContainer1.Panel2.Controls.Add(this.pnlLinks);
            this.splitContainer1.Panel2.Controls.Add(this.lblTitle);
            this.splitContainer1.Size = new System.Drawing.Size(661, 574);
            this.splitContainer1.SplitterDistance = 165;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // lnkWebTraining
            // 
            this.lnkWebTraining.AutoSize = true;
            this.lnkWebTraining.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.lnkWebTraining.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkWebTraining.Location = new System.Drawing.Point(7, 108);
            this.lnkWebTraining.Name = "lnkWebTraining";
            this.lnkWebTraining.Size = new System.Drawing.Size(128, 16);
            this.lnkWebTraining.TabIndex = 3;
            this.lnkWebTraining.TabStop = true;
            this.lnkWebTraining.Text = "Web Training (Free)";
            this.lnkWebTraining.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebTraining_LinkClicked);
            // 
            // rdFinancialGoals
            // 
            this.rdFinancialGoals.AutoSize = true;
            this.rdFinancialGoals.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.rdFinancialGoals.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdFinancialGoals.Location = new System.Drawing.Point(10, 52);
            this.rdFinancialGoals.Name = "rdFinancialGoals";
            this.rdFinancialGoals.Size = new System.Drawing.Size(101, 18);
            this.rdFinancialGoals.TabIndex = 1;
            this.rdFinancialGoals.Text = "Financial Goals";
            this.rdFinancialGoals.UseVisualStyleBackColor = false;
            this.rdFinancialGoals.CheckedChanged += new System.EventHandler(this.rdPublish_CheckedChanged);
            // 
            // rdTradePlan
            // 
            this.rdTradePlan.AutoSize = true;
            this.rdTradePlan.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.rdTradePlan.Checked = true;
            this.rdTradePlan.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdTradePlan.Location = new System.Drawing.Point(10, 26);
            this.rdTradePlan.Name = "rdTradePlan";
            this.rdTradePlan.Size = new System.Drawing.Size(83, 18);
            this.rdTradePlan.TabIndex = 0;
            this.rdTradePlan.TabStop = true;
            this.rdTradePlan.Text = "Trade Plan";
            this.rdTradePlan.UseVisualStyleBackColor = false;
            this.rdTradePlan.CheckedChanged += new System.EventHandler(this.rdPublish_CheckedChanged);
            // 
            // rdInternetResources
            // 
            this.rdInternetResources.AutoSize = true;
            this.rdInternetResources.BackColor = System.Drawing.Color.FromArgb(234, 239, 244);
            this.rdInternetResources.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdInternetResources.Location = new System.Drawing.Point(10, 78);
            this.rdInternetResources.Name = "rdInternetResources";
            this.rdInternetResources.Size = new System.Drawing.Size(129, 18);
            this.rdInternetResources.TabIndex = 2;
            this.rdInternetResources.Text = "Planning Resources";
            this.rdInternetResources.UseVisualStyleBackColor = false;
            this.rdInternetResources.CheckedChanged += new System.EventHandler(this.rdPublish_CheckedChanged);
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
            // pnlLinks
            // 
            this.pnlLinks.Controls.Add(this.tradePlan2);
            this.pnlLinks.Controls.Add(this.label1);
            this.pnlLinks.Controls.Add(this.financialGoals2);
            this.pnlLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLinks.Location = new System.Drawing.Point(0, 23);
            this.pnlLinks.Name = "pnlLinks";
            this.pnlLinks.Size = new System.Drawing.Size(495, 551);
            this.pnlLinks.TabIndex = 2;
            // 
            // tradePlan2
            // 
            this.tradePlan2.BackColor = System.Drawing.Color.FromArgb(255, 254, 249);
            this.tradePlan2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tradePlan2.Location = new System.Drawing.Point(0, 0);
            this.tradePlan2.Name = "tradePlan2";
            this.tradePlan2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tradePlan2.Size = new System.Drawing.Size(495, 538);
            this.tradePlan2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Location = new System.Drawing.Point(0, 538);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(495, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "*No affilation exists with internet resources. Example Software Inc. is not responsible for content.";
            // 
            // financialGoals2
            // 
            this.financialGoals2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.financialGoals2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.financialGoals2.Location = new System.Drawing.Point(0, 0);
            this.financialGoals2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.financialGoals2.Name = "financialGoals2";
            this.financialGoals2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.financialGoals2.Size = new System.Drawing.Size(495, 551);
            this.financialGoals2.TabIndex = 2;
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
            this.lblTitle.Text = "Trade Plan";
            // 
            // MainControlLearningCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MainControlLearningCenter";
            this.Size = new System.Drawing.Size(661, 574);
            this.Load += new System.EventHandler(this.MainControlLearningCenter_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlLinks.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
