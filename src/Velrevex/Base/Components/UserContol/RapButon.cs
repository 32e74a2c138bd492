using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>A list's report button: prints the rows of <see cref="dataGrid"/> (to the print stand-in's file).</summary>
    public class RapButon : XtraUserControl
    {
        public GridControl dataGrid;

        public RapButon()
        {
            Name = "RapButon";
            Dock = DockStyle.Top;
            Height = 30;
            var yazdir = new SimpleButton { Name = "btnYazdir", Text = "Yazdır", Dock = DockStyle.Left, Width = 90 };
            yazdir.Click += (s, e) => dataGrid?.MainView.Print();
            Controls.Add(yazdir);
        }
    }
}
