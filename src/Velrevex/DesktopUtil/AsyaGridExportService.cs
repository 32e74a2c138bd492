using System.Windows.Forms;
using DevExpress.XtraGrid;
using Velrevex.Base.Components.UserContol;

namespace Velrevex.DesktopUtil
{
    /// <summary>Gives a screen's list grid its export buttons (<see cref="RapButon"/>), which name their files after the screen.</summary>
    public class AsyaGridExportService
    {
        readonly Form form;

        public AsyaGridExportService(Form form) { this.form = form; }

        /// <summary>Ties the buttons to the grid; the screen places the returned control.</summary>
        public object ListeButtonAc(GridControl grid, RapButon buton)
        {
            buton.dataGrid = grid;
            buton.Baslik = form.Text;
            buton.Form = form as Velrevex.Base.Forms.BaseForm;
            return buton;
        }
    }
}
