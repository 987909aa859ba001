/*
 * Collects suggestion or bug text and an email address, sends them with
 * ErrorHandle.SendErrorWebService, and includes the error log only when the box is ticked. The
 * dialog closes with OK only when sending returns true. Otherwise it stays open, and any exception
 * is passed to ErrorHandle.SendError.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OptionsApp
{
	public class frmReportErrorSuggestion : Form
	{
		private IContainer components = null;

		private Label label1;

		private Label label2;

		private CheckBox chkSendErrorLog;

		private CheckBox checkBox2;

		private Button btnSend;

		private TextBox txtSuggestion;

		private TextBox txtEmail;

		private Button btnCancel;

		private GlobalControler global;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.label2 = new Label();
			this.chkSendErrorLog = new CheckBox();
			this.checkBox2 = new CheckBox();
			this.btnSend = new Button();
			this.txtSuggestion = new TextBox();
			this.txtEmail = new TextBox();
			this.btnCancel = new Button();
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(13, 13);
			this.label1.Name = "label1";
			this.label1.Size = new Size(97, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Suggestion or Bug:";
			this.label2.AutoSize = true;
			this.label2.Location = new Point(12, 102);
			this.label2.Name = "label2";
			this.label2.Size = new Size(296, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Email (never sold or SPAM sent, used to inform you of status):";
			this.chkSendErrorLog.AutoSize = true;
			this.chkSendErrorLog.Location = new Point(16, 148);
			this.chkSendErrorLog.Name = "chkSendErrorLog";
			this.chkSendErrorLog.Size = new Size(97, 17);
			this.chkSendErrorLog.TabIndex = 2;
			this.chkSendErrorLog.Text = "Send Error Log";
			this.chkSendErrorLog.UseVisualStyleBackColor = true;
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new Point(16, 172);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new Size(273, 17);
			this.checkBox2.TabIndex = 3;
			this.checkBox2.Text = "Send Secure Database Copy - Help reproduce issue";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.Visible = false;
			this.btnSend.BackColor = SystemColors.Control;
			this.btnSend.Location = new Point(62, 195);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new Size(75, 23);
			this.btnSend.TabIndex = 4;
			this.btnSend.Text = "Send";
			this.btnSend.UseVisualStyleBackColor = false;
			this.btnSend.Click += btnSend_Click;
			this.txtSuggestion.Location = new Point(15, 30);
			this.txtSuggestion.Multiline = true;
			this.txtSuggestion.Name = "txtSuggestion";
			this.txtSuggestion.Size = new Size(293, 60);
			this.txtSuggestion.TabIndex = 0;
			this.txtEmail.Location = new Point(13, 119);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new Size(295, 20);
			this.txtEmail.TabIndex = 1;
			this.btnCancel.BackColor = SystemColors.Control;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(177, 195);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += btnCancel_Click;
			base.AcceptButton = this.btnSend;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(234, 239, 244);
			base.CancelButton = this.btnCancel;
			base.ClientSize = new Size(320, 228);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.txtEmail);
			base.Controls.Add(this.txtSuggestion);
			base.Controls.Add(this.btnSend);
			base.Controls.Add(this.checkBox2);
			base.Controls.Add(this.chkSendErrorLog);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmReportErrorSuggestion";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Report Suggestion Or Bug";
			base.Load += frmReportErrorSuggestion_Load;
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public frmReportErrorSuggestion(GlobalControler global)
		{
			this.global = global;
			// global is set before the Load handler runs, and that handler reads the registration
			// name from it.
			InitializeComponent();
		}

		private void frmReportErrorSuggestion_Load(object sender, EventArgs e)
		{
			txtEmail.Text = global.settingsTradeJournal.RegistrationName;
		}

		private void btnSend_Click(object sender, EventArgs e)
		{
			try
			{
				// The suggestion is checked first and then the email, and only the first empty
				// field is reported.
				if (txtSuggestion.Text.Length == 0)
				{
					MessageBox.Show("Suggestion Or Bug Text Required");
					return;
				}
				if (txtEmail.Text.Length == 0)
				{
					MessageBox.Show("Email Address Requires");
					return;
				}
				if (ErrorHandle.SendErrorWebService(txtSuggestion.Text, txtEmail.Text, chkSendErrorLog.Checked, global.settingsTradeJournal.DatabaseVersion, false, true))
				{
					base.DialogResult = DialogResult.OK;
					Close();
				}
			}
			catch (Exception ex)
			{
				ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
