namespace OptionsApp.Controls
{
   partial class CalcOptionPosition
   {
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.lblContract = new System.Windows.Forms.Label();
         this.lblPrice = new System.Windows.Forms.Label();
         this.lblStrikePrice = new System.Windows.Forms.Label();
         this.lblOptionDesc = new System.Windows.Forms.Label();
         this.txtStrikePrice = new System.Windows.Forms.ComboBox();
         this.lnkChain = new System.Windows.Forms.LinkLabel();
         this.label1 = new System.Windows.Forms.Label();
         this.txtCommissionExit = new ZenriVan.CurrencyTextBox(this.components);
         this.txtContract = new ZenriVan.IntegerTextBox(this.components);
         this.txtPrice = new ZenriVan.CurrencyTextBox(this.components);
         this.SuspendLayout();
         // 
         // lblContract
         // 
         this.lblContract.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.lblContract.Location = new System.Drawing.Point(0, 100);
         this.lblContract.Name = "lblContract";
         this.lblContract.Size = new System.Drawing.Size(71, 23);
         this.lblContract.TabIndex = 26;
         this.lblContract.Text = "Contracts";
         this.lblContract.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // lblPrice
         // 
         this.lblPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.lblPrice.Location = new System.Drawing.Point(0, 45);
         this.lblPrice.Name = "lblPrice";
         this.lblPrice.Size = new System.Drawing.Size(71, 23);
         this.lblPrice.TabIndex = 24;
         this.lblPrice.Text = "Option Price";
         this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // lblStrikePrice
         // 
         this.lblStrikePrice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.lblStrikePrice.Location = new System.Drawing.Point(0, 22);
         this.lblStrikePrice.Name = "lblStrikePrice";
         this.lblStrikePrice.Size = new System.Drawing.Size(71, 23);
         this.lblStrikePrice.TabIndex = 0;
         this.lblStrikePrice.Text = "Strike";
         this.lblStrikePrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // lblOptionDesc
         // 
         this.lblOptionDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.lblOptionDesc.Location = new System.Drawing.Point(5, 1);
         this.lblOptionDesc.Name = "lblOptionDesc";
         this.lblOptionDesc.Size = new System.Drawing.Size(139, 23);
         this.lblOptionDesc.TabIndex = 22;
         this.lblOptionDesc.Text = "OptionDesc";
         this.lblOptionDesc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // txtStrikePrice
         // 
         this.txtStrikePrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
         this.txtStrikePrice.FormattingEnabled = true;
         this.txtStrikePrice.Location = new System.Drawing.Point(72, 22);
         this.txtStrikePrice.Name = "txtStrikePrice";
         this.txtStrikePrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtStrikePrice.Size = new System.Drawing.Size(70, 21);
         this.txtStrikePrice.TabIndex = 1;
         this.txtStrikePrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStrikePrice_KeyPress);
         // 
         // lnkChain
         // 
         this.lnkChain.AutoSize = true;
         this.lnkChain.Location = new System.Drawing.Point(5, 26);
         this.lnkChain.Name = "lnkChain";
         this.lnkChain.Size = new System.Drawing.Size(34, 13);
         this.lnkChain.TabIndex = 36;
         this.lnkChain.TabStop = true;
         this.lnkChain.Text = "Chain";
         this.lnkChain.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkChain_LinkClicked);
         // 
         // label1
         // 
         this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.label1.Location = new System.Drawing.Point(0, 73);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(71, 23);
         this.label1.TabIndex = 38;
         this.label1.Text = "Commission";
         this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // txtCommissionExit
         // 
         this.txtCommissionExit.AllowNull = true;
         this.txtCommissionExit.AutoSize = true;
         this.txtCommissionExit.BorderColor = System.Drawing.SystemColors.Control;
         this.txtCommissionExit.BorderStyle = ((Compona.Windows.Forms.BorderStyle)(1));
         this.txtCommissionExit.ButtonColor = System.Drawing.SystemColors.Control;
         this.txtCommissionExit.CustomBorder = false;
         this.txtCommissionExit.DecimalSymbol = '.';
         this.txtCommissionExit.ForeColor = System.Drawing.SystemColors.WindowText;
         this.txtCommissionExit.FormatDecimals = true;
         this.txtCommissionExit.FormatMode = 0;
         this.txtCommissionExit.GroupSize = 3;
         this.txtCommissionExit.GroupSymbol = '\u00A0';
         this.txtCommissionExit.ImageAlign = 0;
         this.txtCommissionExit.Increment = 1D;
         this.txtCommissionExit.Location = new System.Drawing.Point(72, 73);
         this.txtCommissionExit.MaxValue = 999999D;
         this.txtCommissionExit.MinValue = 0D;
         this.txtCommissionExit.Multiline = false;
         this.txtCommissionExit.Name = "txtCommissionExit";
         this.txtCommissionExit.NegativeForeColor = System.Drawing.Color.Red;
         this.txtCommissionExit.NegativeMode = 0;
         this.txtCommissionExit.NullString = "{null}";
         this.txtCommissionExit.ReadOnly = false;
         this.txtCommissionExit.ShowSpinButton = true;
         this.txtCommissionExit.Size = new System.Drawing.Size(70, 22);
         this.txtCommissionExit.Style = ((Compona.Drawing.ControlPaint.ControlStyle)(2));
         this.txtCommissionExit.TabIndex = 3;
         this.txtCommissionExit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtCommissionExit.TextAreaEnabled = true;
         this.txtCommissionExit.Value = 0D;
         this.txtCommissionExit.ValuePostfix = " USD";
         this.txtCommissionExit.ValuePrefix = "";
         // 
         // txtContract
         // 
         this.txtContract.AllowNull = true;
         this.txtContract.AutoSize = true;
         this.txtContract.BorderColor = System.Drawing.SystemColors.Control;
         this.txtContract.BorderStyle = ((Compona.Windows.Forms.BorderStyle)(1));
         this.txtContract.ButtonColor = System.Drawing.SystemColors.Control;
         this.txtContract.CustomBorder = false;
         this.txtContract.ForeColor = System.Drawing.SystemColors.WindowText;
         this.txtContract.FormatMode = 0;
         this.txtContract.GroupSize = 3;
         this.txtContract.GroupSymbol = '\u00A0';
         this.txtContract.ImageAlign = 0;
         this.txtContract.Increment = 1L;
         this.txtContract.Location = new System.Drawing.Point(72, 99);
         this.txtContract.MaxValue = 999999L;
         this.txtContract.MinValue = 1L;
         this.txtContract.Multiline = false;
         this.txtContract.Name = "txtContract";
         this.txtContract.NegativeForeColor = System.Drawing.Color.Red;
         this.txtContract.NegativeMode = 0;
         this.txtContract.NullString = "{null}";
         this.txtContract.ReadOnly = false;
         this.txtContract.ShowSpinButton = true;
         this.txtContract.Size = new System.Drawing.Size(70, 22);
         this.txtContract.Style = ((Compona.Drawing.ControlPaint.ControlStyle)(2));
         this.txtContract.TabIndex = 4;
         this.txtContract.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtContract.TextAreaEnabled = true;
         this.txtContract.Value = 1L;
         this.txtContract.ValuePostfix = "";
         this.txtContract.ValuePrefix = "";
         // 
         // txtPrice
         // 
         this.txtPrice.AllowNull = true;
         this.txtPrice.AutoSize = true;
         this.txtPrice.BorderColor = System.Drawing.SystemColors.Control;
         this.txtPrice.BorderStyle = ((Compona.Windows.Forms.BorderStyle)(1));
         this.txtPrice.ButtonColor = System.Drawing.SystemColors.Control;
         this.txtPrice.CustomBorder = false;
         this.txtPrice.DecimalSymbol = '.';
         this.txtPrice.ForeColor = System.Drawing.SystemColors.WindowText;
         this.txtPrice.FormatDecimals = true;
         this.txtPrice.FormatMode = 0;
         this.txtPrice.GroupSize = 3;
         this.txtPrice.GroupSymbol = '\u00A0';
         this.txtPrice.ImageAlign = 0;
         this.txtPrice.Increment = 1D;
         this.txtPrice.Location = new System.Drawing.Point(72, 46);
         this.txtPrice.MaxValue = 999999D;
         this.txtPrice.MinValue = 0D;
         this.txtPrice.Multiline = false;
         this.txtPrice.Name = "txtPrice";
         this.txtPrice.NegativeForeColor = System.Drawing.Color.Red;
         this.txtPrice.NegativeMode = 0;
         this.txtPrice.NullString = "{null}";
         this.txtPrice.ReadOnly = false;
         this.txtPrice.ShowSpinButton = true;
         this.txtPrice.Size = new System.Drawing.Size(70, 22);
         this.txtPrice.Style = ((Compona.Drawing.ControlPaint.ControlStyle)(2));
         this.txtPrice.TabIndex = 2;
         this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtPrice.TextAreaEnabled = true;
         this.txtPrice.Value = 0D;
         this.txtPrice.ValuePostfix = "";
         this.txtPrice.ValuePrefix = "";
         // 
         // CalcOptionPosition
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.txtCommissionExit);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.lnkChain);
         this.Controls.Add(this.txtStrikePrice);
         this.Controls.Add(this.txtContract);
         this.Controls.Add(this.txtPrice);
         this.Controls.Add(this.lblContract);
         this.Controls.Add(this.lblPrice);
         this.Controls.Add(this.lblStrikePrice);
         this.Controls.Add(this.lblOptionDesc);
         this.Name = "CalcOptionPosition";
         this.Size = new System.Drawing.Size(147, 125);
         this.Load += new System.EventHandler(this.CalcOptionPosition_Load);
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private System.Windows.Forms.Label lblContract;
      private System.Windows.Forms.Label lblPrice;
      private System.Windows.Forms.Label lblStrikePrice;
      private System.Windows.Forms.Label lblOptionDesc;
      private ZenriVan.IntegerTextBox txtContract;
      public System.Windows.Forms.ComboBox txtStrikePrice;
      public ZenriVan.CurrencyTextBox txtPrice;
      private System.Windows.Forms.LinkLabel lnkChain;
      private System.Windows.Forms.Label label1;
      public ZenriVan.CurrencyTextBox txtCommissionExit;
   }
}
