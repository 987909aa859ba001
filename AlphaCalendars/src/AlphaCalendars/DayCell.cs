using System;
using System.Drawing;
using System.Drawing.Drawing2D;

//This is more or less an *Alpha* functon, *especcially* the rendering of text wordrap

namespace AlphaCalendars
{

    //This is a class to create a serise of date cells for the CalendarControl

    internal class DayCell
    {

        //The date, coors, and text display oof each cell
        private DateTime m_cellDate = default(DateTime);
        private bool m_displayDate = false;
        private bool m_useEventColors = false;
        private bool m_useEventFonts = false;
        private Point m_position = new Point(0,0);
        private Size m_size = new Size(0, 0);
        private bool m_isSelected = false;

        //The border is not within the size of the cell
        private short m_lineWidth = 1;
        private Color m_lineColor = Color.Black;

        //Fillcolor is for the normal cells, weekendFillColor is for cells on Sunday and Staurday
        private Color m_fillColor = Color.AliceBlue;
        private Color m_weekendfillColor = Color.LightGray;

        //The font of the date
        private Font m_displayDateFont = new Font("Arial",8);
        private Color m_displayDateForeColor = Color.Black;

        //A collection of evernt items to displa don a given fay
        public System.Collections.ArrayList DaysEventItems = new System.Collections.ArrayList();

        //The Color and Font of text displayed on a cell
        private Color m_textColor = Color.Black;
        private Font m_textFont = new Font("Arial", 8);

        //Whether the cell is visible 
        private bool m_visible = true;


        /// <summary>
        /// Only the date is set. Position and size stay 0 until the owner assigns them.
        /// </summary>
        internal DayCell(DateTime dt)
        {

            this.m_cellDate = dt;

        }

        public bool DisplayDate
        {

            get { return m_displayDate; }
            set { m_displayDate = value; }

        }

        public Font DateFont
        {

            get { return m_displayDateFont; }
            set { m_displayDateFont = value; }

        }

        public Color DateForeColor
        {

            get { return m_displayDateForeColor; }
            set { m_displayDateForeColor = value; }


        }

        public bool UseCustomEventColors
        {

            get { return m_useEventColors; }
            set { m_useEventColors = value; }

        }

        public bool UseCustomEventFont
        {

            get { return m_useEventFonts; }
            set { m_useEventFonts = value; }

        }


        public Color ForeColor
        {

            get { return m_textColor; }
            set { m_textColor = value; }

        }

        public Font TextFont
        {

            get { return m_textFont; }
            set { m_textFont = value; }

        }

        public int X
        {

            get { return m_position.X; }
            set { m_position.X = value; }


        }

        public int Y
        {

            get { return m_position.Y; }
            set { m_position.Y = value; }

        }

        //Get Point Object
        public Point GetPosition()
        {

            return new Point(m_position.X, m_position.Y);

        }

        //Set Point Object
        public void SetPosition(Point newPoint)
        {

            m_position = newPoint;

        }

        //Get Height
        public int Height
        {

            get { return m_size.Height; }
            set { m_size.Height = value; }

        }

        //Get Width
        public int Width
        {

            get { return m_size.Width; }
            set { m_size.Width = value; }

        }

        public void SetSize(Size newSize)
        {

            m_size = newSize;

        }

        /// <summary>
        /// The argument is not used. The cell's current size is returned.
        /// </summary>
        public Size GetSize(Size newSize)
        {

            return new Size(this.m_size.Width, this.m_size.Height);

        }

        public bool IsSelected
        {

            get { return m_isSelected; }
            set { m_isSelected = value; }

        }

        public DateTime CellDate
        {

            get { return m_cellDate; }
            set { m_cellDate = value; }

        }

        public short LineWidth
        {

            get { return m_lineWidth; }
            set { m_lineWidth = value; }

        }

        public Color LineColor
        {

            get { return m_lineColor; }
            set { m_lineColor = value; }

        }

        public Color WeekendFillColor
        {

            get { return m_weekendfillColor; }
            set { m_weekendfillColor = value; }

        }

