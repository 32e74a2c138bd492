/*
 * Lists CRM records in five grids (survey, health, à la carte reservations, MGB rows and
 * complaints), each filled from a database view limited by a date range, a deleted-state choice
 * and, when a CRM parameter is on, a set of reference ids. The constructor sets the filter
 * defaults, fills every tab once and then wires the handlers. After that, the search button
 * refills only the selected tab. Each Tab…Doldur method builds its SQL, passes it through
 * CrmReflimi and DataSetAl, then hands the first table to GridDoldur, which orders the columns,
 * binds the table through Glink and sets the captions. The print buttons gather the ids of all
 * rows in the bound table, plus the two dates, into a BasitParams and open a filter screen.
 * Clicking an MGB row loads its events into grdEvent, and double-clicking any row opens its detail
 * form; lkpKayitTuru's value is state that the fills, SilinmisFiltre and the MGB print all read.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Extensions;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace Velrevex.Crm
{
    public partial class FrmCrmHrk : BaseForm, IAsyaListForm
    {
        /// <summary>
        /// The order of steps matters: designer controls first, then the date and lookup defaults,
        /// then the fills, and only after that the event handlers. Every fill method returns early
        /// while lkpKayitTuru.EditValue is null, so the lookup must hold a value before the first
        /// fill runs.
        /// </summary>
        public FrmCrmHrk()
        {
            InitializeComponent();
            btnAra.Click += BtnAra_Click;
            // The start date is day 1 of the OnburoTarihi month, and the end date is OnburoTarihi
            // itself. For example, day 17 of a month gives a range from day 1 to day 17 of that
            // same month.
            dtIlkTarih.EditValue = new DateTime(OnburoParams.OnburoTarihi.Year, OnburoParams.OnburoTarihi.Month, 1);
            dtSonTarih.EditValue = OnburoParams.OnburoTarihi;
            // Reading the dates back through DateTime.Date drops any time part. These two locals
            // serve only the first fills; BtnAra_Click reads the editors again each time.
            var ilkTarih = dtIlkTarih.DateTime.Date;
            var sonTarih = dtSonTarih.DateTime.Date;
            // Each grid gets its own export service and its own RapButon. The returned control is
            // cast to UserControl and added to the grid's tab page, so the cast throws if
            // ListeButtonAc returns anything else.
            var exlGrd = new AsyaGridExportService(this);
            tabMgb.Controls.Add((UserControl)exlGrd.ListeButtonAc(grdMgb, new Base.Components.UserContol.RapButon()));
            var exlGrdSaglik = new AsyaGridExportService(this);
            tabSaglik.Controls.Add((UserControl)exlGrdSaglik.ListeButtonAc(grdSaglik, new Base.Components.UserContol.RapButon()));
            var exlGrdAlacarte = new AsyaGridExportService(this);
            tabAlacarte.Controls.Add((UserControl)exlGrdAlacarte.ListeButtonAc(grdAlacarte, new Base.Components.UserContol.RapButon()));
            var exlGrdAnket = new AsyaGridExportService(this);
            tabAnket.Controls.Add((UserControl)exlGrdAnket.ListeButtonAc(grdAnket, new Base.Components.UserContol.RapButon()));
            var exlGrdReklamasyon = new AsyaGridExportService(this);
            tabReklamasyon.Controls.Add((UserControl)exlGrdReklamasyon.ListeButtonAc(grdReklamasyon, new Base.Components.UserContol.RapButon()));
            // The Id values 1, 2 and 3 are the numbers that SilinmisFiltre and BtnMgbYazdir
            // compare against. Only Ad is meant to be shown to the user.
            var kayitTurleri = new List<SilinmisView>()
            {
                new SilinmisView{ Ad= "Silinmişler Hariç",Id=1},
                new SilinmisView{ Ad= "Silinmişler",Id=2},
                new SilinmisView{ Ad= "Tümü",Id=3}

            };
            lkpKayitTuru.Properties.DataSource = kayitTurleri;
            // The data source is set and initialized before PopulateColumns builds the lookup
            // columns. The Id column is then hidden, so the drop-down lists only the Ad texts.
            lkpKayitTuru.Properties.ForceInitialize();
            lkpKayitTuru.Properties.DisplayMember = "Ad";
            lkpKayitTuru.Properties.ValueMember = "Id";
            lkpKayitTuru.Properties.PopulateColumns();
            lkpKayitTuru.Properties.Columns["Id"].Visible = false;
            // 1 is the default, so the first fills exclude deleted records.
            lkpKayitTuru.EditValue = 1;
            // This stays empty unless the own-reference parameter is on. An empty string makes the
            // fill methods leave out their referans IN clause.
            var onbRefIds = "";
            // The parameter has to be non-empty and parse as a boolean true. Convert.ToBoolean
            // throws on any text other than true or false, compared case-insensitively.
            if (CrmParam.GetParam(CrmParamTip.OnburoMgb_UserOnlyOwnReferans) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.OnburoMgb_UserOnlyOwnReferans)))
            {
                var referanslar = OrtakMethod.CrmHayaliOdalarOnburoReferans();
                // The references are sorted by Adi and projected to Adi/Id pairs, matching the
                // DisplayMember and ValueMember set just below.
                this.cmbreferans.Properties.DataSource = referanslar.OrderBy(x => x.Adi).Select(x => new { Adi = x.Adi, Id = x.Id })
                           .ToList();
                cmbreferans.Properties.ValueMember = "Id";
                cmbreferans.Properties.DisplayMember = "Adi";
                // Every item starts checked, so the combo initially shows all references that the
                // first fills were limited to.
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in cmbreferans.Properties.GetItems())
                {
                    item.CheckState = CheckState.Checked;
                }
                // The ids are joined with commas for the SQL IN list; for example, ids 4 and 7
                // become "4,7".
                if (referanslar.Count() > 0)
                {
                    onbRefIds = string.Join(",", referanslar.Select(x => x.Id));
                }

            }

            // The à la carte tab takes no reference list; its query has no referans IN clause of
            // its own.
            TabAlacarteDoldur(ilkTarih, sonTarih);
            TabAnketDoldur(ilkTarih, sonTarih, onbRefIds);
            TabMgbDoldur(ilkTarih, sonTarih, onbRefIds);
            TabSaglikDoldur(ilkTarih, sonTarih, onbRefIds);
            TabReklamasyonDoldur(ilkTarih, sonTarih, onbRefIds);
            // The reference filter item starts visible. Every print button item is hidden, and
            // then only the Anket one is shown again, because tabAnket is the page the designer
            // selects first.
            layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


            // These handlers are attached after the initial fills. Those fills therefore raise no
            // page-change, click or double-click handling.
            tabBtns.SelectedPageChanged += TabBtns_SelectedPageChanged;
            btnMgbYazdir.Click += BtnMgbYazdir_Click;
            btnAlacarteYazdir.Click += BtnAlacarteYazdir_Click;
            btnSaglikYazdir.Click += BtnSaglikYazdir_Click;
            btnAnketYazdir.Click += BtnAnketYazdir_Click;
            btnReklamasyonYazdir.Click += BtnReklamasyonYazdir_Click;

            // These texts replace the short labels set in the designer.
            btnAlacarteYazdir.Text = "Günlük Alacart'e Yazdır";
            btnMgbYazdir.Text = "MGB Kaydı Yazdır";
            btnSaglikYazdir.Text = "Sağlık Kaydı Yazdır";
            btnAnketYazdir.Text = "Alerjen Anket Yazdır";
            btnReklamasyonYazdir.Text = "Reklamasyon Yazdır";

            // Each grid's double-click opens the detail form for its focused row. MGB also gets a
            // single-click handler that loads that row's events.
            grdAlacarte.gvListe.DoubleClick += GvListe_DoubleClick_Alacarte;
            grdAnket.gvListe.DoubleClick += GvListe_DoubleClick_Anket;
            grdMgb.gvListe.DoubleClick += GvListe_DoubleClick;
            grdReklamasyon.gvListe.DoubleClick += Reklamasyon_GvListe_DoubleClick1;
            grdSaglik.gvListe.DoubleClick += Saglik_GvListe_DoubleClick;
            grdMgb.gvListe.Click += GvListe_Click;
            (grdEvent.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsView.ShowGroupPanel = false;

        }

        /// <summary>
        /// Fills grdEvent with the event rows of the clicked MGB row, taken from viewhrkevent where
        /// crmyorumsiraid equals the row's id and ordered by sirano. With no selected row,
        /// FirstOrDefault gives 0, which is passed to GetRow as a row handle. A result that is not
        /// a DataRowView ends the handler without touching grdEvent.
        /// </summary>
        private void GvListe_Click(object sender, EventArgs e)
        {
            var secilenSatir = grdMgb.gvListe.GetRow(grdMgb.gvListe.GetSelectedRows().FirstOrDefault()) as DataRowView;
            if (secilenSatir == null) return;
            // Field<int> throws if the id cell is DBNull. The value is an int, so it goes into the
            // query text as digits.
            var id = secilenSatir.Row.Field<int>("id");
            var crmYorumSirasi = $"select * from viewhrkevent c where c.crmyorumsiraid = {id}  order by c.sirano ";
            var event_ = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(crmYorumSirasi);
            // The "crmEvent" key selects the event column order and captions in GridDoldur.
            GridDoldur(grdEvent, event_.Tables[0], "crmEvent", typeof(CrmEvent));
            this.grdMgb.puMenuGridControl.ClearLinks();
        }

        /// <summary>
        /// The three print buttons below forward to their print methods with no checks of their
        /// own.
        /// </summary>
        private void BtnReklamasyonYazdir_Click(object sender, EventArgs e)
        {
            ReklamasyonYazdir();
        }

        private void BtnAnketYazdir_Click(object sender, EventArgs e)
        {
            AnketAlerjenYazdir();
        }

        private void BtnSaglikYazdir_Click(object sender, EventArgs e)
        {
            SaglikKaydiYazdir();
        }

        /// <summary>
        /// Unlike the other print buttons, this one passes neither grid ids nor dates.
        /// Rezervasyon's filter screen receives an empty BasitParams.
        /// </summary>
        private void BtnAlacarteYazdir_Click(object sender, EventArgs e)
        {
            IAsyaParam param = new BasitParams();
            Rezervasyon rezervasyon = new Rezervasyon();
            rezervasyon.ShowFilterScreen(ref param);
        }

        /// <summary>
        /// Value 3 ("Tümü") prints deleted and non-deleted rows alike, so the user must confirm and
        /// Yazdir runs only on Yes. Values 1 and 2 print at once.
        /// </summary>
        private void BtnMgbYazdir_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(lkpKayitTuru.EditValue) == 3)
            {
                var ok = GenelStaticler.UserMessages.MesajVer("Silinmiş ve Silinmişler Hariç Tüm Kayıtlar Yazdırılacak Emin Misiniz ?", AsyaMessageBoxButtons.YesNo, AsyaMessageBoxIcon.Question);
                if (ok == DialogResultAsya.Yes) Yazdir();
            }
            else
            {
                Yazdir();
            }


        }


        /// <summary>
        /// Collects the "id" of every row in grdMgb's DataSource, read as a DataTable. AsEnumerable
        /// walks every row of the table, whatever filter or sort the grid view shows. If DataSource
        /// is not a DataTable, the as-cast gives null and AsEnumerable throws.
        /// </summary>
        private void Yazdir()
        {
            CrmYorumSira crmYorumSira = new CrmYorumSira();
            IAsyaParam param = new BasitParams();
            // The ids go under "Idler" and the dates under "IlkTarih" and "SonTarih". The dates
            // are read from the editors now, so they may differ from the range the grid was filled
            // with.
            param.PutParamOverWrite("Idler", (grdMgb.DataSource as DataTable).AsEnumerable().Select(x => x.Field<int>("id")).ToList());
            param.PutParamOverWrite("IlkTarih", dtIlkTarih.DateTime.Date);
            param.PutParamOverWrite("SonTarih", dtSonTarih.DateTime.Date);
            CrmYorumAna crmYorumAna = new CrmYorumAna();
            crmYorumAna.ShowFilterScreen(ref param);
        }

        /// <summary>
        /// Same pattern as the MGB print, but the health ids go under the key "modeller" rather
        /// than "Idler".
        /// </summary>
        private void SaglikKaydiYazdir()
        {
            IAsyaParam param = new BasitParams();

            param.PutParamOverWrite("modeller", (grdSaglik.DataSource as DataTable).AsEnumerable().Select(x => x.Field<int>("id")).ToList());
            param.PutParamOverWrite("IlkTarih", dtIlkTarih.DateTime.Date);
            param.PutParamOverWrite("SonTarih", dtSonTarih.DateTime.Date);
            CrmSaglik.ShowFilterScreen(ref param);

        }

        /// <summary>
        /// Only survey rows whose theme id equals the configured CRM parameter are printed.
        /// </summary>
        private void AnketAlerjenYazdir()
        {
            var anketAlerjenParam = CrmParam.GetParam(CrmParamTip.MisafirTercihleri_AnketAlerjenTemaId);
            // A null or empty parameter stops the print and asks the user to fill the Anket theme id
            // parameter.
            if (string.IsNullOrEmpty(anketAlerjenParam))
            {
                GenelStaticler.UserMessages.MesajVer("Lütfen Parametre Ekranından Misafir Tercihleri Anket Tema Id Parametresini Doldurun");
                return;
            }
            // Convert.ToInt32 throws if the parameter holds non-numeric text.
            int anketAlerjenId = Convert.ToInt32(anketAlerjenParam);
            IAsyaParam param = new BasitParams();
            // temid is read as int?, so rows with a null theme id do not throw; they simply fail
            // the comparison and are left out. For example, with the parameter set to 5, only rows
            // where temid is 5 are kept.
            var ikler = (grdAnket.DataSource as DataTable).AsEnumerable().Where(x => x.Field<int?>("temid") == anketAlerjenId).Select(x => x.Field<int>("id")).ToList();
            param.PutParamOverWrite("Idler", ikler);
            param.PutParamOverWrite("IlkTarih", dtIlkTarih.DateTime.Date);
            param.PutParamOverWrite("SonTarih", dtSonTarih.DateTime.Date);
            Anket.ShowFilterScreen(ref param);
        }

        /// <summary>
        /// Converts each nullable id to int. A null is boxed to a null object, for which
        /// Convert.ToInt32 returns 0, so [5, null] becomes [5, 0].
        /// </summary>
        private List<int> IdVer(List<int?> gidecekIdler)
        {
            var idler = new List<int>();
            foreach (var gId in gidecekIdler)
            {
                idler.Add(Convert.ToInt32(gId));
            }

            return idler;
        }

        /// <summary>
        /// Sends every complaint row's id, plus the editor dates, to Reklamasyon's filter screen.
        /// </summary>
        private void ReklamasyonYazdir()
        {
            IAsyaParam param = new BasitParams();
            param.PutParamOverWrite("Idler", (grdReklamasyon.DataSource as DataTable).AsEnumerable().Select(x => x.Field<int>("id")).ToList());
            param.PutParamOverWrite("IlkTarih", dtIlkTarih.DateTime.Date);
            param.PutParamOverWrite("SonTarih", dtSonTarih.DateTime.Date);
            Reklamasyon.ShowFilterScreen(ref param);

        }

        /// <summary>
        /// All five print items are hidden first, then only the one for the new page is shown
        /// again. The reference filter is hidden for Ala Cart'e and shown for every other page.
        /// Pages are matched by Caption, so the captions set in the designer must equal these
        /// strings exactly.
        /// </summary>
        private void TabBtns_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (e.Page.Caption == "MGB")
            {
                layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            if (e.Page.Caption == "Ala Cart'e")
            {
                layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            }
            if (e.Page.Caption == "Sağlık")
            {
                layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            if (e.Page.Caption == "Anket")
            {
                layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem8.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            }
            if (e.Page.Caption == "Reklamasyon")
            {
                layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            }
        }

        /// <summary>
        /// Refills only the selected tab, using the current editor dates and the checked
        /// references. BtnAra_Click picks the tab by page Name, while TabBtns_SelectedPageChanged
        /// goes by Caption.
        /// </summary>
        private void BtnAra_Click(object sender, EventArgs e)
        {
            var ilkTarih = dtIlkTarih.DateTime.Date;
            var sonTarih = dtSonTarih.DateTime.Date;
            var cmbSelectedValue = "";
            if (cmbreferans.EditValue != null)
            {
                // The combo's EditValue text is split on commas and each part is trimmed. Only
                // non-empty, all-digit parts are kept, so "12, 7, x" becomes "12,7". With nothing
                // usable the result is empty and no IN clause is added.
                cmbSelectedValue = string.Join(",", cmbreferans.EditValue.ToString().Split(',').Select(x => x.Trim()).Where(x => x.Length > 0 && x.All(char.IsDigit)));
            }

            // The tab names here must match the designer's page Name values; any other name only
            // shows a message.
            if (this.tabBtns.SelectedPage.Name == "tabAnket")
            {
                this.TabAnketDoldur(ilkTarih, sonTarih, cmbSelectedValue);

            }
            else if (this.tabBtns.SelectedPage.Name == "tabAlacarte")
            {
                this.TabAlacarteDoldur(ilkTarih, sonTarih);
            }
            else if (this.tabBtns.SelectedPage.Name == "tabSaglik")
            {
                this.TabSaglikDoldur(ilkTarih, sonTarih, cmbSelectedValue);
            }
            else if (this.tabBtns.SelectedPage.Name == "tabMgb")
            {
                TabMgbDoldur(ilkTarih, sonTarih, cmbSelectedValue);
            }
            else if (this.tabBtns.SelectedPage.Name == "tabReklamasyon")
            {
                TabReklamasyonDoldur(ilkTarih, sonTarih, cmbSelectedValue);
            }
            else
            {
                // The message says the tab panel was not found, and nothing is refilled.
                GenelStaticler.UserMessages.MesajVer("Tab Panel Bulunamadı", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// When the own-reference parameter is on, the given SQL becomes subquery rap1. It is
        /// left-joined to onbreferans on rap1.referans, with otel_adi, OnbId and OnbSilinmis added
        /// in front of all columns. When the parameter is off, the SQL is returned unchanged.
        /// </summary>
        private string CrmReflimi(string sql)
        {
            if (CrmParam.GetParam(CrmParamTip.OnburoMgb_UserOnlyOwnReferans) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.OnburoMgb_UserOnlyOwnReferans)))
            {
                if (Kullanici.KulYetkiliRefler != null)
                {
                    // A non-null Kullanici.KulYetkiliRefler also limits the rows to those
                    // references; for example, {3, 8} adds "where rap1.referans in (3,8)". This
                    // limit applies on top of any referans IN clause already inside the subquery.
                    sql = "select onbref.adi as otel_adi ,onbref.Id as OnbId,onbref.silinmis as OnbSilinmis, * from  (" + sql + ") as rap1 left join onbreferans onbref on onbref.id = rap1.referans where rap1.referans in (" + String.Join(",", Kullanici.KulYetkiliRefler) + ")";
                }
                else
                {
                    // With no list, rows are only joined and not limited. The onbreferans columns
                    // still arrive through "*", and the caption methods hide them with
                    // tabgvlisteKolonGizle.
                    sql = "select onbref.adi as otel_adi ,onbref.Id as OnbId,onbref.silinmis as OnbSilinmis, * from  (" + sql + ") as rap1 left join onbreferans onbref on onbref.id = rap1.referans ";
                }
            }
            return sql;
        }

        /// <summary>
        /// Shows the wait form and clears the old columns so they are rebuilt from the new table.
        /// MGB rows are filtered on biltar, with BETWEEN including both end dates.
        /// </summary>
        private void TabMgbDoldur(DateTime ilkTarih, DateTime sonTarih, string kullanicitanimlirefler)
        {
            splashScreenManager1.ShowWaitForm();
            grdMgb.gvListe.Columns.Clear();
            // The wait form is closed before the early return so it does not stay on screen.
            if (lkpKayitTuru.EditValue == null) { splashScreenManager1.CloseWaitForm(); return; }
            var sql = "";
            sql =
                $@"select * from viewhrkmgb csira
                        where csira.biltar between {ilkTarih.ToSqlDateString()} and {sonTarih.ToSqlDateString()}  {SilinmisFiltre("csira", true)} ";
            if (kullanicitanimlirefler != "")
            {
                // This is the same query with a referans IN list added. The list must be
                // comma-separated numbers, as built in the constructor and in BtnAra_Click.
                sql =
                    $@"select * from viewhrkmgb csira
                       where csira.biltar between {ilkTarih.ToSqlDateString()} and {sonTarih.ToSqlDateString()}  {SilinmisFiltre("csira", true)} and referans IN ({kullanicitanimlirefler}) ";
            }

            // CrmReflimi runs after the reference clause, so both restrictions hold together when
            // the parameter is on.
            sql = CrmReflimi(sql);
            var dataset = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(sql);
            // Only the first result table is bound. Its "tabMgb" key selects the column order and
            // captions, and CrmYorumSira is passed as the model type.
            GridDoldur(grdMgb, dataset.Tables[0], "tabMgb", typeof(CrmYorumSira));
            this.grdMgb.puMenuGridControl.ClearLinks();
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// À la carte rows are filtered on rezervasyontarih, and only the deleted-state filter and
        /// CrmReflimi apply; there is no reference list argument.
        /// </summary>
        private void TabAlacarteDoldur(DateTime ilkTarih, DateTime sonTarih)
        {
            splashScreenManager1.ShowWaitForm();
            grdAlacarte.gvListe.Columns.Clear();
            if (lkpKayitTuru.EditValue == null) { splashScreenManager1.CloseWaitForm(); return; }
            var sql =
                $@"select * from viewhrkalacarte r
                           where r.rezervasyontarih between {ilkTarih.ToSqlDateString()} and {sonTarih.ToSqlDateString()} {SilinmisFiltre("r", false)}";
            sql = CrmReflimi(sql);

            var dataset = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(sql);
            GridDoldur(grdAlacarte, dataset.Tables[0], "tabAlacarte", typeof(Rezervasyon));
            this.grdAlacarte.puMenuGridControl.ClearLinks();
            splashScreenManager1.CloseWaitForm();

        }

        /// <summary>
        /// Survey rows are filtered on giristarihi, using the a2 alias both for silinmis and for
        /// the date.
        /// </summary>
        private void TabAnketDoldur(DateTime ilkTarih, DateTime sonTarih, string kullanicitanimlirefler)
        {
            splashScreenManager1.ShowWaitForm();
            grdAnket.gvListe.Columns.Clear();
            if (lkpKayitTuru.EditValue == null) { splashScreenManager1.CloseWaitForm(); return; }
            var sql = "";
            sql =
                $@"select * from viewhrkanket a2
                     where a2.giristarihi between {ilkTarih.ToSqlDateString()} and {sonTarih.ToSqlDateString()} {SilinmisFiltre("a2", false)} ";
            if (kullanicitanimlirefler != "")
            {
                sql =
                    $@"select * from viewhrkanket a2
                    where a2.giristarihi between {ilkTarih.ToSqlDateString()} and {sonTarih.ToSqlDateString()} {SilinmisFiltre("a2", false)} and referans IN ({kullanicitanimlirefler})";
            }
            // Applied whether or not a reference list was given, so the join columns are present
            // whenever the parameter is on.
            sql = CrmReflimi(sql);

            var dataset = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(sql);
            GridDoldur(grdAnket, dataset.Tables[0], "tabAnket", typeof(Anket));
            this.grdAnket.puMenuGridControl.ClearLinks();
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Health rows are filtered on kayittarihi, using the c alias.
        /// </summary>
        private void TabSaglikDoldur(DateTime ilkTarih, DateTime sonTarih, string kullanicitanimlirefler)
        {
            splashScreenManager1.ShowWaitForm();
            grdSaglik.gvListe.Columns.Clear();
            if (lkpKayitTuru.EditValue == null) { splashScreenManager1.CloseWaitForm(); return; }
            var sql = "";
            sql =
                $@"select * from viewhrksaglik c
                            where c.kayittarihi between {ilkTarih.ToSqlDateString()} and {sonTarih.ToSqlDateString()} {SilinmisFiltre("c", false)} ";
            if (kullanicitanimlirefler != "")
            {
                sql =
                    $@"select * from viewhrksaglik c
                            where c.kayittarihi between {ilkTarih.ToSqlDateString()} and {sonTarih.ToSqlDateString()} {SilinmisFiltre("c", false)}  and  referans IN ({kullanicitanimlirefler})";
            }
            sql = CrmReflimi(sql);
            var dataset = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(sql);
            GridDoldur(grdSaglik, dataset.Tables[0], "tabSaglik", typeof(CrmSaglik));
            this.grdSaglik.puMenuGridControl.ClearLinks();
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Complaint rows are filtered on ktar, using the r alias.
        /// </summary>
        private void TabReklamasyonDoldur(DateTime ilkTarih, DateTime sonTarih, string kullanicitanimlirefler)
        {
            splashScreenManager1.ShowWaitForm();
            grdReklamasyon.gvListe.Columns.Clear();
            if (lkpKayitTuru.EditValue == null) { splashScreenManager1.CloseWaitForm(); return; }
            var sql = "";
            sql =
                $@"select * from viewhrkreklamasyon r
                            where r.ktar between {ilkTarih.ToSqlDateString()} and {sonTarih.ToSqlDateString()} {SilinmisFiltre("r", false)}";
            if (kullanicitanimlirefler != "")
            {
                sql =
                    $@"select * from viewhrkreklamasyon r
                            where r.ktar between {ilkTarih.ToSqlDateString()} and {sonTarih.ToSqlDateString()} {SilinmisFiltre("r", false)} and referans IN ({kullanicitanimlirefler})";
            }

            sql = CrmReflimi(sql);
            var dataset = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(sql);
            GridDoldur(grdReklamasyon, dataset.Tables[0], "tabReklamasyon", typeof(Reklamasyon));
            this.grdReklamasyon.puMenuGridControl.ClearLinks();
            splashScreenManager1.CloseWaitForm();
        }


        /// <summary>
        /// Builds the deleted-state condition from lkpKayitTuru. Value 1 keeps non-deleted rows,
        /// value 2 keeps deleted rows, and any other value, including 3, returns an empty string
        /// with no condition. For other tabs the test is "and alias.silinmis = false " or "true".
        /// </summary>
        private string SilinmisFiltre(string name, bool mgb = false)
        {
            var sql = "";
            if (Convert.ToInt32(lkpKayitTuru.EditValue) == 1)
            {
                if (mgb) sql = "and cssil = false ";
                else sql = "and " + name + ".silinmis = false ";
            }
            else if (Convert.ToInt32(lkpKayitTuru.EditValue) == 2)
            {
                // For MGB, value 2 opens a parenthesis that the csil part below closes.
                if (mgb) sql = "and (cssil= true ";
                else sql = "and " + name + ".silinmis = true ";
            }

            // The MGB result for value 1 is "and cssil = false and csil = false ", so both the row
            // flag and the parent flag must be clear. The result for value 2 is "and (cssil= true
            // or csil = true) ", so either flag being set is enough.
            if (mgb)
            {
                if (Convert.ToInt32(lkpKayitTuru.EditValue) == 1)
                    sql += @"and csil = false ";
                else if (Convert.ToInt32(lkpKayitTuru.EditValue) == 2)
                    sql += @"or csil = true) ";
            }

            return sql;
        }

        /// <summary>
        /// Gives each listed column a VisibleIndex in list order, counting every name even when its
        /// column is missing. For example, ["id","x","no"] without x gives id index 0 and no index
        /// 2. A name equal to "Silinmis", compared case-sensitively, is sent to index 999 instead
        /// and does not advance the counter.
        /// </summary>
        private void GridKolonDiz(VelrevexGridControl grd, List<string> kolonAdlari)
        {
            int sayac = 0;
            foreach (var item in kolonAdlari)
            {
                if (item == "Silinmis")
                {
                    grd.gvListe.Columns.ColumnByFieldName(item).VisibleIndex = 999;
                    continue;
                }
                if (grd.gvListe.Columns[item] != null) grd.gvListe.Columns.ColumnByFieldName(item).VisibleIndex = sayac;
                sayac++;
            }
            // The column list is copied with ToList before the loop. Listed columns with an empty
            // Caption are hidden.
            foreach (var column in grd.gvListe.Columns.ToList())
            {
                if (kolonAdlari.Contains(column.FieldName) && column.Caption == "")
                    column.Visible = false;
            }

        }


        /// <summary>
        /// Does nothing when the view has no column with that field name, so a caption list may
        /// name fields that a view lacks.
        /// </summary>
        public void SetColCaption(DevExpress.XtraGrid.Views.Grid.GridView gridView, string fieldName, string CaptionName)
        {
            if (gridView.Columns[fieldName] != null)
            {
                gridView.Columns[fieldName].Caption = CaptionName;
            }
        }

        /// <summary>
        /// Sets the survey captions, then hides id, temid and referans. When the own-reference
        /// parameter is on, it also hides silinmis1 and the onbreferans join columns.
        /// </summary>
        public void tabAnketSetCaptions(VelrevexGridControl grd)
        {
            SetColCaption(grd.gvListe, "id", "Id");
            SetColCaption(grd.gvListe, "otel_adi", "Otel Adı");
            SetColCaption(grd.gvListe, "temid", "Tema Id");
            SetColCaption(grd.gvListe, "no", "No");
            SetColCaption(grd.gvListe, "formno", "Form No");
            SetColCaption(grd.gvListe, "temaadi", "Tema Adı");
            SetColCaption(grd.gvListe, "giristarihi", "Giriş Tarihi");
            SetColCaption(grd.gvListe, "giriszaman", "Giriş Zaman");
            SetColCaption(grd.gvListe, "misafirad", "Misafir Adı");
            SetColCaption(grd.gvListe, "misafirsoyad", "Misafir Soyadı");
            SetColCaption(grd.gvListe, "odaadi", "Oda Adı");
            SetColCaption(grd.gvListe, "crmodaadi", "Crm Oda Adı");
            SetColCaption(grd.gvListe, "crmodamisafir", "Crm Misafir Adı");
            SetColCaption(grd.gvListe, "kullaniciadi", "Kullanıcı Adı");
            SetColCaption(grd.gvListe, "silinmis", "Silinmiş");
            // Kapatılacaklar 
            grd.gvListe.Columns.ColumnByFieldName("id").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("temid").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("referans").Visible = false;
            // The same parameter test as in CrmReflimi decides this, so the columns are hidden
            // exactly when the join added them.
            if (CrmParam.GetParam(CrmParamTip.OnburoMgb_UserOnlyOwnReferans) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.OnburoMgb_UserOnlyOwnReferans)))
            {
                grd.gvListe.Columns.ColumnByFieldName("silinmis1").Visible = false;
                tabgvlisteKolonGizle(grd);
            }

        }
        /// <summary>
        /// À la carte captions and hidden columns follow the same pattern as the survey tab,
        /// without temid.
        /// </summary>
        public void tabAlacarteSetCaptions(VelrevexGridControl grd)
        {
            SetColCaption(grd.gvListe, "id", "Id");
            SetColCaption(grd.gvListe, "otel_adi", "Otel Adı");
            SetColCaption(grd.gvListe, "rezervasyontarih", "Rezervasyon Tarihi");
            SetColCaption(grd.gvListe, "rezervasyonad", "Ad");
            SetColCaption(grd.gvListe, "rezervasyonsoyad", "Soyad");
            SetColCaption(grd.gvListe, "restoran", "Resroran");
            SetColCaption(grd.gvListe, "saat", "Saat");
            SetColCaption(grd.gvListe, "saat", "Saat");
            SetColCaption(grd.gvListe, "masa", "Masa");
            SetColCaption(grd.gvListe, "oda", "Oda No");
            SetColCaption(grd.gvListe, "crmda", "Crm Oda NO");
            SetColCaption(grd.gvListe, "crmdaadi", "Crm Oda Adı");
            SetColCaption(grd.gvListe, "pax", "Pax");
            SetColCaption(grd.gvListe, "child", "Child");
            SetColCaption(grd.gvListe, "free", "Free");
            SetColCaption(grd.gvListe, "bebek", "Bebek");
            SetColCaption(grd.gvListe, "aciklama", "Açıklama");
            SetColCaption(grd.gvListe, "silinmenedeni", "Silinme Nedeni");
            SetColCaption(grd.gvListe, "silinmeaciklama", "Silinme Açıklama");
            SetColCaption(grd.gvListe, "kullaniciadi", "Kullanıcı Adı");
            SetColCaption(grd.gvListe, "kayittarihi", "Kayıt Tarihi");
            SetColCaption(grd.gvListe, "kayitsaati", "Kayıt Saati");
            SetColCaption(grd.gvListe, "silinmis", "Silinmiş");



            // Kapatılacaklar  
            grd.gvListe.Columns.ColumnByFieldName("id").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("referans").Visible = false;
            if (CrmParam.GetParam(CrmParamTip.OnburoMgb_UserOnlyOwnReferans) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.OnburoMgb_UserOnlyOwnReferans)))
            {
                grd.gvListe.Columns.ColumnByFieldName("silinmis1").Visible = false;
                tabgvlisteKolonGizle(grd);
            }

        }
        /// <summary>
        /// Health captions; id and referans are hidden, plus the join columns when the parameter is
        /// on.
        /// </summary>
        public void tabSaglikSetCaptions(VelrevexGridControl grd)
        {
            SetColCaption(grd.gvListe, "id", "Id");
            SetColCaption(grd.gvListe, "otel_adi", "Otel Adı");
            SetColCaption(grd.gvListe, "kayittarihi", "Kayıt Tarihi");
            SetColCaption(grd.gvListe, "misafiradi", "Misafir Adı");
            SetColCaption(grd.gvListe, "misafirsoyadi", "Misafir Soyadı");
            SetColCaption(grd.gvListe, "odaadi", "Oda Adı");
            SetColCaption(grd.gvListe, "teshisler", "Teşhisler");
            SetColCaption(grd.gvListe, "semptomlar", "Semptomlar");
            SetColCaption(grd.gvListe, "kurumadi", "Kurum Adı");
            SetColCaption(grd.gvListe, "kullaniciadsoyad", "Kullanıcı Ad Soyad");
            SetColCaption(grd.gvListe, "karantina", "Karantina Durumu");
            SetColCaption(grd.gvListe, "silinmis", "Silinmiş");



            // Kapatılacaklar 
            grd.gvListe.Columns.ColumnByFieldName("id").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("referans").Visible = false;
            if (CrmParam.GetParam(CrmParamTip.OnburoMgb_UserOnlyOwnReferans) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.OnburoMgb_UserOnlyOwnReferans)))
            {
                grd.gvListe.Columns.ColumnByFieldName("silinmis1").Visible = false;
                tabgvlisteKolonGizle(grd);
            }

        }
        /// <summary>
        /// MGB captions; csil and cssil are labelled separately as the parent's and the row's
        /// deleted flags. id, canaid and referans are hidden; canaid is still read by the MGB
        /// double-click.
        /// </summary>
        public void tabMgbSetCaption(VelrevexGridControl grd)
        {
            SetColCaption(grd.gvListe, "id", "Id");
            SetColCaption(grd.gvListe, "otel_adi", "Otel Adı");
            SetColCaption(grd.gvListe, "canaid", "CrmYorumAnaId");
            SetColCaption(grd.gvListe, "anakayit", "Yorum Ana Kayit Tarihi");
            SetColCaption(grd.gvListe, "mstrad", "Misafir Ad");
            SetColCaption(grd.gvListe, "mstrsoyad", "Misafir Soyad");
            SetColCaption(grd.gvListe, "odaadi", "Oda Adı");
            SetColCaption(grd.gvListe, "crmodakodu", "Crm Oda Kodu");
            SetColCaption(grd.gvListe, "crmodaadi", "Crm Oda Miasfir Adı");
            SetColCaption(grd.gvListe, "kaynakadi", "Kaynak");
            SetColCaption(grd.gvListe, "depadi", "Departman");
            SetColCaption(grd.gvListe, "biladi", "Bildirim");
            SetColCaption(grd.gvListe, "onemadi", "Önem");
            SetColCaption(grd.gvListe, "siragirtar", "Satir Kayit Tarihi");
            SetColCaption(grd.gvListe, "siragirzam", "Satir Kayıt Zamanı");
            SetColCaption(grd.gvListe, "bilacik", "Bildirim Açıklaması");
            SetColCaption(grd.gvListe, "biltar", "Bildirim Tarihi");
            SetColCaption(grd.gvListe, "bilzam", "Bildirim Zamanı");
            SetColCaption(grd.gvListe, "gacik", "Geri Dönüş Açıklama");
            SetColCaption(grd.gvListe, "gtar", "Geri Dönüş Tarih");
            SetColCaption(grd.gvListe, "gzam", "Geri Dönüş Zaman");
            SetColCaption(grd.gvListe, "sac", "Sonuc Açıklama");
            SetColCaption(grd.gvListe, "star", "Sonuç Tarih");
            SetColCaption(grd.gvListe, "szam", "Sonuç Zaman");
            SetColCaption(grd.gvListe, "dadi", "Durum Adı");
            SetColCaption(grd.gvListe, "dtarih", "Durum Tarih");
            SetColCaption(grd.gvListe, "dzam", "Durum Zaman");
            SetColCaption(grd.gvListe, "klncads", "Kullanıcı Adı");
            SetColCaption(grd.gvListe, "csil", "Ana Silinmiş");
            SetColCaption(grd.gvListe, "cssil", "Sıra Silinmiş");


            // Kapatılacaklar
            grd.gvListe.Columns.ColumnByFieldName("id").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("canaid").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("referans").Visible = false;
            // For MGB, "silinmis" is hidden here instead of "silinmis1".
            if (CrmParam.GetParam(CrmParamTip.OnburoMgb_UserOnlyOwnReferans) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.OnburoMgb_UserOnlyOwnReferans)))
            {
                grd.gvListe.Columns.ColumnByFieldName("silinmis").Visible = false;
                tabgvlisteKolonGizle(grd);
            }

        }
        /// <summary>
        /// Complaint captions; id and referans are hidden, plus the join columns when the parameter
        /// is on.
        /// </summary>
        public void tabReklamasyonSetCaption(VelrevexGridControl grd)
        {
            SetColCaption(grd.gvListe, "id", "Id");
            SetColCaption(grd.gvListe, "otel_adi", "Otel Adı");
            SetColCaption(grd.gvListe, "ktar", "Kayıt Tarihi");
            SetColCaption(grd.gvListe, "kzam", "Kayıt Zamanı");
            SetColCaption(grd.gvListe, "odaadi", "Oda Adı");
            SetColCaption(grd.gvListe, "mad", "Misafir Adı");
            SetColCaption(grd.gvListe, "sadi", "Şikayet");
            SetColCaption(grd.gvListe, "tadi", "Talep");
            SetColCaption(grd.gvListe, "reklamasyontutar", "Reklamasyon Tutar");
            SetColCaption(grd.gvListe, "acklm", "Açıklama");
            SetColCaption(grd.gvListe, "silinmis", "Silinmiş");

            // Kapatılacaklar  
            grd.gvListe.Columns.ColumnByFieldName("id").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("referans").Visible = false;
            if (CrmParam.GetParam(CrmParamTip.OnburoMgb_UserOnlyOwnReferans) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.OnburoMgb_UserOnlyOwnReferans)))
            {
                grd.gvListe.Columns.ColumnByFieldName("silinmis1").Visible = false;
                tabgvlisteKolonGizle(grd);
            }

        }
        /// <summary>
        /// Hides the onbreferans columns that CrmReflimi's join brings in through "*". It is called
        /// only under the same parameter test that adds the join.
        /// </summary>
        public void tabgvlisteKolonGizle(VelrevexGridControl grd)
        {
            grd.gvListe.Columns.ColumnByFieldName("onbsilinmis").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("onbid").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("kodu").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("mahsupdeger").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("mahsupbit").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("mahsupbas").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("mahsupdegistir").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("tesiskodu").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("guncellemetarihi").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("izciid").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("sirketid").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("pasif").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("adi").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("ustonbreferansid").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("id1").Visible = false;
            grd.gvListe.Columns.ColumnByFieldName("referans").Visible = false;

        }
        /// <summary>
        /// Event captions; crmyorumsiraid, the key GvListe_Click filtered on, is hidden because
        /// every row shares the same value.
        /// </summary>
        public void crmEventSetCaption(VelrevexGridControl grd)
        {
            SetColCaption(grd.gvListe, "id", "Id");
            SetColCaption(grd.gvListe, "sirano", "Sıra No");
            SetColCaption(grd.gvListe, "aciklama", "Açıklama");
            SetColCaption(grd.gvListe, "bilkul", "Bildiren Kullanıcı");
            SetColCaption(grd.gvListe, "sorkul", "Sorumlu Kullanıcı");
            SetColCaption(grd.gvListe, "bildep", "Bildiren Departman");
            SetColCaption(grd.gvListe, "sordep", "Sorumlu departman");
            SetColCaption(grd.gvListe, "sil", "Silinmiş");

            grd.gvListe.Columns.ColumnByFieldName("crmyorumsiraid").Visible = false;
        }
        public void tabAnketKolonDiz(VelrevexGridControl grd)
        {
            // The survey order puts otel_adi and referans right after id.
            GridKolonDiz(grd, new List<string>()
            {
                    "id",
                    "otel_adi"
                    ,"referans",
                    "no",
                    "formno",
                    "temaadi",
                    "giristarihi",
                    "giriszaman",
                    "misafirad",
                    "misafirsoyad",
                    "odaadi",
                    "crmodaadi",
                    "crmodamisafir",
                    "kullaniciadi",
                    "silinmis"
            });
        }

        //Kolon diz ve caption ver
        private void GridDoldur(VelrevexGridControl grd, object dataSource, string tabAdi, Type Model = null)
        {
            // The steps run in a fixed order: the tab's column order first, then group expansion,
            // best fit and the group panel, then binding through Glink, the read-only settings and
            // finally the captions. tabAdi picks the branch at both ends and also becomes the
            // print template code.
            if (tabAdi == "tabAnket")
            {
                tabAnketKolonDiz(grd);
            }
            if (tabAdi == "tabAlacarte")
            {
                GridKolonDiz(grd, new List<string>()
                {
                    "id",
                    "rezervasyontarih",
                    "rezervasyonad",
                    "rezervasyonsoyad",
                    "restoran",
                    "saat",
                    "masa",
                    "oda",
                    "crmda",
                    "crmdaadi",
                    "pax",
                    "child",
                    "free",
                    "bebek",
                    "aciklama",
                    "silinmenedeni",
                    "silinmeaciklama",
                    "kullaniciadi",
                    "kayittarihi",
                    "kayitsaati",
                    "silinmis"
                });

            }
            if (tabAdi == "tabSaglik")
            {
                GridKolonDiz(grd, new List<string>()
                {
                    "id",
                    "kayittarihi",
                    "misafiradi",
                    "misafirsoyadi",
                    "odaadi",
                    "teshisler",
                    "semptomlar",
                    "kurumadi",
                    "kullaniciadsoyad",
                    "karantina",
                    "silinmis"
                });
            }
            if (tabAdi == "tabMgb")
            {
                GridKolonDiz(grd, new List<string>()
                {
                    "id",
                    "canaid",
                    "anakayit",
                    "mstrad",
                    "mstrsoyad",
                    "odaadi",
                    "crmodakodu",
                     "crmodaadi",
                    "kaynakadi",
                    "depadi",
                    "biladi",
                    "onemadi",
                    "siragirtar",
                    "siragirzam",
                    "bilacik",
                    "biltar",
                    "bilzam",
                    "gacik",
                    "gtar",
                    "gzam",
                    "sac",
                    "star",
                    "szam",
                    "dadi",
                    "dtarih",
                    "dzam",
                    "klncads",
                     "csil",
                     "cssil"

                });
            }
            if (tabAdi == "tabReklamasyon")
            {
                GridKolonDiz(grd, new List<string>()
                {
                    "id",
                    "ktar",
                    "kzam",
                    "mad",
                    "odaadi",
                    "sadi",
                    "tadi",
                    "reklamasyontutar",
                    "acklm",
                    "sil",
                });
            }
            if (tabAdi == "crmEvent")
            {
                GridKolonDiz(grd, new List<string>()
                {
                    "sirano",
                    "aciklama",
                     "bilkul",
                    "sorkul",
                     "bildep",
                      "sordep",
                      "sil"
                });
            }

            // Groups are expanded again after each grouping change, so grouped rows do not start
            // collapsed.
            grd.gvListe.EndGrouping += (sender, e) => { grd.gvListe.ExpandAllGroups(); };
            GridBestFit(grd);
            grd.gvListe.OptionsView.ShowGroupPanel = true;
            // Glink carries the table, tabAdi as CiktiTaslakKodu, and a DIsl built from IEdit and
            // the model type. RefreshDataSource then shows the new rows.
            grd.Glink = new LinkIlist { CiktiTaslakKodu = tabAdi, DataSource = dataSource, defaultislem = new DIsl(typeof(IEdit), Model, null), mergefield = null };
            grd.RefreshDataSource();

            // All grids here are read-only lists; rows are opened in their own forms on
            // double-click instead.
            grd.gvListe.OptionsBehavior.ReadOnly = true;
            grd.gvListe.OptionsBehavior.Editable = false;
            (grdEvent.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsView.ShowGroupPanel = false;
            (grdEvent.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView).BestFitColumns();


            // The captions are set after the data is bound. SetColCaption skips any column that is
            // not yet present.
            if (tabAdi == "tabAnket")
            {
                tabAnketSetCaptions(grd);
            }
            if (tabAdi == "tabAlacarte")
            {
                tabAlacarteSetCaptions(grd);
            }
            if (tabAdi == "tabSaglik")
            {
                tabSaglikSetCaptions(grd);
            }
            if (tabAdi == "tabMgb")
            {
                tabMgbSetCaption(grd);
            }
            if (tabAdi == "tabReklamasyon")
            {
                tabReklamasyonSetCaption(grd);
            }
            if (tabAdi == "crmEvent")
            {
                crmEventSetCaption(grd);
            }




        }

        /// <summary>
        /// A focused row that is not a DataRowView gives id 0, and nothing is opened.
        /// Field&lt;int&gt; throws if the id cell is DBNull.
        /// </summary>
        private void GvListe_DoubleClick_Alacarte(object sender, EventArgs e)
        {
            var id = (grdAlacarte.gvListe.GetFocusedRow() as DataRowView)?.Row.Field<int>("id") ?? 0;
            if (id != 0) Rezervasyon.DetayFormAc(id);
        }

        /// <summary>
        /// Same as the à la carte handler, opening the survey record form.
        /// </summary>
        private void GvListe_DoubleClick_Anket(object sender, EventArgs e)
        {
            var id = (grdAnket.gvListe.GetFocusedRow() as DataRowView)?.Row.Field<int>("id") ?? 0;
            if (id != 0) Anket.FrmHrkFormAc(id);
        }

        /// <summary>
        /// Same pattern, opening the complaint record form.
        /// </summary>
        private void Reklamasyon_GvListe_DoubleClick1(object sender, EventArgs e)
        {
            var id = (grdReklamasyon.gvListe.GetFocusedRow() as DataRowView)?.Row.Field<int>("id") ?? 0;
            if (id != 0) Reklamasyon.FrmHrkFormAc(id);
        }

        /// <summary>
        /// Same pattern, opening the health record form.
        /// </summary>
        private void Saglik_GvListe_DoubleClick(object sender, EventArgs e)
        {
            var id = (grdSaglik.gvListe.GetFocusedRow() as DataRowView)?.Row.Field<int>("id") ?? 0;
            if (id != 0) CrmSaglik.FrmHrkFormAc(id);
        }

        /// <summary>
        /// MGB opens the parent record by canaid, not the row's own id. The mouse event is marked
        /// not handled, so the grid's own double-click processing still runs.
        /// </summary>
        private void GvListe_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(grdMgb, e).Handled = false;
            var id = (grdMgb.gvListe.GetFocusedRow() as DataRowView)?.Row.Field<int>("canaid") ?? 0;
            if (id != 0) CrmYorumAna.FrmHrkFormAc(id);
        }
        /// <summary>
        /// Sizes every column of the grid's view to its content.
        /// </summary>
        private void GridBestFit(VelrevexGridControl grd)
        {
            grd.gvListe.BestFitColumns();
        }




        /// <summary>
        /// Explicit auto-properties for IAsyaListForm; nothing in this class reads them.
        /// </summary>
        string IAsyaListForm.Gelentip { get ; set ; }
        string IAsyaListForm.Gelenparam { get ; set ; }

        /// <summary>
        /// Routes the interface's Show to the form's own Show.
        /// </summary>
        void IAsyaListForm.Show()
        {
            this.Show();
        }
    }
}
