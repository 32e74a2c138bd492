using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;

namespace Velrevex.Crm.Alacart
{
    partial class FrmManuelAlacartGiris
    {
        /// <summary>
        /// The booking on the left (room or phantom room, guests, date, party, paid flag, type, rights, note, the stay's
        /// other bookings); on the right the tables of the day with the chosen table's section, the menu and the
        /// guests' preferences, and below the stay's right usage and the restaurants' forecast.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            rezervasyonBindingSource = new BindingSource(components) { DataSource = typeof(Velrevex.Data.Model.Crm.Rezervasyon) };
            viewRestoranDolulukBindingSource = new BindingSource(components) { DataSource = typeof(Velrevex.Data.Model.Crm.Views.ViewRestoranDoluluk) };
            crmRezervasyonMenuBindingSource = new BindingSource(components) { DataSource = typeof(Velrevex.Data.Model.Crm.CrmRezervasyonMenu) };
            splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Velrevex.Crm.WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).BeginInit();
            SuspendLayout();
            velrevexDataLayoutControl1.DataSource = rezervasyonBindingSource;

            // the booking
            layoutControlGroup2 = new LayoutControlGroup { Name = "layoutControlGroup2", Text = "Rezervasyon" };
            ItemForHayaliOda = Koy(layoutControlGroup2, HayaliOdaCheckEditAsya = Bagla(new CheckEditAsya(), "HayaliOdaCheckEditAsya", "HayaliOda"), "Hayali Oda", 130, 30, 220);
            layoutControlItem1 = Koy(layoutControlGroup2, lkpEditOdaNo = new LookUpEditAsya { Name = "lkpEditOdaNo" }, "Oda No", 130, 58, 220);
            layoutControlItem16 = Koy(layoutControlGroup2, btnAra = new VelrevexSimpleButton { Name = "btnAra", Text = "Misafir Ara" }, "", 130, 86, 220, 24);
            layoutControlItem24 = Koy(layoutControlGroup2, lookupbatu = new LookUpEdit { Name = "lookupbatu" }, "Misafir", 130, 116, 220);
            layoutControlItem4 = Koy(layoutControlGroup2, checkedComboBoxEditAsya1 = new CheckedComboBoxEditAsya { Name = "checkedComboBoxEditAsya1" }, "Gelecek Misafirler", 130, 144, 220);
            ItemForRezervasyonAd = Koy(layoutControlGroup2, RezervasyonAdTextEditAsya = Bagla(new TextEditAsya(), "RezervasyonAdTextEditAsya", "RezervasyonAd"), "Ad", 130, 172, 220);
            ItemForRezervasyonSoyad = Koy(layoutControlGroup2, RezervasyonSoyadTextEditAsya = Bagla(new TextEditAsya(), "RezervasyonSoyadTextEditAsya", "RezervasyonSoyad"), "Soyad", 130, 200, 220);
            ItemForRezervasyonTarih = Koy(layoutControlGroup2, RezervasyonTarihDateEditAsya = Bagla(new DateEditAsya(), "RezervasyonTarihDateEditAsya", "RezervasyonTarih"), "Tarih", 130, 228, 220);
            ItemForRezervasyonPax = Koy(layoutControlGroup2, RezervasyonPaxTextEditAsya = Bagla(new TextEditAsya(), "RezervasyonPaxTextEditAsya", "RezervasyonPax"), "Pax", 130, 256, 60);
            ItemForRezervasyonChild = Koy(layoutControlGroup2, RezervasyonChildTextEditAsya = Bagla(new TextEditAsya(), "RezervasyonChildTextEditAsya", "RezervasyonChild"), "Chd", 290, 256, 60);
            ItemForRezervasyonBeb = Koy(layoutControlGroup2, RezervasyonBebTextEditAsya = Bagla(new TextEditAsya(), "RezervasyonBebTextEditAsya", "RezervasyonBeb"), "Beb", 130, 284, 60);
            ItemForRezervasyonFree = Koy(layoutControlGroup2, RezervasyonFreeTextEditAsya = Bagla(new TextEditAsya(), "RezervasyonFreeTextEditAsya", "RezervasyonFree"), "Free", 290, 284, 60);
            ItemForUcretli = Koy(layoutControlGroup2, UcretliCheckEditAsya = Bagla(new CheckEditAsya(), "UcretliCheckEditAsya", "Ucretli"), "Ücretli", 130, 312, 220);
            layoutControlItem18 = Koy(layoutControlGroup2, txtRezTipi = new VelrevexTextEdit { Name = "txtRezTipi" }, "Rezervasyon Tipi", 130, 340, 220);
            layoutControlItem19 = Koy(layoutControlGroup2, txtRezTipId = new VelrevexTextEdit { Name = "txtRezTipId" }, "", 130, 340, 20);
            rezTipiLabel = new SimpleLabelItem { Name = "rezTipiLabel", Text = "Ücretli rezervasyonda ücret restoranın departman bağlantısından alınır." };
            layoutControlGroup2.AddItem(rezTipiLabel);
            ItemFor_HakSayisi = Koy(layoutControlGroup2, _HakSayisiTextEditAsya = Bagla(new TextEditAsya(), "_HakSayisiTextEditAsya", "_HakSayisi"), "Hak Sayısı", 130, 368, 60);
            layoutControlItem14 = Koy(layoutControlGroup2, txtKullanilanHak = new TextEditAsya { Name = "txtKullanilanHak" }, "Kullanılan", 290, 368, 60);
            ItemForrezMusteriIdleri = Koy(layoutControlGroup2, rezMusteriIdleriTextEditAsya = Bagla(new TextEditAsya { ReadOnly = true }, "rezMusteriIdleriTextEditAsya", "rezMusteriIdleri"), "Misafir Sayısı", 130, 396, 60);
            ItemForRezervasyonDetayAciklama = Koy(layoutControlGroup2, RezervasyonDetayAciklamaMemoEditAsya = Bagla(new MemoEditAsya(), "RezervasyonDetayAciklamaMemoEditAsya", "RezervasyonDetayAciklama"), "Açıklama", 130, 424, 220, 60);
            layoutControlItem6 = Koy(layoutControlGroup2, pnlRez = new FlowLayoutPanel { Name = "pnlRez", AutoScroll = true }, "", 10, 492, 340, 140);

