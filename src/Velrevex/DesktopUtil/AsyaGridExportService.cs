using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;

namespace Velrevex.DesktopUtil
{
    /// <summary>The list buttons of a screen's grid.</summary>
    public class AsyaGridExportService
    {
        readonly BaseForm form;

        public AsyaGridExportService(BaseForm form) { this.form = form; }

        /// <summary>Ties the button strip to the grid and the screen, and returns it for the screen to place.</summary>
        public object ListeButtonAc(VelrevexGridControl grid, RapButon buton)
        {
            buton.dataGrid = grid;
            buton.Form = form;
            return buton;
        }
    }
}
