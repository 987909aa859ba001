/*
 * Draws a ToolStrip background as a stack of horizontal bands, each filled with a left-to-right
 * gradient from StartColor to EndColor. It can draw a grey one-pixel line along the bottom and
 * draws no border. Lines sets the number of bands and must be above zero, because the height is
 * divided by it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace OptionsApp
{
    public class HeaderRenderer : ToolStripProfessionalRenderer
    {
        Color _startColor = Color.White;
        Color _endColor = Color.FromArgb(168, 186, 212);
        int _lines = 6;
        bool _drawEndLine = true;

        public HeaderRenderer()
        {
            
        }

        public Color EndColor
        {
            get { return _endColor; }
            set { _endColor = value; }
        }

        public Color StartColor
        {
            get { return _startColor; }
            set { _startColor = value; }
        }

        public int Lines
        {
            get { return _lines; }
            set { _lines = value; }
        }

        public bool DrawEndLine
        {
            get { return _drawEndLine; }
            set { _drawEndLine = value; }
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            Color c1 = _startColor;
            Color c2 = _endColor;
            ToolStrip ts = e.ToolStrip;
            Graphics g = e.Graphics;

            int height = ts.ClientSize.Height;
            // Rounds up, so the bands cover the full height. For example, a height of 25 with 6
            // lines gives (25 + 6 - 1) / 6 = 5.
            int rectHeight = (height + _lines - 1) / _lines;

            int rectW = ts.ClientSize.Width;
            int rectH = rectHeight - 1;
            // A single brush serves every band: the gradient runs horizontally, so its vertical
            // position does not change the colours.
            using (LinearGradientBrush b = new LinearGradientBrush(new Rectangle(0, 0, rectW, rectH), c1, c2, LinearGradientMode.Horizontal))
            {
                for (int i = 0; i < _lines; i++)
                {
                    // Each band starts one pixel lower and is one pixel shorter than its slot.
                    // With a slot of 5, the bands fill y = 1 to 4, 6 to 9 and so on, leaving a
                    // one-pixel gap above each.
                    Rectangle r = new Rectangle(0, rectHeight * i + 1, rectW, rectH);
                    g.FillRectangle(b, r);
                }
            }
            if (_drawEndLine)
            {
                using (SolidBrush sb = new SolidBrush(Color.FromArgb(177, 177, 177)))
                {
                    // Covers the bottom pixel row and is drawn after the bands, so it sits on top
                    // of them.
                    g.FillRectangle(sb, new Rectangle(0, height - 1, rectW, 1));
                }
            }
        }

        /// <summary>
        /// The empty override stops the base renderer from drawing its border.
        /// </summary>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }
        
        
    }
}
