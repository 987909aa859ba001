/*
 * Wraps a WeeklyCalendar that fills the control and sets it to show six weeks, so it reads as a
 * month view, with a hidden navigation strip of previous and next buttons and a month label docked
 * at the top. Nearly every public property reads and writes straight through to the inner
 * calendar, and most setters then call Refresh so the change is drawn at once. The inner
 * calendar's DayClick and DisplayDateChange events are raised again with this control as sender.
 * The buttons step the month through NextMonth and PreviousMonth, which go through the
 * DisplayMonth setter; that setter rebuilds the inner DisplayDate and the label text. CalImage
 * renders the inner calendar into a bitmap through Win32 device-context calls.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace AlphaCalendars
{
	/// <summary>
	/// MontlyCalendar - Control that is similar to Main Control, MonthCalendar.
	/// THIS IS NOT A DESIGNER!!!!!!
	/// </summary>
	[ToolboxBitmap(typeof(MonthCalendar))]
	public class MonthlyCalendar : System.Windows.Forms.UserControl
	{
		#region Non-Visual Designer Declaractions
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Holds the calendar state: dates, event items, fonts and colors. This control keeps only
		/// the navigation flag itself.
		/// </summary>
		private AlphaCalendars.WeeklyCalendar weeklyCalendar;
		/// <summary>
		/// Backing value for ShowNavigation. Its setter keeps it in step with pnlNavigation.Visible
		/// and the inner calendar's own flag.
		/// </summary>
		private bool m_ShowNavigation = false;
		private System.Windows.Forms.Panel pnlNavigation;
		private System.Windows.Forms.Label lblMonth;
		private System.Windows.Forms.Button btnPrevious;
		private System.Windows.Forms.Button btnNext;
		#endregion 

		// ************************ Handle Screen Printing ***************************
		[DllImport("user32.dll")]
		static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, IntPtr wParam, Int64 lParam);

		/// <summary>
		/// These GDI calls are used only by GetImage. Each GetDC is paired with ReleaseDC, and each
		/// CreateCompatibleBitmap with DeleteObject.
		/// </summary>
		[DllImport("user32.dll")]
		static extern System.IntPtr GetDC(System.IntPtr hWnd);
		[DllImport("user32.dll")]
		static extern int ReleaseDC(System.IntPtr hWnd, System.IntPtr hDC);
		[DllImport("gdi32.dll")]
		static extern System.IntPtr CreateCompatibleBitmap(System.IntPtr hDC, int width, int height);
		[DllImport("gdi32.dll")]
		static extern bool DeleteObject(System.IntPtr hObject);

		// ************************ Event Declarations ***************************
		#region Event DisplayDateChange
		[CategoryAttribute("Action"),
		DescriptionAttribute("Event when display date changes.")]		
		public event System.EventHandler DisplayDateChange;
		#endregion

		#region Event DayClick
		[CategoryAttribute("Action"),
		DescriptionAttribute("Event when day is clicked. Use to get selected date and selected date events.")]       
		public event System.EventHandler DayClick;

		#endregion

		#region EventToday - For Showing Current Date Is Correct
		private EventItem eventToday = new EventItem(DateTime.Now, "Today");
		#endregion
		// ************************ Constructor ***************************
		public MonthlyCalendar()
		{
			//Register Evenet for Transparent BG for transparent buttons
			SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are disposed only on an explicit Dispose. base.Dispose runs in both
			// cases so the control's own handle is released.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			weeklyCalendar = new AlphaCalendars.WeeklyCalendar();
			pnlNavigation = new System.Windows.Forms.Panel();
			lblMonth = new System.Windows.Forms.Label();
			btnPrevious = new System.Windows.Forms.Button();
			btnNext = new System.Windows.Forms.Button();
			pnlNavigation.SuspendLayout();
			SuspendLayout();
			// 
			// weeklyCalendar
			// 
			weeklyCalendar.DateFont = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			weeklyCalendar.DisplayDate = new System.DateTime(2004, 10, 1, 0, 0, 0, 0);
			weeklyCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
			weeklyCalendar.EventFont = new System.Drawing.Font("Microsoft Sans Serif", 6F);
			weeklyCalendar.ForeColor = System.Drawing.Color.MediumBlue;
			weeklyCalendar.Location = new System.Drawing.Point(0, 0);
			weeklyCalendar.Name = "weeklyCalendar";
			weeklyCalendar.SelectedDate = new System.DateTime(2004, 10, 1, 0, 0, 0, 0);
			weeklyCalendar.ShowOtherMonth = false;
			weeklyCalendar.Size = new System.Drawing.Size(420, 380);
			weeklyCalendar.TabIndex = 0;
			weeklyCalendar.WeeksToDisplay = 6;
			weeklyCalendar.DayClick += new System.EventHandler(weeklyCalendar_DayClick);
			weeklyCalendar.DisplayDateChange += new System.EventHandler(weeklyCalendar_DisplayDateChange);
			// 
			// pnlNavigation
			// 
			pnlNavigation.BackColor = System.Drawing.Color.Transparent;
			pnlNavigation.Controls.Add(lblMonth);
			pnlNavigation.Controls.Add(btnPrevious);
			pnlNavigation.Controls.Add(btnNext);
			pnlNavigation.Dock = System.Windows.Forms.DockStyle.Top;
			pnlNavigation.Location = new System.Drawing.Point(0, 0);
			pnlNavigation.Name = "pnlNavigation";
			pnlNavigation.Size = new System.Drawing.Size(420, 25);
			pnlNavigation.TabIndex = 3;
			pnlNavigation.Visible = false;
			// 
			// lblMonth
			// 
			lblMonth.Anchor = System.Windows.Forms.AnchorStyles.Top;
			lblMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			lblMonth.ForeColor = System.Drawing.Color.Black;
			lblMonth.Location = new System.Drawing.Point(152, 0);
			lblMonth.Name = "lblMonth";
			lblMonth.Size = new System.Drawing.Size(112, 23);
			lblMonth.TabIndex = 8;
			lblMonth.Text = "October 2004";
			lblMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPrevious
			// 
			btnPrevious.BackColor = System.Drawing.Color.LightGray;
			btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnPrevious.ForeColor = System.Drawing.Color.Black;
			btnPrevious.Location = new System.Drawing.Point(0, 0);
			btnPrevious.Name = "btnPrevious";
			btnPrevious.Size = new System.Drawing.Size(40, 24);
			btnPrevious.TabIndex = 7;
			btnPrevious.Text = "<<";
			btnPrevious.Click += new System.EventHandler(btnPrevious_Click);
			// 
			// btnNext
			// 
			btnNext.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			btnNext.BackColor = System.Drawing.Color.LightGray;
			btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btnNext.ForeColor = System.Drawing.Color.Black;
			btnNext.Location = new System.Drawing.Point(376, 0);
			btnNext.Name = "btnNext";
			btnNext.Size = new System.Drawing.Size(40, 24);
			btnNext.TabIndex = 6;
			btnNext.Text = ">>";
			btnNext.Click += new System.EventHandler(btnNext_Click);
			// 
			// MonthlyCalendar
			// 
			Controls.Add(pnlNavigation);
			Controls.Add(weeklyCalendar);
			Name = "MonthlyCalendar";
			Size = new System.Drawing.Size(420, 380);
			Resize += new System.EventHandler(MonthlyCalendar_Resize);
			pnlNavigation.ResumeLayout(false);
			ResumeLayout(false);

		}
		#endregion

		#region SelectedDate
		/// <summary>
		/// The selected date lives in the inner calendar. The setter refreshes so the highlighted
		/// day is redrawn straight away.
		/// </summary>
		[CategoryAttribute("Selected Date"), 
		DescriptionAttribute("Date Selected. Date selected by setting property and by user click")]
		public DateTime SelectedDate
		{
			get { return weeklyCalendar.SelectedDate; }
			set
			{ 
				weeklyCalendar.SelectedDate = value;
				this.Refresh();
			}
		}
		#endregion

		#region SelectedDateEventItems
		/// <summary>
		/// Hidden from the Properties window because it is read-only run-time data: the inner
		/// calendar's items for the selected day, meant to be read in a DayClick handler.
		/// </summary>
		[BrowsableAttribute(false), 
		CategoryAttribute("Selected Date"), 
		DescriptionAttribute("Event items for selected day.")]
		public ArrayList SelectedDateEventItems
		{
			get{ return weeklyCalendar.SelectedDateEventItems; }
		}
		#endregion

		#region SelectedDayLineColor
		[DefaultValue(typeof(Color), "Black"),
		 CategoryAttribute("Selected Date"), 
		 DescriptionAttribute("Color that highlights selected day.")]
		public Color SelectedDayLineColor
		{
			get{ return weeklyCalendar.SelectedDayLineColor; }
			set
			{
				weeklyCalendar.SelectedDayLineColor = value;
				this.Refresh();
			}
		}
		#endregion		

		#region DisplayMonth
		/// <summary>
		/// Month number 1 to 12 of the displayed date. The setter keeps the year and day of the
		/// current DisplayDate and changes only what it must.
		/// </summary>
		[CategoryAttribute("Calendar Year"), 
		DescriptionAttribute("Month calendar displays.")]
		public int DisplayMonth
		{
			get{ return weeklyCalendar.DisplayDate.Date.Month; }
			set
			{
				// Values past either end wrap a single step into the next or previous year rather
				// than being rejected. For example, 13 from December 2004 gives January 2005, and
				// 0 from January 2004 gives December 2003. Any value above 12, such as 20, also
				// lands on January.
				if (value > 12) 
					weeklyCalendar.DisplayDate = new System.DateTime(weeklyCalendar.DisplayDate.Date.Year + 1, 1, weeklyCalendar.DisplayDate.Date.Day);
				else if (value < 1) 
					weeklyCalendar.DisplayDate = new System.DateTime(weeklyCalendar.DisplayDate.Date.Year - 1, 12, weeklyCalendar.DisplayDate.Date.Day);
				else 
					weeklyCalendar.DisplayDate = new System.DateTime(weeklyCalendar.DisplayDate.Date.Year, value, weeklyCalendar.DisplayDate.Date.Day);
				
				// Built after DisplayDate is set, so the label shows the new month name, two
				// spaces, then the new year.
				lblMonth.Text = DisplayMonthText + "  " + DisplayYear;

				this.Refresh();
			}
		}
		#endregion
		
		#region DisplayMonthText - Display Month Name
		[CategoryAttribute("Calendar Year"), DescriptionAttribute("Gets month text calendar displays.")]
		public string DisplayMonthText {get{ return DateFunctions.MonthName(weeklyCalendar.DisplayDate.Date.Month);}}
		#endregion

		#region DisplayYear
		[CategoryAttribute("Calendar Year"), 
		DescriptionAttribute("Year calendar displays.")]
		public int DisplayYear
		{
			get{ return weeklyCalendar.DisplayDate.Date.Year; }
			set
			{ 
				// Only the year is replaced; month and day are carried over from the current
				// DisplayDate.
				weeklyCalendar.DisplayDate = new System.DateTime(value, weeklyCalendar.DisplayDate.Date.Month, weeklyCalendar.DisplayDate.Date.Day);
				
				lblMonth.Text = DisplayMonthText + "  " + DisplayYear;

				this.Refresh();
			}
		}
		#endregion		
		
		#region FirstDayOfWeek
		[CategoryAttribute("Calendar Year"), 
		 DescriptionAttribute("Year calendar displays."),
		 DefaultValue(typeof(DayOfWeek), "Sunday")]
		public System.DayOfWeek FirstDayOfWeek
		{
			get{ return weeklyCalendar.FirstDayOfWeek; }
			// Unlike most setters here, this one and FillColorDay's do not call Refresh.
			set{ weeklyCalendar.FirstDayOfWeek = value;}
		}
		#endregion

		#region EventItems
		/// <summary>
		/// Content serialization makes the designer write the individual items into the form's
		/// generated code instead of assigning a new collection. The editor attribute opens the
		/// custom collection editor for them.
		/// </summary>
		[CategoryAttribute("Event Collections"), 
		 DescriptionAttribute("Calendar events to be displayed."),
		 EditorAttribute(typeof(AlphaCalendars.ComplexItem_CollectionEditor), typeof(System.Drawing.Design.UITypeEditor)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public EventItems EventItems
		{
			get{ return weeklyCalendar.EventItems; }
		}
		#endregion

		#region CustomEventColors
		[CategoryAttribute("Event Collections"),
		 DescriptionAttribute("Use the default event colors, or use event item's custom color."),
		 DefaultValue(false)]		
		public bool CustomEventColors
		{
			get{ return weeklyCalendar.CustomEventColors;}
			set
			{
				weeklyCalendar.CustomEventColors = value;
				this.Refresh();
			}
		}
		#endregion

		#region CustomEventFont
		[CategoryAttribute("Event Collections"),
		 DescriptionAttribute("Use the default event font, or use event item's custom font."),
		 DefaultValue(false)]
		public bool CustomEventFont
		{
			get{ return weeklyCalendar.CustomEventFont;}
			set
			{
				weeklyCalendar.CustomEventFont = value;
				this.Refresh();
			}
		}
		#endregion

		#region EventFont
		[CategoryAttribute("Event Collections"), 
		DescriptionAttribute("Default event item fill font used.")]
		public Font EventFont
		{
			get{return weeklyCalendar.EventFont;}
			set
			{
				weeklyCalendar.EventFont = value;
				this.Refresh();
			}
		}
		#endregion

		#region EventFontColor
		[CategoryAttribute("Event Collections"),
		 DefaultValue(typeof(Color), "Black"),
		 DescriptionAttribute("Default event item fill font color used.")]
		public Color EventFontColor
		{
			get { return weeklyCalendar.EventFontColor; }
			set
			{
				weeklyCalendar.EventFontColor = value;
				this.Refresh();
			}
		}
		#endregion

		#region LineWidth
		[CategoryAttribute("Appearance"),
		 DefaultValue(typeof(short), "2"),
		 DescriptionAttribute("Determines line width.")]
		public short LineWidth
		{
			get{return weeklyCalendar.LineWidth;}
			set
			{
				weeklyCalendar.LineWidth = value;
				this.Refresh();
			}
		}
		#endregion

		#region LineColor
		[CategoryAttribute("Appearance"), 
		 DefaultValue(typeof(Color), "Black"),
		 DescriptionAttribute("Determines color for line.")]
		public Color LineColor
		{
			get{ return weeklyCalendar.LineColor; }
			set
			{
				weeklyCalendar.LineColor = value;
				this.Refresh();
			}
		}
		#endregion		

		// ************************ FillColorWeekend Declarations ***************************
		#region FillColorWeekend
		[CategoryAttribute("Appearance"), 
		 DefaultValue(typeof(Color), "RosyBrown"),
		 DescriptionAttribute("Determines color for weekend day.")]
		public Color FillColorWeekend
		{ 
			get{ return weeklyCalendar.FillColorWeekend; }
			set
			{ 
				weeklyCalendar.FillColorWeekend = value;
				this.Refresh();
			}
		}
		#endregion		

		#region FillColorDay
		[CategoryAttribute("Appearance"),
		 DefaultValue(typeof(Color), "LightGray"), 
		 DescriptionAttribute("Determines color for regular day.")]
		public Color FillColorDay
		{ 
			get{ return weeklyCalendar.FillColorDay; }
			set{ weeklyCalendar.FillColorDay = value; }
		}
		#endregion

		#region Abbreviate Day Name
		[CategoryAttribute("Appearance"),
		 DefaultValue(false),
		 DescriptionAttribute("Abreviate Day.")]
		public bool Abbreviate
		{
			get{return weeklyCalendar.Abbreviate;}
			set
			{
				weeklyCalendar.Abbreviate = value;
				this.Refresh();
			}
		}
		#endregion

		#region ShowOtherMonth - For Showing Days From Other Months
		[CategoryAttribute("Appearance"),
		 DefaultValue(false),
		 DescriptionAttribute("Show Other Month")]
		public bool ShowOtherMonth
		{
			get{return weeklyCalendar.ShowOtherMonth;}
			set
			{
				weeklyCalendar.ShowOtherMonth = value;
				this.Refresh();
			}
		}
		#endregion

		#region DateFont
		[CategoryAttribute("Appearance"), 
		 DefaultValue(typeof(Font), "Arial, 8.25pt"),
		 DescriptionAttribute("Font for month date header")]
		public Font DateFont
		{
			get{return weeklyCalendar.DateFont;}
			set
			{
				weeklyCalendar.DateFont = value;
				this.Refresh();
			}
		}
		#endregion

		#region DateForeColor
		[CategoryAttribute("Appearance"),
		 DefaultValue(typeof(Color), "Black"),
		 DescriptionAttribute("ForeColor for month date header")]
		public Color DateForeColor
		{
			get{ return weeklyCalendar.DateForeColor;}
			set
			{
				weeklyCalendar.DateForeColor = value;
				this.Refresh();
			}
		}
		#endregion

		#region ShowNavigation
		[CategoryAttribute("Behavior"),  
		 DefaultValue(false),
		 DescriptionAttribute("Show calendar navigation")]
		public bool ShowNavigation
		{
			get{ return m_ShowNavigation; }
			set 
			{ 
				// The field, the panel and the inner calendar are all set together, so
				// ShowNavigation always matches what is on screen.
				m_ShowNavigation = value;
				pnlNavigation.Visible = value;
				weeklyCalendar.ShowNavigation = value;
				this.Refresh();
			}
		}
		#endregion

		// Return Screen Shot of Control
		public Image CalImage { get { return GetImage(weeklyCalendar.Handle, weeklyCalendar.Width, weeklyCalendar.Height); } }
		/// <summary>
		/// Makes a blank bitmap compatible with the screen, wraps it in a managed Image, then asks
		/// the window behind handle to draw itself into that image's device context. The caller
		/// owns the returned Image.
		/// </summary>
		private Image GetImage(System.IntPtr handle, int width, int height)
		{
			//Screen DC
			IntPtr screenDC = GetDC(IntPtr.Zero);
			IntPtr hBitmap = CreateCompatibleBitmap(screenDC, width, height);
			Image image = Image.FromHbitmap(hBitmap);
			// Image.FromHbitmap makes its own copy, so the GDI bitmap can be deleted at once
			// without affecting the image.
			DeleteObject(hBitmap);
			Graphics graphics = System.Drawing.Graphics.FromImage(image);
			System.IntPtr hDC = graphics.GetHdc();
			// The window receives the image's device context as wParam and paints into it.
			SendMessage(handle, 0x318, hDC, 22);
			// The HDC must be released before the image is used, because GDI+ locks the image
			// while the HDC is out.
			graphics.ReleaseHdc(hDC);
			ReleaseDC(IntPtr.Zero, screenDC); // Release Screen DC
			return image;
		}

		#region Protected Void OnDayClick
		/// <summary>
		/// Does nothing when no handler is attached.
		/// </summary>
		protected void OnDayClick(EventArgs e)
		{
			if( DayClick != null )
				DayClick(this, e);
		}
		#endregion

		#region Protected Void OnDisplayDateChange
		protected void OnDisplayDateChange(EventArgs e)
		{
			if( DisplayDateChange != null )
				DisplayDateChange(this, e);
		}
		#endregion		

		// ************************ Event Declarations ***************************
		#region weeklyCalendar_DisplayDateChange
		private void weeklyCalendar_DisplayDateChange(object sender, System.EventArgs e)
		{
			// Raised again with this control as sender, so subscribers see the MonthlyCalendar and
			// not the inner one. The original EventArgs is passed on unchanged.
			if( DisplayDateChange != null )
				DisplayDateChange(this, e);
		}
		#endregion

		#region weeklyCalendar_DayClick
		/// <summary>
		/// Handlers read SelectedDate and SelectedDateEventItems on this control, which already
		/// reflect the clicked day.
		/// </summary>
		private void weeklyCalendar_DayClick(object sender, System.EventArgs e)
		{
			if( DayClick != null )
				DayClick(this, e);
		}
		#endregion
		
		#region Nav Buttons Goto Next or Previous Month
		/// <summary>
		/// Relies on the wrap in the DisplayMonth setter: from December, 12 + 1 = 13 moves the view
		/// to January of the next year. The month label is updated on the way.
		/// </summary>
		public void NextMonth()
		{
			DisplayMonth = DisplayMonth + 1;
		}

		/// <summary>
		/// From January, 1 − 1 = 0 moves the view to December of the previous year.
		/// </summary>
		public void PreviousMonth()
		{
			DisplayMonth = DisplayMonth - 1;
		}
		#endregion

		#region btnPrevious_Click		
		/// <summary>
		/// The buttons can only be clicked while ShowNavigation is true, since the panel holding
		/// them is hidden otherwise.
		/// </summary>
		private void btnPrevious_Click(object sender, EventArgs e)
		{
			PreviousMonth();
		}
		#endregion

		#region btnNext_Click		
		private void btnNext_Click(object sender, EventArgs e)
		{
			NextMonth();
		}
		#endregion		

		#region MontlyCalendar_Resize - of Control			
		/// <summary>
		/// Clamps the control to at least 208 × 184. Setting Width or Height here raises Resize
		/// again, but the second pass finds the size in range and stops. For example, a resize to
		/// 150 × 300 becomes 208 × 300.
		/// </summary>
		private void MonthlyCalendar_Resize(object sender, EventArgs E)
		{
			// If size is getting sampler, lock the size from beening too small
			if( this.Size.Width < 208 ) this.Width = 208;
			if( this.Height < 184 ) this.Height = 184;
		}
		#endregion
	}
}
