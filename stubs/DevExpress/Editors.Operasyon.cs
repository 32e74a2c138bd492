// Part of the DevExpress stand-in: the named format appearances with their "allow to override" flag (kept, not acted on).
namespace DevExpress.XtraEditors.Helpers
{
    public static partial class FormatPredefinedAppearances
    {
        public static void AddCustomFormatAppearance(string name, string displayName, DevExpress.Utils.AppearanceDefault appearance, bool allowUpdate) { }
    }
}
