namespace OptionsApp
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Written for this build from its caller frmRegistration (printing the mail order form): a
    /// RichTextBox that lays its text out page by page on a printer page. FormatRange draws (or,
    /// with measureOnly, only measures) the characters from charFrom that fit inside the page
    /// margins and returns the index of the first one that did not fit; FormatRangeDone ends the
    /// print job's layout.
    /// </summary>
    public class MyRichTextBox : RichTextBox
    {
        private StringFormat pageFormat;

        public int FormatRange(bool measureOnly, PrintPageEventArgs e, int charFrom, int charTo)
        {
            if (charFrom >= charTo)
            {
                return charTo;
            }
            if (pageFormat == null)
            {
                pageFormat = new StringFormat(StringFormat.GenericTypographic);
                pageFormat.FormatFlags |= StringFormatFlags.LineLimit;
            }
            string text = this.Text.Substring(charFrom, charTo - charFrom);
            RectangleF area = e.MarginBounds;
            int charsFitted;
            int linesFilled;
            e.Graphics.MeasureString(text, this.Font, area.Size, pageFormat, out charsFitted, out linesFilled);
            if (!measureOnly)
            {
                e.Graphics.DrawString(text.Substring(0, charsFitted), this.Font, Brushes.Black, area, pageFormat);
            }
            return charFrom + Math.Max(charsFitted, 1);
        }

        public void FormatRangeDone()
        {
            if (pageFormat != null)
            {
                pageFormat.Dispose();
                pageFormat = null;
            }
        }
    }
}
