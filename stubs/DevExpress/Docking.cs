// Stand-in for the DevExpress docking and document manager (XtraBars.Docking, .Docking2010), built on System.Windows.Forms panels and tabs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public partial class DockPanelOptions
    {
        public bool AllowFloating { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowMinimizeButton { get; set; }
    }

    /// <summary>A docked Panel with a caption; Visibility Hidden hides it, Visible/AutoHide show it.</summary>
    public partial class DockPanel : Panel
    {
        DockVisibility visibility;
        DockingStyle dock = DockingStyle.Float;
        public DockPanel() { Padding = new System.Windows.Forms.Padding(0, 20, 0, 0); SetStyle(ControlStyles.ResizeRedraw, true); }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public DockPanel SavedParent { get; set; }
        public Guid ID { get; set; } = Guid.NewGuid();
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool DockedAsTabbedDocument { get; set; }
        public string Hint { get; set; } = "";
        public string Header { get; set; }
        public string TabText { get; set; }
        public DockManager DockManager { get; internal set; }
        public ControlContainer ControlContainer => Controls.OfType<ControlContainer>().FirstOrDefault();
        public event DockPanelEventHandler VisibilityChanged;
        public event DockPanelEventHandler ClosedPanel;
        public event DockPanelCancelEventHandler ClosingPanel;
        public DockVisibility Visibility
        {
            get => visibility;
            set
            {
                if (visibility == value && Visible == (value != DockVisibility.Hidden)) return;
                visibility = value;
                Visible = value != DockVisibility.Hidden;
                if (Visible) BringToFront();
                // Setting AutoHide here only shows the panel and brings it to the front, unlike
                // DevExpress, where an auto-hidden panel collapses to a tab at the container's
                // edge and slides out on demand.
                VisibilityChanged?.Invoke(this, new DockPanelEventArgs(this));
            }
        }
        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }
        public new void Show() { Visibility = DockVisibility.Visible; }
        public new void Hide() { Visibility = DockVisibility.Hidden; }
        public void HideImmediately() => Hide();
        /// <summary>
        /// In this stub HideSliding sets Visibility to Hidden with no animation. In DevExpress it
        /// slides an auto-hidden panel back out of view and leaves it in the AutoHide state.
        /// </summary>
        public void HideSliding() => Hide();
        public void ShowSliding() => Show();
        public void Close()
        {
            var e = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, e);
            if (e.Cancel) return;
            Hide();
            ClosedPanel?.Invoke(this, new DockPanelEventArgs(this));
        }
        public void DockTo(DockingStyle style) { Dock = style; }
        /// <summary>
        /// This overload has an empty body in this stub, so the panel stays where it is. DevExpress
        /// docks the panel to the given panel, next to it or as a tab.
        /// </summary>
        public void DockTo(DockPanel panel) { }
        public void Restore() => Show();
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        /// <summary>A control added to the panel itself goes into its ControlContainer, which would cover it otherwise.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!(e.Control is ControlContainer)) ControlContainer?.Controls.Add(e.Control);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width, 20);
            using (var b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, r);
            int x = 4;
            if (ImageOptions.Image != null) { e.Graphics.DrawImage(ImageOptions.Image, new Rectangle(2, 2, 16, 16)); x = 20; }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(x, 0, Width - x, 20), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public partial class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);
    public partial class DockPanelCancelEventArgs : DockPanelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) : base(panel) { }
        public bool Cancel { get; set; }
    }
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    /// <summary>The content area of a DockPanel.</summary>
    public partial class ControlContainer : Panel
    {
        public ControlContainer() { base.Dock = DockStyle.Fill; }
    }

    public partial class DockingOptions
    {
        public bool ShowCaptionImage { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
        public bool HideImmediatelyOnAutoHide { get; set; }
        public bool FloatOnDblClick { get; set; } = true;
    }

    public partial class DockPanelCollection : Collection<DockPanel>
    {
        readonly DockManager owner;
        public DockPanelCollection(DockManager owner) { this.owner = owner; }
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) if (!Contains(p)) Add(p); }
        public DockPanel this[string name] => this.FirstOrDefault(p => p.Name == name);
        protected override void InsertItem(int index, DockPanel item) { base.InsertItem(index, item); owner?.Attach(item); }
    }

    /// <summary>Keeps the dock panels of Form; panels added to it are placed on the form.</summary>
    public partial class DockManager : Component, ISupportInitialize
    {
        ContainerControl form;
        public DockManager() { RootPanels = new DockPanelCollection(this); Panels = new DockPanelCollection(null); }
        public DockManager(IContainer container) : this() { container?.Add(this); }
        public ContainerControl Form { get => form; set { form = value; foreach (var p in RootPanels) Attach(p); } }
        public DockPanelCollection RootPanels { get; }
        public DockPanelCollection Panels { get; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public string[] TopZIndexControls { get; set; } = new string[0];
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// Setting ActivePanel here only stores the value and does not raise ActivePanelChanged.
        /// DevExpress activates the panel and raises the event.
        /// </summary>
        public DockPanel ActivePanel { get; set; }
        public event DockPanelEventHandler ActivePanelChanged;
        public event DockPanelEventHandler VisibilityChanged;
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub. DevExpress holds back layout updates
        /// between the two calls.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        internal void Attach(DockPanel p)
        {
            p.DockManager = this;
            if (!Panels.Contains(p)) Panels.Add(p);
            if (form != null && p.Parent == null) form.Controls.Add(p);
            p.VisibilityChanged -= OnPanelVisibility; p.VisibilityChanged += OnPanelVisibility;
        }
        void OnPanelVisibility(object sender, DockPanelEventArgs e) => VisibilityChanged?.Invoke(this, e);
        public DockPanel AddPanel(DockingStyle dock)
        {
            var p = new DockPanel { Visibility = DockVisibility.Visible };
            p.Controls.Add(new ControlContainer());
            p.Dock = dock;
            RootPanels.Add(p);
            return p;
        }
        public DockPanel AddPanel(Point floatLocation)
        {
            var p = AddPanel(DockingStyle.Float);
            p.FloatLocation = floatLocation;
            // The panel stays a child control of the form, placed at this point with DockStyle
            // None. DevExpress hosts a floating panel in its own float window instead.
            p.Location = floatLocation;
            return p;
        }
        public DockPanel this[string name] => Panels[name];
        public void RemovePanel(DockPanel panel) { Panels.Remove(panel); RootPanels.Remove(panel); panel.Parent?.Controls.Remove(panel); }
        public void Clear() { foreach (var p in Panels.ToList()) RemovePanel(p); }
        internal void RaiseActivePanelChanged(DockPanel p) => ActivePanelChanged?.Invoke(this, new DockPanelEventArgs(p));
    }
}

