/*
 * Registration dialog that shows the license state of one or two products in a details list, loads
 * a EULA, and lets the user purchase, request or enter a registration code. Load disables the
 * owner window and fills the serial number and license rows through LoadReg; FormClosing
 * re-enables the owner and blocks closing while the agreement box is unticked. The buttons shown
 * depend on the first product's RegRestriction, and entering a code reruns LoadReg so the list
 * reflects the updated shared GlobalControler settings. Printing the mail order form pages an RTF
 * file through a hidden rich text box, with m_nFirstChar as the cursor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Diagnostics;
namespace OptionsApp
{
    public class frmRegistration : frmABaseForm
    {
        private IContainer components;
        private Button btnEnterRegistration;
        private Button btnPurchase;

        private Button btnPrintOrder;
        private Button btnRegisterLater;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Button btnRequestReg;
        private Label label1;
        private TextBox lblSerialNum;
        private CheckBox chkAgree;
        private RichTextBox txtEULA;
        private PrintDocument printDocument1;
        private PrintDialog printDialog1;
        private MyRichTextBox myRichTextBox1;
        private Label lblSpecial;
        private Button btnCloseRegScreen;
        private Label label2;
        private Label label3;
        private PictureBox pictureBox1;
        /// <summary>
        /// Shared settings object passed in by the caller; this form reads registration state from
        /// it and hands it on to frmRegistrationAdd, which may update it.
        /// </summary>
        private GlobalControler _global;
        /// <summary>
        /// Index of the next character to print; reset to 0 before each print job and advanced by
        /// each PrintPage call.
        /// </summary>
        private int m_nFirstChar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRegistration));
            btnEnterRegistration = new Button();
            btnPurchase = new Button();
            btnPrintOrder = new Button();
            btnRegisterLater = new Button();
            listView1 = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            btnRequestReg = new Button();
            label1 = new Label();
            lblSerialNum = new TextBox();
            chkAgree = new CheckBox();
            txtEULA = new RichTextBox();
            printDocument1 = new PrintDocument();
            printDialog1 = new PrintDialog();
            lblSpecial = new Label();
            btnCloseRegScreen = new Button();
            label2 = new Label();
            label3 = new Label();
            pictureBox1 = new PictureBox();
            myRichTextBox1 = new MyRichTextBox();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // btnEnterRegistration
            // 
            btnEnterRegistration.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            btnEnterRegistration.FlatStyle = FlatStyle.Popup;
            btnEnterRegistration.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnEnterRegistration.Location = new Point(159, 85);
            btnEnterRegistration.Name = "btnEnterRegistration";
            btnEnterRegistration.Size = new Size(197, 23);
            btnEnterRegistration.TabIndex = 3;
            btnEnterRegistration.Text = "Enter Registration Code";
            btnEnterRegistration.UseVisualStyleBackColor = false;
            btnEnterRegistration.Click += new EventHandler(btnEnterRegistration_Click);
            // 
            // btnPurchase
            // 
            btnPurchase.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            btnPurchase.FlatStyle = FlatStyle.Popup;
            btnPurchase.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnPurchase.Location = new Point(3, 85);
            btnPurchase.Name = "btnPurchase";
            btnPurchase.Size = new Size(150, 23);
            btnPurchase.TabIndex = 0;
            btnPurchase.Text = "Purchase Now Online";
            btnPurchase.UseVisualStyleBackColor = false;
            btnPurchase.Click += new EventHandler(btnPurchase_Click);
            // 
            // btnPrintOrder
            // 
            btnPrintOrder.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            btnPrintOrder.FlatStyle = FlatStyle.Popup;
            btnPrintOrder.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnPrintOrder.Location = new Point(3, 114);
            btnPrintOrder.Name = "btnPrintOrder";
            btnPrintOrder.Size = new Size(150, 23);
            btnPrintOrder.TabIndex = 1;
            btnPrintOrder.Text = "Print Mail Order Form";
            btnPrintOrder.UseVisualStyleBackColor = false;
            btnPrintOrder.Click += new EventHandler(btnPrintOrder_Click);
            // 
            // btnRegisterLater
            // 
            btnRegisterLater.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            btnRegisterLater.FlatStyle = FlatStyle.Popup;
            btnRegisterLater.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnRegisterLater.Location = new Point(3, 143);
            btnRegisterLater.Name = "btnRegisterLater";
            btnRegisterLater.Size = new Size(150, 23);
            btnRegisterLater.TabIndex = 2;
            btnRegisterLater.Text = "Register Later";
            btnRegisterLater.UseVisualStyleBackColor = false;
            btnRegisterLater.Click += new EventHandler(btnRegisterLater_Click);
            // 
            // listView1
            // 
            listView1.AutoArrange = false;
            listView1.BackColor = Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            listView1.BorderStyle = BorderStyle.FixedSingle;
            listView1.Columns.AddRange(new ColumnHeader[] {
            columnHeader1,
            columnHeader2,
            columnHeader3,
            columnHeader4});
            listView1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            listView1.GridLines = true;
            listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listView1.Location = new Point(-1, 284);
            listView1.MultiSelect = false;
            listView1.Name = "listView1";
            listView1.Scrollable = false;
            listView1.Size = new Size(612, 74);
            listView1.TabIndex = 6;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "License";
            columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Product";
            columnHeader2.Width = 130;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Registration Code";
            columnHeader3.Width = 200;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Restrictions";
            columnHeader4.Width = 295;
            // 
            // btnRequestReg
            // 
            btnRequestReg.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            btnRequestReg.FlatStyle = FlatStyle.Popup;
            btnRequestReg.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnRequestReg.Location = new Point(159, 114);
            btnRequestReg.Name = "btnRequestReg";
            btnRequestReg.Size = new Size(197, 23);
            btnRequestReg.TabIndex = 4;
            btnRequestReg.Text = "Request New Registration Code";
            btnRequestReg.UseVisualStyleBackColor = false;
            btnRequestReg.Click += new EventHandler(btnRequestReg_Click);
            // 
            // label1
            // 
            label1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(0, 169);
            label1.Name = "label1";
            label1.Size = new Size(560, 20);
            label1.TabIndex = 10;
            label1.Text = "1) Purchase of a registration license will cause this screen to no longer be disp" +
                "layed.";
            // 
            // lblSerialNum
            // 
            lblSerialNum.AccessibleRole = AccessibleRole.None;
            lblSerialNum.BackColor = Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            lblSerialNum.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblSerialNum.Location = new Point(12, 252);
            lblSerialNum.Name = "lblSerialNum";
            lblSerialNum.ReadOnly = true;
            lblSerialNum.Size = new Size(573, 26);
            lblSerialNum.TabIndex = 11;
            lblSerialNum.Text = "Installation Serial Number:";
            lblSerialNum.TextAlign = HorizontalAlignment.Center;
            // 
            // chkAgree
            // 
            chkAgree.AutoSize = true;
            chkAgree.Checked = true;
            chkAgree.CheckState = CheckState.Checked;
            chkAgree.Location = new Point(3, 558);
            chkAgree.Name = "chkAgree";
            chkAgree.Size = new Size(214, 17);
            chkAgree.TabIndex = 7;
            chkAgree.Text = "I have read and agree to terms of EULA";
            chkAgree.UseVisualStyleBackColor = true;
            // 
            // txtEULA
            // 
            txtEULA.BackColor = Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            txtEULA.BorderStyle = BorderStyle.None;
            txtEULA.Location = new Point(3, 364);
            txtEULA.Name = "txtEULA";
            txtEULA.ReadOnly = true;
            txtEULA.Size = new Size(608, 188);
            txtEULA.TabIndex = 13;
            txtEULA.TabStop = false;
            txtEULA.Text = "";
            // 
            // printDialog1
            // 
            printDialog1.UseEXDialog = true;
            // 
            // lblSpecial
            // 
            lblSpecial.AutoSize = true;
            lblSpecial.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblSpecial.ForeColor = Color.DarkRed;
            lblSpecial.Location = new Point(12, 229);
            lblSpecial.Name = "lblSpecial";
            lblSpecial.Size = new Size(502, 16);
            lblSpecial.TabIndex = 16;
            lblSpecial.Text = "Special License Offer Now Available. Register Now Online to take advantage.";
            lblSpecial.Visible = false;
            // 
            // btnCloseRegScreen
            // 
            btnCloseRegScreen.BackColor = Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            btnCloseRegScreen.DialogResult = DialogResult.Cancel;
            btnCloseRegScreen.FlatStyle = FlatStyle.Popup;
            btnCloseRegScreen.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnCloseRegScreen.Location = new Point(159, 143);
            btnCloseRegScreen.Name = "btnCloseRegScreen";
            btnCloseRegScreen.Size = new Size(197, 23);
            btnCloseRegScreen.TabIndex = 5;
            btnCloseRegScreen.Text = "Close Registration Screen";
            btnCloseRegScreen.UseVisualStyleBackColor = false;
            btnCloseRegScreen.Click += new EventHandler(btnCloseRegScreen_Click);
            // 
            // label2
            // 
            label2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(0, 189);
            label2.Name = "label2";
            label2.Size = new Size(560, 20);
            label2.TabIndex = 18;
            label2.Text = "2) Registration entitles you to free software upgrades and patches.";
            // 
            // label3
            // 
            label3.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new Point(0, 209);
            label3.Name = "label3";
            label3.Size = new Size(560, 20);
            label3.TabIndex = 19;
            label3.Text = "3) Registration codes are unique to each installation.";
            // 
            // pictureBox1
            // 
            pictureBox1.BackgroundImageLayout = ImageLayout.None;
            pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(-8, -2);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(630, 77);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 20;
            pictureBox1.TabStop = false;
            // 
            // myRichTextBox1
            // 
            myRichTextBox1.Enabled = false;
            myRichTextBox1.Location = new Point(388, 389);
            myRichTextBox1.Name = "myRichTextBox1";
            myRichTextBox1.Size = new Size(100, 96);
            myRichTextBox1.TabIndex = 15;
            myRichTextBox1.Text = "";
            myRichTextBox1.Visible = false;
            // 
            // frmRegistration
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            ClientSize = new Size(609, 575);
            ControlBox = false;
            Controls.Add(pictureBox1);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(btnCloseRegScreen);
            Controls.Add(lblSpecial);
            Controls.Add(txtEULA);
            Controls.Add(chkAgree);
            Controls.Add(lblSerialNum);
            Controls.Add(label1);
            Controls.Add(btnRequestReg);
            Controls.Add(listView1);
            Controls.Add(btnRegisterLater);
            Controls.Add(btnPrintOrder);
            Controls.Add(btnEnterRegistration);
            Controls.Add(btnPurchase);
            Controls.Add(myRichTextBox1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmRegistration";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Trade Journal Registration";
            TopMost = true;
            Load += new EventHandler(frmRegistration_Load);
            FormClosing += new FormClosingEventHandler(frmRegistration_FormClosing);
            ((ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        public frmRegistration(ref GlobalControler global)
        {
            _global = global;
            InitializeComponent();
        }
        /// <summary>
        /// The close is cancelled while the agreement box is unticked, but the owner is re-enabled
        /// on every closing attempt.
        /// </summary>
        private void frmRegistration_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!chkAgree.Checked)
            {
                MessageBox.Show("You must agree to terms to use software");
                e.Cancel = true;
            }
            Owner.Enabled = true;
        }
        private void frmRegistration_Load(object sender, EventArgs e)
        {
            try
            {
                // Makes the dialog behave modally toward its owner; FormClosing undoes this.
                Owner.Enabled = false;

                // Appends to the designer text, so the label reads "Installation Serial Number:"
                // followed by the serial.
                lblSerialNum.Text += _global.settingsTradeJournal.SerialNumber;
                // The EULA box stays empty when License.rtf is absent from the startup folder.
                if (File.Exists(Application.StartupPath + "\\License.rtf"))
                    txtEULA.LoadFile(Application.StartupPath + "\\License.rtf");

                LoadReg();
                if (_global.settingsTradeJournal.RegInfo[0].Registered == false)
                {
                    // Shows the offer label only for an unregistered first product whose expiry is
                    // at least 15 days in the past; for example, expiry 20 days ago gives
                    // expiry+15 = 5 days ago, which is <= today. btnPurchase_Click reads this
                    // label's visibility to choose its URL.
                    if (_global.settingsTradeJournal.RegInfo[0].ExpireDate.AddDays(15) <= DateTime.Now.Date)
                        lblSpecial.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure during loading is reported rather than shown, so the form still
                // opens with whatever was filled in.
                ErrorHandle.SendError(ex, _global.settingsTradeJournal.RegistrationName, _global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Rebuilds the license list from scratch: row 0 always describes settingsTradeJournal, and
        /// a second row is added for settingsRetirementPlanner only when that feature is enabled.
        /// Only the first product decides which buttons are visible.
        /// </summary>
        private void LoadReg()
        {
            listView1.Items.Clear();
            string[] s = new string[4];
            s[0] = _global.settingsTradeJournal.RegInfo[0].RegType;
            s[1] = _global.settingsTradeJournal.RegInfo[0].ProductFullTitle;
            s[2] = _global.settingsTradeJournal.RegInfo[0].RegNumber;
            // Restriction 6 shows a countdown, 0 shows the invalid-code text, and every other
            // value counts as unrestricted and hides the purchase buttons in favour of the close
            // button.
            if (_global.settingsTradeJournal.RegInfo[0].RegRestriction == 6)
            {
                // TimeSpan.Days truncates toward zero, so an expiry 3.5 days ahead reads "3 Days"
                // and a past expiry gives zero or a negative count.
                TimeSpan t = _global.settingsTradeJournal.RegInfo[0].ExpireDate.Subtract(DateTime.Now);
                s[3] = t.Days.ToString() + " Days: Expires " + _global.settingsTradeJournal.RegInfo[0].ExpireDate.Date.ToShortDateString();
                btnPrintOrder.Visible = true;
                btnPurchase.Visible = true;
                btnRegisterLater.Visible = true;
                btnCloseRegScreen.Visible = false;
            }
            else if(_global.settingsTradeJournal.RegInfo[0].RegRestriction == 0)
            {
                s[3] = "Invalid Reg Code" + _global.settingsTradeJournal.RegInfo[0].ExpireDate.Date.ToShortDateString();
                btnPrintOrder.Visible = true;
                btnPurchase.Visible = true;
                btnRegisterLater.Visible = true;
                btnCloseRegScreen.Visible = false;
            }

            else
            {
                s[3] = "No Restrictions";
                btnPrintOrder.Visible = false;
                btnPurchase.Visible = false;
                btnRegisterLater.Visible = false;
                btnCloseRegScreen.Visible = true;
            }
            // The four strings map in order to the License, Product, Registration Code and
            // Restrictions columns.
            ListViewItem listViewItem = new ListViewItem(s);
            listView1.Items.Add(listViewItem);
            // Second row mirrors the first product's formatting but does not change button
            // visibility.
            if (OptionsApp.Properties.Settings.Default.RetirementPlannerEnabled==true)
            {
                string[] s2 = new string[4];
                s2[0] = _global.settingsRetirementPlanner.RegInfo[0].RegType;
                s2[1] = _global.settingsRetirementPlanner.RegInfo[0].ProductFullTitle;
                s2[2] = _global.settingsRetirementPlanner.RegInfo[0].RegNumber;
                if (_global.settingsRetirementPlanner.RegInfo[0].RegRestriction == 6)
                {
                    TimeSpan t = _global.settingsRetirementPlanner.RegInfo[0].ExpireDate.Subtract(DateTime.Now);
                    s2[3] = t.Days.ToString() + " Days: Expires " + _global.settingsRetirementPlanner.RegInfo[0].ExpireDate.Date.ToShortDateString();
                }

                else if(_global.settingsRetirementPlanner.RegInfo[0].RegRestriction == 0)
                {
                    s2[3] = "Invalid Reg Code" + _global.settingsRetirementPlanner.RegInfo[0].ExpireDate.Date.ToShortDateString();
                }
                else
                {
                    s2[3] = "No Restrictions";
                }
                ListViewItem listViewItem2 = new ListViewItem(s2);
                listView1.Items.Add(listViewItem2);
            }
        }    
        private void btnPrintOrder_Click(object sender, EventArgs e)
        {
            try
            {
                this.TopMost = false;
                // Restart at the first character so a repeated print begins from page one.
                m_nFirstChar = 0;
                myRichTextBox1.LoadFile(Application.StartupPath + "\\MailOrderForm.rtf");
                // Removing before adding keeps exactly one subscription, since each click would
                // otherwise add another handler and format every page again.
                printDocument1.PrintPage -= new PrintPageEventHandler(printDocument1_PrintPage);
                printDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
                printDocument1.EndPrint -= new PrintEventHandler(printDocument1_EndPrint);
                printDocument1.EndPrint += new PrintEventHandler(printDocument1_EndPrint);
                printDialog1.Document = printDocument1;
                printDialog1.Document.DocumentName = "Order Form";
                printDialog1.UseEXDialog = true;
                // Nothing prints if the dialog is cancelled; printer errors from the dialog or
                // Print land in the catch below.
                if (DialogResult.OK == printDialog1.ShowDialog())
                {
                    printDialog1.Document.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problem with printer: " +ex.Message.ToString());
            }
        }
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // Called once after the last page, after the PrintPage calls on FormatRange have
            // finished.
            myRichTextBox1.FormatRangeDone();
        }
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // FormatRange lays out as much text as fits on this page starting at m_nFirstChar and
            // returns where the next page should start; pages continue until that index reaches
            // TextLength.
            m_nFirstChar = myRichTextBox1.FormatRange(false, e, m_nFirstChar, myRichTextBox1.TextLength);
            if (m_nFirstChar < myRichTextBox1.TextLength)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;
        }

        private void btnRegisterLater_Click(object sender, EventArgs e)
        {
            this.TopMost = false;
            // With an expired trial, deferring is refused: Yes exits the application, and No
            // leaves this dialog open.
            if (_global.settingsTradeJournal.RegInfo[0].RegExpired)
            {
                if (DialogResult.Yes == MessageBox.Show("Trial License Has Expired.\r\nPlease purchase or you may request an additional 10 day Trial by emailing support@vendor.example" + "\r\n" + "Close Trade Journal?", "Registration", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                {
                    Application.Exit();
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                }
                return;
            }

            // Reads the Restrictions cell of the first product's row filled by LoadReg, such as
            // the day countdown.
            ListViewItem item = listView1.Items[0];
            MessageBox.Show("Please register in the future.\n\r\n\r" + item.SubItems[3].Text , "Register", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnEnterRegistration_Click(object sender, EventArgs e)
        {
            this.TopMost = false;
            frmRegistrationAdd dlg = new frmRegistrationAdd(_global);
            // Only an OK result triggers a reload; the shared settings are then rechecked, since
            // the add dialog can return OK without registering.
            if (dlg.ShowDialog() == DialogResult.OK )
            {
                if (_global.settingsTradeJournal.RegInfo[0].Registered)
                {
                    // Refreshes the list before the form closes with OK.
                    LoadReg();
                    MessageBox.Show("Thank You, Registrion Complete");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // Refreshes the list so an invalid or changed code is shown while the form
                    // stays open.
                    LoadReg();
                 }
            }
        }
        /// <summary>
        /// The designer also gives this button DialogResult.Cancel; an expired trial exits the
        /// application instead of simply closing.
        /// </summary>
        private void btnCloseRegScreen_Click(object sender, EventArgs e)
        {
            this.TopMost = false;
            if (_global.settingsTradeJournal.RegInfo[0].RegExpired)
            {
                MessageBox.Show("Trial License Has Expired.\r\nPlease purchase or you may request an additional 10 day Trial by emailing support@vendor.example");
                Application.Exit();
            }
            else
            {
                Close();
            }
        }
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            this.TopMost = false;
            // The offer label set visible in Load selects the URL variant with the extra Discount
            // parameter; both carry the serial number and referral id.
            if (lblSpecial.Visible == false)
            {
                Process.Start(OptionsApp.Properties.Settings.Default.OptionsAppPurchase  + "?SerialNumber=" +
                    _global.settingsTradeJournal.SerialNumber  + "&ReferralId=" + _global.settingsTradeJournal.referralId.ToString() );
            }
            else
            {
                Process.Start(OptionsApp.Properties.Settings.Default.OptionsAppPurchase + "?SerialNumber=" +
                    _global.settingsTradeJournal.SerialNumber + "&ReferralId=" + _global.settingsTradeJournal.referralId.ToString() + "&Discount=IONSY4M" );
            }
            // Minimizing moves the topmost dialog out of the way of the browser window just
            // opened.
            WindowState = FormWindowState.Minimized;
        }
        private void btnRequestReg_Click(object sender, EventArgs e)
        {
            this.TopMost = false;
            // The registration name is URL-escaped, with null sent as an empty value; the serial
            // number is appended as it is.
            Process.Start(OptionsApp.Properties.Settings.Default.OptionsAppRegRequest + "?SerialNumber=" +
                _global.settingsTradeJournal.SerialNumber + "&RegEmail=" + Uri.EscapeDataString(_global.settingsTradeJournal.RegistrationName ?? ""));
            WindowState = FormWindowState.Minimized;
        }
    }
}
