/*
 * Shows a modal options dialog that edits a ticker's preferences through working copies. The
 * constructor copies the preferences into private fields and fills the controls, and each
 * control's change handler writes its edit back into its field. OK copies the fields into the
 * preferences, but takes display speed and dock type straight from the trackbar and combo; Cancel
 * closes without writing anything. The Setting properties read and replace the fields without
 * touching the controls.
 */
namespace OptionsApp
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Options dialog for the ticker. The ticker's preferences seed every control, and OK writes
	/// the values back into them; they can also be read through the Setting properties.
	/// </summary>
	public class settingsdlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl setingstab;
		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Button Cancelbutton;
		private System.Windows.Forms.TabPage OptionsTab;
		private System.Windows.Forms.TextBox OpacityTextBox;
		private System.Windows.Forms.Label OpacityLabel;
		private System.Windows.Forms.Label QuoteRefreshTimeLabel;
		private System.Windows.Forms.TextBox QRefreshTimeTB;
		private System.Windows.Forms.FontDialog DisplayFontDialog;
		private System.Windows.Forms.Button FontButton;
		private System.Windows.Forms.Label DisplayFontLabel;
		private System.Windows.Forms.Button SaveButton;
		private System.Windows.Forms.Label TopMostLabel;
		private System.Windows.Forms.CheckBox TopMostCBox;
		/// <summary>
		/// These fields are working copies. Edits reach the ticker's preferences only when OK is
		/// clicked.
		/// </summary>
		private double mOpacity;
		private int mdockType;
		private int mRefreshTime;
		private System.Drawing.Font mFont;
		private System.Drawing.FontStyle mFontStyle;
		private bool mTopMost;

		private System.Windows.Forms.Label MiliSecLabel;
		private System.Windows.Forms.Label DsiplaySpeedlabel;
		private System.Windows.Forms.TrackBar DisplaySpeedTBar;
		private System.Windows.Forms.TextBox DisplaySpeedValTBox;
		private int mDisplaySpeed;
		private ticker t;
		private System.Windows.Forms.ComboBox cmbDock;
		private System.Windows.Forms.Label label1;

		private System.ComponentModel.Container components = null;

		public settingsdlg(ticker _t)
		{
            // Must run first, because it creates the controls used below and wires their change
            // handlers.
            InitializeComponent();
			t = _t;
			// Filling the text boxes below fires their TextChanged handlers, which re-parse the
			// text into these fields. A stored opacity of 0.857 shows as "86" and so comes back as
			// 0.86.
			mOpacity = t.GetPreferences.Opacity;
			mRefreshTime = t.GetPreferences.RefreshTime;
			mFont = t.GetPreferences.FontDisplay;
			mTopMost = t.GetPreferences.TopMost;
			mDisplaySpeed = t.GetPreferences.DisplaySpeed;
			mdockType = t.GetPreferences.DockType;

			// Opacity is shown as a whole percent, so 0.85 displays as "85".
			OpacityTextBox.Text = Convert.ToInt32(mOpacity * 100).ToString();
			QRefreshTimeTB.Text = mRefreshTime.ToString();

			if (mTopMost)
			{
				TopMostCBox.CheckState = CheckState.Checked;
			}
			else
			{
				TopMostCBox.CheckState = CheckState.Unchecked;
			}

			// Must lie within the trackbar's 0..40 range, or TrackBar throws
			// ArgumentOutOfRangeException.
			DisplaySpeedTBar.Value = t.GetPreferences.DisplaySpeed;
			// The read-only box mirrors the trackbar, and OnTrackBarScroll keeps it in step from
			// then on.
			DisplaySpeedValTBox.Text = t.GetPreferences.DisplaySpeed.ToString();
			// Index order follows the combo items: 0 Floating, 1 Top, 2 Bottom.
			this.cmbDock.SelectedIndex = t.GetPreferences.DockType;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.setingstab = new System.Windows.Forms.TabControl();
			this.OptionsTab = new System.Windows.Forms.TabPage();
			this.cmbDock = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.DisplaySpeedValTBox = new System.Windows.Forms.TextBox();
			this.DisplaySpeedTBar = new System.Windows.Forms.TrackBar();
			this.DsiplaySpeedlabel = new System.Windows.Forms.Label();
			this.MiliSecLabel = new System.Windows.Forms.Label();
			this.TopMostCBox = new System.Windows.Forms.CheckBox();
			this.TopMostLabel = new System.Windows.Forms.Label();
			this.FontButton = new System.Windows.Forms.Button();
			this.DisplayFontLabel = new System.Windows.Forms.Label();
			this.QRefreshTimeTB = new System.Windows.Forms.TextBox();
			this.QuoteRefreshTimeLabel = new System.Windows.Forms.Label();
			this.OpacityTextBox = new System.Windows.Forms.TextBox();
			this.OpacityLabel = new System.Windows.Forms.Label();
			this.OKbutton = new System.Windows.Forms.Button();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.DisplayFontDialog = new System.Windows.Forms.FontDialog();
			this.SaveButton = new System.Windows.Forms.Button();
			this.setingstab.SuspendLayout();
			this.OptionsTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DisplaySpeedTBar)).BeginInit();
			this.SuspendLayout();
			// 
			// setingstab
			// 
			this.setingstab.Controls.Add(this.OptionsTab);
			this.setingstab.Dock = System.Windows.Forms.DockStyle.Top;
			this.setingstab.Location = new System.Drawing.Point(0, 0);
			this.setingstab.Name = "setingstab";
			this.setingstab.SelectedIndex = 0;
			this.setingstab.Size = new System.Drawing.Size(292, 240);
			this.setingstab.TabIndex = 0;
			// 
			// OptionsTab
			// 
			this.OptionsTab.Controls.Add(this.cmbDock);
			this.OptionsTab.Controls.Add(this.label1);
			this.OptionsTab.Controls.Add(this.DisplaySpeedValTBox);
			this.OptionsTab.Controls.Add(this.DisplaySpeedTBar);
			this.OptionsTab.Controls.Add(this.DsiplaySpeedlabel);
			this.OptionsTab.Controls.Add(this.MiliSecLabel);
			this.OptionsTab.Controls.Add(this.TopMostCBox);
			this.OptionsTab.Controls.Add(this.TopMostLabel);
			this.OptionsTab.Controls.Add(this.FontButton);
			this.OptionsTab.Controls.Add(this.DisplayFontLabel);
			this.OptionsTab.Controls.Add(this.QRefreshTimeTB);
			this.OptionsTab.Controls.Add(this.QuoteRefreshTimeLabel);
			this.OptionsTab.Controls.Add(this.OpacityTextBox);
			this.OptionsTab.Controls.Add(this.OpacityLabel);
			this.OptionsTab.Location = new System.Drawing.Point(4, 22);
			this.OptionsTab.Name = "OptionsTab";
			this.OptionsTab.Size = new System.Drawing.Size(284, 214);
			this.OptionsTab.TabIndex = 0;
			this.OptionsTab.Text = "Options";
			this.OptionsTab.UseVisualStyleBackColor = true;
			// 
			// cmbDock
			// 
			this.cmbDock.FormattingEnabled = true;
			this.cmbDock.Items.AddRange(new object[] {
            "Floating",
            "Top",
            "Bottom"});
			this.cmbDock.Location = new System.Drawing.Point(128, 112);
			this.cmbDock.Name = "cmbDock";
			this.cmbDock.Size = new System.Drawing.Size(65, 21);
			this.cmbDock.TabIndex = 13;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 112);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 16);
			this.label1.TabIndex = 12;
			this.label1.Text = "Dock Ticker";
			// 
			// DisplaySpeedValTBox
			// 
			this.DisplaySpeedValTBox.Location = new System.Drawing.Point(248, 168);
			this.DisplaySpeedValTBox.Name = "DisplaySpeedValTBox";
			this.DisplaySpeedValTBox.ReadOnly = true;
			this.DisplaySpeedValTBox.Size = new System.Drawing.Size(24, 20);
			this.DisplaySpeedValTBox.TabIndex = 11;
			this.DisplaySpeedValTBox.WordWrap = false;
			// 
			// DisplaySpeedTBar
			// 
			this.DisplaySpeedTBar.Location = new System.Drawing.Point(120, 160);
			this.DisplaySpeedTBar.Maximum = 40;
			this.DisplaySpeedTBar.Name = "DisplaySpeedTBar";
			this.DisplaySpeedTBar.Size = new System.Drawing.Size(100, 42);
			this.DisplaySpeedTBar.SmallChange = 5;
			this.DisplaySpeedTBar.TabIndex = 10;
			this.DisplaySpeedTBar.Scroll += new System.EventHandler(this.OnTrackBarScroll);
			// 
			// DsiplaySpeedlabel
			// 
			this.DsiplaySpeedlabel.Location = new System.Drawing.Point(16, 168);
			this.DsiplaySpeedlabel.Name = "DsiplaySpeedlabel";
			this.DsiplaySpeedlabel.Size = new System.Drawing.Size(88, 16);
			this.DsiplaySpeedlabel.TabIndex = 9;
			this.DsiplaySpeedlabel.Text = "Display Speed";
			// 
			// MiliSecLabel
			// 
			this.MiliSecLabel.Location = new System.Drawing.Point(128, 48);
			this.MiliSecLabel.Name = "MiliSecLabel";
			this.MiliSecLabel.Size = new System.Drawing.Size(48, 16);
			this.MiliSecLabel.TabIndex = 8;
			this.MiliSecLabel.Text = "Mili Sec";
			// 
			// TopMostCBox
			// 
			this.TopMostCBox.Location = new System.Drawing.Point(128, 138);
			this.TopMostCBox.Name = "TopMostCBox";
			this.TopMostCBox.Size = new System.Drawing.Size(16, 16);
			this.TopMostCBox.TabIndex = 7;
			this.TopMostCBox.CheckedChanged += new System.EventHandler(this.OnTopMostCheckChanged);
			// 
			// TopMostLabel
			// 
			this.TopMostLabel.Location = new System.Drawing.Point(17, 140);
			this.TopMostLabel.Name = "TopMostLabel";
			this.TopMostLabel.Size = new System.Drawing.Size(88, 16);
			this.TopMostLabel.TabIndex = 6;
			this.TopMostLabel.Text = "Always On Top";
			// 
			// FontButton
			// 
			this.FontButton.Location = new System.Drawing.Point(128, 72);
			this.FontButton.Name = "FontButton";
			this.FontButton.Size = new System.Drawing.Size(40, 24);
			this.FontButton.TabIndex = 5;
			this.FontButton.Text = "Font";
			this.FontButton.Click += new System.EventHandler(this.OnClickFontButton);
			// 
			// DisplayFontLabel
			// 
			this.DisplayFontLabel.Location = new System.Drawing.Point(16, 80);
			this.DisplayFontLabel.Name = "DisplayFontLabel";
			this.DisplayFontLabel.Size = new System.Drawing.Size(104, 16);
			this.DisplayFontLabel.TabIndex = 4;
			this.DisplayFontLabel.Text = "Display Font";
			// 
			// QRefreshTimeTB
			// 
			this.QRefreshTimeTB.Location = new System.Drawing.Point(128, 22);
			this.QRefreshTimeTB.Name = "QRefreshTimeTB";
			this.QRefreshTimeTB.Size = new System.Drawing.Size(40, 20);
			this.QRefreshTimeTB.TabIndex = 3;
			this.QRefreshTimeTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.QRefreshTimeTB.TextChanged += new System.EventHandler(this.OnGetQuoteIntervalChanged);
			// 
			// QuoteRefreshTimeLabel
			// 
			this.QuoteRefreshTimeLabel.Location = new System.Drawing.Point(16, 24);
			this.QuoteRefreshTimeLabel.Name = "QuoteRefreshTimeLabel";
			this.QuoteRefreshTimeLabel.Size = new System.Drawing.Size(112, 16);
			this.QuoteRefreshTimeLabel.TabIndex = 2;
			this.QuoteRefreshTimeLabel.Text = "Quote Refresh Time";
			// 
			// OpacityTextBox
			// 
			this.OpacityTextBox.Location = new System.Drawing.Point(240, 22);
			this.OpacityTextBox.Name = "OpacityTextBox";
			this.OpacityTextBox.Size = new System.Drawing.Size(32, 20);
			this.OpacityTextBox.TabIndex = 1;
			this.OpacityTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.OpacityTextBox.TextChanged += new System.EventHandler(this.OnOpacityChanged);
			// 
			// OpacityLabel
			// 
			this.OpacityLabel.Location = new System.Drawing.Point(184, 24);
			this.OpacityLabel.Name = "OpacityLabel";
			this.OpacityLabel.Size = new System.Drawing.Size(48, 16);
			this.OpacityLabel.TabIndex = 0;
			this.OpacityLabel.Text = "Opacity";
			this.OpacityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OKbutton
			// 
			this.OKbutton.Location = new System.Drawing.Point(24, 248);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(48, 32);
			this.OKbutton.TabIndex = 1;
			this.OKbutton.Text = "OK";
			this.OKbutton.Click += new System.EventHandler(this.OnClickSettingsOK);
			// 
			// Cancelbutton
			// 
			this.Cancelbutton.Location = new System.Drawing.Point(200, 248);
			this.Cancelbutton.Name = "Cancelbutton";
			this.Cancelbutton.Size = new System.Drawing.Size(75, 32);
			this.Cancelbutton.TabIndex = 2;
			this.Cancelbutton.Text = "Cancel";
			this.Cancelbutton.Click += new System.EventHandler(this.OnClickSettingsCancel);
			// 
			// DisplayFontDialog
			// 
			this.DisplayFontDialog.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DisplayFontDialog.ShowApply = true;
			this.DisplayFontDialog.Apply += new System.EventHandler(this.OnClickFontApply);
			// 
			// SaveButton
			// 
			this.SaveButton.Location = new System.Drawing.Point(96, 248);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(80, 32);
			this.SaveButton.TabIndex = 3;
			this.SaveButton.Text = "Save Settings";
			// 
			// settingsdlg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 284);
			this.ControlBox = false;
			this.Controls.Add(this.SaveButton);
			this.Controls.Add(this.Cancelbutton);
			this.Controls.Add(this.OKbutton);
			this.Controls.Add(this.setingstab);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "settingsdlg";
			this.Text = "Stock Ticker Options";
			this.TopMost = true;
			this.setingstab.ResumeLayout(false);
			this.OptionsTab.ResumeLayout(false);
			this.OptionsTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DisplaySpeedTBar)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Setting these properties changes only the working field. The controls do not update, and
		/// OK writes the field as it stands at that moment.
		/// </summary>
		public int SettingRefreshTime
		{
			get
			{
				return mRefreshTime;
			}
			set
			{
				mRefreshTime = value;
			}

		}

		/// <summary>
		/// OK writes the combo's index rather than this field, so a value set here does not reach
		/// the preferences.
		/// </summary>
		public int SettingDockType
		{
			get
			{
				return mdockType;
			}
			set
			{
				mdockType = value;
			}

		}

		public double SettingOpacity
		{
			get
			{
				return mOpacity;
			}
			set
			{
				mOpacity = value;
			}
		}

		public System.Drawing.Font SettingFont
		{
			get
			{
				return mFont;
			}
			set
			{
				mFont = value;
			}
		}

		public System.Drawing.FontStyle SettingFontStyle
		{
			get
			{
				return mFontStyle;
			}
			set
			{
				mFontStyle = value;
			}
		}

		public bool SettingsTopMost
		{
			get
			{
				return mTopMost;
			}
			set
			{
				mTopMost = value;
			}
		}

		/// <summary>
		/// OK reads the trackbar value, not this field, when it writes the display speed back.
		/// </summary>
		public int DisplaySpeed
		{
			get
			{
				return mDisplaySpeed;
			}
			set
			{
				mDisplaySpeed = value;
			}
		}

		/// <summary>
		/// Reads and writes the combo directly, unlike SettingDockType, which keeps its own field.
		/// </summary>
		public int DockType
		{
			get
			{
				// Returns -1 while nothing is selected. The setter throws for any index outside
				// -1..2.
				return cmbDock.SelectedIndex;
			}
			set
			{
				cmbDock.SelectedIndex = value;
			}
		}

		/// <summary>
		/// Leaves the ticker's preferences untouched, so edits made in the dialog are dropped.
		/// </summary>
		private void OnClickSettingsCancel(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void OnClickSettingsOK(object sender, System.EventArgs e)
		{
			t.GetPreferences.Opacity = mOpacity;
			t.GetPreferences.RefreshTime = mRefreshTime;
			t.GetPreferences.FontDisplay = mFont;
			t.GetPreferences.TopMost = mTopMost;
			// These two values come from the controls themselves, not from the working fields.
			t.GetPreferences.DisplaySpeed = DisplaySpeedTBar.Value;
			t.GetPreferences.DockType = cmbDock.SelectedIndex;
			// Set before Close, so the caller of ShowDialog sees OK.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void OnOpacityChanged(object sender, System.EventArgs e)
		{
			if (OpacityTextBox.Text.Length > 0)
			{
				// Text is a percent, so "85" gives 0.85. Empty or non-numeric text keeps the previous value.
				int percent;
				if (int.TryParse(OpacityTextBox.Text, out percent))
					mOpacity = percent / 100.0;
			}
		}

		private void OnGetQuoteIntervalChanged(object sender, System.EventArgs e)
		{
			if (QRefreshTimeTB.Text.Length > 0)
			{
				// Value is in milliseconds, per the label. Empty text keeps the previous value.
				int refreshTime;
				// Non-numeric text such as "5s" leaves the value unchanged. Nothing checks the
				// range, so 0 or a negative number passes through.
				if (int.TryParse(QRefreshTimeTB.Text, out refreshTime))
					mRefreshTime = refreshTime;
			}
		}

		private void OnClickFontButton(object sender, System.EventArgs e)
		{
			// Opens on the current font. mFont changes only when the dialog returns OK.
			DisplayFontDialog.Font = mFont;
			if (DialogResult.OK == DisplayFontDialog.ShowDialog())
			{
				mFont = DisplayFontDialog.Font;
			}
		}

		private void OnClickFontApply(object sender, System.EventArgs e)
		{

		}



		private void OnTopMostCheckChanged(object sender, System.EventArgs e)
		{
			// An indeterminate state counts as unchecked.
			if (TopMostCBox.CheckState == CheckState.Checked)
			{
				mTopMost = true;
			}
			else
			{
				mTopMost = false;
			}
		}

		/// <summary>
		/// Runs only on user scrolling. Setting Value in code does not raise Scroll, which is why
		/// the constructor fills the mirror box itself.
		/// </summary>
		private void OnTrackBarScroll(object sender, System.EventArgs e)
		{
			mDisplaySpeed = DisplaySpeedTBar.Value;
			DisplaySpeedValTBox.Text = mDisplaySpeed.ToString();
		}
	}
}
