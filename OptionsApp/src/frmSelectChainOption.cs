/*
 * Shows an option chain for one ticker and expiry inside a dialog and exposes the row the user
 * picked. The constructor only stores its inputs. On Load the embedded chain control is configured
 * with them and then asked to fetch the chain. A caller reads SelectedRow once the dialog closes
 * with OK.
 */
namespace OptionsApp
{
    using OptionsDataAccess;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSelectChainOption : Form
    {
        private Button btnCancel;
        private Button btnSelect;
        private IContainer components = null;
        private DateTime expireDate;
        private GlobalControler global;
        private Controls.ChainDataControl chainDataControl1;
        private SecurityTypeId securityTypeId;
        private string TickerId = "";
        private decimal tickerPrice;

        public frmSelectChainOption(GlobalControler global, string tickerId, decimal tickerPrice, DateTime expireDate, SecurityTypeId securityTypeId)
        {
            this.global = global;
            this.TickerId = tickerId;
            this.tickerPrice = tickerPrice;
            this.expireDate = expireDate;
            this.securityTypeId = securityTypeId;
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Select will not close while the chain control reports no selection, so an OK result
        /// always comes with a non-null SelectedRow at the moment of closing.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (this.SelectedRow == null)
            {
                MessageBox.Show("Select Option Chain Row", "Select Required", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmSelectChainOption_Load(object sender, EventArgs e)
        {
            // Appends the security type's enum name to the designer title, giving "Option Chain "
            // followed by that name.
            this.Text = this.Text + " " + this.securityTypeId.ToString();
            // SetControl is called first, handing the control the controller, security type,
            // ticker and expiry; only after that is the chain fetched for the same ticker and
            // expiry.
            this.chainDataControl1.SetControl(this.global, this.securityTypeId, this.TickerId, this.expireDate);
            this.chainDataControl1.GetDataChain(this.TickerId, this.expireDate);
        }

        private void InitializeComponent()
        {
            this.btnSelect = new Button();
            this.btnCancel = new Button();
            this.chainDataControl1 = new Controls.ChainDataControl();
            base.SuspendLayout();
            this.btnSelect.BackColor = SystemColors.Control;
            this.btnSelect.Location = new Point(0xf3, 0x12d);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(0x4b, 0x17);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.Location = new Point(0x169, 0x12d);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.chainDataControl1.Dock = DockStyle.Top;
            this.chainDataControl1.Location = new Point(0, 0);
            this.chainDataControl1.Name = "chainDataControl1";
            this.chainDataControl1.ShowChainControls = true;
            this.chainDataControl1.Size = new Size(0x2a7, 0x127);
            this.chainDataControl1.TabIndex = 2;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            base.ClientSize = new Size(0x2a7, 0x149);
            base.Controls.Add(this.chainDataControl1);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSelect);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSelectChainOption";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Option Chain";
            base.TopMost = true;
            base.Load += new EventHandler(this.frmSelectChainOption_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Reads the chain control's selection each time it is called rather than a value captured
        /// on Select, so it returns whatever the control holds when read.
        /// </summary>
        public DataRowView SelectedRow
        {
            get
            {
                return this.chainDataControl1.SelectedRow;
            }
        }
    }
}
