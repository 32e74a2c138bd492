// Part of the DevExpress stand-in: named format appearances. AddCustomFormatAppearance keeps an appearance under its
// name, and a format rule's PredefinedName of that name takes its colours (the grid paints rows with them).
using System.Collections.Generic;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Helpers
{
    public static partial class FormatPredefinedAppearances
    {
        static readonly Dictionary<string, AppearanceDefault> adlar = new Dictionary<string, AppearanceDefault>();

        public static void AddCustomFormatAppearance(string name, string displayName, AppearanceDefault appearance, bool applyToFont)
        {
            lock (adlar) adlar[name] = appearance;
        }

        internal static void Uygula(string name, AppearanceObject hedef)
        {
            AppearanceDefault a;
            lock (adlar) if (name == null || !adlar.TryGetValue(name, out a)) return;
            hedef.BackColor = a.BackColor;
            hedef.ForeColor = a.ForeColor;
        }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class FormatConditionRuleExpression
    {
        string predefinedName = "";
    }
}
