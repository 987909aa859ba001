// Stand-in for the NPlot charting library, written from its one caller (OptionsApp's
// Controls/WatchAnalyze): line plots read from a data source, a grid, a horizontal line, axes and
// a legend, drawn simply by NPlot.Windows.PlotSurface2D. Only the members the program uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace NPlot
{
    /// <summary>Something a plot surface draws inside its plot area.</summary>
    public interface IDrawable
    {
        void Draw(Graphics g, PlotSurface2D.Mapping map);
    }

    /// <summary>An axis: the world range it covers and how it is labelled.</summary>
    public class Axis
    {
        public double WorldMin = double.NaN;
        public double WorldMax = double.NaN;
        public Color AxisColor = Color.Black;
        public Color LabelColor = Color.Black;
        public Color TickTextColor = Color.Black;
        public string Label = "";
        public bool AutoScaleTicks;
        public int LargeTickSize = 6;

        public Axis() { }

        /// <summary>A copy of a's range and look (a may be null).</summary>
        public Axis(Axis a)
        {
            if (a == null)
                return;
            WorldMin = a.WorldMin;
            WorldMax = a.WorldMax;
            AxisColor = a.AxisColor;
            LabelColor = a.LabelColor;
            TickTextColor = a.TickTextColor;
            Label = a.Label;
            AutoScaleTicks = a.AutoScaleTicks;
            LargeTickSize = a.LargeTickSize;
        }

        /// <summary>The text shown at world value v.</summary>
        public virtual string TickText(double v)
        {
            return v.ToString("0.###");
        }

        internal void Include(Axis other)
        {
            if (other == null)
                return;
            if (double.IsNaN(WorldMin) || other.WorldMin < WorldMin) WorldMin = other.WorldMin;
            if (double.IsNaN(WorldMax) || other.WorldMax > WorldMax) WorldMax = other.WorldMax;
        }
    }

    public class LinearAxis : Axis
    {
        public LinearAxis() { }
        public LinearAxis(Axis a) : base(a) { }
    }

    /// <summary>An axis over dates; world values are DateTime ticks.</summary>
    public class DateTimeAxis : Axis
    {
        public DateTimeAxis() { }
        public DateTimeAxis(Axis a) : base(a) { }

        public override string TickText(double v)
        {
            return new DateTime((long)v).ToShortDateString();
        }
    }

    /// <summary>Grid lines across the plot area.</summary>
    public class Grid : IDrawable
    {
        public enum GridType { None, Coarse, Fine }

        public GridType VerticalGridType = GridType.Coarse;
        public GridType HorizontalGridType = GridType.Coarse;

        public void Draw(Graphics g, PlotSurface2D.Mapping map)
        {
            using (Pen pen = new Pen(Color.LightGray))
            {
                int v = Lines(VerticalGridType), h = Lines(HorizontalGridType);
                for (int i = 1; i < v; i++)
                {
                    float x = map.Area.Left + map.Area.Width * i / (float)v;
                    g.DrawLine(pen, x, map.Area.Top, x, map.Area.Bottom);
                }
                for (int i = 1; i < h; i++)
                {
                    float y = map.Area.Top + map.Area.Height * i / (float)h;
                    g.DrawLine(pen, map.Area.Left, y, map.Area.Right, y);
                }
            }
        }

        static int Lines(GridType type)
        {
            return type == GridType.Fine ? 10 : type == GridType.Coarse ? 5 : 0;
        }
    }

    /// <summary>A line at one ordinate across the whole plot area.</summary>
    public class HorizontalLine : IDrawable
    {
        public double OrdinateValue;
        public Color Color;
        public bool ShowInLegend = true;

        public HorizontalLine(double ordinateValue, Color color)
        {
            OrdinateValue = ordinateValue;
            Color = color;
        }

        public void Draw(Graphics g, PlotSurface2D.Mapping map)
        {
            if (!map.HasY)
                return;
            float y = map.Y(OrdinateValue);
            using (Pen pen = new Pen(Color))
                g.DrawLine(pen, map.Area.Left, y, map.Area.Right, y);
        }
    }

    /// <summary>
    /// A line through the points of DataSource (a DataView, DataTable or list of items): each
    /// point's x is the AbscissaData field and its y the OrdinateData field. Dates count as their
    /// ticks. Points are joined in the source's order.
    /// </summary>
    public class LinePlot : IDrawable
    {
        public object DataSource;
        public string OrdinateData;
        public string AbscissaData;
        public bool ShowInLegend;
        public string Label = "";
        public Pen Pen = new Pen(Color.Black);
        bool abscissaIsDate;

        public Color Color
        {
            get { return Pen.Color; }
            set { Pen.Color = value; }
        }

        /// <summary>The points of the data source, in its order.</summary>
        public List<PointD> Points()
        {
            List<PointD> points = new List<PointD>();
            IEnumerable items = DataSource as IEnumerable;
            if (DataSource is IListSource)
                items = ((IListSource)DataSource).GetList();
            if (items == null)
                return points;
            foreach (object item in items)
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                object x = props[AbscissaData] == null ? null : props[AbscissaData].GetValue(item);
                object y = props[OrdinateData] == null ? null : props[OrdinateData].GetValue(item);
                if (x == null || y == null || x is DBNull || y is DBNull)
                    continue;
                abscissaIsDate = x is DateTime;
                points.Add(new PointD(abscissaIsDate ? ((DateTime)x).Ticks : Convert.ToDouble(x), Convert.ToDouble(y)));
            }
            return points;
        }

        /// <summary>An axis covering the abscissa values (a DateTimeAxis when they are dates).</summary>
        public Axis SuggestXAxis()
        {
            List<PointD> points = Points();
            Axis axis = abscissaIsDate ? (Axis)new DateTimeAxis() : new LinearAxis();
            foreach (PointD p in points)
                axis.Include(new Axis { WorldMin = p.X, WorldMax = p.X });
            return axis;
        }

        /// <summary>An axis covering the ordinate values.</summary>
        public Axis SuggestYAxis()
        {
            Axis axis = new LinearAxis();
            foreach (PointD p in Points())
                axis.Include(new Axis { WorldMin = p.Y, WorldMax = p.Y });
            return axis;
        }

        public void Draw(Graphics g, PlotSurface2D.Mapping map)
        {
            if (!map.HasX || !map.HasY)
                return;
            List<PointF> line = new List<PointF>();
            foreach (PointD p in Points())
                line.Add(new PointF(map.X(p.X), map.Y(p.Y)));
            if (line.Count > 1)
                g.DrawLines(Pen, line.ToArray());
            else if (line.Count == 1)
                g.DrawEllipse(Pen, line[0].X - 1, line[0].Y - 1, 2, 2);
        }
    }

    public struct PointD
    {
        public double X, Y;
        public PointD(double x, double y) { X = x; Y = y; }
    }

    /// <summary>The labels of the plots shown in the legend, with their line colours.</summary>
    public class Legend
    {
        public enum BorderType { None, Line, Shadow }

        public bool AutoScaleText;
        public BorderType BorderStyle = BorderType.Shadow;

        internal void Draw(Graphics g, Rectangle area, Font font, IList<LinePlot> plots)
        {
            float y = area.Top + 4;
            foreach (LinePlot plot in plots)
            {
                if (!plot.ShowInLegend)
                    continue;
                SizeF size = g.MeasureString(plot.Label, font);
                float x = area.Right - size.Width - 30;
                g.DrawLine(plot.Pen, x, y + size.Height / 2, x + 20, y + size.Height / 2);
                g.DrawString(plot.Label, font, Brushes.Black, x + 24, y);
                if (BorderStyle != BorderType.None)
                    g.DrawRectangle(Pens.Black, x - 2, y, size.Width + 28, size.Height);
                y += size.Height + 2;
            }
        }
    }
}
