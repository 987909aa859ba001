/*
 * Shows a browser of trade strategies: a tree of three bias categories with their strategies on
 * the left, and two overlapping fill-docked panels on the right, a bias summary and a per-strategy
 * calculator. Selecting a tree node brings one panel to the front, sets the header and loads that
 * panel with the shared controller stored by SetDataBind. Clicking an item in the summary selects
 * the matching tree leaf, which goes back through the same selection handler. Journal events from
 * the calculator are re-raised with this control as sender.
 */
namespace OptionsApp
{
    using OptionsApp.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class MainControlStrategies : UserControl
    {
        private GlobalControler global;
        private IContainer components;
        /// <summary>
        /// Backing delegate for JournalEntryAdded; the add and remove accessors are synchronized on
        /// this instance.
        /// </summary>
        private EventHandler journalEntryAddedHandler;
        private SplitContainer splitContainer1;
        private Spine spine1;
        private TreeView treeView1;
        private CalcInput calcInput1;
        private CalStratSum calStratSum1;
        private Button btnCustomStrategies;
        private Label lblTitle;

        public event EventHandler JournalEntryAdded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.journalEntryAddedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.journalEntryAddedHandler -= value;
            }
        }

        public MainControlStrategies()
        {
            this.InitializeComponent();
            this.calcInput1.JournalEntryAdded += new EventHandler(this.calcInput1_JournalEntryAdded);
        }

        /// <summary>
        /// Re-raises with this control as sender and fresh EventArgs, so subscribers never see the
        /// inner CalcInput.
        /// </summary>
        private void calcInput1_JournalEntryAdded(object sender, EventArgs e)
        {
            if (this.journalEntryAddedHandler != null)
            {
                this.journalEntryAddedHandler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Searches the children of the three categories in order and selects the first leaf whose
        /// tag equals the item's StrategyId; changing the selection raises AfterSelect, which loads
        /// the calculator. If nothing matches, the selection stays unchanged.
        /// </summary>
        private void calStratSum1_StratItemSelected(object sender, EventArgs e)
        {
            CalStratSumItem item = (CalStratSumItem) sender;
            foreach (TreeNode node in this.treeView1.Nodes[0].Nodes)
            {
                if (Convert.ToInt32(node.Tag) == item.StrategyId)
                {
                    this.treeView1.SelectedNode = node;
                    return;
                }
            }
            foreach (TreeNode node2 in this.treeView1.Nodes[1].Nodes)
            {
                if (Convert.ToInt32(node2.Tag) == item.StrategyId)
                {
                    this.treeView1.SelectedNode = node2;
                    return;
                }
            }
            foreach (TreeNode node3 in this.treeView1.Nodes[2].Nodes)
            {
                if (Convert.ToInt32(node3.Tag) == item.StrategyId)
                {
                    this.treeView1.SelectedNode = node3;
                    return;
                }
            }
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
            TreeNode[] nodeArray1 = new TreeNode[] { new TreeNode("Long Stock", new TreeNode[0]), new TreeNode("Long Call Option", new TreeNode[0]), new TreeNode("Covered Call", new TreeNode[0]), new TreeNode("Protective Put", new TreeNode[0]), new TreeNode("Bull Call Spread - Debit", new TreeNode[0]), new TreeNode("Bull Put Spread - Credit", new TreeNode[0]), new TreeNode("Call Back Spread - Debit", new TreeNode[0]), new TreeNode("Naked Put", new TreeNode[0]) };
            TreeNode[] nodeArray2 = new TreeNode[] { new TreeNode("Short Sock", new TreeNode[0]), new TreeNode("Long Put Option", new TreeNode[0]), new TreeNode("Bear Put Spread - Debit", new TreeNode[0]), new TreeNode("Bear Call Spread - Credit", new TreeNode[0]), new TreeNode("Put Back Spread - Debit", new TreeNode[0]), new TreeNode("Naked Call", new TreeNode[0]) };
            TreeNode[] nodeArray3 = new TreeNode[] { new TreeNode("Collar Trade", new TreeNode[0]), new TreeNode("Long Straddle", new TreeNode[0]), new TreeNode("Long Strangle", new TreeNode[0]), new TreeNode("Long Condor", new TreeNode[0]), new TreeNode("Long Butterfly", new TreeNode[0]), new TreeNode("Short Condor", new TreeNode[0]) };
            TreeNode[] nodeArray4 = new TreeNode[] { new TreeNode("Bullish Trades", nodeArray1), new TreeNode("Bearish Trades", nodeArray2), new TreeNode("Unbiased Trades", nodeArray3) };
            this.splitContainer1 = new SplitContainer();
            this.btnCustomStrategies = new Button();
            this.treeView1 = new TreeView();
            this.spine1 = new Spine();
            this.calcInput1 = new CalcInput();
            this.calStratSum1 = new CalStratSum();
            this.lblTitle = new Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            base.SuspendLayout();
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.btnCustomStrategies);
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel1.Controls.Add(this.spine1);
            this.splitContainer1.Panel2.BackColor = Color.FromArgb(0xff, 0xfe, 0xf9);
            this.splitContainer1.Panel2.Controls.Add(this.calcInput1);
            this.splitContainer1.Panel2.Controls.Add(this.calStratSum1);
            this.splitContainer1.Panel2.Controls.Add(this.lblTitle);
            this.splitContainer1.Size = new Size(0x3ca, 0x23d);
            this.splitContainer1.SplitterDistance = 0xa5;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            this.btnCustomStrategies.BackColor = Color.FromArgb(0xff, 0xfe, 0xf9);
            this.btnCustomStrategies.FlatStyle = FlatStyle.Popup;
            this.btnCustomStrategies.Location = new Point(11, 0x1b3);
            this.btnCustomStrategies.Name = "btnCustomStrategies";
            this.btnCustomStrategies.Size = new Size(0x97, 0x17);
            this.btnCustomStrategies.TabIndex = 9;
            this.btnCustomStrategies.Text = "Custom Stratagies";
            this.btnCustomStrategies.UseVisualStyleBackColor = false;
            this.btnCustomStrategies.Visible = false;
            this.treeView1.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            this.treeView1.BorderStyle = BorderStyle.None;
            this.treeView1.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.treeView1.HotTracking = true;
            this.treeView1.Location = new Point(3, 0x1a);
            this.treeView1.Name = "treeView1";
            nodeArray1[0].Name = "Node3";
            nodeArray1[0].Tag = "1";
            nodeArray1[0].Text = "Long Stock";
            nodeArray1[0].ToolTipText = "Purchase stock";
            nodeArray1[1].Name = "Node4";
            nodeArray1[1].Tag = "2";
            nodeArray1[1].Text = "Long Call Option";
            nodeArray1[1].ToolTipText = "Purchase call option";
            nodeArray1[2].Name = "Node5";
            nodeArray1[2].Tag = "3";
            nodeArray1[2].Text = "Covered Call";
            nodeArray1[2].ToolTipText = "Purchase stock and sell call option";
            nodeArray1[3].Name = "Node10";
            nodeArray1[3].Tag = "4";
            nodeArray1[3].Text = "Protective Put";
            nodeArray1[3].ToolTipText = "Long stock and long put option";
            nodeArray1[4].Name = "Node6";
            nodeArray1[4].Tag = "5";
            nodeArray1[4].Text = "Bull Call Spread - Debit";
            nodeArray1[4].ToolTipText = "Purchasing a call spread";
            nodeArray1[5].Name = "Node7";
            nodeArray1[5].Tag = "6";
            nodeArray1[5].Text = "Bull Put Spread - Credit";
            nodeArray1[5].ToolTipText = "Selling a put spread";
            nodeArray1[6].Name = "Node0";
            nodeArray1[6].Tag = "7";
            nodeArray1[6].Text = "Call Back Spread - Debit";
            nodeArray1[6].ToolTipText = "Spread with more long call options";
            nodeArray1[7].Name = "Node2";
            nodeArray1[7].Tag = "8";
            nodeArray1[7].Text = "Naked Put";
            nodeArray1[7].ToolTipText = "Sell put option - Not recomended";
            nodeArray4[0].Checked = true;
            nodeArray4[0].Name = "Node0";
            nodeArray4[0].Tag = "101";
            nodeArray4[0].Text = "Bullish Trades";
            nodeArray4[0].ToolTipText = "Increase in security value";
            nodeArray2[0].Name = "Node8";
            nodeArray2[0].Tag = "9";
            nodeArray2[0].Text = "Short Sock";
            nodeArray2[0].ToolTipText = "Sell stock you do not own to buy back";
            nodeArray2[1].Name = "Node9";
            nodeArray2[1].Tag = "10";
            nodeArray2[1].Text = "Long Put Option";
            nodeArray2[1].ToolTipText = "Purchase put option";
            nodeArray2[2].Name = "Node11";
            nodeArray2[2].Tag = "11";
            nodeArray2[2].Text = "Bear Put Spread - Debit";
            nodeArray2[2].ToolTipText = "Purchase put spread";
            nodeArray2[3].Name = "Node12";
            nodeArray2[3].Tag = "12";
            nodeArray2[3].Text = "Bear Call Spread - Credit";
            nodeArray2[3].ToolTipText = "Sell call spread";
            nodeArray2[4].Name = "Node1";
            nodeArray2[4].Tag = "13";
            nodeArray2[4].Text = "Put Back Spread - Debit";
            nodeArray2[4].ToolTipText = "Spread with more long put options";
            nodeArray2[5].Name = "Node3";
            nodeArray2[5].Tag = "14";
            nodeArray2[5].Text = "Naked Call";
            nodeArray2[5].ToolTipText = "Sell call option - Not Recomended";
            nodeArray4[1].Name = "Node1";
            nodeArray4[1].Tag = "102";
            nodeArray4[1].Text = "Bearish Trades";
            nodeArray4[1].ToolTipText = "Decrease in security value";
            nodeArray3[0].Name = "Node13";
            nodeArray3[0].Tag = "15";
            nodeArray3[0].Text = "Collar Trade";
            nodeArray3[0].ToolTipText = "Spread with stock";
            nodeArray3[1].Name = "Node14";
            nodeArray3[1].Tag = "16";
            nodeArray3[1].Text = "Long Straddle";
            nodeArray3[1].ToolTipText = "Long call and long put";
            nodeArray3[2].Name = "Node0";
            nodeArray3[2].Tag = "17";
            nodeArray3[2].Text = "Long Strangle";
            nodeArray3[2].ToolTipText = "Long call and long put different strike";
            nodeArray3[3].Name = "Node15";
            nodeArray3[3].Tag = "18";
            nodeArray3[3].Text = "Long Condor";
            nodeArray3[3].ToolTipText = "Two spread trades";
            nodeArray3[4].Name = "Node16";
            nodeArray3[4].Tag = "19";
            nodeArray3[4].Text = "Long Butterfly";
            nodeArray3[4].ToolTipText = "Two spread trades";
            nodeArray3[5].Name = "Node0";
            nodeArray3[5].Tag = "23";
            nodeArray3[5].Text = "Short Condor";
            nodeArray3[5].ToolTipText = "Two spread trades";
            nodeArray4[2].Name = "Node2";
            nodeArray4[2].Tag = "103";
            nodeArray4[2].Text = "Unbiased Trades";
            nodeArray4[2].ToolTipText = "Nuetral Movement";
            this.treeView1.Nodes.AddRange(nodeArray4);
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.Size = new Size(0xa5, 0x193);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            this.spine1.BackColor = Color.FromArgb(0xea, 0xef, 0xf4);
            this.spine1.Dock = DockStyle.Fill;
            this.spine1.Location = new Point(0, 0);
            this.spine1.Margin = new Padding(4);
            this.spine1.Name = "spine1";
            this.spine1.Size = new Size(0xa5, 0x23d);
            this.spine1.TabIndex = 0;
            this.spine1.TabStop = false;
            this.calcInput1.Dock = DockStyle.Fill;
            this.calcInput1.Location = new Point(0, 0x17);
            this.calcInput1.Margin = new Padding(4);
            this.calcInput1.Name = "calcInput1";
            this.calcInput1.Size = new Size(0x31c, 0x226);
            this.calcInput1.StrategyId = 0;
            this.calcInput1.TabIndex = 1;
            this.calStratSum1.Dock = DockStyle.Fill;
            this.calStratSum1.Location = new Point(0, 0x17);
            this.calStratSum1.Margin = new Padding(4);
            this.calStratSum1.Name = "calStratSum1";
            this.calStratSum1.Size = new Size(0x31c, 0x226);
            this.calStratSum1.TabIndex = 2;
            this.calStratSum1.TabStop = false;
            this.calStratSum1.StratItemSelected += new EventHandler(this.calStratSum1_StratItemSelected);
            this.lblTitle.AutoSize = true;
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTitle.ForeColor = Color.FromArgb(0x31, 0x61, 0x9c);
            this.lblTitle.Location = new Point(0, 0);
            this.lblTitle.Margin = new Padding(3, 3, 3, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0x87, 0x17);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Trade Strategy";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.splitContainer1);
            base.Name = "MainControlStrategies";
            base.Size = new Size(0x3ca, 0x23d);
            base.Load += new EventHandler(this.MainControlStrategies_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void MainControlStrategies_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the controller that both panels receive on each selection, expands the tree, then
        /// picks the default view.
        /// </summary>
        public void SetDataBind(ref GlobalControler global)
        {
            this.global = global;
            this.treeView1.ExpandAll();
            this.SetDefaultView();
        }

        /// <summary>
        /// A selected leaf moves the selection up to its category. A selected category has no
        /// parent, so it falls to the last branch and resets to Bullish, just as an empty selection
        /// does.
        /// </summary>
        public void SetDefaultView()
        {
            if (this.treeView1.SelectedNode == null)
            {
                this.treeView1.SelectedNode = this.treeView1.Nodes[0];
            }
            else if (this.treeView1.SelectedNode.Parent == this.treeView1.Nodes[0])
            {
                this.treeView1.SelectedNode = this.treeView1.Nodes[0];
            }
            else if (this.treeView1.SelectedNode.Parent == this.treeView1.Nodes[1])
            {
                this.treeView1.SelectedNode = this.treeView1.Nodes[1];
            }
            else if (this.treeView1.SelectedNode.Parent == this.treeView1.Nodes[2])
            {
                this.treeView1.SelectedNode = this.treeView1.Nodes[2];
            }
            else
            {
                this.treeView1.SelectedNode = this.treeView1.Nodes[0];
            }
        }

        /// <summary>
        /// Only tags 101 to 103 change the title; any other tag leaves it as it was.
        /// </summary>
        private void SetHeader(int nodeTagId)
        {
            switch (nodeTagId)
            {
                case 0x65:
                    this.lblTitle.Text = "Bullish Trade Strategies";
                    return;

                case 0x66:
                    this.lblTitle.Text = "Bearish Trade Strategies";
                    return;

                case 0x67:
                    this.lblTitle.Text = "Unbiased Trade Strategies";
                    return;
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            int newStrategyId = Convert.ToInt32(e.Node.Tag);
            // Category tags are 101 to 103, while leaf tags here are 23 or below.
            if (newStrategyId > 100)
            {
                this.SetHeader(newStrategyId);
                this.calStratSum1.BringToFront();
                // Maps the category tag to a bias number from 1: Bearish is 102 - 101 + 1 = 2.
                this.calStratSum1.LoadTradeBias((newStrategyId - 0x65) + 1, ref this.global);
            }
            else
            {
                // A leaf takes its header from its parent's tag and then appends its own text, for
                // example "Bearish Trade Strategies - Naked Call".
                int nodeTagId = Convert.ToInt32(e.Node.Parent.Tag);
                this.SetHeader(nodeTagId);
                this.lblTitle.Text = this.lblTitle.Text + " - " + e.Node.Text;
                // Both panels fill the same area, so bringing one to the front is what shows it
                // over the other.
                this.calcInput1.BringToFront();
                this.calcInput1.LoadTradeStrat(newStrategyId, ref this.global);
            }
        }
    }
}
