/*
 * Builds an About dialog whose text comes from the GlobalControler passed in: the program version,
 * the database version, the serial number and one licence line per product. The Load handler
 * writes this text into the label that InitializeComponent created.
 */
namespace OptionsApp
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Written for this build from its caller frmMain (Help > About): shows the program's
    /// version, database version, installation serial number and the licence of each product.
    /// </summary>
    public class frmAboutUs : frmABaseForm
    {
        private GlobalControler global;
        private Label lblTitle;
        private Label lblDetails;
        private Button btnOK;

        public frmAboutUs(GlobalControler global)
        {
            this.global = global;
            InitializeComponent();
        }

        /// <summary>
        /// AcceptButton and CancelButton are both the OK button, so Enter and Esc each close the
        /// dialog with OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblDetails = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.lblTitle.Font = new Font("Tahoma", 14.25F, FontStyle.Bold);
            this.lblTitle.Location = new Point(12, 12);
            this.lblTitle.Size = new Size(360, 28);
            this.lblTitle.Text = "Trade Journal";
            this.lblDetails.Location = new Point(12, 48);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new Size(360, 110);
            this.btnOK.BackColor = SystemColors.Control;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(150, 166);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 23);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.BackColor = Color.FromArgb(234, 239, 244);
            this.ClientSize = new Size(384, 200);
            this.Controls.AddRange(new Control[] { this.lblTitle, this.lblDetails, this.btnOK });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutUs";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About Trade Journal";
            this.Load += new EventHandler(this.frmAboutUs_Load);
            this.ResumeLayout(false);
        }

        private void frmAboutUs_Load(object sender, EventArgs e)
        {
            string text = "Version " + Application.ProductVersion +
                "\r\nDatabase Version " + global.settingsTradeJournal.DatabaseVersion.ToString() +
                "\r\nSerial Number " + global.settingsTradeJournal.SerialNumber +
                "\r\n\r\n" + License(global.settingsTradeJournal.RegInfo[0]);
            // The Retirement Planner line is added only when the RetirementPlannerEnabled setting
            // is on, and only the first RegInfo entry of each product is shown.
            if (Properties.Settings.Default.RetirementPlannerEnabled)
            {
                text += "\r\n" + License(global.settingsRetirementPlanner.RegInfo[0]);
            }
            lblDetails.Text = text;
        }

        private static string License(DorsaVan.RegistrationInfo reg)
        {
            string text = reg.ProductFullTitle + ": " + reg.RegType;
            // Only a "Trial" registration gets an expiry, giving "<title>: Trial, expires <short
            // date>"; any other RegType ends after the type.
            if (reg.RegType == "Trial")
            {
                text += ", expires " + reg.ExpireDate.ToShortDateString();
            }
            return text;
        }
    }
}
