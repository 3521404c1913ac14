// Stand-in for DevExpress (namespaces DevExpress.XtraTreeList, .Nodes, .Columns, .Menu): the tree list. Nodes
// hold one value per column (AppendNode, or rows of DataSource linked by KeyFieldName/ParentFieldName);
// the control shows them in a TreeView under a header of the visible columns, each node's text being
// its cells' display texts. Focus, expand/collapse, node images (GetSelectImage), cell colours
// (CustomDrawNodeCell, NodeCellStyle) and the context menu event follow the TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A tree node: a value per column, child nodes, expansion and tag.</summary>
    public class TreeListNode
    {
        internal readonly Dictionary<TreeListColumn, object> values = new Dictionary<TreeListColumn, object>();
        internal object[] rawData;
        internal TreeNode view;
        bool expanded, isChecked;
        public TreeListNode(int id, TreeListNodes owner) { Id = id; Owner = owner; Nodes = new TreeListNodes(owner.TreeList, this); }
        public int Id { get; private set; }
        public TreeListNodes Owner { get; private set; }
        public TreeList TreeList { get { return Owner.TreeList; } }
        public TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get { return Owner.ParentNode; } }
        public int Level { get { int l = 0; for (var p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public TreeListNode FirstNode { get { return Nodes.Count > 0 ? Nodes[0] : null; } }
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        /// <summary>
        /// Selected is tied to the focused node, and assigning false does nothing. DevExpress keeps
        /// a separate selection that can hold several nodes when OptionsSelection.MultiSelect is
        /// on.
        /// </summary>
        public bool Selected { get { return TreeList.FocusedNode == this; } set { if (value) TreeList.FocusedNode = this; } }
        public bool Focused { get { return TreeList.FocusedNode == this; } }
        public bool Visible { get; set; } = true;
        public bool Checked { get { return isChecked; } set { isChecked = value; if (view != null) view.Checked = value; } }
        public CheckState CheckState { get { return isChecked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }
        public bool Expanded
        {
            get { return view != null ? view.IsExpanded : expanded; }
            set { expanded = value; if (view != null) { if (value) view.Expand(); else view.Collapse(); } }
        }
        internal bool ExpandedState { get { return expanded; } set { expanded = value; } }

        TreeListColumn Col(object column) { return TreeList.Columns.Resolve(column); }
        public object GetValue(object column)
        {
            var c = Col(column);
            int i = c == null ? (column is int n ? n : -1) : TreeList.Columns.IndexOf(c);
            object v;
            if (c != null && values.TryGetValue(c, out v)) return v;
            return rawData != null && i >= 0 && i < rawData.Length ? rawData[i] : null;
        }
        public void SetValue(object column, object value)
        {
            var c = Col(column);
            if (c == null) return;
            values[c] = value;
            TreeList.OnNodeChanged(this, c, value);
        }
        public object this[object column] { get { return GetValue(column); } set { SetValue(column, value); } }
        public string GetDisplayText(object column)
        {
            var c = Col(column);
            if (c == null) return Convert.ToString(GetValue(column));
            var v = GetValue(c);
            return c.ColumnEdit != null ? c.ColumnEdit.GetDisplayText(v) : c.DisplayFormat.GetDisplayText(v);
        }
        public void ExpandAll() { Expanded = true; foreach (TreeListNode n in Nodes) n.ExpandAll(); }
        public void Collapse() { Expanded = false; }
        public void Expand() { Expanded = true; }
    }

    public class TreeListNodes : IEnumerable
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        public TreeListNodes(TreeList treeList) : this(treeList, null) { }
        internal TreeListNodes(TreeList treeList, TreeListNode parent) { TreeList = treeList; ParentNode = parent; }
        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }
        public TreeListNode FirstNode { get { return list.Count > 0 ? list[0] : null; } }
        public int IndexOf(TreeListNode node) { return list.IndexOf(node); }
        internal TreeListNode AddNew()
        {
            var n = new TreeListNode(TreeList.NextId(), this);
            list.Add(n);
            return n;
        }
        public void Remove(TreeListNode node) { list.Remove(node); TreeList.Changed(); }
        public void Clear() { list.Clear(); TreeList.Changed(); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
    }

    public class TreeListColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        internal TreeList treeList;
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = treeList == null ? 0 : treeList.Columns.Cast<TreeListColumn>().Count(c => c.visible && c != this); if (!value) visibleIndex = -1; treeList?.Changed(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; treeList?.Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo Format { get { return DisplayFormat; } }
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public XtraGrid.Columns.OptionsColumnFilter OptionsFilter { get; } = new XtraGrid.Columns.OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public StringAlignment ImageAlignment { get; set; }
        /// <summary>
        /// SortOrder is stored but never applied, so nodes keep the order in which they were added.
        /// DevExpress sorts the nodes by a column that has a sort order.
        /// </summary>
        public Data.ColumnSortOrder SortOrder { get; set; }
        public object Tag { get; set; }
        public string GetCaption() { return Caption ?? FieldName; }
        public override string ToString() { return GetCaption(); }
    }

    public class TreeListColumnCollection : CollectionBase
    {
        readonly TreeList treeList;
        public TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }
        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }
        public TreeListColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public TreeListColumn ColumnByFieldName(string fieldName) { foreach (TreeListColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        public TreeListColumn ColumnByName(string name) { foreach (TreeListColumn c in List) if (c.Name == name) return c; return null; }
        public int Add(TreeListColumn column) { return List.Add(column); }
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName }; Add(c); return c; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public void Remove(TreeListColumn column) { List.Remove(column); }
        public int IndexOf(TreeListColumn column) { return List.IndexOf(column); }
        /// <summary>A column given as a column, its index, field name or name.</summary>
        internal TreeListColumn Resolve(object column)
        {
            if (column is TreeListColumn c) return List.Contains(c) ? c : null;
            if (column is int i) return i >= 0 && i < Count ? this[i] : null;
            if (column is string s) return ColumnByFieldName(s) ?? ColumnByName(s);
            return null;
        }
        protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).treeList = treeList; treeList.Changed(); }
        protected override void OnRemoveComplete(int index, object value) { treeList.Changed(); }
    }
}