namespace DevExpress.XtraBars.Docking.Helpers { internal static class Placeholder { } }

namespace DevExpress.XtraBars.Docking2010.Views
{
    /// <summary>A document view of a DocumentManager.</summary>
    public partial class BaseView : Component, ISupportInitialize
    {
        public DocumentManager Manager { get; internal set; }
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.XtraBars.Docking2010.BaseDocumentCollection Documents { get; } = new DevExpress.XtraBars.Docking2010.BaseDocumentCollection();
        internal virtual void AttachTo(Control container) { }
        public virtual DevExpress.XtraBars.Docking2010.BaseDocument AddDocument(Control control)
        {
            var d = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document { Control = control, Caption = control.Text };
            Documents.Add(d);
            return d;
        }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    using DevExpress.XtraBars.Docking2010.Views;

    public partial class BaseDocument : Component, ISupportInitialize
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; CaptionChanged?.Invoke(this, EventArgs.Empty); } }
        public Image Image { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Control Control { get; set; }
        public string ControlName { get; set; } = "";
        public object Tag { get; set; }
        internal event EventHandler CaptionChanged;
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class BaseDocumentCollection : Collection<BaseDocument>
    {
        public void AddRange(BaseDocument[] docs) { foreach (var d in docs) Add(d); }
    }
    public partial class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }

    /// <summary>Shows its View's documents in ContainerControl (a tabbed view as a TabControl filling the container).</summary>
    public partial class DocumentManager : Component, ISupportInitialize
    {
        Control container;
        BaseView view;
        public DocumentManager() { }
        public DocumentManager(IContainer components) { components?.Add(this); }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public Control ContainerControl { get => container; set { container = value; view?.AttachTo(value); } }
        public Form MdiParent { get => container as Form; set => ContainerControl = value; }
        public BaseView View
        {
            get => view;
            set { view = value; if (value != null) { value.Manager = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); if (container != null) value.AttachTo(container); } }
        }
        public void BeginInit() { }
        public void EndInit() { }
        public BaseDocument GetDocument(Control control) => view?.Documents.FirstOrDefault(d => d.Control == control);
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Docking2010;

    public partial class Document : BaseDocument
    {
        public DocumentGroup Parent { get; internal set; }
        public bool Pinned { get; set; }
    }
    public partial class DocumentGroup : Component, ISupportInitialize
    {
        public BaseDocumentCollection Items { get; } = new BaseDocumentCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class DocumentGroupCollection : Collection<DocumentGroup>
    {
        public void AddRange(DocumentGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    /// <summary>Docks panels and controls as pages of a TabControl.</summary>
    public partial class TabbedViewController
    {
        readonly TabbedView view;
        internal TabbedViewController(TabbedView view) { this.view = view; }
        public bool Dock(DockPanel panel) { view.AddPage(panel); return true; }
        public bool Activate(BaseDocument document) { view.Activate(document); return true; }
        public bool Close(BaseDocument document) { view.Remove(document); return true; }
    }

    public partial class TabbedView : BaseView
    {
        TabControl tabs;
        Control container;
        public TabbedView() { Controller = new TabbedViewController(this); }
        public TabbedView(IContainer container) : this() { container?.Add(this); }
        public TabbedViewController Controller { get; }
        public DocumentGroupCollection DocumentGroups { get; } = new DocumentGroupCollection();
        public BaseDocument ActiveDocument { get; private set; }
        public event EventHandler DocumentActivated;
        internal override void AttachTo(Control c) { container = c; }
        TabControl Tabs
        {
            get
            {
                if (tabs == null)
                {
                    tabs = new TabControl { Dock = DockStyle.Fill };
                    tabs.SelectedIndexChanged += (s, e) =>
                    {
                        ActiveDocument = tabs.SelectedTab?.Tag as BaseDocument;
                        DocumentActivated?.Invoke(this, EventArgs.Empty);
                    };
                    if (container != null) { container.Controls.Add(tabs); tabs.BringToFront(); }
                }
                return tabs;
            }
        }
        internal void AddPage(Control panel)
        {
            var doc = Documents.FirstOrDefault(d => d.Control == panel) ?? base.AddDocument(panel);
            var page = new TabPage(panel.Text) { Tag = doc };
            doc.CaptionChanged += (s, e) => page.Text = doc.Caption;
            if (panel is DockPanel dp) { dp.Dock = DockingStyle.Fill; dp.DockedAsTabbedDocument = true; }
            else panel.Dock = DockStyle.Fill;
            page.Controls.Add(panel);
            Tabs.TabPages.Add(page);
            if (DocumentGroups.Count == 0) DocumentGroups.Add(new DocumentGroup());
            DocumentGroups[0].Items.Add(doc);
            if (doc is Document d) d.Parent = DocumentGroups[0];
        }
        /// <summary>Adds the document; once the tabs exist it also gets its page.</summary>
        public override BaseDocument AddDocument(Control control)
        {
            var d = base.AddDocument(control);
            // In this stub, until a panel has been docked through the controller, the document is
            // only added to Documents and no page is shown. DevExpress displays each added
            // document in the view.
            if (tabs != null) AddPage(control);
            return d;
        }
        internal void Activate(BaseDocument d) { var p = tabs?.TabPages.Cast<TabPage>().FirstOrDefault(x => x.Tag == d); if (p != null) tabs.SelectedTab = p; }
        internal void Remove(BaseDocument d) { var p = tabs?.TabPages.Cast<TabPage>().FirstOrDefault(x => x.Tag == d); if (p != null) tabs.TabPages.Remove(p); Documents.Remove(d); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public partial class FlyoutCommand
    {
        public FlyoutCommand() { }
        public FlyoutCommand(string text, DialogResult result) { Text = text; Result = result; }
        public string Text { get; set; } = "";
        public DialogResult Result { get; set; }
        public object Image { get; set; }
    }
    public partial class FlyoutCommandCollection : Collection<FlyoutCommand>
    {
        public void AddRange(FlyoutCommand[] commands) { foreach (var c in commands) Add(c); }
    }
    public partial class FlyoutAction
    {
        public string Caption { get; set; } = "";
        public string Description { get; set; } = "";
        public Image Image { get; set; }
        public FlyoutCommandCollection Commands { get; } = new FlyoutCommandCollection();
    }
    public partial class FlyoutProperties
    {
        public FlyoutStyle Style { get; set; }
        public bool ButtonSize2 { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public enum FlyoutStyle { Popup, MessageBox }

    /// <summary>
    /// A modal dialog showing an action's caption/description, an optional content control and the action's command buttons.
    /// With VELREVEX_NONINTERACTIVE=1 it is not shown and the result is OK.
    /// </summary>
    public partial class FlyoutDialog : DevExpress.XtraEditors.XtraForm
    {
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
        public FlyoutDialog() : this(null, null, null) { }
        public FlyoutDialog(Form owner, FlyoutAction action) : this(owner, action, null) { }
        public FlyoutDialog(Form owner, Control content) : this(owner, null, content) { }
        public FlyoutDialog(Form owner, FlyoutAction action, Control content)
        {
            OwnerForm = owner; Action = action; Content = content;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            Text = action?.Caption ?? "";
            var size = content?.Size ?? new Size(360, 80);
            ClientSize = new Size(Math.Max(320, size.Width + 16), size.Height + 56 + (string.IsNullOrEmpty(action?.Description) ? 0 : 30));
            if (content != null) { content.Dock = DockStyle.Fill; Controls.Add(content); }
            if (!string.IsNullOrEmpty(action?.Description)) Controls.Add(new Label { Text = action.Description, Dock = DockStyle.Top, Height = 30 });
            Controls.Add(buttons);
            var commands = action != null && action.Commands.Count > 0 ? action.Commands.ToList() : (content == null ? new List<FlyoutCommand> { new FlyoutCommand("OK", DialogResult.OK) } : new List<FlyoutCommand>());
            foreach (var c in commands) { var b = new Button { Text = c.Text, DialogResult = c.Result, AutoSize = true }; buttons.Controls.Add(b); }
        }
        public Form OwnerForm { get; }
        public FlyoutAction Action { get; }
        public Control Content { get; }
        public FlyoutProperties Properties { get; } = new FlyoutProperties();
        public static bool NonInteractive => DevExpress.XtraEditors.XtraMessageBox.NonInteractive;
        public DialogResult ShowFlyout()
        {
            // When XtraMessageBox.NonInteractive is set, this stub returns OK without showing
            // anything. DevExpress always shows the flyout.
            if (NonInteractive) return DialogResult.OK;
            return OwnerForm != null ? ShowDialog(OwnerForm) : ShowDialog();
        }
        public static DialogResult Show(Form owner, FlyoutAction action) { using (var d = new FlyoutDialog(owner, action)) return d.ShowFlyout(); }
        public static DialogResult Show(Form owner, Control content) { using (var d = new FlyoutDialog(owner, content)) return d.ShowFlyout(); }
        public static DialogResult Show(Form owner, Control content, FlyoutAction action) { using (var d = new FlyoutDialog(owner, action, content)) return d.ShowFlyout(); }
        public static DialogResult Show(Form owner, FlyoutAction action, Control content) => Show(owner, content, action);
        /// <summary>
        /// The FlyoutProperties argument is ignored in this stub, so Style and Appearance have no
        /// effect. DevExpress applies them to the flyout.
        /// </summary>
        public static DialogResult Show(Form owner, Control content, FlyoutAction action, FlyoutProperties properties) => Show(owner, content, action);
        public static DialogResult Show(Form owner, FlyoutAction action, FlyoutProperties properties) => Show(owner, action);
    }
}
