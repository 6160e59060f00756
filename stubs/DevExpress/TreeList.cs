// Stand-in for the DevExpress WinForms suite (not served by any registry): DevExpress.XtraTreeList
// on a Windows Forms TreeView — nodes from AppendNode or from a DataSource with key and parent
// fields, each node showing its visible columns' values, with focus, drag and drop and hit tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DragNodesMode { None, Single, Multiple }
    public enum HitInfoType { None, Cell, Row, Button, Empty }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node) { }
        public bool CanExpand { get; set; } = true;
    }
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);

    public class AfterDragNodeEventArgs : NodeEventArgs
    {
        public AfterDragNodeEventArgs(TreeListNode node) : base(node) { }
    }
    public delegate void AfterDragNodeEventHandler(object sender, NodeEventArgs e);

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
    }

    public class TreeListOptionsBehavior
    {
        /// <summary>
        /// Not read in this stub: cells are never edited in place, whereas DevExpress opens
        /// in-place editors when this is true.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool EnableFiltering { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool AutoWidth { get; set; } = true;
    }

    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
    }

    public class TreeListOptionsFind
    {
        /// <summary>
        /// Not read: this stub has no incremental search by typing, whereas DevExpress offers it
        /// when this is true.
        /// </summary>
        public bool AllowIncrementalSearch { get; set; }
    }

    /// <summary>A tree: each node shows the values of the visible columns.</summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        object dataSource;
        int updates;

        public TreeList()
        {
            HideSelection = false;
            Columns.Changed = Refill;
            Columns.Added = c => c.TreeList = this;
        }

        public ItemList<TreeListColumn> Columns { get; }  = new ItemList<TreeListColumn>();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public new TreeListNodes Nodes => new TreeListNodes(base.Nodes);
        public event NodeEventHandler AfterFocusNode;
        public event BeforeExpandEventHandler BeforeExpand;
        public event AfterDragNodeEventHandler AfterDragNode;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Refill(); }
        }

        public TreeListNode FocusedNode
        {
            get => SelectedNode as TreeListNode;
            set => SelectedNode = value;
        }

        /// <summary>The selected nodes: the focused node, if any.</summary>
        public IList<TreeListNode> Selection => FocusedNode == null ? new List<TreeListNode>() : new List<TreeListNode> { FocusedNode };

        public new void BeginUpdate() { updates++; base.BeginUpdate(); }
        public new void EndUpdate() { base.EndUpdate(); if (updates > 0 && --updates == 0) Refill(); }
        public void BeginUnboundLoad() => base.BeginUpdate();
        public void EndUnboundLoad() => base.EndUpdate();
        public void BeginInit() { }
        public void EndInit() { }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) => AppendNode(nodeData, parentNode, null);

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var node = new TreeListNode(this, nodeData as object[] ?? new[] { nodeData }, null) { Tag = tag };
            if (parentNode != null) parentNode.Nodes.Add(node); else base.Nodes.Add(node);
            return node;
        }

        public object GetDataRecordByNode(TreeListNode node) => node?.Record;

        /// <summary>
        /// Column is always left null and the type is only Cell or Empty. So unlike DevExpress hit
        /// tests, this stub does not tell a click on the expand button or the row apart from one on
        /// a cell.
        /// </summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var node = GetNodeAt(point) as TreeListNode;
            return new TreeListHitInfo { Node = node, HitInfoType = node == null ? HitInfoType.Empty : HitInfoType.Cell };
        }

        /// <summary>Builds the nodes from DataSource: a row whose parent field names another row's key goes under it.</summary>
        void Refill()
        {
            if (dataSource == null || updates > 0) { RefreshTexts(base.Nodes); return; }
            base.BeginUpdate();
            base.Nodes.Clear();
            var rows = ListHelper.ToList(dataSource).Cast<object>().ToList();
            var byKey = new Dictionary<string, TreeListNode>();
            foreach (var row in rows)
                byKey[Convert.ToString(ListHelper.GetValue(row, KeyFieldName))] = new TreeListNode(this, null, row) { Tag = row };
            foreach (var row in rows)
            {
                var node = byKey[Convert.ToString(ListHelper.GetValue(row, KeyFieldName))];
                var parentKey = Convert.ToString(ListHelper.GetValue(row, ParentFieldName));
                if (!string.IsNullOrEmpty(parentKey) && byKey.TryGetValue(parentKey, out var parent) && parent != node) parent.Nodes.Add(node);
                else base.Nodes.Add(node);
            }
            base.EndUpdate();
        }

        void RefreshTexts(TreeNodeCollection nodes)
        {
            foreach (TreeListNode node in nodes) { node.RefreshText(); RefreshTexts(((TreeNode)node).Nodes); }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            AfterFocusNode?.Invoke(this, new NodeEventArgs(e.Node as TreeListNode));
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            var args = new BeforeExpandEventArgs(e.Node as TreeListNode);
            BeforeExpand?.Invoke(this, args);
            e.Cancel = !args.CanExpand;
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            // Multiple is handled like Single here: only the one dragged node moves, because
            // Selection holds at most the focused node.
            if (OptionsDragAndDrop.DragNodesMode != DragNodesMode.None && e.Item is TreeListNode node) DoDragDrop(node, DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            if (e.Data.GetDataPresent(typeof(TreeListNode)) && e.Effect == DragDropEffects.None) e.Effect = DragDropEffects.Move;
        }

        /// <summary>A node dropped inside its own tree moves under the node it is dropped on.</summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            var node = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            if (node == null || node.TreeList != this) return;
            var target = GetNodeAt(PointToClient(new Point(e.X, e.Y))) as TreeListNode;
            for (var up = target; up != null; up = up.ParentNode) if (up == node) return;
            node.Remove();
            if (target != null) target.Nodes.Add(node); else base.Nodes.Add(node);
            AfterDragNode?.Invoke(this, new NodeEventArgs(node));
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeNodeCollection nodes;
        internal TreeListNodes(TreeNodeCollection nodes) { this.nodes = nodes; }
        public int Count => nodes.Count;
        public TreeListNode this[int index] => (TreeListNode)nodes[index];
        public void Add(TreeListNode node) => nodes.Add(node);
        public void Clear() => nodes.Clear();
        public IEnumerator<TreeListNode> GetEnumerator() => nodes.Cast<TreeListNode>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class TreeListColumn
    {
        int visibleIndex = -1;
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int Width { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeList TreeList { get; internal set; }
        public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;
        public int VisibleIndex { get => visibleIndex; set => visibleIndex = value; }
        public bool Visible { get => visibleIndex >= 0; set { if (value != Visible) visibleIndex = value ? 0 : -1; } }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        readonly object[] values;

        internal TreeListNode(TreeList treeList, object[] values, object record)
        {
            TreeList = treeList;
            this.values = values;
            Record = record;
            RefreshText();
        }

        public TreeList TreeList { get; }
        internal object Record { get; }
        /// <summary>
        /// Here this is the node's position among its siblings, so two nodes can share an Id,
        /// whereas in DevExpress the Id identifies a node within the tree.
        /// </summary>
        public int Id => Index;
        public TreeListNode ParentNode => Parent as TreeListNode;
        public new TreeListNodes Nodes => new TreeListNodes(base.Nodes);
        public bool Expanded { get => IsExpanded; set { if (value) Expand(); else Collapse(); } }
        /// <summary>
        /// A Windows Forms TreeView draws no expand button for a node without child nodes. So in
        /// this stub, HasChildren set to true on an empty node shows none, whereas DevExpress shows
        /// the button.
        /// </summary>
        bool hasChildren;
        /// <summary>Set when the node's children are loaded only on expanding.</summary>
        public bool HasChildren { get => hasChildren || base.Nodes.Count > 0; set => hasChildren = value; }

        public object GetValue(TreeListColumn column)
        {
            if (column == null) return null;
            if (Record != null) return ListHelper.GetValue(Record, column.FieldName);
            int index = column.AbsoluteIndex;
            return values != null && index >= 0 && index < values.Length ? values[index] : null;
        }

        public object GetValue(string fieldName) => GetValue(TreeList.Columns.FirstOrDefault(c => c.FieldName == fieldName || c.Name == fieldName));
        public object GetValue(int columnIndex) => columnIndex >= 0 && columnIndex < TreeList.Columns.Count ? GetValue(TreeList.Columns[columnIndex]) : null;

        public void SetValue(TreeListColumn column, object value)
        {
            if (Record != null) ListHelper.SetValue(Record, column.FieldName, value);
            else if (values != null && column.AbsoluteIndex < values.Length) values[column.AbsoluteIndex] = value;
            RefreshText();
        }

        internal void RefreshText()
        {
            var shown = TreeList.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => Convert.ToString(GetValue(c))).ToList();
            Text = shown.Count > 0 ? string.Join("  |  ", shown) : Convert.ToString(Record ?? values?.FirstOrDefault());
        }
    }
}
