// Stand-in for the NPlot charting library (see Plots.cs): the plot surface. NPlot.PlotSurface2D
// keeps what was added and draws it into a rectangle; NPlot.Windows.PlotSurface2D is the control
// that shows it. Only the members the program uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace NPlot
{
    public class PlotSurface2D
    {
        public enum XAxisPosition { Top, Bottom }
        public enum YAxisPosition { Left, Right }

        /// <summary>World to pixel mapping of the plot area.</summary>
        public class Mapping
        {
            public Rectangle Area;
            public Axis XAxis, YAxis;

            public bool HasX { get { return XAxis != null && !double.IsNaN(XAxis.WorldMin); } }
            public bool HasY { get { return YAxis != null && !double.IsNaN(YAxis.WorldMin); } }

            public float X(double v)
            {
                double span = XAxis.WorldMax - XAxis.WorldMin;
                return Area.Left + (float)(span == 0 ? Area.Width / 2.0 : (v - XAxis.WorldMin) / span * Area.Width);
            }

            public float Y(double v)
            {
                double span = YAxis.WorldMax - YAxis.WorldMin;
                return Area.Bottom - (float)(span == 0 ? Area.Height / 2.0 : (v - YAxis.WorldMin) / span * Area.Height);
            }
        }

        readonly List<IDrawable> drawables = new List<IDrawable>();
        public Axis XAxis1, XAxis2, YAxis1, YAxis2;
        public Legend Legend;
        public string Title = "";
        public Font TitleFont = new Font("Arial", 14F, GraphicsUnit.Pixel);
        public int Padding = 10;

        public void Clear()
        {
            drawables.Clear();
            XAxis1 = XAxis2 = YAxis1 = YAxis2 = null;
            Legend = null;
        }

        public void Add(IDrawable p)
        {
            drawables.Add(p);
        }

        /// <summary>Adds a line plot; the axes grow to cover its data.</summary>
        public void Add(IDrawable p, XAxisPosition xp, YAxisPosition yp, int zOrder)
        {
            // The zOrder argument is ignored, so plots are drawn in the order they were added. In
            // NPlot a higher zOrder is drawn above a lower one.
            drawables.Add(p);
            LinePlot line = p as LinePlot;
            if (line == null)
                return;
            Axis x = line.SuggestXAxis(), y = line.SuggestYAxis();
            if (xp == XAxisPosition.Bottom)
            {
                if (XAxis1 == null) XAxis1 = x; else XAxis1.Include(x);
            }
            else
            {
                if (XAxis2 == null) XAxis2 = x; else XAxis2.Include(x);
            }
            if (yp == YAxisPosition.Left)
            {
                if (YAxis1 == null) YAxis1 = y; else YAxis1.Include(y);
            }
            else
            {
                if (YAxis2 == null) YAxis2 = y; else YAxis2.Include(y);
            }
        }

        /// <summary>Draws the title, axes with their end values, the plots and the legend.</summary>
        public void Draw(Graphics g, Rectangle bounds, Font font, SmoothingMode smoothing)
        {
            g.SmoothingMode = smoothing;
            SizeF title = g.MeasureString(Title ?? "", TitleFont);
            g.DrawString(Title ?? "", TitleFont, Brushes.Black, bounds.Left + (bounds.Width - title.Width) / 2, bounds.Top + Padding);
            int textHeight = font.Height;
            Rectangle area = Rectangle.FromLTRB(bounds.Left + Padding + 70, bounds.Top + Padding + (int)title.Height + 4,
                bounds.Right - Padding - 10, bounds.Bottom - Padding - textHeight - 4);
            if (area.Width <= 0 || area.Height <= 0)
                return;

            // Only XAxis1 and YAxis1 feed the mapping. A plot added against the Top or Right axis
            // is therefore placed on the bottom and left ranges here. NPlot maps such a plot on
            // the second axes.
            Mapping map = new Mapping { Area = area, XAxis = XAxis1, YAxis = YAxis1 };
            List<LinePlot> lines = new List<LinePlot>();
            foreach (IDrawable d in drawables)
            {
                d.Draw(g, map);
                if (d is LinePlot)
                    lines.Add((LinePlot)d);
            }

            // Each axis is drawn as a bare line with its two end values. NPlot also draws tick
            // marks and the axis Label, and it draws XAxis2 and YAxis2, which this stub never
            // draws.
            if (map.HasX)
                using (Pen pen = new Pen(XAxis1.AxisColor))
                using (Brush brush = new SolidBrush(XAxis1.TickTextColor))
                {
                    g.DrawLine(pen, area.Left, area.Bottom, area.Right, area.Bottom);
                    string min = XAxis1.TickText(XAxis1.WorldMin), max = XAxis1.TickText(XAxis1.WorldMax);
                    g.DrawString(min, font, brush, area.Left, area.Bottom + 2);
                    g.DrawString(max, font, brush, area.Right - g.MeasureString(max, font).Width, area.Bottom + 2);
                }
            if (map.HasY)
                using (Pen pen = new Pen(YAxis1.AxisColor))
                using (Brush brush = new SolidBrush(YAxis1.TickTextColor))
                {
                    g.DrawLine(pen, area.Left, area.Top, area.Left, area.Bottom);
                    string min = YAxis1.TickText(YAxis1.WorldMin), max = YAxis1.TickText(YAxis1.WorldMax);
                    g.DrawString(max, font, brush, area.Left - g.MeasureString(max, font).Width - 2, area.Top);
                    g.DrawString(min, font, brush, area.Left - g.MeasureString(min, font).Width - 2, area.Bottom - textHeight);
                }
            if (Legend != null)
                Legend.Draw(g, area, font, lines);
        }
    }
}

