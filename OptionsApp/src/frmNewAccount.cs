/*
 * Collects account fields in public controls and closes with OK only after a non-blank name is
 * entered; it saves nothing itself. Cancel or Esc close with Cancel.
 */
namespace OptionsApp
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Written for this build from its caller frmSettingsTypeList: asks for an account's name,
    /// broker, description, type, primary and closed flags and default commission. The caller
    /// reads the fields when the dialog returns OK and saves the account itself (new or edited).
    /// </summary>
    public class frmNewAccount : frmABaseForm
    {
        public TextBox txtNewAccount;
        public TextBox txtBroker;
        public TextBox txtDesc;
        public ComboBox lstAccountType;
        public CheckBox chkPrimary;
        public CheckBox chkClosed;
        public Compona.Windows.Forms.DecimalEditControl txtDefaultCommission;
        private Label lblName;
        private Label lblBroker;
        private Label lblDesc;
        private Label lblType;
        private Label lblCommission;
        private Button btnSave;
        private Button btnCancel;

        public frmNewAccount()
        {
            InitializeComponent();
            // Index + 1 is the stored AccountTypeId (2 is AccountTypeId.Virtual); a new account starts real.
            lstAccountType.SelectedIndex = 0;
        }

        /// <summary>
        /// Save has no DialogResult of its own, so Enter (the AcceptButton) also goes through
        /// btnSave_Click and its name check.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNewAccount = new TextBox();
            this.txtBroker = new TextBox();
            this.txtDesc = new TextBox();
            this.lstAccountType = new ComboBox();
            this.chkPrimary = new CheckBox();
            this.chkClosed = new CheckBox();
            this.txtDefaultCommission = new Compona.Windows.Forms.DecimalEditControl();
            this.lblName = new Label();
            this.lblBroker = new Label();
            this.lblDesc = new Label();
            this.lblType = new Label();
            this.lblCommission = new Label();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblName.Location = new Point(12, 15);
            this.lblName.AutoSize = true;
            this.lblName.Text = "Account Name";
            this.txtNewAccount.Location = new Point(128, 12);
            this.txtNewAccount.MaxLength = 50;
            this.txtNewAccount.Name = "txtNewAccount";
            this.txtNewAccount.Size = new Size(208, 20);
            this.lblBroker.Location = new Point(12, 41);
            this.lblBroker.AutoSize = true;
            this.lblBroker.Text = "Broker";
            this.txtBroker.Location = new Point(128, 38);
            this.txtBroker.MaxLength = 50;
            this.txtBroker.Name = "txtBroker";
            this.txtBroker.Size = new Size(208, 20);
            this.lblDesc.Location = new Point(12, 67);
            this.lblDesc.AutoSize = true;
            this.lblDesc.Text = "Description";
            this.txtDesc.Location = new Point(128, 64);
            this.txtDesc.MaxLength = 255;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new Size(208, 20);
            this.lblType.Location = new Point(12, 93);
            this.lblType.AutoSize = true;
            this.lblType.Text = "Account Type";
            this.lstAccountType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lstAccountType.Items.AddRange(new object[] { "Real", "Virtual" });
            this.lstAccountType.Location = new Point(128, 90);
            this.lstAccountType.Name = "lstAccountType";
            this.lstAccountType.Size = new Size(120, 21);
            this.lblCommission.Location = new Point(12, 120);
            this.lblCommission.AutoSize = true;
            this.lblCommission.Text = "Default Commission";
            this.txtDefaultCommission.Location = new Point(128, 117);
            this.txtDefaultCommission.Name = "txtDefaultCommission";
            this.txtDefaultCommission.Size = new Size(80, 20);
            this.chkPrimary.Location = new Point(128, 143);
            this.chkPrimary.Name = "chkPrimary";
            this.chkPrimary.Size = new Size(120, 17);
            this.chkPrimary.Text = "Primary Account";
            this.chkClosed.Location = new Point(128, 166);
            this.chkClosed.Name = "chkClosed";
            this.chkClosed.Size = new Size(120, 17);
            this.chkClosed.Text = "Account Closed";
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.Location = new Point(60, 195);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 23);
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(190, 195);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.BackColor = Color.FromArgb(234, 239, 244);
            this.ClientSize = new Size(350, 230);
            this.Controls.AddRange(new Control[] { this.lblName, this.txtNewAccount, this.lblBroker, this.txtBroker,
                this.lblDesc, this.txtDesc, this.lblType, this.lstAccountType, this.lblCommission,
                this.txtDefaultCommission, this.chkPrimary, this.chkClosed, this.btnSave, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewAccount";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Account";
            this.ResumeLayout(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty. The message leaves the dialog open so the
            // name can be corrected.
            if (this.txtNewAccount.Text.Trim().Length == 0)
            {
                MessageBox.Show("Account Name Required");
                return;
            }
            // The trimmed name is written back, so the caller reads "IRA" for " IRA ". MaxLength
            // 50 limits what can be typed.
            this.txtNewAccount.Text = this.txtNewAccount.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
