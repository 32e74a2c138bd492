// Part of the DevExpress stand-in: the kiosk's tile views and page frame, and the checked combo's refresh.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Tile
{
    /// <summary>Rows shown as tiles (here: the grid's rows); a click on a tile checks or unchecks it, several at once.</summary>
    public partial class TileView : GridView
    {
        readonly HashSet<object> isaretli = new HashSet<object>();
        public TileView()
        {
            RowClick += (s, e) => { if (!isaretli.Remove(GetRow(e.RowHandle))) SelectRow(e.RowHandle); Invalidate(); };
            RowStyle += (s, e) => { if (isaretli.Contains(GetRow(e.RowHandle))) e.Appearance.BackColor = System.Drawing.Color.LightGreen; };
        }
        public int[] GetCheckedRows() => Enumerable.Range(0, RowCount).Where(h => isaretli.Contains(GetRow(h))).ToArray();
        /// <summary>Checks the tile.</summary>
        public new void SelectRow(int rowHandle) { if (GetRow(rowHandle) is object r) isaretli.Add(r); }
        /// <summary>Unchecks every tile.</summary>
        public new void ClearSelection() => isaretli.Clear();
    }
}

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>Pages shown one at a time without page buttons; the code moves between them.</summary>
    public partial class NavigationFrame : TabPane
    {
        public NavigationFrame() { Controls[0].Visible = false; }
        public void SelectNextPage() { if (SelectedPageIndex < Pages.Count - 1) SelectedPageIndex++; }
        public void SelectPrevPage() { if (SelectedPageIndex > 0) SelectedPageIndex--; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemCheckedComboBoxEdit
    {
        /// <summary>Lists the data source's rows again as the items.</summary>
        public void RefreshDataSource() => FillItemsFromDataSource();
    }
}
