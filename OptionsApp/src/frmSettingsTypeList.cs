/*
 * A dialog where the user picks the watch, account or indicator list in a combo box and then adds,
 * edits, deletes or reorders its rows. The rows appear in a list box bound to the default view of
 * the matching DataTable. The combo's index (0, 1 or 2) decides both the table that is bound and
 * which data object on global saves it, and each editing handler repeats that three-way dispatch.
 * Every change is saved at once through that object's Update. The caller may set SelectedIndex
 * before the form loads to pick the first list, and listens to UpdateMainControls to learn when
 * Done was clicked.
 */
using System;
using System.Windows.Forms;
using System.Data;
using OptionsDataAccess;

namespace OptionsApp
{
	/// <summary>
	/// Edits the watch, account and indicator lists.
	/// </summary>
	public class frmSettingsTypeList : Form
	{
		/// <summary>
		/// Designer container; Dispose frees it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Shared data holder, set by the constructor, that supplies the three tables, their Update
        /// methods and the registration details sent with error reports; every handler dereferences
        /// it.
        /// </summary>
        private GlobalControler global = null;

		#region Event Declarations

		/// <summary>
		/// Raised only from btnClose_Click, just before the form closes, so subscribers can refresh
		/// from lists that may have changed.
		/// </summary>
		public event EventHandler UpdateMainControls;
		#endregion

		private FolderBrowserDialog folderBrowserDialog1;
		/// <summary>
		/// Read on Load to choose the starting list (0 watch, 1 account, 2 indicator) and rewritten
		/// by BindData on each rebind, so after the dialog closes the caller can read which list
		/// was shown last. A value below -1 or above 2 makes the combo assignment in Load throw,
		/// and Load's catch reports it.
		/// </summary>
		public int SelectedIndex = 0;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.ComboBox lstOptionList;
		private System.Windows.Forms.Button btnDeleteItem;
		private System.Windows.Forms.Button btnAddNew;
		private System.Windows.Forms.Button btnMoveUP;
		private System.Windows.Forms.Button btnMoveDown;
		private System.Windows.Forms.Button btnEditItem;
		/// <summary>
		/// Public, and its items are always DataRowView objects from the bound view, which the
		/// handlers below cast to.
		/// </summary>
		public System.Windows.Forms.ListBox lstEditItems;

        public frmSettingsTypeList(GlobalControler global)
        {
            this.global = global;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// The entries must be added in this order, because their indexes are the keys that every
		/// other handler tests.
		/// </summary>
		private void frmSettings_Load(object sender, System.EventArgs e)
		{
            try
            {
                lstOptionList.Items.Add("Watch List");
                lstOptionList.Items.Add("Account List");
                lstOptionList.Items.Add("Indicator List");

                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, which
                // fires only on a user choice, so the list has to be bound explicitly here.
                lstOptionList.SelectedIndex = SelectedIndex;
                BindData();
            }
            catch (Exception ex)
            {
                // Errors are reported with the registration name and database version and then
                // swallowed, so the form stays open.
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
		}
		
		/// <summary>
		/// Wired to the button captioned Done.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			if(UpdateMainControls != null)
            {
                UpdateMainControls(this, new System.EventArgs());
            }

            Close();
		}

		private void btnDeleteItem_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (!MessagesUI.IsDeleteOK()) return;
                // When nothing is selected dr is null, and the Delete call throws into the catch
                // below.
                DataRowView dr = (DataRowView)lstEditItems.SelectedItem;

                //------------------------------------------
                #region Delete Item
                {
                    // Delete marks the row as deleted, so the view drops it and Update removes it
                    // from the store. The other rows keep their OrderNum, so deleting 1 from 0,1,2
                    // leaves 0,2 until BindData renumbers them.
                    dr.Delete();

                    if (lstOptionList.SelectedIndex == 0)
                    {
                        global.watch.Update();
                    }
                    else if (lstOptionList.SelectedIndex == 1)
                    {
                        global.Accounts.Update();
                    }
                    else if (lstOptionList.SelectedIndex == 2)
                    {
                        global.indicatorTypes.Update();
                    }

                }
                #endregion Delete Item
                //------------------------------------------
            }
            catch (Exception ex)
            {
                 ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }


		}

