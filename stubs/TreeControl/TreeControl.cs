// Stand-in for the TreeViewAdv tree control, written from its one caller in the program
// (OptionsApp/src/Controls/TradePlan.cs). TreeViewAdv is a WinForms TreeView that shows a
// TreeModel: each model Node gets a TreeNodeAdv (whose Tag is the Node) and the view follows the
// model as nodes are added, removed or changed. The row text comes from the Node property named by
// the NodeTextBox's DataPropertyName; with a NodeCheckBox among the NodeControls the rows get check
// boxes bound to the property named by its DataPropertyName, and a click on one sets that property
// and raises CheckBoxClicked with the TreeNodeAdv as sender. Only the members TradePlan uses.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using TreeControl.Tree.NodeControls;

namespace TreeControl.Tree
{
    /// <summary>One item of a TreeModel; Nodes holds its children.</summary>
    public class Node
    {
        string text;
        Font font;
        CheckState checkState;
        internal TreeModel model;

        public Node()
        {
            Nodes = new NodeCollection(this);
        }

        public Node Parent { get; internal set; }
        public NodeCollection Nodes { get; private set; }
        public object Value { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value; Changed(); }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; Changed(); }
        }

        public CheckState CheckState
        {
            get { return checkState; }
            set { checkState = value; Changed(); }
        }

        internal TreeModel Model
        {
            get
            {
                Node n = this;
                while (n.Parent != null)
                    n = n.Parent;
                return n.model;
            }
        }

        void Changed()
        {
            TreeModel m = Model;
            if (m != null)
                m.OnNodeChanged(this);
        }
    }

    public class NodeCollection : Collection<Node>
    {
        readonly Node owner;

        internal NodeCollection(Node owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Node item)
        {
            if (item.Parent != null)
                item.Parent.Nodes.Remove(item);
            item.Parent = owner;
            base.InsertItem(index, item);
            Changed();
        }

        protected override void SetItem(int index, Node item)
        {
            this[index].Parent = null;
            item.Parent = owner;
            base.SetItem(index, item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (Node n in this)
                n.Parent = null;
            base.ClearItems();
            Changed();
        }

        /// <summary>
        /// Any insert, replacement, removal or clearing raises StructureChanged, and the view then
        /// re-syncs the whole tree. The library's TreeModel raises NodesInserted or NodesRemoved
        /// for these changes instead.
        /// </summary>
        void Changed()
        {
            TreeModel m = owner.Model;
            if (m != null)
                m.OnStructureChanged();
        }
    }

    /// <summary>The nodes a TreeViewAdv shows; Nodes are the children of a hidden root.</summary>
    public class TreeModel
    {
        readonly Node root = new Node();

        public TreeModel()
        {
            root.model = this;
        }

        public NodeCollection Nodes
        {
            get { return root.Nodes; }
        }

        public event EventHandler StructureChanged;
        public event EventHandler<NodeEventArgs> NodesChanged;

        internal void OnStructureChanged()
        {
            if (StructureChanged != null)
                StructureChanged(this, EventArgs.Empty);
        }

        internal void OnNodeChanged(Node node)
        {
            if (NodesChanged != null)
                NodesChanged(this, new NodeEventArgs(node));
        }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(Node node)
        {
            Node = node;
        }

        public Node Node { get; private set; }
    }

    /// <summary>The view's row for one model Node (held in Tag).</summary>
    public class TreeNodeAdv : TreeNode
    {
        public TreeNodeAdv(Node node)
        {
            Tag = node;
        }
    }

    public class NodeControlCollection : Collection<NodeControl>
    {
        readonly TreeViewAdv owner;

        internal NodeControlCollection(TreeViewAdv owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, NodeControl item)
        {
            base.InsertItem(index, item);
            owner.NodeControlsChanged();
        }

        protected override void SetItem(int index, NodeControl item)
        {
            base.SetItem(index, item);
            owner.NodeControlsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.NodeControlsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.NodeControlsChanged();
        }
    }

    /// <summary>
    /// Built on the WinForms TreeView, so each row is a TreeNode with one text and at most one
    /// check box. The library's TreeViewAdv is its own Control that draws each NodeControl as a
    /// column of the row.
    /// </summary>
    public class TreeViewAdv : TreeView
    {
        TreeModel model;
        readonly Dictionary<Node, TreeNodeAdv> rows = new Dictionary<Node, TreeNodeAdv>();
        bool syncing;

        public TreeViewAdv()
        {
            NodeControls = new NodeControlCollection(this);
            HideSelection = false;
        }

        public NodeControlCollection NodeControls { get; private set; }

        /// <summary>Kept for the caller's setting; this view has no drag and drop.</summary>
        public Color DragDropMarkColor { get; set; }

        public event EventHandler CheckBoxClicked;

        public TreeModel Model
        {
            get { return model; }
            set
            {
                if (model != null)
                {
                    model.StructureChanged -= model_StructureChanged;
                    model.NodesChanged -= model_NodesChanged;
                }
                model = value;
                if (model != null)
                {
                    model.StructureChanged += model_StructureChanged;
                    model.NodesChanged += model_NodesChanged;
                }
                Nodes.Clear();
                rows.Clear();
                Sync();
            }
        }

        public new TreeNodeAdv SelectedNode
        {
            get { return (TreeNodeAdv)base.SelectedNode; }
            set { base.SelectedNode = value; }
        }

        internal void NodeControlsChanged()
        {
            CheckBoxes = CheckBox() != null;
            foreach (KeyValuePair<Node, TreeNodeAdv> row in rows)
                Show(row.Key, row.Value);
        }

        NodeCheckBox CheckBox()
        {
            foreach (NodeControl c in NodeControls)
                if (c is NodeCheckBox)
                    return (NodeCheckBox)c;
            return null;
        }

        NodeTextBox TextBox()
        {
            foreach (NodeControl c in NodeControls)
                if (c is NodeTextBox)
                    return (NodeTextBox)c;
            return null;
        }

        void model_StructureChanged(object sender, EventArgs e)
        {
            Sync();
        }

        void model_NodesChanged(object sender, NodeEventArgs e)
        {
            TreeNodeAdv row;
            if (rows.TryGetValue(e.Node, out row))
                Show(e.Node, row);
        }

        // Brings the view's rows in line with the model, keeping the rows of nodes still there.
        void Sync()
        {
            BeginUpdate();
            try
            {
                var seen = new HashSet<Node>();
                if (model != null)
                    SyncChildren(Nodes, model.Nodes, seen);
                else
                    Nodes.Clear();
                foreach (Node gone in new List<Node>(rows.Keys))
                    if (!seen.Contains(gone))
                        rows.Remove(gone);
            }
            finally
            {
                EndUpdate();
            }
        }

        void SyncChildren(TreeNodeCollection target, NodeCollection source, HashSet<Node> seen)
        {
            for (int i = 0; i < source.Count; i++)
            {
                Node node = source[i];
                seen.Add(node);
                TreeNodeAdv row;
                if (!rows.TryGetValue(node, out row))
                {
                    row = new TreeNodeAdv(node);
                    rows[node] = row;
                    Show(node, row);
                }
                if (i >= target.Count || target[i] != row)
                {
                    if (row.TreeView != null)
                        row.Remove();
                    target.Insert(i, row);
                }
                SyncChildren(row.Nodes, node.Nodes, seen);
            }
            while (target.Count > source.Count)
                target.RemoveAt(source.Count);
        }

        // Sets a row's text, font and check box from its node's properties.
        void Show(Node node, TreeNodeAdv row)
        {
            syncing = true;
            try
            {
                NodeTextBox text = TextBox();
                object value = text == null ? null : text.GetValue(node);
                row.Text = value == null ? "" : value.ToString();
                row.NodeFont = node.Font;
                NodeCheckBox check = CheckBox();
                if (check != null)
                {
                    object state = check.GetValue(node);
                    row.Checked = state is CheckState ? (CheckState)state == CheckState.Checked : Convert.ToBoolean(state);
                }
            }
            finally
            {
                syncing = false;
            }
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            NodeCheckBox check = CheckBox();
            TreeNodeAdv row = e.Node as TreeNodeAdv;
            if (syncing || check == null || row == null)
                return;
            check.SetValue((Node)row.Tag, row.Checked ? CheckState.Checked : CheckState.Unchecked);
            if (CheckBoxClicked != null)
                CheckBoxClicked(row, EventArgs.Empty);
        }
    }
}

namespace TreeControl.Tree.NodeControls
{
    /// <summary>A column of each row, showing the Node property named by DataPropertyName.</summary>
    public abstract class NodeControl : System.ComponentModel.Component
    {
        public string DataPropertyName { get; set; }

        internal object GetValue(Node node)
        {
            if (DataPropertyName == null)
                return null;
            var p = typeof(Node).GetProperty(DataPropertyName);
            return p == null ? null : p.GetValue(node, null);
        }

        internal void SetValue(Node node, CheckState value)
        {
            if (DataPropertyName == null)
                return;
            var p = typeof(Node).GetProperty(DataPropertyName);
            if (p == null)
                return;
            if (p.PropertyType == typeof(bool))
                p.SetValue(node, value == CheckState.Checked, null);
            else
                p.SetValue(node, value, null);
        }
    }

    public class NodeCheckBox : NodeControl
    {
    }

    public class NodeTextBox : NodeControl
    {
    }
}
