// Stand-in for the DevExpress tree list (XtraTreeList), built on System.Windows.Forms: a TreeView shows the DataSource rows linked by KeyFieldName/ParentFieldName.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum FilterMode { Default, Standard, Smart, Extended, ParentBranch, EntireBranch, Matches, ParentsMatch }

    public partial class TreeListOptionsView
    {
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowCheckBoxes { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFilterPanelMode2 { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool ShowSummaryFooter { get; set; }
        public bool ShowRoot { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
    }
    public partial class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool PopulateServiceColumns { get; set; }
        public bool EnableFiltering { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool ExpandNodesOnIncrementalSearch { get; set; }
    }
    public partial class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }
    public partial class TreeListOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; } = "";
        public bool ShowCloseButton { get; set; } = true;
        public bool AllowFindPanel { get; set; } = true;
    }
    public partial class TreeListOptionsFilter
    {
        public FilterMode FilterMode { get; set; }
        public bool AllowFilterEditor { get; set; } = true;
    }
    public partial class TreeListOptionsClipboard
    {
        public DefaultBoolean CopyCollapsedData { get; set; }
        public DefaultBoolean AllowCopy { get; set; }
    }

    public partial class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public partial class BeforeFocusNodeEventArgs : EventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
        public bool CanFocus { get; set; } = true;
    }
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    public partial class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public partial class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public partial class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public Point MousePoint { get; set; }
        public bool InRow => Node != null;
        public bool InRowCell => Node != null;
    }

    /// <summary>
    /// Rows of DataSource shown as a tree (TreeView): a row is a child of the row whose KeyFieldName value equals its ParentFieldName
    /// value; rows without such a parent are roots. The node text is the first visible column's value (or the row's text).
    /// </summary>
    public partial class TreeList : DevExpress.XtraEditors.BaseControl
    {
        /// <summary>
        /// All display goes through this TreeView, one text line per node; unlike DevExpress's
        /// TreeList, no column headers, cells, indicator, grid lines, check boxes, find panel or
        /// filter row are drawn, and the OptionsView, OptionsFind, OptionsFilter, OptionsSelection
        /// and ActiveFilterString settings are kept without effect.
        /// </summary>
        readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
        object dataSource;
        string keyField = "", parentField = "";
        TreeListNode focused;
        bool syncing, dirty = true;
        int updateCount;
        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            Controls.Add(tree);
            tree.BeforeSelect += (s, e) => { if (!syncing && !RaiseBeforeFocusNode(focused, e.Node?.Tag as TreeListNode)) e.Cancel = true; };
            tree.AfterSelect += (s, e) => { if (!syncing) SetFocused(e.Node?.Tag as TreeListNode, false); };
            tree.NodeMouseClick += (s, e) => { if (e.Button == MouseButtons.Right) tree.SelectedNode = e.Node; };
            tree.DoubleClick += (s, e) => OnDoubleClick(e);
            tree.Click += (s, e) => OnClick(e);
            tree.MouseDown += (s, e) => OnMouseDown(e);
            tree.MouseUp += (s, e) => OnMouseUp(e);
            tree.KeyDown += (s, e) => OnKeyDown(e);
            tree.AfterExpand += (s, e) => { if (e.Node?.Tag is TreeListNode n) { n.expanded = true; AfterExpand?.Invoke(this, new NodeEventArgs(n)); } };
            tree.AfterCollapse += (s, e) => { if (e.Node?.Tag is TreeListNode n) { n.expanded = false; AfterCollapse?.Invoke(this, new NodeEventArgs(n)); } };
        }
        protected override Size DefaultSize => new Size(300, 200);
        public TreeView TreeView => tree;
        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); } }
        public string DataMember { get; set; } = "";
        public string KeyFieldName { get => keyField; set { keyField = value ?? ""; dirty = true; } }
        public string ParentFieldName { get => parentField; set { parentField = value ?? ""; dirty = true; } }
        /// <summary>
        /// RootValue is stored but never read; RefreshDataSource makes a row a root whenever its
        /// parent value is null or matches no key. In DevExpress it names the ParentFieldName value
        /// of root rows.
        /// </summary>
        public object RootValue { get; set; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsClipboard OptionsClipboard { get; } = new TreeListOptionsClipboard();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public string ActiveFilterString { get; set; } = "";
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event CellValueChangedEventHandler CellValueChanged;
        internal bool RaiseBeforeFocusNode(TreeListNode oldNode, TreeListNode node)
        {
            var e = new BeforeFocusNodeEventArgs(oldNode, node);
            BeforeFocusNode?.Invoke(this, e);
            return e.CanFocus;
        }

        public override void EndInit() { base.EndInit(); if (dirty || dataSource != null) RefreshDataSource(); }
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (updateCount > 0) updateCount--; if (updateCount == 0) RefreshDataSource(); }
        public void ForceInitialize() => RefreshDataSource();
        public void PopulateColumns()
        {
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor pd in ValueHelper.GetItemProperties(dataSource, ValueHelper.ResolveList(dataSource, DataMember)))
                if (DevExpress.XtraGrid.Views.Base.ColumnView.IsSimpleType(pd.PropertyType)) Columns.Add(new TreeListColumn { FieldName = pd.Name, Caption = pd.DisplayName, VisibleIndex = i++ });
        }

        /// <summary>Builds the nodes from the data source again, keeping the focused row when it is still there.</summary>
        public void RefreshDataSource()
        {
            if (updateCount > 0 || IsInitializing) { dirty = true; return; }
            dirty = false;
            var focusedRow = focused?.Row;
            Nodes.ClearCore();
            var rows = ValueHelper.ResolveList(dataSource, DataMember)?.Cast<object>().ToList() ?? new List<object>();
            if (Columns.Count == 0 && rows.Count > 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            int id = 0;
            var nodes = rows.Select(r => new TreeListNode(id++, this, r)).ToList();
            var byKey = new Dictionary<string, TreeListNode>();
            if (!string.IsNullOrEmpty(keyField))
                foreach (var n in nodes) { var k = Convert.ToString(ValueHelper.GetMemberValue(n.Row, keyField)); if (k != null && !byKey.ContainsKey(k)) byKey[k] = n; }
            foreach (var n in nodes)
            {
                TreeListNode parent = null;
                if (!string.IsNullOrEmpty(parentField))
                {
                    var p = ValueHelper.GetMemberValue(n.Row, parentField);
                    if (!ValueHelper.IsNull(p) && byKey.TryGetValue(Convert.ToString(p), out var pn) && pn != n && !pn.HasAsParent(n)) parent = pn;
                }
                if (parent == null) Nodes.AddCore(n); else parent.Nodes.AddCore(n);
            }
            RenderTree();
            var again = focusedRow == null ? null : FindNode(n => ReferenceEquals(n.Row, focusedRow));
            SetFocused(again ?? (Nodes.Count > 0 ? Nodes[0] : null), true);
        }
        void RenderTree()
        {
            syncing = true;
            tree.BeginUpdate();
            try
            {
                tree.Nodes.Clear();
                var cols = VisibleColumnsOrdered();
                foreach (var n in Nodes) tree.Nodes.Add(MakeTreeNode(n, cols));
            }
            finally { tree.EndUpdate(); syncing = false; }
        }
        TreeNode MakeTreeNode(TreeListNode n, List<TreeListColumn> cols)
        {
            var tn = new TreeNode(NodeText(n, cols)) { Tag = n };
            n.treeNode = tn;
            foreach (var c in n.Nodes) tn.Nodes.Add(MakeTreeNode(c, cols));
            if (n.expanded) tn.Expand();
            return tn;
        }
        /// <summary>The visible columns by VisibleIndex.</summary>
        List<TreeListColumn> VisibleColumnsOrdered() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        /// <summary>A node's text: its first three visible columns' texts (cols: VisibleColumnsOrdered), or the row's text.</summary>
        static string NodeText(TreeListNode n, List<TreeListColumn> cols)
        {
            if (cols.Count == 0) return Convert.ToString(n.Row);
            // Up to three visible columns are joined into one line, because a TreeView node has a
            // single text; a DevExpress TreeList shows each visible column in its own cell.
            return string.Join("  |  ", cols.Take(3).Select(c => n.GetDisplayText(c)));
        }
        internal void UpdateNodeText(TreeListNode n) { if (n.treeNode != null) n.treeNode.Text = NodeText(n, VisibleColumnsOrdered()); }

        public TreeListNode FocusedNode { get => focused; set => SetFocused(value, true); }
        void SetFocused(TreeListNode node, bool sync)
        {
            if (sync && node?.treeNode != null && tree.SelectedNode != node.treeNode)
            {
                syncing = true;
                try { tree.SelectedNode = node.treeNode; } finally { syncing = false; }
            }
            if (focused == node) return;
            var old = focused;
            focused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }
        public TreeListColumn FocusedColumn { get; set; }
        /// <summary>The data source row behind a node.</summary>
        public object GetDataRecordByNode(TreeListNode node) => node?.Row;
        public object GetRow(int nodeId) => FindNodeByID(nodeId)?.Row;
        public TreeListNode FindNodeByID(int nodeId) => FindNode(n => n.Id == nodeId);
        public TreeListNode FindNodeByKeyID(object keyValue) => FindNode(n => ValueHelper.ValuesEqual(ValueHelper.GetMemberValue(n.Row, keyField), keyValue));
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) => FindNode(n => ValueHelper.ValuesEqual(ValueHelper.GetMemberValue(n.Row, fieldName), value));
        public TreeListNode FindNode(Predicate<TreeListNode> match)
        {
            foreach (var n in GetNodeList()) if (match(n)) return n;
            return null;
        }
        /// <summary>All nodes, parents before their children.</summary>
        public List<TreeListNode> GetNodeList()
        {
            var list = new List<TreeListNode>();
            void Walk(TreeListNodes ns) { foreach (var n in ns) { list.Add(n); Walk(n.Nodes); } }
            Walk(Nodes);
            return list;
        }
        public int AllNodesCount => GetNodeList().Count;
        public void ExpandAll() { foreach (var n in GetNodeList()) n.expanded = true; tree.ExpandAll(); }
        public void CollapseAll() { foreach (var n in GetNodeList()) n.expanded = false; tree.CollapseAll(); }
        public void ExpandToLevel(int level) { foreach (var n in GetNodeList()) { n.Expanded = n.Level < level; } }
        /// <summary>
        /// ShowFindPanel, HideFindPanel and BestFitColumns do nothing here; in DevExpress they open
        /// or close the find panel and size the columns to their content.
        /// </summary>
        public void ShowFindPanel() { }
        public void HideFindPanel() { }
        public void BestFitColumns() { }
        public void MoveFirst() => FocusedNode = Nodes.FirstNode;
        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;
        public void DeleteNode(TreeListNode node)
        {
            if (node == null) return;
            var list = ValueHelper.ResolveList(dataSource, DataMember);
            try { if (list != null && !list.IsFixedSize) list.Remove(node.Row); } catch (Exception) { }
            RefreshDataSource();
        }
        public object GetNodeValue(TreeListNode node, string fieldName) => node?.GetValue(fieldName);
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var tn = tree.GetNodeAt(point.X - tree.Left, point.Y - tree.Top);
            // Only the row under the point is found; Column stays null and InRowCell equals InRow,
            // whereas DevExpress's hit info also names the column and cell that were hit.
            return new TreeListHitInfo { Node = tn?.Tag as TreeListNode, MousePoint = point };
        }
        internal void RaiseCellValueChanged(TreeListNode n, TreeListColumn c, object v) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(n, c, v));
        public List<string[]> GetExportTable()
        {
            var cols = VisibleColumnsOrdered();
            var table = new List<string[]> { cols.Select(c => c.GetCaption()).ToArray() };
            foreach (var n in GetNodeList()) table.Add(cols.Select((c, i) => (i == 0 ? new string(' ', n.Level * 2) : "") + n.GetDisplayText(c)).ToArray());
            return table;
        }
        /// <summary>
        /// All four exports make the same TextExport.WriteTable call on the GetExportTable rows,
        /// whatever the format; DevExpress writes a real XLSX, XLS, PDF or CSV file for each.
        /// </summary>
        public void ExportToXlsx(string path) => DevExpress.XtraPrinting.TextExport.WriteTable(GetExportTable(), path);
        public void ExportToXls(string path) => DevExpress.XtraPrinting.TextExport.WriteTable(GetExportTable(), path);
        public void ExportToPdf(string path) => DevExpress.XtraPrinting.TextExport.WriteTable(GetExportTable(), path);
        public void ExportToCsv(string path) => DevExpress.XtraPrinting.TextExport.WriteTable(GetExportTable(), path);
        /// <summary>
        /// Returns the string from TextExport.WritePrintTable and opens no preview; in DevExpress,
        /// ShowPrintPreview opens a print preview and Print sends the control to the printer, both
        /// returning nothing.
        /// </summary>
        public string ShowPrintPreview() => DevExpress.XtraPrinting.TextExport.WritePrintTable(GetExportTable(), Name);
        public string Print() => ShowPrintPreview();
    }

    namespace Columns
    {
        public partial class TreeListOptionsColumn
        {
            public bool AllowEdit { get; set; } = true;
            public bool ReadOnly { get; set; }
            public bool AllowSort { get; set; } = true;
            public bool AllowFocus { get; set; } = true;
            public bool ShowInCustomizationForm { get; set; } = true;
        }

        public partial class TreeListColumn : Component
        {
            bool visible;
            int visibleIndex = -1;
            public TreeListColumn() { }
            public TreeList TreeList { get; internal set; }
            public string FieldName { get; set; } = "";
            public string Caption { get; set; } = "";
            public string Name { get; set; } = "";
            public bool Visible { get => visible; set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; if (!value) visibleIndex = -1; } }
            public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; } }
            public int Width { get; set; } = 75;
            public int MinWidth { get; set; }
            public RepositoryItem ColumnEdit { get; set; }
            public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
            public FormatInfo Format { get; } = new FormatInfo();
            public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
            public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
            public ColumnSortOrder SortOrder { get; set; }
            public int SortIndex { get; set; } = -1;
            public UnboundColumnType UnboundType { get; set; }
            public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;
            public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
            /// <summary>
            /// Does nothing here; DevExpress sizes the column to fit its content.
            /// </summary>
            public void BestFit() { }
        }

        public partial class TreeListColumnCollection : Collection<TreeListColumn>
        {
            readonly TreeList owner;
            public TreeListColumnCollection(TreeList owner) { this.owner = owner; }
            public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
            public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
            public TreeListColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
            public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) if (!Contains(c)) Add(c); }
            public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName }; Add(c); return c; }
            public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
            protected override void InsertItem(int index, TreeListColumn item) { item.TreeList = owner; base.InsertItem(index, item); }
        }
    }

    namespace Nodes
    {
        /// <summary>A node of a TreeList: one data source row (Row) with its child nodes.</summary>
        public partial class TreeListNode
        {
            internal TreeNode treeNode;
            internal bool expanded;
            public TreeListNode(int id, TreeList owner, object row) { Id = id; TreeList = owner; Row = row; Nodes = new TreeListNodes(owner, this); }
            public int Id { get; }
            public TreeList TreeList { get; }
            public object Row { get; }
            public TreeListNodes Nodes { get; }
            public TreeListNode ParentNode { get; internal set; }
            public TreeListNodes Owner => ParentNode?.Nodes ?? TreeList?.Nodes;
            public int Level { get { int l = 0; for (var p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }
            public bool HasChildren => Nodes.Count > 0;
            public bool Expanded { get => expanded; set { expanded = value; if (treeNode != null) { if (value) treeNode.Expand(); else treeNode.Collapse(); } } }
            /// <summary>
            /// Checked is only stored: no check box is drawn and no check event is raised, unlike
            /// DevExpress, where ShowCheckBoxes draws a check box for it.
            /// </summary>
            public bool Checked { get; set; }
            public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
            /// <summary>
            /// Visible is stored, but RenderTree still adds every node; in DevExpress, a node set
            /// invisible is hidden from the tree.
            /// </summary>
            public bool Visible { get; set; } = true;
            public bool Selected { get => TreeList?.FocusedNode == this; set { if (value && TreeList != null) TreeList.FocusedNode = this; } }
            public bool Focused => Selected;
            public object Tag { get; set; }
            public TreeListNode FirstNode => Nodes.FirstNode;
            public TreeListNode LastNode => Nodes.LastNode;
            public TreeListNode PrevNode { get { var o = Owner; int i = o?.IndexOf(this) ?? -1; return i > 0 ? o[i - 1] : null; } }
            public TreeListNode NextNode { get { var o = Owner; int i = o?.IndexOf(this) ?? -1; return i >= 0 && i < o.Count - 1 ? o[i + 1] : null; } }
            public TreeListNode RootNode { get { var n = this; while (n.ParentNode != null) n = n.ParentNode; return n; } }
            public object this[object columnOrField] { get => GetValue(columnOrField); set => SetValue(columnOrField, value); }
            public object GetValue(object columnOrField)
            {
                string field = columnOrField is TreeListColumn c ? c.FieldName : columnOrField is int i && TreeList != null && i >= 0 && i < TreeList.Columns.Count ? TreeList.Columns[i].FieldName : Convert.ToString(columnOrField);
                return ValueHelper.GetMemberValue(Row, field);
            }
            public void SetValue(object columnOrField, object value)
            {
                var col = columnOrField as TreeListColumn ?? TreeList?.Columns.ColumnByFieldName(Convert.ToString(columnOrField));
                string field = col?.FieldName ?? Convert.ToString(columnOrField);
                if (Row is System.Data.DataRowView drv) drv.Row[field] = value ?? (object)DBNull.Value;
                else ValueHelper.SetMemberValue(Row, field, value);
                TreeList?.UpdateNodeText(this);
                TreeList?.RaiseCellValueChanged(this, col, value);
            }
            public string GetDisplayText(object columnOrField)
            {
                var col = columnOrField as TreeListColumn ?? TreeList?.Columns.ColumnByFieldName(Convert.ToString(columnOrField));
                var v = GetValue(columnOrField);
                if (col?.ColumnEdit != null) return col.ColumnEdit.GetDisplayText(v);
                if (col != null && !string.IsNullOrEmpty(col.Format.FormatString)) return col.Format.GetDisplayText(v);
                return ValueHelper.IsNull(v) ? "" : Convert.ToString(v);
            }
            public void ExpandAll() { Expanded = true; foreach (var n in Nodes) n.ExpandAll(); }
            public void CollapseAll() { Expanded = false; foreach (var n in Nodes) n.CollapseAll(); }
            public bool HasAsParent(TreeListNode node) { for (var p = ParentNode; p != null; p = p.ParentNode) if (p == node) return true; return false; }
        }

        public partial class TreeListNodes : IEnumerable<TreeListNode>
        {
            readonly List<TreeListNode> items = new List<TreeListNode>();
            public TreeListNodes(TreeList treeList, TreeListNode parent) { TreeList = treeList; ParentNode = parent; }
            public TreeList TreeList { get; }
            public TreeListNode ParentNode { get; }
            public int Count => items.Count;
            public TreeListNode this[int index] => items[index];
            public TreeListNode FirstNode => items.FirstOrDefault();
            public TreeListNode LastNode => items.LastOrDefault();
            public int IndexOf(TreeListNode node) => items.IndexOf(node);
            internal void AddCore(TreeListNode node) { node.ParentNode = ParentNode; items.Add(node); }
            internal void ClearCore() => items.Clear();
            public IEnumerator<TreeListNode> GetEnumerator() => items.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
        }

        namespace Operations
        {
            /// <summary>An operation applied to nodes one by one.</summary>
            public abstract partial class TreeListOperation
            {
                public abstract void Execute(TreeListNode node);
                public virtual bool NeedsVisitChildren(TreeListNode node) => true;
            }
        }
    }
}
