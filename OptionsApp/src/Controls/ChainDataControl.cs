/*
 * Shows an option chain for one stock ticker and expiry month, with editable price, volatility,
 * risk-free rate and dividend-yield inputs used for the theoretical values and greeks in the grid.
 * SetControl stores the shared GlobalControler, binds the ticker list and calls SetTicker, which
 * loads the stored price, historical volatility and dividend into the inputs. GetDataChain first
 * binds the stored chain through BindGrid, then starts a background worker that requests stock and
 * option quotes through QuoteService. The completion handler merges those quotes into the shared
 * ticker and option-symbol tables, saves them, passes the change sets on, re-enables the inputs
 * and rebinds the grid. Cell painting marks in-the-money strikes against tickerPrice and bolds
 * prices at or below the theoretical value. SetControl must run before any other path, because
 * they all read the global field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OptionsDataAccess;
using OptionsApp.Properties;
using DorsaVan;

namespace OptionsApp.Controls
{
    /// <summary>
    /// Option Chain Control 
    /// </summary>
    public class ChainDataControl : UserControl
    {
        /// <summary>
        /// Container created in InitializeComponent and passed to the numeric text boxes; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel pnlOptionChain;
        private DataGridView grdPositionQuotes;
        private System.Windows.Forms.Button btnRefresh;
        /// <summary>
        /// Worker that runs the quote request off the UI thread. Its Result carries the
        /// QuoteService back to the completion handler.
        /// </summary>
        private System.ComponentModel.BackgroundWorker GetOptionChainData;
        /// <summary>
        /// Editable combo, so a user can type a ticker that is not in the bound list. GetDataChain
        /// then adds it as a new ticker row.
        /// </summary>
        private ComboBox lstStock;
        private Label lblStock;
        private Label lblExpMonth;
        /// <summary>
        /// Only month and year are shown, but Value still carries a full date. BindGrid and the
        /// worker use just its month and year.
        /// </summary>
        private DateTimePicker lstPosExpMonth;
        /// <summary>
        /// Red status text: connection status, fetch progress, or "Chain Data Updated".
        /// </summary>
        private Label lblDataStatus;
        private Label lblDiv;
        private Label lblRiskFree;
        private Label lblVolatility;
        private Label lblPrice;
        /// <summary>
        /// Public, so code outside this control can read or set the underlying price used for the
        /// chain.
        /// </summary>
        public ZenriVan.CurrencyTextBox txtPrice;
        /// <summary>
        /// Volatility, dividend and risk-free rate are entered as percentages and divided by 100 in
        /// BindGrid.
        /// </summary>
        private ZenriVan.DecimalTextBox txtVolatility;
        private ZenriVan.DecimalTextBox txtDivident;
        private ZenriVan.DecimalTextBox txtRiskFreeRate;
        /// <summary>
        /// CellPainting looks up cells by these column names. DataPropertyName ties each column to
        /// a field of the view from GetOptionChainView.
        /// </summary>
        private DataGridViewTextBoxColumn colOptionId;
        private DataGridViewTextBoxColumn colStrike;
        private DataGridViewTextBoxColumn colPrice;
        private DataGridViewTextBoxColumn colTheoValue;
        private DataGridViewTextBoxColumn colDelta;
        private DataGridViewTextBoxColumn colGamma;
        private DataGridViewTextBoxColumn colRho;
        private DataGridViewTextBoxColumn colTheta;
        private DataGridViewTextBoxColumn colVega;
        /// <summary>
        /// Disabled, so it only displays the Call or Put type that SetControl selects.
        /// </summary>
        private ComboBox lstSecurity;
        /// <summary>
        /// Shared application state passed to SetControl. It is null until then, so SetTicker,
        /// BindGrid, GetDataChain and both worker handlers all depend on SetControl having run.
        /// </summary>
        private GlobalControler global;

        /// <summary>
        /// Chooses which chain GetOptionChainView returns, the in-the-money rule in CellPainting,
        /// and the name in the status text.
        /// </summary>
        private SecurityTypeId securityTypeId;
        /// <summary>
        /// Row of the current ticker. SetTicker and GetDataChain set it, the worker reads its id,
        /// and CellPainting compares it with the typed ticker.
        /// </summary>
        private OptionsAppDataSet.tblStockTickerRow tickerRow;
        /// <summary>
        /// This is the last loaded stock price, used for the in-the-money highlight.
        /// </summary>
        private decimal tickerPrice;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on the managed path. base.Dispose handles the control
            // and its children.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlOptionChain = new System.Windows.Forms.Panel();
            this.lstSecurity = new System.Windows.Forms.ComboBox();
            this.txtDivident = new ZenriVan.DecimalTextBox(this.components);
            this.txtRiskFreeRate = new ZenriVan.DecimalTextBox(this.components);
            this.txtVolatility = new ZenriVan.DecimalTextBox(this.components);
            this.txtPrice = new ZenriVan.CurrencyTextBox(this.components);
            this.lblDiv = new System.Windows.Forms.Label();
            this.lblRiskFree = new System.Windows.Forms.Label();
            this.lblVolatility = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblDataStatus = new System.Windows.Forms.Label();
            this.lstStock = new System.Windows.Forms.ComboBox();
            this.lblStock = new System.Windows.Forms.Label();
            this.lblExpMonth = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.grdPositionQuotes = new System.Windows.Forms.DataGridView();
            this.colOptionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStrike = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTheoValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGamma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTheta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lstPosExpMonth = new System.Windows.Forms.DateTimePicker();
            this.GetOptionChainData = new System.ComponentModel.BackgroundWorker();
            this.pnlOptionChain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPositionQuotes)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlOptionChain
            // 
            this.pnlOptionChain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.pnlOptionChain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOptionChain.Controls.Add(this.lstSecurity);
            this.pnlOptionChain.Controls.Add(this.txtDivident);
            this.pnlOptionChain.Controls.Add(this.txtRiskFreeRate);
            this.pnlOptionChain.Controls.Add(this.txtVolatility);
            this.pnlOptionChain.Controls.Add(this.txtPrice);
            this.pnlOptionChain.Controls.Add(this.lblDiv);
            this.pnlOptionChain.Controls.Add(this.lblRiskFree);
            this.pnlOptionChain.Controls.Add(this.lblVolatility);
            this.pnlOptionChain.Controls.Add(this.lblPrice);
            this.pnlOptionChain.Controls.Add(this.lblDataStatus);
            this.pnlOptionChain.Controls.Add(this.lstStock);
            this.pnlOptionChain.Controls.Add(this.lblStock);
            this.pnlOptionChain.Controls.Add(this.lblExpMonth);
            this.pnlOptionChain.Controls.Add(this.btnRefresh);
            this.pnlOptionChain.Controls.Add(this.grdPositionQuotes);
            this.pnlOptionChain.Controls.Add(this.lstPosExpMonth);
            this.pnlOptionChain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOptionChain.Location = new System.Drawing.Point(0, 0);
            this.pnlOptionChain.Name = "pnlOptionChain";
            this.pnlOptionChain.Size = new System.Drawing.Size(672, 150);
            this.pnlOptionChain.TabIndex = 0;
            // 
            // lstSecurity
            // 
            this.lstSecurity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.lstSecurity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lstSecurity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstSecurity.Enabled = false;
            this.lstSecurity.FormattingEnabled = true;
            this.lstSecurity.Items.AddRange(new object[] {
            "Call Option",
            "Put Option"});
            this.lstSecurity.Location = new System.Drawing.Point(278, 4);
            this.lstSecurity.Name = "lstSecurity";
            this.lstSecurity.Size = new System.Drawing.Size(122, 21);
            this.lstSecurity.TabIndex = 43;
            // 
            // txtDivident
            // 
            this.txtDivident.AllowNull = true;
            this.txtDivident.AutoSize = true;
            this.txtDivident.BorderColor = System.Drawing.SystemColors.Control;
            this.txtDivident.BorderStyle = Compona.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDivident.ButtonColor = System.Drawing.SystemColors.Control;
            this.txtDivident.CustomBorder = false;
            this.txtDivident.DecimalDigits = 1;
            this.txtDivident.DecimalSymbol = ',';
            this.txtDivident.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDivident.FormatDecimals = true;
            this.txtDivident.FormatMode = Compona.Windows.Forms.FormatMode.Standard;
            this.txtDivident.GroupSize = 3;
            this.txtDivident.GroupSymbol = '\u00A0';
            this.txtDivident.ImageAlign = Compona.Windows.Forms.ImageAlign.Left;
            this.txtDivident.Increment = 1D;
            this.txtDivident.Location = new System.Drawing.Point(496, 28);
            this.txtDivident.MaxValue = 100D;
            this.txtDivident.MinValue = -100D;
            this.txtDivident.Multiline = false;
            this.txtDivident.Name = "txtDivident";
            this.txtDivident.NegativeForeColor = System.Drawing.Color.Red;
            this.txtDivident.NegativeMode = Compona.Windows.Forms.NegativeMode.MinusSymbol;
            this.txtDivident.NullString = "{null}";
            this.txtDivident.ReadOnly = false;
            this.txtDivident.ShowSpinButton = false;
            this.txtDivident.Size = new System.Drawing.Size(40, 22);
            this.txtDivident.Style = Compona.Drawing.ControlPaint.ControlStyle.XP;
            this.txtDivident.TabIndex = 5;
            this.txtDivident.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDivident.TextAreaEnabled = true;
            this.txtDivident.Value = 0D;
            this.txtDivident.ValuePostfix = "%";
            this.txtDivident.ValuePrefix = "";
            // 
            // txtRiskFreeRate
            // 
            this.txtRiskFreeRate.AllowNull = false;
            this.txtRiskFreeRate.AutoSize = true;
            this.txtRiskFreeRate.BorderColor = System.Drawing.SystemColors.Control;
            this.txtRiskFreeRate.BorderStyle = Compona.Windows.Forms.BorderStyle.Fixed3D;
            this.txtRiskFreeRate.ButtonColor = System.Drawing.SystemColors.Control;
            this.txtRiskFreeRate.CustomBorder = false;
            this.txtRiskFreeRate.DecimalDigits = 1;
            this.txtRiskFreeRate.DecimalSymbol = ',';
            this.txtRiskFreeRate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRiskFreeRate.FormatDecimals = true;
            this.txtRiskFreeRate.FormatMode = Compona.Windows.Forms.FormatMode.Standard;
            this.txtRiskFreeRate.GroupSize = 3;
            this.txtRiskFreeRate.GroupSymbol = '\u00A0';
            this.txtRiskFreeRate.ImageAlign = Compona.Windows.Forms.ImageAlign.Left;
            this.txtRiskFreeRate.Increment = 1D;
            this.txtRiskFreeRate.Location = new System.Drawing.Point(357, 28);
            this.txtRiskFreeRate.MaxValue = 100D;
            this.txtRiskFreeRate.MinValue = -100D;
            this.txtRiskFreeRate.Multiline = false;
            this.txtRiskFreeRate.Name = "txtRiskFreeRate";
            this.txtRiskFreeRate.NegativeForeColor = System.Drawing.Color.Red;
            this.txtRiskFreeRate.NegativeMode = Compona.Windows.Forms.NegativeMode.MinusSymbol;
            this.txtRiskFreeRate.NullString = "{null}";
            this.txtRiskFreeRate.ReadOnly = false;
            this.txtRiskFreeRate.ShowSpinButton = false;
            this.txtRiskFreeRate.Size = new System.Drawing.Size(43, 22);
            this.txtRiskFreeRate.Style = Compona.Drawing.ControlPaint.ControlStyle.XP;
            this.txtRiskFreeRate.TabIndex = 4;
            this.txtRiskFreeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRiskFreeRate.TextAreaEnabled = true;
            this.txtRiskFreeRate.Value = 0D;
            this.txtRiskFreeRate.ValuePostfix = "%";
            this.txtRiskFreeRate.ValuePrefix = "";
            // 
            // txtVolatility
            // 
            this.txtVolatility.AllowNull = true;
            this.txtVolatility.AutoSize = true;
            this.txtVolatility.BorderColor = System.Drawing.SystemColors.Control;
            this.txtVolatility.BorderStyle = Compona.Windows.Forms.BorderStyle.Fixed3D;
            this.txtVolatility.ButtonColor = System.Drawing.SystemColors.Control;
            this.txtVolatility.CustomBorder = false;
            this.txtVolatility.DecimalSymbol = ',';
            this.txtVolatility.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtVolatility.FormatDecimals = false;
            this.txtVolatility.FormatMode = Compona.Windows.Forms.FormatMode.Standard;
            this.txtVolatility.GroupSize = 3;
            this.txtVolatility.GroupSymbol = '\u00A0';
            this.txtVolatility.ImageAlign = Compona.Windows.Forms.ImageAlign.Left;
            this.txtVolatility.Increment = 1D;
            this.txtVolatility.Location = new System.Drawing.Point(186, 28);
            this.txtVolatility.MaxValue = 100D;
            this.txtVolatility.MinValue = -100D;
            this.txtVolatility.Multiline = false;
            this.txtVolatility.Name = "txtVolatility";
            this.txtVolatility.NegativeForeColor = System.Drawing.Color.Red;
            this.txtVolatility.NegativeMode = Compona.Windows.Forms.NegativeMode.MinusSymbol;
            this.txtVolatility.NullString = "{null}";
            this.txtVolatility.ReadOnly = false;
            this.txtVolatility.ShowSpinButton = false;
            this.txtVolatility.Size = new System.Drawing.Size(76, 22);
            this.txtVolatility.Style = Compona.Drawing.ControlPaint.ControlStyle.XP;
            this.txtVolatility.TabIndex = 3;
            this.txtVolatility.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolatility.TextAreaEnabled = true;
            this.txtVolatility.Value = 0D;
            this.txtVolatility.ValuePostfix = "%";
            this.txtVolatility.ValuePrefix = "";
            // 
            // txtPrice
            // 
            this.txtPrice.AllowNull = true;
            this.txtPrice.AutoSize = true;
            this.txtPrice.BorderColor = System.Drawing.SystemColors.Control;
            this.txtPrice.BorderStyle = Compona.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPrice.ButtonColor = System.Drawing.SystemColors.Control;
            this.txtPrice.CustomBorder = false;
            this.txtPrice.DecimalSymbol = '.';
            this.txtPrice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrice.FormatDecimals = true;
            this.txtPrice.FormatMode = Compona.Windows.Forms.FormatMode.Standard;
            this.txtPrice.GroupSize = 3;
            this.txtPrice.GroupSymbol = '\u00A0';
            this.txtPrice.ImageAlign = Compona.Windows.Forms.ImageAlign.Left;
            this.txtPrice.Increment = 1D;
            this.txtPrice.Location = new System.Drawing.Point(42, 28);
            this.txtPrice.MaxValue = 999999D;
            this.txtPrice.MinValue = 0D;
            this.txtPrice.Multiline = false;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.NegativeForeColor = System.Drawing.Color.Red;
            this.txtPrice.NegativeMode = Compona.Windows.Forms.NegativeMode.MinusSymbol;
            this.txtPrice.NullString = "{null}";
            this.txtPrice.ReadOnly = false;
            this.txtPrice.ShowSpinButton = true;
            this.txtPrice.Size = new System.Drawing.Size(76, 22);
            this.txtPrice.Style = Compona.Drawing.ControlPaint.ControlStyle.XP;
            this.txtPrice.TabIndex = 2;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.TextAreaEnabled = true;
            this.txtPrice.Value = 0D;
            this.txtPrice.ValuePostfix = "";
            this.txtPrice.ValuePrefix = "";
            // 
            // lblDiv
            // 
            this.lblDiv.AutoSize = true;
            this.lblDiv.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDiv.Location = new System.Drawing.Point(419, 32);
            this.lblDiv.Name = "lblDiv";
            this.lblDiv.Size = new System.Drawing.Size(75, 13);
            this.lblDiv.TabIndex = 42;
            this.lblDiv.Text = "Dividend Yield";
            this.lblDiv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRiskFree
            // 
            this.lblRiskFree.AutoSize = true;
            this.lblRiskFree.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRiskFree.Location = new System.Drawing.Point(275, 32);
            this.lblRiskFree.Name = "lblRiskFree";
            this.lblRiskFree.Size = new System.Drawing.Size(78, 13);
            this.lblRiskFree.TabIndex = 41;
            this.lblRiskFree.Text = "Risk Free Rate";
            this.lblRiskFree.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVolatility
            // 
            this.lblVolatility.AutoSize = true;
            this.lblVolatility.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblVolatility.Location = new System.Drawing.Point(138, 32);
            this.lblVolatility.Name = "lblVolatility";
            this.lblVolatility.Size = new System.Drawing.Size(45, 13);
            this.lblVolatility.TabIndex = 40;
            this.lblVolatility.Text = "Volatility";
            this.lblVolatility.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrice.Location = new System.Drawing.Point(7, 32);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(31, 13);
            this.lblPrice.TabIndex = 39;
            this.lblPrice.Text = "Price";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDataStatus
            // 
            this.lblDataStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataStatus.ForeColor = System.Drawing.Color.Red;
            this.lblDataStatus.Location = new System.Drawing.Point(427, 3);
            this.lblDataStatus.Name = "lblDataStatus";
            this.lblDataStatus.Size = new System.Drawing.Size(240, 23);
            this.lblDataStatus.TabIndex = 38;
            this.lblDataStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lstStock
            // 
            this.lstStock.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.lstStock.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.lstStock.FormattingEnabled = true;
            this.lstStock.Items.AddRange(new object[] {
            "Stock",
            "Option"});
            this.lstStock.Location = new System.Drawing.Point(43, 5);
            this.lstStock.Name = "lstStock";
            this.lstStock.Size = new System.Drawing.Size(76, 21);
            this.lstStock.TabIndex = 0;
            this.lstStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstStock_KeyPress);
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStock.Location = new System.Drawing.Point(3, 8);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(35, 13);
            this.lblStock.TabIndex = 35;
            this.lblStock.Text = "Stock";
            this.lblStock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblExpMonth
            // 
            this.lblExpMonth.AutoSize = true;
            this.lblExpMonth.Location = new System.Drawing.Point(127, 8);
            this.lblExpMonth.Name = "lblExpMonth";
            this.lblExpMonth.Size = new System.Drawing.Size(58, 13);
            this.lblExpMonth.TabIndex = 36;
            this.lblExpMonth.Text = "Exp Month";
            this.lblExpMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.btnRefresh.Location = new System.Drawing.Point(553, 27);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(114, 23);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "Get Chain!";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // grdPositionQuotes
            // 
            this.grdPositionQuotes.AllowUserToAddRows = false;
            this.grdPositionQuotes.AllowUserToDeleteRows = false;
            this.grdPositionQuotes.AllowUserToResizeColumns = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            this.grdPositionQuotes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdPositionQuotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPositionQuotes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdPositionQuotes.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.grdPositionQuotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPositionQuotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOptionId,
            this.colStrike,
            this.colPrice,
            this.colTheoValue,
            this.colDelta,
            this.colGamma,
            this.colRho,
            this.colTheta,
            this.colVega});
            this.grdPositionQuotes.Location = new System.Drawing.Point(0, 53);
            this.grdPositionQuotes.MultiSelect = false;
            this.grdPositionQuotes.Name = "grdPositionQuotes";
            this.grdPositionQuotes.ReadOnly = true;
            this.grdPositionQuotes.RowHeadersVisible = false;
            this.grdPositionQuotes.RowHeadersWidth = 4;
            this.grdPositionQuotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPositionQuotes.ShowCellErrors = false;
            this.grdPositionQuotes.ShowCellToolTips = false;
            this.grdPositionQuotes.ShowEditingIcon = false;
            this.grdPositionQuotes.ShowRowErrors = false;
            this.grdPositionQuotes.Size = new System.Drawing.Size(670, 95);
            this.grdPositionQuotes.TabIndex = 7;
            this.grdPositionQuotes.TabStop = false;
            this.grdPositionQuotes.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdPositionQuotes_CellPainting);
            this.grdPositionQuotes.SelectionChanged += new System.EventHandler(this.grdPositionQuotes_SelectionChanged);
            this.grdPositionQuotes.Click += new System.EventHandler(this.grdPositionQuotes_Click);
            // 
            // colOptionId
            // 
            this.colOptionId.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOptionId.DataPropertyName = "OptionId";
            this.colOptionId.HeaderText = "Symbol";
            this.colOptionId.Name = "colOptionId";
            this.colOptionId.ReadOnly = true;
            // 
            // colStrike
            // 
            this.colStrike.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colStrike.DataPropertyName = "OptionStrike";
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = "0";
            this.colStrike.DefaultCellStyle = dataGridViewCellStyle6;
            this.colStrike.HeaderText = "Strike Price";
            this.colStrike.Name = "colStrike";
            this.colStrike.ReadOnly = true;
            // 
            // colPrice
            // 
            this.colPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colPrice.DataPropertyName = "OptionPrice";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "C2";
            dataGridViewCellStyle7.NullValue = "0";
            this.colPrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.colPrice.HeaderText = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.ReadOnly = true;
            // 
            // colTheoValue
            // 
            this.colTheoValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colTheoValue.DataPropertyName = "TheoValue";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = null;
            this.colTheoValue.DefaultCellStyle = dataGridViewCellStyle8;
            this.colTheoValue.HeaderText = "Theo Value";
            this.colTheoValue.Name = "colTheoValue";
            this.colTheoValue.ReadOnly = true;
            this.colTheoValue.Width = 87;
            // 
            // colDelta
            // 
            this.colDelta.DataPropertyName = "Delta";
            dataGridViewCellStyle9.Format = "N4";
            dataGridViewCellStyle9.NullValue = "0";
            this.colDelta.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDelta.HeaderText = "Delta";
            this.colDelta.Name = "colDelta";
            this.colDelta.ReadOnly = true;
            this.colDelta.Width = 57;
            // 
            // colGamma
            // 
            this.colGamma.DataPropertyName = "Gamma";
            dataGridViewCellStyle10.Format = "N4";
            dataGridViewCellStyle10.NullValue = "0";
            this.colGamma.DefaultCellStyle = dataGridViewCellStyle10;
            this.colGamma.HeaderText = "Gamma";
            this.colGamma.Name = "colGamma";
            this.colGamma.ReadOnly = true;
            this.colGamma.Width = 68;
            // 
            // colRho
            // 
            this.colRho.DataPropertyName = "Rho";
            dataGridViewCellStyle11.Format = "N4";
            dataGridViewCellStyle11.NullValue = "0";
            this.colRho.DefaultCellStyle = dataGridViewCellStyle11;
            this.colRho.HeaderText = "Rho";
            this.colRho.Name = "colRho";
            this.colRho.ReadOnly = true;
            this.colRho.Width = 52;
            // 
            // colTheta
            // 
            this.colTheta.DataPropertyName = "Theta";
            dataGridViewCellStyle12.Format = "N4";
            dataGridViewCellStyle12.NullValue = "0";
            this.colTheta.DefaultCellStyle = dataGridViewCellStyle12;
            this.colTheta.HeaderText = "Theta";
            this.colTheta.Name = "colTheta";
            this.colTheta.ReadOnly = true;
            this.colTheta.Width = 60;
            // 
            // colVega
            // 
            this.colVega.DataPropertyName = "Vega";
            dataGridViewCellStyle13.Format = "N4";
            dataGridViewCellStyle13.NullValue = "0";
            this.colVega.DefaultCellStyle = dataGridViewCellStyle13;
            this.colVega.HeaderText = "Vega";
            this.colVega.Name = "colVega";
            this.colVega.ReadOnly = true;
            this.colVega.Width = 57;
            // 
            // lstPosExpMonth
            // 
            this.lstPosExpMonth.CustomFormat = "  MM/yyyy";
            this.lstPosExpMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.lstPosExpMonth.Location = new System.Drawing.Point(186, 4);
            this.lstPosExpMonth.Name = "lstPosExpMonth";
            this.lstPosExpMonth.ShowUpDown = true;
            this.lstPosExpMonth.Size = new System.Drawing.Size(76, 20);
            this.lstPosExpMonth.TabIndex = 1;
            // 
            // GetOptionChainData
            // 
            this.GetOptionChainData.WorkerSupportsCancellation = true;
            this.GetOptionChainData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.GetOptionChainData_DoWork);
            this.GetOptionChainData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.GetOptionChainData_RunWorkerCompleted);
            // 
            // ChainDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlOptionChain);
            this.Name = "ChainDataControl";
            this.Size = new System.Drawing.Size(672, 150);
            this.pnlOptionChain.ResumeLayout(false);
            this.pnlOptionChain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPositionQuotes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Raised on a grid click with the selected row as sender.
        /// </summary>
        public event EventHandler OptionSelected;

        /// <summary>
        /// Constructor
        /// </summary>
        public ChainDataControl()
        {
            // This must run first, because the handlers below attach to controls that
            // InitializeComponent creates.
            InitializeComponent();

            // The selection and expiry handlers are attached only when ShowChainControls is true
            // here; changing that property later never attaches or detaches them.
            if (this.ShowChainControls)
            {
                lstStock.SelectionChangeCommitted += new EventHandler(lstStock_SelectionChangeCommitted);
                lstPosExpMonth.ValueChanged += new EventHandler(lstPosExpMonth_ValueChanged);
            }
         }
       
        /// <summary>
        /// Sets the values of stock and option proce and volitility data
        /// </summary>
        /// <param name="securityTypeId">CALL or PUT</param>
        /// <param name="tickerId">Stock Ticker</param>
        /// <param name="expiredDate">Expiration Date</param>
        public void SetControl(GlobalControler global, SecurityTypeId securityTypeId, string tickerId, DateTime expiredDate)
        {
            // Stored before SetTicker runs, because SetTicker reads global.stockTicker and
            // global.RiskFreeRate.
            this.global = global;
            this.securityTypeId = securityTypeId;
            // The list is bound only once. It uses a copy of the ticker table and its own
            // BindingContext, so its position is independent of other controls bound to the same
            // data. Index -1 leaves nothing chosen until SetTicker sets the text.
            if (this.ShowChainControls && this.lstStock.DataSource == null)
            {
                lstStock.BindingContext = new BindingContext();
                OptionsAppDataSet.tblStockTickerDataTable  table = (OptionsAppDataSet.tblStockTickerDataTable)global.stockTicker.tblstockticker.Copy();
                this.lstStock.ValueMember = "TickerId";
                this.lstStock.DisplayMember = "TickerId";
                lstStock.DataSource =  table;
                this.lstStock.SelectedIndex = -1;
            }

            // Any type other than Call selects the second entry, "Put Option".
            if (securityTypeId == SecurityTypeId.Call)
                this.lstSecurity.SelectedIndex = 0;
            else
                this.lstSecurity.SelectedIndex = 1;
            
            // SetTicker fills the inputs but starts no fetch itself. A fetch follows only if it
            // changes the expiry, which raises ValueChanged.
            SetTicker(tickerId, expiredDate);

        }

        /// <summary>
        /// Sets the values of stock and option proce and volitility data
        /// </summary>
        /// <param name="tickerId"></param>
        /// <param name="expiredDate"></param>
        private void SetTicker(string tickerId, DateTime expiredDate)
        {
            // Values are assigned only when they differ. Assigning a different expiry raises
            // ValueChanged, which calls back into SetTicker and GetDataChain.
            if (this.lstStock.Text != tickerId)
                this.lstStock.Text = tickerId;

            // The comparison uses the full DateTime, time of day included. A value on the same
            // date but at another time still counts as different and raises ValueChanged.
            if (this.lstPosExpMonth.Value != expiredDate)
                this.lstPosExpMonth.Value = expiredDate;
            
            // The field is replaced on every call and becomes null when the ticker is not stored.
            // CellPainting then stops highlighting.
            tickerRow = global.stockTicker.tblstockticker.FindByTickerId(tickerId);
            
            // Volatility and dividend are only updated when the row is found; price and rate are
            // always written.
            if (tickerRow != null)
            {
                // A ticker GetDataChain has just added has no price or dividend yet.
                if (!tickerRow.IsPriceNull())
                    tickerPrice = tickerRow.Price;
                // History spans the previous and current calendar years. Volatility comes back as
                // a fraction and is shown in percent, so 0.25 displays as 25.
                StockHistory history = StockHistory.GetStockHistory(tickerRow.TickerId,
                    DateTime.Now.AddYears(-1).Year, DateTime.Now.Year,
                    global.dbLocation.UserSettingsLocationData);

                // If no history is returned, the volatility box keeps whatever value it held
                // before.
                if (history != null)
                    this.txtVolatility.Value = history.HistoricVolatility * 100;

                // A null dividend also leaves the previous value in the box.
                if (!tickerRow.IsDividentRateNull())
                    this.txtDivident.Value = tickerRow.DividentRate;
            }
            else
                tickerPrice = 0;

            // tickerPrice is decimal and the box takes a double. When the ticker is unknown this
            // writes 0, which also turns off the in-the-money highlight.
            this.txtPrice.Value = Convert.ToDouble(tickerPrice);
            // The rate comes from global, where BindGrid stores the value last entered. The
            // entered rate therefore carries over between tickers.
            this.txtRiskFreeRate.Value = global.RiskFreeRate;
        }

        /// <summary>
        /// Populates data grid with current option chain
        /// </summary>
        private void BindGrid()
        {
            // A fresh BindingContext on each rebind gives the grid a new currency manager, so its
            // position is not shared with other bindings of the same data.
            grdPositionQuotes.BindingContext = new BindingContext();
            // The cutoff is the third Friday of the current month.
            global.optionSymbol.CleanOldOptionValues(UtilityFunctions.ThirdFridayOfMonth(DateTime.Now));
            grdPositionQuotes.ClearSelection();
            grdPositionQuotes.AutoGenerateColumns = false;
            // The day is discarded in effect, because expiry is moved to the third Friday of the
            // picked month.
            DateTime expireDate = new DateTime( lstPosExpMonth.Value.Year,
                 lstPosExpMonth.Value.Month, lstPosExpMonth.Value.Day);
            
            // The result is whatever date ThirdFridayOfMonth returns for the picked month and
            // year.
            expireDate = UtilityFunctions.ThirdFridayOfMonth(expireDate);
            // The span is measured from the current time of day, so Days truncates partial days.
            // For example, 30 days and 5 hours gives Days 30 and a time of 30/365, about 0.082.
            TimeSpan timespan = expireDate.Subtract(DateTime.Now);
            // Days are truncated and counted against a 365-day year. For example, 73 days gives
            // 0.2. The result is negative once the expiry has passed.
            double time = (double)timespan.Days / 365;

            // The text boxes hold percentages, so each is divided by 100; a rate of 5 becomes
            // 0.05.
            grdPositionQuotes.DataSource =
            global.optionSymbol.GetOptionChainView( lstStock.Text, 
                lstPosExpMonth.Value.Month,lstPosExpMonth.Value.Year,
                Convert.ToInt32(securityTypeId),
                this.txtPrice.Value,time, 
                (this.txtRiskFreeRate.Value / 100), 
                (this.txtVolatility.Value / 100), 
                (this.txtDivident.Value / 100), true);
            
            // Selection is cleared again after binding, so no row starts selected and SelectedRow
            // returns null until the user picks one.
            grdPositionQuotes.ClearSelection();
            // The repaint makes CellPainting apply the highlight rules to the new rows with the
            // current tickerPrice.
            grdPositionQuotes.Invalidate();
            // The entered rate is stored back in percent, and SetTicker loads it into the box next
            // time.
            global.RiskFreeRate = this.txtRiskFreeRate.Value;
        }

        /// <summary>
        /// Updates current option and stock prices 
        /// </summary>
        /// <param name="tickerId">Stock Ticker</param>
        /// <param name="expiredDate">Option Expiration Date</param>
        public void GetDataChain( string tickerId, DateTime expiredDate)
        {
            // Only the exact status "Online" allows a fetch. Otherwise the status is shown and the
            // controls stay enabled.
            if (global.ConnectionStatus != "Online")
            {
                // The status label shows the connection status text as is.
                this.lblDataStatus .Text = global.ConnectionStatus;
                return;
            }  

            // This return comes before the controls are disabled, so nothing is left waiting to be
            // re-enabled.
            if (string.IsNullOrEmpty(tickerId))
                return;

            // For a call type this reads "Getting Chain..Call Options". After this point the
            // method works from lstStock.Text rather than from tickerId.
            lblDataStatus.Text = "Getting Chain.." + securityTypeId.ToString() + " Options"; 
            
            // These are re-enabled in the finally block of GetOptionChainData_RunWorkerCompleted.
            this.lstStock.Enabled = false;
            this.lstPosExpMonth.Enabled = false;
            this.btnRefresh.Enabled = false;
            // This repaints the label now, before the synchronous binding and database work below
            // block the UI thread.
            lblDataStatus.Refresh();

            //  check for stockticker row ,removed by admin
            if (tickerRow == null || tickerRow.TickerId != this.lstStock.Text.ToUpper().Trim())
                tickerRow = global.stockTicker.tblstockticker.FindByTickerId(this.lstStock.Text.ToUpper().Trim());
            // A ticker typed into the combo but absent from the table arrives here.
            if (tickerRow == null)
            {
                // A missing ticker gets a row holding its upper-cased, trimmed id, not watched, saved at
                // once so the worker has a row to read.
                tickerRow = global.stockTicker.tblstockticker.NewtblStockTickerRow();
                tickerRow.TickerId = this.lstStock.Text.ToUpper().Trim();
                tickerRow.IsWatched = false;
                global.stockTicker.tblstockticker.AddtblStockTickerRow(tickerRow);
                // The new row has no price or dividend, which is why SetTicker checks IsPriceNull
                // and IsDividentRateNull.
                global.stockTicker.Update();
            }
            
            // Stored values are shown first; the grid is rebound when the worker completes.
            BindGrid();
            
            // RunWorkerAsync throws while the worker is busy, so a request made during a running
            // fetch is dropped rather than queued.
            if (lstStock.Text.Trim().Length > 0 && !GetOptionChainData.IsBusy)
                GetOptionChainData.RunWorkerAsync(tickerRow.TickerId);
        }

        /// <summary>
        /// Runs SetTicker first, so the inputs reflect the typed ticker before the chain is bound
        /// with them.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (lstStock.Text.Length == 0)
            {
                // The message blocks until dismissed, and no fetch starts.
                MessageBox.Show("Stock Selection Required");
                return;
            }
            SetTicker(lstStock.Text, lstPosExpMonth.Value);
            GetDataChain(lstStock.Text, lstPosExpMonth.Value);
        }

        /// <summary>
        /// The exception is logged and swallowed, and Result is always the service. The completion
        /// handler therefore always runs its merge and re-enable steps, even after a failed fetch.
        /// </summary>
        private void GetOptionChainData_DoWork(object sender, DoWorkEventArgs e)
        {
           
            // The service is created outside the try. If the constructor throws, the worker ends
            // with an error, and reading e.Result in the completion handler throws inside its try;
            // the finally block there still re-enables the controls.
            QuoteService service = new QuoteService(Settings.Default.OptionsOverrideDataConnection);

            try
            {
                // When not connected, nothing is requested and the service is returned as
                // constructed.
                if (global.Connected)
                { 
                    // Both lists start empty, so each ends up with exactly one id: the stock and
                    // its option chain for the picked month.
                    List<string> stockList = new List<string>();
                    List<string> optionList = new List<string>();

                    // Only Year and Month of this value build the option id below.
                    DateTime expiredate = lstPosExpMonth.Value;

                    if (!stockList.Contains(tickerRow.TickerId))
                        stockList.Add(tickerRow.TickerId);

                    string optionId = QuoteService.CreateOptionString(
                       tickerRow.TickerId, expiredate.Year, expiredate.Month);
                  
                    if (!optionList.Contains(optionId))
                        optionList.Add(optionId);

                    // The completion handler reads the results from QuotesFromServerStock and
                    // OptionChains on this service.
                    service.GetQuotes(stockList, optionList, global.dbLocation.UserSettingsLocationData);
                    
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so e.Error stays null and e.Result can be read in
                // the completion handler.
                ErrorHandle.LogErrror(ex, "Getting Quotes");
            }
            finally
            {
                e.Result = service;
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started it, so the handler can touch the
        /// controls and the shared tables directly.
        /// </summary>
        private void GetOptionChainData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A disposed control skips the merge and the save.
                if (this.IsDisposed)
                    return;

                // With no service there is nothing to merge, so nothing is saved.
                if (e.Result == null)
                    return;
                
                QuoteService service = (QuoteService)e.Result;

                // Quotes are matched to stored rows by symbol. A quote for a ticker that has no
                // row is ignored.
                foreach (QuoteStockData item in service.QuotesFromServerStock)
                {
                    OptionsAppDataSet.tblStockTickerRow tickerRow =
                        global.stockTicker.tblstockticker.FindByTickerId(item.symbol);

                    if (tickerRow != null)
                    {
                        // The row is rewritten only when the date or price differs, so unchanged
                        // tickers stay out of the change set. This local variable shadows the
                        // tickerRow field.
                        if (tickerRow.IsPriceDateNull() || tickerRow.PriceDate != item.date ||
                            tickerRow.Price != item.price)
                        {
                            // Every quoted field is overwritten at once, so the row always
                            // reflects a single quote.
                            tickerRow.StockName = item.name;
                            tickerRow.Price = item.price;
                            tickerRow.PriceDate = item.date;
                            tickerRow.Change = item.change;
                            tickerRow.Open = item.open;
                            tickerRow.High = item.high;
                            tickerRow.Low = item.low;
                            tickerRow.Volume = item.volume;
                            tickerRow.MktCap = item.MktCap;
                            tickerRow.PrvClose = item.PrevClose;
                            tickerRow.PctChange = item.PctChange;
                            tickerRow.AnnRange = item.AnnRange;
                            tickerRow.Earnings = item.earns;
                            tickerRow.PE = item.PE;
                        }
                    }
                }

                foreach (QuoteOptionData item in service.OptionChains)
                {
                    OptionsAppDataSet.tblOptionSymbolsRow symbolsRow =
                       global.optionSymbol.tblOptionSymbols.FindByOptionId(item.symbol);

                    // An existing option is rewritten only when its price changed, and other
                    // fields are not refreshed on their own. Symbols not yet stored are added as
                    // new rows.
                    if (symbolsRow != null && symbolsRow.OptionPrice != item.PriceBestCurrent)
                    {
                        symbolsRow.OptionPrice = item.PriceBestCurrent;
                        symbolsRow.OptionPriceDate = item.pricedate;
                        // Convert.ToInt32 throws on values outside the int range. That would jump
                        // to the catch block and skip the save for the whole batch.
                        symbolsRow.OptionVol = Convert.ToInt32(item.OptionVol);
                        symbolsRow.OptionStrike = item.strikePrice;
                        symbolsRow.OptionName = item.NameDesc;
                        symbolsRow.OptionExpireDate = item.expiredate;
                        symbolsRow.OptionMonth = item.expiredate.Month;
                        symbolsRow.OptionYear = item.expiredate.Year;
                        symbolsRow.TickerId = item.ticker;
                        symbolsRow.SecurityTypeId = (int)item.securityTypeId;
                        symbolsRow.OptionId = item.symbol;
                    }
                    else if (symbolsRow == null)
                    {
                        // The new row is filled with the same fields as an update before it is
                        // added, so a stored option has all its quote fields set.
                        symbolsRow =  global.optionSymbol.tblOptionSymbols.NewtblOptionSymbolsRow();
                        symbolsRow.OptionPrice = item.PriceBestCurrent;
                        symbolsRow.OptionPriceDate = item.pricedate;
                        symbolsRow.OptionVol = Convert.ToInt32(item.OptionVol);
                        symbolsRow.OptionStrike = item.strikePrice;
                        symbolsRow.OptionName = item.NameDesc;
                        symbolsRow.OptionExpireDate = item.expiredate;
                        symbolsRow.OptionMonth = item.expiredate.Month;
                        symbolsRow.OptionYear = item.expiredate.Year;
                        symbolsRow.TickerId = item.ticker;
                        symbolsRow.SecurityTypeId = (int)item.securityTypeId;
                        symbolsRow.OptionId = item.symbol;
                        // The added row becomes part of the change set captured below.
                        global.optionSymbol.tblOptionSymbols.AddtblOptionSymbolsRow(symbolsRow);
                    }
                }

                // These change sets are captured before Update is called. GetChanges returns null
                // when no row in the table has changed, so either argument may be null.
                OptionsAppDataSet.tblStockTickerDataTable tickerTable =
                    (OptionsAppDataSet.tblStockTickerDataTable)global.stockTicker.tblstockticker.GetChanges();

                OptionsAppDataSet.tblOptionSymbolsDataTable symbolsTable =
                    (OptionsAppDataSet.tblOptionSymbolsDataTable)global.optionSymbol.tblOptionSymbols.GetChanges();

                // Tickers are saved before option symbols, and both are saved before positions and
                // trades are updated from the captured changes.
                global.stockTicker.Update();
                global.optionSymbol.Update();
                
                // Both change sets, either of which may be null, are passed on so positions and
                // trades can use the new prices.
                global.UpdatePositionsAndTrade(tickerTable, symbolsTable);
            }
            catch (Exception ex)
            {
                // Failures here are reported together with the registration name and database
                // version from the trade-journal settings.
                ErrorHandle.SendError(ex,
                    global.settingsTradeJournal.RegistrationName,
                    global.settingsTradeJournal.DatabaseVersion);
            }
            finally
            {
                // This runs even after an error: the controls are re-enabled and the grid is
                // rebound from whatever was stored.
                this.lstStock.Enabled = true;
                this.lstPosExpMonth.Enabled = true;
                this.btnRefresh.Enabled = true;
                // The status reads "Chain Data Updated" even after a failed merge.
                this.lblDataStatus.Text = "Chain Data Updated";
                // BindGrid also clears old option values again and writes the entered risk-free
                // rate back to global.
                this.BindGrid();
                this.grdPositionQuotes.Invalidate();
            }


        }

        /// <summary>
        /// The selected option row, or null when nothing is selected, for example just after
        /// BindGrid clears the selection.
        /// </summary>
        public DataRowView SelectedRow
        {
            get
            {
                // MultiSelect is off, so there is at most one selected row. The cast expects the
                // grid to be bound to DataRowView items.
                if (grdPositionQuotes.SelectedRows.Count > 0)
                {
                    return (DataRowView)grdPositionQuotes.SelectedRows[0].DataBoundItem;
                }

                return null;
            }
        }

        public void SetSelectedRow(string setSelected)
        {
        }

        /// <summary>
        /// This runs for every cell on every paint, so the rules always use the current tickerPrice
        /// and combo text.
        /// </summary>
        private void grdPositionQuotes_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Rows are highlighted only for the ticker whose price is loaded, and only when that
            // price is positive. RowIndex -1 is the header row.
            if (e.RowIndex >= 0 && this.tickerRow != null && 
                this.tickerRow.TickerId == this.lstStock.Text.Trim() &&
                this.tickerPrice > 0)
            {
                // In the money: a call when strike <= stock price, a put when strike >= stock
                // price. With a price of 50, a 45 call and a 55 put are highlighted.
                if (securityTypeId == SecurityTypeId.Call)
                {
                    // The strike cell value is converted to decimal to compare it with the decimal
                    // tickerPrice.
                    if (Convert.ToDecimal(grdPositionQuotes.Rows[e.RowIndex].Cells["colStrike"].Value) <= this.tickerPrice)
                    {
                        e.CellStyle.ForeColor = Color.DarkGreen;
                        e.CellStyle.BackColor = Color.LightYellow;
                    }
                }
                else
                {
                    if (Convert.ToDecimal(grdPositionQuotes.Rows[e.RowIndex].Cells["colStrike"].Value) >= this.tickerPrice)
                    {
                        e.CellStyle.ForeColor = Color.DarkGreen;
                        e.CellStyle.BackColor = Color.LightYellow;
                    }
                        
                }

                // Columns 2 and 3 are Price and Theo Value in the column order. They turn bold
                // when the price is at or below the theoretical value.
                if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                {
                    // The DBNull checks come first because Convert.ToDecimal cannot convert
                    // DBNull.
                    if (
                        grdPositionQuotes.Rows[e.RowIndex].Cells["colTheoValue"].Value != DBNull.Value
                        && grdPositionQuotes.Rows[e.RowIndex].Cells["colPrice"].Value != DBNull.Value
                        && Convert.ToDecimal(grdPositionQuotes.Rows[e.RowIndex].Cells["colTheoValue"].Value) >=
                         Convert.ToDecimal(grdPositionQuotes.Rows[e.RowIndex].Cells["colPrice"].Value)
                        )
                    {

                        e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Bold);
                    }
                        
                }
            }
        }

        /// <summary>
        /// The getter follows lstPosExpMonth alone. Control.Visible also reads false while any
        /// parent is hidden, so it can be false even after being set true.
        /// </summary>
        public bool ShowChainControls
        {
            get { return lstPosExpMonth.Visible; }

            set
            {
                // The price, volatility, rate and dividend labels and boxes, the refresh button
                // and the grid are not in this list, so they stay visible.
                lstPosExpMonth.Visible =
                    lstStock.Visible =
                    lblStock.Visible =
                    lblExpMonth.Visible =
                    lstSecurity.Visible =
                    lblDataStatus.Visible = value;

                // Only hiding moves anything: the inputs shift to the top row and the grid gains
                // the freed 25 pixels (Y 53 to 28). Setting true leaves positions as they are.
                if (value == false)
                {
                    lblVolatility.Location = new Point(lblVolatility.Location.X, 5);
                    lblRiskFree.Location = new Point(lblRiskFree.Location.X, 5);
                    lblDiv.Location = new Point(lblDiv.Location.X, 5);
                    lblPrice.Location = new Point(lblPrice.Location.X, 5);
                    btnRefresh.Location = new Point(btnRefresh.Location.X,1);
                    txtDivident.Location = new Point(txtDivident.Location.X, 1);
                    txtPrice.Location = new Point(txtPrice.Location.X, 1);
                    txtRiskFreeRate.Location = new Point(txtRiskFreeRate.Location.X, 1);
                    txtVolatility.Location = new Point(txtVolatility.Location.X, 1);

                    // This check keeps repeated hides from growing the grid again.
                    if (this.grdPositionQuotes.Location.Y != 28)
                    {
                        grdPositionQuotes.Location = new Point(grdPositionQuotes.Location.X, 28);
                        // This keeps the grid's bottom edge in place: 53 + 95 = 148 before, and 28
                        // + 120 = 148 after.
                        grdPositionQuotes.Height += 25;
                    }
                }
                // The control is repainted after visibility changes and any moves.
                this.Invalidate();
            }
        }

        private void grdPositionQuotes_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The sender passed to OptionSelected is the selected row, or null, not this control.
        /// </summary>
        private void grdPositionQuotes_Click(object sender, EventArgs e)
        {
            // The event fires only when there is a subscriber.
            if (OptionSelected != null)
                OptionSelected(SelectedRow, new EventArgs());
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user commits a choice in the list, not when
        /// SetTicker assigns Text. This handler therefore does not run again from within SetTicker.
        /// </summary>
        private void lstStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue is the TickerId, because ValueMember is "TickerId".
            SetTicker(lstStock.SelectedValue.ToString(), lstPosExpMonth.Value);
            GetDataChain(lstStock.SelectedValue.ToString(), lstPosExpMonth.Value);
        }

        /// <summary>
        /// This also fires when SetTicker assigns a different expiry, so SetControl with a new
        /// month starts a fetch through this handler. The nested SetTicker call then sees equal
        /// values and assigns nothing.
        /// </summary>
        private void lstPosExpMonth_ValueChanged(object sender, EventArgs e)
        {
            // This uses lstStock.Text, which may be a typed ticker that is not in the bound list.
            SetTicker( lstStock.Text, lstPosExpMonth.Value);
            GetDataChain(lstStock.Text, lstPosExpMonth.Value);
        }

        /// <summary>
        /// Only keystrokes pass through here. Text assigned from code, such as by SetTicker, keeps
        /// its original case.
        /// </summary>
        private void lstStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch = e.KeyChar;
            // Typed letters are kept in upper case, the same form in which GetDataChain stores new
            // ticker ids.
            if (Char.IsLetter(ch) && Char.IsLower(ch))
                e.KeyChar = Char.ToUpper(ch);
        }
    }
}
