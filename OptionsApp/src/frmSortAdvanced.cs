/*
 * Edits a list of multi-column sort entries held in the shared global.journalSort.tbljournalSort
 * table and turns them into a sort string on the global controller. Load binds the column dropdown
 * to the sortable trade columns and binds the grid directly to the sort table, so Add and Remove
 * change that shared table in memory. Save persists the table, stores the enabled flag, builds a
 * comma-separated "Column Asc/Desc" string and saves settings. Cancel rejects the table's pending
 * changes instead. Each button handler reports exceptions through ErrorHandle.SendError.
 */
namespace OptionsApp
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using OptionsDataAccess;

    public class frmSortAdvanced : Form
    {
        private Button btnAddSort;
        private Button btnCancel;
        private Button btnDeleteSort;
        private Button btnSave;
        private IContainer components = null;
        private CheckBox chkAdvancedSortEnabled;
        private DataGridViewTextBoxColumn ColumnDesc;
        private DataGridViewTextBoxColumn GoalTargetDate;
        private GlobalControler global;
        private DataGridView grdAdvanceSort;
        private Label label1;
        private ComboBox lstSortByColumn;
        private ComboBox lstSortDirection;

        public frmSortAdvanced(GlobalControler global)
        {
            this.global = global;
            this.InitializeComponent();
        }

        private void btnAddSort_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.lstSortByColumn.SelectedIndex < 0) || (this.lstSortDirection.SelectedIndex < 0))
                {
                    MessageBox.Show("Select Sort Item and Direction of sort to add sort.");
                }
                else
                {
                    OptionsDataAccess.OptionsAppDataSet.tblJournalSortRow newRow = this.global.journalSort.tbljournalSort.NewtblJournalSortRow();
                    // SelectedValue is the ColumnName set as ValueMember in Load, while Text is
                    // the displayed ColumnDesc; the row keeps both.
                    newRow.ColumnName = this.lstSortByColumn.SelectedValue.ToString();
                    newRow.ColumnDesc = this.lstSortByColumn.Text;
                    newRow.SortDirection = this.lstSortDirection.Text;
                    // The row exists only in memory until Save calls Update, and Cancel's
                    // RejectChanges removes it again.
                    this.global.journalSort.tbljournalSort.AddtblJournalSortRow(newRow);
                }
            }
            catch (Exception exception)
            {
                ErrorHandle.SendError(exception, this.global.settingsTradeJournal.RegistrationName, this.global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Undoes every add and delete made to the shared table since its changes were last
                // accepted, so other users of journalSort do not see the discarded edits.
                this.global.journalSort.tbljournalSort.RejectChanges();
                base.DialogResult = DialogResult.Cancel;
                base.Close();
            }
            catch (Exception exception)
            {
                ErrorHandle.SendError(exception, this.global.settingsTradeJournal.RegistrationName, this.global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void btnDeleteSort_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid has MultiSelect off, so at most one row is selected and only that row
                // is deleted.
                if (this.grdAdvanceSort.SelectedRows.Count > 0)
                {
                    DataRowView boundItem = (DataRowView) this.grdAdvanceSort.SelectedRows[0].DataBoundItem;
                    ((OptionsDataAccess.OptionsAppDataSet.tblJournalSortRow) boundItem.Row).Delete();
                }
                else
                {
                    MessageBox.Show("Select Sort Items To Remove");
                }
            }
            catch (Exception exception)
            {
                ErrorHandle.SendError(exception, this.global.settingsTradeJournal.RegistrationName, this.global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Persists the table before the sort string is built from its rows.
                this.global.journalSort.Update();
                this.global.AdvancedSortEnabled = this.chkAdvancedSortEnabled.Checked;
                string str = "";
                // For rows X Ascending then Y Descending the loop builds "X Asc,Y Desc,", and the
                // trailing comma is trimmed below.
                foreach (OptionsDataAccess.OptionsAppDataSet.tblJournalSortRow row in this.global.journalSort.tbljournalSort)
                {
                    string str2 = " Desc";
                    // Any direction text other than exactly "Ascending" is written as Desc.
                    if (row.SortDirection == "Ascending")
                    {
                        str2 = " Asc";
                    }
                    str = str + row.ColumnName + str2 + ",";
                }
                // An empty table leaves the string empty.
                this.global.AdvacedSortString = str.TrimEnd(new char[] { ',' });
                this.global.settingsTradeJournal.UpdateSettingsOnly();
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
            catch (Exception exception)
            {
                ErrorHandle.SendError(exception, this.global.settingsTradeJournal.RegistrationName, this.global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void frmSortAdvanced_Load(object sender, EventArgs e)
        {
            this.chkAdvancedSortEnabled.Checked = this.global.AdvancedSortEnabled;
            // A fresh BindingContext gives this combo its own position on the shared column table,
            // so moving it does not move other controls bound to the same source.
            this.lstSortByColumn.BindingContext = new BindingContext();
            this.lstSortByColumn.DisplayMember = "ColumnDesc";
            this.lstSortByColumn.ValueMember = "ColumnName";
            this.lstSortByColumn.DataSource = this.global.tradeColumns.SorttblTradeColumns;
            this.lstSortByColumn.SelectedIndex = 0;
            // Index 0 is "Descending", the first item added in the designer.
            this.lstSortDirection.SelectedIndex = 0;
            // Turned off so that only the two designer columns, bound to ColumnDesc and
            // SortDirection, are shown.
            this.grdAdvanceSort.AutoGenerateColumns = false;
            this.grdAdvanceSort.DataSource = this.global.journalSort.tbljournalSort;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.btnCancel = new Button();
            this.btnSave = new Button();
            this.chkAdvancedSortEnabled = new CheckBox();
            this.lstSortByColumn = new ComboBox();
            this.lstSortDirection = new ComboBox();
            this.btnAddSort = new Button();
            this.btnDeleteSort = new Button();
            this.label1 = new Label();
            this.grdAdvanceSort = new DataGridView();
            this.ColumnDesc = new DataGridViewTextBoxColumn();
            this.GoalTargetDate = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.grdAdvanceSort).BeginInit();
            base.SuspendLayout();
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Popup;
            this.btnCancel.Location = new Point(0xce, 0xdb);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x72, 0x17);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnSave.BackColor = SystemColors.Control;
            this.btnSave.FlatStyle = FlatStyle.Popup;
            this.btnSave.Location = new Point(0x4b, 0xdb);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x72, 0x17);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.chkAdvancedSortEnabled.AutoSize = true;
            this.chkAdvancedSortEnabled.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkAdvancedSortEnabled.Location = new Point(13, 3);
            this.chkAdvancedSortEnabled.Name = "chkAdvancedSortEnabled";
            this.chkAdvancedSortEnabled.Size = new Size(0x125, 0x11);
            this.chkAdvancedSortEnabled.TabIndex = 0;
            this.chkAdvancedSortEnabled.Text = "Enabled Advance Sort - (Disables Simple Sort) ";
            this.chkAdvancedSortEnabled.UseVisualStyleBackColor = true;
            this.lstSortByColumn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lstSortByColumn.FormattingEnabled = true;
            this.lstSortByColumn.Location = new Point(13, 0x1b);
            this.lstSortByColumn.Name = "lstSortByColumn";
            this.lstSortByColumn.Size = new Size(0x9d, 0x15);
            this.lstSortByColumn.TabIndex = 1;
            this.lstSortDirection.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lstSortDirection.FormattingEnabled = true;
            this.lstSortDirection.Items.AddRange(new object[] { "Descending", "Ascending" });
            this.lstSortDirection.Location = new Point(0xb0, 0x1b);
            this.lstSortDirection.Name = "lstSortDirection";
            this.lstSortDirection.Size = new Size(0x56, 0x15);
            this.lstSortDirection.TabIndex = 2;
            this.btnAddSort.BackColor = SystemColors.Control;
            this.btnAddSort.Location = new Point(0x10d, 0x1b);
            this.btnAddSort.Name = "btnAddSort";
            this.btnAddSort.Size = new Size(0x71, 0x17);
            this.btnAddSort.TabIndex = 3;
            this.btnAddSort.Text = "Add Sort Item";
            this.btnAddSort.UseVisualStyleBackColor = false;
            this.btnAddSort.Click += new EventHandler(this.btnAddSort_Click);
            this.btnDeleteSort.BackColor = SystemColors.Control;
            this.btnDeleteSort.Location = new Point(0x10d, 0x38);
            this.btnDeleteSort.Name = "btnDeleteSort";
            this.btnDeleteSort.Size = new Size(0x71, 0x17);
            this.btnDeleteSort.TabIndex = 4;
            this.btnDeleteSort.Text = "Remove Sort Item";
            this.btnDeleteSort.UseVisualStyleBackColor = false;
            this.btnDeleteSort.Click += new EventHandler(this.btnDeleteSort_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 0x4a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x86, 13);
            this.label1.TabIndex = 0x11;
            this.label1.Text = "Advance Sort Items Bellow";
            this.grdAdvanceSort.AllowUserToAddRows = false;
            this.grdAdvanceSort.AllowUserToDeleteRows = false;
            this.grdAdvanceSort.AllowUserToOrderColumns = true;
            this.grdAdvanceSort.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grdAdvanceSort.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAdvanceSort.Columns.AddRange(new DataGridViewColumn[] { this.ColumnDesc, this.GoalTargetDate });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = Color.Silver;
            style2.SelectionForeColor = Color.Navy;
            style2.WrapMode = DataGridViewTriState.False;
            this.grdAdvanceSort.DefaultCellStyle = style2;
            this.grdAdvanceSort.Location = new Point(15, 90);
            this.grdAdvanceSort.MultiSelect = false;
            this.grdAdvanceSort.Name = "grdAdvanceSort";
            this.grdAdvanceSort.ReadOnly = true;
            this.grdAdvanceSort.RowHeadersVisible = false;
            this.grdAdvanceSort.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdAdvanceSort.ShowCellErrors = false;
            this.grdAdvanceSort.ShowCellToolTips = false;
            this.grdAdvanceSort.ShowEditingIcon = false;
            this.grdAdvanceSort.ShowRowErrors = false;
            this.grdAdvanceSort.Size = new Size(0x16f, 0x7b);
            this.grdAdvanceSort.TabIndex = 0x12;
            this.ColumnDesc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnDesc.DataPropertyName = "ColumnDesc";
            this.ColumnDesc.FillWeight = 200f;
            this.ColumnDesc.HeaderText = "Sort By";
            this.ColumnDesc.Name = "ColumnDesc";
            this.ColumnDesc.ReadOnly = true;
            this.GoalTargetDate.DataPropertyName = "SortDirection";
            style.NullValue = null;
            this.GoalTargetDate.DefaultCellStyle = style;
            this.GoalTargetDate.FillWeight = 130f;
            this.GoalTargetDate.HeaderText = "Direction";
            this.GoalTargetDate.Name = "GoalTargetDate";
            this.GoalTargetDate.ReadOnly = true;
            this.GoalTargetDate.Width = 130;
            base.AcceptButton = this.btnSave;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x18a, 0x108);
            base.Controls.Add(this.grdAdvanceSort);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnDeleteSort);
            base.Controls.Add(this.btnAddSort);
            base.Controls.Add(this.lstSortDirection);
            base.Controls.Add(this.lstSortByColumn);
            base.Controls.Add(this.chkAdvancedSortEnabled);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSave);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSortAdvanced";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Advanced Journal Sort";
            base.Load += new EventHandler(this.frmSortAdvanced_Load);
            ((ISupportInitialize)this.grdAdvanceSort).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
