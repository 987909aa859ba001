/*
 * Draws one month as a horizontal row of day cells inside a YearlyCalendar parent, which supplies
 * cell size, spacing, colors and line width. Each paint walks the month day by day through
 * DrawDay, which fills the cell, prints an optional date label and then word-wraps the day's event
 * texts into the space left. OnPaint also records the row's total width and day count. The mouse
 * handlers map a position to a day using those recorded values, so they depend on a paint having
 * happened. Events are kept per date in MonthEventItems, and adding or removing one repaints the
 * control.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AlphaCalendars
{
	internal class YearMonth : Control
	{
		/// <summary>
		/// Total pixel width of the day cells, summed during OnPaint; x positions beyond it are
		/// past the last day.
		/// </summary>
		int EndOfDaysLenght;
		int NumberOfDays;
		/// <summary>
		/// Midnight of the chosen day; compared by value with each cell date to pick the border.
		/// </summary>
		public DateTime DaySelected = DateTime.Now.Date;
		private Point m_position = new Point(0, 0);
		private Size m_size = new Size(0, 0);
		private Color m_lineColor = Color.Black;
		private Color m_fillColor = Color.AliceBlue;
		private Color m_weekendfillColor = Color.LightGray;
		private bool m_displayDate = false;
		private Font m_displayDateFont = new Font("Arial", 8);
		private Color m_displayDateForeColor = Color.Black;
		private bool m_useEventColors = false;
		private bool m_useEventFonts = false;
		private Color m_textColor = Color.Black;
		private Font m_textFont = new Font("Arial", 8);
		/// <summary>
		/// Maps an event date to its EventItems list. Keys compare as exact DateTime values, so
		/// only events whose date has no time part match the midnight cell dates used in DrawDay.
		/// </summary>
		internal Hashtable MonthEventItems = new Hashtable();
		private int m_month;
		private int m_year = DateTime.Now.Year;

		public event EventHandler DayClick;
		
		/// <summary>
		/// The month must be 1 to 12, since painting builds a DateTime from it and Year. The
		/// transparent style has to be enabled before BackColor is set to Color.Transparent, which
		/// WinForms otherwise rejects.
		/// </summary>
		internal YearMonth(int month)
		{
			m_month = month;
			MouseDown += new MouseEventHandler(YearMonth_MouseDown);
			MouseLeave += new EventHandler(YearMonth_MouseLeave);
			MouseMove += new MouseEventHandler(YearMonth_MouseMove);
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			BackColor = Color.Transparent;
		}

		/// <summary>
		/// Setting the year does not repaint; the new value shows on the next paint and in later
		/// clicks.
		/// </summary>
		public int Year {
			get {
				return m_year;
			}
			set {
				m_year = value;
			}
		}

		public bool DisplayDate {
			get {
				return m_displayDate;
			}
			set {
				m_displayDate = value;
			}
		}

		public Font DateFont {
			get {
				return m_displayDateFont;
			}
			set {
				m_displayDateFont = value;
			}
		}

		public Color DateForeColor {
			get {
				return m_displayDateForeColor;
			}
			set {
				m_displayDateForeColor = value;
			}
		}

		public bool UseCustomEventColors {
			get {
				return m_useEventColors;
			}
			set {
				m_useEventColors = value;
			}
		}

		public bool UseCustomEventFont {
			get {
				return m_useEventFonts;
			}
			set {
				m_useEventFonts = value;
			}
		}

		public Font TextFont {
			get {
				return m_textFont;
			}
			set {
				m_textFont = value;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			SuspendLayout();
			// The control must sit directly in a YearlyCalendar, which supplies all cell geometry
			// and colors.
			YearlyCalendar yc = (YearlyCalendar)Parent;
			EndOfDaysLenght = 0;
			NumberOfDays = 0;
			DateTime CellDate = new DateTime(m_year, m_month, 1);
			// Stops when AddDays crosses into the next month, so February draws 28 or 29 cells and
			// the counters match the month length.
			while (CellDate.Month == m_month) {
				DrawDay(e.Graphics, CellDate, yc);
				CellDate = CellDate.AddDays(1);
				EndOfDaysLenght = EndOfDaysLenght + yc.CellWidth();
				NumberOfDays = NumberOfDays + 1;
			}
			ResumeLayout();
		}
		public void DrawDay(Graphics g, DateTime CellDate, YearlyCalendar yc)
		{
			System.Drawing.Drawing2D.GraphicsContainer c = g.BeginContainer();
			// Cells lie side by side from x = 0; with width 30 and spacing 2, day 3 starts at x 60
			// and is 28 wide.
			Rectangle rect = new Rectangle(yc.CellWidth() * (CellDate.Day - 1), 0 + 0, yc.CellWidth() - yc.CELL_SPACING, yc.CellHeight() - yc.CELL_SPACING);
			// A custom event fill uses the first event of the day and takes precedence over the
			// weekend color.
			if (UseCustomEventColors && MonthEventItems[CellDate] != null) {
				g.FillRectangle(new SolidBrush(((EventItems)MonthEventItems[CellDate])[0].CostomFillColor), rect);
			} else if (CellDate.DayOfWeek == DayOfWeek.Saturday | CellDate.DayOfWeek == DayOfWeek.Sunday) {
				g.FillRectangle(new SolidBrush(yc.FillColorWeekend), rect);
			} else {
				g.FillRectangle(new SolidBrush(yc.FillColorDay), rect);
			}
			// Hight holds the vertical space still free below the text drawn so far; each drawn
			// line lowers it.
			int Hight = rect.Height;
			if (DisplayDate) {
				// Rough character capacity: a 40-pixel cell with an 8-point font gives floor(50 /
				// 8) = 6 characters.
				int CharLimit = Convert.ToInt32(Math.Floor(Convert.ToDouble(rect.Width * 1.25) / Convert.ToDouble(DateFont.Size)));
				int LineOfText = Convert.ToInt32(DateFont.Size + 3);
				// A new DateTimeFormatInfo is culture-invariant, so labels read like "Jan 5"
				// whatever the user's culture. If that is too wide only the day number is drawn,
				// and if even that does not fit nothing is.
				string Text = new DateTimeFormatInfo().GetMonthName(CellDate.Month).Substring(0, 3) + " " + CellDate.Day;
				if (Text.Length <= CharLimit) {
					string BLANK = " ";
					Text = BLANK + Text;
					g.DrawString(Text, DateFont, new SolidBrush(DateForeColor), rect.X + 1, rect.Y);
					Hight = Hight - LineOfText - 3;
				} else {
					if (CellDate.Date.Day.ToString().Length <= CharLimit) {
						g.DrawString(CellDate.Date.Day.ToString(), DateFont, new SolidBrush(DateForeColor), rect.X + 1, rect.Y);
						Hight = Hight - LineOfText - 3;
					}
				}
			}
			if (MonthEventItems[CellDate] != null) {
				foreach (EventItem Item in (EventItems)MonthEventItems[CellDate.Date]) {
					if (UseCustomEventFont) {
						// This overwrites the control's own TextFont and ForeColor, so later items
						// and later paints keep the last custom font and color.
						TextFont = Item.CustomTextFont;
						ForeColor = Item.CustomForeColor;
					}
					int CharLimit = Convert.ToInt32(Math.Floor(Convert.ToDouble(rect.Width * 1.25) / Convert.ToDouble(TextFont.Size)));
					// Lines that fit in the remaining height, counted again for each item; text
					// that does not fit in them is not drawn.
					int numberOfLines = Convert.ToInt32(Math.Floor(Convert.ToDouble(Hight + 2) / Convert.ToDouble(TextFont.Size + 3)));
					int LineOfText = Convert.ToInt32(TextFont.Size + 3);
					if (numberOfLines >= 1 && Item.EventText.Length > 0) {
						int LengthOfTextLeft = Item.EventText.Length;
						while (numberOfLines > 0 && LengthOfTextLeft > 0) {
							if (LengthOfTextLeft > CharLimit) {
								// The current line begins at Length - LengthOfTextLeft. With "Team
								// meeting today" and a limit of 6, the first pass finds the space
								// at 4 and draws "Team "; the second starts at 5, finds no space
								// after it, and cuts "meetin".
								int WordBreakIndex = Item.EventText.Length - 1;
								while (WordBreakIndex > CharLimit + (Item.EventText.Length - LengthOfTextLeft)) {
									WordBreakIndex = Item.EventText.LastIndexOf(" ", Item.EventText.Length - LengthOfTextLeft + CharLimit);
								}
								// Adding 1 keeps the space at the end of the drawn piece, so the
								// next line starts at the next word. If no space is found after
								// the line start (LastIndexOf gives -1 or a space of an earlier
								// line), the hard cut of exactly CharLimit characters below is
								// taken.
								WordBreakIndex = WordBreakIndex + 1;
								string StringtoDraw = "";
								if (WordBreakIndex > Item.EventText.Length - LengthOfTextLeft) {
									StringtoDraw = Item.EventText.Substring(Item.EventText.Length - LengthOfTextLeft, WordBreakIndex - (Item.EventText.Length - LengthOfTextLeft));
								} else {
									StringtoDraw = Item.EventText.Substring(Item.EventText.Length - LengthOfTextLeft, CharLimit);
								}
								g.DrawString(StringtoDraw, TextFont, new SolidBrush(ForeColor), rect.X + 1, rect.Y + (rect.Height - Hight));
								LengthOfTextLeft = LengthOfTextLeft - StringtoDraw.Length;
							} else {
								string StringtoDraw = Item.EventText.Substring(Item.EventText.Length - LengthOfTextLeft, LengthOfTextLeft);
								g.DrawString(StringtoDraw, TextFont, new SolidBrush(ForeColor), rect.X + 1, rect.Y + (rect.Height - Hight));
								LengthOfTextLeft = 0;
							}
							numberOfLines = numberOfLines - 1;
							Hight = Hight - LineOfText;
						}
					}
				}
			} else {
				Hight = 0;
			}
			// The selected day gets the calendar line color even when a custom event line color
			// would otherwise apply.
			if (DaySelected == CellDate) {
				g.DrawRectangle(new Pen(yc.LineColor, yc.LineWidth), rect);
			} else if (UseCustomEventColors && MonthEventItems[CellDate] != null) {
				g.DrawRectangle(new Pen(((EventItems)MonthEventItems[CellDate])[0].CustomLineColor, yc.LineWidth), rect);
			} else {
				g.DrawRectangle(new Pen(yc.LineColor, yc.LineWidth), rect);
			}
			g.EndContainer(c);
		}

		private void YearMonth_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.X <= EndOfDaysLenght) {
				// Cell width is recovered by integer division; with 31 cells of 30 pixels, x = 45
				// gives ceiling(1.5) = day 2, and x = 0 is raised to day 1.
				int Dayselected = Math.Max(1, Convert.ToInt32(Math.Ceiling(e.X / (double)(EndOfDaysLenght / NumberOfDays))));
				DaySelected = new DateTime(m_year, m_month, Dayselected);
				if (DayClick != null) {
					// Subscribers receive the selected DateTime as the sender, together with the
					// mouse arguments.
					DayClick(DaySelected, e);
				}
			}
		}
		private void YearMonth_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}
		private void YearMonth_MouseMove(object sender, MouseEventArgs e)
		{
			// Shows the hand cursor only over the painted day cells.
			if (e.X <= EndOfDaysLenght) {
				Cursor = Cursors.Hand;
			} else {
				Cursor = Cursors.Default;
			}
		}
		public void EventItemsAdd(EventItem item)
		{
			// Creates the date's list on its first event, otherwise appends to it; Invalidate then
			// repaints with the new item.
			if (MonthEventItems[item.EventDate] == null) {
				EventItems TEventItems = new EventItems();
				TEventItems.Add(item);
				MonthEventItems.Add(item.EventDate, TEventItems);
			} else {
				EventItems TEventItems = (EventItems)MonthEventItems[item.EventDate];
				TEventItems.Add(item);
			}
			Invalidate();
		}
		public void EventItemsRemove(EventItem item)
		{
			if (MonthEventItems[item.EventDate] != null) {
				EventItems TEventItems = (EventItems)MonthEventItems[item.EventDate];
				TEventItems.Remove(item);
				// An emptied list is dropped so DrawDay treats the date as having no events again,
				// with normal fill and border.
				if (TEventItems.Count == 0)
					MonthEventItems.Remove(item.EventDate);
			}
			Invalidate();
		}
	}
	/// <summary>
	/// Carries the year number for a year-change notification.
	/// </summary>
	public class YearChangedEventArgs : EventArgs
	{
		public int Year;
		public YearChangedEventArgs(int year)
		{
			Year = year;
		}
	}
}
