using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Velrevex.Base.Forms;
using Velrevex.Interface;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// A list grid's buttons: "Yeni" opens the edit screen of the screen's <see cref="BaseForm.EklenecekTip"/> on a new
    /// record; "Yazdır" prints the grid (to the print stand-in's file); Excel and PDF write <see cref="dataGrid"/>'s rows to a new file under Path.GetTempPath()/velrevex-print/,
    /// named after the screen, and tell the user its path.
    /// </summary>
    public class RapButon : UserControl
    {
        public GridControl dataGrid;
        public string Baslik { get; set; }
        public BaseForm Form { get; set; }

        public RapButon()
        {
            Name = "RapButon";
            Dock = DockStyle.Top;
            Height = 30;
            var seritler = new FlowLayoutPanel { Dock = DockStyle.Fill };
            var yeni = new Button { Name = "btnYeni", Text = "Yeni", Height = 24 };
            yeni.Click += (s, e) => { if (Form?.EklenecekTip != null) FormAcici.DuzenlemeAc(Form.EklenecekTip, 0, null); };
            seritler.Controls.Add(yeni);
            var yazdir = new Button { Name = "btnYazdir", Text = "Yazdır", Height = 24 };
            yazdir.Click += (s, e) => dataGrid?.MainView.Print();
            seritler.Controls.Add(yazdir);
            foreach (var (ad, uzanti) in new[] { ("Excel", "xlsx"), ("Pdf", "pdf") })
            {
                var b = new Button { Name = "btn" + ad, Text = ad, Height = 24 };
                b.Click += (s, e) => Aktar(uzanti);
                seritler.Controls.Add(b);
            }
            Controls.Add(seritler);
        }

        /// <summary>Writes the grid to a new file of that extension and returns its path.</summary>
        public string Aktar(string uzanti)
        {
            var klasor = Path.Combine(Path.GetTempPath(), "velrevex-print");
            Directory.CreateDirectory(klasor);
            var ad = new string((Baslik ?? Name).Select(c => char.IsLetterOrDigit(c) ? c : '_').ToArray());
            var yol = Path.Combine(klasor, $"{ad}-{DateTime.Now:yyyyMMdd-HHmmss-fff}.{uzanti}");
            if (uzanti == "pdf") dataGrid.ExportToPdf(yol);
            else dataGrid.ExportToXlsx(yol);
            GenelStaticler.UserMessages.MesajVer(yol);
            return yol;
        }
    }
}
