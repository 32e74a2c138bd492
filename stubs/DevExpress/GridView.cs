// Stand-in for the DevExpress grid views (XtraGrid.Views.Base/.Grid): rows, row handles, focus, selection, cell values and the view events, built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data
{
    public enum SelectionChangedAction { Add, Remove, Refresh }
    public partial class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(SelectionChangedAction.Refresh, int.MinValue) { }
        public SelectionChangedEventArgs(SelectionChangedAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public SelectionChangedAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ViewPrintOptionsBase
    {
        public bool UsePrintStyles { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool PrintSelectedRowsOnly { get; set; }
        public bool ExpandAllGroups { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool PrintFilterInfo { get; set; }
    }

    public partial class ColumnViewOptionsBehavior
    {
        internal Action Changed;
        bool editable = true, readOnly;
        public bool Editable { get => editable; set { if (editable == value) return; editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { if (readOnly == value) return; readOnly = value; Changed?.Invoke(); } }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public bool CacheValuesOnRowUpdating { get; set; }
    }
    public partial class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
    }
    public partial class ColumnViewOptionsView
    {
        internal Action Changed;
        public bool ShowViewCaption { get; set; }
        public DefaultBoolean ShowButtons { get; set; }
    }
    public enum FindMode { Default, Always, FindClick }
    public partial class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public string FindNullPrompt { get; set; } = "";
        public FindMode FindMode { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool HighlightFindResults { get; set; } = true;
        public string FindFilterColumns { get; set; } = "*";
        public int FindDelay { get; set; }
        public bool AllowFindPanel { get; set; } = true;
    }
    public partial class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public DefaultBoolean ShowAllTableValuesInFilterPopup { get; set; }
    }

    public partial class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public partial class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public partial class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public partial class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(string errorText, int rowHandle, object row) { ErrorText = errorText; RowHandle = rowHandle; Row = row; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "Error";
        public int RowHandle { get; }
        public object Row { get; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public partial class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int groupRowHandle, GridColumn column, object value, string displayText, int listSourceRowIndex)
        { GroupRowHandle = groupRowHandle; Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
        public int GroupRowHandle { get; }
        public bool IsForGroupRow => GroupRowHandle < 0 && GroupRowHandle != GridControl.InvalidRowHandle;
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public partial class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, int listSourceRowIndex1, int listSourceRowIndex2, ColumnSortOrder sortOrder)
        { Column = column; Value1 = value1; Value2 = value2; ListSourceRowIndex1 = listSourceRowIndex1; ListSourceRowIndex2 = listSourceRowIndex2; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public object Value1 { get; }
        public object Value2 { get; }
        public int ListSourceRowIndex1 { get; }
        public int ListSourceRowIndex2 { get; }
        public ColumnSortOrder SortOrder { get; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public partial class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGet)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGet; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public partial class RowAllowEventArgs : EventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) { RowHandle = rowHandle; Allow = allow; }
        public int RowHandle { get; }
        public bool Allow { get; set; }
    }
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    /// <summary>Arguments of CustomDrawCell: raised while a cell is painted; Appearance changes are applied, Handled means the handler painted it.</summary>
    public partial class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        { Graphics = graphics; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
        /// <summary>
        /// DefaultDraw does nothing in this stub. In DevExpress it paints the cell with the default
        /// painter, so a handler that calls it and then sets Handled gets no painted cell here.
        /// </summary>
        public void DefaultDraw() { }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public partial class RowObjectCustomDrawEventArgs : EventArgs
    {
        public RowObjectCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle)
        { Graphics = graphics; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
        public object Info { get; set; }
        /// <summary>
        /// DefaultDraw has an empty body here. In DevExpress it draws the group row with the
        /// default painter before or after the handler's own drawing.
        /// </summary>
        public void DefaultDraw() { }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public partial class PrintInitializeEventArgs : EventArgs
    {
        public PrintInitializeEventArgs(object printingSystem) { PrintingSystem = printingSystem; }
        public object PrintingSystem { get; }
    }
    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);

    /// <summary>A view shown by a GridControl: the rows of the control's data source, addressed by row handles.</summary>
    public partial class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        protected int initCount, updateCount;
        public BaseView() { }
        public virtual GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && !value.Views.Contains(this)) value.Views.Add(this);
                OnGridControlChanged();
            }
        }
        protected virtual void OnGridControlChanged() { }
        public string Name { get; set; } = "";
        public string ViewCaption { get; set; } = "";
        public object Tag { get; set; }
        public bool IsLoading => initCount > 0;
        public bool IsUpdating => updateCount > 0;
        public ViewPrintOptionsBase OptionsPrint { get; } = new ViewPrintOptionsBase();
        /// <summary>
        /// ParentView is always null and IsDetailView always false in this stub. In DevExpress a
        /// detail view shown under a master row gives its master view and true.
        /// </summary>
        public BaseView ParentView => null;
        public bool IsDetailView => false;
        public virtual bool Editable => true;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;
        public event PrintInitializeEventHandler PrintInitialize;
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);
        internal void RaiseGotFocus() => GotFocus?.Invoke(this, EventArgs.Empty);
        internal void RaiseLostFocus() => LostFocus?.Invoke(this, EventArgs.Empty);
        protected void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);
        protected void RaisePrintInitialize(object ps) => PrintInitialize?.Invoke(this, new PrintInitializeEventArgs(ps));

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) OnLayoutChanged(true); }
        public virtual void BeginUpdate() { updateCount++; }
        public virtual void EndUpdate() { if (updateCount > 0) updateCount--; if (updateCount == 0) OnLayoutChanged(true); }
        public void BeginDataUpdate() => BeginUpdate();
        public void EndDataUpdate() { if (updateCount > 0) updateCount--; if (updateCount == 0) RefreshData(); }
        public void BeginSort() => BeginUpdate();
        public void EndSort() { if (updateCount > 0) updateCount--; if (updateCount == 0) RefreshData(); }
        public void CancelUpdate() { if (updateCount > 0) updateCount--; }
        public virtual void LayoutChanged() => OnLayoutChanged(true);
        protected internal virtual void OnLayoutChanged(bool columns) { }
        public virtual void RefreshData() { }
        public virtual void Invalidate() => GridControl?.Invalidate(true);
        public virtual void Focus() => GridControl?.Focus();
        public bool IsFocusedView => GridControl != null && GridControl.FocusedView == this;

        public virtual object GetRow(int rowHandle) => null;
        public virtual int RowCount => 0;
        public virtual object DataSource => null;
        public virtual void PopulateColumns() { }

        /// <summary>The visible columns' captions and the rows' display texts, for export and printing.</summary>
        public virtual List<string[]> GetExportTable() => new List<string[]>();
        public void ExportToXlsx(string filePath) => DevExpress.XtraPrinting.TextExport.WriteFile(this, filePath);
        /// <summary>
        /// The options argument is dropped here and in every other export overload that takes one,
        /// so the output is the same as without options. DevExpress applies the given export
        /// options to the file it writes.
        /// </summary>
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options) => DevExpress.XtraPrinting.TextExport.WriteFile(this, filePath);
        public void ExportToXlsx(Stream stream) => DevExpress.XtraPrinting.TextExport.WriteStream(this, stream);
        public void ExportToXlsx(Stream stream, DevExpress.XtraPrinting.XlsxExportOptions options) => DevExpress.XtraPrinting.TextExport.WriteStream(this, stream);
        public void ExportToXls(string filePath) => DevExpress.XtraPrinting.TextExport.WriteFile(this, filePath);
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options) => DevExpress.XtraPrinting.TextExport.WriteFile(this, filePath);
        public void ExportToXls(Stream stream) => DevExpress.XtraPrinting.TextExport.WriteStream(this, stream);
        public void ExportToCsv(string filePath) => DevExpress.XtraPrinting.TextExport.WriteFile(this, filePath);
        public void ExportToCsv(string filePath, DevExpress.XtraPrinting.CsvExportOptions options) => DevExpress.XtraPrinting.TextExport.WriteFile(this, filePath);
        public void ExportToCsv(Stream stream) => DevExpress.XtraPrinting.TextExport.WriteStream(this, stream);
        public void ExportToText(string filePath) => DevExpress.XtraPrinting.TextExport.WriteFile(this, filePath);
        public void ExportToText(Stream stream) => DevExpress.XtraPrinting.TextExport.WriteStream(this, stream);
        public void ExportToPdf(string filePath) => DevExpress.XtraPrinting.TextExport.WriteFile(this, filePath);
        public void ExportToPdf(string filePath, DevExpress.XtraPrinting.PdfExportOptions options) => DevExpress.XtraPrinting.TextExport.WriteFile(this, filePath);
        public void ExportToPdf(Stream stream) => DevExpress.XtraPrinting.TextExport.WriteStream(this, stream);
        public void ExportToHtml(string filePath) => DevExpress.XtraPrinting.TextExport.WriteFile(this, filePath);
        public void ExportToRtf(string filePath) => DevExpress.XtraPrinting.TextExport.WriteFile(this, filePath);
        public void ExportToDocx(string filePath) => DevExpress.XtraPrinting.TextExport.WriteFile(this, filePath);
        /// <summary>Renders the rows to a text file under Path.GetTempPath()/velrevex-print/ and returns its path.</summary>
        public string Print() { RaisePrintInitialize(null); return DevExpress.XtraPrinting.TextExport.WritePrintFile(this, Name); }
        /// <summary>
        /// PrintDialog, ShowPrintPreview and ShowRibbonPrintPreview each only call Print here and
        /// show no dialog or preview window. In DevExpress they open a print dialog or a preview
        /// form.
        /// </summary>
        public string PrintDialog() => Print();
        public string ShowPrintPreview() => Print();
        public string ShowRibbonPrintPreview() => Print();
        /// <summary>
        /// Always true in this stub. DevExpress reports false when the printing library is not
        /// available to the application.
        /// </summary>
        public bool IsPrintingAvailable => true;
    }

    /// <summary>
    /// A view with columns over the rows of GridControl.DataSource (+ DataMember).
    /// Row handles 0..RowCount-1 are the rows in display order (after ActiveFilterString, the find text and sorting);
    /// GridControl.NewItemRowHandle is a row just added by AddNewRow until it is committed; GridControl.InvalidRowHandle is "no row".
    /// </summary>
    public partial class ColumnView : BaseView
    {
        IList list;
        IBindingList watched;
        List<int> order = new List<int>();
        bool dataDirty = true;
        int focusedHandle = GridControl.InvalidRowHandle;
        object focusedRowObject;
        GridColumn focusedColumn;
        int newRowIndex = -1;
        readonly HashSet<int> selected = new HashSet<int>();
        int lastRowCount = -1;
        CurrencyManager currency;
        bool syncingCurrency;
        string activeFilterString = "", findFilterText = "";
        readonly Dictionary<GridColumn, Dictionary<object, object>> unboundValues = new Dictionary<GridColumn, Dictionary<object, object>>();

        public ColumnView() : this(new ColumnViewOptionsView(), new ColumnViewOptionsBehavior(), new ColumnViewOptionsSelection()) { }
        protected ColumnView(ColumnViewOptionsView optionsView, ColumnViewOptionsBehavior optionsBehavior, ColumnViewOptionsSelection optionsSelection)
        {
            OptionsView = optionsView; OptionsBehavior = optionsBehavior; OptionsSelection = optionsSelection;
            // options set after the view has its rows (a new-item row, editing) take effect at once
            optionsView.Changed = optionsBehavior.Changed = () => OnLayoutChanged(true);
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            FormatRules.Changed += (s, e) => GridControl?.InvalidateGrid();
        }
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsBehavior OptionsBehavior { get; }
        public ColumnViewOptionsSelection OptionsSelection { get; }
        public ColumnViewOptionsView OptionsView { get; }
        public override bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        public string ActiveFilterString { get => activeFilterString; set { activeFilterString = value ?? ""; ColumnFilterChanged?.Invoke(this, EventArgs.Empty); RefreshData(); } }
        public bool ActiveFilterEnabled { get; set; } = true;
        public string FindFilterText { get => findFilterText; set { findFilterText = value ?? ""; RefreshData(); } }
        public string FilterString { get => ActiveFilterString; set => ActiveFilterString = value; }
        public void ClearColumnsFilter() => ActiveFilterString = "";
        public void ApplyFindFilter(string text) => FindFilterText = text;
        public void ClearFindFilter() => FindFilterText = "";
        public void ShowFindPanel() { FindPanelVisible = true; GridControl?.UpdateChrome(); }
        public void HideFindPanel() { FindPanelVisible = false; GridControl?.UpdateChrome(); }
        public bool FindPanelVisible { get; private set; }
        public bool IsFindPanelVisible => FindPanelVisible || OptionsFind.AlwaysVisible;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowChangedEventHandler FocusedRowObjectChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event InitNewRowEventHandler InitNewRow;
        public event EventHandler RowCountChanged;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event EventHandler ColumnFilterChanged;
        public event RowObjectEventHandler RowUpdated;

        // ---- data ----
        /// <summary>The list behind the rows (a DataTable gives its DataView), or null.</summary>
        public override object DataSource { get { EnsureData(); return list; } }
        protected override void OnGridControlChanged() { InvalidateData(); }
        internal void InvalidateData() { dataDirty = true; }
        void EnsureData()
        {
            if (!dataDirty) return;
            dataDirty = false;
            var gc = GridControl;
            var newList = gc == null ? null : ValueHelper.ResolveList(gc.DataSource, gc.DataMember);
            if (!ReferenceEquals(newList, list))
            {
                if (watched != null) watched.ListChanged -= OnListChanged;
                list = newList;
                watched = list as IBindingList;
                if (watched != null) watched.ListChanged += OnListChanged;
                selected.Clear();
                unboundValues.Clear();
                HookCurrency();
            }
            if (list != null && Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && initCount == 0) PopulateColumnsCore();
            BuildOrder();
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { GridControl?.InvalidateGrid(); return; }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorChanged || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted) return;
            RefreshData();
        }
        void HookCurrency()
        {
            if (currency != null) currency.PositionChanged -= OnCurrencyPositionChanged;
            currency = null;
            var gc = GridControl;
            if (gc == null || gc.DataSource == null || !(gc.DataSource is BindingSource || gc.DataSource is ICurrencyManagerProvider)) return;
            try { currency = gc.BindingContext?[gc.DataSource, gc.DataMember ?? ""] as CurrencyManager; } catch (Exception) { currency = null; }
            if (currency != null) currency.PositionChanged += OnCurrencyPositionChanged;
        }
        internal void OnBindingContextChanged() { if (list != null) HookCurrency(); }
        void OnCurrencyPositionChanged(object sender, EventArgs e)
        {
            if (syncingCurrency || currency == null) return;
            int h = GetRowHandle(currency.Position);
            if (h != GridControl.InvalidRowHandle) FocusedRowHandle = h;
        }

        void BuildOrder()
        {
            var old = order;
            order = new List<int>();
            if (list == null) { AfterOrderChanged(old); return; }
            int n = list.Count;
            GetItemProperties(); // refreshes itemProps, which GetListValue reads
            var findWords = string.IsNullOrWhiteSpace(findFilterText) ? null : findFilterText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var findColumns = findWords == null ? null : VisibleColumnsOrdered;
            for (int i = 0; i < n; i++)
            {
                if (i == newRowIndex) { order.Add(i); continue; }
                if (!string.IsNullOrWhiteSpace(activeFilterString) && ActiveFilterEnabled)
                {
                    object row = list[i];
                    if (!Criteria.Evaluate(activeFilterString, f => GetValue(row, i, f))) continue;
                }
                if (findWords != null && !MatchesFind(i, findWords, findColumns)) continue;
                order.Add(i);
            }
            var sortCols = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
                .Concat(Columns.Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex < 0 ? int.MaxValue : c.SortIndex)).ToList();
            if (sortCols.Count > 0)
            {
                var keyed = order.Select((ds, pos) => new { ds, pos }).ToList();
                keyed.Sort((a, b) =>
                {
                    foreach (var c in sortCols)
                    {
                        var desc = c.SortOrder == ColumnSortOrder.Descending;
                        object va = GetListValue(a.ds, c), vb = GetListValue(b.ds, c);
                        int r;
                        if (c.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
                        {
                            var e = new CustomColumnSortEventArgs(c, va, vb, a.ds, b.ds, c.SortOrder == ColumnSortOrder.None ? ColumnSortOrder.Ascending : c.SortOrder);
                            CustomColumnSort(this, e);
                            r = e.Handled ? e.Result : Criteria.Compare(va, vb, out _);
                        }
                        else if (c.SortMode == ColumnSortMode.DisplayText)
                            r = string.Compare(GetDisplayText(a.ds, c, va), GetDisplayText(b.ds, c, vb), StringComparison.CurrentCulture);
                        else r = Criteria.Compare(va, vb, out _);
                        if (r != 0) return desc ? -r : r;
                    }
                    return a.pos.CompareTo(b.pos);
                });
                order = keyed.Select(k => k.ds).ToList();
            }
            AfterOrderChanged(old);
        }
        /// <summary>Whether every word of the find text is in the display text of one of the columns.</summary>
        bool MatchesFind(int dsIndex, string[] words, List<GridColumn> columns)
        {
            var texts = columns.Select(c => GetDisplayText(dsIndex, c, GetListValue(dsIndex, c)) ?? "").ToList();
            return words.All(w => texts.Any(t => t.IndexOf(w, StringComparison.CurrentCultureIgnoreCase) >= 0));
        }
        void AfterOrderChanged(List<int> oldOrder)
        {
            int prev = focusedHandle;
            object prevObj = focusedRowObject;
            int newHandle = GridControl.InvalidRowHandle;
            if (order.Count > 0)
            {
                int idx = prevObj == null ? -1 : IndexOfRow(prevObj);
                newHandle = idx >= 0 ? idx : Math.Max(0, Math.Min(prev < 0 ? 0 : prev, order.Count - 1));
            }
            SetFocusedCore(newHandle, prev, prevObj, false);
            if (lastRowCount != order.Count) { lastRowCount = order.Count; RowCountChanged?.Invoke(this, EventArgs.Empty); }
            GridControl?.OnViewDataChanged(this);
        }
        int IndexOfRow(object row)
        {
            for (int h = 0; h < order.Count; h++) if (ReferenceEquals(list[order[h]], row) || (row is DataRowView a && list[order[h]] is DataRowView b && a.Row == b.Row)) return h;
            return -1;
        }
        PropertyDescriptorCollection itemProps;
        PropertyDescriptorCollection GetItemProperties() => itemProps = ValueHelper.GetItemProperties(GridControl?.DataSource, list);

        /// <summary>Re-reads the data source and rebuilds the row order (filter, find text, sort).</summary>
        public override void RefreshData()
        {
            if (updateCount > 0 || initCount > 0) { dataDirty = true; return; }
            dataDirty = true;
            EnsureData();
        }
        /// <summary>
        /// RefreshRow and RefreshRowCell ignore their arguments and repaint the whole grid.
        /// DevExpress refreshes only the given row or cell.
        /// </summary>
        public void RefreshRow(int rowHandle) => GridControl?.InvalidateGrid();
        public void RefreshRowCell(int rowHandle, GridColumn column) => GridControl?.InvalidateGrid();
        protected internal override void OnLayoutChanged(bool columns)
        {
            if (initCount > 0 || updateCount > 0) return;
            EnsureData();
            GridControl?.OnViewLayoutChanged(this);
        }
        internal void OnColumnsChanged() { if (initCount == 0 && updateCount == 0) { GridControl?.OnViewLayoutChanged(this); } }
        internal void OnColumnChanged(GridColumn c) => OnColumnsChanged();
        internal void OnColumnSortChanged(GridColumn c)
        {
            if (initCount == 0 && updateCount == 0) { StartGrouping?.Invoke(this, EventArgs.Empty); RefreshData(); EndGrouping?.Invoke(this, EventArgs.Empty); }
        }

        // ---- rows and handles ----
        public override int RowCount { get { EnsureData(); return order.Count; } }
        public int DataRowCount => RowCount;
        int groupCountRequest;
        /// <summary>The number of grouped columns; set (as designers do) before SortInfo.AddRange, the first sorted columns become grouped.</summary>
        public int GroupCount { get => Math.Max(groupCountRequest, Columns.Count(c => c.GroupIndex >= 0)); set => groupCountRequest = value; }
        internal int GroupCountRequest => groupCountRequest;
        /// <summary>Raised after the rows were regrouped (rows are shown flat, sorted by the grouped columns first).</summary>
        public event EventHandler EndGrouping;
        public event EventHandler StartGrouping;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;
        /// <summary>
        /// Always false here, since rows are never grouped on screen. In DevExpress group rows have
        /// negative handles and give true.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        /// <summary>The stand-in shows no group rows, so a handle given here is already a data row's.</summary>
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) => groupRowHandle;
        public bool IsValidRowHandle(int rowHandle) => IsDataRow(rowHandle) || (rowHandle == GridControl.NewItemRowHandle && newRowIndex >= 0);
        public bool IsRowVisible(int rowHandle) => IsValidRowHandle(rowHandle);
        int DsIndex(int rowHandle)
        {
            EnsureData();
            if (rowHandle == GridControl.NewItemRowHandle) return newRowIndex;
            return rowHandle >= 0 && rowHandle < order.Count ? order[rowHandle] : -1;
        }
        /// <summary>The index in the data source of the row with this handle (-1 if none).</summary>
        public int GetDataSourceRowIndex(int rowHandle) { int i = DsIndex(rowHandle); return i < 0 ? GridControl.InvalidRowHandle : i; }
        /// <summary>The handle of the row at this data source index (InvalidRowHandle if it is filtered out).</summary>
        public int GetRowHandle(int dataSourceIndex) { EnsureData(); int h = order.IndexOf(dataSourceIndex); return h < 0 ? GridControl.InvalidRowHandle : h; }
        /// <summary>
        /// The handle comes back unchanged. In DevExpress visible indices also count group rows, so
        /// they differ from row handles once the view is grouped.
        /// </summary>
        public int GetVisibleIndex(int rowHandle) => rowHandle;
        public int GetVisibleRowHandle(int visibleIndex) => visibleIndex >= 0 && visibleIndex < RowCount ? visibleIndex : GridControl.InvalidRowHandle;
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(FocusedRowHandle);
        public override object GetRow(int rowHandle) { int i = DsIndex(rowHandle); return i >= 0 && list != null && i < list.Count ? list[i] : null; }
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow;
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);
        public object GetRowKey(int rowHandle) => GetRow(rowHandle);

        // ---- focus ----
        public virtual int FocusedRowHandle
        {
            get { EnsureData(); return focusedHandle; }
            set
            {
                EnsureData();
                int h = value;
                if (h != GridControl.NewItemRowHandle && (h < 0 || h >= order.Count)) h = order.Count == 0 ? GridControl.InvalidRowHandle : (h < 0 ? (h == GridControl.InvalidRowHandle ? h : 0) : order.Count - 1);
                if (h == focusedHandle) { GridControl?.SyncFocus(this); return; }
                // the row being left is checked first (ValidateRow); one that is not valid keeps the focus
                if (!ValidateFocusedRow()) { GridControl?.KeepFocusedRow(this); return; }
                CommitNewRowIfLeaving(h);
                SetFocusedCore(h, focusedHandle, focusedRowObject, true);
            }
        }
        void SetFocusedCore(int h, int prev, object prevObj, bool sync)
        {
            focusedHandle = h;
            focusedRowObject = GetRow(h);
            if (!syncingCurrency && currency != null && h >= 0)
            {
                syncingCurrency = true;
                try { int ds = DsIndex(h); if (ds >= 0 && ds < currency.Count && currency.Position != ds) currency.Position = ds; } catch (Exception) { }
                finally { syncingCurrency = false; }
            }
            GridControl?.SyncFocus(this);
            if (h != prev || !ReferenceEquals(prevObj, focusedRowObject))
            {
                var e = new FocusedRowChangedEventArgs(prev, h);
                FocusedRowChanged?.Invoke(this, e);
                FocusedRowObjectChanged?.Invoke(this, e);
            }
        }
        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? VisibleColumnsOrdered.FirstOrDefault();
            set { if (focusedColumn == value) return; var prev = focusedColumn; focusedColumn = value; GridControl?.SyncFocus(this); FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value)); }
        }
        internal void SetFocusedColumnFromGrid(GridColumn c) { if (c != null && c != focusedColumn) { var prev = focusedColumn; focusedColumn = c; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, c)); } }
        public object FocusedValue => GetRowCellValue(FocusedRowHandle, FocusedColumn);
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveNext() => FocusedRowHandle = Math.Min(FocusedRowHandle + 1, RowCount - 1);
        public void MovePrev() => FocusedRowHandle = Math.Max(FocusedRowHandle - 1, 0);
        public void MoveBy(int delta) => FocusedRowHandle = Math.Max(0, Math.Min(FocusedRowHandle + delta, RowCount - 1));
        public void MoveTo(int rowHandle) => FocusedRowHandle = rowHandle;
        /// <summary>
        /// The row handle is ignored and only the focus is synced with the grid. DevExpress scrolls
        /// the view so that the given row comes into sight.
        /// </summary>
        public void MakeRowVisible(int rowHandle) => GridControl?.SyncFocus(this);
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);

        // ---- selection ----
        public void SelectRow(int rowHandle) { if (!IsDataRow(rowHandle)) return; if (!OptionsSelection.MultiSelect) selected.Clear(); selected.Add(DsIndex(rowHandle)); SelectionSync(SelectionChangedAction.Add, rowHandle); }
        public void UnselectRow(int rowHandle) { if (selected.Remove(DsIndex(rowHandle))) SelectionSync(SelectionChangedAction.Remove, rowHandle); }
        public void SelectRows(int startRowHandle, int endRowHandle) { for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++) if (IsDataRow(h)) selected.Add(DsIndex(h)); SelectionSync(SelectionChangedAction.Refresh, GridControl.InvalidRowHandle); }
        public void SelectAll() { EnsureData(); foreach (var i in order) selected.Add(i); SelectionSync(SelectionChangedAction.Refresh, GridControl.InvalidRowHandle); }
        public void ClearSelection() { selected.Clear(); SelectionSync(SelectionChangedAction.Refresh, GridControl.InvalidRowHandle); }
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
        /// <summary>The selected row handles, ascending; with MultiSelect off this is the focused row.</summary>
        public int[] GetSelectedRows()
        {
            EnsureData();
            if (!OptionsSelection.MultiSelect) return IsValidRowHandle(focusedHandle) ? new[] { focusedHandle } : new int[0];
            var hs = new List<int>();
            for (int h = 0; h < order.Count; h++) if (selected.Contains(order[h])) hs.Add(h);
            return hs.ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        void SelectionSync(SelectionChangedAction action, int handle)
        {
            GridControl?.SyncSelection(this);
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(action, handle));
        }
        internal void SetSelectionFromGrid(IEnumerable<int> handles)
        {
            var ds = new HashSet<int>(handles.Select(DsIndex).Where(i => i >= 0));
            if (ds.SetEquals(selected)) return;
            selected.Clear();
            foreach (var i in ds) selected.Add(i);
            SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs());
        }

        // ---- cell values ----
        GridColumn Col(string fieldName) => Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName };
        internal Type GetColumnType(GridColumn c)
        {
            EnsureData();
            var pd = itemProps?.Find(c.FieldName ?? "", true);
            return pd?.PropertyType ?? typeof(object);
        }
        /// <summary>A field of a row for a condition: the column's value when there is a column by that name, else the row's member.</summary>
        private protected object GetValue(object row, int dsIndex, string field)
        {
            var c = Columns.ColumnByFieldName(field);
            if (c != null) return GetListValue(dsIndex, c);
            return ValueHelper.GetMemberValue(row, field);
        }
        object GetListValue(int dsIndex, GridColumn column)
        {
            if (list == null || dsIndex < 0 || dsIndex >= list.Count || column == null) return null;
            object row = list[dsIndex];
            if (column.UnboundType != UnboundColumnType.Bound || (CustomUnboundColumnData != null && itemProps != null && itemProps.Find(column.FieldName, true) == null && !column.FieldName.Contains(".")))
            {
                if (CustomUnboundColumnData != null)
                {
                    var e = new CustomColumnDataEventArgs(column, dsIndex, row, null, true);
                    CustomUnboundColumnData(this, e);
                    return e.Value;
                }
                return unboundValues.TryGetValue(column, out var d) && d.TryGetValue(row, out var v) ? v : null;
            }
            var value = ValueHelper.GetMemberValue(row, column.FieldName);
            return value is DBNull ? null : value;
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetListValue(DsIndex(rowHandle), column);
        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Col(fieldName));
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => GetListValue(listSourceRowIndex, column);
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => GetListValue(listSourceRowIndex, Col(fieldName));

        /// <summary>Sets the row's member (converting to its type) and raises CellValueChanging/CellValueChanged.</summary>
        public bool SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            int ds = DsIndex(rowHandle);
            if (ds < 0 || column == null || list == null) return false;
            object row = list[ds];
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            bool ok;
            try
            {
                if (column.UnboundType != UnboundColumnType.Bound || (itemProps != null && itemProps.Find(column.FieldName, true) == null && !column.FieldName.Contains(".")))
                {
                    if (CustomUnboundColumnData != null) CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, ds, row, value, false));
                    else { if (!unboundValues.TryGetValue(column, out var d)) unboundValues[column] = d = new Dictionary<object, object>(); d[row] = value; }
                    ok = true;
                }
                else ok = ValueHelper.SetMemberValue(row, column.FieldName, value);
            }
            catch (Exception) { ok = false; }
            if (ok)
            {
                rowModified = true;
                GridControl?.InvalidateGrid();
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
            }
            return ok;
        }
        public bool SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Col(fieldName), value);
        public bool SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public bool SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public bool SetFocusedValue(object value) => SetRowCellValue(FocusedRowHandle, FocusedColumn, value);

        /// <summary>The text a cell shows: ColumnEdit's or DisplayFormat's text, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : GetDisplayText(DsIndex(rowHandle), column, GetRowCellValue(rowHandle, column));
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Col(fieldName));
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(FocusedRowHandle, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);
        public string GetFocusedDisplayText() => GetRowCellDisplayText(FocusedRowHandle, FocusedColumn);
        internal string GetDisplayText(int dsIndex, GridColumn column, object value)
        {
            string text;
            var edit = column.ColumnEdit;
            if (edit != null && !(edit is RepositoryItemButtonEdit be && be.TextEditStyle == TextEditStyles.HideTextEditor)) text = edit.GetDisplayText(value);
            else if (ValueHelper.IsNull(value)) text = "";
            else if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString)) text = column.DisplayFormat.GetDisplayText(value);
            else if (value is DateTime dt) text = dt.TimeOfDay == TimeSpan.Zero ? dt.ToShortDateString() : dt.ToString("g");
            else if (value is bool b) text = b ? "True" : "False";
            else text = Convert.ToString(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(0, column, value, text, dsIndex);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        // ---- editing rows ----
        bool rowModified;
        /// <summary>Whether the focused row's values were changed since it took the focus (not yet checked by ValidateRow).</summary>
        public bool FocusedRowModified => rowModified;
        /// <summary>Adds a new row to the data source, focuses it (as NewItemRowHandle) and raises InitNewRow.</summary>
        public virtual void AddNewRow()
        {
            EnsureData();
            CommitNewRowIfLeaving(GridControl.InvalidRowHandle);
            if (list == null) return;
            object item = null;
            try
            {
                if (list is IBindingList bl && bl.AllowNew) item = bl.AddNew();
                else if (!list.IsFixedSize && !list.IsReadOnly)
                {
                    var t = ListBindingHelper.GetListItemType(list);
                    if (t == null || t == typeof(object) || t.IsAbstract || t.GetConstructor(Type.EmptyTypes) == null) return;
                    item = Activator.CreateInstance(t);
                    list.Add(item);
                }
                (list as ICancelAddNew)?.EndNew(list.IndexOf(item));
            }
            catch (Exception) { return; }
            if (item == null) return;
            newRowIndex = list.IndexOf(item);
            if (newRowIndex < 0 && item is DataRowView nd) newRowIndex = list.Count - 1;
            RefreshData();
            int prev = focusedHandle;
            SetFocusedCore(GridControl.NewItemRowHandle, prev, focusedRowObject, true);
            rowModified = true;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(GridControl.NewItemRowHandle));
            GridControl?.InvalidateGrid();
        }
        void CommitNewRowIfLeaving(int target)
        {
            if (newRowIndex < 0 || target == GridControl.NewItemRowHandle) return;
            var row = list != null && newRowIndex < list.Count ? list[newRowIndex] : null;
            newRowIndex = -1;
            if (row is IEditableObject eo) { try { eo.EndEdit(); } catch (Exception) { } }
            if (focusedHandle == GridControl.NewItemRowHandle)
            {
                int h = IndexOfRow(row);
                focusedHandle = h >= 0 ? h : GridControl.InvalidRowHandle;
                RowUpdated?.Invoke(this, new RowObjectEventArgs(focusedHandle, row));
            }
        }
        /// <summary>Raises ValidateRow for the focused row (and InvalidRowException when it is not valid); commits a new row.</summary>
        public virtual bool UpdateCurrentRow()
        {
            CloseEditor();
            bool ok = ValidateFocusedRow();
            if (ok)
            {
                int fh = focusedHandle;
                object row = GetRow(fh);
                CommitNewRowIfLeaving(GridControl.InvalidRowHandle);
                if (fh == GridControl.NewItemRowHandle) { RefreshData(); FocusedRowHandle = IndexOfRow(row); }
                rowModified = false;
            }
            return ok;
        }
        internal bool ValidateFocusedRow()
        {
            if (!rowModified || ValidateRow == null) return true;
            int h = focusedHandle;
            var e = new ValidateRowEventArgs(h, GetRow(h));
            ValidateRow(this, e);
            if (e.Valid)
            {
                rowModified = false;
                // a handler that dropped the row from the list (a new row given up) leaves the rows to be read again
                if (!ReferenceEquals(GetRow(h), e.Row)) { if (h == GridControl.NewItemRowHandle) newRowIndex = -1; RefreshData(); }
                return true;
            }
            var ie = new InvalidRowExceptionEventArgs(string.IsNullOrEmpty(e.ErrorText) ? "Invalid row" : e.ErrorText, h, e.Row);
            InvalidRowException?.Invoke(this, ie);
            if (ie.ExceptionMode == ExceptionMode.DisplayError || ie.ExceptionMode == ExceptionMode.Default)
                DevExpress.XtraEditors.XtraMessageBox.Show(ie.ErrorText, ie.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (ie.ExceptionMode == ExceptionMode.Ignore) { rowModified = false; return true; }
            return false;
        }
        public void CancelUpdateCurrentRow()
        {
            if (focusedHandle == GridControl.NewItemRowHandle) { DeleteRow(focusedHandle); newRowIndex = -1; }
            rowModified = false;
        }
        /// <summary>Removes the row from the data source.</summary>
        public virtual void DeleteRow(int rowHandle)
        {
            int ds = DsIndex(rowHandle);
            if (ds < 0 || list == null) return;
            if (ds == newRowIndex) newRowIndex = -1;
            else if (newRowIndex > ds) newRowIndex--;
            try { list.RemoveAt(ds); } catch (Exception) { return; }
            selected.Clear();
            RefreshData();
        }
        public void DeleteSelectedRows()
        {
            var ds = GetSelectedRows().Select(DsIndex).Where(i => i >= 0).OrderByDescending(i => i).ToList();
            foreach (var i in ds) { try { list.RemoveAt(i); } catch (Exception) { } }
            selected.Clear();
            newRowIndex = -1;
            RefreshData();
        }
        public bool IsEditing => GridControl?.IsCellEditing ?? false;
        public void ShowEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); if (!e.Cancel) { GridControl?.BeginCellEdit(); ShownEditor?.Invoke(this, EventArgs.Empty); } }
        public void HideEditor() { GridControl?.EndCellEdit(false); HiddenEditor?.Invoke(this, EventArgs.Empty); }
        public void CloseEditor() { if (GridControl != null && GridControl.IsCellEditing) { GridControl.EndCellEdit(true); HiddenEditor?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// Always returns true here. DevExpress returns false when the editor's value fails
        /// validation and is not posted.
        /// </summary>
        public bool PostEditor() { GridControl?.EndCellEdit(true); return true; }
        /// <summary>
        /// ActiveEditor and EditingValue are always null in this stub. DevExpress gives the
        /// in-place editor and its current value while a cell is being edited.
        /// </summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor => null;
        public string EditingValue => null;
        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseShownEditor() => ShownEditor?.Invoke(this, EventArgs.Empty);
        internal void RaiseHiddenEditor() => HiddenEditor?.Invoke(this, EventArgs.Empty);

        // ---- columns ----
        /// <summary>Visible columns by VisibleIndex.</summary>
        public List<GridColumn> VisibleColumnsOrdered => Columns.Select((c, i) => new { c, i }).Where(x => x.c.Visible && x.c.VisibleIndex >= 0)
            .OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
        public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(VisibleColumnsOrdered);
        public GridColumn GetVisibleColumn(int visibleIndex) { var v = VisibleColumnsOrdered; return visibleIndex >= 0 && visibleIndex < v.Count ? v[visibleIndex] : null; }
        /// <summary>Makes one visible column per simple member of the data source's rows (collections and objects are left out).</summary>
        public override void PopulateColumns() { EnsureData(); PopulateColumnsCore(); GridControl?.OnViewLayoutChanged(this); }
        public void PopulateColumns(object dataSource)
        {
            var l = ValueHelper.ResolveList(dataSource);
            Columns.Clear();
            AddColumnsFrom(ValueHelper.GetItemProperties(dataSource, l));
        }
        void PopulateColumnsCore()
        {
            BeginUpdate();
            try { Columns.Clear(); AddColumnsFrom(GetItemProperties()); }
            finally { updateCount--; }
        }
        void AddColumnsFrom(PropertyDescriptorCollection props)
        {
            int vi = 0;
            foreach (PropertyDescriptor pd in props)
            {
                if (!IsSimpleType(pd.PropertyType) || !pd.IsBrowsable) continue;
                Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName == pd.Name ? "" : pd.DisplayName, Name = "col" + pd.Name, VisibleIndex = vi++ });
            }
        }
        internal static bool IsSimpleType(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(byte[]) || t == typeof(DateTimeOffset) || typeof(Image).IsAssignableFrom(t);
        }
        public void BestFitColumns() => GridControl?.BestFit(this, null);
        /// <summary>
        /// The fitToContent argument is ignored and every column is fitted the same way as by the
        /// parameterless overload.
        /// </summary>
        public void BestFitColumns(bool fitToContent) => BestFitColumns();
        internal void BestFitColumn(GridColumn c) => GridControl?.BestFit(this, c);
        public void ClearSorting() { BeginSort(); foreach (var c in Columns) { c.SortOrder = ColumnSortOrder.None; } SortInfo.Clear(); EndSort(); }
        public void ClearGrouping() { BeginSort(); foreach (var c in Columns) c.GroupIndex = -1; EndSort(); }

        public override List<string[]> GetExportTable()
        {
            EnsureData();
            var cols = VisibleColumnsOrdered;
            var table = new List<string[]> { cols.Select(c => c.GetCaption()).ToArray() };
            for (int h = 0; h < order.Count; h++) table.Add(cols.Select(c => GetRowCellDisplayText(h, c)).ToArray());
            return table;
        }
    }

    public partial class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public partial class GridColumnReadOnlyCollection : System.Collections.ObjectModel.ReadOnlyCollection<GridColumn>
    {
        public GridColumnReadOnlyCollection(IList<GridColumn> list) : base(list) { }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }
}

