// Stand-in for the DevExpress editor helper types (XtraEditors.Controls, .Mask): buttons, columns, items and event arguments, built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils
{
    public partial class SuperToolTip { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Delete, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Search, Clear, Separator }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { None, OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum HighlightStyle { Default, Standard, Skinned }

    public partial class EditorButtonImageOptions : ImageOptions { }

    /// <summary>A button shown at the edge of a ButtonEdit-family editor.</summary>
    public partial class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }
        /// <summary>
        /// The appearance objects, superTip and toolTipAnchor arguments are ignored in this stub.
        /// DevExpress applies them to the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind, caption)
        {
            Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; Tag = tag; ToolTip = toolTip;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; } = "";
        public KeyShortcut Shortcut { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int Index => Collection == null ? -1 : Collection.IndexOf(this);
        internal EditorButtonCollection Collection;
        /// <summary>Text drawn on the stand-in button.</summary>
        public string DisplayGlyph
        {
            get
            {
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "\u25BE";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "\u25B4";
                    case ButtonPredefines.Ellipsis: return "...";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "\u00D7";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return ">";
                    default: return string.IsNullOrEmpty(Caption) ? "..." : Caption;
                }
            }
        }
        public bool IsDropDownKind => Kind == ButtonPredefines.Combo || Kind == ButtonPredefines.DropDown;
    }

    public partial class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        public int VisibleCount => this.Count(b => b.Visible);
    }

    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public partial class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public partial class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true) { }
        public CloseUpEventArgs(object value, bool acceptValue) : this(value, acceptValue, PopupCloseMode.Normal) { }
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode) { Value = value; AcceptValue = acceptValue; CloseMode = closeMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public partial class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public partial class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public partial class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public partial class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public partial class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value) { ErrorText = errorText; Value = value; }
        public string ErrorText { get; set; }
        public object Value { get; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    /// <summary>A column of a LookUpEdit's list; FieldName names the data source member.</summary>
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }

    public partial class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
        public int VisibleCount => this.Count(c => c.Visible);
    }

    /// <summary>An item of a CheckedComboBoxEdit or CheckedListBoxControl.</summary>
    public partial class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { CheckState = checkState; }
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : this(value, description, checkState) { Enabled = enabled; }
        public CheckedListBoxItem(object value, CheckState checkState) : this(value) { CheckState = checkState; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public partial class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public event EventHandler ListChanged;
        public CheckedListBoxItem Add(object value, bool isChecked) { var i = new CheckedListBoxItem(value, isChecked); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description) { var i = new CheckedListBoxItem(value, description); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description, CheckState state, bool enabled) { var i = new CheckedListBoxItem(value, description, state, enabled); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, CheckState state, bool enabled) { var i = new CheckedListBoxItem(value, state) { Enabled = enabled }; base.Add(i); return i; }
        public CheckedListBoxItem Add(object value) { var i = value as CheckedListBoxItem ?? new CheckedListBoxItem(value); base.Add(i); return i; }
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) base.Add(i); }
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        public CheckedListBoxItem this[object value, bool byValue] => this.FirstOrDefault(i => Equals(i.Value, value));
        public List<CheckedListBoxItem> ToList() => this.ToList<CheckedListBoxItem>();
        public IEnumerable<object> GetCheckedValues() => this.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value);
        /// <summary>
        /// BeginUpdate does nothing here, so every insert, remove or clear still raises ListChanged
        /// at once, and EndUpdate raises it once more. DevExpress holds change notifications from
        /// BeginUpdate until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { ListChanged?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, CheckedListBoxItem item) { base.InsertItem(index, item); ListChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); ListChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); ListChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The item list of a ComboBoxEdit.</summary>
    public partial class ComboBoxItemCollection : Collection<object>
    {
        public event EventHandler ListChanged;
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        public void AddRange(ICollection items) { foreach (var i in items) Add(i); }
        /// <summary>
        /// Both update brackets are empty here, so each insert, remove or clear raises ListChanged
        /// at once and EndUpdate raises nothing. DevExpress holds change notifications from
        /// BeginUpdate until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); ListChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); ListChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); ListChanged?.Invoke(this, EventArgs.Empty); }
    }

    public partial class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public RadioGroupItem(object value, string description, bool enabled, object tag, string name) : this(value, description, enabled, tag) { Name = name; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public string Name { get; set; }
    }

    public partial class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler ListChanged;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (ValueHelper.ValuesEqual(this[i].Value, value)) return i; return -1; }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); ListChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); ListChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Lenient value comparison and member access shared by the editors and the grid.</summary>
    internal static partial class ValueHelper
    {
        public static bool IsNull(object v) => v == null || v is DBNull;
        public static bool ValuesEqual(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            if (a.Equals(b)) return true;
            if (a.GetType() != b.GetType())
            {
                try
                {
                    if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                        return Convert.ToDecimal(a) == Convert.ToDecimal(b);
                }
                catch (Exception) { }
                return string.Equals(Convert.ToString(a), Convert.ToString(b));
            }
            return false;
        }

        /// <summary>The list behind a data source (BindingSource, DataTable, DataSet, IListSource, IEnumerable).</summary>
        public static IList ResolveList(object dataSource, string dataMember = "")
        {
            if (dataSource == null) return null;
            object list = dataSource;
            try { list = ListBindingHelper.GetList(dataSource, dataMember ?? ""); }
            catch (Exception)
            {
                if (dataSource is IListSource) list = null;
            }
            if (list is IList il) return il;
            var src = list ?? dataSource;
            if (src is IEnumerable en && !(src is string))
            {
                var result = new List<object>();
                try { foreach (var o in en) result.Add(o); } catch (Exception) { }
                return result;
            }
            return src == null ? null : new List<object> { src };
        }

        /// <summary>The member descriptors of the rows of a list.</summary>
        public static PropertyDescriptorCollection GetItemProperties(object dataSource, IList list)
        {
            try
            {
                if (list is ITypedList tl) return tl.GetItemProperties(null);
                var props = ListBindingHelper.GetListItemProperties(list ?? dataSource);
                if (props != null && props.Count > 0) return props;
            }
            catch (Exception) { }
            if (list != null && list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
        }

        /// <summary>The value of a member (a dotted path is followed) of a row; null when it is missing.</summary>
        public static object GetMemberValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return null;
            object cur = row;
            foreach (var part in member.Split('.'))
            {
                if (cur == null) return null;
                if (cur is System.Data.DataRow dr) { cur = dr.Table.Columns.Contains(part) ? dr[part] : null; continue; }
                var pd = TypeDescriptor.GetProperties(cur).Find(part, true);
                if (pd == null) return null;
                try { cur = pd.GetValue(cur); } catch (Exception) { return null; }
            }
            return cur;
        }

        /// <summary>The row itself when no member is named, else the member's value (as GetMemberValue).</summary>
        public static object MemberOrRow(object row, string member) => string.IsNullOrEmpty(member) ? row : GetMemberValue(row, member);

        /// <summary>
        /// Sets a member (a dotted path is followed) of a row to the value converted to its type; a DataRowView's column of
        /// that name takes the converted value, or DBNull for null. False when the member is missing or read-only.
        /// </summary>
        public static bool SetMemberValue(object row, string member, object value)
        {
            if (row == null || string.IsNullOrEmpty(member)) return false;
            if (row is System.Data.DataRowView drv && drv.Row.Table.Columns.Contains(member))
            {
                var dc = drv.Row.Table.Columns[member];
                drv.Row[dc] = IsNull(value) ? DBNull.Value : ConvertTo(value, dc.DataType);
                return true;
            }
            int dot = member.LastIndexOf('.');
            object owner = dot < 0 ? row : GetMemberValue(row, member.Substring(0, dot));
            string name = dot < 0 ? member : member.Substring(dot + 1);
            if (owner == null) return false;
            var pd = TypeDescriptor.GetProperties(owner).Find(name, true);
            if (pd == null || pd.IsReadOnly) return false;
            pd.SetValue(owner, ConvertTo(value, pd.PropertyType));
            return true;
        }

        /// <summary>An Image value as it is, or the image its bytes hold; null for anything else and for bytes that are no image.</summary>
        public static Image ToImage(object value)
        {
            if (value is Image i) return i;
            if (value is byte[] b && b.Length > 0) { try { return Image.FromStream(new System.IO.MemoryStream(b)); } catch (Exception) { } }
            return null;
        }

        public static object ConvertTo(object value, Type type)
        {
            if (type == null || type == typeof(object)) return value;
            var under = Nullable.GetUnderlyingType(type);
            if (IsNull(value) || (value is string s0 && s0.Length == 0 && type != typeof(string)))
                return type.IsValueType && under == null ? Activator.CreateInstance(type) : (type == typeof(string) && value is string ? value : null);
            var target = under ?? type;
            if (target.IsInstanceOfType(value)) return value;
            try
            {
                if (target.IsEnum) return value is string es ? Enum.Parse(target, es) : Enum.ToObject(target, value);
                if (target == typeof(TimeSpan)) return value is DateTime dt ? dt.TimeOfDay : TimeSpan.Parse(Convert.ToString(value));
                if (target == typeof(Guid)) return Guid.Parse(Convert.ToString(value));
                return Convert.ChangeType(value, target, System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                var conv = TypeDescriptor.GetConverter(target);
                if (conv != null && conv.CanConvertFrom(value.GetType())) return conv.ConvertFrom(value);
                throw;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>Edit mask settings: kept, and read as the display/parse format where one is given.</summary>
    public partial class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool SaveLiteral { get; set; } = true;
        public bool BeepOnError { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
    }
}
