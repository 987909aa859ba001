/*
 * A Windows Forms control that draws a grid of day cells, seven per row, for one to twelve weeks
 * around a display date, with an optional bar for stepping one week back or forward. WeeklyTable
 * holds one DayCell per day in the range, and PrepareTable rebuilds it whenever the display date,
 * the week count or the first day of the week changes. Each paint first sorts the event items into
 * cells by date, then places and styles every cell from the control's properties, then draws the
 * day-name header. The mouse handlers hit-test the cell positions set by the last paint, so clicks
 * and cursor changes depend on a paint having run. A left click on a visible cell stores its date
 * and event list and raises DayClick.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace AlphaCalendars
{
	#region WeeklyCalendar
	/// <summary>
	/// Summary description for WeeklyCalendar.
	/// </summary>
	[ToolboxBitmap(typeof(System.Windows.Forms.MonthCalendar))]
	public class WeeklyCalendar : System.Windows.Forms.UserControl, ISupportUniqueName
	{
		private System.ComponentModel.Container components;

		/// <summary>
		/// Raised by the DisplayDate setter with a DisplayDateChangedEventArgs holding the new
		/// date, after the table is rebuilt but before the month label is updated.
		/// </summary>
		[Category("Action")]
		[Description("Event when display date changes.")]
		public event System.EventHandler DisplayDateChange;

		/// <summary>
		/// Raised after a left click on a visible cell, once the selection has been stored and
		/// repainted; the sender gets the original MouseEventArgs.
		/// </summary>
		[Category("Action")]
		[Description("Event when day is clicked. Use to get selected date and selected date events.")]
		public event System.EventHandler DayClick;
        
		/// <summary>
		/// The four outer margins feed every layout helper below; the constructor does not set
		/// them, so they stay at zero unless a subclass assigns them.
		/// </summary>
		protected int LEFT_MARGIN;
		protected int RIGHT_MARGIN;
		protected int TOP_MARGIN;
		protected int BOTTOM_MARGIN;

		/// <summary>
		/// Vertical space kept for the navigation panel: 25 while ShowNavigation is on, otherwise
		/// 0, which moves the header and grid up.
		/// </summary>
		protected int CONTROL_AREA_HEIGHT;

		protected int ELEMENT_MARGIN;
		protected int MONTH_COLUMN_WIDTH;
		/// <summary>
		/// Starts at 10; TableOffset_Y raises it to the font size plus 3 when the font is larger,
		/// and nothing here lowers it again.
		/// </summary>
		protected int TABLE_HEADER_HEIGHT;

		/// <summary>
		/// Subtracted from each cell's width and height to leave a gap between cells; it also
		/// indents the header text.
		/// </summary>
		protected int CELL_SPACING;

		/// <summary>
		/// Compared by exact DateTime equality with each cell's date during paint, so a value with
		/// a time of day highlights no cell.
		/// </summary>
		private System.DateTime m_selectedDate = System.DateTime.Now.Date;
		/// <summary>
		/// Date Selected. Date selected by setting property and by user click
		/// </summary>
		[Description("Date Selected. Date selected by setting property and by user click")]
		[Category("Selected Date")]
		public System.DateTime SelectedDate
		{
			// Only repaints; it neither raises DayClick nor updates SelectedDateEventItems, which
			// change only on a mouse click.
			set
			{
				m_selectedDate = value;
				this.Refresh();
			}
			get
			{
				return m_selectedDate;
			}
		}

		private Color m_selectedDayLineColor = System.Drawing.Color.Black;
		/// <summary>
		/// Color that highlights selected day.
		/// </summary>
		[Description("Color that highlights selected day.")][DefaultValue(typeof(System.Drawing.Color), "Black")][Category("Selected Date")]
		public Color SelectedDayLineColor
		{
			set
			{
				m_selectedDayLineColor = value;
				this.Refresh();
			}
			get
			{
				return m_selectedDayLineColor;
			}
		}

		/// <summary>
		/// A click replaces this with the clicked cell's own DaysEventItems list, which every paint
		/// clears and refills. After PrepareTable rebuilds the cells, it keeps pointing at a list
		/// that paint no longer fills.
		/// </summary>
		private ArrayList m_selectedDateEventItems = new ArrayList();
		/// <summary>
		/// Event items for selected day.
		/// </summary>
		[Description("Event items for selected day.")][Browsable(false)][Category("Selected Date")]
		public ArrayList SelectedDateEventItems
		{
			get
			{
				return m_selectedDateEventItems;
			}
		}

		private DateTime m_displayDate = System.DateTime.Now.Date;
		[Description("Year calendar displays.")][Category("Calendar Year")]
		public System.DateTime DisplayDate
		{
			// The order matters: the table is rebuilt before handlers run, so they see the new
			// cells, while lblMonth still shows the old month until the next step.
			set
			{
				m_displayDate = value;
				this.PrepareTable();
				if (this.DisplayDateChange != null)
				{
					this.DisplayDateChange(this, new DisplayDateChangedEventArgs(value));
				}

				// This is the only place the label is set, so until DisplayDate is first assigned
				// it keeps the text set in InitializeComponent.
				lblMonth.Text = DateFunctions.MonthName(m_displayDate.Date.Month) + "  " +
					m_displayDate.Date.Year.ToString();
				this.Invalidate();
			}
			get
			{
				return m_displayDate;
			}
		}

		/// <summary>
		/// Also decides row breaks in paint: each cell whose weekday equals this value starts a new
		/// row.
		/// </summary>
		private DayOfWeek m_FirstDayOfWeek = System.DayOfWeek.Sunday;
		[Category("Calendar Year")]
		[Description("Year calendar displays.")]
		[DefaultValue(typeof(DayOfWeek), "Sunday")]
		public DayOfWeek FirstDayOfWeek
		{
			set
			{
				m_FirstDayOfWeek = value;
				PrepareTable();
				this.Invalidate();
			}
			get
			{
				return m_FirstDayOfWeek;
			}
		}

		private int m_weeksToDisplay = 1;
		[Category("Calendar Year")][Description("Year calendar displays.")][DefaultValue(typeof(int), "1")]
		public int WeeksToDisplay
		{
			set
			{
				// Values above 12 are capped at 12; values of zero or below are raised to 1.
				if (value > 12)
				{
					m_weeksToDisplay = 12;
				}
				else if (value < 1)
				{
					m_weeksToDisplay = 1;
				}
				else
				{
					m_weeksToDisplay = value;
				}
				// The clamped value also keeps CellHeight from dividing by zero.
				PrepareTable();
				this.Invalidate();
			}
			get
			{
				return m_weeksToDisplay;
			}
		}

		/// <summary>
		/// Items are assigned to cells only during paint, so changes to this collection show after
		/// the next repaint.
		/// </summary>
		private EventItems m_EventItems = new EventItems();
		[Description("Calendar events to be displayed.")]
		[Editor(typeof(ComplexItem_CollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[Category("Event Collections")][DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public EventItems EventItems
		{
			get
			{
				return m_EventItems;
			}
		}

		/// <summary>
		/// Copied during paint only to cells that receive at least one event item.
		/// </summary>
		private bool m_useCustomEventColors = false;
		[Description("Use the default event colors, or use event item's custom color.")]
		[Category("Event Collections")][DefaultValue(false)]
		public bool CustomEventColors
		{
			set
			{
				m_useCustomEventColors = value;
				this.Refresh();
			}
			get
			{
				return m_useCustomEventColors;
			}
		}
    
		private bool m_useCustomEventFont = false;
		[Description("Use the default event font, or use event item's custom font.")][Category("Event Collections")]
		[DefaultValue(false)]
		public bool CustomEventFont
		{
			set
			{
				m_useCustomEventFont = value;
				this.Refresh();
			}
			get
			{
				return m_useCustomEventFont;
			}
		}

		private Font m_defaultEventFont = new System.Drawing.Font("Arial",8);
		[Description("Default event item fill font used.")]
		[Category("Event Collections")]
		public Font EventFont
		{
			set
			{
				m_defaultEventFont = value;
				this.Refresh();
			}
			get
			{
				return m_defaultEventFont;
			}
		}

		private Color m_defaultEventForeColor = System.Drawing.Color.Black;
		[Description("Default event item fill font color used.")][DefaultValue(typeof(System.Drawing.Color), "Black")]
		[Category("Event Collections")]
		public Color EventFontColor
		{
			set
			{
				m_defaultEventForeColor = value;
				this.Refresh();
			}
			get
			{
				return m_defaultEventForeColor;
			}
		}

		private short m_lineWidth = 2;
		[Category("Appearance")][DefaultValue(typeof(short), "2")][Description("Determines line width.")]
		public short LineWidth
		{
			set
			{
				m_lineWidth = value;
				this.Refresh();
			}
			get
			{
				return m_lineWidth;
			}
		}

		private Color m_lineColor = System.Drawing.Color.Black;
		[Description("Determines color for line.")]
		[DefaultValue(typeof(System.Drawing.Color), "Black")]
		[Category("Appearance")]
		public Color LineColor
		{
			set
			{
				m_lineColor = value;
				this.Refresh();
			}
			get
			{
				return m_lineColor;
			}
		}

		private Color m_weekendfillColor = System.Drawing.Color.RosyBrown;
		[DefaultValue(typeof(System.Drawing.Color), "RosyBrown")][Category("Appearance")]
		[Description("Determines color for weekend day.")]
		public Color FillColorWeekend
		{
			set
			{
				m_weekendfillColor = value;
				this.Refresh();
			}
			get
			{
				return m_weekendfillColor;
			}
		}

		private Color m_dayfillColor = System.Drawing.Color.LightGray;
		[Description("Determines color for regular day.")][Category("Appearance")]
		[DefaultValue(typeof(System.Drawing.Color), "LightGray")]
		public Color FillColorDay
		{
			set
			{
				m_dayfillColor = value;
				this.Refresh();
			}
			get
			{
				return m_dayfillColor;
			}
		}

		/// <summary>
		/// Even when false, the header falls back to three-letter names when cells are too narrow;
		/// see the header loop in paint.
		/// </summary>
		private bool m_useAbreviation = false;
		[Description("Abbreviate Day: Sun, Mon, ect...")][DefaultValue(false)]
		[Category("Appearance")]
		public bool Abbreviate
		{
			set
			{
				m_useAbreviation = value;
				this.Refresh();
			}
			get
			{
				return m_useAbreviation;
			}
		}

		private bool m_ShowNavigation = false;
		[Category("Behavior")][Description("Show calendar navigation")][DefaultValue(false)]
		public bool ShowNavigation
		{
			// The panel's height of 25 from InitializeComponent matches the 25 reserved here, so
			// the grid starts just below the bar.
			set
			{
				m_ShowNavigation = value;
				this.pnlNavigation.Visible = value;
				if (!(value))
				{
					CONTROL_AREA_HEIGHT = 0;
				}
				else
				{
					CONTROL_AREA_HEIGHT = 25;
				}
				this.Refresh();
			}
			get
			{
				return m_ShowNavigation;
			}
		}

		/// <summary>
		/// When false, cells outside DisplayDate's month are neither drawn nor clickable.
		/// </summary>
		private bool m_ShowOtherMonth = true;
		[Description("Show Other Month")][DefaultValue(true)][Category("Appearance")]
		public bool ShowOtherMonth
		{
			set
			{
				m_ShowOtherMonth = value;
				this.Refresh();
			}
			get
			{
				return m_ShowOtherMonth;
			}
		}

		private Font m_DateFont = new System.Drawing.Font("Arial",8);
		[Category("Appearance")]
		[Description("Font for month date header")]
		[DefaultValue(typeof(System.Drawing.Font), "Arial, 8.25pt")]
		public Font DateFont
		{
			set
			{
				m_DateFont = value;

				this.Refresh();
			}
			get
			{
				return m_DateFont;
			}
		}

		private Color m_DateForeColor = Color.Black;
		[DefaultValue(typeof(System.Drawing.Color), "Black")][Category("Appearance")]
		[Description("ForeColor for month date header")]
		public Color DateForeColor
		{
			set
			{
				m_DateForeColor = value;
				this.Refresh();
			}
			get
			{
				return m_DateForeColor;
			}
		}

		private Panel pnlNavigation;
		private Label lblMonth;
		private Button btnPrevious;
		private Button btnNext;
		/// <summary>
		/// Null until the constructor creates it; PrepareTable checks for that.
		/// </summary>
		private WeeklyTable m_weeklyTable;
	
		/// <summary>
		/// The constructor sets the style to allow transparent background
		/// and calls the designer loader.
		/// </summary>
		public WeeklyCalendar()
		{
			ELEMENT_MARGIN = 2;
			TABLE_HEADER_HEIGHT = 10;
			CELL_SPACING = 4;
			this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);

			InitializeComponent();

			// Built from the field defaults: today, one week, Sunday first.
			m_weeklyTable = new WeeklyTable(this.DisplayDate, this.WeeksToDisplay, this.FirstDayOfWeek);

			//http://www.microsoft.com/resources/documentation/windows/xp/all/proddocs/en-us/vcrefcontrolstyles.mspx
			this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
			// Together with AllPaintingInWmPaint and UserPaint this paints off-screen in one pass
			// to avoid flicker; ResizeRedraw repaints on resize, which is needed because cell
			// sizes come from Width and Height.
			this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
			this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.pnlNavigation = new System.Windows.Forms.Panel();
			this.lblMonth = new System.Windows.Forms.Label();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.pnlNavigation.SuspendLayout();
			this.SuspendLayout();

			this.pnlNavigation.BackColor = Color.Transparent;
			this.pnlNavigation.Controls.Add(this.lblMonth);
			this.pnlNavigation.Controls.Add(this.btnPrevious);
			this.pnlNavigation.Controls.Add(this.btnNext);
			this.pnlNavigation.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlNavigation.Location = new System.Drawing.Point(0, 0);
			this.pnlNavigation.Name = "pnlNavigation";
			this.pnlNavigation.Size = new System.Drawing.Size(496, 25);
			this.pnlNavigation.TabIndex = 2;
			this.pnlNavigation.Visible = false;

			this.lblMonth.Anchor = AnchorStyles.Top;
			this.lblMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMonth.ForeColor = Color.Black;
			this.lblMonth.Location = new System.Drawing.Point(190, 0);
			this.lblMonth.Name = "lblMonth";
			this.lblMonth.Size = new System.Drawing.Size(120, 23);
			this.lblMonth.TabIndex = 8;
			this.lblMonth.Text = "October 2004";
			this.lblMonth.TextAlign = ContentAlignment.MiddleCenter;

			this.btnPrevious.BackColor = System.Drawing.Color.LightGray;
			this.btnPrevious.FlatStyle = FlatStyle.Flat;
			this.btnPrevious.ForeColor = System.Drawing.Color.Black;
			this.btnPrevious.Location = new System.Drawing.Point(0, 0);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(40, 24);
			this.btnPrevious.TabIndex = 7;
			this.btnPrevious.Text = "<<";
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			
			this.btnNext.Anchor = AnchorStyles.Top |  AnchorStyles.Right ;
			this.btnNext.BackColor = System.Drawing.Color.LightGray;
			this.btnNext.FlatStyle = FlatStyle.Flat;
			this.btnNext.ForeColor = System.Drawing.Color.Black;
			this.btnNext.Location = new System.Drawing.Point(448, 0);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(40, 24);
			this.btnNext.TabIndex = 6;
			this.btnNext.Text = ">>";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);

			this.Controls.Add(this.pnlNavigation);
			this.ForeColor = System.Drawing.Color.MediumBlue;
			this.Name = "WeeklyCalendar";
			this.Size = new System.Drawing.Size(496, 264);
			this.Load += new System.EventHandler(this.YearCalendar_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.WeeklyCalendar_Paint);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.WeeklyCalendar_MouseMove);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.WeeklyCalendar_MouseDown);
			this.pnlNavigation.ResumeLayout(false);

			this.ResumeLayout(false);
		}
		/// <summary>
		/// Left edge of the grid; with the defaults this is 0 + 0 + 2 = 2.
		/// </summary>
		private int TableOffset_X()
		{
			return (LEFT_MARGIN + MONTH_COLUMN_WIDTH + ELEMENT_MARGIN);
		}

		/// <summary>
		/// Has a side effect: it may grow TABLE_HEADER_HEIGHT. For an 8.25 pt font, ToInt32 gives
		/// 8, 10 is not below 8, and with navigation hidden the offset is 0 + 0 + 2 + 2 + 10 = 14.
		/// A 12 pt font raises the header height to 15.
		/// </summary>
		private int TableOffset_Y()
		{
			if (this.TABLE_HEADER_HEIGHT < System.Convert.ToInt32(this.Font.Size))
			{
				this.TABLE_HEADER_HEIGHT = System.Convert.ToInt32(this.Font.Size) + 3;
			}
			return (TOP_MARGIN + CONTROL_AREA_HEIGHT + ELEMENT_MARGIN + 
				ELEMENT_MARGIN + TABLE_HEADER_HEIGHT);
		}
		private int TableWidth()
		{
			return (this.Width - TableOffset_X() - RIGHT_MARGIN);
		}
		private int TableHeight()
		{
			return (this.Height - TableOffset_Y() - BOTTOM_MARGIN);
		}
		/// <summary>
		/// Integer division drops the remainder: a width of 496 gives a table width of 494 and a
		/// cell width of 70, leaving 4 pixels unused at the right.
		/// </summary>
		private int CellWidth()
		{
			return (TableWidth() / 7);
		}
		/// <summary>
		/// With a height of 264, navigation hidden and one week, the table height is 264 - 14 =
		/// 250; each cell is then drawn 246 pixels high after spacing.
		/// </summary>
		private int CellHeight()
		{
			// WeeksToDisplay is kept at 1 or more, so this never divides by zero.
			return (TableHeight() / this.m_weeksToDisplay);
		}
		/// <summary>
		/// Top of the header row; the day names are drawn 2 pixels above it.
		/// </summary>
		private int TableHeaderOffset_Y()
		{
			return (TOP_MARGIN + CONTROL_AREA_HEIGHT);
		}
		private int MonthColumnOffset_X()
		{
			return (LEFT_MARGIN + CELL_SPACING);
		}
		private void YearCalendar_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Event lists are rebuilt on every paint: all cells are emptied, then each item goes to
		/// the cell for its date. Items whose date GetCell rejects are dropped.
		/// </summary>
		private void WeeklyCalendar_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			foreach(DayCell cell in m_weeklyTable)
			{
				cell.DaysEventItems.Clear();
			}
			foreach(EventItem item in m_EventItems)
			{
				DayCell cell = m_weeklyTable.GetCell(item.EventDate);
				if (cell != null)
				{
					// Cells with no events keep whatever flags they were last given.
					cell.UseCustomEventColors = this.CustomEventColors;
					cell.UseCustomEventFont = this.CustomEventFont;
					cell.DaysEventItems.Add(item);
				}
			}

			// y starts one row above the grid, so the first cell on the first day of the week
			// moves down onto the first row at the grid's left edge.
			int x = 0;
			int y = TableOffset_Y() - this.CellHeight();
			foreach (DayCell cell in m_weeklyTable)
			{
				if (cell.CellDate.DayOfWeek == m_FirstDayOfWeek)
				{
					x = TableOffset_X();
					y = y + this.CellHeight();
				}
				cell.SetPosition(new System.Drawing.Point(x, y));
				cell.Width = this.CellWidth() - this.CELL_SPACING;
				cell.Height = this.CellHeight() - this.CELL_SPACING;
				cell.FillColor = this.FillColorDay;
				cell.LineColor = this.LineColor;
				cell.ForeColor = this.EventFontColor;
				cell.TextFont = this.EventFont;
				cell.WeekendFillColor = this.FillColorWeekend;
				cell.LineWidth = this.LineWidth;
				cell.DisplayDate = true;
				cell.DateForeColor = this.DateForeColor;
				cell.DateFont = this.DateFont;

				// The selection color overrides LineColor for this cell only.
				if (cell.CellDate == this.SelectedDate)
				{
					cell.IsSelected = true;
					cell.LineColor = this.SelectedDayLineColor;
				}
				else
				{
					cell.IsSelected = false;
				}
				// Cells of other months are drawn only when ShowOtherMonth is set; hidden cells
				// get Visible false, which the mouse handlers use to ignore them, and drawn cells
				// get it back.
				if (cell.CellDate.Month == this.DisplayDate.Date.Month || this.ShowOtherMonth)
				{
					cell.Visible = true;
					cell.Draw(e.Graphics);
				}
				else
				{
					cell.Visible = false;
				}
				x = x + this.CellWidth();
			}

			// The header takes its weekdays from the first seven cells. iwidth is the cell width
			// divided by the font size, rounded down: 66 / 8.25 = 8 gives abbreviations, and a
			// width of 76 gives 9 and full names.
			for (int i = 0; i < 7; i++)
			{
				int iwidth = System.Convert.ToInt32(System.Math.Floor(System.Convert.ToDouble(((DayCell)m_weeklyTable[i]).Width)/
					System.Convert.ToDouble(this.Font.Size)));
				if (iwidth >= 9 && m_useAbreviation == false)
				{
					e.Graphics.DrawString(((System.DayOfWeek)((DayCell)m_weeklyTable[i]).CellDate.DayOfWeek).ToString(),
						this.Font, new System.Drawing.SolidBrush(this.ForeColor),
						this.TableOffset_X() + this.CELL_SPACING + i * this.CellWidth(),
						this.TableHeaderOffset_Y() - 2);
				}
				else
				{
					e.Graphics.DrawString(((System.DayOfWeek)((DayCell)m_weeklyTable[i]).CellDate.DayOfWeek).ToString().Substring(0,3),
						this.Font,new System.Drawing.SolidBrush(this.ForeColor),
						this.TableOffset_X() + this.CELL_SPACING + i * this.CellWidth(),
						this.TableHeaderOffset_Y() - 2);
				}
			}
		}
		/// <summary>
		/// The first cell containing the point decides the cursor: a hand only over visible cells,
		/// the default cursor elsewhere.
		/// </summary>
		private void WeeklyCalendar_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			foreach(DayCell cell in m_weeklyTable)
			{
				if (cell.ContainsPoint(new Point(e.X, e.Y)))
				{
					if (cell.Visible == true)
					{
						this.Cursor = Cursors.Hand;
					}
					else
					{
						this.Cursor = Cursors.Default;
					}
					return;
				}
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Selection is written to the fields directly, skipping the SelectedDate setter. The loop
		/// does not stop at a match, so DayClick fires once for each visible cell that contains the
		/// point.
		/// </summary>
		private void WeeklyCalendar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				foreach(DayCell cell in m_weeklyTable)
				{
					if (cell.ContainsPoint(new Point(e.X, e.Y)) && cell.Visible == true)
					{
						m_selectedDate = cell.CellDate;
						m_selectedDateEventItems = cell.DaysEventItems;
						this.Refresh();
						if (this.DayClick != null)
						{
							this.DayClick(this, e);
						}
					}
				}
			}
		}

		protected void OnDayClick(EventArgs e)
		{
			if (DayClick != null)
			{
				DayClick(this, e);
			}
		}

		protected void OnDisplayDateChange(EventArgs e)
		{
			if (DisplayDateChange != null)
			{
				DisplayDateChange(this, e);
			}
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			this.NextWeek();
		}
		private void btnPrevious_Click(object sender, System.EventArgs e)
		{
			this.PreviousWeek();
		}
		/// <summary>
		/// Replaces every DayCell, discarding the old cells and their event lists.
		/// </summary>
		private void PrepareTable()
		{
			if (m_weeklyTable != null)
			{
				m_weeklyTable.SetDisplayDate(this.m_displayDate, this.m_weeksToDisplay, this.FirstDayOfWeek);
				this.Invalidate();
			}
		}
		/// <summary>
		/// Goes through the DisplayDate setter, so the table is rebuilt, DisplayDateChange is
		/// raised and the label is updated. It moves seven days even when several weeks are shown.
		/// </summary>
		public void NextWeek()
		{
			this.DisplayDate = this.DisplayDate.AddDays(7);
		}
		public void PreviousWeek()
		{
			this.DisplayDate = this.DisplayDate.AddDays(-7);
		}
		/// <summary>
		/// Starts at the item count plus one and counts up past any EventText already in use. With
		/// two items, one titled "EventItem3", it tries 3, finds it taken, and returns
		/// "EventItem4".
		/// </summary>
		public string GetUniqueName()
		{
			return GetName("EventItem",this.EventItems.Count + 1);
		}
		public string GetName(string name,int index)
		{
			foreach (EventItem item in this.EventItems)
			{
				// Each recursive call scans the whole collection again, from the next number.
				if(item.EventText == name + index.ToString()) return GetName(name,index+1);
			}
			return name + index.ToString();
		}
	}
	#endregion

	#region WeeklyTable Class
	/// <summary>
	/// Summary description for WeeklyTable.
	/// </summary>
	internal class WeeklyTable : System.Collections.ArrayList
	{

		private System.DateTime m_displayDate = System.DateTime.Now.Date;
		private System.DateTime m_startDate = System.DateTime.Now.Date;
		private System.DateTime m_endDate = System.DateTime.Now.Date;
		private int m_displayWeeks = 1;
		private System.DayOfWeek m_firstDayofWeek = System.DayOfWeek.Sunday;
	
		internal WeeklyTable(System.DateTime DisplayDate, int DisplayWeeks, System.DayOfWeek FirstDayOfWeek)
		{
			SetDisplayDate(DisplayDate, DisplayWeeks, FirstDayOfWeek);
		}
		/// <summary>
		/// Cells run one per day from m_startDate to m_endDate inclusive, so a cell's index equals
		/// its day offset from m_startDate, which GetCell relies on.
		/// </summary>
		public void SetDisplayDate(System.DateTime displayDate, int displayWeeks, System.DayOfWeek firstDayOfWeek)
		{
			this.Clear();
			m_displayDate = displayDate;
			m_displayWeeks = displayWeeks;
			m_firstDayofWeek = firstDayOfWeek;
			
			m_startDate = DateFunctions.FirstDayOfWeek(m_displayDate, m_firstDayofWeek);
			// The end is taken from the week that lies (weeks - 1) * 7 days after the display
			// date, so the range spans displayWeeks weeks.
			m_endDate = DateFunctions.LastDayOfWeek(m_displayDate.AddDays((m_displayWeeks - 1) * 7), m_firstDayofWeek);
			for(System.DateTime dt = m_startDate; dt <= m_endDate; dt = dt.AddDays(1))
			{
				DayCell cell = new DayCell(dt);
				this.Add(cell);
			}
		}
		/// <summary>
		/// The index is the day offset from the start, negated because the subtraction runs start
		/// minus dt. For example, a start of the 5th and dt of the 8th gives -3 days, so index 3.
		/// TimeSpan.Days truncates, so a time of day on the 8th still maps to index 3.
		/// </summary>
		public DayCell GetCell(System.DateTime dt)
		{
			if(m_startDate <= dt && m_endDate >= dt)
			{
				System.TimeSpan ts = m_startDate.Subtract(dt);
				if(this[ts.Days * -1] != null)
				{
					return (DayCell)this[ts.Days * -1];
				}
				else
				{
					return null;
				}
			}
			else
			{
				return null;
			}
		}
		public DayCell GetCell(int i)
		{
			return (DayCell)this[i];
		}

		public int DayCount()
		{
			return this.Count;
		}
	}
	#endregion

	#region DisplayDateChangedEventArgs Class
	/// <summary>
	/// Carries the new display date in a public field; handlers declared as EventHandler must cast
	/// e to read it.
	/// </summary>
	public class DisplayDateChangedEventArgs : System.EventArgs
	{
		public DateTime m_displayDate = new DateTime();
		public DisplayDateChangedEventArgs(DateTime displayDate)
		{
			m_displayDate = displayDate;
		}
	}
	#endregion
}
