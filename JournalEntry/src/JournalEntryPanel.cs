/*
 * Holds TradeJournalEntryView rows and keeps one selection and one shared expand state across
 * them. A row that becomes selected calls SelectedEntryChanged, which clears every other selected
 * row and records the row's ID. Setting AllExpanded pushes one value to every row.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace JournalEntry
{
    public class JournalEntryPanel : Panel
    {
        private System.ComponentModel.IContainer components;
        private bool allExpanded;
        private long selectedItemID;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// bindingSource1 is created with components as its container, so Dispose(true) disposes it
        /// along with the container.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        public long SelectedItemID
        {
            set { selectedItemID = value; }
            get { return selectedItemID; } 
            
        }

        /// <summary>
        /// Every child control must be a TradeJournalEntryView, since the loop casts each one.
        /// Setting IsSelected to false does not call back into this method, so clearing cannot
        /// recurse.
        /// </summary>
        public void SelectedEntryChanged(long entryID)
        {
            foreach (TradeJournalEntryView entry in this.Controls)
            {
                if (entry.IsSelected == true)
                {
                    entry.IsSelected = !entry.IsSelected;
                }
            }

            selectedItemID = entryID;
        }

        /// <summary>
        /// A row only animates when its own state differs, so assigning the value it already has
        /// leaves that row unchanged.
        /// </summary>
        public bool AllExpanded
        {
            set 
            {
                allExpanded = value;
                foreach (TradeJournalEntryView entry in this.Controls)
                {
                    entry.IsExpanded = allExpanded;
                }

                this.Invalidate();
            }
            get { return allExpanded; }
        }

        public JournalEntryPanel()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);


        }

        public BindingSource bindingSource1;
    }
}
