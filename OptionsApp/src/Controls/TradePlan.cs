/*
 * Shows a trade plan as a two-level tree of steps and their rules, in one of two modes chosen by
 * the trade id given to BindControl. With id 0 it lists the active template steps and rules from
 * the tradePlan and tradePlanRule tables without checkboxes, and the link labels add, edit or
 * delete them through dialogs. With a nonzero id it lists that trade's own step and rule rows,
 * with a checkbox per node showing completion. Each add, edit, delete or bind path ends in
 * LoadTree, which rewrites the shared TreeModel in place from the dataset tables. Checkbox clicks
 * cascade down on check and up on uncheck, and SaveChecks writes the resulting states back to the
 * trade rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using OptionsDataAccess;
using TreeControl.Tree;
using TreeControl.Tree.NodeControls;
using NodeTree = TreeControl.Tree.Node;
using ControlTree = TreeControl.Tree.TreeViewAdv;

namespace OptionsApp.Controls
{
    /// <summary>
    /// Holds the tree view, its model and the data controller together; the designer part at the
    /// end builds the controls and wires each link label and the checkbox event to the handlers
    /// above.
    /// </summary>
    public class TradePlan : UserControl
    {
        #region Event Handlers
        /// <summary>
        /// Opens the rule dialog with id 0 and rebuilds the tree once it closes, whatever result
        /// the dialog returned.
        /// </summary>
        private void lnkAddGoal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                var frmTradePlanRuleToAdd = new frmTradePlanRule(@global, 0);
                frmTradePlanRuleToAdd.ShowDialog();
                LoadTree();
            }
            catch (Exception exc)
            {
                // Any failure is handed to ErrorHandle.SendError with the registration name and
                // database version from the global settings, so even this path depends on
                // BindControl having set @global.
                ErrorHandle.SendError(exc, this.@global.settingsTradeJournal.RegistrationName, this.@global.settingsTradeJournal.DatabaseVersion);
            }
        }

        private void lnkEditGoal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Without a selection there is nothing to edit, so a message is shown and no
                // dialog opens.
                if (treeView1.SelectedNode == null)
                {
                    MessageBox.Show("Select Trade Plan Item To Edit");
                    return;
                }
                else
                {
                    // The tree view node's Tag holds the model node, whose Value is the row id
                    // that LoadTree stored there.
                    var _node = (NodeTree)treeView1.SelectedNode.Tag;
                    // A top-level node's parent has no parent itself, so a null grandparent marks
                    // a step and opens the step dialog; any deeper node is treated as a rule and
                    // gets the rule dialog.
                    if (_node.Parent.Parent == null)
                    {
                        var frmTradePlanStepToEdit = new frmTradePlanStep(@global, Convert.ToInt32(_node.Value));
                        frmTradePlanStepToEdit.ShowDialog();
                    }
                    else
                    {
                        var frmTradePlanStepRuleEdit = new frmTradePlanRule(@global, Convert.ToInt32(_node.Value));
                        var RuleResult = frmTradePlanStepRuleEdit.ShowDialog();
                    }
                    // The tree is rebuilt after either dialog regardless of its result, picking up
                    // any changed description or order.
                    LoadTree();
                }
            }
            catch (Exception exc)
            {
                ErrorHandle.SendError(exc, this.@global.settingsTradeJournal.RegistrationName, this.@global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Deletes the selected step together with its rules, or a single rule, but only after
        /// MessagesUI.IsDeleteOK confirms; the same grandparent test as in edit decides which.
        /// </summary>
        private void lnkDeleteGoal_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (treeView1.SelectedNode == null)
                {
                    MessageBox.Show("Select Trade Item To Delete");
                    return;
                }
                else
                {
                    var _node = (NodeTree)treeView1.SelectedNode.Tag;
                    if (_node.Parent.Parent == null)
                    {
                        if (MessagesUI.IsDeleteOK())
                        {
                            // Each child rule row is found by the id in its node's Value, deleted
                            // if found and saved with Update, all before the step row itself is
                            // deleted; an id with no row is skipped.
                            foreach (NodeTree nodeItem in _node.Nodes)
                            {
                                var ruleRow = @global.tradePlanRule.tbltradePlanRule.FindByTradePlanRuleId(Convert.ToInt32(nodeItem.Value));
                                if (ruleRow != null)
                                    ruleRow.Delete();
                                @global.tradePlanRule.Update();
                            }
                            // The step's child nodes are dropped from the model before the step
                            // row and node are removed.
                            _node.Nodes.Clear();
                            var stepRow = @global.tradePlan.tbltradePlan.FindByTradePlanId(Convert.ToInt32(_node.Value));
                            if (stepRow != null)
                                stepRow.Delete();
                            @global.tradePlan.Update();
                            _model.Nodes.Remove(_node);
                        }
                    }
                    else
                    {
                        if (MessagesUI.IsDeleteOK())
                        {
                            var ruleRow = @global.tradePlanRule.tbltradePlanRule.FindByTradePlanRuleId(Convert.ToInt32(_node.Value));
                            ruleRow.Delete();
                            @global.tradePlanRule.Update();
                            _model.Nodes.Remove(_node);
                        }
                    }
                    // Rebuilding afterwards realigns the remaining nodes with the table rows by
                    // position.
                    LoadTree();
                }
            }
            catch (Exception exc)
            {
                ErrorHandle.SendError(exc, this.@global.settingsTradeJournal.RegistrationName, this.@global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Unlike the rule link, this reloads the tree only when the step dialog returns OK.
        /// </summary>
        private void lnkAddStep_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                var frmTradePlanStepToAdd = new frmTradePlanStep(@global, 0);
                var startTradePlanStepResult = frmTradePlanStepToAdd.ShowDialog();
                if (DialogResult.OK == startTradePlanStepResult)
                {
                    LoadTree();
                }
            }
            catch (Exception exc)
            {
                ErrorHandle.SendError(exc, this.@global.settingsTradeJournal.RegistrationName, this.@global.settingsTradeJournal.DatabaseVersion);
            }
        }

        /// <summary>
        /// Copies the parent's check state to every descendant, depth first; checking a step with
        /// two rules checks both rules and anything below them.
        /// </summary>
        private void CheckChildren(NodeTree parentNode)
        {
            foreach (NodeTree childNode in parentNode.Nodes)
            {
                childNode.CheckState = parentNode.CheckState;
                if (childNode.Nodes.Count > 0)
                {
                    CheckChildren(childNode);
                }
            }
        }
        /// <summary>
        /// Unchecking a node unchecks its parent, then that parent's parent, until a node with no
        /// parent is reached, so unchecking one rule leaves its step unchecked; a checked state is
        /// never pushed upward.
        /// </summary>
        private void CheckParent(NodeTree childNode)
        {
            if (childNode.CheckState == CheckState.Unchecked && childNode.Parent != null)
            {
                childNode.Parent.CheckState = CheckState.Unchecked;
                this.CheckParent(childNode.Parent);
            }
        }
        /// <summary>
        /// Writes each node's check state back to the trade's completion flags; in template mode
        /// (tradeId 0) there are no trade rows, so it returns at once. Top-level nodes are looked
        /// up as trade step rows by their Value, and their children go through SaveChildrenChecks.
        /// </summary>
        internal void SaveChecks()
        {
            if (tradeId == 0)
                return;
            foreach (NodeTree nodeItem in _model.Nodes)
            {
                var stepRow = @global.tradePlanTrade.tbltradePlanTrade.FindByTradePlanTradeId(Convert.ToInt32(nodeItem.Value));
                if (stepRow != null)
                {
                    if (nodeItem.CheckState == CheckState.Checked)
                    {
                        stepRow.TradePlanCompleted = true;
                    }
                    else
                        stepRow.TradePlanCompleted = false;
                    // Update runs for each found row, so every step's flag is saved as soon as it
                    // is set.
                    this.@global.tradePlanTrade.Update();
                }
                // Children are still saved when the step's own row was not found.
                if (nodeItem.Nodes.Count > 0)
                {
                    this.SaveChildrenChecks(nodeItem);
                }
            }
        }

        /// <summary>
        /// Treats every node at any depth below a step as a trade rule row looked up by its Value;
        /// nodes with no matching row are left alone, but their children are still visited.
        /// </summary>
        private void SaveChildrenChecks(NodeTree parentNode)
        {
            foreach (NodeTree childNode in parentNode.Nodes)
            {
                var ruleRow = @global.tradePlanRuleTrade.tbltradePlanRuleTrade.FindByTradePlanRuleTradeId(Convert.ToInt32(childNode.Value));
                if (ruleRow != null)
                {
                    if (childNode.CheckState == CheckState.Checked)
                    {
                        ruleRow.TradePlanRuleCompleted = true;
                    }
                    else
                        ruleRow.TradePlanRuleCompleted = false;
                    this.@global.tradePlanRuleTrade.Update();
                }
                if (childNode.Nodes.Count > 0)
                {
                    this.SaveChildrenChecks(childNode);
                }
            }
        }

        /// <summary>
        /// The sender is the tree view node and its Tag the model node. Checking cascades down to
        /// all children and unchecking cascades up to the parents; nothing is saved here, which is
        /// left to SaveChecks.
        /// </summary>
        private void treeView1_CheckBoxClicked(object sender, EventArgs e)
        {
            var nodeAdv = (TreeNodeAdv)sender;
            var node = (NodeTree)nodeAdv.Tag;
            if (node.CheckState == CheckState.Checked)
            {
                this.CheckChildren(node);
            }
            if (node.CheckState == CheckState.Unchecked)
            {
                this.CheckParent(node);
            }
        }

        #endregion

        #region Private Variables
        /// <summary>
        /// Shared data controller holding the dataset tables and settings; set only by BindControl
        /// and read by every handler and by LoadTree.
        /// </summary>
        private GlobalControler @global;
        /// <summary>
        /// Zero selects template mode; any other value is the trade whose step and rule rows are
        /// shown with checkboxes.
        /// </summary>
        int tradeId;
        /// <summary>
        /// Tree model bound to treeView1; LoadTree reuses its nodes by position rather than
        /// replacing the model.
        /// </summary>
        TreeModel _model;
        #endregion

        #region Constructor
        /// <summary>
        /// The model is assigned after InitializeComponent, because the designer code sets the
        /// view's Model to null.
        /// </summary>
        public TradePlan()
        {
            InitializeComponent();
            _model = new TreeModel();
            treeView1.Model = _model;
        }

        /// <summary>
        /// Binding without a trade id shows the template plan.
        /// </summary>
        public void BindControl(ref GlobalControler global)
        {
            BindControl(ref global, 0);
        }
        public void BindControl(ref GlobalControler global, int tradeId)
        {
            if (tradeId == 0 || this.tradeId != tradeId)
            {
                this.tradeId = tradeId;
                this.@global = global;
                LoadTree();
            }
        }
        /// <summary>
        /// Hides the editing links and the hint label and lets the tree fill the control, which in
        /// turn fills its container; lblDirections stays visible.
        /// </summary>
        public void MaxMode()
        {
            lnkAddGoal.Visible = false;
            lnkAddStep.Visible = false;
            lnkDeleteGoal.Visible = false;
            lnkEditGoal.Visible = false;
            label1.Visible = false;
            treeView1.Dock = DockStyle.Fill;
            this.Dock = DockStyle.Fill;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Rebuilds the model without discarding it: the n-th row overwrites the n-th existing
        /// node, a node is inserted only when the list is too short, and leftovers are removed
        /// afterwards. For example, with five step nodes and three rows, nodes 0 to 2 are rewritten
        /// and the final loop removes the last two.
        /// </summary>
        private void LoadTree()
        {
            try
            {
                treeView1.SuspendLayout();
                int itemIndex = 0;
                int subItemIndex = 0;
                // Trade mode shows completion checkboxes, so the checkbox control is put back at
                // position 0, in front of the text control, if template mode removed it.
                if (tradeId != 0)
                {
                    if (!treeView1.NodeControls.Contains(nodeCheckBox1))
                    {
                        treeView1.NodeControls.Insert(0, nodeCheckBox1);
                    }
                    // Only this trade's step rows are selected, ordered by priority, which fixes
                    // each step's position in the tree.
                    var tradePlansRows = (OptionsAppDataSet.tblTradePlanTradeRow[])this.@global.tradePlanTrade.tbltradePlanTrade.Select("TradeId = " + tradeId.ToString(),
                         "TradePlanPriority ASC");
                    foreach (OptionsAppDataSet.tblTradePlanTradeRow stepRow in tradePlansRows)
                    {
                        if (_model.Nodes.Count <= itemIndex)
                        {
                            var node = new NodeTree();
                            _model.Nodes.Insert(itemIndex, node);
                        }
                        // A step with priority 2 and description "Entry" reads "Step 2: Entry";
                        // Value keeps the trade step id that SaveChecks looks up.
                        _model.Nodes[itemIndex].Text = "Step " + stepRow.TradePlanPriority.ToString() + ": " + stepRow.TradePlanDesc;
                        _model.Nodes[itemIndex].Value = stepRow.TradePlanTradeId;
                        if (stepRow.TradePlanCompleted)
                            _model.Nodes[itemIndex].CheckState = CheckState.Checked;
                        else
                            _model.Nodes[itemIndex].CheckState = CheckState.Unchecked;
                        // Rules for this step come from the trade rule table, ordered by
                        // TradePlanRuleOrder, and fill the step's child list by the same
                        // reuse-by-position scheme.
                        var ruleRows = (OptionsAppDataSet.tblTradePlanRuleTradeRow[])this.@global.tradePlanRuleTrade.tbltradePlanRuleTrade.Select("TradePlanTradeId=" +
                             stepRow.TradePlanTradeId.ToString(), "TradePlanRuleOrder");
                        subItemIndex = 0;
                        foreach (OptionsAppDataSet.tblTradePlanRuleTradeRow subRuleRow in ruleRows)
                        {
                            if (_model.Nodes[itemIndex].Nodes.Count <= subItemIndex)
                            {
                                var node = new NodeTree();
                                _model.Nodes[itemIndex].Nodes.Insert(subItemIndex, node);
                            }
                            // Rule nodes get a regular Tahoma font, while step nodes keep the bold
                            // font set on the tree.
                            _model.Nodes[itemIndex].Nodes[subItemIndex].Font = new System.Drawing.Font("Tahoma", 9.75F,
                                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                            _model.Nodes[itemIndex].Nodes[subItemIndex].Text = "Rule: " + subRuleRow.TradePlanRuleDesc;
                            _model.Nodes[itemIndex].Nodes[subItemIndex].Value = subRuleRow.TradePlanRuleTradeId;
                            if (subRuleRow.TradePlanRuleCompleted)
                                _model.Nodes[itemIndex].Nodes[subItemIndex].CheckState = CheckState.Checked;
                            else
                                _model.Nodes[itemIndex].Nodes[subItemIndex].CheckState = CheckState.Unchecked;
                            subItemIndex++;
                        }
                        // RemoveAt at the same index repeats until the list shrinks to the number
                        // of rules just written.
                        while (subItemIndex < _model.Nodes[itemIndex].Nodes.Count)
                        {
                            _model.Nodes[itemIndex].Nodes.RemoveAt(subItemIndex);
                        }// remove the extra node for this step
                        itemIndex++;
                    }
                    // Each surplus step loses its children before it is removed.
                    while (itemIndex < _model.Nodes.Count)
                    {
                        _model.Nodes[itemIndex].Nodes.Clear();
                        _model.Nodes.RemoveAt(itemIndex);
                    }//Remove extra Step
                }
                else
                {
                    // Template mode has no completion state, so the checkbox control is taken out
                    // of the tree.
                    if (treeView1.NodeControls.Contains(nodeCheckBox1))
                    {
                        treeView1.NodeControls.Remove(nodeCheckBox1);
                    }
                    // Only active template steps are listed, in priority order; each node's Value
                    // holds the TradePlanId that the edit and delete handlers read.
                    var origtradePlansRows = (OptionsAppDataSet.tblTradePlanRow[])this.@global.tradePlan.tbltradePlan.Select("TradePlanActive = true", "TradePlanPriority ASC");

                    foreach (OptionsAppDataSet.tblTradePlanRow stepRow in origtradePlansRows)
                    {
                        if (_model.Nodes.Count <= itemIndex)
                        {
                            var node = new NodeTree();
                            _model.Nodes.Insert(itemIndex, node);
                        }

                        _model.Nodes[itemIndex].Text = "Step " + stepRow.TradePlanPriority.ToString() + ": " + stepRow.TradePlanDesc;
                        _model.Nodes[itemIndex].Value = stepRow.TradePlanId;
                        // Template rule nodes get TradePlanRuleId as Value and no check state.
                        var origRuleRows = (OptionsAppDataSet.tblTradePlanRuleRow[])this.@global.tradePlanRule.tbltradePlanRule.Select("TradePlanId=" + stepRow.TradePlanId.ToString(), "TradePlanRuleOrder");
                        subItemIndex = 0;
                        foreach (OptionsAppDataSet.tblTradePlanRuleRow subRuleRow in origRuleRows)
                        {
                            if (_model.Nodes[itemIndex].Nodes.Count <= subItemIndex)
                            {
                                var node = new NodeTree();
                                _model.Nodes[itemIndex].Nodes.Insert(subItemIndex, node);
                            }

                            _model.Nodes[itemIndex].Nodes[subItemIndex].Font = new System.Drawing.Font("Tahoma", 9.75F,
                                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                            _model.Nodes[itemIndex].Nodes[subItemIndex].Text = "Rule: " + subRuleRow.TradePlanRuleDesc;
                            _model.Nodes[itemIndex].Nodes[subItemIndex].Value = subRuleRow.TradePlanRuleId;
                            subItemIndex++;
                        }
                        while (subItemIndex < _model.Nodes[itemIndex].Nodes.Count)
                        {
                            _model.Nodes[itemIndex].Nodes.RemoveAt(subItemIndex);
                        }// remove the extra node for this step

                        itemIndex++;
                    }

                    while (itemIndex < _model.Nodes.Count)
                    {
                        _model.Nodes[itemIndex].Nodes.Clear();
                        _model.Nodes.RemoveAt(itemIndex);
                    }//Remove extra Step
                }//End if-else TradeIdis 0 (new mode)
                // All nodes are expanded after each rebuild so every rule is visible under its
                // step.
                treeView1.ExpandAll();
                treeView1.ResumeLayout();
            }
            catch (Exception exc)
            {
                ErrorHandle.SendError(exc, this.@global.settingsTradeJournal.RegistrationName, this.@global.settingsTradeJournal.DatabaseVersion);
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// The components container is disposed only on an explicit dispose and only when it
        /// exists, then the base control releases the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the links, labels and tree; the tree starts with both node controls, checkbox
        /// first, and a null model that the constructor replaces. nodeCheckBox1 binds to the model
        /// node's CheckState and nodeTextBox1 to its Text.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnkDeleteGoal = new System.Windows.Forms.LinkLabel();
            this.lnkEditGoal = new System.Windows.Forms.LinkLabel();
            this.lnkAddGoal = new System.Windows.Forms.LinkLabel();
            this.lblDirections = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lnkAddStep = new System.Windows.Forms.LinkLabel();
            this.treeView1 = new TreeControl.Tree.TreeViewAdv();
            this.nodeCheckBox1 = new TreeControl.Tree.NodeControls.NodeCheckBox();
            this.nodeTextBox1 = new TreeControl.Tree.NodeControls.NodeTextBox();
            this.SuspendLayout();
            // 
            // lnkDeleteGoal
            // 
            this.lnkDeleteGoal.AutoSize = true;
            this.lnkDeleteGoal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkDeleteGoal.Location = new System.Drawing.Point(6, 81);
            this.lnkDeleteGoal.Name = "lnkDeleteGoal";
            this.lnkDeleteGoal.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.lnkDeleteGoal.Size = new System.Drawing.Size(225, 19);
            this.lnkDeleteGoal.TabIndex = 3;
            this.lnkDeleteGoal.TabStop = true;
            this.lnkDeleteGoal.Text = "Delete Trade Plan Item (Step or Rule)";
            this.lnkDeleteGoal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDeleteGoal_LinkClicked);
            // 
            // lnkEditGoal
            // 
            this.lnkEditGoal.AutoSize = true;
            this.lnkEditGoal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkEditGoal.Location = new System.Drawing.Point(6, 62);
            this.lnkEditGoal.Name = "lnkEditGoal";
            this.lnkEditGoal.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.lnkEditGoal.Size = new System.Drawing.Size(210, 19);
            this.lnkEditGoal.TabIndex = 2;
            this.lnkEditGoal.TabStop = true;
            this.lnkEditGoal.Text = "Edit Trade Plan Item (Step or Rule)";
            this.lnkEditGoal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkEditGoal_LinkClicked);
            // 
            // lnkAddGoal
            // 
            this.lnkAddGoal.AutoSize = true;
            this.lnkAddGoal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddGoal.Location = new System.Drawing.Point(6, 43);
            this.lnkAddGoal.Name = "lnkAddGoal";
            this.lnkAddGoal.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.lnkAddGoal.Size = new System.Drawing.Size(154, 19);
            this.lnkAddGoal.TabIndex = 1;
            this.lnkAddGoal.TabStop = true;
            this.lnkAddGoal.Text = "Add New Trade Plan Rule";
            this.lnkAddGoal.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddGoal_LinkClicked);
            // 
            // lblDirections
            // 
            this.lblDirections.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDirections.Location = new System.Drawing.Point(5, 0);
            this.lblDirections.Name = "lblDirections";
            this.lblDirections.Size = new System.Drawing.Size(465, 21);
            this.lblDirections.TabIndex = 28;
            this.lblDirections.Text = "Your Trade Plan - Plan your trade, trade your plan !";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(269, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(268, 59);
            this.label1.TabIndex = 29;
            this.label1.Text = "Rules should be easy to follow and understand. Consistently following your rule" +
                "s will remove emotion and provide the ability to compare trading results.";
            // 
            // lnkAddStep
            // 
            this.lnkAddStep.AutoSize = true;
            this.lnkAddStep.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddStep.Location = new System.Drawing.Point(5, 24);
            this.lnkAddStep.Name = "lnkAddStep";
            this.lnkAddStep.Padding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.lnkAddStep.Size = new System.Drawing.Size(155, 19);
            this.lnkAddStep.TabIndex = 0;
            this.lnkAddStep.TabStop = true;
            this.lnkAddStep.Text = "Add New Trade Plan Step";
            this.lnkAddStep.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddStep_LinkClicked);
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeView1.DragDropMarkColor = System.Drawing.Color.Black;
            this.treeView1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.Indent = 15;
            this.treeView1.LineColor = System.Drawing.SystemColors.ControlDark;
            this.treeView1.Location = new System.Drawing.Point(0, 103);
            this.treeView1.Model = null;
            this.treeView1.Name = "treeView1";
            this.treeView1.NodeControls.Add(this.nodeCheckBox1);
            this.treeView1.NodeControls.Add(this.nodeTextBox1);
            this.treeView1.SelectedNode = null;
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.Size = new System.Drawing.Size(534, 388);
            this.treeView1.TabIndex = 4;
            this.treeView1.CheckBoxClicked += new System.EventHandler(this.treeView1_CheckBoxClicked);
            // 
            // nodeCheckBox1
            // 
            this.nodeCheckBox1.DataPropertyName = "CheckState";
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.DataPropertyName = "Text";
            // 
            // TradePlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(254)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lnkDeleteGoal);
            this.Controls.Add(this.lnkEditGoal);
            this.Controls.Add(this.lnkAddGoal);
            this.Controls.Add(this.lnkAddStep);
            this.Controls.Add(this.lblDirections);
            this.Name = "TradePlan";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Size = new System.Drawing.Size(537, 491);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region GuiControls
        private IContainer components;
        private System.Windows.Forms.LinkLabel lnkDeleteGoal;
        private System.Windows.Forms.LinkLabel lnkEditGoal;
        private System.Windows.Forms.LinkLabel lnkAddGoal;
        private System.Windows.Forms.Label lblDirections;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel lnkAddStep;
        /// <summary>
        /// Kept as a field even while it is removed from the tree, so LoadTree can reinsert the
        /// same instance when a trade is bound.
        /// </summary>
        private NodeCheckBox nodeCheckBox1;
        private NodeTextBox nodeTextBox1;
        public TreeControl.Tree.TreeViewAdv treeView1;
        #endregion
     
    }
}