        public Color FillColor
        {

            get { return m_fillColor; }
            set { m_fillColor = value; }

        }

        public bool Visible
        {

            get { return m_visible; }
            set { m_visible = value; }

        }

        /// <summary>
        /// Rectangle.Contains excludes the right and bottom edges. A point there belongs to the
        /// neighbouring cell.
        /// </summary>
        public bool ContainsPoint(Point point)
        {

            Rectangle Rect = new Rectangle(X, Y, Width, Height);
            return Rect.Contains(point);

        }

#region "Draw"

        //The main drawing function, have fun

        public void Draw(Graphics g)
        {

            // Sets up the canvas to be drawn
            GraphicsContainer graphicsContainer = g.BeginContainer();

            // The fill and border use the same rectangle. The pen is centred on the edge, so half
            // of LineWidth falls outside the cell.
            Rectangle rect = new Rectangle(X, Y, Width, Height);

            //If the properties expose that the cells should use custom colors for special events, the backcolor and the fillcolor of the cell
            //will be changed, the orgininal settings for the cell do not use any of the funcationallity
            if (this.UseCustomEventColors && this.DaysEventItems.Count > 0)
            {

                //Get the color from the last item on the cell
                this.FillColor = ((EventItem)this.DaysEventItems[this.DaysEventItems.Count - 1]).CostomFillColor;
                // These assignments change the cell's own properties, so the last event's colours
                // remain in effect on later draws.
                this.WeekendFillColor = ((EventItem)this.DaysEventItems[this.DaysEventItems.Count - 1]).CostomFillColor;

                //Comeon, you want the cell selecter to still be able to show
                if (!this.IsSelected)
                    this.LineColor = ((EventItem)this.DaysEventItems[this.DaysEventItems.Count - 1]).CustomLineColor;

            }


            //Option to draw two fill colors, one for weekends one for every other day - day cell
            if (this.CellDate.DayOfWeek == DayOfWeek.Saturday || this.CellDate.DayOfWeek == DayOfWeek.Sunday)
            {

                g.FillRectangle(new SolidBrush(this.WeekendFillColor), rect);

            }
            else
            {

                g.FillRectangle(new SolidBrush(this.FillColor), rect);

            }


            // curLineSpace is the height still free below the text drawn so far. Height minus
            // curLineSpace gives the y offset of the next line.
            int curLineSpace = this.Height;

            //Start wordwrap here.
            if (this.DisplayDate || this.DaysEventItems.Count > 0)
            {

                //Num is the amount of chars to a line
                int numChars = Convert.ToInt32(Math.Floor(Convert.ToDouble(Width * 1.25) / Convert.ToDouble(this.DateFont.Size)));

                // Each line takes the font size plus 3 pixels. For example, Width 100, Height 60
                // and an 8pt font give floor(125/8)=15 characters and floor(62/11)=5 lines.
                int numLines = Convert.ToInt32(Math.Floor(Convert.ToDouble(curLineSpace + 2) / Convert.ToDouble(this.DateFont.Size + 3)));

                //The amount of space a line takes
                int lineSpacing = Convert.ToInt32(this.DateFont.Size + 3);
                string textToDraw = "";

                //Draw Dates - day cell
                if (this.DisplayDate)
                {

                    // For example, "Jan 5". A leading space is added only when the whole text fits
                    // on one line.
                    textToDraw = string.Format("{0} {1}", new System.Globalization.DateTimeFormatInfo().GetMonthName(this.CellDate.Month).Substring(0, 3), this.CellDate.Day.ToString());

                    if (textToDraw.Length <= numChars)
                    {

                        textToDraw = " " + textToDraw;
                        g.DrawString(textToDraw, this.DateFont, new SolidBrush(this.DateForeColor), this.X + 1, this.Y);

                        //Cut some of the space from the top of the cell (we already lost the line at the top from the last call to DrawString)
                        curLineSpace = curLineSpace - (lineSpacing) - 3;

                    }
                    //Only display the number of the day if we can fit more than one number (in all honesty, we can probably fit one number though)
                    else if (this.CellDate.Date.Day.ToString().Length <= numChars)
                    {

                        // When the month text does not fit, only the day number is drawn.
                        g.DrawString(this.CellDate.Date.Day.ToString(), this.DateFont, new SolidBrush(this.DateForeColor), this.X + 1, this.Y);

                        //Cut some of the space from the top of the cell (we already lost the line at the top from the last call to DrawString)
                        curLineSpace = curLineSpace - (lineSpacing) - 3;

                    }

                }

                //Draw Event Items
                foreach (EventItem EvItem in this.DaysEventItems)
                {

                    if (this.UseCustomEventFont)
                    {

                        // With custom fonts, each event replaces the cell's TextFont and
                        // ForeColor. The replacement persists after the draw.
                        this.TextFont = EvItem.CustomTextFont;
                        this.ForeColor = EvItem.CustomForeColor;

                    }

                    //Num is the amount of chars to a line
                    numChars = Convert.ToInt32(Math.Floor(Convert.ToDouble(Width * 1.25) / Convert.ToDouble(this.TextFont.Size)));

                    // Line counts are recomputed per event because each event may use a different
                    // font size.
                    numLines = Convert.ToInt32(Math.Floor(Convert.ToDouble(curLineSpace + 2) / Convert.ToDouble(this.TextFont.Size + 3)));

                    //The amount of space a line takes
                    lineSpacing = Convert.ToInt32(this.TextFont.Size + 3);

                    //Draw Text /Make sure we have a line available
                    if (numLines >= 1 && EvItem.EventText.Length > 0)
                    {

                        //Set up the len for a string seperation
                        int len = EvItem.EventText.Length;

                        //Loop through lines and add the proper text
                        while (numLines > 0 && len > 0)
                        {

                            //More room than characters on a line
                            if (len > numChars)
                            {

                                // The current line starts at EventText.Length - len. The search
                                // looks for the last space no further than numChars past that
                                // start.
                                int space = EvItem.EventText.Length - 1;

                                while (space > numChars + ((EvItem.EventText.Length - len)))
                                {

                                    // A single LastIndexOf call always leaves space at or below
                                    // the limit, or -1 if there is no space at all.
                                    space = EvItem.EventText.LastIndexOf(" ", EvItem.EventText.Length - len + numChars);

                                }

                                // Keeps the space at the end of the line. For example, "Team
                                // meeting at noon" with 10 characters per line draws "Team "
                                // first, leaving 15 characters.
                                space = space + 1;

                                textToDraw = "";

                                if (space > EvItem.EventText.Length - len)
                                {

                                    textToDraw = EvItem.EventText.Substring(EvItem.EventText.Length - len, space - (EvItem.EventText.Length - len));

                                }
                                else
                                {

                                    // No space inside the window, so the word is cut hard at
                                    // numChars characters.
                                    textToDraw = EvItem.EventText.Substring(EvItem.EventText.Length - len, numChars);

                                }

                                g.DrawString(textToDraw, this.TextFont, new SolidBrush(this.ForeColor), this.X + 1, this.Y + (this.Height - curLineSpace));

                                len = len - textToDraw.Length;

                            }
                            else
                            {

                                //Take the last couple of chars
                                textToDraw = EvItem.EventText.Substring(EvItem.EventText.Length - len, len);

                                //Print them
                                g.DrawString(textToDraw, this.TextFont, new SolidBrush(this.ForeColor), this.X + 1, this.Y + (this.Height - curLineSpace));

                                len = 0;

                            }

                            // The loop stops when lines run out. Text left over for this or later
                            // events is not drawn.
                            numLines = numLines - 1;
                            curLineSpace = curLineSpace - lineSpacing;

                        }

                    }

                }

            }
            else
            {

                curLineSpace = 0;

            }

            //Draw border lines
            g.DrawRectangle(new Pen(this.LineColor, this.LineWidth), rect);

            //undo things
            g.EndContainer(graphicsContainer);

        }

#endregion

    }

}
