using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace Velrevex.Crm
{
    /// <summary>The "please wait" form the screens' splash screen managers show while they read.</summary>
    public class WaitForm1 : WaitForm
    {
        readonly ProgressPanel panel = new ProgressPanel { Dock = DockStyle.Fill, Caption = "Lütfen Bekleyin", Description = "Yükleniyor ..." };

        public WaitForm1() { Controls.Add(panel); }

        public override void SetCaption(string caption) => panel.Caption = caption;
        public override void SetDescription(string description) => panel.Description = description;
    }
}

namespace Velrevex.Crm.MGB
{
    /// <summary>The guest-comment screen's wait form.</summary>
    public class WaitForm1 : Velrevex.Crm.WaitForm1 { }
}