namespace DevExpress.XtraTreeList.Menu
{
    public class TreeListMenu : Utils.Menu.DXPopupMenu
    {
        public TreeListMenu(TreeList treeList) { TreeList = treeList; }
        public TreeList TreeList { get; private set; }
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    /// <summary>Colours tree cells whose value meets a condition (kept).</summary>
    public class StyleFormatCondition : XtraGrid.StyleFormatCondition { }
}

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Empty, Cell, Button, Column, ColumnEdge, ColumnFilterButton, RowIndicator, StateImage, SelectImage, Row, ColumnPanel }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, TreeListNode node, TreeListColumn column, object cellValue, string cellText)
        { Graphics = graphics; Bounds = bounds; Appearance = appearance; Node = node; Column = column; CellValue = cellValue; CellText = cellText; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string CellText { get; set; }
        public bool Handled { get; set; }
        public bool Focused { get { return Node.Focused; } }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) { Node = node; Column = column; Appearance = appearance; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class GetCustomNodeCellEditEventArgs : EventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column, RepositoryItem item) { Node = node; Column = column; RepositoryItem = item; }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);

    public class GetSelectImageEventArgs : NodeEventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, bool focused) : base(node) { FocusedNode = focused; NodeImageIndex = node.ImageIndex; }
        public int NodeImageIndex { get; set; }
        public bool FocusedNode { get; private set; }
    }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);

    public class TreeListMenuEventArgs : EventArgs
    {
        public TreeListMenuEventArgs(Menu.TreeListMenu menu, Point point, bool allow) { Menu = menu; Point = point; Allow = allow; }
        public Menu.TreeListMenu Menu { get; set; }
        public Point Point { get; private set; }
        public bool Allow { get; set; }
    }
    public delegate void TreeListMenuEventHandler(object sender, TreeListMenuEventArgs e);

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; } = HitInfoType.Empty;
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public Point MousePoint { get; internal set; }
        public bool InColumn { get { return HitInfoType == HitInfoType.Column; } }
        public bool InColumnPanel { get { return HitInfoType == HitInfoType.Column || HitInfoType == HitInfoType.ColumnPanel; } }
        public bool InGroupPanel { get { return false; } }
        public bool InGroupColumn { get { return false; } }
        public bool InRow { get { return Node != null; } }
        public bool InRowCell { get { return HitInfoType == HitInfoType.Cell; } }
    }

    public class TreeListOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowCheckBoxes { get; set; }
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowTreeLines { get; set; } = true;
        public XtraGrid.Views.Base.ShowButtonModeEnum ShowButtonMode { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
    }
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AutoChangeParent { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; } = true;
        public bool SmartMouseHover { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public bool CloseEditorOnLostFocus { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
    }
    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }
    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }
    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedNode { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject TreeLine { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    /// <summary>The tree list control: a column header over a TreeView of the nodes.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
        readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 20 };
        int updateCount, lastId = -1;
        bool building;
        object dataSource;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this);
            Controls.Add(tree);
            Controls.Add(header);
            Size = new Size(200, 200);
            tree.AfterSelect += (s, e) => { if (!building) OnFocusedNode(e.Node?.Tag as TreeListNode); };
            tree.AfterExpand += (s, e) => { if (!building && e.Node.Tag is TreeListNode n) { n.ExpandedState = true; AfterExpand?.Invoke(this, new NodeEventArgs(n)); } };
            tree.AfterCollapse += (s, e) => { if (!building && e.Node.Tag is TreeListNode n) { n.ExpandedState = false; AfterCollapse?.Invoke(this, new NodeEventArgs(n)); } };
            tree.AfterCheck += (s, e) => { if (!building && e.Node.Tag is TreeListNode n) { n.Checked = e.Node.Checked; AfterCheckNode?.Invoke(this, new NodeEventArgs(n)); } };
            tree.NodeMouseClick += (s, e) => { if (e.Button == MouseButtons.Right) tree.SelectedNode = e.Node; };
            tree.KeyDown += (s, e) => OnKeyDown(e);
            tree.KeyUp += (s, e) => OnKeyUp(e);
            tree.KeyPress += (s, e) => OnKeyPress(e);
            tree.MouseDown += (s, e) => { OnMouseDown(e); if (e.Button == MouseButtons.Right) ShowMenu(tree, e.Location); };
            tree.MouseUp += (s, e) => OnMouseUp(e);
            tree.MouseClick += (s, e) => OnMouseClick(e);
            tree.Click += (s, e) => OnClick(e);
            tree.DoubleClick += (s, e) => OnDoubleClick(e);
            tree.GotFocus += (s, e) => OnGotFocus(e);
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        /// <summary>
        /// Of the view options, Rebuild applies only ShowColumns, ShowCheckBoxes, ShowRoot,
        /// ShowButtons and ShowTreeLines. Lines, indicator, preview, even/odd row colours and auto
        /// width have no effect here, unlike DevExpress.
        /// </summary>
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public PersistentRepository ExternalRepository { get; set; }
        /// <summary>
        /// Nothing here reads FormatConditions, so no cell is coloured by a condition. DevExpress
        /// applies them when it paints cells.
        /// </summary>
        public XtraGrid.StyleFormatConditionCollection FormatConditions { get; } = new XtraGrid.StyleFormatConditionCollection();
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string PreviewFieldName { get; set; }
        public object SelectImageList { get; set; }
        /// <summary>
        /// This stub has no in-place editing, so ActiveEditor is always null, PostEditor and
        /// CloseEditor do nothing, and CustomNodeCellEdit is never raised. DevExpress opens an
        /// editor in a cell and raises CustomNodeCellEdit to choose its repository item.
        /// </summary>
        public BaseEdit ActiveEditor { get { return null; } }
        public object DataSource { get { return dataSource; } set { dataSource = value; LoadFromDataSource(); } }
        public string DataMember { get; set; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterFocusNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event NodeEventHandler AfterCheckNode;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event GetSelectImageEventHandler GetSelectImage;
        public event TreeListMenuEventHandler ShowTreeListMenu;

        internal int NextId() { return ++lastId; }

        public TreeListNode FocusedNode
        {
            get { return tree.SelectedNode?.Tag as TreeListNode; }
            set { tree.SelectedNode = value?.view; if (value?.view == null) OnFocusedNode(value); }
        }
        TreeListNode lastFocused;
        void OnFocusedNode(TreeListNode node)
        {
            if (node == lastFocused) return;
            var old = lastFocused;
            lastFocused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
            AfterFocusNode?.Invoke(this, new NodeEventArgs(node));
            if (GetSelectImage != null) { if (old?.view != null) StyleNode(old); if (node?.view != null) StyleNode(node); }
        }

        /// <summary>Adds a node with one value per column (nodeData is an object[] or a DataRow).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var nodes = parentNode == null ? Nodes : parentNode.Nodes;
            var n = nodes.AddNew();
            object[] data = nodeData as object[] ?? (nodeData as DataRow)?.ItemArray;
            n.rawData = data;
            if (data != null) for (int i = 0; i < Columns.Count && i < data.Length; i++) n.values[Columns[i]] = data[i];
            Changed();
            return n;
        }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, parentNodeId < 0 ? null : FindNodeByID(parentNodeId)); }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag) { var n = AppendNode(nodeData, parentNode); n.Tag = tag; return n; }
        public void DeleteNode(TreeListNode node) { node?.Owner.Remove(node); }
        public void ClearNodes() { Nodes.Clear(); lastId = -1; }
        public TreeListNode FindNodeByID(int id) { return AllNodes(Nodes).FirstOrDefault(n => n.Id == id); }
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) { return AllNodes(Nodes).FirstOrDefault(n => Equals(Convert.ToString(n.GetValue(fieldName)), Convert.ToString(value))); }
        static IEnumerable<TreeListNode> AllNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes) { yield return n; foreach (var c in AllNodes(n.Nodes)) yield return c; }
        }
        IEnumerable<TreeListNode> VisibleNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes) { if (!n.Visible) continue; yield return n; if (n.Expanded) foreach (var c in VisibleNodes(n.Nodes)) yield return c; }
        }
        public int VisibleNodesCount { get { return VisibleNodes(Nodes).Count(); } }
        public TreeListNode GetNodeByVisibleIndex(int index) { return index < 0 ? null : VisibleNodes(Nodes).Skip(index).FirstOrDefault(); }
        public int GetVisibleIndexByNode(TreeListNode node) { int i = 0; foreach (var n in VisibleNodes(Nodes)) { if (n == node) return i; i++; } return -1; }

        public void ExpandAll() { foreach (var n in AllNodes(Nodes)) n.ExpandedState = true; if (updateCount == 0) tree.ExpandAll(); }
        public void CollapseAll() { foreach (var n in AllNodes(Nodes)) n.ExpandedState = false; if (updateCount == 0) tree.CollapseAll(); }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) Rebuild(); }
        public void CancelUpdate() { if (updateCount > 0) updateCount--; }
        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        public void PostEditor() { }
        public void CloseEditor() { }
        public void RefreshDataSource() { LoadFromDataSource(); }
        /// <summary>
        /// Column widths do not change here. DevExpress resizes the columns to fit their contents.
        /// </summary>
        public void BestFitColumns() { }
        public void MoveFirst() { FocusedNode = Nodes.FirstNode; }
        public override void Refresh() { Rebuild(); base.Refresh(); }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var hi = new TreeListHitInfo { MousePoint = pt };
            if (pt.Y < header.Bottom && header.Visible) { hi.HitInfoType = HitInfoType.Column; hi.Column = ColumnAt(pt.X); return hi; }
            var p = tree.PointToClient(PointToScreen(pt));
            var node = tree.GetNodeAt(p);
            // Any point on a node counts as a Cell hit; the expand button, images and indicator
            // are never told apart, unlike DevExpress. The column comes from comparing x with the
            // header widths, but the node text is not laid out in those columns.
            if (node != null) { hi.Node = node.Tag as TreeListNode; hi.HitInfoType = HitInfoType.Cell; hi.Column = ColumnAt(p.X); }
            return hi;
        }
        public TreeListHitInfo GetHitInfo(Point pt) { return CalcHitInfo(pt); }
        TreeListColumn ColumnAt(int x)
        {
            int left = 0;
            foreach (var c in VisibleColumns) { if (x >= left && x < left + c.Width) return c; left += c.Width; }
            return null;
        }
        List<TreeListColumn> VisibleColumns { get { return Columns.Cast<TreeListColumn>().Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList(); } }

        /// <summary>Right click at a point of the tree or of a column header: ShowTreeListMenu with a menu
        /// that the handlers fill; shown when the click was on a column header.</summary>
        void ShowMenu(Control at, Point pt)
        {
            pt = PointToClient(at.PointToScreen(pt));
            var hi = CalcHitInfo(pt);
            var menu = new Menu.TreeListMenu(this);
            var e = new TreeListMenuEventArgs(menu, pt, hi.InColumn && OptionsMenu.EnableColumnMenu);
            ShowTreeListMenu?.Invoke(this, e);
            if (e.Allow && e.Menu != null && e.Menu.Items.Count > 0) e.Menu.ShowPopup(this, pt);
        }

        /// <summary>
        /// Only FieldName, Name, VisibleIndex and Width of each column go into a small XML of this
        /// stub's own. This is not the DevExpress layout format, which stores much more.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            var doc = new XmlDocument();
            var root = doc.AppendChild(doc.CreateElement("TreeListLayout"));
            foreach (TreeListColumn c in Columns)
            {
                var e = (XmlElement)root.AppendChild(doc.CreateElement("Column"));
                e.SetAttribute("FieldName", c.FieldName); e.SetAttribute("Name", c.Name ?? "");
                e.SetAttribute("VisibleIndex", c.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                e.SetAttribute("Width", c.Width.ToString(CultureInfo.InvariantCulture));
            }
            doc.Save(xmlFile);
        }
        public void RestoreLayoutFromXml(string xmlFile)
        {
            if (!File.Exists(xmlFile)) return;
            var doc = new XmlDocument();
            try { doc.Load(xmlFile); } catch (XmlException) { return; }
            BeginUpdate();
            foreach (XmlElement e in doc.SelectNodes("/TreeListLayout/Column"))
            {
                var c = Columns.ColumnByName(e.GetAttribute("Name")) ?? Columns.ColumnByFieldName(e.GetAttribute("FieldName"));
                if (c == null) continue;
                c.VisibleIndex = int.Parse(e.GetAttribute("VisibleIndex"), CultureInfo.InvariantCulture);
                c.Width = int.Parse(e.GetAttribute("Width"), CultureInfo.InvariantCulture);
            }
            EndUpdate();
        }

        /// <summary>Builds nodes from the rows of DataSource, children under the row whose key is their parent value.</summary>
        void LoadFromDataSource()
        {
            if (dataSource == null) return;
            IList rows;
            try { rows = ListBindingHelper.GetList(dataSource, DataMember) as IList; } catch (ArgumentException) { return; }
            if (rows == null) return;
            BeginUpdate();
            Nodes.Clear();
            lastId = -1;
            if (Columns.Count == 0)
                foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(rows))
                    if (p.Name != KeyFieldName && p.Name != ParentFieldName) Columns.Add(new TreeListColumn { FieldName = p.Name, Caption = p.Name, Visible = true });
            var byKey = new Dictionary<string, TreeListNode>();
            var pending = new List<Tuple<object, string>>();
            foreach (var r in rows) pending.Add(Tuple.Create(r, Convert.ToString(XtraGrid.Views.Base.ColumnView.GetListValue(r, ParentFieldName))));
            bool progress = true;
            while (pending.Count > 0 && progress)
            {
                progress = false;
                foreach (var p in pending.ToList())
                {
                    TreeListNode parent = null;
                    // A parent value that is empty or the text "0" makes the row a root node.
                    // DevExpress compares the parent value with its RootValue property instead.
                    if (!string.IsNullOrEmpty(p.Item2) && p.Item2 != "0" && !byKey.TryGetValue(p.Item2, out parent) && pending.Any(q => Convert.ToString(XtraGrid.Views.Base.ColumnView.GetListValue(q.Item1, KeyFieldName)) == p.Item2)) continue;
                    var n = (parent == null ? Nodes : parent.Nodes).AddNew();
                    n.Tag = p.Item1;
                    foreach (TreeListColumn c in Columns) n.values[c] = XtraGrid.Views.Base.ColumnView.GetListValue(p.Item1, c.FieldName);
                    byKey[Convert.ToString(XtraGrid.Views.Base.ColumnView.GetListValue(p.Item1, KeyFieldName))] = n;
                    pending.Remove(p);
                    progress = true;
                }
            }
            EndUpdate();
        }

        internal void OnNodeChanged(TreeListNode node, TreeListColumn column, object value) { if (updateCount == 0 && node.view != null) StyleNode(node); }
        internal void Changed() { if (updateCount == 0) Rebuild(); }

        /// <summary>Shows the columns in the header and the nodes in the TreeView.</summary>
        void Rebuild()
        {
            if (updateCount > 0) return;
            building = true;
            try
            {
                var focused = FocusedNode;
                header.Controls.Clear();
                header.Visible = OptionsView.ShowColumns;
                int left = 0;
                foreach (var c in VisibleColumns)
                {
                    var label = new Label { Text = c.GetCaption(), Bounds = new Rectangle(left, 0, c.Width, header.Height), BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                    label.MouseDown += (s, e) => { if (e.Button == MouseButtons.Right) ShowMenu(label, e.Location); };
                    header.Controls.Add(label);
                    left += c.Width;
                }
                tree.CheckBoxes = OptionsView.ShowCheckBoxes;
                tree.ShowRootLines = OptionsView.ShowRoot;
                tree.ShowPlusMinus = OptionsView.ShowButtons;
                tree.ShowLines = OptionsView.ShowTreeLines;
                tree.ImageList = SelectImageList as ImageList ?? (SelectImageList as ImageCollection)?.ImageList;
                tree.BeginUpdate();
                tree.Nodes.Clear();
                Fill(tree.Nodes, Nodes);
                tree.EndUpdate();
                if (focused?.view != null) tree.SelectedNode = focused.view;
            }
            finally { building = false; }
            if (tree.SelectedNode == null && tree.Nodes.Count > 0) tree.SelectedNode = tree.Nodes[0];
        }

        void Fill(TreeNodeCollection target, TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                if (!n.Visible) { n.view = null; continue; }
                var t = new TreeNode { Tag = n, Checked = n.Checked };
                n.view = t;
                StyleNode(n);
                target.Add(t);
                Fill(t.Nodes, n.Nodes);
                if (n.ExpandedState) t.Expand();
            }
        }

        /// <summary>The node's text, colours and image (raising CustomDrawNodeCell, NodeCellStyle, GetSelectImage).</summary>
        void StyleNode(TreeListNode n)
        {
            var t = n.view;
            var cols = VisibleColumns;
            var texts = new List<string>();
            var app = new AppearanceObject();
            foreach (var c in cols)
            {
                string text = n.GetDisplayText(c);
                // One AppearanceObject is shared by all the columns of a node, and its colours and
                // font end up on the whole TreeNode. A colour set for one cell therefore paints
                // the entire row, whereas DevExpress styles each cell on its own.
                if (NodeCellStyle != null) NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(n, c, app));
                if (CustomDrawNodeCell != null)
                {
                    // The handlers get no Graphics and empty bounds, Handled is ignored, and only
                    // the CellText they set back is used. DevExpress gives the real drawing
                    // surface and cell bounds, and lets the handler paint the cell itself.
                    var e = new CustomDrawNodeCellEventArgs(null, Rectangle.Empty, app, n, c, n.GetValue(c), text);
                    CustomDrawNodeCell(this, e);
                    text = e.CellText;
                }
                texts.Add(text);
            }
            while (texts.Count > 1 && string.IsNullOrEmpty(texts[texts.Count - 1])) texts.RemoveAt(texts.Count - 1);
            // All the cell texts of a node are joined into one TreeNode label, three spaces apart,
            // after trailing empty texts are dropped. DevExpress draws each value in its own
            // column cell.
            t.Text = cols.Count == 0 ? "" : string.Join("   ", texts);
            t.ForeColor = app.Options.UseForeColor ? app.ForeColor : Color.Empty;
            t.BackColor = app.Options.UseBackColor ? app.BackColor : Color.Empty;
            t.NodeFont = app.Options.UseFont ? app.Font : null;
            var si = new GetSelectImageEventArgs(n, n == lastFocused);
            GetSelectImage?.Invoke(this, si);
            t.ImageIndex = si.NodeImageIndex;
            t.SelectedImageIndex = si.NodeImageIndex;
        }
    }
}
