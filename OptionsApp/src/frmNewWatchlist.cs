/*
 * Watch-list name dialog that returns OK only when the trimmed name is not empty. Enter runs the
 * same check through AcceptButton, while Cancel or Esc close with Cancel.
 */
namespace OptionsApp
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Asks for a watch list name. The caller reads txtNewWatchList when the dialog returns OK and
    /// saves the list itself (new or renamed).
    /// </summary>
    public class frmNewWatchlist : frmABaseForm
    {
        private IContainer components;
        private Button btnSave;
        private Button btnCancel;
        private Label label1;
        public TextBox txtNewWatchList;

        public frmNewWatchlist()
        {
            this.InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Space-only names are rejected with a message, and the dialog stays open.
            if (this.txtNewWatchList.Text.Trim().Length == 0)
            {
                MessageBox.Show("Watch List Name Required");
                return;
            }
            // The box is rewritten with the trimmed value, so the caller reads "Tech" for " Tech
            // ". MaxLength caps names at 50 characters.
            this.txtNewWatchList.Text = this.txtNewWatchList.Text.Trim();
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.label1 = new Label();
            this.txtNewWatchList = new TextBox();
            base.SuspendLayout();
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.FlatStyle = FlatStyle.Popup;
            this.btnSave.Location = new Point(0x1b, 0x2e);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x72, 0x17);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Popup;
            this.btnCancel.Location = new Point(0xb5, 0x2e);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x72, 0x17);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x18, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x4a, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Watch List";
            this.txtNewWatchList.Location = new Point(0x68, 9);
            this.txtNewWatchList.MaxLength = 50;
            this.txtNewWatchList.Name = "txtNewWatchList";
            this.txtNewWatchList.Size = new Size(0xd0, 20);
            this.txtNewWatchList.TabIndex = 0;
            base.AcceptButton = this.btnSave;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x13e, 0x52);
            base.Controls.Add(this.txtNewWatchList);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSave);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmNewWatchlist";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Watch List";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
