using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Velrevex.Base.Forms;
using Velrevex.Interface;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// A list grid with its view <see cref="gvListe"/>. <see cref="Glink"/> says what it shows (a predefined query,
    /// a table or a list) and what a double click on a row does (by default the row's edit screen).
    /// </summary>
    public class VelrevexGridControl : GridControl
    {
        LinkIlist glink;

        public VelrevexGridControl()
        {
            gvListe = new GridView(this) { Name = "gvListe" };
            MainView = gvListe;
            gvListe.DoubleClick += (s, e) =>
            {
                if (DblClickAction != null) DblClickAction();
                else FormAcici.Calistir(glink?.defaultislem, gvListe.GetFocusedRow());
            };
        }

        public GridView gvListe { get; }

        public LinkIlist Glink
        {
            get => glink;
            set { glink = value; Doldur(); }
        }

        /// <summary>Reads the grid's rows again from what <see cref="Glink"/> names.</summary>
        public override void RefreshDataSource()
        {
            if (glink?.DataSource is IAsyaPredicate) Doldur();
            else base.RefreshDataSource();
        }

        void Doldur() => DataSource = glink?.DataSource is IAsyaPredicate pre ? pre.Oku() : glink?.DataSource;

        /// <summary>The rows' menu of links to other screens.</summary>
        public DevExpress.XtraBars.PopupMenu puMenuGridControl { get; } = new DevExpress.XtraBars.PopupMenu();
        public SplitterItem splitterItem1 { get; set; }
        public Action DblClickAction { get; set; }
        public LayoutControl AnaGridLayoutControl { get; set; }
        public IAsyaListForm AsyaListForm { get; set; }
        public object GridTopluData { get; set; }
        public object LinkIGraph { get; set; }
        public object Ozet { get; set; }
        public object RSource { get; set; }
        public Action RefFiltreAct { get; set; }
        public int filtilkref { get; set; }
    }
}
