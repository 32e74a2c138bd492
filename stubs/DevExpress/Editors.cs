// Stand-in for the DevExpress editors (XtraEditors: BaseEdit family, buttons, labels, panels, forms), built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }

    /// <summary>Something editors may name as their StyleController (a LayoutControl or a StyleController component).</summary>
    public interface IStyleController { }

    public partial class StyleController : Component, IStyleController
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>Root of the stand-in controls: a Control with init brackets and kept style settings.</summary>
    public partial class BaseControl : Control, ISupportInitialize
    {
        public BaseControl() { }
        protected bool IsInitializing { get; private set; }
        public virtual void BeginInit() { IsInitializing = true; }
        public virtual void EndInit() { IsInitializing = false; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string ToolTip { get; set; } = "";
        public string ToolTipTitle { get; set; } = "";
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public IStyleController StyleController { get; set; }
        public BorderStyles BorderStyle { get; set; }

        /// <summary>Lets the clicks and keys of an inner control reach this control's own events.</summary>
        protected void HookInner(Control inner)
        {
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.MouseDown += (s, e) => OnMouseDown(Translate(inner, e));
            inner.MouseUp += (s, e) => OnMouseUp(Translate(inner, e));
            inner.MouseMove += (s, e) => OnMouseMove(Translate(inner, e));
        }
        MouseEventArgs Translate(Control inner, MouseEventArgs e)
        {
            var p = new Point(e.X + inner.Left, e.Y + inner.Top);
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }
    }

    /// <summary>
    /// An editor: holds EditValue, shows it as text, raises EditValueChanging/EditValueChanged (kept in Properties, sender is the editor).
    /// An "EditValue" data binding is written back to its source on every change that does not come from the binding itself.
    /// </summary>
    [DefaultBindingProperty("EditValue")]
    public partial class BaseEdit : BaseControl
    {
        readonly RepositoryItem properties;
        object editValue;
        bool bindingPush;
        int writingBack;
        protected int updatingDisplay;

        public BaseEdit() : this(new RepositoryItem()) { }
        protected BaseEdit(RepositoryItem properties)
        {
            this.properties = properties ?? new RepositoryItem();
            this.properties.OwnerEdit = this;
            this.properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            SetStyle(ControlStyles.Selectable, false);
            DataBindings.CollectionChanged += OnBindingsChanged;
        }
        protected override Size DefaultSize => new Size(100, 20);
        public RepositoryItem Properties => properties;
        public virtual string EditorTypeName => GetType().Name;

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => properties.CustomDisplayText += value; remove => properties.CustomDisplayText -= value; }
        public event InvalidValueExceptionEventHandler InvalidValue;

        [Bindable(true)]
        public virtual object EditValue { get => editValue; set => SetEditValueCore(value, false); }
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public string ErrorText { get; set; } = "";
        public bool IsEditorActive => ContainsFocus;
        public bool InplaceType { get; set; }
        public virtual bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }

        /// <summary>Sets the value as the user would (written back to bindings, IsModified set).</summary>
        protected void SetEditValueByUser(object value) => SetEditValueCore(value, true);
        protected virtual void SetEditValueCore(object value, bool byUser)
        {
            bool fromBinding = bindingPush;
            bindingPush = false;
            if (Equals(editValue, value))
            {
                UpdateDisplay();
                return;
            }
            var ce = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(this, ce);
            if (ce.Cancel) { UpdateDisplay(); return; }
            OldEditValue = editValue;
            editValue = ce.NewValue;
            if (byUser) IsModified = true;
            OnEditValueAccepted(editValue);
            string oldText = lastText;
            UpdateDisplay();
            if (!fromBinding) WriteBindings();
            OnEditValueChanged();
            if (oldText != lastText) OnTextChanged(EventArgs.Empty);
        }
        /// <summary>Called with a new value before the display is refreshed (editors sync their own state here).</summary>
        protected virtual void OnEditValueAccepted(object value) { }
        protected virtual void OnEditValueChanged() => properties.RaiseEditValueChanged(this, EventArgs.Empty);

        /// <summary>
        /// Hooks an "EditValue" binding: its pushes are not written back, and a change of the bound item (ListChanged of a
        /// BindingSource, PropertyChanged of an object) is read into the editor (Mono's Binding does not re-read on its own).
        /// </summary>
        void OnBindingsChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action != CollectionChangeAction.Add || !(e.Element is Binding b) || !string.Equals(b.PropertyName, "EditValue", StringComparison.OrdinalIgnoreCase)) return;
            b.Format += (s, a) => bindingPush = true;
            // An empty editor writes an empty property (a value type's default), not DBNull, which the binding can't write and so keeps the focus.
            b.Parse += (s, a) => { if (ValueHelper.IsNull(a.Value)) a.Value = a.DesiredType.IsValueType && Nullable.GetUnderlyingType(a.DesiredType) == null ? Activator.CreateInstance(a.DesiredType) : null; };
            if (b.DataSource is IBindingList list)
                list.ListChanged += (s, a) => { if (a.ListChangedType == ListChangedType.ItemChanged || a.ListChangedType == ListChangedType.Reset) ReadBinding(b); };
            else if (b.DataSource is INotifyPropertyChanged npc)
                npc.PropertyChanged += (s, a) => ReadBinding(b);
        }
        void ReadBinding(Binding b)
        {
            if (writingBack > 0 || IsDisposed || !b.IsBinding) return;
            writingBack++;
            try { b.ReadValue(); } catch (Exception) { }
            finally { writingBack--; bindingPush = false; }
        }
        void WriteBindings()
        {
            if (writingBack > 0) return;
            writingBack++;
            try
            {
                foreach (Binding b in DataBindings)
                {
                    if (!string.Equals(b.PropertyName, "EditValue", StringComparison.OrdinalIgnoreCase)) continue;
                    try { b.WriteValue(); } catch (Exception) { }
                }
            }
            finally { writingBack--; }
        }

        string lastText = "";
        /// <summary>The text this editor shows for its value.</summary>
        protected virtual string GetDisplayTextCore() => properties.GetDisplayText(editValue);
        public override string Text
        {
            get => GetDisplayTextCore() ?? "";
            set => SetTextCore(value);
        }
        protected virtual void SetTextCore(string text) => EditValue = text;

        /// <summary>Refreshes the inner control from the value and settings.</summary>
        public void UpdateDisplay()
        {
            updatingDisplay++;
            try { lastText = GetDisplayTextCore() ?? ""; UpdateDisplayCore(lastText); }
            finally { updatingDisplay--; }
        }
        protected virtual void UpdateDisplayCore(string text) { Invalidate(); }
        protected virtual void OnPropertiesChanged() { UpdateDisplay(); }
        public override void EndInit() { base.EndInit(); UpdateDisplay(); }
        public override void Refresh() { UpdateDisplay(); base.Refresh(); }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var a = properties.Appearance;
            if (a.Options.UseFont && a.FontSet) Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) BackColor = a.BackColor;
            UpdateDisplay();
        }

        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this, e); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) CommitText();
            base.OnKeyDown(e);
            properties.RaiseKeyDown(this, e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
            {
                Parent.SelectNextControl(this, true, true, true, true);
                e.Handled = true;
            }
        }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); properties.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.RaiseKeyPress(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { CommitText(); base.OnLeave(e); properties.RaiseLeave(this, e); }
        protected override void OnValidating(CancelEventArgs e) { CommitText(); base.OnValidating(e); properties.RaiseValidating(this, e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); var c = FocusTarget; if (c != null && c.CanFocus) c.Focus(); }
        /// <summary>The inner control that takes the focus.</summary>
        protected virtual Control FocusTarget => Controls.Count > 0 ? Controls[Controls.Count - 1] : null;
        /// <summary>Takes typed text into the value (editors whose text is parsed on Enter, on leaving and on validating).</summary>
        protected virtual void CommitText() { }

        public bool DoValidate() { CommitText(); var e = new CancelEventArgs(); OnValidating(e); if (!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }
        public virtual void Reset() { EditValue = null; IsModified = false; }
        public virtual void SelectAll() { }
        public virtual void DeselectAll() { }
        /// <summary>
        /// Does nothing in this stub. DevExpress passes the given key message on to the editor, as
        /// if it had been typed into it.
        /// </summary>
        public void SendKey(object message, EventArgs e) { }
    }

    /// <summary>A single-line text editor over a TextBox.</summary>
    public partial class TextEdit : BaseEdit
    {
        protected readonly TextBox textBox = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Dock = DockStyle.Fill };
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        bool typing;
        protected TextEdit(RepositoryItemTextEdit properties) : base(properties)
        {
            Controls.Add(textBox);
            HookInner(textBox);
            textBox.TextChanged += (s, e) =>
            {
                if (updatingDisplay > 0 || !TypesIntoValue) return;
                typing = true;
                try { SetEditValueByUser(ParseText(textBox.Text)); } finally { typing = false; }
            };
        }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        protected override Control FocusTarget => textBox;
        /// <summary>Whether typing changes the value at once (true for plain text editors).</summary>
        protected virtual bool TypesIntoValue => true;
        /// <summary>Whether the box may be typed into.</summary>
        protected virtual bool TextEditable => true;

        /// <summary>The value for typed text: numbers for a numeric mask, null for empty text over a non-text value.</summary>
        protected virtual object ParseText(string s)
        {
            if (s.Length == 0) return EditValue is string ? "" : null;
            // Of all mask types, only a numeric mask has an effect here, and only when the text is
            // turned into a value. Typing is not restricted, and the other mask types keep the
            // text as typed. DevExpress enforces the mask while the user types.
            if (Properties.Mask.MaskType == MaskType.Numeric)
            {
                if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d))
                {
                    var cur = EditValue;
                    if (cur != null && !(cur is string) && cur is IConvertible)
                        try { return Convert.ChangeType(d, cur.GetType(), CultureInfo.CurrentCulture); } catch (Exception) { }
                    return d;
                }
            }
            return s;
        }
        /// <summary>
        /// CommitText of the editors that parse their text: nothing when the box shows the value's text, null for an empty box,
        /// else the value parse gives (null: the text is not understood and the value's text is shown again).
        /// </summary>
        protected void CommitParsedText(Func<string, object> parse)
        {
            string s = textBox.Text.Trim();
            if (s == (Properties.FormatValue(Properties.DisplayFormat, EditValue) ?? "")) return;
            if (s.Length == 0) { SetEditValueByUser(null); return; }
            var value = parse(s);
            if (value != null) SetEditValueByUser(value);
            else UpdateDisplay();
        }
        /// <summary>The text in the box: the value in its edit format (NullText is not typed into the box).</summary>
        protected virtual string GetEditText()
        {
            if (ValueHelper.IsNull(EditValue)) return "";
            string f = Properties.EditFormat.FormatString;
            return Properties.FormatValue(string.IsNullOrEmpty(f) ? Properties.DisplayFormat : Properties.EditFormat, EditValue);
        }
        /// <summary>Text editors show the value in its edit format; the others (dates, lookups) their display text.</summary>
        protected override string GetDisplayTextCore()
            => updatingDisplay > 0 ? (TextEditable && TypesIntoValue ? GetEditText() : Properties.GetDisplayText(EditValue)) : textBox.Text;
        protected override void UpdateDisplayCore(string text)
        {
            if (!typing && textBox.Text != text) textBox.Text = text;
            textBox.ReadOnly = ReadOnly || !TextEditable;
            // A MaxLength of 0 gives the box the TextBox limit of 32767 characters here.
            // DevExpress treats 0 as no limit at all.
            textBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            textBox.CharacterCasing = Properties.CharacterCasing;
            if (Properties.PasswordChar != '\0') textBox.PasswordChar = Properties.PasswordChar;
            textBox.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
        }
        protected override void SetTextCore(string text)
        {
            if (TextEditable && TypesIntoValue) SetEditValueCore(ParseText(text ?? ""), false);
            else EditValue = text;
        }
        public override void SelectAll() => textBox.SelectAll();
        public override void DeselectAll() => textBox.SelectionLength = 0;
        public int SelectionStart { get => textBox.SelectionStart; set => textBox.SelectionStart = value; }
        public int SelectionLength { get => textBox.SelectionLength; set => textBox.SelectionLength = value; }
        public string SelectedText { get => textBox.SelectedText; set => textBox.SelectedText = value; }
        public void Select(int start, int length) => textBox.Select(start, length);
        public void ScrollToCaret() => textBox.ScrollToCaret();
        public void Copy() => textBox.Copy();
        public void Paste() => textBox.Paste();
        public void Cut() => textBox.Cut();
        public void Undo() => textBox.Undo();
        public bool CanUndo => textBox.CanUndo;
        public int MaskBoxLength => textBox.TextLength;
        public TextBox MaskBox => textBox;
    }

    public partial class MemoEdit : TextEdit
    {
        public MemoEdit() : this(new RepositoryItemMemoEdit()) { }
        protected MemoEdit(RepositoryItemMemoEdit properties) : base(properties)
        {
            textBox.Multiline = true;
            textBox.AcceptsReturn = true;
            textBox.ScrollBars = ScrollBars.Vertical;
        }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override Size DefaultSize => new Size(100, 96);
        public string[] Lines { get => textBox.Lines; set => Text = string.Join(Environment.NewLine, value ?? new string[0]); }
        protected override void UpdateDisplayCore(string text)
        {
            base.UpdateDisplayCore(text);
            textBox.WordWrap = Properties.WordWrap;
            textBox.ScrollBars = Properties.ScrollBars;
            textBox.AcceptsTab = Properties.AcceptsTab;
            textBox.AcceptsReturn = Properties.AcceptsReturn;
        }
    }

    /// <summary>A text editor with EditorButtons at its edge; a click raises ButtonClick/ButtonPressed.</summary>
    public partial class ButtonEdit : TextEdit
    {
        readonly List<Button> buttonControls = new List<Button>();
        string buttonSignature;
        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        protected ButtonEdit(RepositoryItemButtonEdit properties) : base(properties) { }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        public event ButtonPressedEventHandler ButtonPressed { add => Properties.ButtonPressed += value; remove => Properties.ButtonPressed -= value; }
        protected override bool TextEditable => Properties.TextEditStyle == TextEditStyles.Standard;
        /// <summary>Buttons shown in addition to Properties.Buttons (a drop-down button of popup editors that define none).</summary>
        protected virtual IEnumerable<EditorButton> ImplicitButtons => Enumerable.Empty<EditorButton>();

        protected override void UpdateDisplayCore(string text)
        {
            base.UpdateDisplayCore(text);
            textBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            var wanted = Properties.Buttons.Where(b => b.Visible).Concat(ImplicitButtons).ToList();
            string signature = string.Join("|", wanted.Select(b => b.GetHashCode() + ":" + b.Kind + ":" + b.Caption + ":" + b.Width + ":" + b.IsLeft + ":" + (b.ImageOptions.Image?.GetHashCode() ?? 0))) + textBox.Visible;
            if (signature != buttonSignature)
            {
                buttonSignature = signature;
                SuspendLayout();
                foreach (var c in buttonControls) { Controls.Remove(c); c.Dispose(); }
                buttonControls.Clear();
                foreach (var b in wanted)
                {
                    var btn = new Button
                    {
                        Tag = b, Text = ButtonText(b), Image = b.ImageOptions.Image, Enabled = b.Enabled, TabStop = false,
                        FlatStyle = FlatStyle.Flat, Margin = Padding.Empty, Padding = Padding.Empty,
                        Width = b.Width > 0 ? b.Width : (b.Kind == ButtonPredefines.Glyph && !string.IsNullOrEmpty(b.Caption) ? Math.Max(20, TextRenderer.MeasureText(b.Caption, Font).Width + 8) : 18),
                        Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right
                    };
                    btn.FlatAppearance.BorderSize = 1;
                    if (!textBox.Visible && wanted.Count == 1) btn.Dock = DockStyle.Fill;
                    btn.Click += (s, e) => PerformButtonClick((EditorButton)((Button)s).Tag);
                    buttonControls.Add(btn);
                    Controls.Add(btn);
                }
                textBox.BringToFront();
                ResumeLayout();
            }
            if (!textBox.Visible && buttonControls.Count == 1 && buttonControls[0].Image == null)
            {
                var b = (EditorButton)buttonControls[0].Tag;
                buttonControls[0].Text = b.Kind == ButtonPredefines.Glyph && string.IsNullOrEmpty(b.Caption) ? text : ButtonText(b);
            }
            foreach (var c in buttonControls) c.Enabled = ((EditorButton)c.Tag).Enabled;
        }
        static string ButtonText(EditorButton b) => b.ImageOptions.Image != null && b.Kind == ButtonPredefines.Glyph ? "" : b.DisplayGlyph;

        /// <summary>Acts as a click on the button: popup editors open their popup on their drop-down button.</summary>
        public virtual void PerformButtonClick(EditorButton button)
        {
            if (button == null) return;
            Properties.RaiseButtonPressedAndClick(this, button);
        }
        public void PerformClick(EditorButton button) => PerformButtonClick(button);
    }

    public partial class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit() : this(new RepositoryItemHyperLinkEdit()) { }
        protected HyperLinkEdit(RepositoryItemHyperLinkEdit properties) : base(properties) { textBox.ForeColor = Color.Blue; }
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        public event OpenLinkEventHandler OpenLink { add => Properties.OpenLink += value; remove => Properties.OpenLink -= value; }
        /// <summary>Raises OpenLink; no browser is started.</summary>
        public void ShowBrowser() => Properties.RaiseOpenLink(this, new OpenLinkEventArgs(EditValue));
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); ShowBrowser(); }
    }

    /// <summary>A ButtonEdit whose drop-down button opens a popup (a ToolStripDropDown hosting the editor's list or container).</summary>
    public partial class PopupBaseEdit : ButtonEdit
    {
        static readonly EditorButton implicitCombo = new EditorButton(ButtonPredefines.Combo);
        ToolStripDropDown dropDown;
        Control popupContent;
        /// <summary>Leaves the keys (arrows, Enter, Home ...) to the list in it: Mono's drop-down, the keyboard's target while open, takes them first.</summary>
        sealed class PopupDropDown : ToolStripDropDown { protected override bool ProcessDialogKey(Keys keyData) => false; }
        bool closing;
        DateTime shutByClickAt;   // Mono's drop-down shuts at the mouse press on its own editor, whose click then must not open it again
        public PopupBaseEdit() : this(new RepositoryItemPopupBase()) { }
        protected PopupBaseEdit(RepositoryItemPopupBase properties) : base(properties) { }
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event CancelEventHandler QueryPopUp { add => Properties.QueryPopUp += value; remove => Properties.QueryPopUp -= value; }
        public event EventHandler Popup { add => Properties.Popup += value; remove => Properties.Popup -= value; }
        public event CancelEventHandler QueryCloseUp { add => Properties.QueryCloseUp += value; remove => Properties.QueryCloseUp -= value; }
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }
        public event ClosedEventHandler Closed { add => Properties.Closed += value; remove => Properties.Closed -= value; }
        public bool IsPopupOpen => dropDown != null && dropDown.Visible;
        protected override IEnumerable<EditorButton> ImplicitButtons
        {
            get { if (!Properties.Buttons.Any(b => b.IsDropDownKind)) yield return implicitCombo; }
        }
        public override void PerformButtonClick(EditorButton button)
        {
            if (button != null && button.IsDropDownKind) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); return; }
            base.PerformButtonClick(button);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!TextEditable && Properties.TextEditStyle != TextEditStyles.HideTextEditor && !IsPopupOpen) ShowPopup();
        }

        /// <summary>The control shown in the popup; null when there is none.</summary>
        protected virtual Control CreatePopupContent() => null;
        /// <summary>The value the popup holds now (taken when it closes normally).</summary>
        protected virtual object GetPopupValue() => EditValue;
        /// <summary>Whether closing the popup by a click outside it keeps its value.</summary>
        protected virtual bool AcceptOnOuterClose => false;
        protected virtual void OnPopupClosedCore(Control content) { content.Dispose(); }

        public virtual void ShowPopup()
        {
            if (IsPopupOpen || !Enabled || ReadOnly || (DateTime.UtcNow - shutByClickAt).TotalMilliseconds < 500 || !Properties.RaiseQueryPopUpAndBeforePopup(this)) return;
            popupContent = CreatePopupContent();
            if (popupContent == null) return;
            if (popupContent.Width < Width) popupContent.Width = Width;
            dropDown = new PopupDropDown { AutoSize = true, Padding = Padding.Empty, Font = popupContent.Font }; // the font its content was measured in
            var host = new ToolStripControlHost(popupContent) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = popupContent.Size };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, e) =>
            {
                if (e.CloseReason == ToolStripDropDownCloseReason.AppClicked && RectangleToScreen(ClientRectangle).Contains(MousePosition)) shutByClickAt = DateTime.UtcNow;
                if (!closing) ClosePopupCore(AcceptOnOuterClose, PopupCloseMode.Normal);
            };
            dropDown.Show(this, new Point(0, Height));
            popupContent.Focus();
            Properties.RaisePopup(this, EventArgs.Empty);
        }
        /// <summary>Closes the popup and takes its value.</summary>
        public void ClosePopup() => ClosePopupCore(true, PopupCloseMode.Normal);
        public void CancelPopup() => ClosePopupCore(false, PopupCloseMode.Cancel);
        /// <summary>Closes the popup with the given value chosen (what a click on a list row does).</summary>
        protected void AcceptPopupValue(object value) => ClosePopupCore(true, PopupCloseMode.Normal, value, true);
        void ClosePopupCore(bool accept, PopupCloseMode mode) => ClosePopupCore(accept, mode, null, false);
        void ClosePopupCore(bool accept, PopupCloseMode mode, object value, bool valueGiven)
        {
            if (dropDown == null || closing) return;
            closing = true;
            try
            {
                object v = valueGiven ? value : (accept ? GetPopupValue() : EditValue);
                var e = new CloseUpEventArgs(v, accept, mode);
                Properties.RaiseCloseUp(this, e);
                var dd = dropDown; var content = popupContent;
                dropDown = null; popupContent = null;
                if (dd.Visible) dd.Close();
                // Mono's Close leaves the drop-down the keyboard's target, which its message loop then reads after the Dispose.
                typeof(ToolStrip).GetProperty("KeyboardActive", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.SetValue(dd, false);
                OnPopupClosedCore(content);
                // Mono's host disposes its control with it (also when finalized): a kept content (a popup container's control) leaves it first.
                if (!content.IsDisposed) { GC.SuppressFinalize(dd.Items[0]); dd.Items.Clear(); }
                dd.Dispose();
                if (e.AcceptValue) SetEditValueByUser(e.Value);
                Properties.RaiseClosed(this, new ClosedEventArgs(mode));
                if (CanFocus) textBox.Focus();
            }
            finally { closing = false; }
        }
    }

    /// <summary>A ComboBoxEdit: free text or one of Properties.Items (DisableTextEditor: items only).</summary>
    public partial class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        protected ComboBoxEdit(RepositoryItemComboBox properties) : base(properties) { }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }
        protected override bool TextEditable => Properties.TextEditStyle == TextEditStyles.Standard;
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (ValueHelper.ValuesEqual(Properties.Items[i], EditValue)) return i; return -1; }
            set => SetEditValueByUser(value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null);
        }
        public object SelectedItem { get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; set => EditValue = value; }
        protected override object ParseText(string s)
        {
            foreach (var i in Properties.Items) if (string.Equals(Convert.ToString(i), s)) return i;
            return base.ParseText(s);
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseSelectedIndexChanged(this); }
        protected override Control CreatePopupContent()
        {
            var lb = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            foreach (var i in Properties.Items) lb.Items.Add(Properties.GetDisplayText(i));
            lb.SelectedIndex = Properties.Items.Count > 0 ? Math.Max(SelectedIndex, 0) : -1; // the chosen item, else the first (as the lookups)
            lb.Height = Math.Max(1, Math.Min(Properties.Items.Count, Math.Max(Properties.DropDownRows, 1))) * lb.ItemHeight + 4;
            lb.Width = Width;
            lb.MouseClick += (s, e) => { if (lb.SelectedIndex >= 0) AcceptPopupValue(Properties.Items[lb.SelectedIndex]); };
            lb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && lb.SelectedIndex >= 0) AcceptPopupValue(Properties.Items[lb.SelectedIndex]); else if (e.KeyCode == Keys.Escape) CancelPopup(); };
            return lb;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly || IsPopupOpen || Properties.Items.Count == 0) return;
            if (e.KeyCode == Keys.Down) { SelectedIndex = Math.Min(SelectedIndex + 1, Properties.Items.Count - 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Up) { SelectedIndex = Math.Max(SelectedIndex - 1, 0); e.Handled = true; }
        }
    }

    public partial class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() : base(new RepositoryItemImageComboBox()) { }
    }

    /// <summary>
    /// Lists Properties.DataSource by DisplayMember; choosing a row sets EditValue to its ValueMember.
    /// The rows are read from the data source again after DataSource/DisplayMember/ValueMember change, a list change, ForceInitialize or Refresh.
    /// </summary>
    public partial class LookUpEditBase : PopupBaseEdit
    {
        public LookUpEditBase() : this(new RepositoryItemLookUpEdit()) { }
        protected LookUpEditBase(RepositoryItemLookUpEditBase properties) : base(properties) { }
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        public event ProcessNewValueEventHandler ProcessNewValue { add => Properties.ProcessNewValue += value; remove => Properties.ProcessNewValue -= value; }
        /// <summary>
        /// Lookups are never typed into in this stub, whatever Properties.TextEditStyle says; rows
        /// are chosen only from the popup or with the arrow keys. DevExpress's LookUpEdit accepts
        /// typed text by default and searches its rows for it.
        /// </summary>
        protected override bool TextEditable => false;
        protected override bool TypesIntoValue => false;
        /// <summary>The data source row of the current value, or null.</summary>
        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
        public object GetColumnValue(string fieldName) => ValueHelper.GetMemberValue(GetSelectedDataRow(), fieldName);
        public int ItemIndex
        {
            get => Properties.GetIndexByKeyValue(EditValue);
            set { var rows = Properties.GetRows(); SetEditValueByUser(value >= 0 && value < rows.Count ? Properties.GetRowKey(rows[value]) : null); }
        }
        public void ForceInitialize() => Properties.ForceInitialize();
        public override void Refresh() { Properties.Invalidate(); base.Refresh(); }
        public void RefreshEditValue() => UpdateDisplay();

        /// <summary>The (field, caption) columns shown in the popup.</summary>
        protected virtual List<KeyValuePair<string, string>> PopupColumns => new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(Properties.DisplayMember, Properties.DisplayMember) };
        protected virtual bool PopupShowHeader => false;
        /// <summary>Whether a row may be chosen (a tree lookup asks its TreeList's BeforeFocusNode).</summary>
        protected virtual bool CanChooseRow(object row) => true;
        void Choose(object row) { if (CanChooseRow(row)) AcceptPopupValue(Properties.GetRowKey(row)); }

        protected override Control CreatePopupContent()
        {
            var rows = Properties.GetPopupRows().ToList();
            var cols = PopupColumns;
            if (cols.Count == 0) cols = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(Properties.DisplayMember, "") };
            var lv = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            lv.HeaderStyle = PopupShowHeader && cols.Count > 1 ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
            int width = Math.Max(Width, 120);
            foreach (var c in cols) lv.Columns.Add(c.Value ?? "", Math.Max(60, (width - 4) / cols.Count));
            int current = -1;
            foreach (var r in rows)
            {
                string first = new string(' ', r.Value * 4) + (cols[0].Key == Properties.DisplayMember ? Properties.GetRowDisplayText(r.Key) : Convert.ToString(ValueHelper.GetMemberValue(r.Key, cols[0].Key)));
                var item = new ListViewItem(first) { Tag = r.Key };
                for (int i = 1; i < cols.Count; i++) item.SubItems.Add(Convert.ToString(ValueHelper.GetMemberValue(r.Key, cols[i].Key)));
                lv.Items.Add(item);
                if (current < 0 && ValueHelper.ValuesEqual(Properties.GetRowKey(r.Key), EditValue)) current = lv.Items.Count - 1;
            }
            if (lv.Items.Count > 0) { current = Math.Max(current, 0); lv.Items[current].Selected = true; lv.Items[current].Focused = true; } // the chosen row, else the first
            // Room for the rows in the list's font, the header, and a scroll bar when the columns are wider than the list.
            bool wide = lv.Columns.Cast<ColumnHeader>().Sum(c => c.Width) > width - 4 - (rows.Count > 12 ? SystemInformation.VerticalScrollBarWidth : 0);
            lv.Size = new Size(width, Math.Max(1, Math.Min(rows.Count, 12)) * (lv.Font.Height + 8) + (lv.HeaderStyle == ColumnHeaderStyle.None ? 6 : lv.Font.Height + 18) + (wide ? SystemInformation.HorizontalScrollBarHeight : 0));
            lv.MouseClick += (s, e) => { var it = lv.GetItemAt(e.X, e.Y); if (it != null) Choose(it.Tag); };
            lv.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && lv.SelectedItems.Count > 0) Choose(lv.SelectedItems[0].Tag);
                else if (e.KeyCode == Keys.Escape) CancelPopup();
            };
            return lv;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly || IsPopupOpen) return;
            var rows = Properties.GetRows();
            if (e.KeyCode == Keys.Down && rows.Count > 0) { ItemIndex = Math.Min(ItemIndex + 1, rows.Count - 1); e.Handled = true; }
            else if (e.KeyCode == Keys.Up && rows.Count > 0) { ItemIndex = Math.Max(ItemIndex - 1, 0); e.Handled = true; }
            else if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && Properties.AllowNullInput != DefaultBoolean.False) { SetEditValueByUser(null); e.Handled = true; }
        }
    }

    public partial class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }
        protected LookUpEdit(RepositoryItemLookUpEdit properties) : base(properties) { }
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override bool PopupShowHeader => Properties.ShowHeader;
        protected override List<KeyValuePair<string, string>> PopupColumns
        {
            get
            {
                var visible = Properties.Columns.Where(c => c.Visible).ToList();
                if (visible.Count == 0) return base.PopupColumns;
                int di = visible.FindIndex(c => c.FieldName == Properties.DisplayMember);
                if (di > 0) { var d = visible[di]; visible.RemoveAt(di); visible.Insert(0, d); }
                return visible.Select(c => new KeyValuePair<string, string>(c.FieldName, c.Caption)).ToList();
            }
        }
    }

    public partial class GridLookUpEdit : LookUpEditBase
    {
        public GridLookUpEdit() : this(new RepositoryItemGridLookUpEdit()) { }
        protected GridLookUpEdit(RepositoryItemGridLookUpEdit properties) : base(properties) { }
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        protected override bool PopupShowHeader => true;
        /// <summary>
        /// The popup is a ListView that shows the captions and values of the view's visible
        /// columns, not the GridView itself as in DevExpress.
        /// </summary>
        protected override List<KeyValuePair<string, string>> PopupColumns
        {
            get
            {
                var visible = Properties.View.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
                return visible.Count == 0 ? base.PopupColumns : visible.Select(c => new KeyValuePair<string, string>(c.FieldName, c.GetCaption())).ToList();
            }
        }
    }

    public partial class SearchLookUpEdit : GridLookUpEdit
    {
        /// <summary>
        /// There is no find panel here: the popup is the same list as GridLookUpEdit's.
        /// DevExpress's SearchLookUpEdit shows a search box above its grid.
        /// </summary>
        public SearchLookUpEdit() : base(new RepositoryItemSearchLookUpEdit()) { }
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    /// <summary>A lookup whose popup shows the rows as a tree (indented) by the TreeList's KeyFieldName/ParentFieldName.</summary>
    public partial class TreeListLookUpEdit : LookUpEditBase
    {
        public TreeListLookUpEdit() : this(new RepositoryItemTreeListLookUpEdit()) { }
        protected TreeListLookUpEdit(RepositoryItemTreeListLookUpEdit properties) : base(properties) { }
        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)base.Properties;
        protected override bool CanChooseRow(object row) => Properties.CanChooseRow(row);
    }

    /// <summary>Checks items of Properties.Items in a popup list; EditValue is the checked values joined by SeparatorChar and a space.</summary>
    public partial class CheckedComboBoxEdit : PopupBaseEdit
    {
        public CheckedComboBoxEdit() : this(new RepositoryItemCheckedComboBoxEdit()) { }
        protected CheckedComboBoxEdit(RepositoryItemCheckedComboBoxEdit properties) : base(properties) { }
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override bool TextEditable => false;
        protected override bool TypesIntoValue => false;
        protected override bool AcceptOnOuterClose => true;
        protected override void OnEditValueAccepted(object value) { if (value == null || value is string) Properties.SetCheckedFromValue(value); }
        protected override string GetDisplayTextCore()
        {
            var items = Properties.Items.Where(i => i.CheckState == CheckState.Checked).ToList();
            string text = items.Count == 0 ? Properties.NullText : string.Join(Properties.SeparatorChar + " ", items.Select(i => i.ToString()));
            return Properties.RaiseCustomDisplayText(this, EditValue, text);
        }
        /// <summary>Takes the checked items into EditValue.</summary>
        public void RefreshEditValue() { SetEditValueByUser(Properties.GetCheckedValuesText()); UpdateDisplay(); }
        public void CheckAll() { foreach (var i in Properties.Items) if (i.Enabled) i.CheckState = CheckState.Checked; RefreshEditValue(); }
        public void UnCheckAll() { foreach (var i in Properties.Items) i.CheckState = CheckState.Unchecked; RefreshEditValue(); }
        public void SetEditValue(object value) => EditValue = value;
        protected override object GetPopupValue() => Properties.GetCheckedValuesText();
        protected override Control CreatePopupContent()
        {
            var clb = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            foreach (var i in Properties.Items) clb.Items.Add(i, i.CheckState);
            clb.Height = Math.Max(1, Math.Min(Properties.Items.Count, Math.Max(Properties.DropDownRows, 1))) * 18 + 6;
            clb.Width = Math.Max(Width, 120);
            clb.ItemCheck += (s, e) =>
            {
                Properties.Items[e.Index].CheckState = e.NewValue;
                BeginInvoke(new MethodInvoker(RefreshEditValue));
            };
            clb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) ClosePopup(); };
            return clb;
        }
    }

    /// <summary>A date editor: text in the date pattern (DisplayFormat or Mask.EditMask), a MonthCalendar popup.</summary>
    public partial class DateEdit : PopupBaseEdit
    {
        public DateEdit() : this(new RepositoryItemDateEdit()) { }
        protected DateEdit(RepositoryItemDateEdit properties) : base(properties) { }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public event EventHandler DateTimeChanged;
        protected override bool TypesIntoValue => false;
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : (EditValue != null && DateTime.TryParse(Convert.ToString(EditValue), out var p) ? p : DateTime.MinValue);
            set => EditValue = value;
        }
        public DateTime? DateOnly => EditValue is DateTime d ? d.Date : (DateTime?)null;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); DateTimeChanged?.Invoke(this, EventArgs.Empty); }
        protected override void CommitText() => CommitParsedText(s =>
            DateTime.TryParseExact(s, Properties.GetDateFormat(), CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out var d)
            || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d) ? d : (object)null);
        protected override Control CreatePopupContent()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1, Font = SystemFonts.MenuFont }; // a drop-down's font: in the 8.25 pt default Mono draws no days
            if (EditValue is DateTime d && d > cal.MinDate && d < cal.MaxDate) cal.SetDate(d);
            if (Properties.MinValue != DateTime.MinValue) cal.MinDate = Properties.MinValue;
            if (Properties.MaxValue != DateTime.MinValue && Properties.MaxValue > cal.MinDate) cal.MaxDate = Properties.MaxValue;
            Action<DateTime> choose = day =>
            {
                var time = EditValue is DateTime old ? old.TimeOfDay : TimeSpan.Zero;
                AcceptPopupValue(day.Date + time);
            };
            cal.DateSelected += (s, e) => choose(e.Start);
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) CancelPopup(); else if (e.KeyCode == Keys.Enter) choose(cal.SelectionStart); }; // Enter takes the day the arrows moved to
            return cal;
        }
    }

    /// <summary>A time editor: text in the time pattern; EditValue is a DateTime (a TimeSpan stays a TimeSpan).</summary>
    public partial class TimeEdit : ButtonEdit
    {
        public TimeEdit() : this(new RepositoryItemTimeEdit()) { }
        protected TimeEdit(RepositoryItemTimeEdit properties) : base(properties) { }
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override bool TypesIntoValue => false;
        public DateTime Time
        {
            get => EditValue is DateTime d ? d : EditValue is TimeSpan t ? DateTime.Today + t : DateTime.MinValue;
            set => EditValue = value;
        }
        protected override void CommitText() => CommitParsedText(s =>
        {
            if (!DateTime.TryParseExact(s, Properties.GetTimeFormat(), CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out var d)
                && !DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out d)) return null;
            if (EditValue is TimeSpan) return d.TimeOfDay;
            return (EditValue is DateTime old ? old.Date : DateTime.Today) + d.TimeOfDay;
        });
    }

    /// <summary>A time span editor: text as [d.]hh:mm[:ss]; EditValue is a TimeSpan.</summary>
    public partial class TimeSpanEdit : ButtonEdit
    {
        public TimeSpanEdit() : this(new RepositoryItemTimeSpanEdit()) { }
        protected TimeSpanEdit(RepositoryItemTimeSpanEdit properties) : base(properties) { }
        public new RepositoryItemTimeSpanEdit Properties => (RepositoryItemTimeSpanEdit)base.Properties;
        protected override bool TypesIntoValue => false;
        public TimeSpan TimeSpan { get => EditValue is TimeSpan t ? t : TimeSpan.Zero; set => EditValue = value; }
        protected override void CommitText() => CommitParsedText(s => TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out var t) ? t : (object)null);
    }

    /// <summary>A number editor with up/down buttons; EditValue and Value are decimals.</summary>
    public partial class SpinEdit : ButtonEdit
    {
        static readonly EditorButton up = new EditorButton(ButtonPredefines.SpinUp), down = new EditorButton(ButtonPredefines.SpinDown);
        public SpinEdit() : this(new RepositoryItemSpinEdit()) { }
        protected SpinEdit(RepositoryItemSpinEdit properties) : base(properties) { }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override IEnumerable<EditorButton> ImplicitButtons { get { yield return down; yield return up; } }
        public decimal Value
        {
            get { try { return ValueHelper.IsNull(EditValue) ? 0 : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); } catch (Exception) { return 0; } }
            set => EditValue = Clamp(value);
        }
        decimal Clamp(decimal v)
        {
            if (Properties.MaxValue > Properties.MinValue) v = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v));
            return Properties.IsFloatValue ? v : Math.Round(v);
        }
        protected override object ParseText(string s)
        {
            if (s.Length == 0) return null;
            return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? Clamp(d) : EditValue;
        }
        public override void PerformButtonClick(EditorButton button)
        {
            if (button == up || button == down) { if (!ReadOnly) SetEditValueByUser(Clamp(Value + (button == up ? Properties.Increment : -Properties.Increment))); return; }
            base.PerformButtonClick(button);
        }
    }

    /// <summary>A check box editor; EditValue is ValueChecked/ValueUnchecked (true/false by default).</summary>
    public partial class CheckEdit : BaseEdit
    {
        readonly CheckBox checkBox = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }
        protected CheckEdit(RepositoryItemCheckEdit properties) : base(properties)
        {
            Controls.Add(checkBox);
            HookInner(checkBox);
            checkBox.CheckStateChanged += (s, e) => { if (updatingDisplay == 0) SetEditValueByUser(Properties.GetValue(checkBox.CheckState)); };
            SetEditValueCore(false, false);
        }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }
        public event EventHandler CheckStateChanged { add => Properties.CheckStateChanged += value; remove => Properties.CheckStateChanged -= value; }
        protected override Size DefaultSize => new Size(75, 19);
        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        public CheckState CheckState { get => Properties.GetCheckState(EditValue); set => EditValue = Properties.GetValue(value); }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseCheckedChanged(this); }
        protected override string GetDisplayTextCore() => Properties.Caption;
        protected override void SetTextCore(string text) => Properties.Caption = text;
        protected override void UpdateDisplayCore(string text)
        {
            checkBox.Text = Properties.Caption;
            checkBox.ThreeState = Properties.AllowGrayed;
            checkBox.CheckState = CheckState;
            checkBox.AutoCheck = !ReadOnly;
        }
        protected override Control FocusTarget => checkBox;
        public void Toggle() { if (!ReadOnly) SetEditValueByUser(Properties.GetValue(Checked ? CheckState.Unchecked : CheckState.Checked)); }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public partial class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, Margin = Padding.Empty };
        public RadioGroup() : this(new RepositoryItemRadioGroup()) { }
        protected RadioGroup(RepositoryItemRadioGroup properties) : base(properties) { Controls.Add(panel); }
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(EditValue);
            set => SetEditValueByUser(value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null);
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseSelectedIndexChanged(this); }
        protected override void UpdateDisplayCore(string text)
        {
            var items = Properties.Items.Where(i => i.Visible).ToList();
            if (panel.Controls.Count != items.Count || panel.Controls.Cast<Control>().Select((c, i) => c.Tag != items[i]).Any(x => x))
            {
                panel.SuspendLayout();
                panel.Controls.Clear();
                int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, items.Count);
                panel.ColumnCount = cols;
                panel.RowCount = Math.Max(1, (items.Count + cols - 1) / cols);
                foreach (var it in items)
                {
                    var rb = new RadioButton { Text = it.Description, Tag = it, AutoSize = true, Enabled = it.Enabled };
                    rb.CheckedChanged += (s, e) => { var r = (RadioButton)s; if (r.Checked && updatingDisplay == 0 && !ReadOnly) SetEditValueByUser(((RadioGroupItem)r.Tag).Value); };
                    HookInner(rb);
                    panel.Controls.Add(rb);
                }
                panel.ResumeLayout();
            }
            foreach (RadioButton rb in panel.Controls) rb.Checked = ValueHelper.ValuesEqual(((RadioGroupItem)rb.Tag).Value, EditValue);
        }
        protected override string GetDisplayTextCore() => Properties.GetDisplayText(EditValue);
    }

    /// <summary>An image editor; EditValue is an Image or its bytes.</summary>
    public partial class PictureEdit : BaseEdit
    {
        readonly PictureBox pictureBox = new PictureBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        public PictureEdit() : this(new RepositoryItemPictureEdit()) { }
        protected PictureEdit(RepositoryItemPictureEdit properties) : base(properties) { Controls.Add(pictureBox); HookInner(pictureBox); }
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => ValueHelper.ToImage(EditValue); set => EditValue = value; }
        protected override string GetDisplayTextCore() => "";
        protected override void UpdateDisplayCore(string text)
        {
            pictureBox.Image = Image;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: pictureBox.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: pictureBox.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: pictureBox.SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }
        /// <summary>
        /// Does nothing in this stub. DevExpress opens a file dialog and loads the chosen image
        /// into the editor.
        /// </summary>
        public void LoadImage() { }
    }

    /// <summary>The control a PopupContainerEdit shows as its popup; hidden while not shown.</summary>
    public partial class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
        public PopupContainerEdit OwnerEdit { get; internal set; }
        /// <summary>Open, Enter or F4 closes it taking its value, Escape leaving the value.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (OwnerEdit == null || !OwnerEdit.IsPopupOpen || (keyData != Keys.Enter && keyData != Keys.F4 && keyData != Keys.Escape)) return base.ProcessDialogKey(keyData);
            if (keyData == Keys.Escape) OwnerEdit.CancelPopup(); else OwnerEdit.ClosePopup();
            return true;
        }
    }

    /// <summary>Shows Properties.PopupControl in its popup; on closing QueryResultValue gives the new value.</summary>
    public partial class PopupContainerEdit : PopupBaseEdit
    {
        Control popupParent;
        public PopupContainerEdit() : this(new RepositoryItemPopupContainerEdit()) { }
        protected PopupContainerEdit(RepositoryItemPopupContainerEdit properties) : base(properties) { }
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public event QueryResultValueEventHandler QueryResultValue { add => Properties.QueryResultValue += value; remove => Properties.QueryResultValue -= value; }
        public event QueryDisplayTextEventHandler QueryDisplayText { add => Properties.QueryDisplayText += value; remove => Properties.QueryDisplayText -= value; }
        protected override bool TextEditable => false;
        protected override bool TypesIntoValue => false;
        protected override bool AcceptOnOuterClose => true;
        protected override object GetPopupValue() => Properties.RaiseQueryResultValue(this, EditValue);
        /// <summary>Opens the popup with the keyboard on its first control (Mono's Select there leaves it on the drop-down).</summary>
        public override void ShowPopup() { base.ShowPopup(); if (IsPopupOpen) Properties.PopupControl.GetNextControl(null, true)?.Focus(); }
        protected override Control CreatePopupContent()
        {
            var pc = Properties.PopupControl;
            if (pc == null) return null;
            pc.OwnerEdit = this;
            popupParent = pc.Parent;
            pc.Visible = true;
            return pc;
        }
        protected override void OnPopupClosedCore(Control content)
        {
            if (content == null) return;
            content.Visible = false;
            if (popupParent != null && !popupParent.IsDisposed) popupParent.Controls.Add(content);
            else content.Parent = null;
        }
    }

    /// <summary>A label (System.Windows.Forms.Label) with the DevExpress appearance settings kept and applied when created.</summary>
    public partial class LabelControl : Label, ISupportInitialize
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        LabelAutoSizeMode autoSizeMode;
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; } }
        public bool AllowHtmlString { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public bool LineVisible { get; set; }
        public bool ShowLineShadow { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; } = "";
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var a = Appearance;
            if (a.FontSet) Font = a.Font; // whether or not Options.UseFont is set
            if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) BackColor = a.BackColor;
            if (a.Options.UseTextOptions && a.TextOptions.HAlignment != HorzAlignment.Default)
                TextAlign = a.TextOptions.HAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : a.TextOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            if (ImageOptions.Image != null) Image = ImageOptions.Image;
        }
    }

    public partial class SimpleButtonImageOptions : ImageOptions
    {
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; } = -1;
        public ImageLocation Location { get; set; }
    }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ButtonPaintStyle { Default, Light }

    /// <summary>A push button (System.Windows.Forms.Button); ImageOptions.Image becomes the button's image.</summary>
    public partial class SimpleButton : Button, ISupportInitialize
    {
        public SimpleButton()
        {
            ImageOptions.Changed += (s, e) => { base.Image = ImageOptions.Image; ApplyImageAlignment(); };
        }
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public new Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles ButtonStyle { get; set; }
        public ButtonPaintStyle PaintStyle { get; set; }
        public bool AllowFocus { get => TabStop; set { TabStop = value; SetStyle(ControlStyles.Selectable, value); } }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; } = "";
        public SuperToolTip SuperTip { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        void ApplyImageAlignment()
        {
            switch (ImageOptions.ImageToTextAlignment)
            {
                case ImageAlignToText.LeftCenter: case ImageAlignToText.LeftTop: case ImageAlignToText.LeftBottom: TextImageRelation = TextImageRelation.ImageBeforeText; break;
                case ImageAlignToText.RightCenter: case ImageAlignToText.RightTop: case ImageAlignToText.RightBottom: TextImageRelation = TextImageRelation.TextBeforeImage; break;
                case ImageAlignToText.TopCenter: case ImageAlignToText.TopLeft: case ImageAlignToText.TopRight: TextImageRelation = TextImageRelation.ImageAboveText; break;
                case ImageAlignToText.BottomCenter: case ImageAlignToText.BottomLeft: case ImageAlignToText.BottomRight: TextImageRelation = TextImageRelation.TextAboveImage; break;
                default: TextImageRelation = TextImageRelation.ImageBeforeText; break; // the image beside the text, not over it
            }
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ApplyImageAlignment();
            if (Appearance.FontSet) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
        }
    }

    /// <summary>A panel (System.Windows.Forms.Panel) with DevExpress border/appearance settings kept.</summary>
    public partial class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { }
        BorderStyles borderStyle;
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Image ContentImage { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseFont && Appearance.FontSet) Font = Appearance.Font;
        }
    }

    /// <summary>A PanelControl with a caption line (Text) drawn at its top.</summary>
    public partial class GroupControl : PanelControl
    {
        public GroupControl() { BorderStyle = BorderStyles.Default; Padding = new Padding(2, 22, 2, 2); SetStyle(ControlStyles.ResizeRedraw, true); }
        bool showCaption = true;
        public bool ShowCaption { get => showCaption; set { showCaption = value; Padding = new Padding(2, value ? 22 : 2, 2, 2); Invalidate(); } }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public Locations CaptionLocation { get; set; }
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var r = new Rectangle(0, 0, Width, 20);
            using (var b = new SolidBrush(SystemColors.Control)) e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.FontSet ? AppearanceCaption.Font : Font, new Rectangle(6, 0, Width - 8, 20), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 20, Width, 20);
        }
    }

    public partial class FormIconOptions : ImageOptions
    {
        Icon icon;
        internal Form Owner;
        public Icon Icon { get => icon; set { icon = value; if (Owner != null && value != null) Owner.Icon = value; } }
        public bool ShowIcon { get; set; } = true;
    }

    /// <summary>A form (System.Windows.Forms.Form); IconOptions.Icon becomes the form's icon.</summary>
    public partial class XtraForm : Form
    {
        public XtraForm() { IconOptions.Owner = this; }
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowFormSkin { get; set; } = true;
        public DefaultBoolean ShowMdiChildCaptionInParentTitle { get; set; }
        public string HtmlText { get; set; }
        public FormBorderEffect FormBorderEffect { get; set; }
    }
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public partial class XtraUserControl : UserControl
    {
        public XtraUserControl() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A list box (System.Windows.Forms.ListBox) with init brackets and kept appearance.</summary>
    public partial class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { IntegralHeight = false; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool HotTrackItems { get; set; }
        public IStyleController StyleController { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class NavigatorButtonBase
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; } = "";
        public int ImageIndex { get; set; } = -1;
        public string Tag2 { get; set; }
    }
    public partial class NavigatorButton : NavigatorButtonBase
    {
        public NavigatorButton(NavigatorButtonType type) { ButtonType = type; }
        public NavigatorButtonType ButtonType { get; }
    }
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    public partial class NavigatorButtonsBase
    {
        readonly Dictionary<NavigatorButtonType, NavigatorButton> map = new Dictionary<NavigatorButtonType, NavigatorButton>();
        NavigatorButton Get(NavigatorButtonType t) { if (!map.TryGetValue(t, out var b)) map[t] = b = new NavigatorButton(t); return b; }
        public NavigatorButton First => Get(NavigatorButtonType.First);
        public NavigatorButton PrevPage => Get(NavigatorButtonType.PrevPage);
        public NavigatorButton Prev => Get(NavigatorButtonType.Prev);
        public NavigatorButton Next => Get(NavigatorButtonType.Next);
        public NavigatorButton NextPage => Get(NavigatorButtonType.NextPage);
        public NavigatorButton Last => Get(NavigatorButtonType.Last);
        public NavigatorButton Append => Get(NavigatorButtonType.Append);
        public NavigatorButton Remove => Get(NavigatorButtonType.Remove);
        public NavigatorButton Edit => Get(NavigatorButtonType.Edit);
        public NavigatorButton EndEdit => Get(NavigatorButtonType.EndEdit);
        public NavigatorButton CancelEdit => Get(NavigatorButtonType.CancelEdit);
        public IEnumerable<NavigatorButton> All => new[] { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit };
    }
    public partial class DataNavigatorButtons : NavigatorButtonsBase { }

    public partial class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    /// <summary>A row navigator over a data source's CurrencyManager: First/Prev/Next/Last/Append/Remove/EndEdit/CancelEdit.</summary>
    public partial class NavigatorBase : BaseControl
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, CanOverflow = false };
        readonly ToolStripLabel positionLabel = new ToolStripLabel();
        public NavigatorBase() { Controls.Add(strip); }
        public NavigatorButtonsBase Buttons { get; } = new DataNavigatorButtons();
        public bool ShowToolTips { get; set; }
        public string TextStringFormat { get; set; } = "{0} / {1}";
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public event NavigatorButtonClickEventHandler ButtonClick;
        protected virtual CurrencyManager Manager => null;
        public virtual int Position { get => Manager?.Position ?? -1; set { var m = Manager; if (m != null) m.Position = value; } }
        public event EventHandler PositionChanged;
        protected void RaisePositionChanged() { UpdateStrip(); PositionChanged?.Invoke(this, EventArgs.Empty); }

        public void DoAction(NavigatorButtonType type)
        {
            var m = Manager;
            if (m == null) return;
            try
            {
                switch (type)
                {
                    case NavigatorButtonType.First: m.Position = 0; break;
                    case NavigatorButtonType.Prev: m.Position = Math.Max(0, m.Position - 1); break;
                    case NavigatorButtonType.PrevPage: m.Position = Math.Max(0, m.Position - 10); break;
                    case NavigatorButtonType.Next: m.Position = Math.Min(m.Count - 1, m.Position + 1); break;
                    case NavigatorButtonType.NextPage: m.Position = Math.Min(m.Count - 1, m.Position + 10); break;
                    case NavigatorButtonType.Last: m.Position = m.Count - 1; break;
                    case NavigatorButtonType.Append: m.AddNew(); break;
                    case NavigatorButtonType.Remove: if (m.Position >= 0) m.RemoveAt(m.Position); break;
                    case NavigatorButtonType.EndEdit: m.EndCurrentEdit(); break;
                    case NavigatorButtonType.CancelEdit: m.CancelCurrentEdit(); break;
                }
            }
            catch (Exception) { }
            RaisePositionChanged();
        }
        void UpdateStrip()
        {
            var m = Manager;
            positionLabel.Text = m == null ? "" : string.Format(TextStringFormat, m.Position + 1, m.Count);
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            strip.Items.Clear();
            foreach (var b in Buttons.All.Where(x => x.Visible))
            {
                var nb = b;
                var item = new ToolStripButton(Glyph(b.ButtonType)) { Enabled = b.Enabled, ToolTipText = b.Hint };
                item.Click += (s, e) =>
                {
                    var args = new NavigatorButtonClickEventArgs(nb);
                    ButtonClick?.Invoke(this, args);
                    if (!args.Handled) DoAction(nb.ButtonType);
                };
                strip.Items.Add(item);
            }
            strip.Items.Add(positionLabel);
            UpdateStrip();
        }
        static string Glyph(NavigatorButtonType t)
        {
            switch (t)
            {
                case NavigatorButtonType.First: return "|<";
                case NavigatorButtonType.PrevPage: return "<<";
                case NavigatorButtonType.Prev: return "<";
                case NavigatorButtonType.Next: return ">";
                case NavigatorButtonType.NextPage: return ">>";
                case NavigatorButtonType.Last: return ">|";
                case NavigatorButtonType.Append: return "+";
                case NavigatorButtonType.Remove: return "-";
                case NavigatorButtonType.Edit: return "\u270E";
                case NavigatorButtonType.EndEdit: return "\u2714";
                case NavigatorButtonType.CancelEdit: return "\u2716";
                default: return "?";
            }
        }
    }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    public partial class DataNavigator : NavigatorBase
    {
        object dataSource;
        string dataMember = "";
        CurrencyManager manager;
        public new DataNavigatorButtons Buttons => (DataNavigatorButtons)base.Buttons;
        public object DataSource { get => dataSource; set { dataSource = value; Rebind(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Rebind(); } }
        void Rebind()
        {
            if (manager != null) manager.PositionChanged -= OnManagerPositionChanged;
            manager = null;
            if (dataSource != null)
            {
                try { manager = (BindingContext ?? new BindingContext())[dataSource, dataMember] as CurrencyManager; } catch (Exception) { }
                if (manager != null) manager.PositionChanged += OnManagerPositionChanged;
            }
            RaisePositionChanged();
        }
        void OnManagerPositionChanged(object sender, EventArgs e) => RaisePositionChanged();
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); Rebind(); }
        protected override CurrencyManager Manager => manager;
    }

    /// <summary>A navigator for a control (a grid): its buttons act on the control's data source.</summary>
    public partial class ControlNavigator : NavigatorBase
    {
        public Control NavigatableControl { get; set; }
        protected override CurrencyManager Manager
        {
            get
            {
                var ds = (NavigatableControl as DevExpress.XtraGrid.GridControl)?.DataSource;
                if (ds == null) return null;
                try { return NavigatableControl.BindingContext[ds] as CurrencyManager; } catch (Exception) { return null; }
            }
        }
    }

    /// <summary>
    /// MessageBox.Show with the DevExpress overloads. When the environment variable VELREVEX_NONINTERACTIVE is "1" nothing is shown:
    /// Yes/No(/Cancel) boxes answer Yes, all others OK.
    /// </summary>
    public static partial class XtraMessageBox
    {
        public static bool NonInteractive => Environment.GetEnvironmentVariable("VELREVEX_NONINTERACTIVE") == "1";
        /// <summary>Every text shown (or answered without showing) in this process, newest last.</summary>
        public static List<string> ShownTexts { get; } = new List<string>();
        /// <summary>Answers given in turn, instead of the default one, when nothing is shown (a test's own choice, such as No).</summary>
        public static Queue<DialogResult> NextAnswers { get; } = new Queue<DialogResult>();
        public static bool AllowCustomLookAndFeel { get; set; }
        public static bool SmartTextWrap { get; set; }

        static DialogResult Answer(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.YesNo: case MessageBoxButtons.YesNoCancel: return DialogResult.Yes;
                case MessageBoxButtons.RetryCancel: return DialogResult.Retry;
                case MessageBoxButtons.AbortRetryIgnore: return DialogResult.Ignore;
                default: return DialogResult.OK;
            }
        }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            lock (ShownTexts) ShownTexts.Add(text ?? "");
            if (NonInteractive) return NextAnswers.Count > 0 ? NextAnswers.Dequeue() : Answer(buttons);
            return owner != null
                ? MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon, defaultButton)
                : MessageBox.Show(text ?? "", caption ?? "", buttons, icon, defaultButton);
        }
        public static DialogResult Show(string text) => Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption) => Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Show(null, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => Show(null, text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => Show(owner, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => Show(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        /// <summary>
        /// The look-and-feel argument is ignored here, and the plain message box is shown.
        /// DevExpress draws the box in that look and feel.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
    }

    /// <summary>A condition rule of a grid format rule: Expression (kept; evaluated for simple "[Field] op value" forms) and Appearance.</summary>
    public partial class FormatConditionRuleExpression
    {
        public string Expression { get; set; } = "";
        public string PredefinedName { get => predefinedName; set { predefinedName = value ?? ""; DevExpress.XtraEditors.Helpers.FormatPredefinedAppearances.Uygula(value, Appearance); } }
        public DefaultBoolean AllowAnimation { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraEditors.Helpers
{
    public static partial class FormatPredefinedAppearances
    {
        /// <summary>
        /// These overloads keep nothing, so a format rule whose PredefinedName names an appearance
        /// added through them takes no colours. Only the four-argument overload stores the
        /// appearance, as DevExpress does with all of them.
        /// </summary>
        public static void AddCustomFormatAppearance(string name, string displayName, AppearanceDefault appearance) { }
        public static void AddCustomFormatAppearance(string name, AppearanceDefault appearance) { }
    }
}

namespace DevExpress.XtraEditors.ViewInfo { internal static class Placeholder { } }
namespace DevExpress.XtraEditors.Linq { internal static class Placeholder { } }
namespace DevExpress.XtraEditors.Filtering { internal static class Placeholder { } }
namespace DevExpress.XtraEditors.Customization { internal static class Placeholder { } }
namespace DevExpress.XtraEditors.Columns { internal static class Placeholder { } }
