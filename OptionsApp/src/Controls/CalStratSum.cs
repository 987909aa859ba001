using System;
using System.Data;
using System.Windows.Forms;
using OptionsDataAccess;

namespace OptionsApp.Controls
{
    /// <summary>
    /// Summary of the strategies of one trade bias: one CalStratSumItem card per strategy in
    /// tblOptionStrategy. Clicking a card's name raises StratItemSelected with the card as sender.
    /// Written from its caller, MainControlStrategies.
    /// </summary>
    public class CalStratSum : UserControl
    {
        public event EventHandler StratItemSelected;

        private FlowLayoutPanel pnlItems;

        public CalStratSum()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows a card for each active strategy whose TradeBiasId is the given bias (1 bullish,
        /// 2 bearish, 3 unbiased), in the table's StrategyId order.
        /// </summary>
        public void LoadTradeBias(int tradeBiasId, ref GlobalControler global)
        {
            this.pnlItems.SuspendLayout();
            while (this.pnlItems.Controls.Count > 0)
            {
                Control old = this.pnlItems.Controls[0];
                this.pnlItems.Controls.Remove(old);
                old.Dispose();
            }
            foreach (OptionsAppDataSet.tblOptionStrategyRow row in global.optionsStrategy.tbloptionsstrategy.Select("TradeBiasId = " + tradeBiasId.ToString() + " AND InActive = false", "StrategyId"))
            {
                CalStratSumItem item = new CalStratSumItem();
                item.StrategyId = row.StrategyId;
                item.StrategyName = row.StrategyName;
                item.StrategyDesc = row.StrategyDesc;
                item.RiskId = row.RiskId;
                item.RewardId = row.RewardId;
                item.StrategyImage = row.ImageName;
                item.ItemSelected += new EventHandler(this.item_ItemSelected);
                this.pnlItems.Controls.Add(item);
            }
            this.pnlItems.ResumeLayout();
        }

        private void item_ItemSelected(object sender, EventArgs e)
        {
            if (StratItemSelected != null)
            {
                StratItemSelected(sender, e);
            }
        }

        private void InitializeComponent()
        {
            this.pnlItems = new FlowLayoutPanel();
            this.SuspendLayout();
            this.pnlItems.AutoScroll = true;
            this.pnlItems.Dock = DockStyle.Fill;
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.TabIndex = 0;
            this.Controls.Add(this.pnlItems);
            this.Name = "CalStratSum";
            this.Size = new System.Drawing.Size(796, 550);
            this.ResumeLayout(false);
        }
    }
}
