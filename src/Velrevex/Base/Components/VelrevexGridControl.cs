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
    /// a table or a list) and what a double click on a row does (by default the row's edit screen). A grid on a predefined
    /// query hears saves of the types the query names and reads the query again after each.
    /// </summary>
    public class VelrevexGridControl : GridControl, IDataUpdateAlici
    {
        LinkIlist glink;
        Type[] dinlenen = new Type[0];
        bool kirli;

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

        /// <summary>Setting a link fills the grid from it (a Designer's null link keeps the grid's data source).</summary>
        public LinkIlist Glink
        {
            get => glink;
            set
            {
                Dinleme("UnSetAction");
                glink = value;
                dinlenen = (value?.DataSource as IAsyaPredicate)?.GetDinlenecekTipler() ?? new Type[0];
                Dinleme("SetAction");
                if (value != null) Doldur();
            }
        }

        /// <summary>Reads the grid's rows again from what <see cref="Glink"/> names.</summary>
        public override void RefreshDataSource()
        {
            if (glink?.DataSource is IAsyaPredicate) Doldur();
            else base.RefreshDataSource();
        }

        void Doldur()
        {
            kirli = false;
            DataSource = glink?.DataSource is IAsyaPredicate pre ? pre.Oku() : glink?.DataSource;
        }

        void Dinleme(string yontem)
        {
            foreach (var tip in dinlenen)
                typeof(GenelStaticler.AsyaData).GetMethod(yontem).MakeGenericMethod(tip).Invoke(null, new object[] { this });
        }

        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel => kirli = true;

        public void RamTopluUpdateEt()
        {
            if (!kirli || IsDisposed) return;
            if (!InvokeRequired) Doldur();
            else if (IsHandleCreated) BeginInvoke(new Action(() => { if (kirli) Doldur(); }));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Dinleme("UnSetAction");
            base.Dispose(disposing);
        }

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
