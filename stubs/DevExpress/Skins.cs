// Stand-in for the DevExpress look-and-feel and skins area, built on System.Windows.Forms: settings are kept, nothing is painted from them.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public partial class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public event EventHandler StyleChanged;
        LookAndFeelStyle style = LookAndFeelStyle.Skin;
        string skinName = "DevExpress Style";
        public LookAndFeelStyle Style { get => style; set { style = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public string SkinName { get => skinName; set { skinName = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public string ActiveSkinName => skinName;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public void SetSkinStyle(string skin) { SkinName = skin; Style = LookAndFeelStyle.Skin; }
        public void SetDefaultStyle() { Style = LookAndFeelStyle.Skin; }
        public void SetFlatStyle() { Style = LookAndFeelStyle.Flat; }
        public void SetStyle3D() { Style = LookAndFeelStyle.Style3D; }
        public void Assign(UserLookAndFeel source) { if (source != null) { style = source.style; skinName = source.skinName; } }
    }

    public partial class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    public static partial class SkinManager
    {
        public static bool AllowFormSkins { get; private set; }
        public static void EnableFormSkins() { AllowFormSkins = true; }
        public static void DisableFormSkins() { AllowFormSkins = false; }
        public static void EnableMdiFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static partial class BonusSkins
    {
        /// <summary>
        /// Registers no skins in this stub; DevExpress's BonusSkins.Register makes the bonus skins
        /// available by name for SkinName and SetSkinStyle.
        /// </summary>
        public static void Register() { }
    }
}
