namespace OptionsApp
{
    partial class frmImportExportData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.rdImportData = new System.Windows.Forms.RadioButton();
            this.rdExportTradeData = new System.Windows.Forms.RadioButton();
            this.lstFileTypeId = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFileLocation = new System.Windows.Forms.TextBox();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.lstAccountId = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lstColumns = new System.Windows.Forms.ListBox();
            this.lstFileColumnDef = new System.Windows.Forms.ListBox();
            this.btnAddColumn = new System.Windows.Forms.Button();
            this.btnRemoveColumn = new System.Windows.Forms.Button();
            this.chkIgnorFirst = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(194, 263);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(114, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(63, 263);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(114, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Start Import/Export";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // rdImportData
            // 
            this.rdImportData.AutoSize = true;
            this.rdImportData.Location = new System.Drawing.Point(212, 12);
            this.rdImportData.Name = "rdImportData";
            this.rdImportData.Size = new System.Drawing.Size(111, 17);
            this.rdImportData.TabIndex = 1;
            this.rdImportData.TabStop = true;
            this.rdImportData.Text = "Import Trade Data";
            this.rdImportData.UseVisualStyleBackColor = true;
            // 
            // rdExportTradeData
            // 
            this.rdExportTradeData.AutoSize = true;
            this.rdExportTradeData.Checked = true;
            this.rdExportTradeData.Location = new System.Drawing.Point(82, 12);
            this.rdExportTradeData.Name = "rdExportTradeData";
            this.rdExportTradeData.Size = new System.Drawing.Size(112, 17);
            this.rdExportTradeData.TabIndex = 0;
            this.rdExportTradeData.TabStop = true;
            this.rdExportTradeData.Text = "Export Trade Data";
            this.rdExportTradeData.UseVisualStyleBackColor = true;
            // 
            // lstFileTypeId
            // 
            this.lstFileTypeId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstFileTypeId.FormattingEnabled = true;
            this.lstFileTypeId.Items.AddRange(new object[] {
            "Tab Delimited (txt)",
            "Comma Delimited (CSV)"});
            this.lstFileTypeId.Location = new System.Drawing.Point(82, 65);
            this.lstFileTypeId.Name = "lstFileTypeId";
            this.lstFileTypeId.Size = new System.Drawing.Size(148, 21);
            this.lstFileTypeId.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "File Type";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "File Location";
            // 
            // txtFileLocation
            // 
            this.txtFileLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.txtFileLocation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFileLocation.Enabled = false;
            this.txtFileLocation.Location = new System.Drawing.Point(163, 97);
            this.txtFileLocation.Name = "txtFileLocation";
            this.txtFileLocation.Size = new System.Drawing.Size(231, 13);
            this.txtFileLocation.TabIndex = 16;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(82, 92);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(75, 23);
            this.btnSelectFile.TabIndex = 4;
            this.btnSelectFile.Text = "Select File";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // lstAccountId
            // 
            this.lstAccountId.FormattingEnabled = true;
            this.lstAccountId.Location = new System.Drawing.Point(82, 41);
            this.lstAccountId.Name = "lstAccountId";
            this.lstAccountId.Size = new System.Drawing.Size(149, 21);
            this.lstAccountId.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Account";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(283, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "File Definition";
            // 
            // lstColumns
            // 
            this.lstColumns.FormattingEnabled = true;
            this.lstColumns.Location = new System.Drawing.Point(11, 142);
            this.lstColumns.Name = "lstColumns";
            this.lstColumns.Size = new System.Drawing.Size(146, 95);
            this.lstColumns.TabIndex = 6;
            // 
            // lstFileColumnDef
            // 
            this.lstFileColumnDef.FormattingEnabled = true;
            this.lstFileColumnDef.Location = new System.Drawing.Point(237, 145);
            this.lstFileColumnDef.Name = "lstFileColumnDef";
            this.lstFileColumnDef.Size = new System.Drawing.Size(146, 95);
            this.lstFileColumnDef.TabIndex = 9;
            // 
            // btnAddColumn
            // 
            this.btnAddColumn.Location = new System.Drawing.Point(167, 145);
            this.btnAddColumn.Name = "btnAddColumn";
            this.btnAddColumn.Size = new System.Drawing.Size(64, 23);
            this.btnAddColumn.TabIndex = 7;
            this.btnAddColumn.Text = ">>>";
            this.btnAddColumn.UseVisualStyleBackColor = true;
            this.btnAddColumn.Click += new System.EventHandler(this.btnAddColumn_Click);
            // 
            // btnRemoveColumn
            // 
            this.btnRemoveColumn.Location = new System.Drawing.Point(166, 174);
            this.btnRemoveColumn.Name = "btnRemoveColumn";
            this.btnRemoveColumn.Size = new System.Drawing.Size(64, 23);
            this.btnRemoveColumn.TabIndex = 8;
            this.btnRemoveColumn.Text = "<<<";
            this.btnRemoveColumn.UseVisualStyleBackColor = true;
            this.btnRemoveColumn.Click += new System.EventHandler(this.btnRemoveColumn_Click);
            // 
            // chkIgnorFirst
            // 
            this.chkIgnorFirst.AutoSize = true;
            this.chkIgnorFirst.Location = new System.Drawing.Point(12, 122);
            this.chkIgnorFirst.Name = "chkIgnorFirst";
            this.chkIgnorFirst.Size = new System.Drawing.Size(233, 17);
            this.chkIgnorFirst.TabIndex = 5;
            this.chkIgnorFirst.Text = "First row column definition (Ignore First Row)";
            this.chkIgnorFirst.UseVisualStyleBackColor = true;
            this.chkIgnorFirst.CheckedChanged += new System.EventHandler(this.chkIgnorFirst_CheckedChanged);
            // 
            // frmImportExportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.ClientSize = new System.Drawing.Size(395, 298);
            this.Controls.Add(this.chkIgnorFirst);
            this.Controls.Add(this.btnRemoveColumn);
            this.Controls.Add(this.btnAddColumn);
            this.Controls.Add(this.lstFileColumnDef);
            this.Controls.Add(this.lstColumns);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lstAccountId);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.txtFileLocation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lstFileTypeId);
            this.Controls.Add(this.rdExportTradeData);
            this.Controls.Add(this.rdImportData);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportExportData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import/Export Trade Data";
            this.Load += new System.EventHandler(this.frmImportExportData_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.RadioButton rdImportData;
        private System.Windows.Forms.RadioButton rdExportTradeData;
        private System.Windows.Forms.ComboBox lstFileTypeId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFileLocation;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.ComboBox lstAccountId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox lstColumns;
        private System.Windows.Forms.ListBox lstFileColumnDef;
        private System.Windows.Forms.Button btnAddColumn;
        private System.Windows.Forms.Button btnRemoveColumn;
        private System.Windows.Forms.CheckBox chkIgnorFirst;
    }
}
