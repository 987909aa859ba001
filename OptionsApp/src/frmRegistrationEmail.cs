/*
 * Asks for an e-mail address, prefilled with the journal's current registration name. OK refuses a
 * blank entry; otherwise it copies the trimmed address into both RegistrationName and EMAIL and
 * persists the journal settings before closing with OK. Cancel saves nothing.
 */
namespace OptionsApp
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Written for this build from its caller frmMain (webservice_ValidRegistrationCompleted):
    /// when the service knows no registration under the stored name, asks for the e-mail address
    /// the licence was bought with and saves it as the registration name and e-mail.
    /// </summary>
    public class frmRegistrationEmail : frmABaseForm
    {
        private GlobalControler global;
        private Label lblInfo;
        private TextBox txtEmail;
        private Button btnOK;
        private Button btnCancel;

        public frmRegistrationEmail(GlobalControler global)
        {
            this.global = global;
            InitializeComponent();
            txtEmail.Text = global.settingsTradeJournal.RegistrationName;
        }

        private void InitializeComponent()
        {
            this.lblInfo = new Label();
            this.txtEmail = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblInfo.Location = new Point(12, 10);
            this.lblInfo.Size = new Size(360, 30);
            this.lblInfo.Text = "Enter the e-mail address used to register Trade Journal, so updates can be checked for your registration:";
            this.txtEmail.Location = new Point(12, 45);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(360, 20);
            this.btnOK.BackColor = SystemColors.Control;
            this.btnOK.Location = new Point(152, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(105, 23);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(267, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(105, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.BackColor = Color.FromArgb(234, 239, 244);
            this.ClientSize = new Size(384, 108);
            this.Controls.AddRange(new Control[] { this.lblInfo, this.txtEmail, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegistrationEmail";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Registration E-mail";
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtEmail.Text.Trim().Length == 0)
            {
                MessageBox.Show("Email Address Required");
                return;
            }
            global.settingsTradeJournal.RegistrationName = txtEmail.Text.Trim();
            global.settingsTradeJournal.EMAIL = global.settingsTradeJournal.RegistrationName;
            // Both fields now hold the same trimmed value, and they are written before the OK
            // result reaches the caller.
            global.settingsTradeJournal.UpdateSettingsOnly();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
