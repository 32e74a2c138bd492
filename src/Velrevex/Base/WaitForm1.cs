using System.Windows.Forms;

namespace Velrevex.Base
{
    /// <summary>The "please wait" form a screen's splash screen manager shows during a long step.</summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        public WaitForm1() => Controls.Add(new DevExpress.XtraWaitForm.ProgressPanel { Dock = DockStyle.Fill, Caption = "Lütfen Bekleyiniz", Description = "Yükleniyor ..." });
    }
}