		/// <summary>
		/// Shows the add dialog for the current list, saves the new row at once, and then selects
		/// the last list entry.
		/// </summary>
		private void btnAddNew_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (lstOptionList.SelectedIndex == 0)
                {
                    //------------------------------------------
                    #region Add Watch List
                    
                    using (frmNewWatchlist frm = new frmNewWatchlist())
                    {
                        if (DialogResult.OK == frm.ShowDialog())
                        {
                            // NewRow only builds a row with the table's schema; the row is not
                            // part of the table until global.watch.Add.
                            DataRow toDR = ((DataTable)global.watch.tblwatch).NewRow();

                            toDR["WatchName"] = frm.txtNewWatchList.Text;
                            // Count is taken before the row is added, so the new row gets the next
                            // position: with rows 0..2 it gets 3.
                            toDR["OrderNum"] = global.watch.tblwatch.Count;
                            global.watch.Add(toDR);
                            global.watch.Update();
                        }
                    }


                    #endregion Add Watch List
                    //------------------------------------------
                }
                else if (lstOptionList.SelectedIndex == 1)
                {
                    //------------------------------------------
                    #region Add Account
                    
                    using (frmNewAccount frm = new frmNewAccount())
                    {
                        if (DialogResult.OK == frm.ShowDialog())
                        {
                            OptionsAppDataSet.tblAccountRow toDR = global.Accounts.tblaccount.NewtblAccountRow();
                            toDR.AccountName = frm.txtNewAccount.Text;
                            toDR.AccountBroker = frm.txtBroker.Text;
                            toDR.AccountDesc = frm.txtDesc.Text;
                            // The combo index is stored shifted by one, so index 0 becomes type id
                            // 1, and no selection (-1) becomes 0. The edit handler subtracts one
                            // again.
                            toDR.AccountTypeId = frm.lstAccountType.SelectedIndex + 1;
                            toDR.PrimaryAccount = frm.chkPrimary.Checked;
                            // The table stores an active flag while the dialog shows a closed
                            // check box, so the value is inverted both here and on edit.
                            toDR.AccountIsActive = !frm.chkClosed.Checked;
                            toDR.OrderNum = global.Accounts.tblaccount.Count;
                            // The commission control is reached through its concrete type, and its
                            // Value is converted to decimal for the typed column.
                            toDR.DefaultCommission = Convert.ToDecimal(((Compona.Windows.Forms.DecimalEditControl)frm.txtDefaultCommission).Value);


                            global.Accounts.tblaccount.AddtblAccountRow(toDR);

                            global.Accounts.Update();
                        }
                    }


                   
                    #endregion Add Account
                    //------------------------------------------
                }
                else if (lstOptionList.SelectedIndex == 2)
                {
                    //------------------------------------------
                    #region Add Indicator

                    InputBoxResult result = InputBox.Show("New Chart Indicator", "New Indicator", "", new InputBoxValidatingHandler(inputBox_Validating));
                    // inputBox_Validating rejects blank text, so an OK result carries a non-blank
                    // name.
                    if (result.OK)
                    {
                        OptionsAppDataSet.tblIndicatorTypesRow toDR = global.indicatorTypes.tblindicatorTypes.NewtblIndicatorTypesRow();
                        toDR.IndicatorName = result.Text;
                        toDR["OrderNum"] = global.indicatorTypes.tblindicatorTypes.Count;
                        global.indicatorTypes.tblindicatorTypes.AddtblIndicatorTypesRow(toDR);
                        global.indicatorTypes.Update();

                    }
  
                  

                    #endregion Add Indicator
                    //------------------------------------------
                }

