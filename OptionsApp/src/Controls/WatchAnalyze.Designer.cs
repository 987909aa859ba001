namespace OptionsApp.Controls {
    partial class WatchAnalyze {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.backgroundAnalyze = new System.ComponentModel.BackgroundWorker();
            this.lblResults = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.chart1 = new NPlot.Windows.PlotSurface2D();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkCompairNAS = new System.Windows.Forms.CheckBox();
            this.chkCompairSP = new System.Windows.Forms.CheckBox();
            this.chkCompairDow = new System.Windows.Forms.CheckBox();
            this.btnAnalyze = new System.Windows.Forms.Button();
            this.txtDateEnd = new System.Windows.Forms.DateTimePicker();
            this.txtDateStart = new System.Windows.Forms.DateTimePicker();
            this.grdAnalyzeResults = new System.Windows.Forms.DataGridView();
            this.colTicker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWatchStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriceStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPriceEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPerformance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAnalyzeResults)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundAnalyze
            // 
            this.backgroundAnalyze.WorkerReportsProgress = true;
            this.backgroundAnalyze.WorkerSupportsCancellation = true;
            this.backgroundAnalyze.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundAnalyze_DoWork);
            this.backgroundAnalyze.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundAnalyze_RunWorkerCompleted);
            this.backgroundAnalyze.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundAnalyze_ProgressChanged);
            // 
            // lblResults
            // 
            this.lblResults.AutoSize = true;
            this.lblResults.Location = new System.Drawing.Point(388, 4);
            this.lblResults.Name = "lblResults";
            this.lblResults.Size = new System.Drawing.Size(0, 13);
            this.lblResults.TabIndex = 3;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.chart1);
            this.splitContainer1.Panel1.Controls.Add(this.lblResults);
            this.splitContainer1.Panel1.Controls.Add(this.progressBar1);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.chkCompairNAS);
            this.splitContainer1.Panel1.Controls.Add(this.chkCompairSP);
            this.splitContainer1.Panel1.Controls.Add(this.chkCompairDow);
            this.splitContainer1.Panel1.Controls.Add(this.btnAnalyze);
            this.splitContainer1.Panel1.Controls.Add(this.txtDateEnd);
            this.splitContainer1.Panel1.Controls.Add(this.txtDateStart);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdAnalyzeResults);
            this.splitContainer1.Size = new System.Drawing.Size(668, 402);
            this.splitContainer1.SplitterDistance = 277;
            this.splitContainer1.SplitterWidth = 6;
            this.splitContainer1.TabIndex = 32;
            // 
            // chart1
            // 
            this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart1.AutoScaleAutoGeneratedAxes = true;
            this.chart1.AutoScaleTitle = true;
            this.chart1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.chart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chart1.DateTimeToolTip = false;
            this.chart1.Legend = null;
            this.chart1.LegendZOrder = -1;
            this.chart1.Location = new System.Drawing.Point(0, 54);
            this.chart1.Name = "chart1";
            this.chart1.RightMenu = null;
            this.chart1.ShowCoordinates = false;
            this.chart1.Size = new System.Drawing.Size(668, 222);
            this.chart1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            this.chart1.TabIndex = 8;
            this.chart1.Text = "chart1";
            this.chart1.Title = "Watch List Performance";
            this.chart1.TitleFont = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chart1.XAxis1 = null;
            this.chart1.XAxis2 = null;
            this.chart1.YAxis1 = null;
            this.chart1.YAxis2 = null;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(377, 28);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(100, 23);
            this.progressBar1.TabIndex = 7;
            this.progressBar1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Start";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(146, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "End";
            // 
            // chkCompairNAS
            // 
            this.chkCompairNAS.AutoSize = true;
            this.chkCompairNAS.Location = new System.Drawing.Point(255, 5);
            this.chkCompairNAS.Name = "chkCompairNAS";
            this.chkCompairNAS.Size = new System.Drawing.Size(99, 17);
            this.chkCompairNAS.TabIndex = 2;
            this.chkCompairNAS.Text = "Chart NASDAQ";
            this.chkCompairNAS.UseVisualStyleBackColor = true;
            // 
            // chkCompairSP
            // 
            this.chkCompairSP.AutoSize = true;
            this.chkCompairSP.Location = new System.Drawing.Point(134, 4);
            this.chkCompairSP.Name = "chkCompairSP";
            this.chkCompairSP.Size = new System.Drawing.Size(74, 17);
            this.chkCompairSP.TabIndex = 1;
            this.chkCompairSP.Text = "Chart S&&P";
            this.chkCompairSP.UseVisualStyleBackColor = true;
            // 
            // chkCompairDow
            // 
            this.chkCompairDow.AutoSize = true;
            this.chkCompairDow.Location = new System.Drawing.Point(12, 5);
            this.chkCompairDow.Name = "chkCompairDow";
            this.chkCompairDow.Size = new System.Drawing.Size(76, 17);
            this.chkCompairDow.TabIndex = 0;
            this.chkCompairDow.Text = "Chart Dow";
            this.chkCompairDow.UseVisualStyleBackColor = true;
            // 
            // btnAnalyze
            // 
            this.btnAnalyze.BackColor = System.Drawing.SystemColors.Control;
            this.btnAnalyze.Location = new System.Drawing.Point(283, 29);
            this.btnAnalyze.Name = "btnAnalyze";
            this.btnAnalyze.Size = new System.Drawing.Size(88, 23);
            this.btnAnalyze.TabIndex = 6;
            this.btnAnalyze.Text = "Analyze";
            this.btnAnalyze.UseVisualStyleBackColor = false;
            this.btnAnalyze.Click += new System.EventHandler(this.btnAnalyze_Click);
            // 
            // txtDateEnd
            // 
            this.txtDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDateEnd.Location = new System.Drawing.Point(179, 28);
            this.txtDateEnd.Name = "txtDateEnd";
            this.txtDateEnd.Size = new System.Drawing.Size(98, 20);
            this.txtDateEnd.TabIndex = 5;
            // 
            // txtDateStart
            // 
            this.txtDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDateStart.Location = new System.Drawing.Point(44, 28);
            this.txtDateStart.Name = "txtDateStart";
            this.txtDateStart.Size = new System.Drawing.Size(98, 20);
            this.txtDateStart.TabIndex = 4;
            // 
            // grdAnalyzeResults
            // 
            this.grdAnalyzeResults.AllowUserToAddRows = false;
            this.grdAnalyzeResults.AllowUserToDeleteRows = false;
            this.grdAnalyzeResults.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAnalyzeResults.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTicker,
            this.colWatchStart,
            this.colEnd,
            this.colPriceStart,
            this.colPriceEnd,
            this.colPerformance});
            this.grdAnalyzeResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAnalyzeResults.Location = new System.Drawing.Point(0, 0);
            this.grdAnalyzeResults.Name = "grdAnalyzeResults";
            this.grdAnalyzeResults.ReadOnly = true;
            this.grdAnalyzeResults.RowHeadersVisible = false;
            this.grdAnalyzeResults.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdAnalyzeResults.ShowCellErrors = false;
            this.grdAnalyzeResults.ShowCellToolTips = false;
            this.grdAnalyzeResults.ShowEditingIcon = false;
            this.grdAnalyzeResults.ShowRowErrors = false;
            this.grdAnalyzeResults.Size = new System.Drawing.Size(668, 119);
            this.grdAnalyzeResults.TabIndex = 32;
            // 
            // colTicker
            // 
            this.colTicker.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colTicker.DataPropertyName = "TickerId";
            this.colTicker.HeaderText = "Symbol";
            this.colTicker.Name = "colTicker";
            this.colTicker.ReadOnly = true;
            this.colTicker.Width = 66;
            // 
            // colWatchStart
            // 
            this.colWatchStart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colWatchStart.DataPropertyName = "StartAnalyzeOnDate";
            dataGridViewCellStyle1.Format = "d";
            dataGridViewCellStyle1.NullValue = null;
            this.colWatchStart.DefaultCellStyle = dataGridViewCellStyle1;
            this.colWatchStart.HeaderText = "Start";
            this.colWatchStart.Name = "colWatchStart";
            this.colWatchStart.ReadOnly = true;
            this.colWatchStart.Width = 54;
            // 
            // colEnd
            // 
            this.colEnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colEnd.DataPropertyName = "EndAnalyzeOnDate";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.colEnd.DefaultCellStyle = dataGridViewCellStyle2;
            this.colEnd.HeaderText = "End";
            this.colEnd.Name = "colEnd";
            this.colEnd.ReadOnly = true;
            this.colEnd.Width = 51;
            // 
            // colPriceStart
            // 
            this.colPriceStart.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colPriceStart.DataPropertyName = "PriceOnStartDate";
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.colPriceStart.DefaultCellStyle = dataGridViewCellStyle3;
            this.colPriceStart.HeaderText = "Start Price";
            this.colPriceStart.Name = "colPriceStart";
            this.colPriceStart.ReadOnly = true;
            this.colPriceStart.Width = 81;
            // 
            // colPriceEnd
            // 
            this.colPriceEnd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colPriceEnd.DataPropertyName = "PriceOnEndDate";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.colPriceEnd.DefaultCellStyle = dataGridViewCellStyle4;
            this.colPriceEnd.HeaderText = "Price End";
            this.colPriceEnd.Name = "colPriceEnd";
            this.colPriceEnd.ReadOnly = true;
            this.colPriceEnd.Width = 78;
            // 
            // colPerformance
            // 
            this.colPerformance.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colPerformance.DataPropertyName = "PercentReturn";
            dataGridViewCellStyle5.Format = "##.## %";
            dataGridViewCellStyle5.NullValue = null;
            this.colPerformance.DefaultCellStyle = dataGridViewCellStyle5;
            this.colPerformance.HeaderText = "Return";
            this.colPerformance.Name = "colPerformance";
            this.colPerformance.ReadOnly = true;
            this.colPerformance.Width = 64;
            // 
            // WatchAnalyze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.splitContainer1);
            this.Name = "WatchAnalyze";
            this.Size = new System.Drawing.Size(668, 402);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAnalyzeResults)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker backgroundAnalyze;
        private System.Windows.Forms.Label lblResults;
        private NPlot.Windows.PlotSurface2D chart1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DateTimePicker txtDateStart;
        private System.Windows.Forms.DateTimePicker txtDateEnd;
        private System.Windows.Forms.Button btnAnalyze;
        private System.Windows.Forms.CheckBox chkCompairDow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkCompairNAS;
        private System.Windows.Forms.CheckBox chkCompairSP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView grdAnalyzeResults;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTicker;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWatchStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPriceStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPriceEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPerformance;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
