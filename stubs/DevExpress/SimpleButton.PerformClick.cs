// Part of the DevExpress stand-in (XtraEditors): SimpleButton.PerformClick raises Click as DevExpress's BaseButton does,
// also while its form is still being built (a screen that starts a step from its constructor clicks its own button).
using System;

namespace DevExpress.XtraEditors
{
    public partial class SimpleButton
    {
        public new void PerformClick() { if (Enabled) OnClick(EventArgs.Empty); }
    }
}
