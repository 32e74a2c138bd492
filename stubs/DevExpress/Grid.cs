// Stand-in for the DevExpress grid control (XtraGrid.GridControl), built on System.Windows.Forms: a DataGridView in virtual mode shows the main view's rows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public partial class ViewRepositoryCollection : Collection<BaseView>
    {
        readonly GridControl owner;
        public ViewRepositoryCollection(GridControl owner) { this.owner = owner; }
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            if (item.GridControl != owner) item.GridControl = owner;
        }
    }

    public partial class GridLevelNode
    {
        public GridLevelNode() { }
        public string RelationName { get; set; } = "";
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public partial class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
    }

    /// <summary>
    /// A grid: shows its MainView (created as a GridView when none is set) over DataSource in a DataGridView.
    /// DataGridView row r is row handle r (0..RowCount-1); when the view allows a new item row, one more empty row at the end
    /// stands for GridControl.NewItemRowHandle and typing into it adds a row (AddNewRow), also while a row added before is not yet
    /// committed (that row shows among the rows above it). Columns are the view's visible columns by VisibleIndex.
    /// </summary>
    public partial class GridControl : BaseControl
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        readonly DataGridView grid;
        readonly Panel findPanel = new Panel { Dock = DockStyle.Top, Height = 28, Visible = false };
        readonly TextBox findBox = new TextBox { Width = 240, Location = new Point(40, 4) };
        ControlNavigator navigator;
        object dataSource;
        string dataMember = "";
        BaseView mainView, defaultView;
        bool columnsDirty = true, syncing, changingCurrentCell;
        readonly Dictionary<RepositoryItem, BaseEdit> inplaceEditors = new Dictionary<RepositoryItem, BaseEdit>();

        public GridControl()
        {
            Views = new ViewRepositoryCollection(this);
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2, StandardTab = true
            };
            findPanel.Controls.Add(new Label { Text = "Find", AutoSize = true, Location = new Point(4, 7) });
            findPanel.Controls.Add(findBox);
            findBox.TextChanged += (s, e) => { if (MainView is ColumnView cv) cv.FindFilterText = findBox.Text; };
            Controls.Add(grid);
            Controls.Add(findPanel);
            HookGrid();
        }
        protected override Size DefaultSize => new Size(400, 200);
        /// <summary>The DataGridView that shows the main view.</summary>
        public DataGridView DataGridView => grid;
        public ViewRepositoryCollection Views { get; }
        public ViewRepositoryCollection ViewCollection => Views;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public PersistentRepository ExternalRepository { get; set; }
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public bool ShowOnlyPredefinedDetails { get; set; }
        public event EventHandler DataSourceChanged;
        public event KeyPressEventHandler EditorKeyPress;
        public event KeyEventHandler EditorKeyDown;
        public event KeyEventHandler EditorKeyUp;
        public event KeyEventHandler ProcessGridKey;

        public virtual object DataSource
        {
            get => dataSource;
            set
            {
                if (ReferenceEquals(dataSource, value)) return;
                dataSource = value;
                OnDataSourceChanged();
            }
        }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; OnDataSourceChanged(); } }
        protected virtual void OnDataSourceChanged()
        {
            foreach (var v in Views.OfType<ColumnView>()) v.InvalidateData();
            columnsDirty = true;
            if (!IsInitializing) RefreshMainView();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }
        void RefreshMainView() { if ((mainView ?? (dataSource != null ? MainView : null)) is ColumnView cv) cv.RefreshData(); }

        /// <summary>The view shown; a GridView is created when none was set.</summary>
        public virtual BaseView MainView
        {
            get
            {
                if (mainView == null) { mainView = defaultView = CreateDefaultView(); if (!Views.Contains(mainView)) Views.Add(mainView); }
                return mainView;
            }
            set
            {
                if (mainView == value) return;
                if (mainView != null && mainView == defaultView && value != null) { Views.Remove(defaultView); defaultView.GridControl = null; }
                mainView = value;
                if (value != null) { if (!Views.Contains(value)) Views.Add(value); value.GridControl = this; }
                columnsDirty = true;
                if (!IsInitializing) RefreshMainView();
            }
        }
        protected virtual BaseView CreateDefaultView() => new GridView { GridControl = this, Name = "gridView1" };
        public BaseView DefaultView => MainView;
        /// <summary>
        /// The setter ignores its value, so the focused view is always the main view, unlike
        /// DevExpress, where setting FocusedView moves focus to that view.
        /// </summary>
        public BaseView FocusedView { get => MainView; set { } }
        public bool UseEmbeddedNavigator { get => navigator != null && navigator.Visible; set { EmbeddedNavigator.Visible = value; } }
        public ControlNavigator EmbeddedNavigator
        {
            get
            {
                if (navigator == null)
                {
                    navigator = new ControlNavigator { Dock = DockStyle.Bottom, Height = 24, Visible = false, NavigatableControl = this };
                    Controls.Add(navigator);
                }
                return navigator;
            }
        }

        public override void BeginInit() { base.BeginInit(); }
        public override void EndInit() { base.EndInit(); columnsDirty = true; RefreshMainView(); }
        public void BeginUpdate() => MainView.BeginUpdate();
        public void EndUpdate() => MainView.EndUpdate();
        /// <summary>Reads the data source again into the views.</summary>
        public virtual void RefreshDataSource() { foreach (var v in Views.OfType<ColumnView>()) v.InvalidateData(); RefreshMainView(); }
        public void ForceInitialize() { columnsDirty = true; RefreshMainView(); }
        /// <summary>
        /// This is always true in this stub, while DevExpress answers whether its printing library
        /// can be loaded.
        /// </summary>
        public bool IsPrintingAvailable => true;

        public void ExportToXlsx(string filePath) => MainView.ExportToXlsx(filePath);
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) => MainView.ExportToXlsx(filePath, options);
        public void ExportToXlsx(Stream stream) => MainView.ExportToXlsx(stream);
        public void ExportToXls(string filePath) => MainView.ExportToXls(filePath);
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => MainView.ExportToXls(filePath, options);
        public void ExportToCsv(string filePath) => MainView.ExportToCsv(filePath);
        public void ExportToText(string filePath) => MainView.ExportToText(filePath);
        public void ExportToPdf(string filePath) => MainView.ExportToPdf(filePath);
        public void ExportToPdf(string filePath, DevExpress.XtraPrinting.PdfExportOptions options) => MainView.ExportToPdf(filePath, options);
        public void ExportToPdf(Stream stream) => MainView.ExportToPdf(stream);
        public void ExportToHtml(string filePath) => MainView.ExportToHtml(filePath);
        public void ExportToRtf(string filePath) => MainView.ExportToRtf(filePath);
        public void ExportToDocx(string filePath) => MainView.ExportToDocx(filePath);
        public string Print() => MainView.Print();
        /// <summary>
        /// This calls the view's Print with no print dialog of its own, unlike DevExpress, whose
        /// PrintDialog lets the user choose a printer first.
        /// </summary>
        public string PrintDialog() => MainView.Print();
        public string ShowPrintPreview() => MainView.ShowPrintPreview();
        /// <summary>
        /// This opens the same preview as ShowPrintPreview and has no ribbon, unlike DevExpress,
        /// which shows a ribbon-style preview window.
        /// </summary>
        public string ShowRibbonPrintPreview() => MainView.ShowPrintPreview();

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            foreach (var v in Views.OfType<ColumnView>()) v.OnBindingContextChanged();
        }

        // ---- view -> DataGridView ----
        ColumnView ShownView => mainView as ColumnView;
        bool ShowsPlaceholder(ColumnView v) => v is GridView gv && gv.OptionsView.NewItemRowPosition != NewItemRowPosition.None && v.Editable && v.DataSource is System.Collections.IList l && !l.IsFixedSize;
        int PlaceholderRow(ColumnView v) => ShowsPlaceholder(v) ? v.RowCount : -1;
        internal int HandleFromGridRow(int r)
        {
            var v = ShownView;
            if (v == null || r < 0) return InvalidRowHandle;
            if (r < v.RowCount) return r;
            return r == PlaceholderRow(v) ? NewItemRowHandle : InvalidRowHandle;
        }
        internal int GridRowFromHandle(int h)
        {
            var v = ShownView;
            if (v == null) return -1;
            if (h >= 0 && h < v.RowCount) return h;
            if (h == NewItemRowHandle)
            {
                int ds = v.GetDataSourceRowIndex(h);
                if (ds >= 0) { int rh = v.GetRowHandle(ds); if (rh >= 0) return rh; }
                return PlaceholderRow(v);
            }
            return -1;
        }
        GridColumn ColumnAt(int columnIndex) => columnIndex >= 0 && columnIndex < grid.Columns.Count ? grid.Columns[columnIndex].Tag as GridColumn : null;
        int GridColumnIndex(GridColumn c) { for (int i = 0; i < grid.Columns.Count; i++) if (grid.Columns[i].Tag == c) return i; return -1; }

        internal void OnViewLayoutChanged(ColumnView v) { if (v == mainView) { columnsDirty = true; OnViewDataChanged(v); } }
        internal void OnViewDataChanged(BaseView view)
        {
            if (view != mainView || IsInitializing) return;
            // the grid's rows change once the grid has ended moving its current cell or handling a click (a row check or a click that dropped the row left)
            if (changingCurrentCell && IsHandleCreated) { BeginInvoke(new MethodInvoker(() => OnViewDataChanged(view))); return; }
            var v = (ColumnView)view;
            bool was = syncing;
            syncing = true;
            try
            {
                if (grid.IsCurrentCellInEditMode) grid.CancelEdit();
                if (columnsDirty) RebuildColumns(v);
                int rows = grid.Columns.Count == 0 ? 0 : v.RowCount + (ShowsPlaceholder(v) ? 1 : 0);
                if (grid.RowCount != rows)
                {
                    if (grid.RowCount > rows && grid.CurrentCell != null && grid.CurrentCell.RowIndex >= rows) grid.CurrentCell = null;
                    grid.RowCount = rows;
                }
                ApplyViewOptions(v);
            }
            catch (Exception) { }
            finally { syncing = was; }
            SyncFocus(v);
            SyncSelection(v);
            grid.Invalidate();
            UpdateChrome();
        }
        void ApplyViewOptions(ColumnView v)
        {
            grid.MultiSelect = v.OptionsSelection.MultiSelect;
            grid.ReadOnly = !v.Editable;
            if (v is GridView gv)
            {
                grid.ColumnHeadersVisible = gv.OptionsView.ShowColumnHeaders;
                grid.RowHeadersVisible = gv.OptionsView.ShowIndicator;
                grid.AutoSizeColumnsMode = gv.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                grid.CellBorderStyle = gv.OptionsView.ShowHorizontalLines == DefaultBoolean.False && gv.OptionsView.ShowVerticalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.None
                    : gv.OptionsView.ShowHorizontalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleVertical
                    : gv.OptionsView.ShowVerticalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleHorizontal : DataGridViewCellBorderStyle.Single;
                var sel = gv.Appearance.FocusedRow.BackColor.IsEmpty ? gv.Appearance.SelectedRow.BackColor : gv.Appearance.FocusedRow.BackColor;
                if (!sel.IsEmpty) grid.DefaultCellStyle.SelectionBackColor = sel;
                if (!gv.OptionsSelection.EnableAppearanceFocusedRow && !gv.OptionsSelection.MultiSelect)
                {
                    grid.DefaultCellStyle.SelectionBackColor = grid.DefaultCellStyle.BackColor.IsEmpty ? SystemColors.Window : grid.DefaultCellStyle.BackColor;
                    grid.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                }
            }
        }
        void RebuildColumns(ColumnView v)
        {
            columnsDirty = false;
            grid.Columns.Clear();
            foreach (var c in v.VisibleColumnsOrdered)
            {
                var dc = CreateGridColumn(v, c);
                dc.Tag = c;
                dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                dc.HeaderText = c.OptionsColumn.ShowCaption ? c.GetCaption() : "";
                dc.Width = Math.Max(c.Width, 20);
                dc.FillWeight = Math.Max(1, Math.Min(c.Width, 1000));
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                dc.ReadOnly = dc.ReadOnly || !CanEdit(v, c);
                dc.Frozen = false;
                if (!c.AppearanceCell.BackColor.IsEmpty) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
                if (!c.AppearanceCell.ForeColor.IsEmpty) dc.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
                if (c.AppearanceCell.FontSet) dc.DefaultCellStyle.Font = c.AppearanceCell.Font;
                if (c.SortOrder != ColumnSortOrder.None) dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                grid.Columns.Add(dc);
            }
        }
        static bool CanEdit(ColumnView v, GridColumn c) => v.Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;
        static bool IsListEdit(RepositoryItem e) => e is RepositoryItemLookUpEditBase || e is RepositoryItemComboBox || e is RepositoryItemRadioGroup;
        DataGridViewColumn CreateGridColumn(ColumnView v, GridColumn c)
        {
            var edit = c.ColumnEdit;
            var type = Nullable.GetUnderlyingType(v.GetColumnType(c)) ?? v.GetColumnType(c);
            if (edit is RepositoryItemCheckEdit || (edit == null && type == typeof(bool))) return new DataGridViewCheckBoxColumn { ThreeState = false };
            if (edit is RepositoryItemButtonEdit be && be.TextEditStyle == TextEditStyles.HideTextEditor)
            {
                var b = be.Buttons.FirstOrDefault(x => x.Visible);
                string text = !string.IsNullOrEmpty(be.NullText) ? be.NullText : b != null ? (string.IsNullOrEmpty(b.Caption) ? b.DisplayGlyph : b.Caption) : "...";
                return new DataGridViewButtonColumn { Text = text, UseColumnTextForButtonValue = true, ReadOnly = true };
            }
            if (edit is RepositoryItemPictureEdit || (edit == null && (type == typeof(byte[]) || typeof(Image).IsAssignableFrom(type))))
                return new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, ReadOnly = true };
            if (IsListEdit(edit)) return new DataGridViewTextBoxColumn { ReadOnly = true };
            return new DataGridViewTextBoxColumn { ValueType = typeof(object) };
        }

        internal void SyncFocus(ColumnView v)
        {
            if (v != mainView || IsInitializing) return;
            int r = GridRowFromHandle(v.FocusedRowHandle);
            if (r >= grid.RowCount) r = -1;
            bool was = syncing;
            syncing = true;
            try
            {
                if (r < 0 || grid.Columns.Count == 0) { if (grid.CurrentCell != null && r < 0 && grid.RowCount == 0) grid.CurrentCell = null; return; }
                int ci = GridColumnIndex(v.FocusedColumn);
                if (ci < 0) ci = grid.CurrentCell != null && grid.CurrentCell.ColumnIndex >= 0 ? grid.CurrentCell.ColumnIndex : 0;
                if (ci >= grid.Columns.Count) ci = 0;
                if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != r || grid.CurrentCell.ColumnIndex != ci) grid.CurrentCell = grid[ci, r];
                if (!v.OptionsSelection.MultiSelect && r < grid.RowCount) { if (!grid.Rows[r].Selected) { grid.ClearSelection(); grid.Rows[r].Selected = true; } }
            }
            catch (Exception) { }
            finally { syncing = was; }
        }
        /// <summary>A row change refused by the focused row's check: once the grid's own mouse or key handling is done, it shows the view's row and selection again.</summary>
        internal void KeepFocusedRow(ColumnView v)
        {
            var keep = v.GetSelectedRows();
            Action back = () => { if (v.OptionsSelection.MultiSelect) v.SetSelectionFromGrid(keep); SyncFocus(v); SyncSelection(v); };
            if (IsHandleCreated) BeginInvoke(back); else back();
        }
        internal void SyncSelection(ColumnView v)
        {
            if (v != mainView || !v.OptionsSelection.MultiSelect) return;
            bool was = syncing;
            syncing = true;
            try
            {
                var sel = new HashSet<int>(v.GetSelectedRows().Select(GridRowFromHandle));
                for (int r = 0; r < grid.RowCount; r++) { bool s = sel.Contains(r); if (grid.Rows[r].Selected != s) grid.Rows[r].Selected = s; }
            }
            catch (Exception) { }
            finally { syncing = was; }
        }
        internal void InvalidateGrid() => grid.Invalidate();
        internal void UpdateChrome()
        {
            var v = ShownView;
            findPanel.Visible = v != null && v.IsFindPanelVisible;
        }
        internal bool IsCellEditing => grid.IsCurrentCellInEditMode;
        internal void BeginCellEdit() { try { grid.BeginEdit(true); } catch (Exception) { } }
        internal void EndCellEdit(bool commit)
        {
            try
            {
                if (!grid.IsCurrentCellInEditMode) return;
                if (commit) { grid.CommitEdit(DataGridViewDataErrorContexts.Commit); grid.EndEdit(); } else grid.CancelEdit();
            }
            catch (Exception) { }
        }
        internal void BestFit(ColumnView v, GridColumn only)
        {
            if (v != mainView) return;
            try
            {
                for (int i = 0; i < grid.Columns.Count; i++)
                {
                    var c = ColumnAt(i);
                    if (only != null && c != only) continue;
                    int w = TextRenderer.MeasureText(grid.Columns[i].HeaderText ?? "", grid.Font).Width + 16;
                    // At most the first 200 rows are measured here, while DevExpress by default
                    // measures every row (BestFitMaxRowCount of -1).
                    int n = Math.Min(v.RowCount, 200);
                    for (int h = 0; h < n; h++) w = Math.Max(w, TextRenderer.MeasureText(v.GetRowCellDisplayText(h, c) ?? "", grid.Font).Width + 10);
                    c.SetWidthNoNotify(w);
                    grid.Columns[i].Width = w;
                }
            }
            catch (Exception) { }
        }

        /// <summary>What is at a point given in this control's client coordinates.</summary>
        internal GridHitInfo CalcHitInfo(ColumnView v, Point p)
        {
            var hi = new GridHitInfo { View = v, HitPoint = p, HitTest = GridHitTest.None };
            if (v != mainView) return hi;
            var ht = grid.HitTest(p.X - grid.Left, p.Y - grid.Top);
            switch (ht.Type)
            {
                case DataGridViewHitTestType.Cell: hi.HitTest = GridHitTest.RowCell; hi.RowHandle = HandleFromGridRow(ht.RowIndex); hi.Column = ColumnAt(ht.ColumnIndex); break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; hi.RowHandle = HandleFromGridRow(ht.RowIndex); break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; hi.Column = ColumnAt(ht.ColumnIndex); break;
                case DataGridViewHitTestType.TopLeftHeader: hi.HitTest = GridHitTest.ColumnPanel; break;
                case DataGridViewHitTestType.VerticalScrollBar: hi.HitTest = GridHitTest.VScrollBar; break;
                case DataGridViewHitTestType.HorizontalScrollBar: hi.HitTest = GridHitTest.HScrollBar; break;
                default: hi.HitTest = GridHitTest.EmptyRow; break;
            }
            if (hi.RowHandle == InvalidRowHandle && hi.InRow) hi.HitTest = GridHitTest.EmptyRow;
            return hi;
        }
        DXMouseEventArgs ToControlArgs(MouseEventArgs e) => new DXMouseEventArgs(e.Button, e.Clicks, e.X + grid.Left, e.Y + grid.Top, e.Delta);

        // ---- DataGridView -> view ----
        int[] rightClickKeeps;
        void HookGrid()
        {
            grid.DataError += (s, e) => { e.ThrowException = false; };
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CellValuePushed += OnCellValuePushed;
            grid.CellFormatting += OnCellFormatting;
            grid.CellParsing += (s, e) => { e.ParsingApplied = true; };
            grid.CellPainting += OnCellPainting;
            grid.CurrentCellChanged += (s, e) =>
            {
                var v = ShownView;
                if (syncing || v == null || grid.CurrentCell == null) return;
                syncing = changingCurrentCell = true;
                try
                {
                    v.SetFocusedColumnFromGrid(ColumnAt(grid.CurrentCell.ColumnIndex));
                    int r = grid.CurrentCell.RowIndex, h = HandleFromGridRow(r);
                    if (r == GridRowFromHandle(v.FocusedRowHandle)) return; // the same row (a row added before stands on a data row)
                    // the new-item row under a row added before: that row is left first (checked and committed)
                    if (h == NewItemRowHandle && v.FocusedRowHandle == h && !v.UpdateCurrentRow()) { KeepFocusedRow(v); return; }
                    if (h != v.FocusedRowHandle) v.FocusedRowHandle = h;
                }
                finally { syncing = changingCurrentCell = false; }
            };
            grid.SelectionChanged += (s, e) => { if (!syncing) TakeGridSelection(ShownView); };
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.CellBeginEdit += (s, e) =>
            {
                var v = ShownView;
                if (v == null) return;
                if (!v.RaiseShowingEditor()) e.Cancel = true; else v.RaiseShownEditor();
            };
            grid.CellEndEdit += (s, e) => ShownView?.RaiseHiddenEditor();
            grid.ColumnWidthChanged += (s, e) => { if (!syncing) ColumnAt(e.Column.Index)?.SetWidthNoNotify(e.Column.Width); };
            grid.ColumnHeaderMouseClick += OnColumnHeaderClick;
            grid.CellMouseDown += (s, e) =>
            {
                if (!grid.Focused) grid.Focus();
                var v = ShownView;
                if (v == null || e.RowIndex < 0 || e.Button != MouseButtons.Right) return;
                int h = HandleFromGridRow(e.RowIndex);
                if (h != InvalidRowHandle) v.FocusedRowHandle = h;
            };
            grid.CellMouseClick += OnCellMouseClick;
            grid.CellContentClick += OnCellContentClick;
            grid.MouseDoubleClick += (s, e) =>
            {
                var v = ShownView;
                if (v == null) return;
                var args = ToControlArgs(e);
                var hi = CalcHitInfo(v, args.Location);
                if (hi.RowHandle != InvalidRowHandle && (hi.InRow)) v.FocusedRowHandle = hi.RowHandle;
                v.RaiseDoubleClick(args);
                OnDoubleClick(args);
                OnMouseDoubleClick(args);
            };
            grid.MouseDown += (s, e) =>
            {
                var a = ToControlArgs(e);
                var v = ShownView;
                // a right click on one of the chosen rows keeps them all chosen (the grid's own press leaves just that row)
                int h = e.Button == MouseButtons.Right && v != null && v.OptionsSelection.MultiSelect ? HandleFromGridRow(grid.HitTest(e.X, e.Y).RowIndex) : InvalidRowHandle;
                rightClickKeeps = h != InvalidRowHandle && v.IsRowSelected(h) ? v.GetSelectedRows() : null;
                v?.RaiseMouseDown(a);
                OnMouseDown(a);
            };
            grid.MouseMove += (s, e) => { var a = ToControlArgs(e); ShownView?.RaiseMouseMove(a); };
            grid.MouseUp += (s, e) =>
            {
                var a = ToControlArgs(e);
                foreach (var r in rightClickKeeps ?? new int[0]) ShownView?.SelectRow(r);
                rightClickKeeps = null;
                ShownView?.RaiseMouseUp(a);
                OnMouseUp(a);
                if (e.Button == MouseButtons.Right && ShownView is GridView gv)
                {
                    var hi = CalcHitInfo(gv, a.Location);
                    var type = hi.InRow ? GridMenuType.Row : hi.InColumn ? GridMenuType.Column : GridMenuType.User;
                    gv.RaisePopupMenuShowing(new PopupMenuShowingEventArgs(type, hi, a.Location));
                }
            };
            grid.KeyDown += (s, e) =>
            {
                var v = ShownView;
                v?.RaiseKeyDown(e);
                if (!e.Handled) ProcessGridKey?.Invoke(this, e);
                if (!e.Handled) OnKeyDown(e);
                if (!e.Handled && v != null && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) && grid.CurrentCell != null)
                {
                    var c = ColumnAt(grid.CurrentCell.ColumnIndex);
                    if (c != null && IsListEdit(c.ColumnEdit) && CanEdit(v, c)) { ShowListMenu(v, HandleFromGridRow(grid.CurrentCell.RowIndex), c, grid.CurrentCell.RowIndex); e.Handled = true; }
                }
            };
            grid.KeyUp += (s, e) => { ShownView?.RaiseKeyUp(e); if (!e.Handled) OnKeyUp(e); };
            grid.KeyPress += (s, e) => { EditorKeyPress?.Invoke(this, e); if (!e.Handled) ShownView?.RaiseKeyPress(e); if (!e.Handled) OnKeyPress(e); }; // the editor key events also fire for the grid itself (Anket Giriş answers by a digit on a read-only grid)
            grid.EditingControlShowing += (s, e) =>
            {
                e.Control.KeyPress -= OnEditorKeyPress; e.Control.KeyPress += OnEditorKeyPress;
                e.Control.KeyDown -= OnEditorKeyDown; e.Control.KeyDown += OnEditorKeyDown;
                e.Control.KeyUp -= OnEditorKeyUp; e.Control.KeyUp += OnEditorKeyUp;
            };
            grid.Enter += (s, e) => ShownView?.RaiseGotFocus();
            grid.Leave += (s, e) => ShownView?.RaiseLostFocus();
        }
        void OnEditorKeyPress(object sender, KeyPressEventArgs e) => EditorKeyPress?.Invoke(this, e);
        void OnEditorKeyDown(object sender, KeyEventArgs e) => EditorKeyDown?.Invoke(this, e);
        void OnEditorKeyUp(object sender, KeyEventArgs e) => EditorKeyUp?.Invoke(this, e);

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var v = ShownView;
            var c = ColumnAt(e.ColumnIndex);
            if (v == null || c == null) return;
            int h = HandleFromGridRow(e.RowIndex);
            object value = e.RowIndex == PlaceholderRow(v) ? null : v.GetRowCellValue(h, c);
            var col = grid.Columns[e.ColumnIndex];
            if (col is DataGridViewCheckBoxColumn)
                e.Value = c.ColumnEdit is RepositoryItemCheckEdit ce ? ce.GetCheckState(value) == CheckState.Checked : value is bool b && b;
            else if (col is DataGridViewImageColumn) e.Value = ValueHelper.ToImage(value);
            else if (col is DataGridViewButtonColumn) e.Value = ((DataGridViewButtonColumn)col).Text;
            else e.Value = value;
        }
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var v = ShownView;
            var c = ColumnAt(e.ColumnIndex);
            if (v == null || c == null || e.RowIndex < 0) return;
            var col = grid.Columns[e.ColumnIndex];
            if (col is DataGridViewCheckBoxColumn || col is DataGridViewImageColumn || col is DataGridViewButtonColumn) return;
            int h = HandleFromGridRow(e.RowIndex);
            if (e.RowIndex == PlaceholderRow(v)) { e.Value = ""; e.FormattingApplied = true; return; }
            e.Value = v.GetDisplayText(v.GetDataSourceRowIndex(h), c, v.GetRowCellValue(h, c));
            e.FormattingApplied = true;
        }
        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var v = ShownView;
            var c = ColumnAt(e.ColumnIndex);
            if (v == null || c == null) return;
            int h = HandleFromGridRow(e.RowIndex);
            if (e.RowIndex == PlaceholderRow(v)) { v.AddNewRow(); h = NewItemRowHandle; }
            object value = e.Value;
            if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && c.ColumnEdit is RepositoryItemCheckEdit ce)
                value = ce.GetValue(value is bool b && b ? CheckState.Checked : CheckState.Unchecked);
            if (value is string s && s.Length == 0) value = null;
            if (v.SetRowCellValue(h, c, value)) RaiseInplaceChanged(c, value);
            if (grid.RowCount != v.RowCount + (ShowsPlaceholder(v) ? 1 : 0) && IsHandleCreated) BeginInvoke(new MethodInvoker(() => OnViewDataChanged(v)));
        }
        /// <summary>Raises the column editor's EditValueChanged (and CheckedChanged) with an in-place editor as sender.</summary>
        void RaiseInplaceChanged(GridColumn c, object value)
        {
            var item = c.ColumnEdit;
            if (item == null) return;
            var editor = InplaceEditor(item, value);
            item.RaiseEditValueChanged(editor, EventArgs.Empty);
            (item as RepositoryItemCheckEdit)?.RaiseCheckedChanged(editor);
        }
        /// <summary>A hidden editor for a column's repository item, child of this control (the sender of in-place editor events).</summary>
        BaseEdit InplaceEditor(RepositoryItem item, object value)
        {
            if (!inplaceEditors.TryGetValue(item, out var ed) || ed.IsDisposed)
            {
                ed = item.CreateEditor();
                ed.InplaceType = true;
                ed.Visible = false;
                Controls.Add(ed);
                inplaceEditors[item] = ed;
            }
            ed.Properties.Assign(item);
            try { ed.EditValue = value; } catch (Exception) { }
            return ed;
        }

        void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(ShownView is GridView gv) || !gv.HasCellStyleHandlers) return;
            var c = ColumnAt(e.ColumnIndex);
            int h = HandleFromGridRow(e.RowIndex);
            if (c == null || h == InvalidRowHandle || e.RowIndex == PlaceholderRow(gv)) return;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            var app = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            var origBack = app.BackColor; var origFore = app.ForeColor; var origFont = app.Font;
            string text = e.FormattedValue as string;
            string origText = text;
            var state = (selected ? GridRowCellState.Selected : 0) | (h == gv.FocusedRowHandle ? GridRowCellState.Focused : 0) | (e.RowIndex % 2 == 0 ? GridRowCellState.Even : GridRowCellState.Odd);
            bool handled;
            try { handled = gv.ComputeCellAppearance(h, c, app, state, e.Graphics, e.CellBounds, ref text, out bool high); if (high && app.BackColor != origBack) e.CellStyle.SelectionBackColor = app.BackColor; }
            catch (Exception) { return; }
            if (handled) { e.Handled = true; return; }
            if (app.BackColor == origBack && app.ForeColor == origFore && ReferenceEquals(app.Font, origFont) && text == origText) return;
            e.CellStyle.BackColor = app.BackColor;
            e.CellStyle.ForeColor = app.ForeColor;
            if (app.FontSet) e.CellStyle.Font = app.Font;
            if (text != origText && e.FormattedValue is string)
            {
                e.PaintBackground(e.ClipBounds, selected);
                TextRenderer.DrawText(e.Graphics, text ?? "", e.CellStyle.Font ?? grid.Font, Rectangle.Inflate(e.CellBounds, -2, 0), selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            else e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            e.Handled = true;
        }

        void OnColumnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var v = ShownView;
            var c = ColumnAt(e.ColumnIndex);
            if (v == null || c == null || e.Button != MouseButtons.Left) return;
            if (v is GridView gv && !gv.OptionsCustomization.AllowSort) return;
            if (c.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            var next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            v.BeginSort();
            if ((ModifierKeys & Keys.Shift) == 0) foreach (var o in v.Columns) if (o != c && o.GroupIndex < 0) o.SortOrder = ColumnSortOrder.None;
            c.SortOrder = next;
            columnsDirty = true;
            v.EndSort();
        }
        /// <summary>A multi-select view takes the grid's selected rows (also on a click on the row the grid showed selected already).</summary>
        void TakeGridSelection(ColumnView v)
        {
            if (v != null && v.OptionsSelection.MultiSelect) v.SetSelectionFromGrid(grid.SelectedRows.Cast<DataGridViewRow>().Select(r => HandleFromGridRow(r.Index)));
        }
        void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var v = ShownView;
            if (v == null || e.RowIndex < 0) return;
            TakeGridSelection(v);
            var c = ColumnAt(e.ColumnIndex);
            int h = HandleFromGridRow(e.RowIndex);
            var args = new DXMouseEventArgs(e.Button, e.Clicks, e.X + grid.Left + SafeCellX(e), e.Y + grid.Top + SafeCellY(e), e.Delta);
            if (v is GridView gv)
            {
                gv.RaiseRowCellClick(new RowCellClickEventArgs(args, h, c, c == null ? null : v.GetRowCellValue(h, c)));
                gv.RaiseRowClick(new RowClickEventArgs(args, h) { HitInfo = CalcHitInfo(v, args.Location) });
            }
            v.RaiseClick(args);
            OnClick(args);
            if (e.Button != MouseButtons.Left || c == null || c.ColumnEdit == null) return;
            // a row the click removes leaves the grid after the grid's own click handling (it reads the clicked cell next)
            changingCurrentCell = true;
            try { if (!(grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) c.ColumnEdit.RaiseClick(InplaceEditor(c.ColumnEdit, v.GetRowCellValue(h, c)), args); }
            finally { changingCurrentCell = false; }
            if (IsListEdit(c.ColumnEdit) && CanEdit(v, c)) ShowListMenu(v, h, c, e.RowIndex);
        }
        int SafeCellX(DataGridViewCellMouseEventArgs e) { try { return e.ColumnIndex >= 0 ? grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X : 0; } catch (Exception) { return 0; } }
        int SafeCellY(DataGridViewCellMouseEventArgs e) { try { return grid.GetCellDisplayRectangle(Math.Max(0, e.ColumnIndex), e.RowIndex, false).Y; } catch (Exception) { return 0; } }

        void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var v = ShownView;
            var c = ColumnAt(e.ColumnIndex);
            if (v == null || c == null || e.RowIndex < 0 || !(grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
            int h = HandleFromGridRow(e.RowIndex);
            if (h != InvalidRowHandle) v.FocusedRowHandle = h;
            var item = c.ColumnEdit;
            var editor = InplaceEditor(item, v.GetRowCellValue(h, c));
            item.RaiseClick(editor, EventArgs.Empty);
            if (item is RepositoryItemButtonEdit be)
            {
                be.RaiseButtonPressedAndClick(editor, be.Buttons.FirstOrDefault(x => x.Visible) ?? new EditorButton(ButtonPredefines.Glyph));
                (item as RepositoryItemHyperLinkEdit)?.RaiseOpenLink(editor, new OpenLinkEventArgs(v.GetRowCellValue(h, c)));
            }
        }

        /// <summary>Lets the user choose a list editor's value (lookup rows, combo items, radio items) from a menu at the cell.</summary>
        void ShowListMenu(ColumnView v, int h, GridColumn c, int gridRow)
        {
            // A lookup, combo or radio column offers its values in a context menu below the cell,
            // unlike DevExpress, which opens the editor's own dropdown in the cell.
            var columnItem = c.ColumnEdit;
            var current = gridRow == PlaceholderRow(v) ? null : v.GetRowCellValue(h, c); // the new-item row holds nothing yet (not the row added before)
            var editor = InplaceEditor(columnItem, current);
            if (columnItem is RepositoryItemPopupBase pb && !pb.RaiseQueryPopUpAndBeforePopup(editor)) return;
            var item = editor.Properties;
            var choices = new List<KeyValuePair<object, string>>();
            if (item is RepositoryItemLookUpEditBase lk)
            {
                foreach (var r in lk.GetPopupRows()) choices.Add(new KeyValuePair<object, string>(lk.GetRowKey(r.Key), new string(' ', r.Value * 3) + lk.GetRowDisplayText(r.Key)));
                if (lk.AllowNullInput != DefaultBoolean.False) choices.Insert(0, new KeyValuePair<object, string>(null, string.IsNullOrEmpty(lk.NullText) ? "(none)" : lk.NullText));
            }
            else if (item is RepositoryItemComboBox cb) foreach (var o in cb.Items) choices.Add(new KeyValuePair<object, string>(o, Convert.ToString(o)));
            else if (item is RepositoryItemRadioGroup rg) foreach (var o in rg.Items) choices.Add(new KeyValuePair<object, string>(o.Value, o.Description));
            if (choices.Count == 0) return;
            var menu = new ContextMenuStrip();
            foreach (var ch in choices)
            {
                var key = ch.Key;
                var mi = new ToolStripMenuItem(ch.Value) { Checked = ValueHelper.ValuesEqual(key, current) };
                mi.Click += (s, e) =>
                {
                    object chosen = key;
                    if (columnItem is RepositoryItemPopupBase pbc)
                    {
                        var ce = new CloseUpEventArgs(chosen, true);
                        pbc.RaiseCloseUp(editor, ce);
                        if (!ce.AcceptValue) return;
                        chosen = ce.Value;
                    }
                    int target = gridRow == PlaceholderRow(v) ? AddRowFor(v) : h;
                    if (v.SetRowCellValue(target, c, chosen)) RaiseInplaceChanged(c, chosen);
                };
                menu.Items.Add(mi);
            }
            if (columnItem is RepositoryItemButtonEdit rb)
            {
                // The editor's other buttons (Delete, Glyph ...): a click raises ButtonClick with the in-place editor as sender,
                // and a value the handler gives that editor is written to the cell.
                var extra = rb.Buttons.Where(b => b.Visible && !b.IsDropDownKind).ToList();
                if (extra.Count > 0) menu.Items.Add(new ToolStripSeparator());
                foreach (var b in extra)
                {
                    var button = b;
                    var mi = new ToolStripMenuItem(string.IsNullOrEmpty(b.Caption) ? b.Kind.ToString() : b.Caption, b.ImageOptions.Image);
                    mi.Click += (s, e) =>
                    {
                        var before = editor.EditValue;
                        rb.RaiseButtonPressedAndClick(editor, button);
                        if (!Equals(before, editor.EditValue) && v.SetRowCellValue(h, c, editor.EditValue)) RaiseInplaceChanged(c, editor.EditValue);
                    };
                    menu.Items.Add(mi);
                }
            }
            menu.Closed += (s, e) => { if (IsHandleCreated) BeginInvoke(new MethodInvoker(menu.Dispose)); };
            Rectangle rect;
            try { rect = grid.GetCellDisplayRectangle(GridColumnIndex(c), gridRow, false); } catch (Exception) { rect = Rectangle.Empty; }
            menu.Show(grid, new Point(rect.Left, rect.Bottom));
        }
        int AddRowFor(ColumnView v) { v.AddNewRow(); return NewItemRowHandle; }
    }

    /// <summary>Kept so grid split views in designers compile; holds one grid.</summary>
    public partial class GridSplitContainer : BaseControl
    {
        GridControl grid;
        public GridControl Grid { get => grid; set { grid = value; if (value != null && value.Parent != this) { value.Dock = DockStyle.Fill; Controls.Add(value); } } }
        /// <summary>
        /// Initialize, ShowSplitView and HideSplitView do nothing here, so no second view is ever
        /// shown, unlike DevExpress, which splits the grid into two synchronised views.
        /// </summary>
        public void Initialize() { }
        public void ShowSplitView() { }
        public void HideSplitView() { }
    }
}
