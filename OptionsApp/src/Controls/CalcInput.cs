/*
 * Prices a strategy of up to four legs and saves it as a journal trade. LoadTradeStrat must run
 * first: it stores the controller and strategy, configures one leg per position row, and copies
 * the picked expiry month into the option legs. BuildSpread turns the configured legs into a
 * TradeSpread, which Calculate and Add to Journal both pass to ShowResult. Chain picks made
 * through leg_SelectChain are kept in legSymbols and become a leg's symbol when the spread is
 * built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OptionsDataAccess;

namespace OptionsApp.Controls
{
    /// <summary>
    /// Strategy calculator. LoadTradeStrat shows one CalcOptionPosition leg per row of
    /// tblOptionStrategyPositions for the strategy; Calculate works out max loss, max gain and
    /// break-even through TradeSpread, and Add to Journal saves the trade and raises
    /// JournalEntryAdded. A leg's Chain link opens frmSelectChainOption for the ticker and expiry.
    /// Written from its caller, MainControlStrategies, and the legs it hosts.
    /// </summary>
    public class CalcInput : UserControl
    {
        public event EventHandler JournalEntryAdded;

        /// <summary>
        /// Set by LoadTradeStrat and read by the buttons, the chain dialog and error reporting, so
        /// it is null until a strategy has been loaded.
        /// </summary>
        private GlobalControler global;
        private int strategyId;
        // Option symbol picked from the chain for a leg; a leg without one uses the ticker.
        private Dictionary<CalcOptionPosition, string> legSymbols = new Dictionary<CalcOptionPosition, string>();

        /// <summary>
        /// Four fixed leg slots made in InitializeComponent; slots past the strategy's positions
        /// are hidden, and positions past the fourth get no slot.
        /// </summary>
        private CalcOptionPosition[] legs;
        private Label lblTicker;
        private TextBox txtTicker;
        private Label lblStockPrice;
        private ZenriVan.CurrencyTextBox txtStockPrice;
        private Label lblExpire;
        private DateTimePicker dtExpire;
        private FlowLayoutPanel pnlLegs;
        private Button btnCalculate;
        private Button btnReset;
        private Button btnAddJournal;
        private Label lblMaxLoss;
        private Label lblMaxGain;
        private Label lblBreakEven;
        private Label lblError;

        public CalcInput()
        {
            InitializeComponent();
        }

        public int StrategyId
        {
            get { return strategyId; }
            set { strategyId = value; }
        }

        /// <summary>
        /// Sets up the legs of the strategy with the primary account's default commission and
        /// clears the last result.
        /// </summary>
        public void LoadTradeStrat(int strategyId, ref GlobalControler global)
        {
            this.global = global;
            this.strategyId = strategyId;
            decimal commission = global.Accounts.GetPrimaryCommission();
            // Slot i takes the i-th position in OrderNum order. For a two-position strategy, slots
            // 0 and 1 become legs 1 and 2, and slots 2 and 3 are hidden with ModeSet false, which
            // makes BuildSpread skip them.
            DataRow[] rows = global.optionsStrategyPositions.tbloptionsStrategyPositions.Select("StrategyId = " + strategyId.ToString(), "OrderNum Asc");
            // Chain picks belong to the previous strategy's legs, so they are dropped before the
            // slots are reused.
            legSymbols.Clear();
            for (int i = 0; i < legs.Length; i++)
            {
                if (i < rows.Length)
                {
                    legs[i].SetMode(Convert.ToInt32(rows[i]["PositionTypeId"]), commission, i + 1);
                    legs[i].Reset(commission);
                }
                else
                {
                    legs[i].Visible = false;
                    legs[i].ModeSet = false;
                }
            }
            SetLegExpiry();
            ShowResult(null);
        }

        private void SetLegExpiry()
        {
            foreach (CalcOptionPosition leg in legs)
            {
                // Only configured option legs take the expiry, since equity legs have none. This
                // also runs on every picker change, so a later change replaces the month and year
                // a chain pick set.
                if (leg.ModeSet && leg.SecurityTypeId != SecurityTypeId.Equity)
                {
                    leg.StrikeMonth = dtExpire.Value.Month;
                    leg.StrikeYear = dtExpire.Value.Year;
                }
            }
        }

        /// <summary>
        /// Builds the trade from the legs, or returns null after a leg's own check has shown its
        /// message. Legs are put in the order TradeSpread's formulas read them.
        /// </summary>
        private TradeSpread BuildSpread()
        {
            TradeSpread spread = new TradeSpread();
            spread.TickerId = txtTicker.Text.Trim().ToUpper();
            spread.StartStockPrice = Convert.ToDecimal(txtStockPrice.Value);
            spread.CurrentStockPrice = Convert.ToDecimal(txtStockPrice.Value);
            foreach (CalcOptionPosition leg in legs)
            {
                if (!leg.ModeSet)
                    continue;
                if (!leg.IsValidate())
                    return null;
                string symbol;
                if (!legSymbols.TryGetValue(leg, out symbol))
                    symbol = spread.TickerId;
                // Equity legs are stored with a strike of 0 whatever the leg holds.
                spread.Positions.Add(new Position(0, 0, symbol, leg.PositionTypeId, leg.NumContracts, leg.Premium,
                    leg.SecurityTypeId == SecurityTypeId.Equity ? 0 : leg.StrikePrice, leg.Commission, leg.Premium, 0,
                    leg.StrikeMonth, leg.StrikeYear, DateTime.MinValue, 0));
            }
            spread.SetStrategyId(global.optionsStrategy);
            // Assigned after SetStrategyId, so the spread ends with the loaded strategy as its
            // StrategyId.
            spread.StrategyId = (StrategyId)strategyId;
            return spread;
        }

        private void ShowResult(TradeSpread spread)
        {
            // A null spread clears the error text and all three results. A spread with an
            // ErrorMessage shows that message and leaves the results blank.
            lblError.Text = spread == null ? "" : spread.ErrorMessage;
            if (spread == null || lblError.Text.Length > 0)
            {
                lblMaxLoss.Text = "Max Loss:";
                lblMaxGain.Text = "Max Gain:";
                lblBreakEven.Text = "Break Even:";
                return;
            }
            lblMaxLoss.Text = "Max Loss: " + (spread.MaxLossUnlimited ? "Unlimited" : spread.MaxLoss.ToString("C2"));
            lblMaxGain.Text = "Max Gain: " + (spread.MaxGainUnlimited ? "Unlimited" : spread.MaxGain.ToString("C2"));
            lblBreakEven.Text = "Break Even: " + spread.BreakEvenPrice1.ToString("C2");
            // A second break-even is appended after a slash only when it is non-zero.
            if (spread.BreakEvenPrice2 != 0)
                lblBreakEven.Text += " / " + spread.BreakEvenPrice2.ToString("C2");
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                TradeSpread spread = BuildSpread();
                // A null spread means a leg has already shown its own message, so nothing more is
                // shown here.
                if (spread != null)
                    ShowResult(spread);
            }
            catch (Exception ex)
            {
                // Any failure goes to ErrorHandle.SendError with the registration name and
                // database version from the settings.
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Before the first LoadTradeStrat there is nothing to reset. After it, reloading the
            // same strategy resets the legs and forgets the chain picks.
            if (global != null)
                LoadTradeStrat(strategyId, ref global);
        }

        /// <summary>
        /// Saves the trade on the journal's account (or the first account when the journal shows
        /// all), then raises JournalEntryAdded.
        /// </summary>
        private void btnAddJournal_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtTicker.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Stock Symbol Required.");
                    txtTicker.Focus();
                    return;
                }
                TradeSpread spread = BuildSpread();
                if (spread == null)
                    return;
                ShowResult(spread);
                // The spread's own ErrorMessage, now in lblError, stops the save.
                if (lblError.Text.Length > 0)
                    return;

                OptionsAppDataSet.tblAccountRow account = null;
                // The first account is kept unless a row matches SelectAccountId, in which case
                // that row wins. With no accounts at all, the save stops below.
                foreach (OptionsAppDataSet.tblAccountRow row in global.Accounts.tblaccount.Rows)
                {
                    if (account == null || row.AccountId == global.SelectAccountId)
                        account = row;
                }
                if (account == null)
                {
                    MessageBox.Show("Account Selection Required");
                    return;
                }

                // StrategyId is held across NewTrade and put back afterwards, so the saved trade
                // keeps the strategy from BuildSpread.
                StrategyId strategy = spread.StrategyId;
                spread.NewTrade(global.trade);
                spread.StrategyId = strategy;
                // These form values are assigned after NewTrade, so they are the ones that get
                // saved.
                spread.TickerId = txtTicker.Text.Trim().ToUpper();
                spread.AccountId = account.AccountId;
                spread.VirtualAccount = account.AccountTypeId == (int)AccountTypeId.Virtual;
                spread.EnterDate = DateTime.Now.Date;
                spread.StartStockPrice = Convert.ToDecimal(txtStockPrice.Value);
                spread.CurrentStockPrice = Convert.ToDecimal(txtStockPrice.Value);
                spread.SaveTrade(global.trade);
                spread.SaveUpdatePositions(global.position);

                // Raised only after both saves finish; an exception above skips it.
                if (JournalEntryAdded != null)
                    JournalEntryAdded(this, new EventArgs());
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void leg_SelectChain(object sender, EventArgs e)
        {
            CalcOptionPosition leg = (CalcOptionPosition)sender;
            if (txtTicker.Text.Trim().Length == 0)
            {
                MessageBox.Show("Stock Symbol Required.");
                txtTicker.Focus();
                return;
            }
            using (frmSelectChainOption frm = new frmSelectChainOption(global, txtTicker.Text.Trim().ToUpper(), Convert.ToDecimal(txtStockPrice.Value), dtExpire.Value, leg.SecurityTypeId))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    OptionsAppDataSet.tblOptionSymbolsRow dr = (OptionsAppDataSet.tblOptionSymbolsRow)frm.SelectedRow.Row;
                    leg.StrikePrice = dr.OptionStrike;
                    leg.Premium = dr.OptionPrice;
                    leg.StrikeMonth = dr.OptionMonth;
                    leg.StrikeYear = dr.OptionYear;
                    // Keyed by the leg control, so BuildSpread finds this leg's option symbol; a
                    // second pick for the same leg replaces the first.
                    legSymbols[leg] = dr.OptionId;
                }
            }
        }

        private void dtExpire_ValueChanged(object sender, EventArgs e)
        {
            SetLegExpiry();
        }

        /// <summary>
        /// Builds the layout and the four hidden leg slots. The expiry picker's value, 45 days out
        /// and shown as month and year, is set before ValueChanged is attached, so SetLegExpiry
        /// cannot run while the legs array still holds nulls.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTicker = new Label();
            this.txtTicker = new TextBox();
            this.lblStockPrice = new Label();
            this.txtStockPrice = new ZenriVan.CurrencyTextBox();
            this.lblExpire = new Label();
            this.dtExpire = new DateTimePicker();
            this.pnlLegs = new FlowLayoutPanel();
            this.btnCalculate = new Button();
            this.btnReset = new Button();
            this.btnAddJournal = new Button();
            this.lblMaxLoss = new Label();
            this.lblMaxGain = new Label();
            this.lblBreakEven = new Label();
            this.lblError = new Label();
            this.legs = new CalcOptionPosition[4];
            this.SuspendLayout();
            this.lblTicker.Location = new Point(8, 12);
            this.lblTicker.Size = new Size(70, 20);
            this.lblTicker.Text = "Symbol";
            this.lblTicker.TextAlign = ContentAlignment.MiddleRight;
            this.txtTicker.CharacterCasing = CharacterCasing.Upper;
            this.txtTicker.Location = new Point(80, 12);
            this.txtTicker.Name = "txtTicker";
            this.txtTicker.Size = new Size(70, 20);
            this.txtTicker.TabIndex = 0;
            this.lblStockPrice.Location = new Point(160, 12);
            this.lblStockPrice.Size = new Size(70, 20);
            this.lblStockPrice.Text = "Stock Price";
            this.lblStockPrice.TextAlign = ContentAlignment.MiddleRight;
            this.txtStockPrice.DecimalSymbol = '.';
            this.txtStockPrice.FormatDecimals = true;
            this.txtStockPrice.Location = new Point(232, 12);
            this.txtStockPrice.MaxValue = 999999D;
            this.txtStockPrice.MinValue = 0D;
            this.txtStockPrice.Name = "txtStockPrice";
            this.txtStockPrice.Size = new Size(80, 20);
            this.txtStockPrice.TabIndex = 1;
            this.lblExpire.Location = new Point(320, 12);
            this.lblExpire.Size = new Size(70, 20);
            this.lblExpire.Text = "Expiration";
            this.lblExpire.TextAlign = ContentAlignment.MiddleRight;
            this.dtExpire.CustomFormat = "MMM yyyy";
            this.dtExpire.Format = DateTimePickerFormat.Custom;
            this.dtExpire.Location = new Point(392, 12);
            this.dtExpire.Name = "dtExpire";
            this.dtExpire.Size = new Size(90, 20);
            this.dtExpire.TabIndex = 2;
            this.dtExpire.Value = DateTime.Now.AddDays(45);
            this.dtExpire.ValueChanged += new EventHandler(this.dtExpire_ValueChanged);
            this.pnlLegs.Location = new Point(8, 44);
            this.pnlLegs.Name = "pnlLegs";
            this.pnlLegs.Size = new Size(640, 135);
            this.pnlLegs.TabIndex = 3;
            for (int i = 0; i < this.legs.Length; i++)
            {
                this.legs[i] = new CalcOptionPosition();
                this.legs[i].Name = "calcOptionPosition" + (i + 1).ToString();
                this.legs[i].TabIndex = i;
                this.legs[i].Visible = false;
                this.legs[i].SelectChain += new EventHandler(this.leg_SelectChain);
                this.pnlLegs.Controls.Add(this.legs[i]);
            }
            this.btnCalculate.Location = new Point(8, 188);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new Size(100, 23);
            this.btnCalculate.TabIndex = 4;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.Click += new EventHandler(this.btnCalculate_Click);
            this.btnReset.Location = new Point(116, 188);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(100, 23);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "Reset";
            this.btnReset.Click += new EventHandler(this.btnReset_Click);
            this.btnAddJournal.Location = new Point(224, 188);
            this.btnAddJournal.Name = "btnAddJournal";
            this.btnAddJournal.Size = new Size(100, 23);
            this.btnAddJournal.TabIndex = 6;
            this.btnAddJournal.Text = "Add to Journal";
            this.btnAddJournal.Click += new EventHandler(this.btnAddJournal_Click);
            this.lblMaxLoss.Location = new Point(8, 222);
            this.lblMaxLoss.Name = "lblMaxLoss";
            this.lblMaxLoss.Size = new Size(300, 20);
            this.lblMaxGain.Location = new Point(8, 244);
            this.lblMaxGain.Name = "lblMaxGain";
            this.lblMaxGain.Size = new Size(300, 20);
            this.lblBreakEven.Location = new Point(8, 266);
            this.lblBreakEven.Name = "lblBreakEven";
            this.lblBreakEven.Size = new Size(300, 20);
            this.lblError.ForeColor = Color.Red;
            this.lblError.Location = new Point(8, 290);
            this.lblError.Name = "lblError";
            this.lblError.Size = new Size(640, 40);
            this.Controls.Add(this.lblTicker);
            this.Controls.Add(this.txtTicker);
            this.Controls.Add(this.lblStockPrice);
            this.Controls.Add(this.txtStockPrice);
            this.Controls.Add(this.lblExpire);
            this.Controls.Add(this.dtExpire);
            this.Controls.Add(this.pnlLegs);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnAddJournal);
            this.Controls.Add(this.lblMaxLoss);
            this.Controls.Add(this.lblMaxGain);
            this.Controls.Add(this.lblBreakEven);
            this.Controls.Add(this.lblError);
            this.Name = "CalcInput";
            this.Size = new Size(796, 550);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
