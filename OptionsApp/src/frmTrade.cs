/*
 * Edits one TradeSpread in place and saves it with its legs. Load copies the spread's fields into
 * the controls, binds the grid to spread.Positions and shows the trade plan. The leg links open
 * frmTradePosition on Position objects and add them to or remove them from that list, and each
 * change refreshes the summary labels. Save checks the input, creates the trade row for a new
 * spread and writes the controls back. It then adds a missing ticker row, saves the trade, deletes
 * removed legs, saves the remaining legs and saves the plan checks. Cancel rolls back a saved
 * trade's row. The spread and removedPositionIds are held across these events.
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
  /// <summary>
  /// The trade editor, written for this build from its callers (frmMain Actions > Add Trade,
  /// MainControlJournal add and edit). It shows the trade's fields from TradeSpread, edits its
  /// legs through frmTradePosition, and on Save matches the strategy and saves the trade and its
  /// legs through TradeSpread. The callers read lstAccount after the dialog closes. Beside them,
  /// TradePlan in trade mode holds the trade's checklist, saved with the trade.
  /// </summary>
  public class frmTrade : frmABaseForm
  {
    /// <summary>
    /// Holds the shared tables (accounts, trades, positions, tickers, plans) that this form reads
    /// and updates.
    /// </summary>
    private GlobalControler global;
    /// <summary>
    /// The caller's spread object, changed directly by the leg dialogs and by Save.
    /// </summary>
    private TradeSpread spread;
    /// <summary>
    /// Saved legs removed in this dialog; their rows are deleted on Save.
    /// </summary>
    private List<int> removedPositionIds = new List<int>();

    public frmTrade(GlobalControler global, TradeSpread spread)
    {
      InitializeComponent();
      this.global = global;
      this.spread = spread;
    }

    private void frmTrade_Load(object sender, EventArgs e)
    {
      try
      {
        // A private BindingContext keeps this combo's selection from moving the current row of
        // other controls bound to the same shared table.
        lstAccount.BindingContext = new BindingContext();
        lstAccount.DisplayMember = "AccountName";
        lstAccount.ValueMember = "AccountId";
        lstAccount.DataSource = global.Accounts.tblaccount;
        lstVolatility.BindingContext = new BindingContext();
        lstVolatility.DisplayMember = "VolitilityStatus";
        lstVolatility.ValueMember = "VolitilityStatusId";
        lstVolatility.DataSource = global.volitilityStatus.tblvolitilitystatus;

        // A new trade opens on the journal's account; "View All Accounts" (0) keeps the first one.
        if (spread.TradeId == 0)
        {
          if (global.SelectAccountId != 0)
            lstAccount.SelectedValue = global.SelectAccountId;
          txtEnterDate.Value = DateTime.Now;
        }
        else
        {
          lstAccount.SelectedValue = spread.AccountId;
          txtEnterDate.Value = spread.EnterDate;
          // Zero means no status was stored, so the combo stays on its first item.
          if (spread.VolitilityStatusId != 0)
            lstVolatility.SelectedValue = spread.VolitilityStatusId;
        }
        txtTicker.Text = spread.TickerId;
        // DateTime.MinValue marks an open trade; any other exit date ticks Closed On.
        chkClosed.Checked = spread.ExitDate != DateTime.MinValue;
        if (chkClosed.Checked)
          txtExitDate.Value = spread.ExitDate;
        txtExitDate.Enabled = chkClosed.Checked;
        // The price boxes take doubles; Save converts them back to decimals for the spread.
        txtStartPrice.Value = Convert.ToDouble(spread.StartStockPrice);
        txtCurrentPrice.Value = Convert.ToDouble(spread.CurrentStockPrice);
        txtTargetPrice.Value = Convert.ToDouble(spread.TargetStockPrice);
        txtStopPrice.Value = Convert.ToDouble(spread.StopPrice);
        txtExitPrimary.Text = spread.ExitStrategyPrimary;
        txtExitSecondary.Text = spread.ExitStrategySecondary;
        txtReasonForTrade.Text = spread.ReasonForTrade;
        txtReasonForExit.Text = spread.ReasonForExit;

        // Only the columns added in InitializeComponent are shown, each bound to a Position
        // property by DataPropertyName.
        grdPositions.AutoGenerateColumns = false;
        grdPositions.DataSource = spread.Positions;
        UpdateSummary();
        // A saved trade shows its checklist; a new one shows the plan until its first save copies it.
        if (spread.TradeId != 0)
          CopyTradePlan(spread.TradeId);
        // A new trade passes TradeId 0 here.
        tradePlan1.BindControl(ref global, spread.TradeId);
        tradePlan1.MaxMode();
      }
      catch (Exception ex)
      {
        // Errors are reported and not rethrown, so the dialog stays open on a failed load.
        ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
      }
    }

    /// <summary>
    /// Strategy, profit and the spread's own check of its legs, shown under the legs.
    /// </summary>
    private void UpdateSummary()
    {
      // StrategyId is recomputed from the current legs before it is read, so the label follows
      // every add, edit or delete.
      spread.SetStrategyId(global.optionsStrategy);
      lblStrategy.Text = "Strategy: " + OptionTypes.GetStrategyDescriptionById((int)spread.StrategyId);
      lblProfit.Text = "Profit: " + spread.Profit.ToString("c");
      lblError.Text = spread.Positions.Count > 0 ? spread.ErrorMessage : "";
      // Edits made by frmTradePosition change the bound Position objects, not the list, so the
      // grid is redrawn to show them.
      grdPositions.Refresh();
    }

    /// <summary>
    /// A trade gets its own copy of the active plan steps and their rules once; TradePlan's trade
    /// mode shows and ticks these copies.
    /// </summary>
    private void CopyTradePlan(int tradeId)
    {
      // Copies are made once per trade. Loading a saved trade copies its plan, and the later call
      // from Save then returns here.
      if (global.tradePlanTrade.tbltradePlanTrade.Select("TradeId = " + tradeId.ToString()).Length > 0)
        return;
      // Inactive steps are left out of the trade's checklist.
      foreach (OptionsAppDataSet.tblTradePlanRow step in global.tradePlan.tbltradePlan.Select("TradePlanActive = true"))
      {
        OptionsAppDataSet.tblTradePlanTradeRow stepCopy = global.tradePlanTrade.tbltradePlanTrade.NewtblTradePlanTradeRow();
        stepCopy.TradeId = tradeId;
        stepCopy.TradePlanId = step.TradePlanId;
        stepCopy.TradePlanDesc = step.TradePlanDesc;
        stepCopy.TradePlanPriority = step.TradePlanPriority;
        stepCopy.TradePlanCompleted = false;
        // The indexer copies the note even when it is DBNull, where the typed property would throw
        // on a null value.
        stepCopy["TradePlanNote"] = step["TradePlanNote"];
        global.tradePlanTrade.Add(stepCopy);
        foreach (OptionsAppDataSet.tblTradePlanRuleRow rule in global.tradePlanRule.tbltradePlanRule.Select("TradePlanId = " + step.TradePlanId.ToString()))
        {
          OptionsAppDataSet.tblTradePlanRuleTradeRow ruleCopy = global.tradePlanRuleTrade.tbltradePlanRuleTrade.NewtblTradePlanRuleTradeRow();
          ruleCopy.TradePlanRuleId = rule.TradePlanRuleId;
          // The rule copy points at its step copy's id, so the step copy is added before its rules
          // are copied.
          ruleCopy.TradePlanTradeId = stepCopy.TradePlanTradeId;
          ruleCopy.TradePlanRuleDesc = rule.TradePlanRuleDesc;
          ruleCopy.TradePlanRuleOrder = rule.TradePlanRuleOrder;
          ruleCopy.TradePlanRuleCompleted = false;
          global.tradePlanRuleTrade.Add(ruleCopy);
        }
      }
    }

    /// <summary>
    /// frmTradePosition reads the ticker and the stock price from the spread.
    /// </summary>
    private void PassTickerToSpread()
    {
      // Kept in step with the text boxes so the leg dialog sees the ticker and price typed so far.
      spread.TickerId = txtTicker.Text.Trim();
      spread.CurrentStockPrice = Convert.ToDecimal(txtCurrentPrice.Value);
    }

    private void lnkAddPosition_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      if (txtTicker.Text.Trim().Length == 0)
      {
        MessageBox.Show("Stock Symbol Required.");
        txtTicker.Focus();
        return;
      }
      PassTickerToSpread();
      Position position = new Position();
      // Each new leg starts with the primary account commission.
      position.Commission = global.Accounts.GetPrimaryCommission();
      using (frmTradePosition frm = new frmTradePosition(global, spread, position, true))
      {
        // Only a leg confirmed with OK joins the spread; on cancel the new Position is dropped.
        if (frm.ShowDialog() == DialogResult.OK)
        {
          spread.Positions.Add(position);
          UpdateSummary();
        }
      }
    }

    private Position SelectedPosition()
    {
      if (grdPositions.SelectedRows.Count == 0)
      {
        MessageBox.Show("Position Selection Required");
        return null;
      }
      // MultiSelect is off, so at most one row is selected, and its bound item is a Position
      // because the grid's source is spread.Positions.
      return (Position)grdPositions.SelectedRows[0].DataBoundItem;
    }

    private void lnkEditPosition_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Position position = SelectedPosition();
      if (position == null)
        return;
      PassTickerToSpread();
      using (frmTradePosition frm = new frmTradePosition(global, spread, position, false))
      {
        // The dialog edits the selected Position directly, so the summary is refreshed whatever
        // the dialog returns.
        frm.ShowDialog();
        UpdateSummary();
      }
    }

    private void lnkDeletePosition_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Position position = SelectedPosition();
      if (position == null)
        return;
      // A PositionId of 0 means the leg was never saved, so it has no row to delete.
      if (position.PositionId != 0)
        removedPositionIds.Add(position.PositionId);
      spread.Positions.Remove(position);
      UpdateSummary();
    }

    private void grdPositions_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      // The editable Current, Exit and Exit Comm. cells change the leg's profit, so the totals are
      // recalculated.
      UpdateSummary();
    }

    private void chkClosed_CheckedChanged(object sender, EventArgs e)
    {
      txtExitDate.Enabled = chkClosed.Checked;
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
      try
      {
        if (txtTicker.Text.Trim().Length == 0)
        {
          MessageBox.Show("Stock Symbol Required.");
          txtTicker.Focus();
          return;
        }
        if (lstAccount.SelectedIndex < 0)
        {
          MessageBox.Show("Account Selection Required");
          return;
        }
        if (spread.Positions.Count == 0)
        {
          MessageBox.Show("Trade Position Required.");
          return;
        }

        // A new spread gets its trade row first, so the values below go into the row.
        if (spread.TradeId == 0)
          spread.NewTrade(global.trade);

        // The selected item is a row of the account table, which gives the account type below.
        DataRowView account = (DataRowView)lstAccount.SelectedItem;
        spread.AccountId = Convert.ToInt32(lstAccount.SelectedValue);
        spread.VirtualAccount = Convert.ToInt32(account["AccountTypeId"]) == (int)AccountTypeId.Virtual;
        spread.TickerId = txtTicker.Text.Trim();
        // The time of day is dropped from both dates.
        spread.EnterDate = txtEnterDate.Value.Date;
        spread.ExitDate = chkClosed.Checked ? txtExitDate.Value.Date : DateTime.MinValue;
        // Legs close with the trade; reopening the trade reopens them.
        foreach (Position position in spread.Positions)
        {
          // For example, with the trade closed on the 10th, a leg already closed on the 5th keeps
          // the 5th, and a leg with no exit date gets the 10th.
          if (!chkClosed.Checked)
            position.ExitDate = DateTime.MinValue;
          else if (position.ExitDate == DateTime.MinValue)
            position.ExitDate = spread.ExitDate;
        }
        spread.StartStockPrice = Convert.ToDecimal(txtStartPrice.Value);
        spread.CurrentStockPrice = Convert.ToDecimal(txtCurrentPrice.Value);
        spread.TargetStockPrice = Convert.ToDecimal(txtTargetPrice.Value);
        spread.StopPrice = Convert.ToDecimal(txtStopPrice.Value);
        // With no volatility selected, the spread keeps its earlier status.
        if (lstVolatility.SelectedIndex >= 0)
          spread.VolitilityStatusId = Convert.ToInt32(lstVolatility.SelectedValue);
        spread.ExitStrategyPrimary = txtExitPrimary.Text;
        spread.ExitStrategySecondary = txtExitSecondary.Text;
        spread.ReasonForTrade = txtReasonForTrade.Text;
        spread.ReasonForExit = txtReasonForExit.Text;

        // The refresh prices a trade and its stock legs through the ticker's row, so a ticker
        // first met here gets one, not watched, as ChainDataControl makes it.
        if (global.stockTicker.tblstockticker.FindByTickerId(spread.TickerId) == null)
        {
          OptionsAppDataSet.tblStockTickerRow tickerRow = global.stockTicker.tblstockticker.NewtblStockTickerRow();
          tickerRow.TickerId = spread.TickerId;
          tickerRow.IsWatched = false;
          global.stockTicker.tblstockticker.AddtblStockTickerRow(tickerRow);
          // The ticker row is written before the trade is saved.
          global.stockTicker.Update();
        }

        // Recomputed here because the legs may have changed since the summary last ran.
        spread.SetStrategyId(global.optionsStrategy);
        spread.SaveTrade(global.trade);

        // Removed legs are deleted only now, so a cancelled dialog leaves their rows in place.
        foreach (int positionId in removedPositionIds)
        {
          OptionsAppDataSet.tblPositionRow row = global.position.tblposition.FindByPositionId(positionId);
          if (row != null)
            row.Delete();
        }
        // This one Update sends the deletions before the remaining legs are saved.
        global.position.Update();
        removedPositionIds.Clear();
        spread.SaveUpdatePositions(global.position);
        tradePlan1.SaveChecks();
        // A new trade has its TradeId only after SaveTrade, so its plan is copied here. A trade
        // that already has copies returns at once.
        CopyTradePlan(spread.TradeId);

        DialogResult = DialogResult.OK;
        Close();
      }
      catch (Exception ex)
      {
        ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
      }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      // Values passed to a saved trade's row for the leg dialog are taken back.
      if (spread.TradeId != 0)
      {
        // RejectChanges returns the row to its last accepted values, which undoes ticker and price
        // changes passed on for the leg dialogs.
        OptionsAppDataSet.tblTradeRow row = global.trade.tbltrade.FindByTradeId(spread.TradeId);
        if (row != null)
          row.RejectChanges();
      }
      DialogResult = DialogResult.Cancel;
      Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private IContainer components;
    private Button btnSave;
    private Button btnCancel;
    private GroupBox groupBox1;
    public ComboBox lstAccount;
    private ComboBox lstVolatility;
    private TextBox txtTicker;
    private DateTimePicker txtEnterDate;
    private DateTimePicker txtExitDate;
    private CheckBox chkClosed;
    private ZenriVan.CurrencyTextBox txtStartPrice;
    private ZenriVan.CurrencyTextBox txtCurrentPrice;
    private ZenriVan.CurrencyTextBox txtTargetPrice;
    private ZenriVan.CurrencyTextBox txtStopPrice;
    private TextBox txtExitPrimary;
    private TextBox txtExitSecondary;
    private TextBox txtReasonForTrade;
    private TextBox txtReasonForExit;
    private DataGridView grdPositions;
    private DataGridViewTextBoxColumn colDesc;
    private DataGridViewTextBoxColumn colQuantity;
    private DataGridViewTextBoxColumn colOpenPrice;
    private DataGridViewTextBoxColumn colCurrentPrice;
    private DataGridViewTextBoxColumn colExitPrice;
    private DataGridViewTextBoxColumn colExitCommission;
    private DataGridViewTextBoxColumn colProfit;
    private LinkLabel lnkAddPosition;
    private LinkLabel lnkEditPosition;
    private LinkLabel lnkDeletePosition;
    private Label lblStrategy;
    private Label lblProfit;
    private Label lblError;
    private GroupBox groupPlan;
    private OptionsApp.Controls.TradePlan tradePlan1;

    /// <summary>
    /// Each helper adds its control to groupBox1, so groupBox1 and components must exist before the
    /// helpers are called.
    /// </summary>
    private Label AddLabel(string text, int x, int y)
    {
      Label label = new Label();
      label.AutoSize = true;
      label.Location = new Point(x, y);
      label.Text = text;
      groupBox1.Controls.Add(label);
      return label;
    }

    /// <summary>
    /// Price boxes accept values from 0 to 999999 and display them with a " USD" suffix.
    /// </summary>
    private ZenriVan.CurrencyTextBox AddPrice(string name, int x, int y)
    {
      ZenriVan.CurrencyTextBox box = new ZenriVan.CurrencyTextBox(this.components);
      box.Name = name;
      box.Location = new Point(x, y);
      box.Size = new Size(90, 20);
      box.MinValue = 0;
      box.MaxValue = 999999;
      box.TextAlign = HorizontalAlignment.Right;
      box.ValuePostfix = " USD";
      box.Value = 0;
      groupBox1.Controls.Add(box);
      return box;
    }

    private TextBox AddText(string name, int x, int y, int width)
    {
      TextBox box = new TextBox();
      box.Name = name;
      box.Location = new Point(x, y);
      box.Size = new Size(width, 20);
      groupBox1.Controls.Add(box);
      return box;
    }

    /// <summary>
    /// An editable column's cells can be changed in the grid; each edit ends in
    /// grdPositions_CellEndEdit.
    /// </summary>
    private DataGridViewTextBoxColumn AddColumn(string name, string property, string header, bool editable, string format)
    {
      DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
      column.Name = name;
      column.DataPropertyName = property;
      column.HeaderText = header;
      column.ReadOnly = !editable;
      column.DefaultCellStyle.Format = format;
      grdPositions.Columns.Add(column);
      return column;
    }

    /// <summary>
    /// The controls are created first because the helpers below place them inside groupBox1.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      this.btnSave = new Button();
      this.btnCancel = new Button();
      this.groupBox1 = new GroupBox();
      this.lstAccount = new ComboBox();
      this.lstVolatility = new ComboBox();
      this.txtEnterDate = new DateTimePicker();
      this.txtExitDate = new DateTimePicker();
      this.chkClosed = new CheckBox();
      this.grdPositions = new DataGridView();
      this.lnkAddPosition = new LinkLabel();
      this.lnkEditPosition = new LinkLabel();
      this.lnkDeletePosition = new LinkLabel();
      this.lblStrategy = new Label();
      this.lblProfit = new Label();
      this.lblError = new Label();
      this.groupPlan = new GroupBox();
      this.tradePlan1 = new OptionsApp.Controls.TradePlan();
      ((ISupportInitialize)(this.grdPositions)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Dock = DockStyle.Top;
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new Size(683, 440);
      this.groupBox1.Text = "Trade Details";
      this.groupBox1.ForeColor = Color.Black;

      AddLabel("Account", 10, 22);
      this.lstAccount.DropDownStyle = ComboBoxStyle.DropDownList;
      this.lstAccount.Location = new Point(110, 19);
      this.lstAccount.Name = "lstAccount";
      this.lstAccount.Size = new Size(150, 21);
      this.groupBox1.Controls.Add(this.lstAccount);
      AddLabel("Stock Symbol", 10, 48);
      this.txtTicker = AddText("txtTicker", 110, 45, 90);
      this.txtTicker.CharacterCasing = CharacterCasing.Upper;
      AddLabel("Enter Date", 10, 74);
      this.txtEnterDate.Format = DateTimePickerFormat.Short;
      this.txtEnterDate.Location = new Point(110, 71);
      this.txtEnterDate.Name = "txtEnterDate";
      this.txtEnterDate.Size = new Size(100, 20);
      this.groupBox1.Controls.Add(this.txtEnterDate);
      this.chkClosed.AutoSize = true;
      this.chkClosed.Location = new Point(10, 98);
      this.chkClosed.Name = "chkClosed";
      this.chkClosed.Text = "Closed On";
      this.chkClosed.CheckedChanged += new EventHandler(this.chkClosed_CheckedChanged);
      this.groupBox1.Controls.Add(this.chkClosed);
      this.txtExitDate.Format = DateTimePickerFormat.Short;
      this.txtExitDate.Location = new Point(110, 97);
      this.txtExitDate.Name = "txtExitDate";
      this.txtExitDate.Size = new Size(100, 20);
      this.groupBox1.Controls.Add(this.txtExitDate);
      AddLabel("Volatility", 10, 126);
      this.lstVolatility.DropDownStyle = ComboBoxStyle.DropDownList;
      this.lstVolatility.Location = new Point(110, 123);
      this.lstVolatility.Name = "lstVolatility";
      this.lstVolatility.Size = new Size(100, 21);
      this.groupBox1.Controls.Add(this.lstVolatility);

      AddLabel("Start Stock Price", 280, 22);
      this.txtStartPrice = AddPrice("txtStartPrice", 390, 19);
      AddLabel("Current Price", 280, 48);
      this.txtCurrentPrice = AddPrice("txtCurrentPrice", 390, 45);
      AddLabel("Target Price", 280, 74);
      this.txtTargetPrice = AddPrice("txtTargetPrice", 390, 71);
      AddLabel("Stop Price", 280, 100);
      this.txtStopPrice = AddPrice("txtStopPrice", 390, 97);

      AddLabel("Reason For Trade", 10, 155);
      this.txtReasonForTrade = AddText("txtReasonForTrade", 110, 152, 230);
      AddLabel("Reason For Exit", 350, 155);
      this.txtReasonForExit = AddText("txtReasonForExit", 450, 152, 225);
      AddLabel("Exit Strategy 1", 10, 181);
      this.txtExitPrimary = AddText("txtExitPrimary", 110, 178, 230);
      AddLabel("Exit Strategy 2", 350, 181);
      this.txtExitSecondary = AddText("txtExitSecondary", 450, 178, 225);

      this.lnkAddPosition.AutoSize = true;
      this.lnkAddPosition.Location = new Point(10, 210);
      this.lnkAddPosition.Name = "lnkAddPosition";
      this.lnkAddPosition.Text = "Add Position";
      this.lnkAddPosition.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkAddPosition_LinkClicked);
      this.groupBox1.Controls.Add(this.lnkAddPosition);
      this.lnkEditPosition.AutoSize = true;
      this.lnkEditPosition.Location = new Point(110, 210);
      this.lnkEditPosition.Name = "lnkEditPosition";
      this.lnkEditPosition.Text = "Edit Position";
      this.lnkEditPosition.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkEditPosition_LinkClicked);
      this.groupBox1.Controls.Add(this.lnkEditPosition);
      this.lnkDeletePosition.AutoSize = true;
      this.lnkDeletePosition.Location = new Point(210, 210);
      this.lnkDeletePosition.Name = "lnkDeletePosition";
      this.lnkDeletePosition.Text = "Delete Position";
      this.lnkDeletePosition.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkDeletePosition_LinkClicked);
      this.groupBox1.Controls.Add(this.lnkDeletePosition);

      this.grdPositions.AllowUserToAddRows = false;
      this.grdPositions.AllowUserToDeleteRows = false;
      this.grdPositions.RowHeadersVisible = false;
      this.grdPositions.MultiSelect = false;
      this.grdPositions.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.grdPositions.Location = new Point(10, 230);
      this.grdPositions.Name = "grdPositions";
      this.grdPositions.Size = new Size(665, 150);
      this.grdPositions.CellEndEdit += new DataGridViewCellEventHandler(this.grdPositions_CellEndEdit);
      this.colDesc = AddColumn("colDesc", "DESC", "Position", false, "");
      this.colDesc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.colQuantity = AddColumn("colQuantity", "Quantity", "Qty", false, "0");
      this.colOpenPrice = AddColumn("colOpenPrice", "OpenPrice", "Open", false, "c");
      this.colCurrentPrice = AddColumn("colCurrentPrice", "CurrentPrice", "Current", true, "c");
      this.colExitPrice = AddColumn("colExitPrice", "ExitPrice", "Exit", true, "c");
      this.colExitCommission = AddColumn("colExitCommission", "ExitCommission", "Exit Comm.", true, "c");
      this.colProfit = AddColumn("colProfit", "ProfitOrLoss", "P/L", false, "c");
      this.groupBox1.Controls.Add(this.grdPositions);

      this.lblStrategy.AutoSize = true;
      this.lblStrategy.Location = new Point(10, 388);
      this.lblStrategy.Name = "lblStrategy";
      this.groupBox1.Controls.Add(this.lblStrategy);
      this.lblProfit.AutoSize = true;
      this.lblProfit.Location = new Point(280, 388);
      this.lblProfit.Name = "lblProfit";
      this.groupBox1.Controls.Add(this.lblProfit);
      this.lblError.AutoSize = true;
      this.lblError.ForeColor = Color.DarkRed;
      this.lblError.Location = new Point(10, 410);
      this.lblError.Name = "lblError";
      this.groupBox1.Controls.Add(this.lblError);
      // 
      // groupPlan
      // 
      this.groupPlan.Dock = DockStyle.Right;
      this.groupPlan.Name = "groupPlan";
      this.groupPlan.Size = new Size(300, 470);
      this.groupPlan.Text = "Trade Plan";
      this.groupPlan.Controls.Add(this.tradePlan1);
      this.tradePlan1.Name = "tradePlan1";
      // 
      // btnSave
      // 
      this.btnSave.BackColor = SystemColors.Control;
      this.btnSave.FlatStyle = FlatStyle.Popup;
      this.btnSave.Location = new Point(259, 450);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new Size(80, 23);
      this.btnSave.Text = "Save";
      this.btnSave.UseVisualStyleBackColor = false;
      this.btnSave.Click += new EventHandler(this.btnSave_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.BackColor = SystemColors.Control;
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.FlatStyle = FlatStyle.Popup;
      this.btnCancel.Location = new Point(352, 450);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new Size(82, 23);
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = false;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      // 
      // frmTrade
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.FromArgb(234, 239, 244);
      this.CancelButton = this.btnCancel;
      this.ClientSize = new Size(993, 480);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.groupPlan);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmTrade";
      this.Padding = new Padding(5);
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Trade";
      this.Load += new EventHandler(this.frmTrade_Load);
      ((ISupportInitialize)(this.grdPositions)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
