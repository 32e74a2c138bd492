using System.Windows.Forms;
using DevExpress.XtraGrid;
using Velrevex.Base.Components.UserContol;
using Velrevex.Interface;

namespace Velrevex.DesktopUtil
{
    /// <summary>
    /// A list grid's export: the strip it gives writes the grid to the file the user names (Excel or PDF, through the
    /// grid's own export) or prints it (the print stand-in's file under velrevex-print).
    /// </summary>
    public class AsyaGridExportService
    {
        readonly Form form;

        public AsyaGridExportService(Form form) { this.form = form; }

        /// <summary>The strip for <paramref name="grid"/>, docked under it.</summary>
        public object ListeButtonAc(GridControl grid, RapButon buton)
        {
            buton.dataGrid = grid;
            buton.Dock = DockStyle.Bottom;
            buton.btnExcel.Click += (s, e) => Kaydet(buton.dataGrid, "Excel|*.xlsx", (g, yol) => g.ExportToXlsx(yol));
            buton.btnPdf.Click += (s, e) => Kaydet(buton.dataGrid, "Pdf|*.pdf", (g, yol) => g.ExportToPdf(yol));
            buton.btnYazdir.Click += (s, e) => GenelStaticler.UserMessages.MesajVer("Yazdırıldı:\n" + buton.dataGrid.Print());
            return buton;
        }

        void Kaydet(GridControl grid, string filtre, System.Action<GridControl, string> yaz)
        {
            using (var dialog = new SaveFileDialog { Filter = filtre, Title = form?.Text })
                if (dialog.ShowDialog(form) == DialogResult.OK) yaz(grid, dialog.FileName);
        }
    }
}
