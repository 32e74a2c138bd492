using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Base.Forms;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>The button strip over a list grid: "Yeni" opens the edit screen of the screen's <see cref="BaseForm.EklenecekTip"/> on a new record.</summary>
    public class RapButon : UserControl
    {
        public RapButon()
        {
            Name = "RapButon";
            Dock = DockStyle.Top;
            Height = 32;
            var yeni = new SimpleButton { Name = "btnYeni", Text = "Yeni", Dock = DockStyle.Left, Width = 100 };
            yeni.Click += (s, e) => { if (Form?.EklenecekTip != null) FormAcici.DuzenlemeAc(Form.EklenecekTip, 0, null); };
            Controls.Add(yeni);
        }

        public VelrevexGridControl dataGrid { get; set; }
        public BaseForm Form { get; set; }
    }
}
