/*
 * Shows the financial goal table in a read-only grid where one whole row is selected at a time,
 * with links to add, edit and delete goals. BindControl stores the shared GlobalControler, binds
 * the grid to its goal table and applies the saved column layout; the add, edit and delete
 * handlers and the width handler all rely on that stored reference. Edit and delete find the
 * selected row through the grid's CurrencyManager. Column width changes are written back to the
 * settings.
 */
using OptionsApp;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace OptionsApp.Controls
{
	public class FinancialGoals : UserControl
	{
		private IContainer components = null;

		private LinkLabel lnkAddGoal;

		private LinkLabel lnkEditGoal;

		private LinkLabel lnkDeleteGoal;

		private DataGridView grdFinancialGoals;

		private Label lblDirections;

		private Label label1;

		private DataGridViewTextBoxColumn FinancialGoalDesc;

		private DataGridViewTextBoxColumn GoalTargetDate;

		private DataGridViewCheckBoxColumn GoalReached;

		private DataGridViewTextBoxColumn FinancialGoalId;

		private DataGridViewTextBoxColumn GoalPriority;

		private GlobalControler global;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			this.lnkAddGoal = new LinkLabel();
			this.lnkEditGoal = new LinkLabel();
			this.lnkDeleteGoal = new LinkLabel();
			this.grdFinancialGoals = new DataGridView();
			this.FinancialGoalDesc = new DataGridViewTextBoxColumn();
			this.GoalTargetDate = new DataGridViewTextBoxColumn();
			this.GoalReached = new DataGridViewCheckBoxColumn();
			this.FinancialGoalId = new DataGridViewTextBoxColumn();
			this.GoalPriority = new DataGridViewTextBoxColumn();
			this.lblDirections = new Label();
			this.label1 = new Label();
			((ISupportInitialize)this.grdFinancialGoals).BeginInit();
			base.SuspendLayout();
			this.lnkAddGoal.AutoSize = true;
			this.lnkAddGoal.Dock = DockStyle.Top;
			this.lnkAddGoal.Font = new System.Drawing.Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lnkAddGoal.Location = new System.Drawing.Point(5, 21);
			this.lnkAddGoal.Name = "lnkAddGoal";
			this.lnkAddGoal.Size = new System.Drawing.Size(142, 16);
			this.lnkAddGoal.TabIndex = 0;
			this.lnkAddGoal.TabStop = true;
			this.lnkAddGoal.Text = "Add New Financial Goal";
			this.lnkAddGoal.LinkClicked += lnkAddGoal_LinkClicked;
			this.lnkEditGoal.AutoSize = true;
			this.lnkEditGoal.Dock = DockStyle.Top;
			this.lnkEditGoal.Font = new System.Drawing.Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lnkEditGoal.Location = new System.Drawing.Point(5, 37);
			this.lnkEditGoal.Name = "lnkEditGoal";
			this.lnkEditGoal.Size = new System.Drawing.Size(112, 16);
			this.lnkEditGoal.TabIndex = 1;
			this.lnkEditGoal.TabStop = true;
			this.lnkEditGoal.Text = "Edit Financial Goal";
			this.lnkEditGoal.LinkClicked += lnkEditGoal_LinkClicked;
			this.lnkDeleteGoal.AutoSize = true;
			this.lnkDeleteGoal.Dock = DockStyle.Top;
			this.lnkDeleteGoal.Font = new System.Drawing.Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lnkDeleteGoal.Location = new System.Drawing.Point(5, 53);
			this.lnkDeleteGoal.Name = "lnkDeleteGoal";
			this.lnkDeleteGoal.Size = new System.Drawing.Size(73, 16);
			this.lnkDeleteGoal.TabIndex = 2;
			this.lnkDeleteGoal.TabStop = true;
			this.lnkDeleteGoal.Text = "Delete Goal";
			this.lnkDeleteGoal.LinkClicked += lnkDeleteGoal_LinkClicked;
			this.grdFinancialGoals.AllowUserToAddRows = false;
			this.grdFinancialGoals.AllowUserToDeleteRows = false;
			this.grdFinancialGoals.AllowUserToOrderColumns = true;
			this.grdFinancialGoals.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.grdFinancialGoals.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdFinancialGoals.Columns.AddRange(this.FinancialGoalDesc, this.GoalTargetDate, this.GoalReached, this.FinancialGoalId, this.GoalPriority);
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Window;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle.SelectionBackColor = Color.Silver;
			dataGridViewCellStyle.SelectionForeColor = Color.Navy;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.False;
			this.grdFinancialGoals.DefaultCellStyle = dataGridViewCellStyle;
			this.grdFinancialGoals.Location = new System.Drawing.Point(8, 100);
			this.grdFinancialGoals.MultiSelect = false;
			this.grdFinancialGoals.Name = "grdFinancialGoals";
			this.grdFinancialGoals.ReadOnly = true;
			this.grdFinancialGoals.RowHeadersVisible = false;
			this.grdFinancialGoals.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.grdFinancialGoals.ShowCellErrors = false;
			this.grdFinancialGoals.ShowCellToolTips = false;
			this.grdFinancialGoals.ShowEditingIcon = false;
			this.grdFinancialGoals.ShowRowErrors = false;
			this.grdFinancialGoals.Size = new System.Drawing.Size(459, 189);
			this.grdFinancialGoals.TabIndex = 3;
			this.grdFinancialGoals.ColumnWidthChanged += grdFinancialGoals_ColumnWidthChanged;
			this.FinancialGoalDesc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.FinancialGoalDesc.DataPropertyName = "FinancialGoalDesc";
			this.FinancialGoalDesc.FillWeight = 200f;
			this.FinancialGoalDesc.HeaderText = "Financial Goal";
			this.FinancialGoalDesc.Name = "FinancialGoalDesc";
			this.FinancialGoalDesc.ReadOnly = true;
			this.GoalTargetDate.DataPropertyName = "GoalTargetDate";
			dataGridViewCellStyle2.Format = "d";
			dataGridViewCellStyle2.NullValue = null;
			this.GoalTargetDate.DefaultCellStyle = dataGridViewCellStyle2;
			this.GoalTargetDate.FillWeight = 130f;
			this.GoalTargetDate.HeaderText = "Goal Target Date";
			this.GoalTargetDate.Name = "GoalTargetDate";
			this.GoalTargetDate.ReadOnly = true;
			this.GoalTargetDate.Width = 130;
			this.GoalReached.DataPropertyName = "GoalReached";
			this.GoalReached.FalseValue = "false";
			this.GoalReached.FillWeight = 130f;
			this.GoalReached.HeaderText = "Goal Reached ?";
			this.GoalReached.Name = "GoalReached";
			this.GoalReached.ReadOnly = true;
			this.GoalReached.Resizable = DataGridViewTriState.True;
			this.GoalReached.SortMode = DataGridViewColumnSortMode.Automatic;
			this.GoalReached.TrueValue = "true";
			this.GoalReached.Width = 130;
			this.FinancialGoalId.DataPropertyName = "FinancialGoalId";
			this.FinancialGoalId.HeaderText = "FinancialGoalId";
			this.FinancialGoalId.Name = "FinancialGoalId";
			this.FinancialGoalId.ReadOnly = true;
			this.FinancialGoalId.Visible = false;
			this.GoalPriority.DataPropertyName = "GoalPriority";
			this.GoalPriority.HeaderText = "GoalPriority";
			this.GoalPriority.Name = "GoalPriority";
			this.GoalPriority.ReadOnly = true;
			this.GoalPriority.Visible = false;
			this.lblDirections.Dock = DockStyle.Top;
			this.lblDirections.Font = new System.Drawing.Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblDirections.Location = new System.Drawing.Point(5, 0);
			this.lblDirections.Name = "lblDirections";
			this.lblDirections.Size = new System.Drawing.Size(465, 21);
			this.lblDirections.TabIndex = 23;
			this.lblDirections.Text = "List your Top Three Financial Goals (Be Realistic).";
			this.label1.Location = new System.Drawing.Point(148, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(273, 60);
			this.label1.TabIndex = 24;
			this.label1.Text = "It's recommended to have to short term one year goals and on long term goal. To many goals at once can be over whelming.";
			base.AutoScaleDimensions = new SizeF(7f, 16f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.label1);
			base.Controls.Add(this.lnkDeleteGoal);
			base.Controls.Add(this.lnkEditGoal);
			base.Controls.Add(this.lnkAddGoal);
			base.Controls.Add(this.lblDirections);
			base.Controls.Add(this.grdFinancialGoals);
			base.Font = new System.Drawing.Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			base.Name = "FinancialGoals";
			base.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			base.Size = new System.Drawing.Size(470, 491);
			base.Load += FinancialGoals_Load;
			((ISupportInitialize)this.grdFinancialGoals).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public FinancialGoals()
		{
			InitializeComponent();
		}

		public void BindControl(ref GlobalControler global)
		{
			this.global = global;
			grdFinancialGoals.DataSource = global.financialGoals.tblfinancialGoalData;
			global.settingsTradeJournal.ApplyGridColumn(grdFinancialGoals);
		}

		private void FinancialGoals_Load(object sender, EventArgs e)
		{
		}

		private void lnkAddGoal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The dialog gets 0 as the goal id, where edit passes the selected row's
			// FinancialGoalId.
			frmFinancialGoal value = new frmFinancialGoal(global, 0);
			value.ShowDialog();
		}

		private void lnkEditGoal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Position is -1 when the bound table has no current row, for example when it is
			// empty, so nothing opens.
			CurrencyManager currencyManager = (CurrencyManager)grdFinancialGoals.BindingContext[grdFinancialGoals.DataSource, grdFinancialGoals.DataMember];
			if (currencyManager.Position != -1 && ((DataRowView)currencyManager.Current).Row != null)
			{
				OptionsDataAccess.OptionsAppDataSet.tblFinancialGoalRow row = (OptionsDataAccess.OptionsAppDataSet.tblFinancialGoalRow)((DataRowView)currencyManager.Current).Row;
				frmFinancialGoal value = new frmFinancialGoal(global, row.FinancialGoalId);
				value.ShowDialog();
			}
		}

		private void lnkDeleteGoal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			CurrencyManager currencyManager = (CurrencyManager)grdFinancialGoals.BindingContext[grdFinancialGoals.DataSource, grdFinancialGoals.DataMember];
			// The checks short-circuit, so the delete confirmation is asked only when a row is
			// selected.
			if (currencyManager.Position != -1 && ((DataRowView)currencyManager.Current).Row != null && MessagesUI.IsDeleteOK())
			{
				OptionsDataAccess.OptionsAppDataSet.tblFinancialGoalRow tblFinancialGoalRow = (OptionsDataAccess.OptionsAppDataSet.tblFinancialGoalRow)((DataRowView)currencyManager.Current).Row;
				((DataRow)tblFinancialGoalRow).Delete();
				// Delete only marks the row as deleted in the table; Update is what carries that
				// change on through the goal data object.
				global.financialGoals.Update();
			}
		}

		private void grdFinancialGoals_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			// Width changes can fire before BindControl has run, while global is still null, so
			// nothing is saved then.
			if (global != null)
			{
				global.settingsTradeJournal.GridColumnSave(grdFinancialGoals);
			}
		}
	}
}
