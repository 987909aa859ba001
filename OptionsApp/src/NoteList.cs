/*
 * Shows stock ticker notes as custom-drawn rows of varying height in a single grid column.
 * Assigning a notes table through stockTicerNotes fills a BindingSource that is the grid's data
 * source. OnPaint and OnSizeChanged each dispose and reallocate a back buffer sized to the visible
 * column width and the control height. OnCellPainting draws each row's gradient background, border
 * and text into that buffer and renders it to the screen. Row heights come from SizeRow, which
 * measures text with the back buffer's Graphics, so a buffer must already be allocated before any
 * height is measured.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace OptionsApp
{
    internal class NoteList : DataGridView
    {
        /// <summary>
        /// Height SizeRow returns when the row index is outside the bound rows or the row is null.
        /// </summary>
        private const int CUSTOM_CONTENT_HEIGHT = 109;
        private const int measureStringHeight = 14;
        /// <summary>
        /// Covers the whole buffer in OnPaint before any cell draws over it.
        /// </summary>
        private Brush whiteBackGround = new SolidBrush(Color.FromArgb(255, 254, 249)); // SOLID FILL BRUSH 
        private SolidBrush forebrush = new SolidBrush(Color.Black);
        /// <summary>
        /// Draws the row borders, and its Brush also colours the row text.
        /// </summary>
        private Pen pen = new Pen(Color.Black);
        private DataGridViewTextBoxColumn colDate;

        /// <summary>
        /// This is also the grid's DataSource, so grid row i is binding-source item i;
        /// OnCellPainting and SizeRow both rely on that match.
        /// </summary>
        private BindingSource transactionBindingSource = new BindingSource();
        private const int lineBufferHorz = 2;

        private BufferedGraphicsContext graphicManager;  // used to setup drawing area and alloc buffer
        private const BufferedGraphics NO_MANAGED_BACK_BUFFER = null;
        /// <summary>
        /// Stays null until OnPaint or OnSizeChanged first allocates it.
        /// </summary>
        private BufferedGraphics ManagedBackBuffer;  // buffered graphics.

        public NoteList()
            : base()
        {
            Padding EntryBorderContainer = new Padding(1, 1, 1, 1);
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // This header is never shown because ColumnHeadersVisible is false.
            this.colDate.HeaderText = "Column1";
            this.colDate.Name = "colDate";
            RowTemplate.DefaultCellStyle.Padding = EntryBorderContainer;
            // Selection is drawn by OnCellPainting as a gradient, so the standard selection colour
            // is left transparent.
            RowTemplate.DefaultCellStyle.SelectionBackColor = Color.Transparent;
            AllowUserToAddRows = false;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersVisible = false;
            RowHeadersWidth = 4;
            BackgroundColor = Color.FromArgb(234,239,244);
            ColumnHeadersVisible = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            EnableHeadersVisualStyles = false;
            // OnAutoSizeRowsModeChanged forces this back to None, so row heights come only from
            // SizeRow.
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            MultiSelect = false;
            // Binding the notes table adds no columns; the one colDate column paints the date,
            // price and text together.
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeColumns = false;
            // A manual resize lasts only until the next paint, because OnRowPrePaint sets the
            // height from SizeRow again.
            AllowUserToResizeRows = true;
            
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // This is the only column. Fill mode makes it span the grid, so VisibleColumnsWidth
            // equals its width.
            Columns.AddRange(new DataGridViewColumn[] {
            this.colDate});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);


            // No rows appear until stockTicerNotes assigns a table to this binding source.
            this.DataSource = transactionBindingSource;
            graphicManager = BufferedGraphicsManager.Current;
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// Write-only; assigning a table replaces the binding source's data, and the grid rebuilds
        /// its rows from it.
        /// </summary>
        public OptionsDataAccess.OptionsAppDataSet.tblStockTickerNotesDataTable stockTicerNotes
        {
            set { transactionBindingSource.DataSource = value; }
        }
        /// <summary>
        /// The buffer width is the visible column width minus the horizontal scroll offset, plus
        /// one. For example, a 300-pixel column with no scrolling gives a 301-pixel buffer.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // In the OnPaint event, allocate the buffered graphics context 
            // using the preferred size of the control.
            graphicManager.MaximumBuffer = new
            Size(VisibleColumnsWidth() - HorizontalScrollingOffset + 1, Height);

            // The old buffer is disposed before a new one is allocated, so the control holds only
            // one.
            if (ManagedBackBuffer != null)
                ManagedBackBuffer.Dispose();

            // Allocating over ClientRectangle puts the buffer in client coordinates, which match
            // the cell bounds used when cells paint.
            using (Graphics targetGraphics = CreateGraphics())
                ManagedBackBuffer = graphicManager.Allocate(targetGraphics, ClientRectangle);

            // The buffer must be filled before base.OnPaint, which paints the cells into this same
            // buffer.
            ManagedBackBuffer.Graphics.FillRectangle(whiteBackGround, 0, 0,
                graphicManager.MaximumBuffer.Width, graphicManager.MaximumBuffer.Height);

            base.OnPaint(e);
        }

        /// <summary>
        /// Every cell is drawn as a strip starting at x 0 and as wide as the visible columns, not
        /// just its own bounds. The whole buffer is then rendered to e.Graphics.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // The top comes from the cell and the height from the row, so the strip covers the
            // full row.
            Rectangle ClientRec = new Rectangle(0, e.CellBounds.Top,
            VisibleColumnsWidth() - HorizontalScrollingOffset, Rows[e.RowIndex].Height);
            // background color from left to right backbuffer obj alloc'ed in OnPaint



            // Highlight the current cell's background if the
            // cell is selected.
            if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
            {
                // A selected row shades from white to a darker grey-blue.
                using (Brush backbrush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRec, Color.White, Color.FromArgb(214, 219, 224),
                            System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
                {
                    ManagedBackBuffer.Graphics.FillRectangle(backbrush, ClientRec);
                    ManagedBackBuffer.Graphics.DrawRectangle(pen, ClientRec);
                }
            }
            else
            {
                // An unselected row shades from white to the grid's own BackgroundColor.
                using (Brush backbrush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRec, Color.White, Color.FromArgb(234, 239, 244),
                           System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
                {
                    ManagedBackBuffer.Graphics.FillRectangle(backbrush, ClientRec);
                    ManagedBackBuffer.Graphics.DrawRectangle(pen, ClientRec);
                }
            }


            // The cast assumes each binding-source item is a DataRowView wrapping a
            // tblStockTickerNotesRow.
            OptionsDataAccess.OptionsAppDataSet.tblStockTickerNotesRow NotesRow = (OptionsDataAccess.OptionsAppDataSet.tblStockTickerNotesRow)((DataRowView)transactionBindingSource[e.RowIndex]).Row;
            if (NotesRow != null)
            {
                string noteprice = "";
                // A zero price prints no price text. Otherwise the price is in the current
                // culture's currency format, for example 12.5 under en-US gives "$12.50".
                if (NotesRow.NotePrice != 0)
                    noteprice = NotesRow.NotePrice.ToString("c", System.Globalization.CultureInfo.CurrentCulture);

                // Line one is the date and price; line two onward is the note text.
                string str = NotesRow.NoteDate.ToShortDateString() + "     " + noteprice + "\r\n" + NotesRow.NoteText;
                // The text is measured wrapped to the strip width, so the draw rectangle fits the
                // wrapped text exactly.
                SizeF MaxSize = ManagedBackBuffer.Graphics.MeasureString(str, e.CellStyle.Font, ClientRec.Width);
                ManagedBackBuffer.Graphics.DrawString(str, e.CellStyle.Font, pen.Brush,
                       new RectangleF(ClientRec.X, ClientRec.Y, MaxSize.Width, MaxSize.Height));
            }

            // This copies the whole buffer, including strips drawn earlier in the same paint pass.
            ManagedBackBuffer.Render(e.Graphics);
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            // Text wrapping and buffer width both depend on column width, so the whole grid is
            // redrawn.
            Invalidate();
        }

        protected override void OnRowPrePaint(DataGridViewRowPrePaintEventArgs e)
        {
            // Prevent the row from being painted.
            e.PaintParts = DataGridViewPaintParts.None;
            // The height is recomputed before every row paint, so it follows changes in the data
            // or the column width.
            DataGridViewRow dataGridViewRow1 = this.Rows[e.RowIndex];
            dataGridViewRow1.Height = SizeRow(e.RowIndex);
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // Manually paint the focus rectangle around
            // the entire height of the current row.
            if (this.CurrentCellAddress.Y == e.RowIndex)
            {
                // The rectangle sits one pixel inside the row's top edge and is one pixel narrower
                // and shorter than the row.
                Rectangle rectangle1 = new Rectangle(e.RowBounds.X,
                    e.RowBounds.Y + 1, e.RowBounds.Width - 1,
                    e.RowBounds.Height - 1);
                e.DrawFocus(rectangle1, true);
            }
        }

        /// <summary>
        /// The summed width of the visible columns. Mono's Columns.GetColumnsWidth returns 0, so
        /// the widths are added here.
        /// </summary>
        private int VisibleColumnsWidth()
        {
            int width = 0;
            foreach (DataGridViewColumn col in Columns)
                if (col.Visible) width += col.Width;
            return width;
        }

        private int SizeRow(int RowIndex)
        {
            int usedHeight = CUSTOM_CONTENT_HEIGHT;
            // This bounds check lets a negative or out-of-range index fall back to
            // CUSTOM_CONTENT_HEIGHT.
            if ((RowIndex >= 0 & RowIndex < transactionBindingSource.Count))
            {
                // Same width as the strip in OnCellPainting, so the measured wrapping matches what
                // is drawn.
                int cellWidth = VisibleColumnsWidth() - HorizontalScrollingOffset;

                OptionsDataAccess.OptionsAppDataSet.tblStockTickerNotesRow NotesRow = (OptionsDataAccess.OptionsAppDataSet.tblStockTickerNotesRow)((DataRowView)transactionBindingSource[RowIndex]).Row;
                if (NotesRow != null)
                {
                    string noteprice = "";
                    if (NotesRow.NotePrice != 0)
                        noteprice = NotesRow.NotePrice.ToString("c", System.Globalization.CultureInfo.CurrentCulture);

                    // Builds the same two-line layout as the painted text: date and price, then
                    // the note.
                    string str = NotesRow.NoteDate.ToShortDateString() + "\t\t" + noteprice + "\r\n" + NotesRow.NoteText;
                    SizeF MaxSize = ManagedBackBuffer.Graphics.MeasureString(str, DefaultCellStyle.Font, cellWidth);
                    // Convert.ToInt32 rounds to the nearest integer, so a measured 31.6 gives a
                    // 32-pixel row.
                    usedHeight = Convert.ToInt32(MaxSize.Height);
                }
            }

            return usedHeight;
        }



        protected override void OnAutoSizeRowsModeChanged(DataGridViewAutoSizeModeEventArgs e)
        {
            // Whatever mode is set, it is put back to None; base is not called.
            this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
        }

        protected override void OnRowHeightInfoNeeded(DataGridViewRowHeightInfoNeededEventArgs e)
        {
            // Rows asking for height information get the same measured height used at paint time.
            e.Height = SizeRow(e.RowIndex);
            base.OnRowHeightInfoNeeded(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            if (ManagedBackBuffer != null)
                ManagedBackBuffer.Dispose();

            // The buffer is rebuilt to the new size the same way as in OnPaint.
            graphicManager.MaximumBuffer = new
                Size(VisibleColumnsWidth() - HorizontalScrollingOffset + 1, Height);

            using (Graphics targetGraphics = CreateGraphics())
                ManagedBackBuffer = graphicManager.Allocate(targetGraphics, ClientRectangle);
            // Refresh repaints at once using the new buffer.
            Refresh();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
        }
    }
}
