namespace OptionsApp
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Written for this build from its caller frmMain: the splash window shown while the data
    /// loads. On the first run (firsttime) it welcomes the new user and stays until closed with
    /// its button; otherwise it only says the data is loading and frmMain hides it once the load
    /// has finished.
    /// </summary>
    public class frmSplash : frmABaseForm
    {
        public bool firsttime = false;

        private Label lblTitle;
        private Label lblMessage;
        private Button btnContinue;

        public frmSplash()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblMessage = new Label();
            this.btnContinue = new Button();
            this.SuspendLayout();
            this.lblTitle.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.FromArgb(0, 51, 102);
            this.lblTitle.Location = new Point(12, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(396, 36);
            this.lblTitle.Text = "Trade Journal";
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.lblMessage.Font = new Font("Tahoma", 9.75F);
            this.lblMessage.Location = new Point(12, 60);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(396, 90);
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            this.btnContinue.BackColor = SystemColors.Control;
            this.btnContinue.DialogResult = DialogResult.OK;
            this.btnContinue.Location = new Point(160, 160);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(100, 25);
            this.btnContinue.Text = "Continue";
            this.btnContinue.UseVisualStyleBackColor = false;
            this.AcceptButton = this.btnContinue;
            this.BackColor = Color.FromArgb(234, 239, 244);
            this.ClientSize = new Size(420, 220);
            this.ControlBox = false;
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "frmSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Trade Journal";
            this.Load += new EventHandler(this.frmSplash_Load);
            this.ResumeLayout(false);
        }

        // frmMain ends the load's modal splash with Hide(). Mono then leaves the window that
        // opened it disabled, so a hidden modal splash ends as a dialog does.
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!Visible && Modal)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void frmSplash_Load(object sender, EventArgs e)
        {
            // The first run waits for the user; later runs only show progress until frmMain hides it.
            if (firsttime)
            {
                this.lblMessage.Text = "Welcome to Trade Journal.\r\n\r\nYour journal, watch lists and settings are kept in your own database. " +
                    "The trial lets you use every feature for 10 days.";
                this.btnContinue.Visible = true;
            }
            else
            {
                this.lblMessage.Text = "Loading data, please wait...";
                this.btnContinue.Visible = false;
            }
        }
    }
}