namespace NPlot.Windows
{
    /// <summary>The control showing a plot surface; it repaints on Refresh.</summary>
    public class PlotSurface2D : System.Windows.Forms.Control
    {
        readonly NPlot.PlotSurface2D inner = new NPlot.PlotSurface2D();

        public PlotSurface2D()
        {
            SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer | System.Windows.Forms.ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// This property and the next four are only stored and change nothing in this stub. In
        /// NPlot they affect how the surface scales, shows tooltips and layers the legend, and how
        /// it answers the mouse.
        /// </summary>
        public bool AutoScaleAutoGeneratedAxes { get; set; }
        public bool AutoScaleTitle { get; set; }
        public bool DateTimeToolTip { get; set; }
        public int LegendZOrder { get; set; }
        public System.Windows.Forms.ContextMenu RightMenu { get; set; }
        public bool ShowCoordinates { get; set; }
        public SmoothingMode SmoothingMode { get; set; }

        public string Title { get { return inner.Title; } set { inner.Title = value; } }
        public Font TitleFont { get { return inner.TitleFont; } set { inner.TitleFont = value; } }
        public Legend Legend { get { return inner.Legend; } set { inner.Legend = value; } }
        public new int Padding { get { return inner.Padding; } set { inner.Padding = value; } }
        public Axis XAxis1 { get { return inner.XAxis1; } set { inner.XAxis1 = value; } }
        public Axis XAxis2 { get { return inner.XAxis2; } set { inner.XAxis2 = value; } }
        public Axis YAxis1 { get { return inner.YAxis1; } set { inner.YAxis1 = value; } }
        public Axis YAxis2 { get { return inner.YAxis2; } set { inner.YAxis2 = value; } }

        public void Clear() { inner.Clear(); }
        public void Add(IDrawable p) { inner.Add(p); }
        public void Add(IDrawable p, NPlot.PlotSurface2D.XAxisPosition xp, NPlot.PlotSurface2D.YAxisPosition yp, int zOrder) { inner.Add(p, xp, yp, zOrder); }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            inner.Draw(e.Graphics, ClientRectangle, Font, SmoothingMode);
        }
    }
}
