namespace OptionsApp
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	
	using System.Data.SqlClient;
	using System.Data.OleDb;
		using Microsoft.Win32;
	
	partial class MainControlJournal
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chkCompact = new System.Windows.Forms.CheckBox();
            this.btnImportExport = new System.Windows.Forms.Button();
            this.btnAdvanceSort = new System.Windows.Forms.Button();
            this.lstAccounts = new System.Windows.Forms.ComboBox();
            this.lblDateRange = new System.Windows.Forms.Label();
            this.chkCollapse = new System.Windows.Forms.CheckBox();
            this.rdSortAsc = new System.Windows.Forms.RadioButton();
            this.rdSortDesc = new System.Windows.Forms.RadioButton();
            this.lstView = new System.Windows.Forms.ComboBox();
            this.lnkDelete = new System.Windows.Forms.LinkLabel();
            this.lnkEdit = new System.Windows.Forms.LinkLabel();
            this.lnkAddTrade = new System.Windows.Forms.LinkLabel();
            this.spine1 = new Spine();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.getStarted = new System.Windows.Forms.PictureBox();
            this.entryList1 = new OptionsApp.EntryList();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.getStarted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryList1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chkCompact);
            this.splitContainer1.Panel1.Controls.Add(this.btnImportExport);
            this.splitContainer1.Panel1.Controls.Add(this.btnAdvanceSort);
            this.splitContainer1.Panel1.Controls.Add(this.lstAccounts);
            this.splitContainer1.Panel1.Controls.Add(this.lblDateRange);
            this.splitContainer1.Panel1.Controls.Add(this.chkCollapse);
            this.splitContainer1.Panel1.Controls.Add(this.rdSortAsc);
            this.splitContainer1.Panel1.Controls.Add(this.rdSortDesc);
            this.splitContainer1.Panel1.Controls.Add(this.lstView);
            this.splitContainer1.Panel1.Controls.Add(this.lnkDelete);
            this.splitContainer1.Panel1.Controls.Add(this.lnkEdit);
            this.splitContainer1.Panel1.Controls.Add(this.lnkAddTrade);
            this.splitContainer1.Panel1.Controls.Add(this.spine1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.lblTotal);
            this.splitContainer1.Panel2.Controls.Add(this.lblTitle);
            this.splitContainer1.Panel2.Controls.Add(this.getStarted);
            this.splitContainer1.Panel2.Controls.Add(this.entryList1);
            this.splitContainer1.Size = new System.Drawing.Size(661, 574);
            this.splitContainer1.SplitterDistance = 165;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
			// 
			// chkCompact
			// 
			this.chkCompact.AutoSize = true;
			this.chkCompact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.chkCompact.Location = new System.Drawing.Point(6, 220);
            this.chkCompact.Name = "chkCompact";
            this.chkCompact.Size = new System.Drawing.Size(98, 17);
            this.chkCompact.TabIndex = 23;
            this.chkCompact.Text = "Compact Rows";
            this.chkCompact.UseVisualStyleBackColor = false;
            this.chkCompact.CheckedChanged += new System.EventHandler(this.chkCompact_CheckedChanged);
            // 
            // btnImportExport
            // 
            this.btnImportExport.BackColor = System.Drawing.SystemColors.Control;
            this.btnImportExport.Location = new System.Drawing.Point(6, 317);
            this.btnImportExport.Name = "btnImportExport";
            this.btnImportExport.Size = new System.Drawing.Size(151, 23);
            this.btnImportExport.TabIndex = 9;
            this.btnImportExport.Text = "Import/Export Data";
			this.btnImportExport.UseVisualStyleBackColor = true;
            this.btnImportExport.Click += new System.EventHandler(this.btnImportExport_Click);
            // 
            // btnAdvanceSort
            // 
            this.btnAdvanceSort.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdvanceSort.Location = new System.Drawing.Point(6, 288);
            this.btnAdvanceSort.Name = "btnAdvanceSort";
            this.btnAdvanceSort.Size = new System.Drawing.Size(151, 23);
            this.btnAdvanceSort.TabIndex = 8;
            this.btnAdvanceSort.Text = "Advanced  Sort";
			this.btnAdvanceSort.UseVisualStyleBackColor = true;
            this.btnAdvanceSort.Click += new System.EventHandler(this.btnAdvanceSort_Click);
            // 
            // lstAccounts
            // 
            this.lstAccounts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstAccounts.FormattingEnabled = true;
            this.lstAccounts.Location = new System.Drawing.Point(6, 30);
            this.lstAccounts.Name = "lstAccounts";
            this.lstAccounts.Size = new System.Drawing.Size(151, 21);
            this.lstAccounts.TabIndex = 0;
            this.lstAccounts.SelectionChangeCommitted += new System.EventHandler(this.lstAccounts_SelectionChangeCommitted);
            // 
            // lblDateRange
            // 
			this.lblDateRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.lblDateRange.Location = new System.Drawing.Point(3, 81);
            this.lblDateRange.Name = "lblDateRange";
            this.lblDateRange.Size = new System.Drawing.Size(157, 23);
            this.lblDateRange.TabIndex = 22;
            this.lblDateRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkCollapse
            // 
            this.chkCollapse.AutoSize = true;
			this.chkCollapse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.chkCollapse.Checked = true;
            this.chkCollapse.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCollapse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCollapse.Location = new System.Drawing.Point(6, 197);
            this.chkCollapse.Name = "chkCollapse";
            this.chkCollapse.Size = new System.Drawing.Size(140, 17);
            this.chkCollapse.TabIndex = 5;
            this.chkCollapse.Text = "Rows Always Expanded";
            this.chkCollapse.UseVisualStyleBackColor = false;
            this.chkCollapse.CheckedChanged += new System.EventHandler(this.chkCollapse_CheckedChanged);
            // 
            // rdSortAsc
            // 
            this.rdSortAsc.AutoSize = true;
			this.rdSortAsc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
			this.rdSortAsc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdSortAsc.Location = new System.Drawing.Point(6, 265);
            this.rdSortAsc.Name = "rdSortAsc";
            this.rdSortAsc.Size = new System.Drawing.Size(138, 17);
            this.rdSortAsc.TabIndex = 7;
            this.rdSortAsc.Text = "Sort By Date Ascending";
            this.rdSortAsc.UseVisualStyleBackColor = false;
            this.rdSortAsc.CheckedChanged += new System.EventHandler(this.rdSortDesc_CheckedChanged);
            // 
            // rdSortDesc
            // 
            this.rdSortDesc.AutoSize = true;
			this.rdSortDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
			this.rdSortDesc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdSortDesc.Checked = true;
            this.rdSortDesc.Location = new System.Drawing.Point(6, 242);
            this.rdSortDesc.Name = "rdSortDesc";
            this.rdSortDesc.Size = new System.Drawing.Size(144, 17);
            this.rdSortDesc.TabIndex = 6;
            this.rdSortDesc.TabStop = true;
            this.rdSortDesc.Text = "Sort By Date Descending";
            this.rdSortDesc.UseVisualStyleBackColor = false;
            this.rdSortDesc.CheckedChanged += new System.EventHandler(this.rdSortDesc_CheckedChanged);
            // 
            // lstView
            // 
            this.lstView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstView.FormattingEnabled = true;
            this.lstView.Items.AddRange(new object[] {
            "Last 30 Days",
            "Last 1 Year",
            "Annual Period",
            "Date Range"});
            this.lstView.Location = new System.Drawing.Point(6, 57);
            this.lstView.Name = "lstView";
            this.lstView.Size = new System.Drawing.Size(151, 21);
            this.lstView.TabIndex = 1;
            this.lstView.SelectedIndexChanged += new System.EventHandler(this.lstView_SelectedIndexChanged);
            // 
            // lnkDelete
            // 
            this.lnkDelete.AutoSize = true;
			this.lnkDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.lnkDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkDelete.Location = new System.Drawing.Point(23, 166);
            this.lnkDelete.Name = "lnkDelete";
            this.lnkDelete.Size = new System.Drawing.Size(88, 16);
            this.lnkDelete.TabIndex = 4;
            this.lnkDelete.TabStop = true;
            this.lnkDelete.Text = "Delete Trade";
            this.lnkDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDelete_LinkClicked);
            // 
            // lnkEdit
            // 
            this.lnkEdit.AutoSize = true;
			this.lnkEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.lnkEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkEdit.Location = new System.Drawing.Point(22, 140);
            this.lnkEdit.Name = "lnkEdit";
            this.lnkEdit.Size = new System.Drawing.Size(71, 16);
            this.lnkEdit.TabIndex = 3;
            this.lnkEdit.TabStop = true;
            this.lnkEdit.Text = "Edit Trade";
            this.lnkEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEdit_LinkClicked);
            // 
            // lnkAddTrade
            // 
            this.lnkAddTrade.AutoSize = true;
			this.lnkAddTrade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.lnkAddTrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddTrade.Location = new System.Drawing.Point(23, 112);
            this.lnkAddTrade.Name = "lnkAddTrade";
            this.lnkAddTrade.Size = new System.Drawing.Size(73, 16);
            this.lnkAddTrade.TabIndex = 2;
            this.lnkAddTrade.TabStop = true;
            this.lnkAddTrade.Text = "Add Trade";
            this.lnkAddTrade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddTrade_LinkClicked);
            // 
            // spine1
            // 
			this.spine1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.spine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spine1.Location = new System.Drawing.Point(0, 0);
            this.spine1.Name = "spine1";
            this.spine1.Size = new System.Drawing.Size(165, 574);
            this.spine1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(294, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(198, 15);
            this.label1.TabIndex = 23;
            this.label1.Text = "* Open trades are always displayed";
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotal.Location = new System.Drawing.Point(132, 5);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(204, 16);
            this.lblTotal.TabIndex = 24;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(126, 23);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Trade Journal";
            // 
            // getStarted
            // 
            this.getStarted.Location = new System.Drawing.Point(100, 57);
            this.getStarted.Name = "getStarted";
            this.getStarted.Size = new System.Drawing.Size(310, 280);
            this.getStarted.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.getStarted.TabIndex = 3;
            this.getStarted.TabStop = false;
            // 
            // entryList1
            // 
            this.entryList1.AllowUserToAddRows = false;
            this.entryList1.AllowUserToDeleteRows = false;
            this.entryList1.AllowUserToResizeColumns = false;
            this.entryList1.AllowUserToResizeRows = false;
            this.entryList1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.entryList1.AutoGenerateColumns = false;
            this.entryList1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            this.entryList1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.entryList1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.entryList1.ColumnHeadersVisible = false;
            this.entryList1.Compact = false;
            this.entryList1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.entryList1.EnableHeadersVisualStyles = false;
            this.entryList1.ExpandAll = true;
            this.entryList1.Location = new System.Drawing.Point(0, 23);
            this.entryList1.MultiSelect = false;
            this.entryList1.Name = "entryList1";
            this.entryList1.PercentView = false;
            this.entryList1.ReadOnly = true;
            this.entryList1.RowHeadersVisible = false;
            this.entryList1.RowHeadersWidth = 4;
            this.entryList1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.entryList1.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(1);
            this.entryList1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.entryList1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.entryList1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.entryList1.ShowCellErrors = false;
            this.entryList1.ShowCellToolTips = false;
            this.entryList1.ShowEditingIcon = false;
            this.entryList1.ShowRowErrors = false;
            this.entryList1.Size = new System.Drawing.Size(495, 551);
            this.entryList1.TabIndex = 0;
            this.entryList1.TotalProfit = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.entryList1.TotalProfitOpen = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.entryList1.DoubleClick += new System.EventHandler(this.entryList1_DoubleClick);
            this.entryList1.TotalProfitChanged += new System.EventHandler(this.entryList1_TotalProfitChanged);
            // 
            // MainControlJournal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MainControlJournal";
            this.Size = new System.Drawing.Size(661, 574);
            this.Load += new System.EventHandler(this.MainControlJournal_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.getStarted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entryList1)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Spine spine1;
        private System.Windows.Forms.LinkLabel lnkAddTrade;
        private System.Windows.Forms.LinkLabel lnkEdit;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.LinkLabel lnkDelete;
        private System.Windows.Forms.ComboBox lstView;
        private System.Windows.Forms.RadioButton rdSortAsc;
        private System.Windows.Forms.RadioButton rdSortDesc;
        private System.Windows.Forms.CheckBox chkCollapse;
        private EntryList entryList1;
        private System.Windows.Forms.Label lblDateRange;
        private System.Windows.Forms.PictureBox getStarted;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ComboBox lstAccounts;
        private System.Windows.Forms.Button btnAdvanceSort;
        private System.Windows.Forms.Button btnImportExport;
        private System.Windows.Forms.CheckBox chkCompact;
    }
}
