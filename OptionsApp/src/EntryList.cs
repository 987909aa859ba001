/*
 * Shows the journal's trades in a one-column grid whose cells are painted by hand from tblTrade
 * rows, read through a BindingSource over global.trade.JournalView. Each row's height follows its
 * state: one line when Compact, two lines when collapsed, and two lines plus one per leg when
 * expanded. SizeRows applies those heights after binding, selection, mode and total changes, and
 * OnRowPrePaint corrects any row still off. UpdateTotalProfit sums the visible trades' profit and
 * raises TotalProfitChanged; it runs on binding and whenever a bound trade changes in place.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using OptionsDataAccess;

namespace OptionsApp
{
    /// <summary>
    /// The journal's trade list, written for this build from MainControlJournal's calls and in
    /// NoteList's manner: one Fill column over global.trade.JournalView, each row drawn by hand.
    /// A row shows ticker, strategy, dates and profit (return in PercentView). An expanded row
    /// (ExpandAll, or the selected row) lists the trade's legs under it; Compact rows are one
    /// line and never expand.
    /// </summary>
    public class EntryList : DataGridView
    {
        /// <summary>
        /// Height in pixels of one text line; every row height is a multiple of it plus 4 pixels of
        /// padding.
        /// </summary>
        private const int lineHeight = 16;
        private Brush whiteBackGround = new SolidBrush(Color.FromArgb(255, 254, 249));
        /// <summary>
        /// Draws the cell borders and, through its Brush, the date and leg lines.
        /// </summary>
        private Pen pen = new Pen(Color.Black);
        private DataGridViewTextBoxColumn colTrade;
        private BindingSource tradeBindingSource = new BindingSource();
        private GlobalControler global;
        private bool compact;
        /// <summary>
        /// Rows start expanded; with this off, only the selected row shows its legs.
        /// </summary>
        private bool expandAll = true;
        private bool percentView;
        private decimal totalProfit;
        private decimal totalProfitOpen;

        /// <summary>
        /// Raised by UpdateTotalProfit once the totals are computed.
        /// </summary>
        public event EventHandler TotalProfitChanged;

        /// <summary>
        /// AutoGenerateColumns is off, so the view's columns are not added and the one Fill column
        /// is the only cell painted in each row.
        /// </summary>
        public EntryList()
            : base()
        {
            this.colTrade = new DataGridViewTextBoxColumn();
            this.colTrade.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colTrade.Name = "colTrade";
            AutoGenerateColumns = false;
            Columns.Add(this.colTrade);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.DataSource = tradeBindingSource;
            // A trade changed in place (a quote refresh sets new prices and profit) changes the total.
            tradeBindingSource.ListChanged += delegate(object sender, ListChangedEventArgs e)
            {
                if (global != null && e.ListChangedType == ListChangedType.ItemChanged)
                    UpdateTotalProfit(global);
            };
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GlobalControler GlobalBinding
        {
            get { return global; }
            // Reads global.trade at once, so it needs a controller; binding also recomputes the
            // totals.
            set
            {
                global = value;
                tradeBindingSource.DataSource = global.trade.JournalView;
                UpdateTotalProfit(global);
            }
        }

        public bool Compact
        {
            get { return compact; }
            // Each mode change resizes the rows, since compact and expanded rows differ in height.
            // PercentView only repaints, because its text changes but the height does not.
            set { compact = value; SizeRows(); }
        }

        public bool ExpandAll
        {
            get { return expandAll; }
            set { expandAll = value; SizeRows(); }
        }

        public bool PercentView
        {
            get { return percentView; }
            set { percentView = value; Invalidate(); }
        }

        public decimal TotalProfit
        {
            get { return totalProfit; }
            // A value set here is replaced at the next UpdateTotalProfit.
            set { totalProfit = value; }
        }

        /// <summary>
        /// The part of TotalProfit that comes from trades with no exit date.
        /// </summary>
        public decimal TotalProfitOpen
        {
            get { return totalProfitOpen; }
            set { totalProfitOpen = value; }
        }

        /// <summary>
        /// Sums the stored profit of the trades the journal view shows now (after its filter).
        /// </summary>
        public void UpdateTotalProfit(GlobalControler global)
        {
            // Trades with a null profit are left out of both sums. Profits of 100 on a closed
            // trade, -30 on an open one and null on a third give TotalProfit 70 and
            // TotalProfitOpen -30.
            decimal total = 0;
            decimal open = 0;
            // Walks the view, so only trades passing its filter count; the global passed in is
            // used, not the field.
            foreach (DataRowView view in global.trade.JournalView)
            {
                OptionsAppDataSet.tblTradeRow row = (OptionsAppDataSet.tblTradeRow)view.Row;
                if (row.IsProfitNull())
                    continue;
                total += row.Profit;
                if (row.IsExitDateNull())
                    open += row.Profit;
            }
            totalProfit = total;
            totalProfitOpen = open;
            // The totals are stored before the event is raised, so handlers read the new values.
            SizeRows();
            if (TotalProfitChanged != null)
                TotalProfitChanged(this, EventArgs.Empty);
        }

        private OptionsAppDataSet.tblTradeRow TradeRow(int rowIndex)
        {
            // Indexes outside the bound list, such as -1 for the header, give null, which callers
            // treat as nothing to draw or size.
            if (rowIndex < 0 || rowIndex >= tradeBindingSource.Count)
                return null;
            return (OptionsAppDataSet.tblTradeRow)((DataRowView)tradeBindingSource[rowIndex]).Row;
        }

        private bool IsExpanded(int rowIndex)
        {
            // Compact wins over both ExpandAll and selection.
            if (compact)
                return false;
            return expandAll || (rowIndex >= 0 && rowIndex < Rows.Count && Rows[rowIndex].Selected);
        }

        private OptionsAppDataSet.tblPositionRow[] Legs(OptionsAppDataSet.tblTradeRow row)
        {
            // Legs come in OrderNum order, which is the order they are painted.
            return (OptionsAppDataSet.tblPositionRow[])global.position.tblposition.Select("TradeId = " + row.TradeId.ToString(), "OrderNum Asc");
        }

        private int SizeRow(int rowIndex)
        {
            // With lineHeight 16: compact gives 20, collapsed gives 36 (ticker and date lines),
            // and expanded with three legs gives 16*(2+3)+4 = 84.
            if (compact)
                return lineHeight + 4;
            OptionsAppDataSet.tblTradeRow row = TradeRow(rowIndex);
            // Without a controller the legs cannot be looked up, so the row keeps the collapsed
            // height.
            if (row == null || global == null || !IsExpanded(rowIndex))
                return lineHeight * 2 + 4;
            return lineHeight * (2 + Legs(row).Length) + 4;
        }

        private void SizeRows()
        {
            for (int i = 0; i < Rows.Count; i++)
            {
                Rows[i].Height = SizeRow(i);
            }
            Invalidate();
        }

        /// <summary>
        /// The first line of a row: ticker, strategy and profit (or return in PercentView).
        /// </summary>
        private string HeaderText(OptionsAppDataSet.tblTradeRow row)
        {
            // A trade with no strategy shows the Unknown strategy's description.
            string strategy = row.IsStrategyIdNull() ? OptionTypes.GetStrategyDescriptionById((int)StrategyId.Unknown) : OptionTypes.GetStrategyDescriptionById(row.StrategyId);
            string result;
            // PercentView shows ReturnPct as a percentage; otherwise Profit is shown as currency.
            // Both use the current culture, and a null shows as zero.
            if (percentView)
                result = "Return: " + (row.IsReturnPctNull() ? 0d : row.ReturnPct).ToString("p", CultureInfo.CurrentCulture);
            else
                result = "Profit: " + (row.IsProfitNull() ? 0m : row.Profit).ToString("c", CultureInfo.CurrentCulture);
            return (row.IsTickerIdNull() ? "" : row.TickerId) + "  " + strategy + "    " + result;
        }

        private string DateText(OptionsAppDataSet.tblTradeRow row)
        {
            string text = "Entered: " + (row.IsEnterDateNull() ? "" : row.EnterDate.ToShortDateString());
            if (row.IsExitDateNull())
                text += "   Open";
            else
                text += "   Exited: " + row.ExitDate.ToShortDateString();
            return text;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            OptionsAppDataSet.tblTradeRow row = TradeRow(e.RowIndex);
            // Field values of deleted or detached rows cannot be read, so those rows, and
            // out-of-range ones such as the header, are left to the base grid.
            if (row == null || row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
            {
                base.OnCellPainting(e);
                return;
            }
            // One pixel smaller than the cell so the border's right and bottom edges fall inside
            // it.
            Rectangle rec = new Rectangle(e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 1, e.CellBounds.Height - 1);
            // Selected rows end their gradient in a darker grey-blue.
            Color endColor = ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected) ? Color.FromArgb(214, 219, 224) : Color.FromArgb(234, 239, 244);
            using (Brush backbrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, Color.White, endColor,
                       System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
            {
                e.Graphics.FillRectangle(backbrush, e.CellBounds);
            }
            e.Graphics.DrawRectangle(pen, rec);

            // Falls back from the cell style to the grid's default style, then to the control
            // font.
            Font font = e.CellStyle.Font ?? DefaultCellStyle.Font ?? Font;
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                // The header is red only for a negative profit; a null or zero profit draws green.
                Brush profitBrush = (!row.IsProfitNull() && row.Profit < 0) ? Brushes.DarkRed : Brushes.DarkGreen;
                float y = rec.Y + 2;
                e.Graphics.DrawString(HeaderText(row), bold, profitBrush, rec.X + 4, y);
                // Compact rows draw only the header line, matching their one-line height.
                if (!compact)
                {
                    y += lineHeight;
                    e.Graphics.DrawString(DateText(row), font, pen.Brush, rec.X + 4, y);
                    if (IsExpanded(e.RowIndex))
                    {
                        foreach (OptionsAppDataSet.tblPositionRow legRow in Legs(row))
                        {
                            // Each leg line advances one lineHeight and is indented 20 pixels, so
                            // the lines drawn fill exactly the height SizeRow gave the row.
                            y += lineHeight;
                            Position leg = Position.CreatePostion(legRow);
                            e.Graphics.DrawString(leg.Quantity.ToString("0") + "  " + leg.DESC + "  @ " + leg.OpenPrice.ToString("c", CultureInfo.CurrentCulture)
                                + "   P/L: " + leg.ProfitOrLoss.ToString("c", CultureInfo.CurrentCulture), font, pen.Brush, rec.X + 20, y);
                        }
                    }
                }
            }
            // Marks the cell as painted so the grid does not draw its own content over it.
            e.Handled = true;
        }

        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            // Corrects rows whose height is stale, such as rows added after the last SizeRows; the
            // height is written only when it differs.
            int height = SizeRow(e.RowIndex);
            if (Rows[e.RowIndex].Height != height)
                Rows[e.RowIndex].Height = height;
            base.OnRowPrePaint(e);
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            // The selected row opens to show its legs when rows are not always expanded.
            if (!expandAll && !compact)
                SizeRows();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            // Rebinding replaces the rows, so every height is recomputed.
            SizeRows();
        }
    }
}
