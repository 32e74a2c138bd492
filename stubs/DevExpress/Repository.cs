// Stand-in for the DevExpress editor repository items (XtraEditors.Repository): the settings object of each editor, built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings and events of an editor. An editor's events live here, so that
    /// <c>edit.EditValueChanged</c> and <c>edit.Properties.EditValueChanged</c> are one list; the sender is the editor.
    /// </summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem() { }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public BaseEdit OwnerEdit { get; internal set; }
        bool readOnly;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        public bool IsLoading { get; private set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;
        internal event EventHandler PropertiesChanged;

        public void BeginInit() { IsLoading = true; }
        public void EndInit() { IsLoading = false; OnPropertiesChanged(); }
        /// <summary>
        /// BeginUpdate does nothing in this stub, so each setter that calls OnPropertiesChanged
        /// between it and EndUpdate still raises PropertiesChanged at once, and EndUpdate then
        /// raises it once more. In DevExpress, BeginUpdate holds back updates of the item until the
        /// matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { OnPropertiesChanged(); }
        protected internal void OnPropertiesChanged() { if (!IsLoading) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        internal void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        internal void RaiseDoubleClick(object sender, EventArgs e) => DoubleClick?.Invoke(sender, e);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal void RaiseKeyUp(object sender, KeyEventArgs e) => KeyUp?.Invoke(sender, e);
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        internal void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
        internal void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);

        /// <summary>The text shown for a value: formatted, then passed through CustomDisplayText.</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = FormatValue(format ?? DisplayFormat, editValue);
            return RaiseCustomDisplayText(OwnerEdit ?? (object)this, editValue, text);
        }
        internal string RaiseCustomDisplayText(object sender, object value, string text)
        {
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(sender, e);
            return e.DisplayText ?? "";
        }
        protected internal virtual string FormatValue(FormatInfo format, object value)
        {
            if (ValueHelper.IsNull(value)) return "";
            return format != null ? format.GetDisplayText(value) : Convert.ToString(value);
        }

        /// <summary>A new editor of the kind this item configures (used for in-place editing in grids).</summary>
        public virtual BaseEdit CreateEditor() => new TextEdit();
        /// <summary>
        /// This stub's Assign copies only ReadOnly, AutoHeight, Appearance,
        /// DisplayFormat.FormatType and DisplayFormat.FormatString, and subclasses add only a few
        /// more. EditFormat, BorderStyle, AllowFocused, the other appearances and the remaining
        /// properties keep their own values. DevExpress's Assign copies all settings of the source
        /// item.
        /// </summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            ReadOnly = item.ReadOnly; AutoHeight = item.AutoHeight; Appearance.Assign(item.Appearance);
            DisplayFormat.FormatType = item.DisplayFormat.FormatType; DisplayFormat.FormatString = item.DisplayFormat.FormatString;
        }
    }

    public partial class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) if (!Contains(i)) Add(i); }
        public RepositoryItem this[string name] => this.FirstOrDefault(i => i.Name == name);
    }

    public partial class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        string nullText = "";
        public string NullText { get => nullText; set { nullText = value ?? ""; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; } = true;
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public bool UseReadOnlyAppearance { get; set; } = true;
        public override BaseEdit CreateEditor() => new TextEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (!(item is RepositoryItemTextEdit t)) return;
            NullText = t.NullText; AllowNullInput = t.AllowNullInput; MaxLength = t.MaxLength;
            Mask.MaskType = t.Mask.MaskType; Mask.EditMask = t.Mask.EditMask; Mask.UseMaskAsDisplayFormat = t.Mask.UseMaskAsDisplayFormat;
        }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = ValueHelper.IsNull(editValue) ? NullText : FormatValue(format ?? DisplayFormat, editValue);
            return RaiseCustomDisplayText(OwnerEdit ?? (object)this, editValue, text);
        }
        protected internal override string FormatValue(FormatInfo format, object value)
        {
            if (ValueHelper.IsNull(value)) return "";
            if ((format == null || string.IsNullOrEmpty(format.FormatString)) && value is IFormattable f && !string.IsNullOrEmpty(Mask.EditMask)
                && (Mask.UseMaskAsDisplayFormat || value is DateTime) && Mask.MaskType != MaskType.RegEx && Mask.MaskType != MaskType.Regular && Mask.MaskType != MaskType.Simple)
            {
                try { return f.ToString(Mask.EditMask, null); } catch (FormatException) { }
            }
            return base.FormatValue(format, value);
        }
    }

    public enum EditValueChangedFiringMode { Default, Buffered }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }
        public override BaseEdit CreateEditor() => new MemoEdit();
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }
        TextEditStyles textEditStyle;
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>What a click on a button raises: ButtonPressed, then ButtonClick, with the same arguments.</summary>
        internal void RaiseButtonPressedAndClick(object sender, EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }
        public override BaseEdit CreateEditor() => new ButtonEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (!(item is RepositoryItemButtonEdit b)) return;
            TextEditStyle = b.TextEditStyle; ButtonsStyle = b.ButtonsStyle;
            Buttons.Clear();
            foreach (var x in b.Buttons) Buttons.Add(new EditorButton(x.Kind, x.Caption) { Width = x.Width, Enabled = x.Enabled, Visible = x.Visible, IsLeft = x.IsLeft, Tag = x.Tag, ImageOptions = x.ImageOptions });
        }
    }

    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; } = "";
        public Color LinkColor { get; set; } = Color.Blue;
        public bool SingleClick { get; set; }
        public event OpenLinkEventHandler OpenLink;
        internal void RaiseOpenLink(object sender, OpenLinkEventArgs e) => OpenLink?.Invoke(sender, e);
        public override BaseEdit CreateEditor() => new HyperLinkEdit();
    }

    public partial class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public DefaultBoolean ImmediatePopup { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool ShowDropDown { get; set; } = true;
        public event EventHandler BeforePopup;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        /// <summary>What opening the popup raises: QueryPopUp and, unless a handler cancels it, BeforePopup; false when cancelled.</summary>
        internal bool RaiseQueryPopUpAndBeforePopup(object sender)
        {
            var e = new CancelEventArgs();
            QueryPopUp?.Invoke(sender, e);
            if (e.Cancel) return false;
            BeforePopup?.Invoke(sender, EventArgs.Empty);
            return true;
        }
        internal void RaisePopup(object sender, EventArgs e) => Popup?.Invoke(sender, e);
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
        internal void RaiseClosed(object sender, ClosedEventArgs e) => Closed?.Invoke(sender, e);
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.ListChanged += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public bool CycleOnDblClick { get; set; } = true;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c) { Items.Clear(); foreach (var i in c.Items) Items.Add(i); }
        }
    }

    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        /// <summary>
        /// In this stub the image combo creates a plain ComboBoxEdit. DevExpress creates an
        /// ImageComboBoxEdit for this repository item.
        /// </summary>
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
    }

    /// <summary>A list of rows (DataSource) shown by DisplayMember whose ValueMember is the edit value.</summary>
    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        IList rows;
        bool dirty = true;
        IBindingList watched;

        /// <summary>
        /// In this stub a lookup's NullText starts empty, so a null edit value shows as blank text.
        /// DevExpress lookup editors default NullText to "[EditValue is null]".
        /// </summary>
        public RepositoryItemLookUpEditBase() { NullText = ""; }
        public object DataSource { get => dataSource; set { dataSource = value; Invalidate(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Invalidate(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Invalidate(); } }
        public PopupFilterMode PopupFilterMode { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool ThrowExceptionOnInvalidLookUpEditValueType { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;

        /// <summary>Drops the cached rows so the next read takes them from the data source again.</summary>
        public void Invalidate() { dirty = true; OnInvalidated(); OnPropertiesChanged(); }
        protected virtual void OnInvalidated() { }

        /// <summary>The rows of the data source, in its order.</summary>
        public IList GetRows()
        {
            if (dirty)
            {
                if (watched != null) watched.ListChanged -= OnListChanged;
                rows = ValueHelper.ResolveList(dataSource) ?? new List<object>();
                watched = rows as IBindingList;
                if (watched != null) watched.ListChanged += OnListChanged;
                dirty = false;
            }
            return rows;
        }
        void OnListChanged(object sender, ListChangedEventArgs e) { dirty = true; OnInvalidated(); OnPropertiesChanged(); }
        /// <summary>The rows a popup lists, with their indent level.</summary>
        internal virtual IEnumerable<KeyValuePair<object, int>> GetPopupRows() => GetRows().Cast<object>().Select(r => new KeyValuePair<object, int>(r, 0));

        public virtual object GetRowKey(object row) => ValueHelper.MemberOrRow(row, valueMember);
        public virtual string GetRowDisplayText(object row) => Convert.ToString(ValueHelper.MemberOrRow(row, displayMember));
        public int GetIndexByKeyValue(object keyValue)
        {
            if (ValueHelper.IsNull(keyValue)) return -1;
            var list = GetRows();
            for (int i = 0; i < list.Count; i++) if (ValueHelper.ValuesEqual(GetRowKey(list[i]), keyValue)) return i;
            return -1;
        }
        public object GetDataSourceRowByKeyValue(object keyValue) { int i = GetIndexByKeyValue(keyValue); return i < 0 ? null : GetRows()[i]; }
        public object GetDataSourceRowByDisplayValue(object displayValue)
        {
            foreach (var r in GetRows()) if (string.Equals(GetRowDisplayText(r), Convert.ToString(displayValue))) return r;
            return null;
        }
        public object GetDisplayValueByKeyValue(object keyValue) { var r = GetDataSourceRowByKeyValue(keyValue); return r == null ? null : ValueHelper.MemberOrRow(r, displayMember); }
        public object GetKeyValueByDisplayValue(object displayValue) { var r = GetDataSourceRowByDisplayValue(displayValue); return r == null ? null : GetRowKey(r); }
        public object GetKeyValueByDisplayText(string displayText) => GetKeyValueByDisplayValue(displayText);
        public object GetDataSourceValue(string fieldName, int rowIndex) { var l = GetRows(); return rowIndex < 0 || rowIndex >= l.Count ? null : ValueHelper.GetMemberValue(l[rowIndex], fieldName); }
        public object GetDataSourceValue(object keyValue, string fieldName) => ValueHelper.GetMemberValue(GetDataSourceRowByKeyValue(keyValue), fieldName);
        public void ForceInitialize() { dirty = true; GetRows(); OnPropertiesChanged(); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l) { dataSource = l.dataSource; displayMember = l.displayMember; valueMember = l.valueMember; PopupFilterMode = l.PopupFilterMode; Invalidate(); }
        }

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            string text;
            if (ValueHelper.IsNull(editValue)) text = NullText;
            else
            {
                var row = GetDataSourceRowByKeyValue(editValue);
                text = row != null ? GetRowDisplayText(row) : (dataSource == null ? Convert.ToString(editValue) : NullText);
            }
            return RaiseCustomDisplayText(OwnerEdit ?? (object)this, editValue, text);
        }
        public override BaseEdit CreateEditor() => new LookUpEdit();
    }

    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int SortColumnIndex { get; set; }
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public HeaderClickMode HeaderClickMode { get; set; }
        public DefaultBoolean AllowFocused2 { get; set; }

        /// <summary>Makes one column for each member of the data source's rows.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor pd in ValueHelper.GetItemProperties(DataSource, GetRows()))
            {
                if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(string) && pd.PropertyType != typeof(byte[])) continue;
                Columns.Add(new LookUpColumnInfo(pd.Name, pd.DisplayName));
            }
        }
        /// <summary>
        /// BestFit is empty in this stub, so column widths stay as set. In DevExpress, BestFit
        /// resizes the lookup's columns to fit their content.
        /// </summary>
        public void BestFit() { }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEdit l) { Columns.Clear(); foreach (var c in l.Columns) Columns.Add(c); ShowHeader = l.ShowHeader; }
        }
        public override BaseEdit CreateEditor() => new LookUpEdit();
    }

    public enum HeaderClickMode { Sorting, AutoSearch }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        DevExpress.XtraGrid.Views.Grid.GridView view;
        public DevExpress.XtraGrid.Views.Grid.GridView View { get => view ?? (view = new DevExpress.XtraGrid.Views.Grid.GridView()); set => view = value; }
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get => View; set => View = value; }
        public int PopupFilterModeIndex { get; set; }
        public void PopulateViewColumns() { View.PopulateColumns(GetRows()); }
        public override BaseEdit CreateEditor() => new GridLookUpEdit();
    }

    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public override BaseEdit CreateEditor() => new SearchLookUpEdit();
    }

    /// <summary>A lookup whose rows form a tree through the TreeList's KeyFieldName/ParentFieldName.</summary>
    public partial class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        DevExpress.XtraTreeList.TreeList treeList;
        public DevExpress.XtraTreeList.TreeList TreeList { get => treeList ?? (treeList = new DevExpress.XtraTreeList.TreeList()); set { treeList = value; Invalidate(); } }
        public bool AutoExpandAllNodes { get; set; } = true;
        public DefaultBoolean AllowExpandOnDblClick { get; set; }

        bool treeDirty = true;
        protected override void OnInvalidated() { treeDirty = true; }
        /// <summary>The rows in tree order (parents before children) with their depth; the TreeList shows the same DataSource.</summary>
        public List<KeyValuePair<object, int>> GetTreeRows()
        {
            var tl = TreeList;
            if (treeDirty || !ReferenceEquals(tl.DataSource, DataSource)) { treeDirty = false; tl.DataSource = DataSource; }
            return tl.GetNodeList().Select(n => new KeyValuePair<object, int>(n.Row, n.Level)).ToList();
        }
        internal override IEnumerable<KeyValuePair<object, int>> GetPopupRows() => GetTreeRows();
        /// <summary>Raises the TreeList's BeforeFocusNode for the row's node; false when a handler refuses it.</summary>
        public bool CanChooseRow(object row)
        {
            GetTreeRows();
            var node = TreeList.FindNode(n => ReferenceEquals(n.Row, row));
            if (node == null) return true;
            if (!TreeList.RaiseBeforeFocusNode(TreeList.FocusedNode, node)) return false;
            TreeList.FocusedNode = node;
            return true;
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTreeListLookUpEdit t) { treeList = t.TreeList; AutoExpandAllNodes = t.AutoExpandAllNodes; }
        }
        public override BaseEdit CreateEditor() => new TreeListLookUpEdit();
    }

    public partial class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public RepositoryItemCheckedComboBoxEdit() { Items.ListChanged += (s, e) => OnPropertiesChanged(); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public object DataSource { get => dataSource; set { dataSource = value; FillItemsFromDataSource(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; FillItemsFromDataSource(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; FillItemsFromDataSource(); } }
        public char SeparatorChar { get; set; } = ',';
        public bool SelectAllItemVisible { get; set; } = true;
        public string SelectAllItemCaption { get; set; } = "(Select All)";
        public bool AllowMultiSelect { get; set; }
        public int DropDownRows { get; set; } = 7;
        public EditValueTypeCollection EditValueType { get; set; }
        public bool IncrementalSearch { get; set; }

        void FillItemsFromDataSource()
        {
            if (dataSource == null || IsLoading) return;
            var list = ValueHelper.ResolveList(dataSource);
            Items.Clear();
            if (list == null) return;
            foreach (var r in list) Items.Add(new CheckedListBoxItem(ValueHelper.MemberOrRow(r, valueMember), Convert.ToString(ValueHelper.MemberOrRow(r, displayMember))));
        }

        /// <summary>The values of the checked items, as a List&lt;object&gt; whose text is their CSV form.</summary>
        public object GetCheckedItems() { var values = Items.GetCheckedValues().ToList(); return new CheckedItemValues(values, JoinValues(values)); }
        public CheckedListBoxItemCollection GetItems() => Items;
        /// <summary>The edit value for the checked items: their values joined by SeparatorChar and a space.</summary>
        public string GetCheckedValuesText() => JoinValues(Items.GetCheckedValues());
        string JoinValues(IEnumerable<object> values) => string.Join(SeparatorChar + " ", values.Select(v => Convert.ToString(v)));
        /// <summary>Checks the items whose values the edit value lists.</summary>
        public void SetCheckedFromValue(object value)
        {
            var parts = new HashSet<string>((Convert.ToString(value) ?? "").Split(SeparatorChar).Select(p => p.Trim()).Where(p => p.Length > 0));
            foreach (var i in Items) i.CheckState = parts.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
        }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            string text;
            if (ValueHelper.IsNull(editValue) || Convert.ToString(editValue) == "") text = NullText;
            else
            {
                var parts = Convert.ToString(editValue).Split(SeparatorChar).Select(p => p.Trim()).ToList();
                text = string.Join(SeparatorChar + " ", parts.Select(p => { var it = Items.FirstOrDefault(i => Convert.ToString(i.Value) == p); return it != null ? it.ToString() : p; }));
            }
            return RaiseCustomDisplayText(OwnerEdit ?? (object)this, editValue, text);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckedComboBoxEdit c) { SeparatorChar = c.SeparatorChar; Items.Clear(); foreach (var i in c.Items) Items.Add(new CheckedListBoxItem(i.Value, i.Description, i.CheckState, i.Enabled)); }
        }
        public override BaseEdit CreateEditor() => new CheckedComboBoxEdit();
    }

    public enum EditValueTypeCollection { CSV, List }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { Mask.MaskType = MaskType.DateTime; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; } = true;
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        /// <summary>The date/time pattern used to show and read values.</summary>
        public string GetDateFormat()
        {
            if (!string.IsNullOrEmpty(DisplayFormat.FormatString) && DisplayFormat.FormatString.Length > 1) return DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(Mask.EditMask) && Mask.EditMask.Length > 1) return Mask.EditMask;
            return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        }
        protected internal override string FormatValue(FormatInfo format, object value)
        {
            if (ValueHelper.IsNull(value)) return "";
            if (value is DateTime d)
            {
                if (d == DateTime.MinValue) return "";
                try { return d.ToString(GetDateFormat()); } catch (FormatException) { return d.ToShortDateString(); }
            }
            return base.FormatValue(format, value);
        }
        public override BaseEdit CreateEditor() => new DateEdit();
    }

    public partial class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { Mask.MaskType = MaskType.DateTime; }
        public TimeEditStyle TimeEditStyle { get; set; }
        public string GetTimeFormat()
        {
            if (!string.IsNullOrEmpty(DisplayFormat.FormatString) && DisplayFormat.FormatString.Length > 1) return DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(Mask.EditMask) && Mask.EditMask.Length > 1) return Mask.EditMask;
            return "HH:mm:ss";
        }
        protected internal override string FormatValue(FormatInfo format, object value)
        {
            if (ValueHelper.IsNull(value)) return "";
            string f = GetTimeFormat();
            try
            {
                if (value is DateTime d) return d.ToString(f);
                if (value is TimeSpan ts) return (DateTime.Today + ts).ToString(f);
            }
            catch (FormatException) { }
            return base.FormatValue(format, value);
        }
        public override BaseEdit CreateEditor() => new TimeEdit();
    }

    public enum TimeEditStyle { SpinButtons, TouchUI }

    public partial class RepositoryItemTimeSpanEdit : RepositoryItemButtonEdit
    {
        public bool AllowEditDays { get; set; } = true;
        public bool AllowEditHours { get; set; } = true;
        public bool AllowEditMinutes { get; set; } = true;
        public bool AllowEditSeconds { get; set; } = true;
        public TimeSpan MinValue { get; set; } = TimeSpan.MinValue;
        public TimeSpan MaxValue { get; set; } = TimeSpan.MaxValue;
        /// <summary>Shows a time span as [d.]hh:mm[:ss] after the Allow* settings.</summary>
        protected internal override string FormatValue(FormatInfo format, object value)
        {
            if (ValueHelper.IsNull(value)) return "";
            TimeSpan ts;
            if (value is TimeSpan t) ts = t;
            else if (value is DateTime d) ts = d.TimeOfDay;
            else if (!TimeSpan.TryParse(Convert.ToString(value), out ts)) return Convert.ToString(value);
            string s = AllowEditDays && ts.Days != 0 ? ts.Days + "." : "";
            int hours = AllowEditDays ? ts.Hours : (int)Math.Floor(ts.TotalHours);
            s += hours.ToString("00") + ":" + ts.Minutes.ToString("00");
            if (AllowEditSeconds) s += ":" + ts.Seconds.ToString("00");
            return s;
        }
        public override BaseEdit CreateEditor() => new TimeSpanEdit();
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public override BaseEdit CreateEditor() => new SpinEdit();
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); CheckStateChanged?.Invoke(sender, EventArgs.Empty); }
        public CheckState GetCheckState(object value)
        {
            if (ValueHelper.ValuesEqual(value, ValueChecked)) return CheckState.Checked;
            if (ValueHelper.ValuesEqual(value, ValueUnchecked)) return CheckState.Unchecked;
            if (ValueHelper.IsNull(value)) return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            if (value is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }
        public object GetValue(CheckState state) => state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        protected internal override string FormatValue(FormatInfo format, object value) => GetCheckState(value) == CheckState.Checked ? "\u2714" : "";
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckEdit c) { Caption = c.Caption; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked; ValueGrayed = c.ValueGrayed; AllowGrayed = c.AllowGrayed; }
        }
        public override BaseEdit CreateEditor() => new CheckEdit();
    }

    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2 }
    public enum StyleIndeterminate { Default, Inactive, Unchecked, Checked, Grayed }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.ListChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        int columns;
        public int Columns { get => columns; set { columns = value; OnPropertiesChanged(); } }
        public bool EnableFocusRect { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        protected internal override string FormatValue(FormatInfo format, object value)
        {
            int i = Items.GetItemIndexByValue(value);
            return i >= 0 ? Items[i].Description : base.FormatValue(format, value);
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemRadioGroup r) { Items.Clear(); foreach (var i in r.Items) Items.Add(i); Columns = r.Columns; }
        }
        public override BaseEdit CreateEditor() => new RadioGroup();
    }

    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum PictureStoreMode { Default, Image, ByteArray }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public DefaultBoolean ShowMenu { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public string NullText { get; set; } = "";
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        protected internal override string FormatValue(FormatInfo format, object value) => "";
        public override BaseEdit CreateEditor() => new PictureEdit();
    }

    public partial class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public bool CloseOnLostFocus { get; set; } = true;
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal object RaiseQueryResultValue(object sender, object current)
        {
            if (QueryResultValue == null) return current;
            var e = new QueryResultValueEventArgs { Value = current };
            QueryResultValue(sender, e);
            return e.Value;
        }
        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = ValueHelper.IsNull(editValue) ? NullText : FormatValue(format ?? DisplayFormat, editValue);
            if (QueryDisplayText != null)
            {
                var e = new QueryDisplayTextEventArgs(editValue, text);
                QueryDisplayText(OwnerEdit ?? (object)this, e);
                text = e.DisplayText;
            }
            return RaiseCustomDisplayText(OwnerEdit ?? (object)this, editValue, text);
        }
        public override BaseEdit CreateEditor() => new PopupContainerEdit();
    }
}
