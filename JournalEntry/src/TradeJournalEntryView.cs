/*
 * Draws one trade journal entry as a custom-painted grid of labelled values, with a detail
 * ListView that can be shown below it. OnPaint resets the shared layout fields, then DrawTopRect
 * measures and draws the grid and leaves totalTextHeight behind. DrawBottomRect reads that height
 * to draw the date, the border and the expand button, and to size the control. A click on the
 * button toggles IsExpanded, whose setter runs AnimateRow to show or hide the list. Any click on
 * an unselected row selects it through the parent JournalEntryPanel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace JournalEntry
{
    /// <summary>
    /// The grid's left edge is x=26; the strip from 0 to 25 holds the vertical date and the round
    /// expand button.
    /// </summary>
    public class TradeJournalEntryView : System.Windows.Forms.Control
    {
        private System.ComponentModel.IContainer components;
        private long entryID;
        private DateTime entryDate;
        private string reasonForTrade;
        private string exitOne;
        private string exitTwo;
        private string stockSymbol;
        private string callType;
        private string volitityLevel;
        private string accountType;
        private decimal tradeOpenPrice;
        private decimal tradeCurrentPrice;
        private decimal tradeTargetPrice;
        private decimal tradeStopPrice;
        private decimal tradeProfit;
        private decimal tradeReturn;
        private decimal maxRisk;
        private decimal maxReward;
        private bool isExpanded;
        private bool isSelected;
        /// <summary>
        /// Reset to zero by OnPaint and grown row by row in DrawTopRect; DrawBottomRect and
        /// AnimateRow then read it to size the control and to place the list.
        /// </summary>
        private float totalTextHeight; //gets the total height after the drawing of the text
        /// <summary>
        /// Widest left-column string while measuring; after DrawTopRect ends it holds the left plus
        /// right column width.
        /// </summary>
        private float leftTextWidth;
        /// <summary>
        /// Widest right-column label with its price; at the end of DrawTopRect it is overwritten
        /// with the measured width of the reason text.
        /// </summary>
        private float rightTextWidth;
        /// <summary>
        /// Scratch measurements for the row being drawn in DrawTopRect; they carry nothing from one
        /// row to the next.
        /// </summary>
        private float currentTextHeight;
        private float currentTextWidth;
        /// <summary>
        /// Set to totalTextHeight when DrawTopRect ends, but OnPaint resets it to zero before each
        /// DrawTopRect, so within a paint the grid's vertical rules start at y=0.
        /// </summary>
        private float topRowHeight;
        private Font textFont; //the typical text we use
        private Font decimalFont; //for the special decimals
        private StringFormat strFormat; //used for the date we draw
        /// <summary>
        /// Scratch result of MeasureString, reused by each case of the measuring passes.
        /// </summary>
        private SizeF size;
        /// <summary>
        /// AnimateRow and the constructor reach this list as the last entry in Controls, so it must
        /// stay the last child added.
        /// </summary>
        private ListView viewTradeData;
        
        /// <summary>
        /// Child controls, including the detail ListView, are disposed by the base Control.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the click handler that toggles expansion and selects the row.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TradeJournalEntryView_MouseClick);

            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Called from the IsExpanded setter before the field changes, so !isExpanded here is the
        /// state being switched to. Expanding places the list at x=35, 10 pixels below the text as
        /// measured in the last paint, and shows it; collapsing hides it. The one-pixel Height
        /// change raises a resize and a repaint, and DrawBottomRect then sets the real height for
        /// the new state.
        /// </summary>
        private void AnimateRow()
        {
            if (!isExpanded)//we expand the row
            {
                this.Controls[this.Controls.Count - 1].Location = new Point(35, (int)totalTextHeight + 10);
                this.Controls[this.Controls.Count - 1].Visible = !isExpanded;
                this.Height += 1;
                this.Invalidate();
            }
            else
            {//we collapse the row
                this.Controls[this.Controls.Count - 1].Visible = !isExpanded;
                this.Height -= 1;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Invalidates the whole client area including child controls, so the grid and the list
        /// redraw after any size change, including those made by DrawBottomRect.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            this.Invalidate(this.ClientRectangle, true); 
        }

        /// <summary>
        /// Fills a diagonal gradient from white to blue-grey, darker when the row is selected; base
        /// is not called, so no default background paints under it.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // The gradient rectangle is one pixel smaller than the control; LinearGradientBrush
            // rejects a zero width or height, so the control must be at least 2 by 2 pixels when
            // painted.
            Rectangle rect = new Rectangle(
                0, //start at 0
                0,
                Width - 1, //get the correct size
                Height - 1); //get correct height

            LinearGradientBrush gB;//create our brush
            if (isSelected == true)
            {
                gB = new LinearGradientBrush(rect, Color.White, Color.FromArgb(214, 219, 224), LinearGradientMode.BackwardDiagonal);
            }
            else
            {
                gB = new LinearGradientBrush(rect, Color.White, Color.FromArgb(234,239,244), LinearGradientMode.BackwardDiagonal);
            }

            pevent.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pevent.Graphics.FillRectangle(gB, this.ClientRectangle);
        }

        /// <summary>
        /// Clears the layout fields so each paint measures from scratch. DrawTopRect must run
        /// before DrawBottomRect, because DrawBottomRect reads totalTextHeight and textFont from
        /// it; base.OnPaint runs last so Paint handlers draw on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            totalTextHeight = 0;
            leftTextWidth = 0;
            rightTextWidth = 0;
            currentTextHeight = 0;
            currentTextWidth = 0;
            topRowHeight = 0;

            // Labels are drawn in the regular font and dollar values in the bold one.
            textFont = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
            decimalFont = new Font("Arial", 10, FontStyle.Bold, GraphicsUnit.Point);
            Pen penToDrawWith = new Pen(Color.Black);
            penToDrawWith.Width = 1;

            this.DrawTopRect(pe.Graphics, penToDrawWith);
            this.DrawBottomRect(pe.Graphics, penToDrawWith);
            base.OnPaint(pe);
        }

        /// <summary>
        /// Lays out a two-column grid in three passes: the first finds the widest left-column
        /// string, the second the widest right-column string, and the third draws six rows from the
        /// top. Each loop over the switch just runs cases 0 to 5 in order. Every measurement wraps
        /// at Width - 26, so a long string is measured as wrapped text within the space right of
        /// the left strip.
        /// </summary>
        internal void DrawTopRect(Graphics graphics, Pen pen)
        {
            // Y where the first four rows end; rows 4 and 5 and the two exit boxes sit below it.
            float lineHeight = 0;
            for (int i = 0; i < 6; i++)
                switch (i)
                {
                    case 0:
                        // leftTextWidth ends as the largest of the six widths; widths 60, 45, 80,
                        // 50, 70 and 75 give 80.
                        leftTextWidth = graphics.MeasureString("Stock: " + this.stockSymbol, textFont, this.Width - 26).Width;
                        break;
                    case 1:
                        size = graphics.MeasureString(callType, textFont, this.Width - 26);
                        if (size.Width > this.leftTextWidth)
                            leftTextWidth = size.Width;
                        break;
                    case 2:
                        size = graphics.MeasureString(volitityLevel, textFont, this.Width - 26);
                        if (size.Width > this.leftTextWidth)
                            leftTextWidth = size.Width;
                        break;
                    case 3:
                        size = graphics.MeasureString(accountType, textFont, this.Width - 26);
                        if (size.Width > this.leftTextWidth)
                            leftTextWidth = size.Width;
                        break;
                    case 4:
                        size = graphics.MeasureString("Profit: $" + this.tradeProfit.ToString(), textFont, this.Width - 26);
                        if (size.Width > this.leftTextWidth)
                            leftTextWidth = size.Width;
                        break;
                    case 5:
                        size = graphics.MeasureString("Return: $" + this.tradeReturn.ToString() + "%", textFont, this.Width - 26);
                        if (size.Width > this.leftTextWidth)
                            leftTextWidth = size.Width;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }//end for

           // Same maximum over the six right-column labels together with their prices.
           for (int i = 0; i < 6; i++)
                switch (i)
                {
                    case 0:
                        rightTextWidth = graphics.MeasureString("Trade Open Price: $" + this.tradeOpenPrice.ToString(), textFont, this.Width - 26).Width;
                        break;
                    case 1:
                        size = graphics.MeasureString("Current Price: $" + this.tradeCurrentPrice.ToString(), textFont, this.Width - 26);
                        if (size.Width > this.rightTextWidth)
                            rightTextWidth = size.Width;
                        break;
                    case 2:
                        size = graphics.MeasureString("Target Price: $" + this.tradeTargetPrice.ToString(), textFont, this.Width - 26);
                        if (size.Width > this.rightTextWidth)
                            rightTextWidth = size.Width;
                        break;
                    case 3:
                        size = graphics.MeasureString("Stop Price: $" + this.tradeStopPrice.ToString(), textFont, this.Width - 26);
                        if (size.Width > this.rightTextWidth)
                            rightTextWidth = size.Width;
                        break;
                    case 4:
                        size = graphics.MeasureString("Max Risk: $" + this.maxRisk.ToString(), textFont, this.Width - 26);
                        if (size.Width > this.rightTextWidth)
                            rightTextWidth = size.Width;
                        break;
                    case 5:
                        size = graphics.MeasureString("Max Reward: $" + this.maxReward.ToString(), textFont, this.Width - 26);
                        if (size.Width > this.rightTextWidth)
                            rightTextWidth = size.Width;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }//end for(first int i);

            for (int i = 0; i < 6; i++)
                switch (i)
                {
                    // In each row the left text starts at x=26, the right label at leftTextWidth +
                    // 26, and the price is right-aligned to end at leftTextWidth + rightTextWidth
                    // + 26. With leftTextWidth 80, rightTextWidth 150 and a price 40 wide, the
                    // price starts at 216 and ends at 256.
                    case 0:
                        currentTextHeight = graphics.MeasureString("Stock: " + this.stockSymbol, textFont, this.Width - 26).Height;
                        graphics.DrawString("Stock: " + this.stockSymbol, textFont, pen.Brush, (float)26, totalTextHeight);
                        graphics.DrawString("Trade Open Price: ", textFont, pen.Brush, leftTextWidth + 26, totalTextHeight);
                        currentTextWidth = graphics.MeasureString("$" + this.tradeOpenPrice.ToString(), textFont, this.Width - 26).Width;
                        graphics.DrawString("$" + this.tradeOpenPrice.ToString(), decimalFont, pen.Brush, 
                            new PointF(
                                leftTextWidth + rightTextWidth + 26 - currentTextWidth, 
                                totalTextHeight)
                        );
                        // The height advances before the rule is drawn, so the rule sits under
                        // this row.
                        totalTextHeight += currentTextHeight;
                        //now draw the right column of the the line
                        graphics.DrawLine(pen, 26, totalTextHeight, leftTextWidth + rightTextWidth + 26, totalTextHeight);
                        break;
                    case 1:
                        // This row's height is the height of the right label, not of callType.
                        currentTextHeight = graphics.MeasureString("Current Price: ", textFont, this.Width - 26).Height;
                        graphics.DrawString(this.callType, textFont, pen.Brush, (float)26, totalTextHeight);
                        graphics.DrawString("Current Price: ", textFont, pen.Brush, leftTextWidth + 26, totalTextHeight);
                        currentTextWidth = graphics.MeasureString("$" + this.tradeCurrentPrice.ToString(), textFont, this.Width - 26).Width;
                        graphics.DrawString("$" + this.tradeCurrentPrice.ToString(), decimalFont, pen.Brush,
                            new PointF(
                                leftTextWidth + rightTextWidth + 26 - currentTextWidth,
                                totalTextHeight)
                        );
                        totalTextHeight += currentTextHeight;
                        //now draw the right column of the the line
                        graphics.DrawLine(pen, 26, totalTextHeight, leftTextWidth + rightTextWidth + 26, totalTextHeight);
                        break;
                    case 2:
                        currentTextHeight = graphics.MeasureString("Target Price: ", textFont, this.Width - 26).Height;
                        graphics.DrawString(this.volitityLevel, textFont, pen.Brush, (float)26, totalTextHeight);
                        graphics.DrawString("Target Price: ", textFont, pen.Brush, leftTextWidth + 26, totalTextHeight);
                        currentTextWidth = graphics.MeasureString("$" + this.tradeTargetPrice.ToString(), textFont, this.Width - 26).Width;
                        graphics.DrawString("$" + this.tradeTargetPrice.ToString(), decimalFont, pen.Brush,
                            new PointF(
                                leftTextWidth + rightTextWidth + 26 - currentTextWidth,
                                totalTextHeight)
                        );
                        totalTextHeight += currentTextHeight;
                        //now draw the right column of the the line
                        graphics.DrawLine(pen, 26, totalTextHeight, leftTextWidth + rightTextWidth + 26, totalTextHeight);
                        break;
                    case 3:
                        currentTextHeight = graphics.MeasureString("Stop Price: ", textFont, this.Width - 26).Height;
                        graphics.DrawString(this.accountType, textFont, pen.Brush, (float)26, totalTextHeight);
                        graphics.DrawString("Stop Price: ", textFont, pen.Brush, leftTextWidth + 26, totalTextHeight);
                        currentTextWidth = graphics.MeasureString("$" + this.tradeStopPrice.ToString(), textFont, this.Width - 26).Width;
                        graphics.DrawString("$" + this.tradeStopPrice.ToString(), decimalFont, pen.Brush,
                            new PointF(
                                leftTextWidth + rightTextWidth + 26 - currentTextWidth,
                                totalTextHeight)
                        );
                        totalTextHeight += currentTextHeight;
                        // lineHeight marks the top of the lower block; this rule runs to the
                        // control's right edge, and the two vertical rules span rows 0 to 3 from
                        // y=0.
                        lineHeight = totalTextHeight;//save this height for later
                        //now draw the right column of the the line
                        graphics.DrawLine(pen, 26, totalTextHeight, this.Width, totalTextHeight);
                        graphics.DrawLine(pen, leftTextWidth + 26, 0, leftTextWidth + 26, totalTextHeight);
                        graphics.DrawLine(pen, leftTextWidth + rightTextWidth + 26, 0, leftTextWidth + rightTextWidth + 26, totalTextHeight);
                        break;
                    case 4:
                        // In rows 4 and 5 the left value is right-aligned inside the left column,
                        // ending at leftTextWidth + 26, after its label.
                        currentTextHeight = graphics.MeasureString("Profit: ", textFont, this.Width - 26).Height;
                        graphics.DrawString("Profit: ", textFont, pen.Brush, (float)26, totalTextHeight);
                        currentTextWidth = graphics.MeasureString("$" + this.tradeProfit.ToString(), textFont, this.Width - 26).Width;
                        graphics.DrawString("$" + this.tradeProfit.ToString(), decimalFont, pen.Brush,
                            new PointF(
                                leftTextWidth + 26 - currentTextWidth,
                                totalTextHeight)
                        );
                        graphics.DrawString("Max Risk: ", textFont, pen.Brush, leftTextWidth + 26, totalTextHeight);
                        currentTextWidth = graphics.MeasureString("$" + this.maxRisk.ToString(), textFont, this.Width - 26).Width;
                        graphics.DrawString("$" + this.maxRisk.ToString(), decimalFont, pen.Brush,
                            new PointF(
                                leftTextWidth + rightTextWidth + 26 - currentTextWidth,
                                totalTextHeight)
                        );
                        totalTextHeight += currentTextHeight;
                        //now draw the right column of the the line
                        graphics.DrawLine(pen, 26, totalTextHeight, leftTextWidth + rightTextWidth + 26, totalTextHeight);
                        break;
                    case 5:
                        currentTextHeight = graphics.MeasureString("Return: ", textFont, this.Width - 26).Height;
                        graphics.DrawString("Return: ", textFont, pen.Brush, (float)26, totalTextHeight);
                        currentTextWidth = graphics.MeasureString("$" + this.tradeReturn.ToString(), textFont, this.Width - 26).Width;
                        graphics.DrawString("$" + this.tradeReturn.ToString(), decimalFont, pen.Brush,
                            new PointF(
                                leftTextWidth + 26 - currentTextWidth,
                                totalTextHeight)
                        );
                        graphics.DrawString("Max Reward: ", textFont, pen.Brush, leftTextWidth + 26, totalTextHeight);
                        currentTextWidth = graphics.MeasureString("$" + this.maxReward.ToString(), textFont, this.Width - 26).Width;
                        graphics.DrawString("$" + this.maxReward.ToString(), decimalFont, pen.Brush,
                            new PointF(
                                leftTextWidth + rightTextWidth + 26 - currentTextWidth,
                                totalTextHeight)
                        );
                        totalTextHeight += currentTextHeight;
                        //now draw the right column of the the line
                        currentTextWidth = 
                            graphics.MeasureString("Exit 1: " + this.exitOne, 
                            textFont, 
                            (((int)(Width - ((leftTextWidth + rightTextWidth + 26)))) / 2)).Width;
                        // The space right of the grid, Width - (leftTextWidth + rightTextWidth +
                        // 26), is split in half between the exits, each clipped to a box as tall
                        // as rows 4 and 5. With Width 500 and the grid ending at 256, each half is
                        // 122 wide and Exit 2 starts at 378.
                        graphics.DrawString("Exit 1: " + this.exitOne, textFont, pen.Brush,
                            new RectangleF(
                                rightTextWidth + leftTextWidth + 26, 
                                lineHeight,
                                ((Width - ((rightTextWidth + leftTextWidth + 26)))) / 2,
                                totalTextHeight - lineHeight)
                        );
                        // Divider at the midpoint of that space, from lineHeight to the bottom of
                        // the grid.
                        graphics.DrawLine(pen, (leftTextWidth + rightTextWidth + 26) + ((Width - (leftTextWidth + rightTextWidth + 26)) / 2), 
                            lineHeight, (leftTextWidth + rightTextWidth + 26) + ((Width - (leftTextWidth + rightTextWidth + 26)) / 2), totalTextHeight);
                        graphics.DrawString("Exit 2: " + this.exitTwo, textFont, pen.Brush,
                            new RectangleF(
                                (leftTextWidth + rightTextWidth + 26) + ((Width - (leftTextWidth + rightTextWidth + 26)) / 2),
                                lineHeight,
                                ((Width - (rightTextWidth + leftTextWidth + 26))) / 2,
                                totalTextHeight - lineHeight)
                        );
                        // Bottom rule across the full width, and the column rules from
                        // topRowHeight down to the bottom.
                        graphics.DrawLine(pen, 26, totalTextHeight, this.Width, totalTextHeight);
                        graphics.DrawLine(pen, leftTextWidth + 26, topRowHeight, leftTextWidth + 26, totalTextHeight);
                        graphics.DrawLine(pen, leftTextWidth + rightTextWidth + 26, topRowHeight, leftTextWidth + rightTextWidth + 26, totalTextHeight);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                } //end for (second int i);

            // From here leftTextWidth holds the combined column width, so the reason box starts
            // where the grid ends.
            leftTextWidth += rightTextWidth;
            rightTextWidth = graphics.MeasureString("Reason For Trade: " + this.reasonForTrade, textFont, Width - (int) leftTextWidth).Width;
            // The reason text wraps inside the box from the grid's right end to the control's edge
            // and from the top down to totalTextHeight.
            graphics.DrawString("Reason For Trade: " + this.reasonForTrade, this.textFont, pen.Brush, 
                new RectangleF(
                leftTextWidth + 26,
                0,
                this.Width - leftTextWidth - 26,
                totalTextHeight)
                );
            // OnPaint resets this to zero before the next DrawTopRect runs.
            topRowHeight = totalTextHeight;
        }

        /// <summary>
        /// Needs totalTextHeight and textFont set by DrawTopRect in the same paint. Draws the
        /// vertical date in the left strip, the strip divider and the border, then resizes the
        /// control for the current expand state and draws the button at its bottom-left.
        /// </summary>
        internal void DrawBottomRect(Graphics graphics, Pen pen)
        {
            // The date is written top to bottom through strFormat; x is the row's Location.X and y
            // is (Location.Y + totalTextHeight) / totalTextHeight / 2, for example 0.5 for a row
            // at Location.Y 0 with 120 pixels of text.
            graphics.DrawString(this.entryDate.ToShortDateString(), this.textFont, pen.Brush,
                         (float)(Location.X),
                         (float)((Location.Y + totalTextHeight) / totalTextHeight / 2),
                         strFormat);
            graphics.DrawLine(pen, 25, 0, 25, this.Height - 1);
            graphics.DrawRectangle(pen, new Rectangle(0, 0, this.Width - 1, this.Height - 1));

            // Expanded height is text plus list height plus 21 (10 above the list, where
            // AnimateRow puts it, and 11 below): 120 + 100 + 21 = 241. Collapsed is text plus 1.
            // The resize this causes repaints, and the repaint computes the same height, so the
            // size settles.
            if (isExpanded == true)
                this.Height = (int)totalTextHeight + viewTradeData.Height + 21;
            else
                this.Height = (int)totalTextHeight + 1;
            // The circle spans x 5 to 21 and ends 5 pixels above the bottom edge; the click
            // handler tests x 5 to 21 and y from Height - 21 to Height to match it.
            Pen expandPen = new Pen(Color.LightBlue, 2);
            graphics.DrawEllipse(expandPen, 5, Height - 21, 16, 16);
            graphics.FillEllipse(Brushes.White, 5, Height - 21, 16, 16);

            // Up arrow when expanded, down arrow when collapsed.
            if (isExpanded == true)
                graphics.DrawString("▲", this.textFont, Brushes.LightSkyBlue, (float)5, (float)(Height - 21));
            else
                graphics.DrawString("▼", this.textFont, Brushes.LightSkyBlue, (float)5, (float)(Height - 21));
        }

        /// <summary>
        /// These setters only store the value and none repaints, so a caller must invalidate the
        /// control for a change to show.
        /// </summary>
        public long EntryID
        {
            set { entryID = value; }
            get { return entryID; }
        }

        public string AccountType
        {
            set { accountType = value; }
            get { return accountType; }
        }

        public string VolitityLevel
        {
            set { volitityLevel = value; }
            get { return volitityLevel; }
        }

        public string CallType
        {
            set { callType = value; }
            get { return callType; }
        }

        public string StockSymbol
        {
            set { stockSymbol = value; }
            get { return stockSymbol; }
        }

        public DateTime EntryDate
        {
            set { entryDate = value; }
            get { return entryDate; }
        }

        public string ExitTwo
        {
            set { exitTwo = value; }
            get { return exitTwo; }
        }

        public string ExitOne
        {
            set { exitOne = value; }
            get { return exitOne; }
        }

        public string ReasonForTrade
        {
            set { reasonForTrade = value; }
            get { return reasonForTrade; }
        }

        public decimal MaxReward
        {
            set { maxReward = value; }
            get { return maxReward; }
        }

        public decimal MaxRisk
        {
            set { maxRisk = value; }
            get { return maxRisk; }
        }

        public decimal TradeReturn
        {
            set { tradeReturn = value; }
            get { return tradeReturn; }
        }

        public decimal TradeProfit
        {
            set { tradeProfit = value; }
            get { return tradeProfit; }
        }

        public decimal TradeStopPrice
        {
            set { tradeStopPrice = value; }
            get { return tradeStopPrice; }
        }

        public decimal TradeTargetPrice
        {
            set { tradeTargetPrice = value; }
            get { return tradeTargetPrice; }
        }

        public decimal TradeCurrentPrice
        {
            set { tradeCurrentPrice = value; }
            get { return tradeCurrentPrice; }
        }

        public decimal TradeOpenPrice
        {
            set { tradeOpenPrice = value; }
            get { return tradeOpenPrice; }
        }

        /// <summary>
        /// AnimateRow runs only on a real change and before the field is stored, because it reads
        /// the old flag to pick the direction.
        /// </summary>
        public bool IsExpanded
        {
            set { if (isExpanded != value)
                 { 
                     AnimateRow(); //when the value changes, animate the bad boy
                     this.isExpanded = value; 
                 } 
            }
            get { return isExpanded; }
        }

        /// <summary>
        /// Setting true needs Parent to be a JournalEntryPanel because of the cast. The panel first
        /// clears every selected row, this one too if it was already selected, and records entryID;
        /// only then is this flag stored, so the row ends up selected. Setting false only stores
        /// and repaints.
        /// </summary>
        public bool IsSelected
        {
            set { if (value == true)
                {
                    ((JournalEntryPanel)this.Parent).SelectedEntryChanged(this.entryID);
                }
                isSelected = value; Invalidate(); }
            get { return isSelected; }
        }

        /// <summary>
        /// Replacing the list only swaps the field: the control in Controls that AnimateRow shows
        /// stays the original, while DrawBottomRect sizes the row from the new list's height.
        /// </summary>
        public ListView ViewTradeData
        {
            set { viewTradeData = value; }
            get { return viewTradeData; }
        }
        /// <summary>
        /// Every text field starts empty and every amount at 0.00M, so a new row paints blank
        /// labels and values such as "$0.00".
        /// </summary>
        public TradeJournalEntryView()
        {
            this.InitializeComponent();
            this.entryID = 0;
            this.entryDate = DateTime.MinValue;
            this.reasonForTrade = String.Empty;
            this.exitOne = String.Empty;
            this.exitTwo = String.Empty;
            this.stockSymbol = String.Empty;
            this.callType = String.Empty;
            this.volitityLevel = String.Empty;
            this.accountType = String.Empty;
            this.tradeOpenPrice = 0.00M;
            this.tradeCurrentPrice = 0.00M;
            this.tradeTargetPrice = 0.00M;
            this.tradeStopPrice = 0.00M;
            this.tradeProfit = 0.00M;
            this.tradeReturn = 0.00M;
            this.maxRisk = 0.00M;
            this.maxReward = 0.00M;
            // Vertical text direction, used only for the date in the left strip.
            this.strFormat = new StringFormat(StringFormatFlags.DirectionVertical);
            this.size = new SizeF();

            // isExpanded already defaults to false, so this assignment does not run AnimateRow,
            // which needs the list to be in Controls already.
            this.IsExpanded = false;
            this.isSelected = false;

            viewTradeData = new ListView();
            viewTradeData.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            viewTradeData.GridLines = true;
            viewTradeData.View = System.Windows.Forms.View.Details;
            viewTradeData.BorderStyle = BorderStyle.FixedSingle;
            viewTradeData.FullRowSelect = true;
            // The assignment expression yields the string, so Columns.Add(string) adds a column
            // with that text.
            viewTradeData.Columns.Add( new ColumnHeader().Text = "Symbol" );
            viewTradeData.Columns.Add(new ColumnHeader().Text = "Type" );
            viewTradeData.Columns.Add(new ColumnHeader().Text = "Strike/Month" );
            viewTradeData.Columns.Add(new ColumnHeader().Text = "Qty" );
            viewTradeData.Columns.Add(new ColumnHeader().Text = "Cost Basis" );
            viewTradeData.Columns.Add(new ColumnHeader().Text = "Commision" );
            viewTradeData.Columns.Add(new ColumnHeader().Text = "Total Entry Cost" );
            viewTradeData.Columns.Add(new ColumnHeader().Text = "Market Value" );
            viewTradeData.Columns.Add(new ColumnHeader().Text = "Gain/Loss" );
            viewTradeData.Columns.Add(new ColumnHeader().Text = "Date Opened" );
            viewTradeData.Columns.Add(new ColumnHeader().Text = "Exit Date" );
            // The list height feeds DrawBottomRect's expanded height; the left and right anchors
            // make the list stretch with the row.
            viewTradeData.Height = 100;
            viewTradeData.Width = this.Width - 46;

            this.Controls.Add(viewTradeData);

            // The list stays hidden until the row is first expanded.
            this.Controls[this.Controls.Count - 1].Visible = isExpanded;
            // Starting height until the first paint, where DrawBottomRect sets the real one; it
            // also keeps the gradient rectangle's height above zero.
            this.Height = 2; 
        }

        /// <summary>
        /// A click inside the button area toggles expansion; a click on an unselected row then
        /// selects it through IsSelected, which notifies the parent panel. Clicking an already
        /// selected row does not select it again, and clicks on the list go to the ListView, not
        /// here.
        /// </summary>
        private void TradeJournalEntryView_MouseClick(object sender, MouseEventArgs e)
        {
            //the expand button
            if (e.X >= 5 && e.X <= 21 && e.Y <= this.Height && e.Y >= this.Height - 21)
                this.IsExpanded = !this.IsExpanded;

            if (!isSelected)
                this.IsSelected = true;
        }

    }
}
