// Stand-in for the DevExpress bars, menus, ribbon and tab-pane navigation (XtraBars, .Ribbon, .Navigation), built on System.Windows.Forms tool strips and menus.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class BarItemImageOptions : ImageOptions { }

    /// <summary>A command of a bar, menu or ribbon; PerformClick raises ItemClick (on the item, then on its manager).</summary>
    public partial class BarItem : Component
    {
        string caption = "";
        BarItemVisibility visibility;
        bool enabled = true;
        public BarItem() { }
        public string Caption { get => caption; set { caption = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string Hint { get; set; } = "";
        public string Description { get; set; } = "";
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public RibbonItemStyles RibbonStyle { get; set; }
        public AppearanceObject ItemAppearance { get; } = new AppearanceObject();
        public BarManager Manager { get; set; }
        public bool IsVisible => visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        internal event EventHandler Changed;
        public virtual void PerformClick() => PerformClick(null);
        public virtual void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(this, e);
        }
        /// <summary>The menu item that shows this item in a drop-down menu.</summary>
        internal virtual ToolStripItem CreateMenuItem(BarItemLink link)
        {
            var mi = new ToolStripMenuItem(caption, ImageOptions.Image) { Enabled = enabled, ToolTipText = Hint, Tag = this };
            mi.Click += (s, e) => PerformClick(link);
            return mi;
        }
    }

    public partial class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public partial class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool ActAsDropDown { get; set; }
        public PopupMenu DropDownControl { get; set; }
        public bool DropDownEnabled { get; set; } = true;
    }

    public partial class BarCheckItem : BarItem
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler CheckedChanged;
        public override void PerformClick(BarItemLink link) { Checked = !Checked; base.PerformClick(link); }
    }

    public partial class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize2 { get; set; }
    }
    public partial class BarHeaderItem : BarItem { }

    /// <summary>A bar item holding an editor (Edit) and its EditValue.</summary>
    public partial class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public int EditHeight { get; set; }
        public object EditValue { get => editValue; set { if (Equals(editValue, value)) return; editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
        public event EventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
    }

    /// <summary>Items with their group-start flags; menus and sub-items list their links.</summary>
    public partial class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption => Item.Caption;
    }
    public partial class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item, beginGroup); Add(l); return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, bool beginGroup) : this(item, beginGroup) { }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }

    public partial class LinksInfo : Collection<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;
        public LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); links.Add(item.Item, item.BeginGroup); }
        protected override void ClearItems() { base.ClearItems(); links.Clear(); }
    }

    /// <summary>Holds item links (a popup menu, a sub item, a bar).</summary>
    public partial class BarLinksHolder : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public BarLinksHolder() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public string Name { get; set; } = "";
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }
        /// <summary>Clears LinksPersistInfo, which clears ItemLinks with it.</summary>
        public void ClearLinks() => LinksPersistInfo.Clear();
        public void RemoveLink(BarItemLink link) => ItemLinks.Remove(link);
        /// <summary>Menu items for the visible links.</summary>
        internal List<ToolStripItem> CreateMenuItems()
        {
            var list = new List<ToolStripItem>();
            foreach (var l in ItemLinks.Where(x => x.Visible && x.Item.IsVisible))
            {
                if (l.BeginGroup && list.Count > 0) list.Add(new ToolStripSeparator());
                list.Add(l.Item.CreateMenuItem(l));
            }
            return list;
        }
    }

    public partial class BarSubItem : BarItem
    {
        readonly BarLinksHolder holder = new BarLinksHolder();
        public BarItemLinkCollection ItemLinks => holder.ItemLinks;
        public LinksInfo LinksPersistInfo => holder.LinksPersistInfo;
        public BarItemLink AddItem(BarItem item) => holder.AddItem(item);
        public void AddItems(BarItem[] items) => holder.AddItems(items);
        public void ClearLinks() => holder.ClearLinks();
        public event EventHandler Popup;
        internal override ToolStripItem CreateMenuItem(BarItemLink link)
        {
            var mi = (ToolStripMenuItem)base.CreateMenuItem(link);
            mi.DropDownItems.AddRange(holder.CreateMenuItems().ToArray());
            mi.DropDownOpening += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
            return mi;
        }
    }

    /// <summary>A context menu of bar items; ShowPopup shows it as a ContextMenuStrip.</summary>
    public partial class PopupMenu : BarLinksHolder
    {
        ContextMenuStrip strip;
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public BarManager Manager { get; set; }
        public string MenuCaption { get; set; } = "";
        public bool ShowCaption { get; set; }
        public bool Visible => strip != null && strip.Visible;
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public void ShowPopup(Point screenPoint) => ShowPopup(Manager, screenPoint);
        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            var ce = new CancelEventArgs();
            BeforePopup?.Invoke(this, ce);
            if (ce.Cancel) return;
            HidePopup();
            strip = new ContextMenuStrip();
            if (ShowCaption && !string.IsNullOrEmpty(MenuCaption)) { strip.Items.Add(new ToolStripLabel(MenuCaption) { Font = new Font(strip.Font, FontStyle.Bold) }); strip.Items.Add(new ToolStripSeparator()); }
            strip.Items.AddRange(CreateMenuItems().ToArray());
            strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            if (strip.Items.Count > 0) strip.Show(screenPoint);
        }
        public void HidePopup() { if (strip != null) { strip.Close(); strip.Dispose(); strip = null; } }
    }

    public partial class BarOptions
    {
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
    }

    /// <summary>A tool bar, shown as a ToolStrip on the manager's form.</summary>
    public partial class Bar : BarLinksHolder
    {
        public Bar() { }
        public Bar(BarManager manager, string name) { Manager = manager; BarName = name; manager?.Bars.Add(this); }
        public BarManager Manager { get; set; }
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public bool Visible { get; set; } = true;
        public BarOptions OptionsBar { get; } = new BarOptions();
        internal ToolStrip Strip;
        internal void Render(Form form)
        {
            if (form == null || !Visible || DockStyle == BarDockStyle.None) return;
            if (Strip == null)
            {
                Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false };
                // Standalone (and any dock style not named here) docks to the top of the form in
                // this stub, while DevExpress puts a Standalone bar in a StandaloneBarDockControl.
                Strip.Dock = DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : DockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left : DockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.Top;
                form.Controls.Add(Strip);
            }
            Strip.Items.Clear();
            foreach (var l in ItemLinks.Where(x => x.Visible && x.Item.IsVisible))
            {
                if (l.BeginGroup && Strip.Items.Count > 0) Strip.Items.Add(new ToolStripSeparator());
                var item = l.Item;
                ToolStripItem ti;
                if (item is BarSubItem sub) { var dd = new ToolStripDropDownButton(item.Caption, item.ImageOptions.Image); dd.DropDownItems.AddRange(((ToolStripMenuItem)sub.CreateMenuItem(l)).DropDownItems.Cast<ToolStripItem>().ToArray()); ti = dd; }
                else if (item is BarStaticItem) ti = new ToolStripLabel(item.Caption, item.ImageOptions.Image);
                else { var link = l; ti = new ToolStripButton(item.Caption, item.ImageOptions.Image, (s, e) => item.PerformClick(link)); }
                ti.Enabled = item.Enabled;
                ti.ToolTipText = item.Hint;
                Strip.Items.Add(ti);
            }
        }
    }
    public partial class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
    }

    public partial class BarItems : Collection<BarItem>
    {
        readonly BarManager owner;
        public BarItems(BarManager owner) { this.owner = owner; }
        public void AddRange(BarItem[] items) { foreach (var i in items) if (!Contains(i)) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Manager = owner; }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
    }

    /// <summary>Owns the bar items of a form; bars become ToolStrips on Form when it ends initialisation.</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        Control form;
        readonly Dictionary<Control, PopupMenu> contextMenus = new Dictionary<Control, PopupMenu>();
        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public BarItems Items { get; }
        public Bars Bars { get; } = new Bars();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get => form; set { form = value; } }
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool ShowFullMenus { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public bool IsLoading { get; private set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(BarItem item, ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
        public void BeginInit() { IsLoading = true; }
        /// <summary>
        /// Bars are rendered only here and in EndUpdate, and only when Form is a Form; setting Form
        /// alone builds no tool strips in this stub.
        /// </summary>
        public void EndInit() { IsLoading = false; foreach (var b in Bars) b.Render(form as System.Windows.Forms.Form); }
        /// <summary>
        /// BeginUpdate does nothing in this stub, whereas the real BarManager holds back updates
        /// until EndUpdate; here EndUpdate simply renders every bar again.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { foreach (var b in Bars) b.Render(form as System.Windows.Forms.Form); }
        /// <summary>Shows the popup menu at the mouse when the control is right-clicked.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            if (control == null) return;
            if (contextMenus.ContainsKey(control)) { contextMenus[control] = menu; return; }
            contextMenus[control] = menu;
            control.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right && contextMenus.TryGetValue(control, out var m) && m != null) m.ShowPopup(Control.MousePosition); };
        }
        public PopupMenu GetPopupContextMenu(Control control) => control != null && contextMenus.TryGetValue(control, out var m) ? m : null;
        public int GetNewItemId() => MaxItemId++;
    }

    public partial class BarDockControls : Collection<BarDockControl>
    {
        public void AddRange(BarDockControl[] controls) { foreach (var c in controls) Add(c); }
    }

    /// <summary>The edge area where a form's bars dock; an empty control here.</summary>
    public partial class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    using DevExpress.XtraBars;

    public partial class RibbonPageGroup : BarLinksHolder
    {
        public RibbonPageGroup() { }
        public RibbonPageGroup(string text) { Text = text; }
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }
    public partial class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
    }
    public partial class RibbonPage : Component
    {
        public RibbonPage() { }
        public RibbonPage(string text) { Text = text; }
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }
    public partial class RibbonPageCollection : Collection<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public RibbonPage this[string text] => this.FirstOrDefault(p => p.Text == text);
    }

    /// <summary>A ribbon shown as a menu strip: one menu per page, the page's groups as sections of it.</summary>
    public partial class RibbonControl : Control, ISupportInitialize
    {
        readonly MenuStrip strip = new MenuStrip { Dock = DockStyle.Fill };
        public RibbonControl()
        {
            Manager = new BarManager();
            Dock = DockStyle.Top;
            Height = 26;
            Controls.Add(strip);
        }
        public BarManager Manager { get; }
        public BarItems Items => Manager.Items;
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonPage SelectedPage { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Minimized, ShowApplicationButton, ApplicationButtonText and SelectedPage are only
        /// stored; Render never reads any of them, unlike DevExpress, where Minimized collapses the
        /// ribbon and SelectedPage chooses the page that is shown.
        /// </summary>
        public bool Minimized { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public Control ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; } = "";
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public event ItemClickEventHandler ItemClick { add => Manager.ItemClick += value; remove => Manager.ItemClick -= value; }
        public void BeginInit() { }
        public void EndInit() { Render(); }
        public void SetPopupContextMenu(Control control, PopupMenu menu) => Manager.SetPopupContextMenu(control, menu);
        /// <summary>Rebuilds the menu strip from Pages.</summary>
        public void Render()
        {
            strip.Items.Clear();
            foreach (var p in Pages.Where(p => p.Visible))
            {
                var top = new ToolStripMenuItem(p.Text, p.ImageOptions.Image) { Tag = p };
                foreach (var g in p.Groups.Where(g => g.Visible))
                {
                    // Groups are split only by separators, and a group's Text is never shown,
                    // unlike the DevExpress ribbon, which draws each page group under its caption.
                    if (top.DropDownItems.Count > 0) top.DropDownItems.Add(new ToolStripSeparator());
                    top.DropDownItems.AddRange(g.CreateMenuItems().ToArray());
                }
                top.DropDownOpening += (s, e) => SelectedPage = p;
                strip.Items.Add(top);
            }
        }
        protected override void OnCreateControl() { base.OnCreateControl(); Render(); }
    }

    public partial class RibbonStatusBar : Control
    {
        readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        readonly BarLinksHolder holder = new BarLinksHolder();
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 24; Controls.Add(strip); }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks => holder.ItemLinks;
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The status bar is built once, when the control is created, so links added afterwards
            // are not shown, unlike the DevExpress status bar. Visible links become clickable
            // labels whatever kind of item they hold, so an edit item appears only as its caption.
            strip.Items.Clear();
            foreach (var l in ItemLinks.Where(l => l.Item.IsVisible))
            {
                var link = l;
                var lbl = new ToolStripStatusLabel(l.Item.Caption, l.Item.ImageOptions.Image);
                lbl.Click += (s, e) => link.Item.PerformClick(link);
                strip.Items.Add(lbl);
            }
        }
    }

    public partial class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public partial class BackstageViewItemBase : Component
    {
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public event BackstageViewItemEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this));
    }
    public partial class BackstageViewButtonItem : BackstageViewItemBase { }
    public partial class BackstageViewTabItem : BackstageViewItemBase
    {
        public Control ContentControl { get; set; }
        public bool Selected { get; set; }
    }
    public partial class BackstageViewItemEventArgs : EventArgs
    {
        public BackstageViewItemEventArgs(BackstageViewItemBase item) { Item = item; }
        public BackstageViewItemBase Item { get; }
    }
    public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);
    public partial class BackstageViewItemCollection : Collection<BackstageViewItemBase>
    {
        public void AddRange(BackstageViewItemBase[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>The application menu: its button items are listed as buttons down the left side.</summary>
    public partial class BackstageViewControl : Control, ISupportInitialize
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
        public BackstageViewControl() { Controls.Add(panel); }
        public BackstageViewItemCollection Items { get; } = new BackstageViewItemCollection();
        public RibbonControl Ribbon { get; set; }
        public RibbonControl OwnerControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            panel.Controls.Clear();
            // Tab items get a button like any other item, but a click only raises ItemClick; their
            // ContentControl and Selected are never used, whereas in DevExpress choosing a tab
            // item shows its content.
            foreach (var i in Items)
            {
                var item = i;
                var b = new Button { Text = i.Caption, Image = i.ImageOptions.Image, AutoSize = true };
                b.Click += (s, e) => item.PerformClick();
                panel.Controls.Add(b);
            }
        }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ItemShowMode { Default, Image, Text, ImageAndText, ImageOrText }

    public partial class NavigationPageProperties
    {
        public ItemShowMode ShowMode { get; set; }
        public DefaultBoolean ShowCollapseButton { get; set; }
        public DefaultBoolean ShowExpandButton { get; set; }
    }

    /// <summary>A page of a TabPane: a panel shown while it is the selected page.</summary>
    public partial class NavigationPageBase : Panel
    {
        string caption = "";
        public NavigationPageBase() { Dock = DockStyle.Fill; }
        public string Caption { get => caption; set { caption = value ?? ""; (Parent as TabPane)?.RenderHeader(); } }
        public string PageText { get; set; } = "";
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public ItemShowMode ItemShowMode { get; set; }
        public NavigationPageProperties Properties { get; } = new NavigationPageProperties();
        public bool PageVisible { get; set; } = true;
        public object Tag2 { get; set; }
    }
    public partial class TabNavigationPage : NavigationPageBase { }
    public partial class NavigationPage : NavigationPageBase { }

    public partial class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);
    public partial class SelectedPageChangingEventArgs : SelectedPageChangedEventArgs
    {
        public SelectedPageChangingEventArgs(NavigationPageBase oldPage, NavigationPageBase page) : base(oldPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void SelectedPageChangingEventHandler(object sender, SelectedPageChangingEventArgs e);

    public partial class TabPaneButtonAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }
    public partial class NavigationPageCollection : Collection<NavigationPageBase>
    {
        readonly TabPane owner;
        public NavigationPageCollection(TabPane owner) { this.owner = owner; }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) if (!Contains(p)) Add(p); }
        protected override void InsertItem(int index, NavigationPageBase item) { base.InsertItem(index, item); owner.OnPageAdded(item); }
        protected override void RemoveItem(int index) { var p = this[index]; base.RemoveItem(index); owner.OnPageRemoved(p); }
    }

    /// <summary>Pages with a strip of page buttons at the top; only SelectedPage is shown.</summary>
    public partial class TabPane : Control, ISupportInitialize
    {
        readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, AutoSize = true, CanOverflow = false };
        NavigationPageBase selected;
        public TabPane() { Pages = new NavigationPageCollection(this); Controls.Add(header); }
        public NavigationPageCollection Pages { get; }
        public TabPaneButtonAppearances AppearanceButton { get; } = new TabPaneButtonAppearances();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public Size RegularSize { get; set; }
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public bool AllowCollapse { get; set; }
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public event SelectedPageChangingEventHandler SelectedPageChanging;
        public NavigationPageBase SelectedPage
        {
            get => selected;
            set
            {
                if (selected == value) return;
                var old = selected;
                if (SelectedPageChanging != null) { var ce = new SelectedPageChangingEventArgs(old, value); SelectedPageChanging(this, ce); if (ce.Cancel) return; }
                selected = value;
                ShowSelected();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
            }
        }
        public int SelectedPageIndex { get => selected == null ? -1 : Pages.IndexOf(selected); set => SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; }
        public void BeginInit() { }
        public void EndInit() { RenderHeader(); ShowSelected(); }
        internal void OnPageAdded(NavigationPageBase p) { if (p.Parent != this) Controls.Add(p); if (selected == null) selected = p; RenderHeader(); ShowSelected(); }
        internal void OnPageRemoved(NavigationPageBase p) { Controls.Remove(p); if (selected == p) selected = Pages.FirstOrDefault(); RenderHeader(); ShowSelected(); }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control is NavigationPageBase p) { p.Dock = DockStyle.Fill; p.Visible = p == selected; } }
        void ShowSelected()
        {
            foreach (var p in Controls.OfType<NavigationPageBase>()) p.Visible = p == selected;
            selected?.BringToFront();
            foreach (ToolStripButton b in header.Items) b.Checked = b.Tag == selected;
        }
        internal void RenderHeader()
        {
            header.Items.Clear();
            foreach (var p in Pages)
            {
                var page = p;
                var b = new ToolStripButton(p.Caption, p.ItemShowMode == ItemShowMode.Text ? null : p.ImageOptions.Image) { Tag = p, Checked = p == selected, CheckOnClick = false };
                if (AppearanceButton.Normal.FontSet) b.Font = AppearanceButton.Normal.Font;
                b.Click += (s, e) => SelectedPage = page;
                header.Items.Add(b);
            }
        }
    }
}