                // Runs even when a dialog was cancelled. On an empty list Count - 1 is -1, which
                // clears the selection.
                lstEditItems.SelectedIndex = lstEditItems.Items.Count - 1;
            }
            catch (Exception ex)
            {
                ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }

		}

		/// <summary>
		/// Opens the matching dialog prefilled from the selected row and writes the values back
		/// only when the user confirms with OK.
		/// </summary>
		private void btnEditItem_Click(object sender, System.EventArgs e)
		{
            try
            {
                // The cast to a typed row below matches the table only because BindData bound the
                // table for the same combo index.
                DataRowView dr = (DataRowView)lstEditItems.SelectedItem;

                if (lstOptionList.SelectedIndex == 0)
                {
                    //------------------------------------------
                    #region Edit Watch List

                    OptionsAppDataSet.tblWatchRow row = (OptionsAppDataSet.tblWatchRow)dr.Row;
                    using (frmNewWatchlist frm = new frmNewWatchlist())
                    {
                        // Prefills the dialog so that cancelling leaves the row untouched.
                        frm.txtNewWatchList.Text = row.WatchName;
                        if (DialogResult.OK == frm.ShowDialog())
                        {
                            row.WatchName = frm.txtNewWatchList.Text;
                            global.watch.Update();
                        }
                    }

                    #endregion Edit Watch List
                    //------------------------------------------
                }
                else if (lstOptionList.SelectedIndex == 1)
                {
                    //------------------------------------------
                    #region Edit Account

                    OptionsAppDataSet.tblAccountRow row = (OptionsAppDataSet.tblAccountRow)dr.Row;
                    using (frmNewAccount frm = new frmNewAccount())
                    {

                        // The null checks are needed because typed row accessors throw when the
                        // column holds DBNull. PrimaryAccount, AccountIsActive and
                        // DefaultCommission are read without such a check.
                        if (!row.IsAccountNameNull()) frm.txtNewAccount.Text = row.AccountName;
                        if (!row.IsAccountBrokerNull()) frm.txtBroker.Text = row.AccountBroker;
                        if (!row.IsAccountDescNull()) frm.txtDesc.Text = row.AccountDesc;
                        // Reverses the +1 shift used when saving, so type id 1 selects combo index
                        // 0.
                        if (!row.IsAccountTypeIdNull()) frm.lstAccountType.SelectedIndex = row.AccountTypeId - 1;

                        frm.chkPrimary.Checked = row.PrimaryAccount;
                        frm.chkClosed.Checked = !row.AccountIsActive;

                        ((Compona.Windows.Forms.DecimalEditControl)frm.txtDefaultCommission).Value = Convert.ToDouble(row.DefaultCommission);

                        if (DialogResult.OK == frm.ShowDialog())
                        {
                            row.AccountName = frm.txtNewAccount.Text;
                            row.AccountBroker = frm.txtBroker.Text;
                            row.AccountDesc = frm.txtDesc.Text;
                            row.AccountTypeId = frm.lstAccountType.SelectedIndex + 1;
                            row.PrimaryAccount = frm.chkPrimary.Checked;
                            row.AccountIsActive = !frm.chkClosed.Checked;
                            // The edited row is already in the table, so Count is one past the
                            // highest dense position: with three accounts at 0..2 it gets 3.
                            row.OrderNum = global.Accounts.tblaccount.Count;
                            row.DefaultCommission = Convert.ToDecimal(((Compona.Windows.Forms.DecimalEditControl)frm.txtDefaultCommission).Value);

                            global.Accounts.Update();
                        }
                    }


                    #endregion Edit Account
                    //------------------------------------------
                }
                else if (lstOptionList.SelectedIndex == 2)
                {
                    //------------------------------------------
                    #region Edit Indicator

                    OptionsAppDataSet.tblIndicatorTypesRow row = (OptionsAppDataSet.tblIndicatorTypesRow)dr.Row;
                    // The current name is passed as the default text, and the same blank-text
                    // validation applies.
                    InputBoxResult result = InputBox.Show("Edit Chart Indicator", "Edit Indicator", row.IndicatorName, new InputBoxValidatingHandler(inputBox_Validating));
                    if (result.OK)
                    {
                        row.IndicatorName = result.Text;
                        global.indicatorTypes.Update();
                    }
                    #endregion Edit Indicator
                    //------------------------------------------
                }


            }
            catch (Exception ex)
            {
                 ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }

		}

		/// <summary>
		/// Text is trimmed before its length is tested, so input made only of spaces counts as
		/// empty and is flagged with a message.
		/// </summary>
		void inputBox_Validating(Object sender, InputBoxValidatingArgs e)
		{
			if (e.Text.Trim().Length == 0)
			{
				e.Cancel = true;
				e.Message = "Required Text";
			}
		}

        /// <summary>
        /// Rebinds the list box to the table chosen in the combo, renumbers OrderNum to match the
        /// displayed positions, saves, and records the choice in SelectedIndex.
        /// </summary>
        private void BindData()
        {
            // The data source must be detached before Items.Clear, because a list box rejects
            // changes to Items while a DataSource is set.
            lstEditItems.DataSource = null;
            lstEditItems.Items.Clear();

            if (lstOptionList.SelectedIndex == 0)
            {
                // DisplayMember and ValueMember are set before DataSource, so the binding picks
                // them up when the view is attached.
                lstEditItems.DisplayMember = "WatchName";
                lstEditItems.ValueMember = "WatchId";
                lstEditItems.DataSource = ((DataTable)global.watch.tblwatch).DefaultView;
            }
            else if (lstOptionList.SelectedIndex == 1)
            {
                lstEditItems.DisplayMember = "AccountName";
                lstEditItems.ValueMember = "AccountId";
                lstEditItems.DataSource = ((DataTable)global.Accounts.tblaccount).DefaultView;
            }
            else if (lstOptionList.SelectedIndex == 2)
            {
                lstEditItems.DisplayMember = "IndicatorName";
                lstEditItems.ValueMember = "IndicatorId";
                lstEditItems.DataSource = ((DataTable)global.indicatorTypes.tblindicatorTypes).DefaultView;
            }

            // Makes OrderNum dense and equal to list position, so positions 0,2,5 become 0,1,2.
            // Both move handlers rely on this, because they swap by index.
            for (int i = lstEditItems.Items.Count - 1; i >= 0; i--)
            {
                DataRowView dv = (DataRowView)lstEditItems.Items[i];
                dv.Row["OrderNum"] = i;
            }


            // Saves the renumbering, so a plain rebind can also write to the store.
            if (lstOptionList.SelectedIndex == 0)
            {
                global.watch.Update();
            }
            else if (lstOptionList.SelectedIndex == 1)
            {
                global.Accounts.Update();
            }
            else if (lstOptionList.SelectedIndex == 2)
            {
                global.indicatorTypes.Update();
            }


            SelectedIndex = lstOptionList.SelectedIndex;

        }

        /// <summary>
        /// Fires only when the user commits a new choice in the combo, and then rebinds the list
        /// box to the chosen table.
        /// </summary>
        private void lstOptionList_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            try{
                BindData();
            }
            catch (Exception ex)
            {
                 ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }

        }

        /// <summary>
        /// Swaps the OrderNum values of the selected row and the row above it, then saves.
        /// </summary>
        private void btnMoveUP_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Stops at the top row (index 0) and when nothing is selected (-1).
                if (lstEditItems.SelectedIndex <= 0 || lstEditItems.SelectedItem == null)
                    return;

                int lastIndex = lstEditItems.SelectedIndex;
                int nextIndex = lastIndex - 1;

                DataRowView lastDV = (DataRowView)lstEditItems.Items[lastIndex];
                DataRowView nextDV = (DataRowView)lstEditItems.Items[nextIndex];

                // With the selection at 2, the selected row gets OrderNum 1 and the row above gets
                // 2.
                lastDV.Row["OrderNum"] = nextIndex;
                nextDV.Row["OrderNum"] = lastIndex;


                if (lstOptionList.SelectedIndex == 0)
                {
                    global.watch.Update();
                }
                else if (lstOptionList.SelectedIndex == 1)
                {
                    global.Accounts.Update();
                }
                else if (lstOptionList.SelectedIndex == 2)
                {
                    global.indicatorTypes.Update();
                }

                // Refresh redraws the list. The selection then moves to nextIndex, the position
                // the swap gave the moved row.
                lstEditItems.Refresh();
                lstEditItems.SelectedIndex = nextIndex;

            }
            catch (Exception ex)
            {
                 ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Mirror of btnMoveUP_Click, swapping the selected row's OrderNum with the row below it.
        /// </summary>
        private void btnMoveDown_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Stops at the last row; when nothing is selected, the SelectedItem test returns.
                if (lstEditItems.SelectedIndex >= lstEditItems.Items.Count - 1 || lstEditItems.SelectedItem == null)
                    return;

                int nextIndex = lstEditItems.SelectedIndex + 1;
                int lastIndex = lstEditItems.SelectedIndex;

                DataRowView lastDV = (DataRowView)lstEditItems.Items[lastIndex];
                DataRowView nextDV = (DataRowView)lstEditItems.Items[nextIndex];

                // With the selection at 1, the selected row gets OrderNum 2 and the row below gets
                // 1.
                lastDV.Row["OrderNum"] = nextIndex;
                nextDV.Row["OrderNum"] = lastIndex;


                if (lstOptionList.SelectedIndex == 0)
                {
                    global.watch.Update();
                }
                else if (lstOptionList.SelectedIndex == 1)
                {
                    global.Accounts.Update();
                }
                else if (lstOptionList.SelectedIndex == 2)
                {
                    global.indicatorTypes.Update();
                }

                lstEditItems.Refresh();
                // Keeps the selection on the position the moved row was given.
                lstEditItems.SelectedIndex = nextIndex;
            }
            catch (Exception ex)
            {
                 ErrorHandle.SendError(ex, global.settingsTradeJournal.RegistrationName, global.settingsTradeJournal.DatabaseVersion);
            }
        }

		/// <summary>
		/// Frees the designer container when disposing from code, and then lets the base form
		/// release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lstOptionList = new System.Windows.Forms.ComboBox();
            this.btnDeleteItem = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.lstEditItems = new System.Windows.Forms.ListBox();
            this.btnMoveUP = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.btnEditItem = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Location = new System.Drawing.Point(12, 157);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(111, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Done";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lstOptionList
            // 
            this.lstOptionList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstOptionList.FormattingEnabled = true;
            this.lstOptionList.Location = new System.Drawing.Point(131, 14);
            this.lstOptionList.Name = "lstOptionList";
            this.lstOptionList.Size = new System.Drawing.Size(211, 21);
            this.lstOptionList.TabIndex = 5;
            this.lstOptionList.SelectionChangeCommitted += new System.EventHandler(this.lstOptionList_SelectionChangeCommitted);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.BackColor = System.Drawing.SystemColors.Control;
            this.btnDeleteItem.Location = new System.Drawing.Point(12, 70);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(111, 23);
            this.btnDeleteItem.TabIndex = 2;
            this.btnDeleteItem.Text = "Delete Item";
            this.btnDeleteItem.UseVisualStyleBackColor = false;
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnAddNew.Location = new System.Drawing.Point(12, 12);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(111, 23);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add Item";
            this.btnAddNew.UseVisualStyleBackColor = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // lstEditItems
            // 
            this.lstEditItems.FormattingEnabled = true;
            this.lstEditItems.Location = new System.Drawing.Point(131, 41);
            this.lstEditItems.Name = "lstEditItems";
            this.lstEditItems.Size = new System.Drawing.Size(211, 186);
            this.lstEditItems.TabIndex = 6;
            // 
            // btnMoveUP
            // 
            this.btnMoveUP.BackColor = System.Drawing.SystemColors.Control;
            this.btnMoveUP.Location = new System.Drawing.Point(12, 99);
            this.btnMoveUP.Name = "btnMoveUP";
            this.btnMoveUP.Size = new System.Drawing.Size(111, 23);
            this.btnMoveUP.TabIndex = 3;
            this.btnMoveUP.Text = "Item Move Up";
            this.btnMoveUP.UseVisualStyleBackColor = false;
            this.btnMoveUP.Click += new System.EventHandler(this.btnMoveUP_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.BackColor = System.Drawing.SystemColors.Control;
            this.btnMoveDown.Location = new System.Drawing.Point(12, 128);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(111, 23);
            this.btnMoveDown.TabIndex = 4;
            this.btnMoveDown.Text = "Item Move Down";
            this.btnMoveDown.UseVisualStyleBackColor = false;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnEditItem
            // 
            this.btnEditItem.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditItem.Location = new System.Drawing.Point(12, 41);
            this.btnEditItem.Name = "btnEditItem";
            this.btnEditItem.Size = new System.Drawing.Size(111, 23);
            this.btnEditItem.TabIndex = 1;
            this.btnEditItem.Text = "Edit Item";
            this.btnEditItem.UseVisualStyleBackColor = false;
            this.btnEditItem.Click += new System.EventHandler(this.btnEditItem_Click);
            // 
            // frmSettingsTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(239)))), ((int)(((byte)(244)))));
            this.ClientSize = new System.Drawing.Size(365, 240);
            this.ControlBox = false;
            this.Controls.Add(this.btnEditItem);
            this.Controls.Add(this.btnMoveDown);
            this.Controls.Add(this.btnMoveUP);
            this.Controls.Add(this.lstEditItems);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.btnDeleteItem);
            this.Controls.Add(this.lstOptionList);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmSettingsTypeList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Lists";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.ResumeLayout(false);

		}
		#endregion


	}
}
