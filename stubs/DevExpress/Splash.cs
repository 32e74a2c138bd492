// Stand-in for the DevExpress splash and wait forms (XtraSplashScreen, XtraWaitForm), built on System.Windows.Forms: the wait form is not shown, its state is kept.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A wait form (the program's WaitForm1 classes derive from it).</summary>
    public partial class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public WaitForm() { ShowInTaskbar = false; FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterParent; }
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
        public ShowFormOnTopMode ShowOnTopMode { get; set; }
    }
    public enum ShowFormOnTopMode { Default, ObsoleteAboveParent, AboveParent, AboveAll }

    /// <summary>The animated "please wait" panel of a wait form: caption and description labels.</summary>
    public partial class ProgressPanel : DevExpress.XtraEditors.PanelControl
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 20, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        readonly Label description = new Label { Dock = DockStyle.Top, Height = 18 };
        public ProgressPanel() { Controls.Add(description); Controls.Add(caption); Caption = "Please Wait"; Description = "Loading ..."; }
        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
        public bool ShowCaption { get => caption.Visible; set => caption.Visible = value; }
        public bool ShowDescription { get => description.Visible; set => description.Visible = value; }
        public int AnimationToTextDistance { get; set; }
        public int BarAnimationElementThickness { get; set; }
        public int ImageHorzOffset { get; set; }
        public bool AnimationAcceleration { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public DevExpress.Utils.Animation.WaitingAnimatorType WaitAnimationType { get; set; }
    }
}

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType { Default, Bar, Line, Ring }
}

namespace DevExpress.XtraSplashScreen
{
    public enum SplashFormStartPosition { Default, Manual }
    public enum ParentFormState { Locked, Unlocked }

    public partial class SplashScreen : DevExpress.XtraEditors.XtraForm
    {
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>Shows wait and splash forms: here nothing is shown, IsSplashFormVisible tells whether one would be open.</summary>
    public partial class SplashScreenManager : Component
    {
        static SplashScreenManager defaultManager;
        public SplashScreenManager() { }
        public SplashScreenManager(IContainer container) { container?.Add(this); }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { ParentForm = parentForm; SplashFormType = splashFormType; }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened) : this(parentForm, splashFormType, useFadeIn, useFadeOut) { }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, ParentFormState parentFormState) : this(parentForm, splashFormType, useFadeIn, useFadeOut) { }
        public Form ParentForm { get; set; }
        public Type SplashFormType { get; set; }
        public int ClosingDelay { get; set; }
        public SplashFormStartPosition SplashFormStartPosition { get; set; }
        public Point SplashFormLocation { get; set; }
        public Type ActiveSplashFormTypeInfo => SplashFormType;
        public bool IsSplashFormVisible { get; private set; }
        public string Caption { get; private set; } = "";
        public string Description { get; private set; } = "";
        public static SplashScreenManager Default => defaultManager;
        /// <summary>
        /// Only sets IsSplashFormVisible and makes this manager the Default; no form of
        /// SplashFormType is created or shown, whereas DevExpress opens the wait form.
        /// </summary>
        public void ShowWaitForm() { IsSplashFormVisible = true; defaultManager = this; }
        public void CloseWaitForm() { IsSplashFormVisible = false; if (defaultManager == this) defaultManager = null; }
        /// <summary>
        /// The caption is only stored here, as is the description below; DevExpress passes them on
        /// to the open wait form's SetCaption and SetDescription.
        /// </summary>
        public void SetWaitFormCaption(string caption) => Caption = caption ?? "";
        public void SetWaitFormDescription(string description) => Description = description ?? "";
        public void SendCommand(Enum cmd, object arg) { }
        public static void ShowForm(Type type) => ShowForm(null, type, false, false, false);
        public static void ShowForm(Form parentForm, Type type) => ShowForm(parentForm, type, false, false, false);
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            // Creates a manager marked visible without showing any form, and the fade and throw
            // flags are ignored; DevExpress creates and shows a form of the given type.
            defaultManager = new SplashScreenManager(parentForm, type, useFadeIn, useFadeOut) { IsSplashFormVisible = true };
        }
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut) => ShowForm(parentForm, type, useFadeIn, useFadeOut, false);
        public static void ShowWaitForm(Form parentForm, Type type) => ShowForm(parentForm, type);
        public static void CloseForm() { if (defaultManager != null) defaultManager.IsSplashFormVisible = false; defaultManager = null; }
        public static void CloseForm(bool throwExceptionIfAlreadyClosed) => CloseForm();
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm) => CloseForm();
    }
}
