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
    /// a table or a list) and what a double click on a row does (by default the row's edit screen). A predefined query's
    /// rows are read again when a record of the types it names (<see cref="IAsyaPredicate.GetDinlenecekTipler"/>) is saved.
    /// </summary>
    public class VelrevexGridControl : GridControl, IDataUpdateAlici
    {
        LinkIlist glink;
        bool yenilenecek;

        public VelrevexGridControl()
        {
            gvListe = new GridView(this) { Name = "gvListe" };
            MainView = gvListe;
            gvListe.DoubleClick += (s, e) =>
            {
                if (DblClickAction != null) DblClickAction();
                else FormAcici.Calistir(glink?.defaultislem, gvListe.GetFocusedRow(), (FindForm() as BaseForm)?.EklenecekTip);
            };
        }

        public GridView gvListe { get; }

        public LinkIlist Glink
        {
            get => glink;
            set { Dinle("UnSetAction"); glink = value; Doldur(); Dinle("SetAction"); }
        }

        void Dinle(string yontem)
        {
            if (glink?.DataSource is IAsyaPredicate pre)
                foreach (var tip in pre.GetDinlenecekTipler())
                    typeof(GenelStaticler.AsyaData).GetMethod(yontem).MakeGenericMethod(tip).Invoke(null, new object[] { this });
        }

        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel => yenilenecek = true;

        public void RamTopluUpdateEt()
        {
            if (!yenilenecek || IsDisposed) return;
            yenilenecek = false;
            if (!InvokeRequired) RefreshDataSource();
            else if (IsHandleCreated) BeginInvoke(new System.Windows.Forms.MethodInvoker(RefreshDataSource));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Dinle("UnSetAction");
            base.Dispose(disposing);
        }

        /// <summary>Reads the grid's rows again from what <see cref="Glink"/> names.</summary>
        public override void RefreshDataSource()
        {
            if (glink?.DataSource is IAsyaPredicate) Doldur();
            else base.RefreshDataSource();
        }

        void Doldur() => DataSource = glink?.DataSource is IAsyaPredicate pre ? pre.Oku() : glink?.DataSource;

        public Action DblClickAction { get; set; }
        public LayoutControl AnaGridLayoutControl { get; set; }
        public IAsyaListForm AsyaListForm { get; set; }
        public object GridTopluData { get; set; }
        public object LinkIGraph { get; set; }
        public object Ozet { get; set; }
        public object RSource { get; set; }
        public Action RefFiltreAct { get; set; }
        public int filtilkref { get; set; }
        public DevExpress.XtraLayout.SplitterItem splitterItem1 { get; set; }
    }
}
