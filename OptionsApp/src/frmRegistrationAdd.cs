/*
 * Shows the installation serial number beside a code box and registers the code through Apply,
 * trying the journal settings first and the retirement planner settings only when that fails and
 * the planner setting is on. Apply builds a RegistrationInfo from the settings' serial number and
 * last-run value, and stores and persists it only when it is neither "Invalid" nor expired. The
 * first product that accepts the code closes the dialog with OK; otherwise a warning appears and
 * the dialog stays open for another try.
 */
namespace OptionsApp
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DorsaVan;
    using ZenriVan;

    /// <summary>
    /// Written for this build from its callers (frmRegistration's "Enter Registration Code" and
    /// the retirement screen): takes a registration code and checks it with the program's own
    /// RegistrationInfo against this installation's serial number, for Trade Journal and, when the
    /// planner is enabled, the Retirement Plugin. Only a code that passes that check replaces the
    /// stored one and returns OK; any other code is refused and the current licence (the trial)
    /// stays.
    /// </summary>
    public class frmRegistrationAdd : frmABaseForm
    {
        private GlobalControler global;
        private Label lblSerial;
        private Label lblCode;
        private TextBox txtRegCode;
        private Button btnOK;
        private Button btnCancel;

        public frmRegistrationAdd(GlobalControler global)
        {
            this.global = global;
            InitializeComponent();
            // The serial number shown is the journal's; the planner check in Apply reads the
            // SerialNumber of its own settings.
            lblSerial.Text = "Installation Serial Number: " + global.settingsTradeJournal.SerialNumber;
        }

        private void InitializeComponent()
        {
            this.lblSerial = new Label();
            this.lblCode = new Label();
            this.txtRegCode = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblSerial.Location = new Point(12, 12);
            this.lblSerial.AutoSize = true;
            this.lblCode.Location = new Point(12, 42);
            this.lblCode.AutoSize = true;
            this.lblCode.Text = "Registration Code";
            this.txtRegCode.Location = new Point(115, 39);
            this.txtRegCode.MaxLength = 50;
            this.txtRegCode.Name = "txtRegCode";
            this.txtRegCode.Size = new Size(255, 20);
            this.btnOK.BackColor = SystemColors.Control;
            this.btnOK.Location = new Point(115, 72);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(120, 23);
            this.btnOK.Text = "Register";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(250, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(120, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.BackColor = Color.FromArgb(234, 239, 244);
            this.ClientSize = new Size(384, 106);
            this.Controls.AddRange(new Control[] { this.lblSerial, this.lblCode, this.txtRegCode, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegistrationAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Enter Registration Code";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stores the code when the program's check gives a live licence for the product.
        /// </summary>
        private static bool Apply(AppSettings settings, string code, ProductLicese product)
        {
            RegistrationInfo reg = new RegistrationInfo(settings.SerialNumber, code, product, settings.LASTRUN);
            // A refused code returns before anything is written, so the stored registration stays
            // untouched.
            if (reg.RegType == "Invalid" || reg.RegExpired)
            {
                return false;
            }
            // Slot 0 is overwritten, replacing whatever registration these settings held.
            settings.RegInfo[0] = reg;
            settings.UpdateSettingsOnly();
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string code = txtRegCode.Text.Trim();
                if (code.Length == 0)
                {
                    MessageBox.Show("Registration Code Required");
                    return;
                }
                // The || stops at the first success, so a code the journal accepts is never tried
                // for the planner, and only the journal settings change.
                if (Apply(global.settingsTradeJournal, code, ProductLicese.JRNL) ||
                    (Properties.Settings.Default.RetirementPlannerEnabled && Apply(global.settingsRetirementPlanner, code, ProductLicese.RPL)))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
                MessageBox.Show("Invalid Registration Code.\r\nRegistration codes are unique to each installation serial number.", "Registration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // The error is reported without closing the dialog, so the user can try again.
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }
    }
}
