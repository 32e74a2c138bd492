// Stand-in for the DevExpress pivot grid (XtraPivotGrid), built on System.Windows.Forms: a DataGridView shows the cross table of the data source.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraPivotGrid
{
    /// <summary>
    /// Imitates the DevExpress pivot grid types on a WinForms DataGridView: PivotGridControl reads
    /// its visible Fields, groups the DataSource rows by their row-area and column-area values, and
    /// fills the grid with a text table that the export methods also write out.
    /// </summary>
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, Custom }

    public partial class PivotGridField : Component
    {
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; } = -1;
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
    }

    public partial class PivotGridFieldCollection : Collection<PivotGridField>
    {
        public void AddRange(PivotGridField[] fields) { foreach (var f in fields) Add(f); }
        public PivotGridField this[string fieldName] => this.FirstOrDefault(f => f.FieldName == fieldName);
        public PivotGridField Add(string fieldName, PivotArea area) { var f = new PivotGridField(fieldName, area); Add(f); return f; }
    }

    public partial class PivotGridOptionsView
    {
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowRowTotals { get; set; } = true;
        public bool ShowColumnTotals { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
    }

    public partial class PivotCustomAppearanceEventArgs : EventArgs
    {
        public PivotCustomAppearanceEventArgs(object value, PivotGridField dataField, PivotGridField columnField, PivotGridField rowField, AppearanceObject appearance, int columnIndex, int rowIndex)
        { Value = value; DataField = dataField; ColumnField = columnField; RowField = rowField; Appearance = appearance; ColumnIndex = columnIndex; RowIndex = rowIndex; }
        public object Value { get; }
        public PivotGridField DataField { get; }
        public PivotGridField ColumnField { get; }
        public PivotGridField RowField { get; }
        public AppearanceObject Appearance { get; }
        public int ColumnIndex { get; }
        public int RowIndex { get; }
    }
    public delegate void PivotCustomAppearanceEventHandler(object sender, PivotCustomAppearanceEventArgs e);

    /// <summary>
    /// Shows DataSource as a cross table: one row per combination of row-area field values, one column per data-area field and
    /// column-area value, each cell the field's summary (SummaryType) of the matching rows. Without data fields the rows are listed as they are.
    /// </summary>
    public partial class PivotGridControl : DevExpress.XtraEditors.BaseControl, DevExpress.XtraPrinting.IPrintable
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoGenerateColumns = false };
        object dataSource;
        sealed class Cell { public object Value; public PivotGridField Data, Column, Row; }
        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection();
            Controls.Add(grid);
            grid.CellFormatting += OnCellFormatting;
            grid.DataError += (s, e) => e.ThrowException = false;
        }
        public DataGridView DataGridView => grid;
        public object DataSource { get => dataSource; set { dataSource = value; RefreshData(); } }
        public string DataMember { get; set; } = "";
        public PivotGridFieldCollection Fields { get; }
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event PivotCustomAppearanceEventHandler CustomAppearance;
        public event EventHandler DataSourceChanged;
        public override void EndInit() { base.EndInit(); RefreshData(); }
        /// <summary>
        /// BeginUpdate has an empty body here, unlike DevExpress, where it holds back updates until
        /// EndUpdate; in this stub only EndUpdate acts, by rebuilding the table.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => RefreshData();
        public void ForceInitialize() => RefreshData();

        List<PivotGridField> In(PivotArea a) => Fields.Where(f => f.Visible && f.Area == a).OrderBy(f => f.AreaIndex < 0 ? int.MaxValue : f.AreaIndex).ToList();
        /// <summary>Rebuilds the table from the data source.</summary>
        public void RefreshData()
        {
            if (IsInitializing) return;
            var table = BuildTable(out var cellMap);
            grid.Columns.Clear();
            grid.Rows.Clear();
            if (table.Count > 0)
            {
                foreach (var h in table[0]) grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = h, SortMode = DataGridViewColumnSortMode.NotSortable });
                for (int r = 1; r < table.Count; r++)
                {
                    int idx = grid.Rows.Add(table[r]);
                    for (int c = 0; c < table[r].Length; c++) grid.Rows[idx].Cells[c].Tag = cellMap.TryGetValue(Tuple.Create(r, c), out var cell) ? cell : null;
                }
            }
            // DataSourceChanged is raised after every rebuild, including those from EndInit,
            // EndUpdate and ForceInitialize, not only when DataSource is assigned as in
            // DevExpress.
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }
        List<string[]> BuildTable(out Dictionary<Tuple<int, int>, Cell> cellMap)
        {
            cellMap = new Dictionary<Tuple<int, int>, Cell>();
            var rows = ValueHelper.ResolveList(dataSource, DataMember)?.Cast<object>().ToList() ?? new List<object>();
            var rowFields = In(PivotArea.RowArea); var colFields = In(PivotArea.ColumnArea); var dataFields = In(PivotArea.DataArea);
            var table = new List<string[]>();
            if (dataFields.Count == 0)
            {
                var props = ValueHelper.GetItemProperties(dataSource, rows).Cast<PropertyDescriptor>().Where(p => DevExpress.XtraGrid.Views.Base.ColumnView.IsSimpleType(p.PropertyType)).ToList();
                var fields = Fields.Count > 0 ? Fields.Where(f => f.Visible).Select(f => f.FieldName).ToList() : props.Select(p => p.Name).ToList();
                table.Add(fields.Select(f => Fields[f]?.GetCaption() ?? f).ToArray());
                foreach (var r in rows) table.Add(fields.Select(f => Convert.ToString(ValueHelper.GetMemberValue(r, f))).ToArray());
                return table;
            }
            string Key(object r, List<PivotGridField> fs) => string.Join(" | ", fs.Select(f => Convert.ToString(ValueHelper.GetMemberValue(r, f.FieldName))));
            var keyed = rows.Select(r => new { r, rk = Key(r, rowFields), ck = Key(r, colFields) }).ToList();
            var rowKeys = keyed.Select(k => k.rk).Distinct().OrderBy(k => k).ToList();
            var colKeys = colFields.Count == 0 ? new List<string> { "" } : keyed.Select(k => k.ck).Distinct().OrderBy(k => k).ToList();
            var header = new List<string> { string.Join(" | ", rowFields.Select(f => f.GetCaption())) };
            foreach (var ck in colKeys) foreach (var d in dataFields) header.Add(colFields.Count == 0 ? d.GetCaption() : (dataFields.Count == 1 ? ck : ck + " - " + d.GetCaption()));
            if (OptionsView.ShowRowGrandTotals && colFields.Count > 0) foreach (var d in dataFields) header.Add("Grand Total" + (dataFields.Count > 1 ? " - " + d.GetCaption() : ""));
            table.Add(header.ToArray());
            if (OptionsView.ShowColumnGrandTotals && rowFields.Count > 0) rowKeys.Add(null);
            foreach (var rk in rowKeys)
            {
                var line = new List<string> { rk ?? "Grand Total" };
                var rowsOfKey = keyed.Where(k => rk == null || k.rk == rk).ToList();
                foreach (var ck in colKeys)
                    foreach (var d in dataFields)
                    {
                        var v = Summary(rowsOfKey.Where(k => colFields.Count == 0 || k.ck == ck).Select(k => k.r), d);
                        cellMap[Tuple.Create(table.Count, line.Count)] = new Cell { Value = v, Data = d, Column = colFields.FirstOrDefault(), Row = rowFields.FirstOrDefault() };
                        line.Add(d.CellFormat.GetDisplayText(v));
                    }
                if (OptionsView.ShowRowGrandTotals && colFields.Count > 0)
                    foreach (var d in dataFields) line.Add(d.CellFormat.GetDisplayText(Summary(rowsOfKey.Select(k => k.r), d)));
                table.Add(line.ToArray());
            }
            return table;
        }
        static object Summary(IEnumerable<object> rows, PivotGridField f)
        {
            var values = rows.Select(r => ValueHelper.GetMemberValue(r, f.FieldName)).Where(v => !ValueHelper.IsNull(v)).ToList();
            if (f.SummaryType == PivotSummaryType.Count) return values.Count;
            if (values.Count == 0) return null;
            decimal[] nums;
            try { nums = values.Select(v => Convert.ToDecimal(v)).ToArray(); } catch (Exception) { return values.Count; }
            switch (f.SummaryType)
            {
                case PivotSummaryType.Min: return nums.Min();
                case PivotSummaryType.Max: return nums.Max();
                case PivotSummaryType.Average: return nums.Average();
                // StdDev, StdDevp, Var, Varp and Custom fall through to a plain sum here, while
                // DevExpress computes the statistical measures for the first four.
                default: return nums.Sum();
            }
        }
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (CustomAppearance == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (!(grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag is Cell cell)) return;
            var app = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor };
            CustomAppearance(this, new PivotCustomAppearanceEventArgs(cell.Value, cell.Data, cell.Column, cell.Row, app, e.ColumnIndex, e.RowIndex));
            e.CellStyle.BackColor = app.BackColor;
            e.CellStyle.ForeColor = app.ForeColor;
            if (app.FontSet) e.CellStyle.Font = app.Font;
        }
        public List<string[]> GetExportTable() => BuildTable(out _);
        /// <summary>
        /// The XLSX, XLS and PDF exports all make the same TextExport.WriteTable call, so the
        /// output format does not follow the method name as it does in DevExpress.
        /// </summary>
        public void ExportToXlsx(string path) => DevExpress.XtraPrinting.TextExport.WriteTable(GetExportTable(), path);
        public void ExportToXls(string path) => DevExpress.XtraPrinting.TextExport.WriteTable(GetExportTable(), path);
        public void ExportToPdf(string path) => DevExpress.XtraPrinting.TextExport.WriteTable(GetExportTable(), path);
        /// <summary>
        /// This stub returns a string here, while DevExpress's ShowPrintPreview returns nothing.
        /// </summary>
        public string ShowPrintPreview() => DevExpress.XtraPrinting.TextExport.WritePrintTable(GetExportTable(), Name);
    }
}
