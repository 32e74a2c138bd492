// Stand-in for the DevExpress grid columns (XtraGrid.Columns) and grid format rules, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum ColumnGroupInterval { Default, Value, Date, DateMonth, DateYear, DateRange, Alphabetical, DisplayText }
    public enum FixedStyle { None, Left, Right }

    /// <summary>A conditional format: when Rule's Expression holds for a row, its Appearance colours the Column's cells (or the row).</summary>
    public partial class GridFormatRule
    {
        public string Name { get; set; } = "";
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn ColumnApplyTo { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
        public bool StopIfTrue { get; set; }
        public object Rule { get; set; }
        public object Tag { get; set; }
    }

    public partial class GridFormatRuleCollection : Collection<GridFormatRule>
    {
        internal event EventHandler Changed;
        public void AddRange(GridFormatRule[] rules) { foreach (var r in rules) Add(r); }
        public GridFormatRule this[string name] => this.FirstOrDefault(r => r.Name == name);
        protected override void InsertItem(int index, GridFormatRule item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>
    /// Evaluates the filter/condition texts the program uses: [Field] or Field.Path operands, 'text', numbers, true/false, null,
    /// = == &lt;&gt; != &gt; &lt; &gt;= &lt;=, Contains/StartsWith/IsNull/IsNullOrEmpty functions, And/Or/Not and parentheses.
    /// </summary>
    internal static class Criteria
    {
        public static bool Evaluate(string expression, Func<string, object> field)
        {
            if (string.IsNullOrWhiteSpace(expression)) return true;
            // Any exception met while parsing or evaluating gives false here, so a malformed
            // expression or an unknown function name matches no row, whereas the DevExpress
            // criteria parser throws on malformed text.
            try
            {
                var p = new Parser(Tokenize(expression), field);
                return Truthy(p.ParseOr());
            }
            catch (Exception) { return false; }
        }
        static bool Truthy(object v) => v is bool b ? b : !DevExpress.XtraEditors.Controls.ValueHelper.IsNull(v) && !(v is string s && s.Length == 0) && !Equals(v, 0);

        static readonly Regex TokenRx = new Regex(@"\s*(\[[^\]]*\]|'(?:[^']|'')*'|#[^#]*#|<>|!=|>=|<=|==|[=<>(),]|[^\s=<>!(),\[\]']+)");
        static List<string> Tokenize(string s)
        {
            var list = new List<string>();
            int pos = 0;
            while (pos < s.Length)
            {
                var m = TokenRx.Match(s, pos);
                if (!m.Success || m.Index != pos) { if (s.Substring(pos).Trim().Length == 0) break; throw new FormatException(); }
                list.Add(m.Groups[1].Value);
                pos += m.Length;
            }
            return list;
        }

        sealed class Parser
        {
            readonly List<string> t; readonly Func<string, object> field; int i;
            public Parser(List<string> tokens, Func<string, object> field) { t = tokens; this.field = field; }
            string Peek => i < t.Count ? t[i] : null;
            bool Is(string s) => Peek != null && string.Equals(Peek, s, StringComparison.OrdinalIgnoreCase);
            public object ParseOr() { var l = ParseAnd(); while (Is("or") || Is("||")) { i++; var r = ParseAnd(); l = Truthy(l) || Truthy(r); } return l; }
            object ParseAnd() { var l = ParseNot(); while (Is("and") || Is("&&")) { i++; var r = ParseNot(); l = Truthy(l) && Truthy(r); } return l; }
            object ParseNot() { if (Is("not") || Is("!")) { i++; return !Truthy(ParseNot()); } return ParseCmp(); }
            object ParseCmp()
            {
                var l = ParseAtom();
                var op = Peek;
                if (op == "=" || op == "==" || op == "<>" || op == "!=" || op == ">" || op == "<" || op == ">=" || op == "<=")
                {
                    i++;
                    var r = ParseAtom();
                    int c = Compare(l, r, out bool comparable);
                    switch (op)
                    {
                        case "=": case "==": return comparable && c == 0;
                        case "<>": case "!=": return !(comparable && c == 0);
                        case ">": return comparable && c > 0;
                        case "<": return comparable && c < 0;
                        case ">=": return comparable && c >= 0;
                        default: return comparable && c <= 0;
                    }
                }
                if (Is("is")) { i++; bool neg = false; if (Is("not")) { neg = true; i++; } if (Is("null")) i++; bool isNull = DevExpress.XtraEditors.Controls.ValueHelper.IsNull(l); return neg ? !isNull : isNull; }
                return l;
            }
            object ParseAtom()
            {
                var tok = Peek ?? throw new FormatException();
                i++;
                if (tok == "(") { var v = ParseOr(); if (Is(")")) i++; return v; }
                if (tok.StartsWith("[")) return field(tok.Substring(1, tok.Length - 2));
                if (tok.StartsWith("'")) return tok.Substring(1, tok.Length - 2).Replace("''", "'");
                if (tok.StartsWith("#")) return DateTime.Parse(tok.Trim('#'), System.Globalization.CultureInfo.InvariantCulture);
                if (string.Equals(tok, "true", StringComparison.OrdinalIgnoreCase)) return true;
                if (string.Equals(tok, "false", StringComparison.OrdinalIgnoreCase)) return false;
                if (string.Equals(tok, "null", StringComparison.OrdinalIgnoreCase)) return null;
                if (decimal.TryParse(tok, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var d)) return d;
                if (Is("("))
                {
                    i++;
                    var args = new List<object>();
                    while (!Is(")") && Peek != null) { args.Add(ParseOr()); if (Is(",")) i++; }
                    i++;
                    return Call(tok, args);
                }
                return field(tok);
            }
            static object Call(string name, List<object> a)
            {
                string s0 = a.Count > 0 ? Convert.ToString(a[0]) : "", s1 = a.Count > 1 ? Convert.ToString(a[1]) : "";
                switch (name.ToLowerInvariant())
                {
                    case "isnull": return a.Count > 1 ? (DevExpress.XtraEditors.Controls.ValueHelper.IsNull(a[0]) ? a[1] : a[0]) : DevExpress.XtraEditors.Controls.ValueHelper.IsNull(a[0]);
                    case "isnullorempty": return DevExpress.XtraEditors.Controls.ValueHelper.IsNull(a[0]) || s0.Length == 0;
                    case "contains": return s0.IndexOf(s1, StringComparison.CurrentCultureIgnoreCase) >= 0;
                    case "startswith": return s0.StartsWith(s1, StringComparison.CurrentCultureIgnoreCase);
                    case "endswith": return s0.EndsWith(s1, StringComparison.CurrentCultureIgnoreCase);
                    case "upper": return s0.ToUpper();
                    case "lower": return s0.ToLower();
                    case "len": return (decimal)s0.Length;
                    default: throw new FormatException();
                }
            }
        }

        /// <summary>Compares two values leniently (numbers as numbers, bools with 0/1, the rest as text).</summary>
        public static int Compare(object a, object b, out bool comparable)
        {
            comparable = true;
            bool an = DevExpress.XtraEditors.Controls.ValueHelper.IsNull(a), bn = DevExpress.XtraEditors.Controls.ValueHelper.IsNull(b);
            if (an || bn) { comparable = an && bn; return an && bn ? 0 : (an ? -1 : 1); }
            if (a is bool ab && !(b is bool)) a = ab ? 1m : 0m;
            if (b is bool bb && !(a is bool)) b = bb ? 1m : 0m;
            if (a is Enum) a = Convert.ToDecimal(a);
            if (b is Enum) b = Convert.ToDecimal(b);
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (IsNumber(a) || IsNumber(b))
            {
                var other = IsNumber(a) ? b : a;
                if (decimal.TryParse(Convert.ToString(other), out var od))
                    return IsNumber(a) ? Convert.ToDecimal(a).CompareTo(od) : od.CompareTo(Convert.ToDecimal(b));
            }
            if (a is DateTime da && b is DateTime db) return da.CompareTo(db);
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
        }
        static bool IsNumber(object o) => o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool Printable { get; set; } = true;
    }

    public partial class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; }
    }

    /// <summary>A grid column: FieldName names the row member (a dotted path is followed); Visible/VisibleIndex place it.</summary>
    public partial class GridColumn : Component
    {
        string fieldName = "", caption = "";
        bool visible;
        int visibleIndex = -1, width = 75, groupIndex = -1, sortIndex = -1;
        ColumnSortOrder sortOrder;
        RepositoryItem columnEdit;
        public GridColumn() { }
        public ColumnView View { get; internal set; }
        void Changed() => View?.OnColumnChanged(this);
        void SortChanged() => View?.OnColumnSortChanged(this);

        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string Name { get; set; } = "";
        public string CustomizationCaption { get; set; } = "";
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.Columns.Where(c => c != this && c.visible).Select(c => c.visibleIndex).DefaultIfEmpty(-1).Max() + 1;
                if (!value) visibleIndex = -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public int GroupIndex { get => groupIndex; set { groupIndex = value; SortChanged(); } }
        public ColumnGroupInterval GroupInterval { get; set; }
        public ColumnSortOrder SortOrder { get => sortOrder; set { sortOrder = value; if (value != ColumnSortOrder.None && sortIndex < 0) sortIndex = View == null ? 0 : View.Columns.Count(c => c.sortIndex >= 0 && c != this); if (value == ColumnSortOrder.None) sortIndex = -1; SortChanged(); } }
        public int SortIndex { get => sortIndex; set { sortIndex = value; if (value < 0) sortOrder = ColumnSortOrder.None; else if (sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending; SortChanged(); } }
        public ColumnSortMode SortMode { get; set; }
        public string FieldNameSortGroup { get; set; } = "";
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; } = "";
        public FixedStyle Fixed { get; set; }
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);
        public Type ColumnType => View?.GetColumnType(this) ?? typeof(object);
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public System.Drawing.Image Image { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public DevExpress.XtraGrid.Views.Grid.ShowButtonModeEnum ShowButtonMode { get; set; }

        /// <summary>Caption, or the field name split into words when no caption is set.</summary>
        public string GetCaption() => !string.IsNullOrEmpty(caption) ? caption : Regex.Replace(fieldName ?? "", "(?<=[a-z])(?=[A-Z])", " ");
        public string GetTextCaption() => GetCaption();
        public void BestFit() => View?.BestFitColumn(this);
        /// <summary>Stores a width taken from the screen without re-laying out the grid.</summary>
        internal void SetWidthNoNotify(int w) { width = w; }
        public void Group() { if (groupIndex < 0) GroupIndex = View == null ? 0 : View.Columns.Count(c => c.groupIndex >= 0); }
        public void UnGroup() => GroupIndex = -1;
        public override string ToString() => GetCaption();
    }

    public partial class GridColumnSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
    }
    public partial class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
        public void AddRange(GridColumnSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>The columns of a view; the string indexer finds a column by FieldName.</summary>
    public partial class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) ?? this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public void AddRange(GridColumn[] columns) { view?.BeginUpdate(); try { foreach (var c in columns) if (!Contains(c)) Add(c); } finally { view?.EndUpdate(); } }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public List<GridColumn> ToList() => this.ToList<GridColumn>();
        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view?.OnColumnsChanged();
        }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view?.OnColumnsChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view?.OnColumnsChanged(); }
    }

    public partial class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public partial class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumnSortInfo[] infos) => AddCore(infos, view?.GroupCountRequest ?? 0);
        public void ClearAndAddRange(GridColumnSortInfo[] infos) => ClearAndAddRange(infos, 0);
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount)
        {
            foreach (var i in this) { i.Column.SortOrder = ColumnSortOrder.None; i.Column.GroupIndex = -1; }
            Clear();
            AddCore(infos, groupCount);
        }
        void AddCore(GridColumnSortInfo[] infos, int groupCount)
        {
            view?.BeginSort();
            try
            {
                int i = Count;
                foreach (var info in infos)
                {
                    Add(info);
                    info.Column.SortOrder = info.SortOrder;
                    info.Column.SortIndex = i;
                    if (i < groupCount) info.Column.GroupIndex = i;
                    i++;
                }
            }
            finally { view?.EndSort(); }
        }
    }
}