            // the tables of the day, the menu, the guests' preferences
            tabbedControlGroup1 = new TabbedControlGroup { Name = "tabbedControlGroup1" };
            layoutControlGroup8 = tabbedControlGroup1.AddTabPage("Restoran / Masa");
            layoutControlGroup8.Name = "layoutControlGroup8";
            layoutControlItem15 = Koy(layoutControlGroup8, txtRestoranBilgileri = new TextEditAsya { Name = "txtRestoranBilgileri" }, "Seçili Masa", 460, 60, 620);
            layoutControlItem5 = Koy(layoutControlGroup8, txtRestoran = new VelrevexTextEdit { Name = "txtRestoran" }, "Restoran", 460, 88, 120);
            layoutControlItem7 = Koy(layoutControlGroup8, txtSaat = new VelrevexTextEdit { Name = "txtSaat" }, "Bölüm", 640, 88, 110);
            layoutControlItem8 = Koy(layoutControlGroup8, txtPax = new VelrevexTextEdit { Name = "txtPax" }, "Pax", 795, 88, 35);
            layoutControlItem9 = Koy(layoutControlGroup8, txtChild = new VelrevexTextEdit { Name = "txtChild" }, "Chd", 875, 88, 35);
            layoutControlItem10 = Koy(layoutControlGroup8, txtBebek = new VelrevexTextEdit { Name = "txtBebek" }, "Beb", 955, 88, 35);
            layoutControlItem11 = Koy(layoutControlGroup8, txtFree = new VelrevexTextEdit { Name = "txtFree" }, "Free", 1045, 88, 35);
            gridView1 = new GridView { Name = "gridView1" };
            gridView1.Columns.AddRange(new[]
            {
                colRestorantGrupId = Kolon("RestorantGrupId", "Restoran", false), colBolumId = Kolon("BolumId", "Bölüm", false),
                colRestoranId = Kolon("RestoranId", "Restoran Id"), colRestoranAdi = Kolon("RestoranAdi", "Restoran"), colBolumAdi = Kolon("BolumAdi", "Bölüm"),
                colMasaAdi = Kolon("MasaAdi", "Masa"), colMasaKonumu = Kolon("MasaKonumu", "Konum"), colMasaKapasitesi = Kolon("MasaKapasitesi", "Kapasite"),
                colMasaFark = Kolon("MasaFark", "Boş"), colMasaPax = Kolon("MasaPax", "Pax"), colMasaChild = Kolon("MasaChild", "Chd"),
                colMasaBeb = Kolon("MasaBeb", "Beb"), colMasaFree = Kolon("MasaFree", "Free")
            });
            colRestorantGrupId.GroupIndex = 0;
            colBolumId.GroupIndex = 1;
            gridControl1 = new GridControl { Name = "gridControl1", MainView = gridView1 };
            layoutControlItem3 = Koy(layoutControlGroup8, gridControl1, "", 390, 116, 690, 300);
            layoutControlGroup12 = tabbedControlGroup1.AddTabPage("Menü");
            layoutControlGroup12.Name = "layoutControlGroup12";
            layoutControlItem17 = Koy(layoutControlGroup12, btnSip = new VelrevexSimpleButton { Name = "btnSip", Text = "Menü Seç" }, "", 390, 60, 150, 24);
            gridView3 = new GridView { Name = "gridView3" };
            gridView3.Columns.AddRange(new[] { colMenuYemekId = Kolon("MenuYemekId", "Yemek"), colAdet = Kolon("Adet", "Adet") });
            RestoranMenulerVelrevexEditableGridviewInheritance = new VelrevexEditableGridviewInheritance { Name = "RestoranMenulerVelrevexEditableGridviewInheritance", DataSource = crmRezervasyonMenuBindingSource, MainView = gridView3 };
            ItemForRestoranMenuler = Koy(layoutControlGroup12, RestoranMenulerVelrevexEditableGridviewInheritance, "", 390, 90, 690, 326);
            layoutControlGroup13 = tabbedControlGroup1.AddTabPage("Misafir Tercihleri");
            layoutControlGroup13.Name = "layoutControlGroup13";
            gridView4 = new GridView { Name = "gridView4" };
            gridView4.Columns.AddRange(new[] { colAdSoyad = Kolon("AdSoyad", "Misafir"), colAnketId = Kolon("AnketId", "Anket"), gridColumn1 = Kolon("AnketSira", "Cevap") });
            colAdSoyad.GroupIndex = 0;
            gridControl3 = new GridControl { Name = "gridControl3", MainView = gridView4 };
            layoutControlItem20 = Koy(layoutControlGroup13, gridControl3, "", 390, 60, 690, 356);
            tabbedControlGroup1.SelectedPageChanged += tabbedControlGroup1_SelectedPageChanged;

