using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>The export strip under a list grid: Excel, PDF and print of <see cref="dataGrid"/>.</summary>
    public class RapButon : XtraUserControl
    {
        public GridControl dataGrid { get; set; }
        public readonly VelrevexSimpleButton btnExcel = new VelrevexSimpleButton { Name = "btnExcel", Text = "Excel", Width = 80 };
        public readonly VelrevexSimpleButton btnPdf = new VelrevexSimpleButton { Name = "btnPdf", Text = "PDF", Width = 80 };
        public readonly VelrevexSimpleButton btnYazdir = new VelrevexSimpleButton { Name = "btnYazdir", Text = "Yazdır", Width = 80 };

        public RapButon()
        {
            Height = 32;
            var sira = new FlowLayoutPanel { Dock = DockStyle.Fill };
            sira.Controls.AddRange(new Control[] { btnExcel, btnPdf, btnYazdir });
            Controls.Add(sira);
        }
    }
}
