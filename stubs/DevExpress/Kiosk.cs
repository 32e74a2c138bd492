// Part of the DevExpress stand-in: the kiosk's tile views and page frame, and the checked combo's refresh.
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Tile
{
    /// <summary>Rows shown as tiles (here: the grid's rows); a tile is checked by selecting its row, several at once.</summary>
    public partial class TileView : GridView
    {
        public TileView() { OptionsSelection.MultiSelect = true; }
        public int[] GetCheckedRows() => GetSelectedRows();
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
