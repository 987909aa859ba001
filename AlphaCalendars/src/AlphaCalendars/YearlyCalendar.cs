/*
 * A Windows Forms user control that shows a whole year as twelve YearMonth rows stacked top to
 * bottom, with day numbers 1 to 31 painted across the top and short month names down the left. The
 * constructor positions the rows, adds them as child controls, sends their DayClick to
 * MonthDayClick and hooks the EventItems collection so each item added or removed is routed by
 * month to one row. The year, selected date and appearance setters store the value and either push
 * it to the rows or repaint. Every position and size comes from Width, Height and the margin
 * fields through the offset helpers, and SetLocationSize runs again on each size change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Globalization;

namespace AlphaCalendars
{
	/// <summary>
	/// The toolbox reuses the MonthCalendar icon, and ISupportUniqueName is met through
	/// GetUniqueName below.
	/// </summary>
	[ToolboxBitmap(typeof(System.Windows.Forms.MonthCalendar))]
	public class YearlyCalendar : System.Windows.Forms.UserControl, ISupportUniqueName
	{
        #region "Vars and Properties"

        #region "Form Controls Vars"
        /// <summary>
        /// The twelve month rows, each built with its month number 1 to 12. SetLocationSize stacks
        /// them in this order, and the event item handlers route items to them by the same number.
        /// </summary>
        internal YearMonth jan = new YearMonth(1);
        internal YearMonth feb = new YearMonth(2);
        internal YearMonth march = new YearMonth(3);
        internal YearMonth april = new YearMonth(4);
        internal YearMonth may = new YearMonth(5);
        internal YearMonth june = new YearMonth(6);
        internal YearMonth july = new YearMonth(7);
        internal YearMonth august = new YearMonth(8);
        internal YearMonth sept = new YearMonth(9);
        internal YearMonth oct = new YearMonth(10);
        internal YearMonth nov = new YearMonth(11);
        internal YearMonth dec = new YearMonth(12);

        #endregion

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Event when year displayed changes
        /// </summary>
        [DescriptionAttribute("Event when year displayed changes."), CategoryAttribute("Action")]
        public event System.EventHandler YearChange;

        /// <summary>
        /// DayClick is raised with two kinds of sender. MonthDayClick passes the clicked DateTime,
        /// and OnCellClick passes this control, so handlers must check the sender's type.
        /// </summary>
        [DescriptionAttribute("Event when day is clicked. Use to get selected date and selected date events."), CategoryAttribute("Action")]
        public event System.EventHandler DayClick;


		/// <summary>
		/// InitializeComponent must run before SetLocationSize because it sets the starting 496x264
		/// size that the layout helpers read. At that size each row is 452 px wide and each day
		/// column 14 px.
		/// </summary>
		public YearlyCalendar()
      {
         // Lets BackColor be transparent so the parent shows through.
         this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

         // Layout is suspended while the children are added; ResumeLayout at the end of the
         // constructor runs it once.
         this.SuspendLayout();

         //Initialize controls
         InitializeComponent();
         SetLocationSize();
         // Index is month minus one, and AddRange adds all twelve rows in one call.
         YearMonth[] at = new YearMonth[12];
         at[0] = jan;
         at[1] = feb;
         at[2] = march;
         at[3] = april;
         at[4] = may;
         at[5] = june;
         at[6] = july;
         at[7] = august;
         at[8] = sept;
         at[9] = oct;
         at[10] = nov;
         at[11] = dec;
         this.Controls.AddRange(at);

         //Add event handlers at run time to the year month calendars
         jan.DayClick += new EventHandler(MonthDayClick);
         feb.DayClick += new EventHandler(MonthDayClick);
         march.DayClick += new EventHandler(MonthDayClick);
         april.DayClick += new EventHandler(MonthDayClick);
         may.DayClick += new EventHandler(MonthDayClick);
         june.DayClick += new EventHandler(MonthDayClick);
         july.DayClick += new EventHandler(MonthDayClick);
         august.DayClick += new EventHandler(MonthDayClick);
         sept.DayClick += new EventHandler(MonthDayClick);
         oct.DayClick += new EventHandler(MonthDayClick);
         nov.DayClick += new EventHandler(MonthDayClick);
         dec.DayClick += new EventHandler(MonthDayClick);

         // Associate Event Items Event Handlers
         m_EventItems.ItemsCleared += new EventHandler(m_EventItems_ItemsCleared);
			// These three handlers keep each row's own event list in step with the shared
			// m_EventItems collection.
			m_EventItems.ItemAdded += new EventHandler(m_EventItems_ItemAdded);
			m_EventItems.ItemRemoved += new EventHandler(m_EventItems_ItemRemoved);

		
        	// Double buffering with all painting in WM_PAINT reduces flicker. ResizeRedraw
        	// repaints on resize, which is needed because the header numbers and month names move
        	// with the cell size.
        	this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);

            this.ResumeLayout();
      }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing is true. Nothing shown assigns
			// components, so in that case only base.Dispose does work.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.ForeColor = System.Drawing.Color.MediumBlue;
			this.Name = "YearlyCalendar";
			this.Size = new System.Drawing.Size(496, 264);
			this.Load += new System.EventHandler(this.YearCalendar_Load);
			this.SizeChanged += new System.EventHandler(this.YearlyCalendar_SizeChanged);
		}
		#endregion

      #region "Vars"
      
      // Sizing vars
      internal int LEFT_MARGIN = 1;
		/// <summary>
		/// Margins in pixels, read by the offset helpers in Private Methods.
		/// </summary>
		internal int RIGHT_MARGIN = 1;
		internal int TOP_MARGIN = 1;
		internal int BOTTOM_MARGIN = 1;
		/// <summary>
		/// Left at 0, so nothing is reserved between the top margin and the day number header.
		/// </summary>
		internal int CONTROL_AREA_HEIGHT;
		internal int ELEMENT_MARGIN = 2;
		internal int MONTH_COLUMN_WIDTH = 40;
		/// <summary>
		/// TableOffset_Y raises this to the font size plus 2 when the font is larger, and never
		/// lowers it.
		/// </summary>
		internal int TABLE_HEADER_HEIGHT = 10;
		internal int CELL_SPACING = 2;



      /// <summary>
      /// Starts as today with the time part set to midnight.
      /// </summary>
      private System.DateTime m_selectedDate = DateTime.Now.Date;
      private System.Drawing.Color m_selectedDayLineColor = Color.Black;

      private System.Collections.ArrayList m_selectedDateEventItems = new System.Collections.ArrayList();

      private int m_year = DateTime.Now.Year;
      /// <summary>
      /// At 0 and int.MaxValue these bounds only make DisplayYear reject negative years, unless
      /// something changes them.
      /// </summary>
      private int m_minyear;
      private int m_maxyear = int.MaxValue;

      private EventItems m_EventItems = new EventItems();

      private bool m_useCustomEventColors;
      private bool m_useCustomEventFont;
      private System.Drawing.Font m_defaultEventFont = new Font("Arial", 8);
      private System.Drawing.Color m_defaultEventForeColor = Color.Black;

      private short m_lineWidth = 1;
      private System.Drawing.Color m_lineColor = Color.Black;
      private System.Drawing.Color m_weekendfillColor = Color.RosyBrown;
      private System.Drawing.Color m_dayfillColor = Color.LightGray;

      /// <summary>
      /// Filled with short month names in YearCalendar_Load.
      /// </summary>
      private string[] month_arr = new String[12];

      #endregion

		/// <summary>
		/// Date that is selected on the calendar
		/// </summary>
      [DescriptionAttribute("Date Selected. Date selected by setting property and by user click"), CategoryAttribute("Selected Date")]
      public DateTime SelectedDate
		{
			get
			{
            return m_selectedDate;
         }
         set
         {
            // Every row receives the same date.
            m_selectedDate = value;
            jan.DaySelected = m_selectedDate; feb.DaySelected = m_selectedDate; march.DaySelected = m_selectedDate;
            april.DaySelected = m_selectedDate; may.DaySelected = m_selectedDate; june.DaySelected = m_selectedDate;
            july.DaySelected = m_selectedDate; august.DaySelected = m_selectedDate; sept.DaySelected = m_selectedDate;
            oct.DaySelected = m_selectedDate; nov.DaySelected = m_selectedDate; dec.DaySelected = m_selectedDate;
            this.Invalidate();
         }
		}

      /// <summary>
      /// Event Items for the Selected Day
      /// </summary>
      [DescriptionAttribute("Event items for selected day."), CategoryAttribute("Selected Date"), BrowsableAttribute(false)]
      public ArrayList SelectedDateEventItems
      {
         get { return m_selectedDateEventItems; }
      }

      /// <summary>
      /// Color that highlights the date selected
      /// </summary>
      [DescriptionAttribute("Color that highlights selected day."), CategoryAttribute("Selected Date"), DefaultValue(typeof(Color), "Black")]
      public Color SelectedDayLineColor
      {
         get { return m_selectedDayLineColor; }
         // Refresh repaints at once, whereas Invalidate only queues a repaint.
         set { m_selectedDayLineColor = value; this.Refresh(); }
      }

      /// <summary>
      /// Year calendar displays
      /// </summary>
      [DescriptionAttribute("Year calendar displays."), CategoryAttribute("Calendar Year"), DefaultValueAttribute(typeof(int), "2006")]
      public int DisplayYear
      {
         get { return m_year; }
         set
         {
            // A year of 0, or one outside m_minyear to m_maxyear, falls back to the current year
            // instead of throwing. For example, setting -5 shows the current year.
            int iYear = value;
            if (iYear == 0)
               iYear = DateTime.Now.Year;
            else if (iYear < m_minyear)
               iYear = DateTime.Now.Year;
            else if (iYear > m_maxyear)
               iYear = DateTime.Now.Year;

            // Setting the year already shown does nothing, so YearChange is not raised and the
            // rows are not updated.
            if (iYear != m_year)
            {
               m_year = iYear;
               jan.Year = m_year; feb.Year = m_year; march.Year = m_year; april.Year = m_year;
               may.Year = m_year; june.Year = m_year; july.Year = m_year; august.Year = m_year;
               sept.Year = m_year; oct.Year = m_year; nov.Year = m_year; dec.Year = m_year;
               if (YearChange != null)
                  YearChange(this, new YearChangedEventArgs(value));
               this.Invalidate();
            }
         }
      }

      /// <summary>
      /// Events collection.
      /// </summary>
      [CategoryAttribute("Event Collections"), DescriptionAttribute("Calendar events to be displayed."),
      Editor(typeof(ComplexItem_CollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
      public EventItems EventItems
      {
         // The collection has no setter. With Content serialization the designer writes its items
         // into the existing instance rather than replacing it.
         get
         {
            return this.m_EventItems;
         }
      }

      /// <summary>
      /// Use the custom color for the event, or use the defaults.
      /// </summary>
      [CategoryAttribute("Event Collections"), DescriptionAttribute("Use the default event colors, or use event item's custom color."), DefaultValue(false)]
      public bool CustomEventColors
      {
         get { return m_useCustomEventColors; }
         set { m_useCustomEventColors = value; this.Refresh(); }
      }

      /// <summary>
      /// Use the custom font for the event, or use the defaults.
      /// </summary>
      [CategoryAttribute("Event Collections"), DescriptionAttribute("Use the default event font, or use event item's custom font."), DefaultValue(false)]
      public bool CustomEventFont
      {
         get { return m_useCustomEventFont; }
         set { m_useCustomEventFont = value; this.Refresh(); }
      }

      /// <summary>
      /// Default font used for displaying event items.
      /// </summary>
      [CategoryAttribute("Event Collections"), DescriptionAttribute("Default event item fill font used."), DefaultValue(typeof(Font), "Arial, 8.0")]
      public System.Drawing.Font EventFont
      {
         get { return m_defaultEventFont; }
         set { m_defaultEventFont = value; this.Refresh(); }
      }

      /// <summary>
      /// Default font color used for displaying event items
      /// </summary>
      [CategoryAttribute("Event Collections"), DescriptionAttribute("Default event item fill font color used."), DefaultValue(typeof(Color), "Black")]
      public System.Drawing.Color EventFontColor
      {
         get { return m_defaultEventForeColor; }
         set { m_defaultEventForeColor = value; this.Refresh(); }
      }

      /// <summary>
      /// Line width used for calendar lines.
      /// </summary>
      [CategoryAttribute("Appearance"), DescriptionAttribute("Determines line width."), DefaultValue(typeof(short), "1")]
      public short LineWidth
      {
         get { return m_lineWidth; }
         set { m_lineWidth = value; this.Refresh(); }
      }

      /// <summary>
      /// Line color used for calendar lines.
      /// </summary>
      [CategoryAttribute("Appearance"), DescriptionAttribute("Determines color for line."), DefaultValue(typeof(Color), "Black")]
      public System.Drawing.Color LineColor
      {
         get { return m_lineColor; }
         set { m_lineColor = value; this.Refresh(); }
      }

      [CategoryAttribute("Appearance"), DescriptionAttribute("Determines color for weekend day."), DefaultValue(typeof(Color), "RosyBrown")]
      public System.Drawing.Color FillColorWeekend
      {
         get { return m_weekendfillColor; }
         set { m_weekendfillColor = value; this.Refresh(); }
      }

      [CategoryAttribute("Appearance"), DescriptionAttribute("Determines color for regular day."), DefaultValue(typeof(Color), "LightGray")]
      public System.Drawing.Color FillColorDay
      {
         get { return m_dayfillColor; }
         set { m_dayfillColor = value; this.Refresh(); }
      }

      #endregion
      #region "Methods"

      /// <summary>
      /// Goes through DisplayYear, so the range fallback and the YearChange event both apply.
      /// </summary>
      public void NextYear()
      {
         this.DisplayYear = this.DisplayYear + 1;
      }
      public void PreviousYear()
      {
         DisplayYear = DisplayYear - 1;
      }

      /// <summary>
      /// The search starts at Count+1. With 3 items it tries "EventItem4" and moves to "EventItem5"
      /// if an item's EventText already equals "EventItem4".
      /// </summary>
      public string GetUniqueName()
      {
         return GetName("EventItem", this.EventItems.Count + 1);
      }

      /// <summary>
      /// Recurses with the next index whenever any item's EventText equals name plus index. The
      /// recursion ends because the collection is finite.
      /// </summary>
      public string GetName(string name, int index)
      {
         foreach (EventItem curEventItem in EventItems)
         {
            if (curEventItem.EventText == name + index)
               return GetName(name, index + 1);
         }
         return name + index;
      }

      #endregion

      #region "Events"

      private void YearCalendar_Load(object sender, System.EventArgs e)
      {

         // Create Month Names based on local format
         for (int i = 0; i <= 11; i++)
         {
            // new DateTimeFormatInfo() is culture invariant, so these are the invariant (English)
            // names, not the current culture's. Names longer than 3 characters become 3 letters
            // plus two spaces: "January" becomes "Jan  ", while "May" stays as it is.
            month_arr[i] = new DateTimeFormatInfo().GetMonthName(i + 1);
            if (month_arr[i].Length > 3)
               month_arr[i] = month_arr[i].Substring(0, 3) + "  ";
         }
      }

      /// <summary>
      /// Re-lays the rows on every resize; ResizeRedraw handles the repaint.
      /// </summary>
      private void YearlyCalendar_SizeChanged(object sender, System.EventArgs e)
      {
         SetLocationSize();
      }

      /// <summary>
      /// Each row is TableWidth wide and CellHeight tall, placed one CellHeight below the previous
      /// row, starting at TableOffset_Y. Because CellHeight uses integer division, up to 11 px of
      /// TableHeight can be left unused at the bottom.
      /// </summary>
      private void SetLocationSize()
      {
         int offsetx = TableOffset_X();
         int offsety = TableOffset_Y();

         // stack the month rows below each other
         jan.Location = new Point(offsetx, offsety);
         jan.Size = new Size(TableWidth(), CellHeight());

         feb.Location = new Point(offsetx, jan.Location.Y + CellHeight());
         feb.Size = new Size(TableWidth(), CellHeight());

         march.Location = new Point(offsetx, feb.Location.Y + CellHeight());
         march.Size = new Size(TableWidth(), CellHeight());

         april.Location = new Point(offsetx, march.Location.Y + CellHeight());
         april.Size = new Size(TableWidth(), CellHeight());

         may.Location = new Point(offsetx, april.Location.Y + CellHeight());
         may.Size = new Size(TableWidth(), CellHeight());

         june.Location = new Point(offsetx, may.Location.Y + CellHeight());
         june.Size = new Size(TableWidth(), CellHeight());

         july.Location = new Point(offsetx, june.Location.Y + CellHeight());
         july.Size = new Size(TableWidth(), CellHeight());

         august.Location = new Point(offsetx, july.Location.Y + CellHeight());
         august.Size = new Size(TableWidth(), CellHeight());

         sept.Location = new Point(offsetx, august.Location.Y + CellHeight());
         sept.Size = new Size(TableWidth(), CellHeight());

         oct.Location = new Point(offsetx, sept.Location.Y + CellHeight());
         oct.Size = new Size(TableWidth(), CellHeight());

         nov.Location = new Point(offsetx, oct.Location.Y + CellHeight());
         nov.Size = new Size(TableWidth(), CellHeight());

         dec.Location = new Point(offsetx, nov.Location.Y + CellHeight());
         dec.Size = new Size(TableWidth(), CellHeight());
      }

      /// <summary>
      /// Paints only the header numbers and the month names; the month rows are child controls and
      /// paint themselves.
      /// </summary>
      protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
      {
         SuspendLayout();
         //Draw Day #
         for (int curday = 0; curday <= 30; curday++)
         {
				// Day n is drawn at TableOffset_X + (n-1)*CellWidth - CELL_SPACING. With the
				// default 43 px offset and 14 px cells, day 1 is at x=41 and day 31 at x=461.
				e.Graphics.DrawString((curday+1).ToString(), Font,
               new System.Drawing.SolidBrush(ForeColor), TableOffset_X() + (curday * CellWidth() - CELL_SPACING),
               TableHeaderOffset_Y());
         }

         //Draw Month Names
         int offsety = 0;
         foreach (string curmonth in this.month_arr)
         {
            // offsety grows before each draw, so January is drawn at y=CellHeight and each later
            // month one CellHeight lower.
            offsety += CellHeight();
            e.Graphics.DrawString(curmonth, Font,
               new System.Drawing.SolidBrush(ForeColor), MonthColumnOffset_X(), offsety);
         }

         ResumeLayout();
      }


      private void m_EventItems_ItemAdded(object sender, System.EventArgs e)
      {
         // The sender is the EventItem itself, not the collection, and the cast throws for
         // anything else. EventDate.Month is always 1 to 12, so exactly one row gets the item.
         EventItem ei = (EventItem)sender;

         // Only the month is compared, so an item dated in any year goes to that month's row.
         if (ei.EventDate.Month == 1)
            this.jan.EventItemsAdd(ei);
         else if (ei.EventDate.Month == 2)
            this.feb.EventItemsAdd(ei);
         else if (ei.EventDate.Month == 3)
            this.march.EventItemsAdd(ei);
         else if (ei.EventDate.Month == 4)
            this.april.EventItemsAdd(ei);
         else if (ei.EventDate.Month == 5)
            this.may.EventItemsAdd(ei);
         else if (ei.EventDate.Month == 6)
            this.june.EventItemsAdd(ei);
         else if (ei.EventDate.Month == 7)
            this.july.EventItemsAdd(ei);
         else if (ei.EventDate.Month == 8)
            this.august.EventItemsAdd(ei);
         else if (ei.EventDate.Month == 9)
            this.sept.EventItemsAdd(ei);
         else if (ei.EventDate.Month == 10)
            this.oct.EventItemsAdd(ei);
         else if (ei.EventDate.Month == 11)
            this.nov.EventItemsAdd(ei);
         else if (ei.EventDate.Month == 12)
            this.dec.EventItemsAdd(ei);
      }

		private void m_EventItems_ItemRemoved(object sender, System.EventArgs e)
		{
			// Routes by the item's EventDate as it is when removal is raised.
			EventItem ei = (EventItem)sender;
         if (ei.EventDate.Month == 1)
            this.jan.EventItemsRemove(ei);
         else if (ei.EventDate.Month == 2)
            this.feb.EventItemsRemove(ei);
         else if (ei.EventDate.Month == 3)
            this.march.EventItemsRemove(ei);
         else if (ei.EventDate.Month == 4)
            this.april.EventItemsRemove(ei);
         else if (ei.EventDate.Month == 5)
            this.may.EventItemsRemove(ei);
         else if (ei.EventDate.Month == 6)
            this.june.EventItemsRemove(ei);
         else if (ei.EventDate.Month == 7)
            this.july.EventItemsRemove(ei);
         else if (ei.EventDate.Month == 8)
            this.august.EventItemsRemove(ei);
         else if (ei.EventDate.Month == 9)
            this.sept.EventItemsRemove(ei);
         else if (ei.EventDate.Month == 10)
            this.oct.EventItemsRemove(ei);
         else if (ei.EventDate.Month == 11)
            this.nov.EventItemsRemove(ei);
         else if (ei.EventDate.Month == 12)
            this.dec.EventItemsRemove(ei);

		}

      /// <summary>
      /// Empties each row's MonthEventItems list directly, matching the cleared shared collection.
      /// </summary>
      void m_EventItems_ItemsCleared(object sender, System.EventArgs e)
      {
         this.jan.MonthEventItems.Clear();
         this.feb.MonthEventItems.Clear();
         this.march.MonthEventItems.Clear();
         this.april.MonthEventItems.Clear();
         this.may.MonthEventItems.Clear();
         this.june.MonthEventItems.Clear();
         this.july.MonthEventItems.Clear();
         this.august.MonthEventItems.Clear();
         this.sept.MonthEventItems.Clear();
         this.oct.MonthEventItems.Clear();
         this.nov.MonthEventItems.Clear();
         this.dec.MonthEventItems.Clear();
      }

      #endregion

      #region "Private Methods"

      /// <summary>
      /// With the defaults this is 1+40+2 = 43 px: left margin, month name column and one gap.
      /// </summary>
      internal int TableOffset_X()
		{
         return LEFT_MARGIN + MONTH_COLUMN_WIDTH + ELEMENT_MARGIN;
		}

		internal int TableOffset_Y()
		{
			// This getter also changes state. When the font size is above 10, the header grows,
			// and so does every later offset; for example, size 12 makes it 14. With the defaults
			// the result is 1+0+2+2+10 = 15.
			if (TABLE_HEADER_HEIGHT < Convert.ToInt32(Font.Size))
			{
				TABLE_HEADER_HEIGHT = Convert.ToInt32(Font.Size) + 2;
			}
			return TOP_MARGIN + CONTROL_AREA_HEIGHT + ELEMENT_MARGIN + ELEMENT_MARGIN + TABLE_HEADER_HEIGHT;
		}

		internal int TableWidth()
		{
			// Width minus the left offset and the right margin; at 496 px wide this is 496-43-1 =
			// 452.
			return Width - TableOffset_X() - RIGHT_MARGIN;
		}

		internal int TableHeight()
		{
			// Height below the header area, shared by the twelve rows through CellHeight.
			return Height - TableOffset_Y() - BOTTOM_MARGIN;
		}

		internal int CellWidth()
		{
			// One column per possible day, 31. Integer division gives 452/31 = 14, leaving 18 px
			// unused.
			return TableWidth() / 31;
		}

		internal int CellHeight()
		{
			// One row per month, using integer division.
			return TableHeight() / 12;
		}

		internal int TableHeaderOffset_Y()
		{
			// The day numbers start right under the top margin, at y=1 by default.
			return TOP_MARGIN + CONTROL_AREA_HEIGHT;
		}

      internal int MonthColumnOffset_X()
		{
         // Month names start at x = 1+2 = 3 by default.
         return LEFT_MARGIN + CELL_SPACING;
		}

      private void MonthDayClick(object sender, EventArgs e)
		{
			// The row must raise DayClick with a boxed DateTime as sender, or this cast throws.
			// The same sender and args are then passed on to this control's DayClick subscribers.
			this.SelectedDate = (DateTime)sender;
			if (DayClick != null)
			{
				DayClick(sender, e);
			}
		}
      /// <summary>
      /// Unlike MonthDayClick, this passes the control itself as sender and leaves SelectedDate
      /// unchanged.
      /// </summary>
      protected void OnCellClick(EventArgs e)
		{
			if (DayClick != null)
			{
				DayClick(this, e);
			}
		}

		/// <summary>
		/// DisplayYear raises YearChange directly instead of calling this method.
		/// </summary>
		protected void OnYearChange(EventArgs e)
		{
			YearChange(this, e);
		}
      #endregion
   }
}
