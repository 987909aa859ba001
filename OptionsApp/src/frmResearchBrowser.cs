namespace OptionsApp
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Written for this build from its caller frmMain (the Research button and Tools menu): a
    /// window with one tab per ticker (AddTab). Each tab opens the research links from the
    /// settings (ResearchLink1 and ResearchLink2, the ticker added to the end) in its browser.
    /// The tab control is a plain TabControl: ResearchControl holds only the designer and
    /// appearance enum of its own tab control.
    /// </summary>
    public class frmResearchBrowser : frmABaseForm
    {
        private GlobalControler global;
        private TabControl tabResearch;

        public frmResearchBrowser(GlobalControler global)
        {
            this.global = global;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.tabResearch = new TabControl();
            this.SuspendLayout();
            this.tabResearch.Dock = DockStyle.Fill;
            this.tabResearch.Name = "tabResearch";
            this.ClientSize = new Size(900, 650);
            this.Controls.Add(this.tabResearch);
            this.Name = "frmResearchBrowser";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Stock Research";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Adds a tab for the ticker (once) holding a link per research link and a browser that
        /// opens the first of them.
        /// </summary>
        public void AddTab(string tickerId)
        {
            if (tabResearch.TabPages.ContainsKey(tickerId))
            {
                return;
            }
            TabPage page = new TabPage(tickerId);
            page.Name = tickerId;

            WebBrowser browser = new WebBrowser();
            browser.Dock = DockStyle.Fill;
            browser.ScriptErrorsSuppressed = true;

            FlowLayoutPanel links = new FlowLayoutPanel();
            links.Dock = DockStyle.Top;
            links.Height = 24;

            string firstUrl = null;
            foreach (string link in new string[] { global.ResearchLink1, global.ResearchLink2 })
            {
                if (link == null || link.Trim().Length == 0)
                {
                    continue;
                }
                string url = link.Trim() + tickerId;
                if (firstUrl == null)
                {
                    firstUrl = url;
                }
                LinkLabel label = new LinkLabel();
                label.AutoSize = true;
                label.Text = url;
                label.LinkClicked += delegate { browser.Navigate(url); };
                links.Controls.Add(label);
            }
            if (firstUrl == null)
            {
                Label none = new Label();
                none.AutoSize = true;
                none.Text = "No research links set: enter them under File > Settings.";
                links.Controls.Add(none);
            }

            page.Controls.Add(browser);
            page.Controls.Add(links);
            tabResearch.TabPages.Add(page);

            if (firstUrl != null)
            {
                browser.Navigate(firstUrl);
            }
        }
    }
}
