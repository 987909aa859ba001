/*
 * Edits one stock or option position in a modal dialog, and writes the entered values back into
 * that same Position object only when Save passes validation. Load fills the controls from the
 * position, sets the long/short sign rule for the quantity, shows or hides the option fields and
 * loads the option chain. Most change handlers are attached only after that. Picking a chain row
 * fills the symbol, strike and prices, and changing the security type or expiry month re-queries
 * the chain for the underlying ticker. A new position (PositionId 0) gets default lot sizes and
 * prices, while an existing one keeps what it had.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OptionsDataAccess;

namespace OptionsApp
{
  public class frmTradePosition : frmABaseForm
  {
    private bool adding = true;

    /// <summary>
    /// global is used for the chain queries, error reporting and the strategy table cleared in
    /// Dispose.
    /// </summary>
    private GlobalControler global;
    /// <summary>
    /// Default lot sizes, applied by SetVisiblity only while PositionId is 0.
    /// </summary>
    private int stockQty = 100;
    private int optQty = 10;
    private TradeSpread spread;
    /// <summary>
    /// The object being edited in place; only btnSave_Click writes to it, so Cancel leaves it
    /// untouched.
    /// </summary>
    private Position editPosition;
    /// <summary>
    /// The current sign, +1 for long and -1 for short; it is reset by SetQtySetting whenever the
    /// action changes.
    /// </summary>
    private int qtyMinValue = 1;
    /// <summary>
    /// Only stores the references; the controls are filled from them in the Load handler.
    /// </summary>
    public frmTradePosition(GlobalControler global, TradeSpread spread, Position editPosition, bool adding)
    {
      InitializeComponent();
      this.global = global;
      this.spread = spread;
      this.editPosition = editPosition;
      this.adding = adding;

      groupBox1.ForeColor = Color.Black;

    }

    private void frmTrade_Load(object sender, EventArgs e)
    {
      // The strike list needs its data source before the strike text is set below.
      LoadStrikePrices();
      chainDataControl1.Visible = true;
      lstSecurityType.SelectedIndex = 0;
      lstAction.SelectedIndex = 0;
      // The default expiry is 45 days ahead; it is replaced below when the position already has a
      // stored expiry year.
      txtExpMonth.Value = DateTime.Now.AddDays(45);

      // The sign of the stored quantity picks the action, so a quantity of 0 starts as long.
      if (editPosition.Quantity >= 0)
      {
        lstAction.SelectedIndex = 0;
      }
      else
      {
        lstAction.SelectedIndex = 1;
      }


      // The list order Stock, Call Option, Put Option must match SecurityTypeId, because the index
      // is cast to and from that enum.
      lstSecurityType.SelectedIndex = (int)editPosition.SecurityTypeId;
      SetQtySetting();

      lblStock.Text = spread.TickerId;

      if (editPosition.StrikeYear > 0)
      {
        // The day is fixed to 1 because only the year and month are stored.
        DateTime expMonth = new DateTime(editPosition.StrikeYear, editPosition.StrikeMonth, 1);
        // The month-change handler is not attached yet, so this assignment does not trigger a
        // chain query.
        if (expMonth != txtExpMonth.Value)
        {
          txtExpMonth.Value = expMonth;
        }
        txtStrikePrice.Text = editPosition.StrikePrice.ToString("#.00");
        lstStock.Text = editPosition.Symbol;
      }
      txtPosQuantity.Value = System.Convert.ToInt32(editPosition.Quantity);
      txtPosPrice.Value = System.Convert.ToDouble(editPosition.OpenPrice);
      txtCurrentPrice.Value = System.Convert.ToDouble(editPosition.CurrentPrice);
      txtPosCommision.Value = System.Convert.ToDouble(editPosition.Commission);

      // For a new position (PositionId 0) this replaces the loaded quantity with the default lot:
      // 100 shares or 10 contracts, multiplied by the sign from SetQtySetting.
      SetVisiblity();

      // Index 0 is Stock, and a stock position has no chain to load.
      if (lstSecurityType.SelectedIndex != 0)
      {
        UpdateChainData();
      }

      //Installed Events
      lstAction.SelectionChangeCommitted += new EventHandler(lstAction_SelectionChangeCommitted);
      // These handlers are attached after the fields are filled, so the programmatic changes above
      // do not re-query the chain. SelectionChangeCommitted on lstAction is raised only by user
      // selection.
      lstSecurityType.SelectedValueChanged += new EventHandler(lstSecurityType_SelectedValueChanged);
      txtExpMonth.ValueChanged += new EventHandler(txtExpMonth_ValueChanged);
      chainDataControl1.OptionSelected += new EventHandler(chainDataControl1_OptionSelected);

      if (editPosition.SecurityTypeId != SecurityTypeId.Stock)
      {
        // Highlights the stored option symbol in the chain loaded above.
        chainDataControl1.SetSelectedRow(lstStock.Text);
      }

    }

    /// <summary>
    /// The filter is cleared before the disposing check, so it is reset whenever this runs. That
    /// keeps it from staying on the shared table's default view after the dialog closes.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      ((DataTable)global.optionsStrategy.tbloptionsstrategy).DefaultView.RowFilter = "";
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void chainDataControl1_OptionSelected(object sender, EventArgs e)
    {
      if (sender != null)
      {
        // The chain control passes the chosen DataRowView as sender, and a null sender is ignored.
        OptionsAppDataSet.tblOptionSymbolsRow dr = (OptionsAppDataSet.tblOptionSymbolsRow)((DataRowView)sender).Row;
        lstStock.Text = dr.OptionId;
        txtStrikePrice.Text = dr.OptionStrike.ToString("#.00");

        txtCurrentPrice.Value = System.Convert.ToDouble(dr.OptionPrice);

        // Only a new position takes its open price from the chain. An existing position keeps its
        // recorded open price and only its current price is refreshed.
        if (editPosition.PositionId == 0)
        {
          txtPosPrice.Value = System.Convert.ToDouble(dr.OptionPrice);
        }
      }
    }

    /// <summary>
    /// Switching to an option type reloads the chain. Switching to Stock only hides the option
    /// fields.
    /// </summary>
    private void lstSecurityType_SelectedValueChanged(object sender, EventArgs e)
    {
      SetVisiblity();
      if (lstSecurityType.SelectedIndex != 0)
      {
        UpdateChainData();
      }
    }

    private void SetVisiblity()
    {

      // For Stock, the symbol textbox is swapped out for the ticker label at the same spot on the
      // form, and the chain is hidden.
      if (lstSecurityType.SelectedIndex == 0)
      {
        txtStrikePrice.Visible = false;
        txtExpMonth.Visible = false;
        lblExpMonth.Visible = false;
        lblStrikePrice.Visible = false;
        lstStock.Visible = false;
        lstStock.SendToBack();
        lblStock.Visible = true;
        lblStock.BringToFront();
        chainDataControl1.Visible = false;


        // The current stock price is used as the open price only for a new position with no open
        // price yet.
        if (editPosition.PositionId == 0 && editPosition.OpenPrice == 0)
        {
          txtPosPrice.Value = System.Convert.ToDouble(spread.CurrentStockPrice);
        }

        if (editPosition.PositionId == 0)
        {
          // For example, a new short stock position gets 100 * -1 = -100.
          txtPosQuantity.Value = stockQty * qtyMinValue;
        }




      }
      else
      {
        txtStrikePrice.Visible = true;
        lblExpMonth.Visible = true;
        lblStrikePrice.Visible = true;

        lstStock.Enabled = true;
        lstStock.Visible = true;
        lstStock.BringToFront();
        lblStock.Visible = false;
        lblStock.SendToBack();
        chainDataControl1.Visible = true;
        txtExpMonth.Visible = true;

        if (editPosition.PositionId == 0)
        {
          // Switching a new short position from Stock to an option changes -100 to 10 * -1 = -10.
          // An existing position keeps its quantity through either switch.
          txtPosQuantity.Value = optQty * qtyMinValue;
        }

      }
    }

    /// <summary>
    /// Queries the chain by the underlying ticker in lblStock, even when the option symbol in
    /// lstStock is showing.
    /// </summary>
    private void UpdateChainData()
    {
      // SetControl is called before GetDataChain, and the security type is cast straight from the
      // list index.
      chainDataControl1.SetControl(global, (SecurityTypeId)lstSecurityType.SelectedIndex, lblStock.Text, txtExpMonth.Value);
      chainDataControl1.GetDataChain(lblStock.Text, txtExpMonth.Value);
    }

    private void lstAction_SelectionChangeCommitted(object sender, EventArgs e)
    {
      SetQtySetting();
    }

    /// <summary>
    /// Sets the sign rule for the quantity box and stores +1 or -1 in qtyMinValue, which
    /// SetVisiblity uses to sign the default lot size.
    /// </summary>
    private void SetQtySetting()
    {
      if (lstAction.SelectedIndex == 0)
      { //Long
        qtyMinValue = 1;

        // The range is widened before the value is set so the re-signed value is not clamped by
        // the old range. Switching from short -10 to long would otherwise be checked against
        // MaxValue -1 before becoming 10.
        txtPosQuantity.MinValue = -999999;
        txtPosQuantity.MaxValue = 999999;
        txtPosQuantity.Value = Math.Abs(txtPosQuantity.Value);
        // After the value is positive, the range is narrowed to 1..999999 so long quantities stay
        // positive.
        txtPosQuantity.MinValue = 1;
        txtPosQuantity.MaxValue = 999999;

      }
      else
      { //Short
        qtyMinValue = -1;
        txtPosQuantity.MinValue = -999999;
        txtPosQuantity.MaxValue = 999999;
        // For example, 10 becomes -10; the range is then narrowed to -999999..-1.
        txtPosQuantity.Value = Math.Abs(txtPosQuantity.Value) * -1;
        txtPosQuantity.MinValue = -999999;
        txtPosQuantity.MaxValue = -1;
      }


    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      // btnCancel is also the form's CancelButton, so Escape comes through here as well.
      DialogResult = DialogResult.Cancel;
      Close();
    }

    /// <summary>
    /// Fills the strike list from 0.25 to 199.75 in steps of 0.25, which gives 799 rows. The type
    /// is decimal so that repeated addition does not drift the way double would.
    /// </summary>
    private void LoadStrikePrices()
    {
      DataTable dt = new DataTable();
      DataColumn colStrike = new DataColumn("Strike", typeof(Decimal));
      dt.Columns.Add(colStrike);

      // The loop stops before 200, so 199.75 is the last strike added.
      for (Decimal strikePrice = System.Convert.ToDecimal(.25); strikePrice < 200; strikePrice += System.Convert.ToDecimal(.25))
      {
        DataRow dr = dt.NewRow();
        dr[0] = strikePrice;
        dt.Rows.Add(dr);
      }

      txtStrikePrice.DisplayMember = "Strike";
      txtStrikePrice.ValueMember = "Strike";
      // With "#.00", a strike of 0.5 shows as ".50" with no leading zero. TryParse in btnSave
      // still reads it back as 0.5.
      txtStrikePrice.FormatString = "#.00";
      txtStrikePrice.DataSource = dt;
      txtStrikePrice.AutoCompleteSource = AutoCompleteSource.ListItems;
      txtStrikePrice.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

    }

    /// <summary>
    /// Every check returns before any field of editPosition is written, except the strike check,
    /// which runs after PositionTypeId is set.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {

      //ValidatationHelper
      if (lstAction.SelectedIndex == 0 && txtPosQuantity.Value < 1)
      {
        MessageBox.Show("Quantity Must Be Greater Than One.");
        txtPosQuantity.Focus();
        return;
      }
      else if (lstAction.SelectedIndex == 1 && txtPosQuantity.Value > -1)
      {
        MessageBox.Show("Quantity Must Be Negitive When Shorting.");
        txtPosQuantity.Focus();
        return;
      }

      // A symbol made only of spaces counts as empty after Trim.
      if (lstSecurityType.SelectedIndex != 0 && lstStock.Text.Trim().Length < 1)
      {
        MessageBox.Show("Symbol Required.");
        lstStock.Focus();
        return;
      }

      // Commission is not checked here, so 0 is accepted.
      if (txtPosPrice.Value <= 0)
      {
        MessageBox.Show("Price Must Be Greater Than Zero.");
        txtPosPrice.Focus();
        return;
      }

      if (txtCurrentPrice.Value <= 0)
      {
        MessageBox.Show("Current Price Must Be Greater Than Zero.");
        txtCurrentPrice.Focus();
        return;
      }

      //ValidatationHelper
      editPosition.PositionTypeId = System.Convert.ToInt32(OptionTypes.GetPostionByActionAndSecurityType(lstAction.SelectedIndex, lstSecurityType.SelectedIndex));

      // A stock position has no expiry or strike, so these fields are zeroed rather than left from
      // an earlier option.
      if (editPosition.SecurityTypeId == SecurityTypeId.Stock)
      {

        editPosition.StrikeYear = 0;
        editPosition.StrikeMonth = 0;
        editPosition.StrikePrice = 0;
      }
      else
      {
        Decimal strike;
        // The typed text is parsed rather than the selected list value, so a parseable strike that
        // is not in the 0.25 list still saves.
        if (!Decimal.TryParse(txtStrikePrice.Text, out strike))
        {
          MessageBox.Show("Invalid Strike Price");
          txtStrikePrice.Focus();
          return;
        }

        // Only the year and month are kept; frmTrade_Load rebuilds the date with day 1.
        editPosition.StrikeYear = txtExpMonth.Value.Year;
        editPosition.StrikeMonth = txtExpMonth.Value.Month;
        editPosition.StrikePrice = strike;
      }

      if (lstSecurityType.SelectedIndex != 0)
      {
        // An option stores the symbol typed or picked from the chain, and a stock stores the
        // spread's ticker.
        editPosition.Symbol = lstStock.Text;
      }
      else
      {
        //stock
        editPosition.Symbol = lblStock.Text;


      }

      editPosition.Quantity = System.Convert.ToDecimal(txtPosQuantity.Value);
      editPosition.OpenPrice = System.Convert.ToDecimal(txtPosPrice.Value);
      editPosition.CurrentPrice = System.Convert.ToDecimal(txtCurrentPrice.Value);
      editPosition.Commission = System.Convert.ToDecimal(txtPosCommision.Value);

      // ShowDialog returns OK to the opener, and editPosition already holds the new values.
      DialogResult = DialogResult.OK;
      Close();
    }

    private void txtExpMonth_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        // Unlike the security-type handler, this refresh does not check which security type is
        // selected.
        UpdateChainData();
      }
      catch (Exception ex)
      {
        // A failed chain refresh is reported and the dialog stays open with the previous chain.
        ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
      }

    }

    private void groupBox1_Enter(object sender, EventArgs e)
    {

    }

    private void lstAction_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void txtPosQuantity_ValueChanged(object sender, EventArgs e)
    {
      // Keeps a short quantity negative even when the user types or spins a positive number.
      if (lstAction.SelectedIndex == 1 && txtPosQuantity.Value > 0)
      {
        txtPosQuantity.Value = txtPosQuantity.Value * -1;
      }
    }

    #region Windows Form Designer generated code

    private IContainer components;
    private Button btnSave;
    private Button btnCancel;
    private GroupBox groupBox1;
    private Label lblStrikePrice;
    private ZenriVan.CurrencyTextBox txtPosPrice;
    private ZenriVan.CurrencyTextBox txtPosCommision;
    /// <summary>
    /// The sign of this box is kept by SetQtySetting, SetVisiblity and txtPosQuantity_ValueChanged,
    /// not by these designer limits.
    /// </summary>
    private ZenriVan.DecimalTextBox txtPosQuantity;
    private ComboBox lstAction;
    private ComboBox lstSecurityType;
    private Label label15;
    private Label label14;
    private Label label13;
    private Label label12;
    private Label label11;
    private Label label16;
    private Label lblExpMonth;
    private DateTimePicker txtExpMonth;
    private ZenriVan.CurrencyTextBox txtCurrentPrice;
    private Label label1;
    public ComboBox txtStrikePrice;
    private TextBox lstStock;
    private Label lblStock;
    private OptionsApp.Controls.ChainDataControl chainDataControl1;

    /// <summary>
    /// Only the Save, Cancel, quantity ValueChanged and Load handlers are attached here, so the
    /// quantity handler already runs while frmTrade_Load sets values.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.btnSave = new Button();
      this.btnCancel = new Button();
      this.groupBox1 = new GroupBox();
      this.chainDataControl1 = new OptionsApp.Controls.ChainDataControl();
      this.txtStrikePrice = new ComboBox();
      this.txtCurrentPrice = new ZenriVan.CurrencyTextBox(this.components);
      this.label1 = new Label();
      this.txtExpMonth = new DateTimePicker();
      this.lblStrikePrice = new Label();
      this.txtPosPrice = new ZenriVan.CurrencyTextBox(this.components);
      this.txtPosCommision = new ZenriVan.CurrencyTextBox(this.components);
      this.txtPosQuantity = new ZenriVan.DecimalTextBox(this.components);
      this.lstAction = new ComboBox();
      this.lstSecurityType = new ComboBox();
      this.label15 = new Label();
      this.label14 = new Label();
      this.label13 = new Label();
      this.label12 = new Label();
      this.label16 = new Label();
      this.label11 = new Label();
      this.lblExpMonth = new Label();
      this.lstStock = new TextBox();
      this.lblStock = new Label();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnSave
      // 
      this.btnSave.BackColor = SystemColors.Control;
      this.btnSave.FlatStyle = FlatStyle.Popup;
      this.btnSave.Location = new Point(259, 305);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new Size(80, 23);
      this.btnSave.TabIndex = 1;
      this.btnSave.Text = "Save";
      this.btnSave.UseVisualStyleBackColor = false;
      this.btnSave.Click += new EventHandler(this.btnSave_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.BackColor = SystemColors.Control;
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.FlatStyle = FlatStyle.Popup;
      this.btnCancel.Location = new Point(352, 305);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(82, 23);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = false;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.chainDataControl1);
      this.groupBox1.Controls.Add(this.txtStrikePrice);
      this.groupBox1.Controls.Add(this.txtCurrentPrice);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.txtExpMonth);
      this.groupBox1.Controls.Add(this.lblStrikePrice);
      this.groupBox1.Controls.Add(this.txtPosPrice);
      this.groupBox1.Controls.Add(this.txtPosCommision);
      this.groupBox1.Controls.Add(this.txtPosQuantity);
      this.groupBox1.Controls.Add(this.lstAction);
      this.groupBox1.Controls.Add(this.lstSecurityType);
      this.groupBox1.Controls.Add(this.label15);
      this.groupBox1.Controls.Add(this.label14);
      this.groupBox1.Controls.Add(this.label13);
      this.groupBox1.Controls.Add(this.label12);
      this.groupBox1.Controls.Add(this.label16);
      this.groupBox1.Controls.Add(this.label11);
      this.groupBox1.Controls.Add(this.lblExpMonth);
      this.groupBox1.Controls.Add(this.lstStock);
      this.groupBox1.Controls.Add(this.lblStock);
      this.groupBox1.Dock = DockStyle.Top;
      this.groupBox1.Location = new Point(5, 5);
      this.groupBox1.Margin = new Padding(1, 0, 1, 1);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Padding = new Padding(1, 0, 1, 1);
      this.groupBox1.Size = new Size(683, 296);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Trade Position Details";
      this.groupBox1.Enter += new EventHandler(this.groupBox1_Enter);
      // 
      // chainDataControl1
      // 
      this.chainDataControl1.Location = new Point(5, 96);
      this.chainDataControl1.Name = "chainDataControl1";
      this.chainDataControl1.ShowChainControls = false;
      this.chainDataControl1.Size = new Size(675, 196);
      this.chainDataControl1.TabIndex = 32;
      // 
      // txtStrikePrice
      // 
      this.txtStrikePrice.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      this.txtStrikePrice.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.txtStrikePrice.DropDownStyle = ComboBoxStyle.Simple;
      this.txtStrikePrice.FormattingEnabled = true;
      this.txtStrikePrice.Location = new Point(427, 66);
      this.txtStrikePrice.Name = "txtStrikePrice";
      this.txtStrikePrice.RightToLeft = RightToLeft.Yes;
      this.txtStrikePrice.Size = new Size(82, 21);
      this.txtStrikePrice.TabIndex = 8;
      // 
      // txtCurrentPrice
      // 
      this.txtCurrentPrice.AllowNull = true;
      this.txtCurrentPrice.AutoSize = true;
      this.txtCurrentPrice.BorderColor = Color.FromArgb(181, 192, 203);
      this.txtCurrentPrice.ButtonColor = SystemColors.Control;
      this.txtCurrentPrice.CustomBorder = false;
      this.txtCurrentPrice.DecimalSymbol = '.';
      this.txtCurrentPrice.ForeColor = SystemColors.WindowText;
      this.txtCurrentPrice.FormatDecimals = true;
      this.txtCurrentPrice.GroupSize = 3;
      this.txtCurrentPrice.GroupSymbol = '\u00A0';
      this.txtCurrentPrice.Increment = 1;
      this.txtCurrentPrice.Location = new Point(255, 66);
      this.txtCurrentPrice.MaxValue = 999999;
      this.txtCurrentPrice.MinValue = 0;
      this.txtCurrentPrice.Multiline = false;
      this.txtCurrentPrice.Name = "txtCurrentPrice";
      this.txtCurrentPrice.NegativeForeColor = Color.Red;
      this.txtCurrentPrice.NegativeMode = 0;
      this.txtCurrentPrice.NullString = "{null}";
      this.txtCurrentPrice.ReadOnly = false;
      this.txtCurrentPrice.ShowSpinButton = true;
      this.txtCurrentPrice.Size = new Size(84, 20);
      this.txtCurrentPrice.TabIndex = 5;
      this.txtCurrentPrice.TextAlign = HorizontalAlignment.Right;
      this.txtCurrentPrice.TextAreaEnabled = true;
      this.txtCurrentPrice.Value = 0;
      this.txtCurrentPrice.ValuePostfix = " USD";
      this.txtCurrentPrice.ValuePrefix = "";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(181, 69);
      this.label1.Name = "label1";
      this.label1.Size = new Size(68, 13);
      this.label1.TabIndex = 31;
      this.label1.Text = "Current Price";
      // 
      // txtExpMonth
      // 
      this.txtExpMonth.CustomFormat = "  MM/yyyy";
      this.txtExpMonth.Format = DateTimePickerFormat.Custom;
      this.txtExpMonth.Location = new Point(427, 40);
      this.txtExpMonth.Name = "txtExpMonth";
      this.txtExpMonth.ShowUpDown = true;
      this.txtExpMonth.Size = new Size(84, 20);
      this.txtExpMonth.TabIndex = 7;
      this.txtExpMonth.Visible = false;
      // 
      // lblStrikePrice
      // 
      this.lblStrikePrice.AutoSize = true;
      this.lblStrikePrice.Location = new Point(360, 68);
      this.lblStrikePrice.Name = "lblStrikePrice";
      this.lblStrikePrice.Size = new Size(61, 13);
      this.lblStrikePrice.TabIndex = 17;
      this.lblStrikePrice.Text = "Strike Price";
      this.lblStrikePrice.Visible = false;
      // 
      // txtPosPrice
      // 
      this.txtPosPrice.AllowNull = true;
      this.txtPosPrice.AutoSize = true;
      this.txtPosPrice.BorderColor = Color.FromArgb(181, 192, 203);
      this.txtPosPrice.ButtonColor = SystemColors.Control;
      this.txtPosPrice.CustomBorder = false;
      this.txtPosPrice.DecimalSymbol = '.';
      this.txtPosPrice.ForeColor = SystemColors.WindowText;
      this.txtPosPrice.FormatDecimals = true;
      this.txtPosPrice.GroupSize = 3;
      this.txtPosPrice.GroupSymbol = '\u00A0';
      this.txtPosPrice.Increment = 1;
      this.txtPosPrice.Location = new Point(255, 40);
      this.txtPosPrice.MaxValue = 999999;
      this.txtPosPrice.MinValue = 0;
      this.txtPosPrice.Multiline = false;
      this.txtPosPrice.Name = "txtPosPrice";
      this.txtPosPrice.NegativeForeColor = Color.Red;
      this.txtPosPrice.NegativeMode = 0;
      this.txtPosPrice.NullString = "{null}";
      this.txtPosPrice.ReadOnly = false;
      this.txtPosPrice.ShowSpinButton = true;
      this.txtPosPrice.Size = new Size(84, 20);
      this.txtPosPrice.TabIndex = 4;
      this.txtPosPrice.TextAlign = HorizontalAlignment.Right;
      this.txtPosPrice.TextAreaEnabled = true;
      this.txtPosPrice.Value = 0;
      this.txtPosPrice.ValuePostfix = " USD";
      this.txtPosPrice.ValuePrefix = "";
      // 
      // txtPosCommision
      // 
      this.txtPosCommision.AllowNull = true;
      this.txtPosCommision.AutoSize = true;
      this.txtPosCommision.BorderColor = Color.FromArgb(181, 192, 203);
      this.txtPosCommision.ButtonColor = SystemColors.Control;
      this.txtPosCommision.CustomBorder = false;
      this.txtPosCommision.DecimalSymbol = '.';
      this.txtPosCommision.ForeColor = SystemColors.WindowText;
      this.txtPosCommision.FormatDecimals = true;
      this.txtPosCommision.GroupSize = 3;
      this.txtPosCommision.GroupSymbol = '\u00A0';
      this.txtPosCommision.Increment = 1;
      this.txtPosCommision.Location = new Point(427, 15);
      this.txtPosCommision.MaxValue = 999999;
      this.txtPosCommision.MinValue = 0;
      this.txtPosCommision.Multiline = false;
      this.txtPosCommision.Name = "txtPosCommision";
      this.txtPosCommision.NegativeForeColor = Color.Red;
      this.txtPosCommision.NegativeMode = 0;
      this.txtPosCommision.NullString = "{null}";
      this.txtPosCommision.ReadOnly = false;
      this.txtPosCommision.ShowSpinButton = true;
      this.txtPosCommision.Size = new Size(84, 20);
      this.txtPosCommision.TabIndex = 6;
      this.txtPosCommision.TextAlign = HorizontalAlignment.Right;
      this.txtPosCommision.TextAreaEnabled = true;
      this.txtPosCommision.Value = 0;
      this.txtPosCommision.ValuePostfix = " USD";
      this.txtPosCommision.ValuePrefix = "";
      // 
      // txtPosQuantity
      // 
      this.txtPosQuantity.AllowNull = true;
      this.txtPosQuantity.AutoSize = true;
      this.txtPosQuantity.BorderColor = Color.FromArgb(181, 192, 203);
      this.txtPosQuantity.ButtonColor = SystemColors.Control;
      this.txtPosQuantity.CustomBorder = false;
      this.txtPosQuantity.DecimalSymbol = ',';
      this.txtPosQuantity.ForeColor = SystemColors.WindowText;
      this.txtPosQuantity.FormatDecimals = true;
      this.txtPosQuantity.GroupSize = 3;
      this.txtPosQuantity.GroupSymbol = '\u00A0';
      this.txtPosQuantity.Increment = 1;
      this.txtPosQuantity.Location = new Point(255, 14);
      this.txtPosQuantity.MaxValue = 999999;
      this.txtPosQuantity.MinValue = -9999999;
      this.txtPosQuantity.Multiline = false;
      this.txtPosQuantity.Name = "txtPosQuantity";
      this.txtPosQuantity.NegativeForeColor = Color.Red;
      this.txtPosQuantity.NegativeMode = 0;
      this.txtPosQuantity.NullString = "{null}";
      this.txtPosQuantity.ReadOnly = false;
      this.txtPosQuantity.ShowSpinButton = true;
      this.txtPosQuantity.Size = new Size(84, 20);
      this.txtPosQuantity.TabIndex = 3;
      this.txtPosQuantity.TextAlign = HorizontalAlignment.Right;
      this.txtPosQuantity.TextAreaEnabled = true;
      this.txtPosQuantity.Value = 1;
      this.txtPosQuantity.ValuePostfix = "";
      this.txtPosQuantity.ValuePrefix = "";
      this.txtPosQuantity.ValueChanged += new EventHandler(this.txtPosQuantity_ValueChanged);
      // 
      // lstAction
      // 
      this.lstAction.AutoCompleteCustomSource.AddRange(new string[] {
            "Buy (Long)",
            "Sell (Short)"});
      this.lstAction.AutoCompleteMode = AutoCompleteMode.Suggest;
      this.lstAction.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.lstAction.DropDownStyle = ComboBoxStyle.DropDownList;
      this.lstAction.FormattingEnabled = true;
      this.lstAction.Items.AddRange(new object[] {
            "Buy (Long)",
            "Sell (Short)"});
      this.lstAction.Location = new Point(84, 40);
      this.lstAction.Name = "lstAction";
      this.lstAction.Size = new Size(91, 21);
      this.lstAction.TabIndex = 0;
      this.lstAction.SelectedIndexChanged += new EventHandler(this.lstAction_SelectedIndexChanged);
      // 
      // lstSecurityType
      // 
      this.lstSecurityType.AutoCompleteCustomSource.AddRange(new string[] {
            "Stock",
            "Call Option",
            "Put Option"});
      this.lstSecurityType.AutoCompleteMode = AutoCompleteMode.Suggest;
      this.lstSecurityType.AutoCompleteSource = AutoCompleteSource.ListItems;
      this.lstSecurityType.DropDownStyle = ComboBoxStyle.DropDownList;
      this.lstSecurityType.FormattingEnabled = true;
      this.lstSecurityType.Items.AddRange(new object[] {
            "Stock",
            "Call Option",
            "Put Option"});
      this.lstSecurityType.Location = new Point(84, 15);
      this.lstSecurityType.Name = "lstSecurityType";
      this.lstSecurityType.Size = new Size(91, 21);
      this.lstSecurityType.TabIndex = 1;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new Point(189, 43);
      this.label15.Name = "label15";
      this.label15.Size = new Size(60, 13);
      this.label15.TabIndex = 4;
      this.label15.Text = "Open Price";
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.Location = new Point(201, 16);
      this.label14.Name = "label14";
      this.label14.Size = new Size(46, 13);
      this.label14.TabIndex = 3;
      this.label14.Text = "Quantity";
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new Point(39, 43);
      this.label13.Name = "label13";
      this.label13.Size = new Size(37, 13);
      this.label13.TabIndex = 2;
      this.label13.Text = "Action";
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new Point(4, 18);
      this.label12.Name = "label12";
      this.label12.Size = new Size(72, 13);
      this.label12.TabIndex = 1;
      this.label12.Text = "Security Type";
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new Point(364, 16);
      this.label16.Name = "label16";
      this.label16.Size = new Size(57, 13);
      this.label16.TabIndex = 5;
      this.label16.Text = "Commision";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new Point(34, 69);
      this.label11.Name = "label11";
      this.label11.Size = new Size(41, 13);
      this.label11.TabIndex = 0;
      this.label11.Text = "Symbol";
      // 
      // lblExpMonth
      // 
      this.lblExpMonth.AutoSize = true;
      this.lblExpMonth.Location = new Point(363, 43);
      this.lblExpMonth.Name = "lblExpMonth";
      this.lblExpMonth.Size = new Size(58, 13);
      this.lblExpMonth.TabIndex = 30;
      this.lblExpMonth.Text = "Exp Month";
      this.lblExpMonth.Visible = false;
      // 
      // lstStock
      // 
      this.lstStock.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      this.lstStock.CharacterCasing = CharacterCasing.Upper;
      this.lstStock.Location = new Point(84, 65);
      this.lstStock.Name = "lstStock";
      this.lstStock.Size = new Size(91, 20);
      this.lstStock.TabIndex = 2;
      this.lstStock.TextAlign = HorizontalAlignment.Right;
      // 
      // lblStock
      // 
      this.lblStock.Location = new Point(81, 70);
      this.lblStock.Name = "lblStock";
      this.lblStock.Size = new Size(87, 23);
      this.lblStock.TabIndex = 11;
      this.lblStock.TextAlign = ContentAlignment.MiddleRight;
      // 
      // frmTradePosition
      // 
      this.AcceptButton = this.btnSave;
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.FromArgb(234, 239, 244);
      this.CancelButton = this.btnCancel;
      this.ClientSize = new Size(693, 335);
      this.ControlBox = false;
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnSave);
      this.Name = "frmTradePosition";
      this.Padding = new Padding(5);
      this.ShowInTaskbar = false;
      this.SizeGripStyle = SizeGripStyle.Hide;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Trade Position";
      this.Load += new EventHandler(this.frmTrade_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
