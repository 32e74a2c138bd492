// Stand-in for the DevExpress Utils/Data area (appearance, formatting, enums), built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum GroupStyle { Default, Title, Card, Light, Inherited }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    /// <summary>Colours and font of a painted element; kept, and read where a control can use them.</summary>
    public partial class AppearanceObject
    {
        Font font;
        public AppearanceObject() { }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public Font Font { get => font ?? Control.DefaultFont; set => font = value; }
        public bool FontSet => font != null;
        public FontStyle FontStyleDelta { get; set; }
        public int FontSizeDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        /// <summary>
        /// Only the colours, font and image are copied here, not Options or TextOptions, whereas
        /// the DevExpress Assign copies them as well.
        /// </summary>
        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            BackColor = source.BackColor; BackColor2 = source.BackColor2; ForeColor = source.ForeColor;
            BorderColor = source.BorderColor; font = source.font; Image = source.Image;
        }
        /// <summary>
        /// Image, Options and TextOptions are left as they were, unlike the DevExpress Reset, which
        /// restores the whole appearance.
        /// </summary>
        public void Reset() { BackColor = ForeColor = BorderColor = BackColor2 = Color.Empty; font = null; }
    }

    public partial class SerializableAppearanceObject : AppearanceObject { }

    public partial class AppearanceDefault
    {
        public AppearanceDefault() { }
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
        public AppearanceDefault(Color foreColor, Color backColor, Color borderColor) : this(foreColor, backColor) { BorderColor = borderColor; }
        public AppearanceDefault(Color foreColor, Color backColor, Color borderColor, Color backColor2) : this(foreColor, backColor, borderColor) { BackColor2 = backColor2; }
        /// <summary>
        /// The gradient mode is dropped in this stub, unlike DevExpress, which keeps it on the
        /// default appearance.
        /// </summary>
        public AppearanceDefault(Color foreColor, Color backColor, Color borderColor, Color backColor2, System.Drawing.Drawing2D.LinearGradientMode gradientMode) : this(foreColor, backColor, borderColor, backColor2) { }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color BackColor2 { get; set; }
        public Font Font { get; set; }
    }

    public partial class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                try { return FormatString.Contains("{") ? string.Format(FormatString, value) : f.ToString(FormatString, null); }
                catch (FormatException) { }
            }
            return Convert.ToString(value);
        }
    }

    public partial class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    /// <summary>Mouse arguments that a handler may mark handled.</summary>
    public partial class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        /// <summary>
        /// Always false in this stub, unlike DevExpress, where it reports a horizontal wheel
        /// scroll.
        /// </summary>
        public bool IsHMouseWheel => false;
        public static DXMouseEventArgs GetMouseArgs(EventArgs e)
        {
            if (e is DXMouseEventArgs dx) return dx;
            if (e is MouseEventArgs m) return new DXMouseEventArgs(m.Button, m.Clicks, m.X, m.Y, m.Delta);
            var p = Control.MousePosition;
            return new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0);
        }
        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e)
        {
            if (e is MouseEventArgs) return GetMouseArgs(e);
            var p = control != null ? control.PointToClient(Control.MousePosition) : Control.MousePosition;
            return new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0);
        }
    }

    /// <summary>Image options shared by buttons, items and forms: the image is kept and shown where the host can.</summary>
    public partial class ImageOptions
    {
        public event EventHandler Changed;
        Image image;
        public Image Image { get => image; set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
        public object ImageList { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
    }

    public partial class ToolTipController : Component
    {
        public ToolTipController() { }
        /// <summary>
        /// No tooltip is ever shown by this stub; it only joins the container, whereas the
        /// DevExpress controller displays hints.
        /// </summary>
        public ToolTipController(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.Utils.Svg
{
    public partial class SvgImage
    {
        public SvgImage() { }
        /// <summary>
        /// The stream and the path are ignored and an empty image is returned, unlike DevExpress,
        /// which reads the SVG content from the source.
        /// </summary>
        public static SvgImage FromStream(System.IO.Stream stream) => new SvgImage();
        public static SvgImage FromFile(string path) => new SvgImage();
    }
}

namespace DevExpress.Utils.Extensions
{
    internal static class Placeholder { }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public partial class CustomSummaryExistEventArgs : EventArgs
    {
        public CustomSummaryExistEventArgs(int groupRowHandle, int groupLevel, object item)
        { GroupRowHandle = groupRowHandle; GroupLevel = groupLevel; Item = item; }
        public int GroupRowHandle { get; }
        public int GroupLevel { get; }
        public object Item { get; }
        public bool IsGroupSummary => GroupRowHandle != 0;
        public bool IsTotalSummary => GroupRowHandle == 0;
        public bool Exists { get; set; } = true;
    }
    public delegate void CustomSummaryExistEventHandler(object sender, CustomSummaryExistEventArgs e);
}

namespace DevExpress.Charts.Native
{
    internal static class Placeholder { }
}

namespace DevExpress.Internal.WinApi.Windows.UI.Notifications
{
    internal static class Placeholder { }
}
