namespace OptionsApp
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using OptionsDataAccess;

    /// <summary>
    /// Written for this build from its callers (frmMain's Stock Ticker button, tray and Tools
    /// menus, and the quote refresh that calls LoadDisplayList) and its options dialog
    /// settingsdlg with its settings class preference: a strip that scrolls the watched tickers'
    /// last prices and changes, floating or docked at the top or bottom of the screen. Its
    /// right-click menu opens the options or closes it.
    /// </summary>
    public class ticker : frmABaseForm
    {
        private GlobalControler global;
        private preference prefs = new preference();
        private List<KeyValuePair<string, Color>> displayList = new List<KeyValuePair<string, Color>>();
        private Timer timerScroll;
        private Timer timerRefresh;
        private ContextMenuStrip menuTicker;
        private float scrollX;

        public ticker(GlobalControler global)
        {
            this.global = global;
            InitializeComponent();
            ApplyPreferences();
            LoadDisplayList();
            scrollX = this.ClientSize.Width;
            timerScroll.Start();
            timerRefresh.Start();
        }

        public preference GetPreferences
        {
            get { return prefs; }
        }

        private void InitializeComponent()
        {
            this.timerScroll = new Timer();
            this.timerRefresh = new Timer();
            this.menuTicker = new ContextMenuStrip();
            this.menuTicker.Items.Add("Options...", null, new EventHandler(this.options_Click));
            this.menuTicker.Items.Add("Close Ticker", null, new EventHandler(this.close_Click));
            this.timerScroll.Tick += new EventHandler(this.timerScroll_Tick);
            this.timerRefresh.Tick += new EventHandler(this.timerRefresh_Tick);
            this.BackColor = Color.Black;
            this.ContextMenuStrip = this.menuTicker;
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ticker";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Stock Ticker";
            this.FormClosed += new FormClosedEventHandler(this.ticker_FormClosed);
        }

        /// <summary>
        /// Sets opacity, font, top-most, speed, refresh time and docking from the preferences.
        /// </summary>
        private void ApplyPreferences()
        {
            this.Opacity = prefs.Opacity;
            this.Font = prefs.FontDisplay;
            this.TopMost = prefs.TopMost;
            // DisplaySpeed runs 0 (slowest) to 40 (fastest) on the options dialog's track bar.
            this.timerScroll.Interval = Math.Max(10, 60 - prefs.DisplaySpeed);
            this.timerRefresh.Interval = Math.Max(1000, prefs.RefreshTime);

            int height = this.Font.Height + 10;
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            // DockType follows settingsdlg's combo: 0 Floating, 1 Top, 2 Bottom.
            if (prefs.DockType == 0)
            {
                this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                this.ClientSize = new Size(Math.Min(600, screen.Width), height);
                this.Location = new Point(screen.Left + (screen.Width - this.Width) / 2, screen.Top + screen.Height / 3);
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.Bounds = new Rectangle(screen.Left, prefs.DockType == 1 ? screen.Top : screen.Bottom - height, screen.Width, height);
            }
            this.Invalidate();
        }

        /// <summary>
        /// Rebuilds the scrolling text from the saved prices of the watched tickers, green for a
        /// rise and red for a fall.
        /// </summary>
        public void LoadDisplayList()
        {
            List<KeyValuePair<string, Color>> list = new List<KeyValuePair<string, Color>>();
            foreach (OptionsAppDataSet.tblStockTickerRow row in global.stockTicker.tblstockticker)
            {
                if (row.RowState == DataRowState.Deleted || row.IsWatched == false)
                {
                    continue;
                }
                string text = row.TickerId;
                Color color = Color.White;
                if (!row.IsPriceNull())
                {
                    text += " " + row.Price.ToString("0.00");
                }
                if (!row.IsChangeNull())
                {
                    text += " " + (row.Change >= 0 ? "+" : "") + row.Change.ToString("0.00");
                    color = row.Change > 0 ? Color.LimeGreen : (row.Change < 0 ? Color.Red : Color.White);
                }
                list.Add(new KeyValuePair<string, Color>(text + "     ", color));
            }
            if (list.Count == 0)
            {
                list.Add(new KeyValuePair<string, Color>("No watched stocks: add stocks to a watch list     ", Color.White));
            }
            displayList = list;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float x = scrollX;
            float y = (this.ClientSize.Height - this.Font.Height) / 2f;
            foreach (KeyValuePair<string, Color> item in displayList)
            {
                using (SolidBrush brush = new SolidBrush(item.Value))
                {
                    e.Graphics.DrawString(item.Key, this.Font, brush, x, y);
                }
                x += e.Graphics.MeasureString(item.Key, this.Font).Width;
            }
            // Once the whole text has passed the left edge it starts again from the right.
            if (x < 0)
            {
                scrollX = this.ClientSize.Width;
            }
        }

        private void timerScroll_Tick(object sender, EventArgs e)
        {
            scrollX -= 2;
            this.Invalidate();
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            LoadDisplayList();
        }

        private void options_Click(object sender, EventArgs e)
        {
            using (settingsdlg dlg = new settingsdlg(this))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    ApplyPreferences();
                }
            }
        }

        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ticker_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerScroll.Stop();
            timerRefresh.Stop();
        }
    }
}
