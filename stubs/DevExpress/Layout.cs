// Stand-in for the DevExpress layout controls (XtraLayout, XtraDataLayout), built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutType { Horizontal, Vertical }

    /// <summary>Item/group padding in the layout (Left, Top, Right, Bottom).</summary>
    public partial struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get => Left; set => Left = Right = Top = Bottom = value; }
        public static readonly Padding Empty = new Padding(0);
    }
}

namespace DevExpress.XtraTab
{
    public enum TabPageImagePosition { None, Near, Far, Center }
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInLayoutControl }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
    public enum InsertType { Left, Top, Right, Bottom }

    public partial class LayoutItemPrintOptions
    {
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemControl { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemText { get; } = new AppearanceObject();
        public bool AllowPrint { get; set; } = true;
    }

    public partial class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowPropertyGrid { get; set; }
        public bool ShowLayoutTreeView { get; set; } = true;
        public bool EnableUndoManager { get; set; } = true;
    }
    public partial class LayoutControlOptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; } = true;
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
        public bool AllowHotTrack { get; set; }
        public bool DrawItemBorders { get; set; }
        public bool EnableIndentsInGroupsWithoutBorders { get; set; }
        public bool UseParentAutoScaleFactor { get; set; }
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
    }
    public partial class LayoutControlOptionsItemText
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }
    public partial class LayoutControlOptionsFocus
    {
        public bool EnableAutoTabOrder { get; set; } = true;
        public bool MoveFocusRightToLeft { get; set; }
    }

    public partial class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
    public partial class LayoutTabPageChangingEventArgs : LayoutTabPageChangedEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);

    /// <summary>An element of a layout: location/size as the designer gave them, caption, visibility.</summary>
    public partial class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = "";
        bool textVisible = true, enabled = true;
        LayoutVisibility visibility;
        Size size;
        internal bool sizeGiven;
        public BaseLayoutItem() { }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string Text { get => text; set { text = value ?? ""; Changed(); } }
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
        public string CustomizationFormText { get; set; } = "";
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public Point Location { get; set; }
        public Size Size { get => size; set { size = value; sizeGiven = true; } }
        public int Width { get => size.Width; set => Size = new Size(value, size.Height); }
        public int Height { get => size.Height; set => Size = new Size(size.Width, value); }
        public int X { get => Location.X; set => Location = new Point(value, Location.Y); }
        public int Y { get => Location.Y; set => Location = new Point(Location.X, value); }
        public Rectangle Bounds => new Rectangle(Location, Size);
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public bool StartNewLine { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public LayoutItemPrintOptions OptionsPrint { get; } = new LayoutItemPrintOptions();
        public LayoutGroup Parent { get; internal set; }
        public LayoutControl Owner => (this is LayoutGroup g && g.tabOwner != null ? g.tabOwner.Owner : Parent?.Owner) ?? ownerRoot;
        internal LayoutControl ownerRoot;
        public bool IsHidden => Owner != null && Owner.HiddenItems.Contains(this);
        public bool IsGroup => this is LayoutGroup;
        public void BeginInit() { }
        public void EndInit() { }
        protected void Changed() => Owner?.OnItemChanged(this);
        public void RestoreFromCustomization() { Owner?.HiddenItems.Remove(this); Changed(); }
        public void HideToCustomization() { Owner?.HiddenItems.Add(this); Changed(); }
    }

    public partial class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control) { Control = control; layoutControl?.Root.AddItem(this); }
        public Control Control { get => control; set { control = value; Changed(); } }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public bool ContentVisible { get; set; } = true;
        public bool TrimClientAreaToControl { get; set; } = true;
        public FillControlToClientArea FillControlToClientArea { get; set; }
    }
    public enum FillControlToClientArea { Default, True, False }

    public partial class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup parent) : this() { parent?.AddItem(this); }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
    }
    public partial class SimpleLabelItem : BaseLayoutItem
    {
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
    }
    public partial class SplitterItem : BaseLayoutItem
    {
        public bool IsVertical { get; set; }
        public bool IsCollapsible { get; set; }
    }
    public partial class SimpleSeparator : BaseLayoutItem { }

    public partial class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutGroup owner;
        public LayoutGroupItemCollection(LayoutGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) if (!Contains(i)) Add(i); }
        public BaseLayoutItem FindByName(string name) => this.FirstOrDefault(i => i.Name == name);
        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            item.Parent?.Items.Remove(item);
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.Owner?.OnItemChanged(item);
        }
        protected override void RemoveItem(int index) { var i = this[index]; base.RemoveItem(index); if (i.Parent == owner) i.Parent = null; owner.Owner?.OnItemChanged(owner); }
        protected override void ClearItems() { foreach (var i in this) i.Parent = null; base.ClearItems(); owner.Owner?.OnItemChanged(owner); }
    }

    /// <summary>A group of layout items (shown with a frame and caption when GroupBordersVisible).</summary>
    public partial class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        bool groupBordersVisible = true;
        public bool GroupBordersVisible { get => groupBordersVisible; set { groupBordersVisible = value; Changed(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool AllowDrawBackground { get; set; } = true;
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public ImageOptions BackgroundImageOptions { get; } = new ImageOptions();
        public GroupStyle GroupStyle { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool Expanded { get; set; } = true;
        public LayoutType LayoutMode { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public TextAlignModeGroup TextAlignMode { get; set; }
        public bool IsRoot => Parent == null && Owner != null && Owner.Root == this;
        public int Count => Items.Count;
        public LayoutControlItem AddItem() { var i = new LayoutControlItem(); Items.Add(i); return i; }
        public LayoutControlItem AddItem(string text) { var i = AddItem(); i.Text = text; return i; }
        public LayoutControlItem AddItem(string text, Control control) { var i = AddItem(text); i.Control = control; return i; }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; }
        /// <summary>
        /// The baseItem and insertType arguments are ignored in this stub and the item is simply
        /// appended to Items, unlike DevExpress, where the new item is placed beside baseItem on
        /// the side that insertType names.
        /// </summary>
        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType) { Items.Add(item); return item; }
        public LayoutControlGroup AddGroup() { var g = new LayoutControlGroup(); Items.Add(g); return g; }
        public LayoutControlGroup AddGroup(string text) { var g = AddGroup(); g.Text = text; return g; }
        public LayoutGroup AddGroup(LayoutGroup group) { Items.Add(group); return group; }
        public TabbedControlGroup AddTabbedGroup() { var t = new TabbedControlGroup(); Items.Add(t); return t; }
        public void Remove(BaseLayoutItem item) => Items.Remove(item);
        public void Clear() => Items.Clear();
        /// <summary>
        /// Empty in this stub, so nothing is held back between BeginUpdate and EndUpdate: each
        /// change to an item still re-arranges the owner control at once. DevExpress defers layout
        /// updates until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => Changed();
        public void BestFit() { }
        public IEnumerable<BaseLayoutItem> Flatten()
        {
            foreach (var i in Items)
            {
                yield return i;
                if (i is LayoutGroup g) foreach (var c in g.Flatten()) yield return c;
                if (i is TabbedGroup t) foreach (var p in t.TabPages) { yield return p; foreach (var c in p.Flatten()) yield return c; }
            }
        }
    }
    public partial class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup() { }
        public LayoutControlGroup(LayoutControl owner) { ownerRoot = owner; }
    }

    public partial class TabbedGroupsCollection : Collection<LayoutGroup>
    {
        readonly TabbedGroup owner;
        public TabbedGroupsCollection(TabbedGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] pages) { foreach (var p in pages.OfType<LayoutGroup>()) if (!Contains(p)) Add(p); }
        protected override void InsertItem(int index, LayoutGroup item) { base.InsertItem(index, item); item.Parent = null; item.tabOwner = owner; owner.Owner?.OnItemChanged(owner); }
        protected override void RemoveItem(int index) { this[index].tabOwner = null; base.RemoveItem(index); }
    }
    public partial class LayoutGroup { internal TabbedGroup tabOwner; public TabbedGroup ParentTabbedGroup => tabOwner; }

    /// <summary>Tab pages of layout groups; only the selected page's items are shown.</summary>
    public partial class TabbedGroup : BaseLayoutItem
    {
        int selectedIndex;
        public TabbedGroup() { TabPages = new TabbedGroupsCollection(this); }
        public TabbedGroupsCollection TabPages { get; }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public event LayoutTabPageChangingEventHandler SelectedPageChanging;
        public DevExpress.XtraTab.TabPageImagePosition PageImagePosition { get; set; }
        public DevExpress.XtraTab.TabHeaderLocation HeaderLocation { get; set; }
        public DefaultBoolean ShowTabHeader { get; set; }
        public DefaultBoolean MultiLine { get; set; }
        public AppearanceObject AppearanceTabPage { get; } = new AppearanceObject();
        public int SelectedTabPageIndex
        {
            get => TabPages.Count == 0 ? -1 : Math.Max(0, Math.Min(selectedIndex, TabPages.Count - 1));
            set
            {
                if (value == selectedIndex && value < TabPages.Count) return;
                var prev = SelectedTabPage;
                var next = value >= 0 && value < TabPages.Count ? TabPages[value] : null;
                if (SelectedPageChanging != null) { var ce = new LayoutTabPageChangingEventArgs(prev, next); SelectedPageChanging(this, ce); if (ce.Cancel) return; }
                selectedIndex = value;
                Changed();
                if (prev != next) SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev, next));
            }
        }
        public LayoutGroup SelectedTabPage
        {
            get { int i = SelectedTabPageIndex; return i >= 0 ? TabPages[i] : null; }
            set { int i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }
        public LayoutControlGroup AddTabPage() { var p = new LayoutControlGroup(); TabPages.Add(p); return p; }
        public LayoutControlGroup AddTabPage(string text) { var p = AddTabPage(); p.Text = text; return p; }
        public LayoutGroup AddTabPage(LayoutGroup page) { TabPages.Add(page); return page; }
    }
    public partial class TabbedControlGroup : TabbedGroup
    {
        public TabbedControlGroup() { }
        public TabbedControlGroup(LayoutControlGroup parent) : this() { parent?.AddItem(this); }
    }

    public partial class HiddenItemsCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControl owner;
        public HiddenItemsCollection(LayoutControl owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) if (!Contains(i)) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); item.ownerRoot = owner; owner.OnItemChanged(item); }
        protected override void RemoveItem(int index) { var i = this[index]; base.RemoveItem(index); owner.OnItemChanged(i); }
    }

    /// <summary>
    /// Shows its items' controls with their captions. Controls the designer placed keep their Location/Size; a caption (Label) is put
    /// beside each (TextLocation), group frames and captions are painted, a tabbed group gets a TabControl behind its pages' controls,
    /// and only visible items (Visibility, HiddenItems, the selected tab page) show their controls. Items added at run time without a
    /// placed control are stacked one under another (a single such item fills the control).
    /// </summary>
    public partial class LayoutControl : ScrollableControl, ISupportInitialize, IStyleController
    {
        LayoutControlGroup root;
        int updateCount;
        bool arranging;
        readonly Dictionary<LayoutControlItem, Label> captions = new Dictionary<LayoutControlItem, Label>();
        readonly Dictionary<TabbedGroup, TabControl> tabs = new Dictionary<TabbedGroup, TabControl>();
        readonly HashSet<Control> flowControls = new HashSet<Control>();
        readonly List<LayoutGroup> framed = new List<LayoutGroup>();

        public LayoutControl()
        {
            HiddenItems = new HiddenItemsCollection(this);
            AutoScroll = true;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
        protected override Size DefaultSize => new Size(300, 200);
        public LayoutControlGroup Root
        {
            get { if (root == null) { root = new LayoutControlGroup(this) { Name = "Root", GroupBordersVisible = false }; } return root; }
            set { root = value; if (value != null) value.ownerRoot = this; Arrange(); }
        }
        public HiddenItemsCollection HiddenItems { get; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public LayoutControlOptionsView OptionsView { get; } = new LayoutControlOptionsView();
        public LayoutControlOptionsItemText OptionsItemText { get; } = new LayoutControlOptionsItemText();
        public LayoutControlOptionsFocus OptionsFocus { get; } = new LayoutControlOptionsFocus();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowCustomization { get; set; } = true;
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        protected bool IsInitializing { get; private set; }
        public IEnumerable<BaseLayoutItem> Items => Root.Flatten();

        public virtual void BeginInit() { IsInitializing = true; updateCount++; }
        public virtual void EndInit() { IsInitializing = false; if (updateCount > 0) updateCount--; Arrange(); }
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (updateCount > 0) updateCount--; Arrange(); }
        /// <summary>
        /// In this stub BestFit only re-runs Arrange and never resizes an item. In DevExpress,
        /// BestFit resizes layout items to fit their content.
        /// </summary>
        public void BestFit() => Arrange();
        /// <summary>
        /// Empty in this stub, so no customization form ever opens, unlike DevExpress, where this
        /// call shows the runtime customization form.
        /// </summary>
        public void ShowCustomizationForm() { }
        /// <summary>
        /// Empty in this stub, unlike DevExpress, where this call closes an open customization
        /// form.
        /// </summary>
        public void HideCustomizationForm() { }
        /// <summary>
        /// Empty in this stub, so the current layout is kept, unlike DevExpress, where this call
        /// brings back the layout the control had when it was first loaded.
        /// </summary>
        public void RestoreDefaultLayout() { }
        public LayoutControlItem GetItemByControl(Control control) => Root.Flatten().OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);
        public LayoutControlGroup AddGroup(string text) => Root.AddGroup(text);
        public LayoutControlItem AddItem(string text, Control control) => Root.AddItem(text, control);
        public override void Refresh() { Arrange(); base.Refresh(); }

        internal void OnItemChanged(BaseLayoutItem item) { if (!arranging) Arrange(); }
        protected override void OnCreateControl() { base.OnCreateControl(); Arrange(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); if (flowControls.Count > 0) Arrange(); }
        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }

        /// <summary>Places captions, tab strips and flow items, and shows only the visible items' controls.</summary>
        public void Arrange()
        {
            // Unlike DevExpress, which computes every item's bounds from the group tree, this stub
            // keeps the bounds the designer gave each control. It only adds caption labels, tab
            // strips and group frames, and stacks the controls that have no parent yet. Because of
            // that, changing an item's Size, Location or Padding does not move a control that is
            // already placed.
            if (updateCount > 0 || IsInitializing || arranging || root == null) return;
            arranging = true;
            SuspendLayout();
            try
            {
                var all = Root.Flatten().ToList();
                var liveItems = new HashSet<LayoutControlItem>(all.OfType<LayoutControlItem>().Concat(HiddenItems.OfType<LayoutControlItem>()));
                foreach (var dead in captions.Keys.Where(k => !liveItems.Contains(k)).ToList()) { Controls.Remove(captions[dead]); captions[dead].Dispose(); captions.Remove(dead); }
                PlaceFlowItems(all.OfType<LayoutControlItem>().ToList());
                foreach (var item in liveItems) UpdateItem(item);
                foreach (var tg in all.OfType<TabbedGroup>()) UpdateTabs(tg);
                foreach (var dead in tabs.Keys.Where(k => !all.Contains(k)).ToList()) { Controls.Remove(tabs[dead]); tabs[dead].Dispose(); tabs.Remove(dead); }
                framed.Clear();
                framed.AddRange(all.OfType<LayoutGroup>().Where(g => g.tabOwner == null && g.GroupBordersVisible && IsShown(g)));
            }
            finally { ResumeLayout(); arranging = false; }
            Invalidate();
        }

        /// <summary>Whether an item is shown: its own and its groups' Visibility, HiddenItems, and the selected tab pages.</summary>
        public bool IsShown(BaseLayoutItem item)
        {
            for (var cur = item; cur != null; )
            {
                if (cur.Visibility == LayoutVisibility.Never || cur.Visibility == LayoutVisibility.OnlyInCustomization || HiddenItems.Contains(cur)) return false;
                if (cur is LayoutGroup g && g.tabOwner != null)
                {
                    if (g.tabOwner.SelectedTabPage != g) return false;
                    cur = g.tabOwner;
                    continue;
                }
                cur = cur.Parent;
            }
            return true;
        }
        void UpdateItem(LayoutControlItem item)
        {
            var c = item.Control;
            if (c == null) return;
            AdoptFlowControl(c);
            bool shown = IsShown(item);
            if (c.Visible != shown) c.Visible = shown;
            bool enabled = item.Enabled && (item.Parent == null || item.Parent.Enabled);
            if (c.Enabled != enabled) c.Enabled = enabled;
            bool wantCaption = item.TextVisible && !string.IsNullOrEmpty(item.Text) && c.Parent == this;
            captions.TryGetValue(item, out var label);
            if (!wantCaption) { if (label != null) label.Visible = false; return; }
            if (label == null)
            {
                label = new Label { AutoSize = false, BackColor = Color.Transparent, TextAlign = ContentAlignment.MiddleLeft };
                captions[item] = label;
                Controls.Add(label);
            }
            label.Text = item.Text;
            label.Enabled = enabled;
            if (item.AppearanceItemCaption.FontSet) label.Font = item.AppearanceItemCaption.Font;
            if (!item.AppearanceItemCaption.ForeColor.IsEmpty) label.ForeColor = item.AppearanceItemCaption.ForeColor;
            var measured = TextRenderer.MeasureText(item.Text, label.Font);
            int tw = Math.Max(item.TextSize.Width, measured.Width + 2);
            int th = Math.Max(item.TextSize.Height, measured.Height);
            int gap = Math.Max(2, Math.Min(item.TextToControlDistance, 8));
            switch (item.TextLocation)
            {
                case Locations.Top: label.Bounds = new Rectangle(c.Left, c.Top - th - 2, Math.Max(c.Width, tw), th); break;
                case Locations.Bottom: label.Bounds = new Rectangle(c.Left, c.Bottom + 2, Math.Max(c.Width, tw), th); break;
                case Locations.Right: label.Bounds = new Rectangle(c.Right + gap, c.Top, tw, Math.Max(th, Math.Min(c.Height, 24))); break;
                default: label.Bounds = new Rectangle(Math.Max(0, c.Left - tw - gap), c.Top, Math.Min(tw, Math.Max(10, c.Left - gap)), Math.Max(th, Math.Min(c.Height, 24))); label.TextAlign = ContentAlignment.TopLeft; label.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0); break;
            }
            label.Visible = shown;
        }
        /// <summary>Adds an item's control that has no parent yet to this control, as one placed in the flow.</summary>
        void AdoptFlowControl(Control c)
        {
            if (c.Parent == null) { Controls.Add(c); flowControls.Add(c); }
        }
        void PlaceFlowItems(List<LayoutControlItem> items)
        {
            var flow = items.Where(i => i.Control != null && (i.Control.Parent == null || flowControls.Contains(i.Control))).ToList();
            if (flow.Count == 0) return;
            var shownFlow = flow.Where(IsShown).ToList();
            var fixedBottom = Controls.Cast<Control>().Where(c => !flowControls.Contains(c) && !(c is Label) && !(c is TabControl) && c.Visible && !flow.Any(f => f.Control == c)).Select(c => c.Bottom).DefaultIfEmpty(0).Max();
            if (shownFlow.Count == 1 && fixedBottom == 0)
            {
                var it = shownFlow[0];
                AdoptFlowControl(it.Control);
                int top = it.TextVisible && !string.IsNullOrEmpty(it.Text) ? 20 : 0;
                it.Control.Bounds = new Rectangle(2, 2 + top, Math.Max(10, ClientSize.Width - 4), Math.Max(10, ClientSize.Height - 4 - top));
                return;
            }
            int y = fixedBottom + 4;
            foreach (var it in shownFlow)
            {
                AdoptFlowControl(it.Control);
                int captionW = it.TextVisible && !string.IsNullOrEmpty(it.Text) ? Math.Max(it.TextSize.Width, TextRenderer.MeasureText(it.Text, Font).Width + 2) + 6 : 0;
                int h = it.sizeGiven && it.Height > 0 ? it.Height : Math.Max(it.Control.Height, 20);
                it.Control.Bounds = new Rectangle(4 + captionW, y, Math.Max(10, ClientSize.Width - 8 - captionW), h);
                y += h + 6;
            }
        }
        void UpdateTabs(TabbedGroup tg)
        {
            bool shown = IsShown(tg) && tg.TabPages.Count > 0;
            tabs.TryGetValue(tg, out var tc);
            if (!shown) { if (tc != null) tc.Visible = false; return; }
            var content = Rectangle.Empty;
            foreach (var p in tg.TabPages) { var r = ContentBounds(p, true); if (!r.IsEmpty) content = content.IsEmpty ? r : Rectangle.Union(content, r); }
            if (content.IsEmpty) { if (tc != null) tc.Visible = false; return; }
            if (tc == null)
            {
                tc = new TabControl();
                tc.SelectedIndexChanged += (s, e) => { if (!arranging && tc.SelectedIndex >= 0) tg.SelectedTabPageIndex = tc.SelectedIndex; };
                tabs[tg] = tc;
                Controls.Add(tc);
            }
            while (tc.TabPages.Count > tg.TabPages.Count) tc.TabPages.RemoveAt(tc.TabPages.Count - 1);
            while (tc.TabPages.Count < tg.TabPages.Count) tc.TabPages.Add(new TabPage());
            for (int i = 0; i < tg.TabPages.Count; i++) tc.TabPages[i].Text = tg.TabPages[i].Text;
            tc.Bounds = Rectangle.FromLTRB(content.Left - 6, content.Top - 30, content.Right + 6, content.Bottom + 6);
            if (tc.SelectedIndex != tg.SelectedTabPageIndex && tg.SelectedTabPageIndex >= 0) tc.SelectedIndex = tg.SelectedTabPageIndex;
            tc.Visible = true;
            tc.SendToBack();
        }
        /// <summary>The screen area (in this control) of a group's controls and captions.</summary>
        Rectangle ContentBounds(LayoutGroup g, bool includeHidden = false)
        {
            var r = Rectangle.Empty;
            foreach (var i in g.Flatten().OfType<LayoutControlItem>())
            {
                var c = i.Control;
                if (c == null || c.Parent != this || (!includeHidden && !IsShown(i))) continue;
                var b = c.Bounds;
                if (captions.TryGetValue(i, out var l) && (l.Visible || includeHidden)) b = Rectangle.Union(b, l.Bounds);
                r = r.IsEmpty ? b : Rectangle.Union(r, b);
            }
            return r;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var g in framed)
            {
                var c = ContentBounds(g);
                if (c.IsEmpty) continue;
                var r = Rectangle.FromLTRB(c.Left - 8, c.Top - (g.TextVisible ? 22 : 8), c.Right + 8, c.Bottom + 8);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                if (g.TextVisible && !string.IsNullOrEmpty(g.Text))
                {
                    var cap = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, 18);
                    using (var b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, cap);
                    TextRenderer.DrawText(e.Graphics, g.Text, Font, new Rectangle(cap.X + 4, cap.Y, cap.Width - 6, cap.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                }
            }
        }
    }
}

namespace DevExpress.XtraLayout.Customization { internal static class Placeholder { } }

namespace DevExpress.XtraDataLayout
{
    using DevExpress.Utils;
    /// <summary>A LayoutControl bound to a data source; the items the designer generated are used as they are.</summary>
    public partial class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        /// <summary>
        /// In this stub the data source is only stored: no editor is bound to it and no item is
        /// made from it, unlike DevExpress, where the layout's editors are bound to this source.
        /// </summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public DefaultBoolean AllowGeneratingNestedGroups { get; set; }
        public DefaultBoolean AllowGeneratingCollectionProperties { get; set; }
        /// <summary>
        /// Stored only in this stub, so nothing is generated when the data source is set. In
        /// DevExpress, turning this on creates layout items for the source's fields.
        /// </summary>
        public bool AutoRetrieveFields { get; set; }
        /// <summary>
        /// Empty in this stub, so only the items the designer already generated are shown, unlike
        /// DevExpress, where this call builds layout items and editors for the data source's
        /// fields.
        /// </summary>
        public void RetrieveFields() { }
    }
}