namespace DevExpress.Utils
{
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }
    public enum GroupDrawMode { Default, Standard, Office, Office2003 }

    public partial class GridOptionsView : ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowFooter { get; set; }
        NewItemRowPosition newItemRowPosition;
        public NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set { if (newItemRowPosition == value) return; newItemRowPosition = value; Changed?.Invoke(); } }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowPreview { get; set; }
        public int BestFitMaxRowCount { get; set; } = -1;
        public GroupDrawMode GroupDrawMode { get; set; }
        public bool ShowErrorPanel { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
    }
    public partial class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowFixedGroups { get; set; }
        public bool SmartVertScrollBar { get; set; } = true;
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public bool AllowPartialGroups { get; set; }
    }
    public partial class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
    }
    public partial class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
    }
    public partial class GridOptionsPrint : ViewPrintOptionsBase { }
    public partial class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowExpandEmptyDetails { get; set; }
    }
    public partial class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
    }
    public partial class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool UseTabKey { get; set; } = true;
    }
    public partial class GridOptionsClipboard
    {
        public DefaultBoolean CopyColumnHeaders { get; set; }
        public DefaultBoolean AllowCopy { get; set; }
    }

    public partial class GridViewAppearances
    {
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public partial class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(DXMouseEventArgs me, int rowHandle) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public GridHitInfo HitInfo { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public partial class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(DXMouseEventArgs me, int rowHandle, GridColumn column, object cellValue) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public partial class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance, GridRowCellState state) { RowHandle = rowHandle; Appearance = appearance; State = state; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public GridRowCellState State { get; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public partial class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, GridRowCellState state, object cellValue, AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; State = state; CellValue = cellValue; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public GridRowCellState State { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    [Flags] public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, FocusedCell = 4, GridFocused = 8, Even = 16, Odd = 32 }

    public partial class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, GridHitInfo hitInfo, Point point) { MenuType = menuType; HitInfo = hitInfo; Point = point; }
        public GridMenuType MenuType { get; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public partial class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column, object cellValue1, object cellValue2)
        { RowHandle1 = rowHandle1; RowHandle2 = rowHandle2; Column = column; CellValue1 = cellValue1; CellValue2 = cellValue2; }
        public int RowHandle1 { get; }
        public int RowHandle2 { get; }
        public GridColumn Column { get; }
        public object CellValue1 { get; }
        public object CellValue2 { get; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    /// <summary>The table view: the ColumnView shown as a grid of rows and columns in its GridControl's DataGridView.</summary>
    public partial class GridView : ColumnView
    {
        public GridView() : base(new GridOptionsView(), new GridOptionsBehavior(), new GridOptionsSelection()) { }
        public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }
        public new GridOptionsView OptionsView => (GridOptionsView)base.OptionsView;
        public new GridOptionsBehavior OptionsBehavior => (GridOptionsBehavior)base.OptionsBehavior;
        public new GridOptionsSelection OptionsSelection => (GridOptionsSelection)base.OptionsSelection;
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public new GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        /// <summary>The group row text pattern (kept; rows are not grouped on screen).</summary>
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";
        public int RowHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int LevelIndent { get; set; } = -1;
        /// <summary>
        /// TopRowIndex is only stored here; setting it does not scroll. In DevExpress setting it
        /// scrolls the view so that the row at that visible index is at the top.
        /// </summary>
        public int TopRowIndex { get; set; }
        public DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowCellCustomDrawEventHandler CustomDrawRowIndicator;
        public event CellMergeEventHandler CellMerge;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowAllowEventHandler GroupRowExpanding;
        public event RowAllowEventHandler GroupRowCollapsing;
        public event DevExpress.Data.CustomSummaryExistEventHandler CustomSummaryExists;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event RowAllowEventHandler MasterRowExpanding;
        internal void RaiseRowClick(RowClickEventArgs e) => RowClick?.Invoke(this, e);
        internal void RaiseRowCellClick(RowCellClickEventArgs e) => RowCellClick?.Invoke(this, e);
        internal bool HasCellStyleHandlers => RowStyle != null || RowCellStyle != null || CustomDrawCell != null || FormatRules.Count > 0;
        internal void RaisePopupMenuShowing(PopupMenuShowingEventArgs e) => PopupMenuShowing?.Invoke(this, e);

        /// <summary>
        /// The appearance of one cell: format rules, then RowStyle, RowCellStyle and CustomDrawCell (with the given graphics), in that order.
        /// Returns true when a CustomDrawCell handler painted the cell itself.
        /// </summary>
        internal bool ComputeCellAppearance(int rowHandle, GridColumn column, AppearanceObject app, GridRowCellState state, Graphics g, Rectangle bounds, ref string displayText, out bool highPriority)
        {
            highPriority = false;
            object value = GetRowCellValue(rowHandle, column);
            object row = GetRow(rowHandle);
            int dsIndex = GetDataSourceRowIndex(rowHandle);
            foreach (var rule in FormatRules)
            {
                if (!rule.Enabled || !(rule.Rule is DevExpress.XtraEditors.FormatConditionRuleExpression expr)) continue;
                if (!rule.ApplyToRow && rule.Column != column && rule.ColumnApplyTo != column) continue;
                if (!Criteria.Evaluate(expr.Expression, f => GetValue(row, dsIndex, f))) continue;
                if (!expr.Appearance.BackColor.IsEmpty) app.BackColor = expr.Appearance.BackColor;
                if (!expr.Appearance.ForeColor.IsEmpty) app.ForeColor = expr.Appearance.ForeColor;
                if (expr.Appearance.FontSet) app.Font = expr.Appearance.Font;
                if (rule.StopIfTrue) break;
            }
            if (RowStyle != null)
            {
                var e = new RowStyleEventArgs(rowHandle, app, state);
                RowStyle(this, e);
                highPriority = e.HighPriority;
            }
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, state, value, app));
            if (CustomDrawCell != null)
            {
                var e = new RowCellCustomDrawEventArgs(g, bounds, app, rowHandle, column, value, displayText);
                CustomDrawCell(this, e);
                displayText = e.DisplayText;
                return e.Handled;
            }
            return false;
        }

        /// <summary>What is at a point given in GridControl client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point point) => GridControl?.CalcHitInfo(this, point) ?? new GridHitInfo { View = this, HitPoint = point };
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        /// <summary>
        /// The grouping methods down to GetParentRowHandle have empty bodies or fixed results here:
        /// GetRowExpanded is always true, GetChildRowCount 0 and GetParentRowHandle
        /// InvalidRowHandle. DevExpress expands and collapses group rows and reports their state,
        /// child count and parent group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandGroupRow(int rowHandle) { }
        public void CollapseGroupRow(int rowHandle) { }
        public bool GetRowExpanded(int rowHandle) => true;
        public void SetRowExpanded(int rowHandle, bool expanded) { }
        public int GetChildRowCount(int rowHandle) => 0;
        public int GetParentRowHandle(int rowHandle) => GridControl.InvalidRowHandle;
        /// <summary>
        /// ShowCustomization, HideCustomization and ShowFilterEditor do nothing in this stub.
        /// DevExpress opens or closes the Customization Form and opens the filter editor dialog.
        /// </summary>
        public void ShowCustomization() { }
        public void HideCustomization() { }
        public void ShowFilterEditor(GridColumn column) { }
        /// <summary>
        /// Always an empty string here. DevExpress returns the preview text shown under the row
        /// when previews are enabled.
        /// </summary>
        public object GetRowPreviewDisplayText(int rowHandle) => "";
    }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum ScrollVisibility { Auto, Always, Never }

    public partial class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public partial class GridGroupSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat) { SummaryType = type; FieldName = fieldName; ShowInGroupColumnFooter = showInColumn; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; } = "";
        public GridColumn ShowInGroupColumnFooter { get; set; }
        public string DisplayFormat { get; set; } = "";
    }
    public partial class GridGroupSummaryItemCollection : System.Collections.ObjectModel.Collection<GridGroupSummaryItem>
    {
        public void AddRange(GridGroupSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, ColumnFilterButton, ColumnPanel, ColumnButton, RowCell, RowIndicator, Row, RowEdge, EmptyRow, GroupPanel, Footer, VScrollBar, HScrollBar, FilterPanel, FixedLeftDiv, FixedRightDiv, RowPreview, RowGroupButton, MasterTabPageHeader, CustomizationForm, RowDetail }

    /// <summary>What lies at a point of a grid: a row (RowHandle), a cell (Column), a column header.</summary>
    public partial class GridHitInfo
    {
        public DevExpress.XtraGrid.Views.Base.BaseView View { get; set; }
        public Point HitPoint { get; set; }
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InDataRow => InRow && RowHandle >= 0;
        /// <summary>
        /// InGroupRow, InGroupPanel, InFilterPanel and InFooter are always false in this stub. In
        /// DevExpress they are true when the point lies over a group row, the group panel, the
        /// filter panel or the footer.
        /// </summary>
        public bool InGroupRow => false;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column || HitTest == GridHitTest.ColumnPanel;
        public bool InGroupPanel => false;
        public bool InFilterPanel => false;
        public bool InFooter => false;
        public bool IsValid => View != null;
    }
}

namespace DevExpress.XtraGrid.Views.Printing
{
    public partial class CancelPrintRowEventArgs : CancelEventArgs
    {
        public CancelPrintRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void CancelPrintRowEventHandler(object sender, CancelPrintRowEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Layout { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Card { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Views.Tile { internal static class Placeholder { } }
namespace DevExpress.XtraGrid.Scrolling { internal static class Placeholder { } }
