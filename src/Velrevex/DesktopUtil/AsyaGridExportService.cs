using System.Windows.Forms;
using Velrevex.Base.Components.UserContol;
using DevExpress.XtraGrid;

namespace Velrevex.DesktopUtil
{
    /// <summary>A list screen's grid output: the report button that prints a grid of the screen.</summary>
    public class AsyaGridExportService
    {
        public AsyaGridExportService(Form form) { }

        /// <summary>Points the report button at the grid and gives it back for the screen to place.</summary>
        public object ListeButtonAc(GridControl grid, RapButon buton)
        {
            buton.dataGrid = grid;
            return buton;
        }
    }
}