            // the stay's right usage and the forecast
            tabbedControlGroup2 = new TabbedControlGroup { Name = "tabbedControlGroup2" };
            layoutControlGroup11 = tabbedControlGroup2.AddTabPage("Hak Kullanımı");
            layoutControlGroup11.Name = "layoutControlGroup11";
            gridView2 = new GridView { Name = "gridView2" };
            gridView2.Columns.AddRange(new[] { colMisafirAd = Kolon("MisafirAd", "Misafir"), colRezervasyonTarihi = Kolon("RezervasyonTarihi", "Tarih"),
                colRestoranAdi1 = Kolon("RestoranAdi", "Restoran"), colSaat = Kolon("Saat", "Bölüm"), colMasaAdi1 = Kolon("MasaAdi", "Masa"), Kolon("HakDusmez", "Hak Düşmez") });
            gridControl2 = new GridControl { Name = "gridControl2", MainView = gridView2 };
            layoutControlItem13 = Koy(layoutControlGroup11, gridControl2, "", 390, 470, 690, 160);
            layoutControlGroup4 = tabbedControlGroup2.AddTabPage("Forecast");
            layoutControlGroup4.Name = "layoutControlGroup4";
            pivotGridControl1 = new PivotGridControl { Name = "pivotGridControl1" };
            pivotGridControl1.Fields.AddRange(new[]
            {
                fieldRestoranAdi1 = new PivotGridField("RestoranAdi", PivotArea.RowArea) { Name = "fieldRestoranAdi1", Caption = "Restoran", AreaIndex = 0 },
                fieldTarih1 = new PivotGridField("Tarih", PivotArea.ColumnArea) { Name = "fieldTarih1", Caption = "Tarih", AreaIndex = 0 },
                fieldKalanKapasite1 = new PivotGridField("KalanKapasite", PivotArea.DataArea) { Name = "fieldKalanKapasite1", Caption = "Kalan", AreaIndex = 0 },
                fieldRestoranDoluluk1 = new PivotGridField("RestoranDoluluk", PivotArea.DataArea) { Name = "fieldRestoranDoluluk1", Caption = "Dolu", AreaIndex = 1 },
                fieldRestoranKapasite1 = new PivotGridField("RestoranKapasite", PivotArea.DataArea) { Name = "fieldRestoranKapasite1", Caption = "Kapasite", AreaIndex = 2 }
            });
            layoutControlItem23 = Koy(layoutControlGroup4, pivotGridControl1, "", 390, 470, 690, 160);

            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup2, tabbedControlGroup1, tabbedControlGroup2 });
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).EndInit();
            Name = "FrmManuelAlacartGiris";
            Text = "Manuel Alacart Giriş";
            ClientSize = new Size(1110, 720);
            ResumeLayout(false);
        }

        /// <summary>Puts the control on the layout at that place, with its caption, as an item of the group.</summary>
        LayoutControlItem Koy(LayoutControlGroup grup, Control c, string baslik, int x, int y, int w, int h = 22)
        {
            c.Bounds = new Rectangle(x, y, w, h);
            velrevexDataLayoutControl1.Controls.Add(c);
            var item = new LayoutControlItem { Name = "itemFor" + c.Name, Control = c, Text = baslik, TextVisible = baslik != "" };
            grup.AddItem(item);
            return item;
        }

        /// <summary>The editor, named, bound to the reservation's field.</summary>
        T Bagla<T>(T editor, string ad, string alan) where T : BaseEdit
        {
            editor.Name = ad;
            editor.DataBindings.Add(new Binding("EditValue", rezervasyonBindingSource, alan, true));
            return editor;
        }

        static GridColumn Kolon(string alan, string baslik, bool gorunur = true) =>
            new GridColumn { Name = "col" + alan, FieldName = alan, Caption = baslik, Visible = gorunur };
    }
}
