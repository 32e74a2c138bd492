/*
 * Builds a per-floor survey statistics report that compares a current date range with an earlier
 * one. The search button reads answered survey rows for both ranges, optionally narrowed by theme.
 * AnketSiralar turns them into a DataTable with one header row per floor, followed by one row per
 * sub-question that packs its labelled figures into a pipe-separated string. GridDoldur then
 * rebuilds that table for display, adding rows of period labels and dates on top and handing
 * splitting and ordering to shared CRM helpers. The constructor must run first, since it sets the
 * default ranges and fills the lookups the query reads.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;

namespace Velrevex.Crm
{
    public class FrmAnketIstatistikKatRaporu : Base.Forms.BaseForm, IAsyaListForm
    {
        /// <summary>
        /// Shows a wait form around the query in BtnAra_Click; it is closed as soon as AnketSiralar
        /// returns.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Velrevex.Base.Components.VelrevexDateEdit dtIlkTarih;
        private Velrevex.Base.Components.VelrevexDateEdit dtSonTarih;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Velrevex.Base.Components.DateEditAsya dtGecenSonTarih;
        private Velrevex.Base.Components.VelrevexDateEdit dtGecenIlkTarih;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Velrevex.Base.Components.VelrevexSimpleButton btnAra;
        private Velrevex.Base.Components.VelrevexSimpleButton btnKaydet;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private Velrevex.Base.Components.LookUpEditAsya lkpCevapTipi;
        private Velrevex.Base.Components.LookUpEditAsya lkpAnketTema;
        private Velrevex.Base.Components.CheckedComboBoxEditAsya cCmbDepartmanlar;
        /// <summary>
        /// Holds true for the "Cevap Oran Yüzdesinden" item and false for "Cevapların Birbirine
        /// Oranından"; the whole control is passed to BasariHesapla for every question row.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgBasariHesap;
        private Velrevex.Base.Components.CheckEditAsya chkCevapsizSorular;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

        public string Gelentip { get; set; }
        public string Gelenparam { get; set; }
        /// <summary>
        /// Instance helper used for the grid-building steps in GridDoldur, while the other
        /// CrmFormMethotlari helpers are called statically.
        /// </summary>
        private CrmFormMethotlari frmMet = new CrmFormMethotlari();
        private System.ComponentModel.IContainer components = null;

        public FrmAnketIstatistikKatRaporu()
        {
            InitializeComponent();
            var maxCevap = MaxCevapSayisi();

            // Default ranges, with OnburoTarihi as day 0: the current period runs from day -7 to
            // day 0, and the past period from day -15 to day -8, so they never overlap. For
            // example, a day 0 of the 20th gives the 13th–20th and the 5th–12th.
            dtGecenSonTarih.EditValue = OnburoParams.OnburoTarihi.AddDays(-8);
            dtGecenIlkTarih.EditValue = OnburoParams.OnburoTarihi.AddDays(-15);

            dtIlkTarih.EditValue = OnburoParams.OnburoTarihi.AddDays(-7);
            dtSonTarih.EditValue = OnburoParams.OnburoTarihi;

            gridView2.OptionsBehavior.ReadOnly = true;
            btnAra.Click += BtnAra_Click;
            btnKaydet.Click += BtnKaydet_Click;


            List<Cevap> lstCvp = new List<Cevap>();
            // Id 0 is the "all" entry; GridDoldur treats 0, or an empty selection that
            // Convert.ToInt32 also turns into 0, as no answer-set filter.
            lstCvp.Add(new Cevap() { Id = 0, Adi = "Tümü" });
            lstCvp.AddRange(Data.ReadRam<Cevap>(x => x.Silinmis == false).ToList());

            lkpCevapTipi.Properties.DataSource = lstCvp;

            // PopulateColumns creates a column for each field of Cevap, so the loop then hides
            // every column except Id and Adi.
            lkpCevapTipi.Properties.ForceInitialize();
            lkpCevapTipi.Properties.PopulateColumns();

            foreach (LookUpColumnInfo item in lkpCevapTipi.Properties.Columns)
            {
                if (item.FieldName != "Id" && item.FieldName != "Adi")
                {
                    lkpCevapTipi.Properties.Columns[item.FieldName].Visible = false;
                }
            }
            lkpCevapTipi.Properties.DisplayMember = "Adi";
            lkpCevapTipi.Properties.ValueMember = "Id";

            gridView2.CustomDrawCell += GridView2_CustomDrawCell;

            // Selects the first radio item, the percentage-based success calculation.
            rgBasariHesap.EditValue = true;
            // Search starts disabled; its state afterwards depends on AnketDilParamTanimlimi,
            // which receives the button.
            btnAra.Enabled = false;
            CrmFormMethotlari.AnketDilParamTanimlimi(btnAra);
            CrmFormMethotlari.AnketIstatistikDepartmanDoldur(cCmbDepartmanlar);
            CrmFormMethotlari.AnketTemalariLookupVer(lkpAnketTema);
            CrmFormMethotlari.IstatistikGridAyarlari(gridView2);

        }

        /// <summary>
        /// Every cell paint is delegated to GridRenkDuzenle with the original sender and arguments.
        /// </summary>
        private void GridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            CrmFormMethotlari.GridRenkDuzenle(sender, e);

        }

        /// <summary>
        /// Rebuilds the display table from the raw table of AnketSiralar. It sizes the columns from
        /// the widest packed row, adds a label row and a date row, loads the answer sets to show,
        /// and lets AnketGridSiraHesapla fill the rest before binding. Clearing the data source and
        /// columns first keeps columns from an earlier search from surviving.
        /// </summary>
        private void GridDoldur(DataTable table)
        {
            DataTable dt = new DataTable();

            gridControl1.DataSource = null;
            gridView2.Columns.Clear();
            DataTable aktar = table;
            int kolonSayisi = 0;
            // Counts the pipe-separated segments of each row to find the widest one, skipping the
            // first row, which is the first floor's header. Floor headers hold only a name and
            // count as one segment; a row with 20 labelled fields gives 20 columns.
            foreach (DataRow item in aktar.Rows)
            {
                if (aktar.Rows[0] != item)
                {
                    int ilk = 0;
                    String deger = item.Field<String>("dataver");
                    ilk = deger.Split('|').Count();
                    if (ilk > kolonSayisi)
                    {
                        kolonSayisi = ilk;
                    }
                }
            }
            // The label and date rows write indices 0 to 3, so at least four columns are needed.
            if (kolonSayisi < 4)
            {
                kolonSayisi = 4;
            }

            CrmFormMethotlari.GridKolonSayisiAyarla(kolonSayisi, dt);

            DataRow row = dt.NewRow();
            row[0] = "İlk Tarih :";
            row[1] = "Son Tarih :";
            // Past-period cells are filled only when the past first date has a value; otherwise
            // indices 2 and 3 of these two rows stay empty.
            if (dtGecenIlkTarih.EditValue != null && dtGecenSonTarih != null)
            {
                row[2] = "G.D. İlk Tarih :";
                row[3] = "G.D. Son Tarih :";
            }

            dt.Rows.Add(row);

            DataRow row2 = dt.NewRow();

            row2[0] = Convert.ToDateTime(dtIlkTarih.EditValue).ToShortDateString();
            row2[1] = Convert.ToDateTime(dtSonTarih.EditValue).ToShortDateString();

            if (dtGecenIlkTarih.EditValue != null && dtGecenSonTarih != null)
            {
                row2[2] = Convert.ToDateTime(dtGecenIlkTarih.EditValue).ToShortDateString();
                row2[3] = Convert.ToDateTime(dtGecenSonTarih.EditValue).ToShortDateString();
            }

            dt.Rows.Add(row2);

            List<Cevap> cevaplar = new List<Cevap>();
            // A selection of 0 or null loads every non-deleted answer set; any other id loads just
            // that one.
            int cevapId = Convert.ToInt32(lkpCevapTipi.EditValue);
            if (cevapId != 0)
            {
                cevaplar = Data.ReadSrv<Cevap>(x => x.Silinmis == false && x.Id == cevapId, null).ToList();
            }
            else
            {
                cevaplar = Data.ReadSrv<Cevap>(x => x.Silinmis == false, null).ToList();
            }

            // The checkbox value decides, per its caption, whether unanswered questions count in
            // the rates.
            frmMet.AnketGridSiraHesapla(dt, table, cevaplar, gridControl1, 3, 3, false, 3, 4, 6, (bool)chkCevapsizSorular.EditValue, false);

            var maxCevap = MaxCevapSayisi();
            gridControl1.DataSource = dt;
            gridControl1.RefreshDataSource();
            // The last column of the built table is hidden from view.
            gridView2.Columns[dt.Columns.Count - 1].Visible = false;

            frmMet.GridKolonDizmeIptal(gridView2);
            gridView2.RefreshData();
        }

        /// <summary>
        /// The Kaydet button passes the bound grid to the shared IstatistikGridYazdir helper.
        /// </summary>
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            CrmFormMethotlari.IstatistikGridYazdir(gridControl1);
        }

        /// <summary>
        /// Runs the report for the four selected dates. When AnketSiralar returns an empty table,
        /// the grid is cleared and a "no records" message is shown instead of calling GridDoldur.
        /// Grid settings are reapplied in both cases, because GridDoldur recreates the columns.
        /// </summary>
        private void BtnAra_Click(object sender, EventArgs e)
        {
            splashScreenManager1.ShowWaitForm();
            DataTable dt = AnketSiralar(Convert.ToDateTime(dtIlkTarih.EditValue), Convert.ToDateTime(dtSonTarih.EditValue), Convert.ToDateTime(dtGecenIlkTarih.EditValue), Convert.ToDateTime(dtGecenSonTarih.EditValue));
            splashScreenManager1.CloseWaitForm();
            if (dt.Rows.Count != 0)
            {
                GridDoldur(dt);
                velrevexDataLayoutControl1.Refresh();
            }
            else
            {
                gridControl1.DataSource = null;
                GenelStaticler.UserMessages.MesajVer("Kayıt Bulunamadı ...", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
            }
            CrmFormMethotlari.IstatistikGridAyarlari(gridView2);
        }

        /// <summary>
        /// Builds the raw report table. Column 0 holds a packed pipe-separated text, and the three
        /// int columns hold the question's answer set id, the question id and its parent question
        /// id. Rows come floor by floor: each floor's header, then one row per sub-question of
        /// every top-level question.
        /// </summary>
        private DataTable AnketSiralar(DateTime ilkTarih, DateTime sonTarih, DateTime gecmisIlkTarih, DateTime gecmisSonTarih)
        {
            DataTable dt = new DataTable();
            // Keeps only answered rows (CevapIcerikId set) of non-deleted surveys whose entry date
            // falls in the range, with both bounds inclusive. Only the current list also loads
            // AnketSoru.
            List<AnketSira> asil = Data.ReadSrv<AnketSira>(x => x.Silinmis == false && x.Anket.Silinmis == false && x.CevapIcerikId != null && x.Anket.GirisTarihi >= ilkTarih && x.Anket.GirisTarihi <= sonTarih, new string[] { "Anket", "Anket.Oda", "AnketSoru" }).ToList();
            List<AnketSira> agsil = Data.ReadSrv<AnketSira>(x => x.Silinmis == false && x.Anket.Silinmis == false && x.CevapIcerikId != null && x.Anket.GirisTarihi >= gecmisIlkTarih && x.Anket.GirisTarihi <= gecmisSonTarih, new string[] { "Anket", "Anket.Oda" }).ToList();

            // An empty theme selection converts to 0, which leaves both lists unfiltered.
            int temaID = Convert.ToInt32(lkpAnketTema.EditValue);
            if (temaID != 0)
            {
                asil = asil.Where(x => x.Anket.AnketTemaId == temaID).ToList();
                agsil = agsil.Where(x => x.Anket.AnketTemaId == temaID).ToList();
            }


            dt.Columns.Add(new DataColumn() { Caption = "dataver", ColumnName = "dataver" });
            dt.Columns.Add(new DataColumn { Caption = "cevaptip", ColumnName = "cevaptip", DataType = typeof(int) });
            dt.Columns.Add(new DataColumn { Caption = "soruid", ColumnName = "soruid", DataType = typeof(int) });
            dt.Columns.Add(new DataColumn { Caption = "depid", ColumnName = "depid", DataType = typeof(int) });
            // Sub-questions limited by the selected departments and theme; the top-level questions
            // below come from the separate OrtakMethod list.
            List<AnketSoru> tumSorular = CrmFormMethotlari.AnketSorulariGetir(cCmbDepartmanlar, Convert.ToInt32(lkpAnketTema.EditValue));

            List<Kat> katlar = Data.ReadSrv<Kat>(x => x.Silinmis == false).ToList();
            var prm_operator = "|";

            foreach (Kat k in katlar)
            {
                DataRow row = dt.NewRow();
                row[0] = k.Adi;
                // Floor header row. Only the name is set, with a cevaptip of 0 that no answer set's
                // id has; the question and department ids stay empty.
                row[1] = 0;
                dt.Rows.Add(row);

                // Top-level questions are those with no parent. This loop repeats for every floor,
                // so each floor gets a row for every matching sub-question even where the floor
                // has no answers.
                List<int> actualList = OrtakMethod.AnketSorular().Where(x => x.UstAnketSoruId == null).Select(x => x.Id).ToList();
                foreach (int sorui in actualList)
                {
                    var sorular = tumSorular.Where(x => x.UstAnketSoruId == sorui);

                    foreach (var soru in sorular)
                    {
                        DataRow drow = dt.NewRow();

                        string cevapSayilari = "", cevapOranlari = "";
                        string soruLabelAdi = "";
                        string ustAdi = "";
                        // Every soru here has a parent, so ustAdi is the top-level question's
                        // name, shown under "Departman".
                        if (soru.UstAnketSoruId != null) { ustAdi = OrtakMethod.AnketSorular().Where(x => x.Id == soru.UstAnketSoruId).FirstOrDefault().Adi; };
                        soruLabelAdi = soru.Adi;
                        // Survey counts are per floor, not per question, so every row of a floor
                        // repeats the same two counts. A survey with no room gives a null floor
                        // and matches no floor.
                        var agKatsayi = agsil.Where(x => x.Anket.Oda?.KatId == k.Id).Select(x => x.AnketId).Distinct().Count().ToString();
                        var katsayi = asil.Where(x => x.Anket?.Oda?.KatId == k.Id).Select(x => x.AnketId).Distinct().Count().ToString();
                        var gdToplamCevap = agsil.Where(x => x.Anket.Oda?.KatId == k.Id && x.AnketSoruId == soru.Id).Count().ToString();
                        var toplamCevap = asil.Where(x => x.Anket.Oda?.KatId == k.Id && x.AnketSoruId == soru.Id).Count().ToString();
                        var toplamAgsilCevaplar = agsil.Where(x => x.Anket.Oda?.KatId == k.Id && x.AnketSoruId == soru.Id).ToList();
                        var toplamasilCevaplar = asil.Where(x => x.Anket.Oda?.KatId == k.Id && x.AnketSoruId == soru.Id).ToList();
                        // Only contents of the question's answer set that have a non-empty name
                        // are passed on.
                        var cevapIcerikler = Data.ReadRam<CevapIcerik>(x => x.CevapId == soru.CevapId && x.Adi != "").ToList();
                        string peyProgress = "0";
                        string agPeyProgress = "0";
                        double yoeBasari;
                        double agyoeBasari;
                        double puanFarki;
                        double puanFarkiO;
                        double pkatsayi;
                        double agpKatsayi;

                        // BasariHesapla fills the answer count and rate segments as text and
                        // returns the success scores, their difference and the rate values used
                        // below.
                        CrmFormMethotlari.BasariHesapla(rgBasariHesap, soru, ref cevapSayilari, ref cevapOranlari, ref peyProgress, ref agPeyProgress, toplamCevap, gdToplamCevap, toplamasilCevaplar, toplamAgsilCevaplar, cevapIcerikler, out yoeBasari, out agyoeBasari, out puanFarki, out pkatsayi, out agpKatsayi, out puanFarkiO);

                        StringBuilder sb = new StringBuilder();
                        sb.Append("Kat :"); sb.Append(k.Kodu + " / " + k.Adi); sb.Append(prm_operator);
                        sb.Append("Departman :"); sb.Append(ustAdi); sb.Append(prm_operator);
                        sb.Append("Soru Adı :"); sb.Append(soruLabelAdi); sb.Append(prm_operator);
                        sb.Append("Anket Sayısı :"); sb.Append(katsayi); sb.Append(prm_operator);
                        sb.Append("Toplam Cevap :"); sb.Append(toplamCevap); sb.Append(prm_operator);
                        sb.Append("Geçmiş Dönem Anket Sayısı :"); sb.Append(agKatsayi); sb.Append(prm_operator);
                        sb.Append("G.D. Toplam Cevap :"); sb.Append(gdToplamCevap); sb.Append(prm_operator);
                        sb.Append(cevapSayilari);
                        sb.Append(cevapOranlari);
                        // Rates are rounded to two decimals.
                        sb.Append("Bu Dönem Kat Sayı Oranı:"); sb.Append(Math.Round(pkatsayi, 2).ToString()); sb.Append(prm_operator);
                        sb.Append("G.D. Kat Sayı Oranı:"); sb.Append(Math.Round(agpKatsayi, 2).ToString()); sb.Append(prm_operator);
                        sb.Append("Kat Sayı Farkı:"); sb.Append(Math.Round(puanFarkiO, 2).ToString()); sb.Append(prm_operator);
                        // The custom "#.##" format prints nothing for zero, so zero is written as
                        // "0.00%" explicitly. Other values keep at most two decimals without
                        // padding: 12.345 gives "12.35%" and 50 gives "50%".
                        sb.Append("Başarı Puanı:"); sb.Append(yoeBasari == 0 ? "0.00%" : yoeBasari.ToString("#.##") + "%"); sb.Append(prm_operator);
                        sb.Append("G.D. Başarı Puanı:"); sb.Append(agyoeBasari == 0 ? "0.00%" : agyoeBasari.ToString("#.##") + "%"); sb.Append(prm_operator);
                        sb.Append("Başarı Puanı Farkı:"); sb.Append(puanFarki.ToString() == "0" ? "0.00%" : puanFarki.ToString("#.##") + "%");

                        drow[0] = sb.ToString();

                        drow[1] = soru.CevapId;
                        drow[2] = soru.Id;
                        // The parent question id goes into the depid column.
                        drow[3] = soru.UstAnketSoruId;

                        dt.Rows.Add(drow);
                    }
                }
            }


            // The result depends only on the current period. With no current answers, an empty
            // table is returned even if the past period had some, and BtnAra_Click then reports no
            // records.
            if (asil.Count() == 0) return new DataTable(); else return dt;
        }


        /// <summary>
        /// Returns the largest count of non-deleted contents across the non-deleted answer sets;
        /// sets with 3 and 5 contents give 5, and no sets give 0.
        /// </summary>
        private int MaxCevapSayisi()
        {
            var cevaplar = Data.ReadRam<Cevap>(x => x.Silinmis == false).ToList();
            int maxC = 0;
            foreach (var cevap in cevaplar)
            {
                var cevapSayisi = Data.ReadRam<CevapIcerik>(x => x.CevapId == cevap.Id && x.Silinmis == false).ToList().Count();
                if (maxC < cevapSayisi)
                {
                    maxC = cevapSayisi;
                }
            }
            return maxC;
        }

        /// <summary>
        /// Disposes the container when disposing and it is set, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls: the date group on the left, the filters in the
        /// middle, search and save on the right, and the grid across the bottom. It also hides the
        /// dock button panel and sets the wait form's closing delay.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAnketIstatistikKatRaporu));
            splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            dtIlkTarih = new Velrevex.Base.Components.VelrevexDateEdit();
            dtSonTarih = new Velrevex.Base.Components.VelrevexDateEdit();
            dtGecenSonTarih = new Velrevex.Base.Components.DateEditAsya();
            dtGecenIlkTarih = new Velrevex.Base.Components.VelrevexDateEdit();
            btnAra = new Velrevex.Base.Components.VelrevexSimpleButton();
            btnKaydet = new Velrevex.Base.Components.VelrevexSimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            cCmbDepartmanlar = new Velrevex.Base.Components.CheckedComboBoxEditAsya();
            lkpAnketTema = new Velrevex.Base.Components.LookUpEditAsya();
            lkpCevapTipi = new Velrevex.Base.Components.LookUpEditAsya();
            chkCevapsizSorular = new Velrevex.Base.Components.CheckEditAsya();
            rgBasariHesap = new DevExpress.XtraEditors.RadioGroup();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(listBoxControl1)).BeginInit();
            dockbtn.SuspendLayout();
            dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(velrevexDataLayoutControl1)).BeginInit();
            velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtGecenSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtGecenSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtGecenIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtGecenIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cCmbDepartmanlar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkpAnketTema.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lkpCevapTipi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkCevapsizSorular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rgBasariHesap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.SetChildIndex(listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            dockbtn.Options.AllowFloating = false;
            dockbtn.Options.ShowAutoHideButton = false;
            dockbtn.Options.ShowCloseButton = false;
            dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            dockbtn.SavedIndex = 0;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockbtn_Container
            // 
            dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            dockbtn_Container.Size = new System.Drawing.Size(651, 53);
            // 
            // funcButon1
            // 
            funcButon1.Size = new System.Drawing.Size(651, 53);
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // velrevexDataLayoutControl1
            // 
            velrevexDataLayoutControl1.Controls.Add(gridControl1);
            velrevexDataLayoutControl1.Controls.Add(dtIlkTarih);
            velrevexDataLayoutControl1.Controls.Add(dtSonTarih);
            velrevexDataLayoutControl1.Controls.Add(dtGecenSonTarih);
            velrevexDataLayoutControl1.Controls.Add(dtGecenIlkTarih);
            velrevexDataLayoutControl1.Controls.Add(btnAra);
            velrevexDataLayoutControl1.Controls.Add(btnKaydet);
            velrevexDataLayoutControl1.Controls.Add(lkpCevapTipi);
            velrevexDataLayoutControl1.Controls.Add(lkpAnketTema);
            velrevexDataLayoutControl1.Controls.Add(cCmbDepartmanlar);
            velrevexDataLayoutControl1.Controls.Add(rgBasariHesap);
            velrevexDataLayoutControl1.Controls.Add(chkCevapsizSorular);
            velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            velrevexDataLayoutControl1.Root = Root;
            velrevexDataLayoutControl1.Size = new System.Drawing.Size(1288, 571);
            velrevexDataLayoutControl1.TabIndex = 1;
            velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // gridControl1
            // 
            gridControl1.Location = new System.Drawing.Point(12, 166);
            gridControl1.MainView = gridView2;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(1264, 393);
            gridControl1.TabIndex = 15;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            gridView2.GridControl = gridControl1;
            gridView2.Name = "gridView2";
            // 
            // dtIlkTarih
            // 
            dtIlkTarih.EditValue = null;
            dtIlkTarih.Location = new System.Drawing.Point(148, 58);
            dtIlkTarih.Name = "dtIlkTarih";
            dtIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtIlkTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtIlkTarih.Size = new System.Drawing.Size(165, 20);
            dtIlkTarih.StyleController = velrevexDataLayoutControl1;
            dtIlkTarih.TabIndex = 4;
            // 
            // dtSonTarih
            // 
            dtSonTarih.EditValue = null;
            dtSonTarih.Location = new System.Drawing.Point(148, 82);
            dtSonTarih.Name = "dtSonTarih";
            dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtSonTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtSonTarih.Size = new System.Drawing.Size(165, 20);
            dtSonTarih.StyleController = velrevexDataLayoutControl1;
            dtSonTarih.TabIndex = 5;
            // 
            // dtGecenSonTarih
            // 
            dtGecenSonTarih.EditValue = null;
            dtGecenSonTarih.Location = new System.Drawing.Point(148, 130);
            dtGecenSonTarih.Name = "dtGecenSonTarih";
            dtGecenSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtGecenSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtGecenSonTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtGecenSonTarih.Size = new System.Drawing.Size(165, 20);
            dtGecenSonTarih.StyleController = velrevexDataLayoutControl1;
            dtGecenSonTarih.TabIndex = 7;
            // 
            // dtGecenIlkTarih
            // 
            dtGecenIlkTarih.EditValue = null;
            dtGecenIlkTarih.Location = new System.Drawing.Point(148, 106);
            dtGecenIlkTarih.Name = "dtGecenIlkTarih";
            dtGecenIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtGecenIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtGecenIlkTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtGecenIlkTarih.Size = new System.Drawing.Size(165, 20);
            dtGecenIlkTarih.StyleController = velrevexDataLayoutControl1;
            dtGecenIlkTarih.TabIndex = 6;
            // 
            // btnAra
            // 
            btnAra.AlternateIslem = false;
            btnAra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnAra.ButonActionIzin = null;
            btnAra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAra.ImageOptions.Image")));
            btnAra.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnAra.InterfaceId = 0;
            btnAra.layoutitem = null;
            btnAra.Location = new System.Drawing.Point(975, 58);
            btnAra.Name = "btnAra";
            btnAra.Size = new System.Drawing.Size(289, 22);
            btnAra.StyleController = velrevexDataLayoutControl1;
            btnAra.TabIndex = 8;
            btnAra.TabloId = 0;
            btnAra.Text = "ARA";
            // 
            // btnKaydet
            // 
            btnKaydet.AlternateIslem = false;
            btnKaydet.ButonActionIzin = null;
            btnKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.ImageOptions.Image")));
            btnKaydet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnKaydet.InterfaceId = 0;
            btnKaydet.layoutitem = null;
            btnKaydet.Location = new System.Drawing.Point(975, 84);
            btnKaydet.Name = "btnKaydet";
            btnKaydet.Size = new System.Drawing.Size(289, 22);
            btnKaydet.StyleController = velrevexDataLayoutControl1;
            btnKaydet.TabIndex = 3;
            btnKaydet.TabloId = 0;
            btnKaydet.Text = "Kaydet";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2, layoutControlGroup4, layoutControlItem12, layoutControlGroup3 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1288, 571);
            Root.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup2.CaptionImageOptions.Image")));
            layoutControlGroup2.CustomizationFormText = "Tarih";
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(317, 154);
            layoutControlGroup2.Text = "Tarih";
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = dtIlkTarih;
            layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem1.CustomizationFormText = "İlk Tarih :";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(293, 24);
            layoutControlItem1.Text = "İlk Tarih :";
            layoutControlItem1.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = dtSonTarih;
            layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem2.CustomizationFormText = "Son Tarih :";
            layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(293, 24);
            layoutControlItem2.Text = "Son Tarih :";
            layoutControlItem2.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = dtGecenSonTarih;
            layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem4.CustomizationFormText = "Geçen Dönem Son Tarih :";
            layoutControlItem4.Location = new System.Drawing.Point(0, 72);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(293, 24);
            layoutControlItem4.Text = "Geçen Dönem Son Tarih :";
            layoutControlItem4.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = dtGecenIlkTarih;
            layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem3.CustomizationFormText = "Geçen Dönem İlk Tarih :";
            layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(293, 24);
            layoutControlItem3.Text = "Geçen Dönem İlk Tarih :";
            layoutControlItem3.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            layoutControlGroup4.CustomizationFormText = "İşlemler";
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem5, layoutControlItem7 });
            layoutControlGroup4.Location = new System.Drawing.Point(951, 0);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(317, 154);
            layoutControlGroup4.Text = "İşlemler";
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btnAra;
            layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(293, 26);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = btnKaydet;
            layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new System.Drawing.Point(0, 26);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(293, 70);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = gridControl1;
            layoutControlItem12.Location = new System.Drawing.Point(0, 154);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(1268, 397);
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // cCmbDepartmanlar
            // 
            cCmbDepartmanlar.Location = new System.Drawing.Point(465, 82);
            cCmbDepartmanlar.Name = "cCmbDepartmanlar";
            cCmbDepartmanlar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cCmbDepartmanlar.Size = new System.Drawing.Size(177, 20);
            cCmbDepartmanlar.StyleController = velrevexDataLayoutControl1;
            cCmbDepartmanlar.TabIndex = 14;
            // 
            // lkpAnketTema
            // 
            lkpAnketTema.EnterMoveNextControl = true;
            lkpAnketTema.Location = new System.Drawing.Point(770, 58);
            lkpAnketTema.Name = "lkpAnketTema";
            lkpAnketTema.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            lkpAnketTema.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lkpAnketTema.Properties.NullText = "[Seçiniz...]";
            lkpAnketTema.Size = new System.Drawing.Size(177, 20);
            lkpAnketTema.StyleController = velrevexDataLayoutControl1;
            lkpAnketTema.TabIndex = 14;
            // 
            // lkpCevapTipi
            // 
            lkpCevapTipi.EnterMoveNextControl = true;
            lkpCevapTipi.Location = new System.Drawing.Point(465, 58);
            lkpCevapTipi.Name = "lkpCevapTipi";
            lkpCevapTipi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            lkpCevapTipi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lkpCevapTipi.Properties.NullText = "[Seçiniz...]";
            lkpCevapTipi.Size = new System.Drawing.Size(177, 20);
            lkpCevapTipi.StyleController = velrevexDataLayoutControl1;
            lkpCevapTipi.TabIndex = 10;
            // 
            // chkCevapsizSorular
            // 
            chkCevapsizSorular.Location = new System.Drawing.Point(341, 106);
            chkCevapsizSorular.Name = "chkCevapsizSorular";
            chkCevapsizSorular.Properties.Caption = "Cevap Verilmeyen Soruları Oranlara Dahil Et";
            chkCevapsizSorular.Size = new System.Drawing.Size(301, 20);
            chkCevapsizSorular.StyleController = velrevexDataLayoutControl1;
            chkCevapsizSorular.TabIndex = 13;
            // 
            // rgBasariHesap
            // 
            rgBasariHesap.Location = new System.Drawing.Point(770, 82);
            rgBasariHesap.Name = "rgBasariHesap";
            rgBasariHesap.Properties.Columns = 1;
            rgBasariHesap.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Cevap Oran Yüzdesinden", true, null, "rb1"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Cevapların Birbirine Oranından", true, null, "rb2")});
            rgBasariHesap.Size = new System.Drawing.Size(177, 68);
            rgBasariHesap.StyleController = velrevexDataLayoutControl1;
            rgBasariHesap.TabIndex = 15;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            layoutControlGroup3.CustomizationFormText = "Filtreler";
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6, layoutControlItem11, layoutControlItem10, layoutControlItem8, layoutControlItem9 });
            layoutControlGroup3.Location = new System.Drawing.Point(317, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(634, 154);
            layoutControlGroup3.Text = "Filtreler";
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = lkpCevapTipi;
            layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem6.CustomizationFormText = "Cevap Tipi";
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(305, 24);
            layoutControlItem6.Text = "Cevap Tipi";
            layoutControlItem6.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = lkpAnketTema;
            layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem11.CustomizationFormText = "Anket Teması";
            layoutControlItem11.Location = new System.Drawing.Point(305, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(305, 24);
            layoutControlItem11.Text = "Anket Teması";
            layoutControlItem11.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = cCmbDepartmanlar;
            layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem10.CustomizationFormText = "Departmanlar";
            layoutControlItem10.Location = new System.Drawing.Point(0, 24);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(305, 24);
            layoutControlItem10.Text = "Departmanlar";
            layoutControlItem10.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = rgBasariHesap;
            layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem8.CustomizationFormText = "Başarı Puanı Hesaplama";
            layoutControlItem8.Location = new System.Drawing.Point(305, 24);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(305, 72);
            layoutControlItem8.Text = "Başarı Puanı Hesaplama";
            layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem8.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = chkCevapsizSorular;
            layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            layoutControlItem9.Location = new System.Drawing.Point(0, 48);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(305, 48);
            layoutControlItem9.Text = "layoutControlItem9";
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // FrmAnketIstatistikKatRaporu
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1288, 571);
            Controls.Add(velrevexDataLayoutControl1);
            IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmAnketIstatistikKatRaporu.IconOptions.Icon")));
            Name = "FrmAnketIstatistikKatRaporu";
            Text = "Kat Karşılaştırmalı Anket İstatistik Raporu";
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(velrevexDataLayoutControl1, 0);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(listBoxControl1)).EndInit();
            dockbtn.ResumeLayout(false);
            dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(velrevexDataLayoutControl1)).EndInit();
            velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtGecenSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtGecenSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtGecenIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtGecenIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cCmbDepartmanlar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpAnketTema.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lkpCevapTipi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkCevapsizSorular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rgBasariHesap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Explicit IAsyaListForm.Show forwards to the form's normal Show.
        /// </summary>
        void IAsyaListForm.Show() => base.Show();
    }
}
