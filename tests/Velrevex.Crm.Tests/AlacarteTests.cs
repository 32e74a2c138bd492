/*
 * Runs the à la carte screens end to end through the Ekran and UiThread helpers, then checks what
 * reached the database through Interface.Data.ReadSrv. Konaklama seeds a stay straight into
 * VelrevexContext. Restoran and Menu seed the restaurant tree and the menu once, keeping the
 * result in the static restoran and masa fields, so only the first fact to call them creates rows
 * and later facts reuse them. ElIleRezervasyon chains these steps into a saved booking, and most
 * facts start from it. Some parameter changes are set back to "0" or "False" in finally blocks,
 * which run even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Crm.Tests
{
    /// <summary>À la carte: the booking by hand and through the kiosk, its deletion, the daily report, the settings.</summary>
    [Collection("Program")]
    public class AlacarteTests
    {
        /// <summary>
        /// Shared by every Konaklama call. Interlocked.Increment gives each call a distinct number,
        /// so room codes and guest names from different stays never collide, even when facts run on
        /// other threads.
        /// </summary>
        static int sayac;
        /// <summary>
        /// Set by Restoran on its first run and kept for the rest of the process; a non-null masa
        /// is what makes later Restoran calls return at once.
        /// </summary>
        static RestoranBolumMasaTanim restoran, masa;

        /// <summary>A stay in house (front office, no screen here): its room, its nights row and its guests.</summary>
        static (Oda Oda, Rez Rez, Musteri[] Misafirler) Konaklama(int pax)
        {
            // For example, with no = 1 the room gets Kodu "A1" and Adi "101", and a stay of pax 2
            // gets the guests "AD11 SOYAD1" and "AD12 SOYAD1".
            var no = Interlocked.Increment(ref sayac);
            var c = new VelrevexContext();
            var oda = new Oda { Kodu = "A" + no, Adi = (100 + no).ToString() };
            var rez = new Rez { CinTarih = DateTime.Today, CoutTarih = DateTime.Today.AddDays(5), Status = RezDurum.Girildi, Tipi = RezTipleri.Normal, Turu = RezTurleri.Normal };
            // The rez and oda are not added on their own; they are saved together with the
            // Geceleme that references them.
            var gece = new Geceleme { Gun = GenelStaticler.NullDay, Rez = rez, Oda = oda, Pax = pax };
            c.Set<Geceleme>().Add(gece);
            // Adsoyad is the text that the guest lookup and the guest search later match against,
            // through Misafirler[0].Adsoyad.
            var misafirler = Enumerable.Range(1, pax).Select(i => new Musteri { Ad = "AD" + no + i, Soyadi = "SOYAD" + no, Adsoyad = $"AD{no}{i} SOYAD{no}", DogumTarihi = new DateTime(1980, 5, 5) }).ToArray();
            foreach (var m in misafirler) c.Set<GecelemeMusteri>().Add(new GecelemeMusteri { Geceleme = gece, Musteri = m });
            c.SaveChanges();
            // RezDetayEk takes rez.Id as its own Id, and that Id only exists after the first
            // SaveChanges, so this needs a second save. The paid-booking fact later finds this row
            // by k.Rez.Id to set its VipId.
            c.Set<RezDetayEk>().Add(new RezDetayEk { Id = rez.Id });
            c.SaveChanges();
            return (oda, rez, misafirler);
        }

        /// <summary>A restaurant with a section and a table of 4, entered once in the restaurant tree screen.</summary>
        static void Restoran()
        {
            if (masa != null) return;
            var form = Ekran.MenuTikla("Restoran Bölüm Masa Tanımlama");
            // Adds one node: clicks the add button, then types the name, and a capacity when one
            // is given, into the screen's editors, all on the UI thread.
            void Dugum(string buton, string adi, int? kapasite = null) => Ekran.Ui(() =>
            {
                Ekran.Bul<Button>(form, buton).PerformClick();
                Ekran.Bul<BaseEdit>(form, "Adi").EditValue = adi;
                if (kapasite != null) Ekran.Bul<BaseEdit>(form, "MasaKapasitesi").EditValue = kapasite;
            });
            // The nodes are added in this order: root, then child, then grandchild. The capacity
            // of 10 on "Masa 1" is what the capacity fact exceeds with 11 people.
            Dugum("btnKökEkle", "Balık Evi");
            Dugum("btnAltEkle", "Akşam 19:00");
            Dugum("btnAltEkle", "Masa 1", 10);
            Ekran.Tikla(form, "Kaydet");
            Ekran.Kapat(form);
            // Single throws if a node of either name exists twice among the non-deleted rows.
            var agac = Interface.Data.ReadSrv<RestoranBolumMasaTanim>(x => !x.Silinmis);
            masa = agac.Single(x => x.Adi == "Masa 1");
            restoran = agac.Single(x => x.Adi == "Balık Evi");
        }

        /// <summary>Chooses the row of the lookup shown as <paramref name="yazi"/>, as a click in its popup does.</summary>
        static void Sec(Form form, string editor, string yazi) => Ekran.Ui(() =>
        {
            var e = Ekran.Bul<LookUpEditBase>(form, editor);
            // The rows are taken before the popup opens. FindIndex gives -1 when no row's display
            // text equals yazi, and that -1 is set as ItemIndex as it is.
            var satirlar = e.Properties.GetRows().Cast<object>().ToList();
            e.ShowPopup();
            e.ItemIndex = satirlar.FindIndex(r => e.Properties.GetRowDisplayText(r) == yazi);
            e.ClosePopup();
        });

        /// <summary>Clicks the grid's row whose record matches (on the cell of the column <paramref name="alan"/> when named).</summary>
        static void SatirTikla<T>(GridControl grid, Func<T, bool> kosul, string alan = null) => Ekran.Ui(grid, () =>
        {
            var v = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            // h is the first row handle whose record is a T matching kosul; First throws when no
            // row matches. The handle is used directly as the DataGridView row index below.
            var h = Enumerable.Range(0, v.RowCount).First(i => v.GetRow(i) is T r && kosul(r));
            // Column 0 unless alan is named. Otherwise it is the DataGridView column whose Tag is
            // the GridColumn bound to that field name.
            var kolon = alan == null ? 0 : grid.DataGridView.Columns.Cast<DataGridViewColumn>().First(k => (k.Tag as DevExpress.XtraGrid.Columns.GridColumn)?.FieldName == alan).Index;
            // OnCellMouseClick is protected, so reflection calls it to raise CellMouseClick as a
            // left click on that cell.
            typeof(DataGridView).GetMethod("OnCellMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(grid.DataGridView, new object[] { new DataGridViewCellMouseEventArgs(kolon, h, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
        });

        /// <summary>A booking by hand (for tomorrow): the room, its first guest, every guest ticked, the table; saved.</summary>
        static Rezervasyon ElIleRezervasyon((Oda Oda, Rez Rez, Musteri[] Misafirler) k, int gun = 1, Action<Form> ayrica = null, bool misafirAra = false)
        {
            // The table grid must contain masa, so the tree has to exist before the screen opens.
            Restoran();
            var liste = Ekran.MenuTikla("Manuel Alacart Giriş");
            var form = Ekran.Tikla(liste, "Yeni");
            // gun counts days from today: the default 1 gives tomorrow, the paid fact passes 0 and
            // the capacity fact passes 2.
            Ekran.Yaz(form, "RezervasyonTarihDateEditAsya", DateTime.Today.AddDays(gun));
            // With misafirAra the guest is found through the search button, and the room and guest
            // lookups are left untouched.
            if (misafirAra) MisafirIliskileriTests.MisafirAra(form, "btnAra", k.Misafirler[0].Adsoyad);
            else
            {
                Sec(form, "lkpEditOdaNo", k.Oda.Adi);
                Sec(form, "lookupbatu", k.Misafirler[0].Adsoyad);
            }
            // Ticks every guest of the stay; the first fact then expects each of them as a
            // RezervasyonMusteri row.
            Ekran.Ui(() => Ekran.Bul<CheckedComboBoxEdit>(form, "checkedComboBoxEditAsya1").CheckAll());
            SatirTikla<Data.Model.Crm.Views.ViewRestoranDoluluk>(Ekran.Bul<GridControl>(form, "gridControl1"), r => r.MasaId == masa.Id);
            // Runs after the table is chosen and before the save, so its edits are part of the
            // saved booking.
            ayrica?.Invoke(form);
            var yeni = Ekran.Tikla(form, "Kaydet");
            Ekran.Kapat(form);
            // Saving may return a further form, which is closed too when there is one.
            if (yeni != null) Ekran.Kapat(yeni);
            Ekran.Kapat(liste);
            // Each Konaklama makes a new rez, so exactly one booking per rez is expected.
            return Interface.Data.ReadSrv<Rezervasyon>(x => x.RezId == k.Rez.Id).Single();
        }

        /// <summary>The restaurant's evening menu with one dish (no screen links menus to a restaurant).</summary>
        static MenuYemek Menu()
        {
            var c = new VelrevexContext();
            // Looks the dish up by name "Levrek", so the dish, its menu and the link are created
            // once per database and returned as they are afterwards.
            var yemek = c.Set<MenuYemek>().FirstOrDefault(x => x.Adi == "Levrek");
            if (yemek != null) return yemek;
            yemek = new MenuYemek { Kodu = "LV", Adi = "Levrek" };
            var menu = new CrmMenuTanim { Kodu = "BM", Adi = "Balık Menüsü" };
            menu.CrmMenuTanimMenuYemekler.Add(new CrmMenuTanimMenuYemek { MenuYemek = yemek });
            // Needs restoran.Id, so Restoran must have run first. The menu and dish are saved
            // through this link row, not added on their own.
            c.Set<RestoranBolumMasaTanimCrmMenuTanim>().Add(new RestoranBolumMasaTanimCrmMenuTanim { RestoranBolumMasaTanimId = restoran.Id, CrmMenuTanim = menu });
            c.SaveChanges();
            return yemek;
        }

        /// <summary>Shows the tab of that caption, as a click on it does.</summary>
        static void Sekme(Form form, string baslik) => Ekran.Ui(() =>
        {
            // Searches only the direct TabControl children of the layout control for one with a
            // page of that caption; First throws when there is none.
            var tab = Ekran.Bul<Control>(form, "velrevexDataLayoutControl1").Controls.OfType<TabControl>().First(t => t.TabPages.Cast<TabPage>().Any(p => p.Text == baslik));
            tab.SelectedIndex = tab.TabPages.Cast<TabPage>().ToList().FindIndex(p => p.Text == baslik);
        });

        [Fact]
        public void ElIleRezervasyon_MisafirleriMasasiVeMenusuyleKaydedilir()
        {
            var k = Konaklama(2);
            Restoran();
            var yemek = Menu();
            // the booking screen takes the dialog's list once the dialog has closed
            void Kapandi(Form menu) => UiThread.Bekle(() => Ekran.Ui(() => menu.Visible ? null : ""));
            void Ekle(Form menu, string adet)
            {
                // The menu is chosen by the Id of "Balık Menüsü", read back from the database.
                Ekran.Yaz(menu, "lkpMenu", Interface.Data.ReadSrv<CrmMenuTanim>(x => x.Adi == "Balık Menüsü").Single().Id);
                Ekran.Yaz(menu, "lkpYemek", yemek.Id);
                Ekran.Yaz(menu, "txtAdet", adet);
                Ekran.Tikla(menu, "Ekle");
            }
            var r = ElIleRezervasyon(k, ayrica: form =>
            {
                Sekme(form, "Menü");
                var menu = Ekran.Diyalog(form, "btnSip", "FrmMenuKayit");
                // The first add has an empty quantity and the second has 2. The last assertion
                // expects exactly one saved row, with Adet 3, so the empty one, the removed 2 and
                // the untransferred 4 must all be absent.
                Ekle(menu, "");
                Ekle(menu, "2");
                Ekran.Tikla(menu, "BtnAktar");
                Kapandi(menu);
                // again: the dish taken out and added anew, transferred; then one more added and the dialog closed unsent
                menu = Ekran.Diyalog(form, "btnSip", "FrmMenuKayit");
                // Clicks the "Sil" column's cell on the row whose quantity is 2.
                SatirTikla<CrmRezervasyonMenu>(Ekran.Bul<GridControl>(menu, "velrevexEditableGridviewInheritance1"), x => x.Adet == 2, "Sil");
                Ekle(menu, "3");
                Ekran.Tikla(menu, "BtnAktar");
                Kapandi(menu);
                menu = Ekran.Diyalog(form, "btnSip", "FrmMenuKayit");
                Ekle(menu, "4");
                Ekran.Kapat(menu);
                Kapandi(menu);
            });
            Assert.Equal((masa.Id, k.Oda.Id, k.Misafirler[0].Id, DateTime.Today.AddDays(1)), (r.RestoranBolumMasaTanimId, r.RezervasyonOdaId.Value, r.MusteriId.Value, r.RezervasyonTarih.Date));
            // k.Misafirler is in creation order while the read ids are sorted, so this expects the
            // ids to grow in the order the guests were made.
            Assert.Equal(k.Misafirler.Select(m => m.Id), Interface.Data.ReadSrv<RezervasyonMusteri>(x => x.RezervasyonId == r.Id).Select(x => x.MusteriId).OrderBy(x => x));
            // 2 is the pax of Konaklama(2).
            Assert.Equal(2, r.RezervasyonPax);
            Assert.Equal((yemek.Id, 3, "Balık Menüsü", "Levrek"), Interface.Data.ReadSrv<CrmRezervasyonMenu>(x => x.RezervasyonId == r.Id).Select(x => (x.MenuYemekId.Value, x.Adet, x.MenuAdi, x.YemekAdi)).Single());
        }

        [Fact]
        public void ElIleRezervasyon_MisafirAraIleSecilenMisafirAdiylaKaydedilir()
        {
            var k = Konaklama(1);
            var r = ElIleRezervasyon(k, misafirAra: true);
            Assert.Equal((k.Misafirler[0].Id, k.Misafirler[0].Ad, k.Misafirler[0].Soyadi), (r.MusteriId.Value, r.RezervasyonAd, r.RezervasyonSoyad));
        }

        [Fact]
        public void HayaliOdayaRezervasyon_OdaninMisafiriVeKisileriyle()
        {
            Restoran();
            var c = new VelrevexContext();
            // A CrmOda with no Rez behind it; its Adi, MisafirAdSoyad and Pax are what the booking
            // is expected to copy.
            var oda = c.Set<CrmOda>().Add(new CrmOda { Kodu = "H1", Adi = "H1", MisafirAdSoyad = "Ayşe Kaya", Pax = 3 });
            c.SaveChanges();
            var liste = Ekran.MenuTikla("Manuel Alacart Giriş");
            var form = Ekran.Tikla(liste, "Yeni");
            Ekran.Yaz(form, "RezervasyonTarihDateEditAsya", DateTime.Today);
            // Checked before the room lookup is used, so that "H1" is looked up among these rooms.
            Ekran.Yaz(form, "HayaliOdaCheckEditAsya", true);
            Sec(form, "lkpEditOdaNo", "H1");
            SatirTikla<Data.Model.Crm.Views.ViewRestoranDoluluk>(Ekran.Bul<GridControl>(form, "gridControl1"), x => x.MasaId == masa.Id);
            var yeni = Ekran.Tikla(form, "Kaydet");
            Ekran.Kapat(form);
            // Closed without a null check, so this fact expects the save to return a form.
            Ekran.Kapat(yeni);
            Ekran.Kapat(liste);
            var r = Interface.Data.ReadSrv<Rezervasyon>(x => x.CrmOdaId == oda.Id).Single();
            // Expected: the room's Adi as the name, its MisafirAdSoyad as the surname, its Pax of
            // 3, and no RezId.
            Assert.Equal(("H1", "Ayşe Kaya", 3, true, (int?)null), (r.RezervasyonAd, r.RezervasyonSoyad, r.RezervasyonPax, r.HayaliOda, r.RezId));
        }

        [Fact]
        public void UcretliRezervasyon_UcretiHesaplanirVeRezervasyonTipiUyarilir()
        {
            var k = Konaklama(2);
            Restoran();
            var c = new VelrevexContext();   // no screen enters a stay's type, its warning, or a department code
            var vip = new Vip { Kodu = "V1", Adi = "VIP" };
            c.Set<CrmRezTipUyari>().Add(new CrmRezTipUyari { Vip = vip, UyariVer = true });
            c.Set<AlacarteDepBaglanti>().Add(new AlacarteDepBaglanti { Kodu = "UB", Adi = "Ücretli Balık", RestoranBolumMasaTanimId = restoran.Id, Depkod = new Depkod { Kodu = "ALC", Adi = "Alakart" }, RestaurantTutar = 5, PaxTutar = 10 });
            c.SaveChanges();
            c.Set<RezDetayEk>().Single(x => x.Id == k.Rez.Id).VipId = vip.Id;
            // Needs vip.Id, which only exists after the previous save.
            c.SaveChanges();
            Ekran.Parametre(CrmParamTip.UcretliRezervasyon, "1");
            Ekran.Parametre(CrmParamTip.CrmAlacarteUcretli, ((int)CrmAlacarteUcretliRez.AlacarteUcretli).ToString());
            // The CrmAlacarteRezTipindeUyariVer parameter is left as set here; the finally block
            // resets only the other two.
            Ekran.Parametre(CrmParamTip.CrmAlacarteRezTipindeUyariVer, ((int)CrmAlacarteRezTipindeUyariVer.Sorma).ToString());
            try
            {
                // gun 0 books for today; the paid box is ticked through ayrica before the save.
                var r = ElIleRezervasyon(k, 0, form => Ekran.Yaz(form, "UcretliCheckEditAsya", true));
                Assert.True(r.Ucretli);
                // XtraMessageBox.ShownTexts collects the texts of the message boxes that were
                // shown, and the assertions search it.
                Assert.Contains("Misafir Rezervasyon Tipi VIP", XtraMessageBox.ShownTexts);
                Assert.Contains("A la carte ücreti eklendi: 25.00 (Alakart).", XtraMessageBox.ShownTexts);   // 5 + 2 × 10
            }
            finally
            {
                Ekran.Parametre(CrmParamTip.UcretliRezervasyon, "0");
                Ekran.Parametre(CrmParamTip.CrmAlacarteUcretli, "0");
            }
        }

        [Fact]
        public void RezervasyonSilinirken_SebepSorulur()
        {
            var c = new VelrevexContext();
            var sebep = c.Set<CrmRezSilSeb>().Add(new CrmRezSilSeb { Kodu = "MV", Adi = "Misafir vazgeçti" });
            c.SaveChanges();
            var r = ElIleRezervasyon(Konaklama(1));
            var liste = (FrmKayitListesi)Ekran.MenuTikla("Manuel Alacart Giriş");
            // Focuses the booking's row in the list, so that "Aç" opens this booking.
            Ekran.Ui(() => TanimlamaTests.Odakla(liste, r.Id));
            var form = Ekran.Tikla(liste, "Aç");
            var sor = Ekran.Diyalog(form, "Sil", "FrmRezervasyonSil");
            Ekran.Yaz(sor, "lookUpEditAsya1", sebep.Id);
            Ekran.Yaz(sor, "textEditAsya1", "Uçuşu değişti");
            // The "iptal" button is what carries out the deletion with the chosen reason and note.
            Ekran.Tikla(sor, "iptal");
            // SingleOrDefault gives null until the booking is marked Silinmis, so this waits for
            // the deletion and then returns the deleted row.
            r = UiThread.Bekle(() => Interface.Data.ReadSrv<Rezervasyon>(x => x.Id == r.Id && x.Silinmis).SingleOrDefault());
            Assert.Equal((sebep.Id, "Uçuşu değişti"), (r.CrmRezSilSebId.Value, r.RezSilSebepAciklama));
            Ekran.Kapat(liste);
        }
        [Fact]
        public void SilmedenVazgecilince_RezervasyonKalir()
        {
            var r = ElIleRezervasyon(Konaklama(1));
            var liste = (FrmKayitListesi)Ekran.MenuTikla("Manuel Alacart Giriş");
            Ekran.Ui(() => TanimlamaTests.Odakla(liste, r.Id));
            var form = Ekran.Tikla(liste, "Aç");
            var sor = Ekran.Diyalog(form, "Sil", "FrmRezervasyonSil");
            Ekran.Tikla(sor, "vazgec");
            // The booking form stays open after the cancel, and the row is not marked deleted.
            Assert.True(Ekran.Ui(() => form.Visible));
            Assert.False(Interface.Data.ReadSrv<Rezervasyon>(x => x.Id == r.Id).Single().Silinmis);
            Ekran.Kapat(form);
            Ekran.Kapat(liste);
        }

        [Fact]
        public void KapasiteAsilinca_SorulurVeOnaylanincaKaydedilir()
        {
            Ekran.Parametre(CrmParamTip.CrmAlacarteKapasiteKontrol, "True");
            try
            {
                var r = ElIleRezervasyon(Konaklama(11), 2);   // 11 people on the day, the section and restaurant hold 10
                Assert.Contains("İşlem Kayıt Edilirse Bölüm ve Restoran Eksi Kapasiteye Düşecek...\nKayıt Etmek İstediğinize Emin Misiniz ...", XtraMessageBox.ShownTexts);
                // The booking is saved with all 11 people even though that exceeds the capacity of
                // 10.
                Assert.Equal(11, r.RezervasyonPax);
            }
            finally { Ekran.Parametre(CrmParamTip.CrmAlacarteKapasiteKontrol, "False"); }
        }

        [Fact]
        public void GunlukRapor_YazdirilirVeRestoranaPostalanir()
        {
            var k = Konaklama(1);
            ElIleRezervasyon(k);
            // Ticks make the address unique, so Posta.Govde finds this run's message and no
            // earlier one.
            var eposta = $"balikevi{DateTime.Now.Ticks}@otel.local";
            var c = new VelrevexContext();
            c.Set<RestoranBolumMasaTanim>().Single(x => x.Id == restoran.Id).Eposta = eposta;   // no screen enters it
            c.SaveChanges();
            // The file filter accepts files written up to one second before this moment. Single
            // throws if none, or more than one, matches.
            var once = DateTime.Now;
            var form = Ekran.Ui(() =>
            {
                IAsyaParam p = new BasitParams();
                // The print screen is opened through ShowFilterScreen on an empty Rezervasyon, and
                // is then found as the last open form named FrmAlacarteYazdir.
                new Rezervasyon().ShowFilterScreen(ref p);
                return Application.OpenForms.Cast<Form>().Last(f => f.Name == "FrmAlacarteYazdir");
            });
            Ekran.Yaz(form, "dtTarih", DateTime.Today.AddDays(1));
            Ekran.Yaz(form, "lkpRestoran", restoran.Id);
            Ekran.Tikla(form, "Yazdir");
            // This is the folder TextExport.PrintFolder gives. WritePrintTable names each file as
            // its name, a dash and a timestamp, so "alacarte-rezervasyon" is the name the print
            // step passes.
            var dosya = new DirectoryInfo(Path.Combine(Path.GetTempPath(), "velrevex-print")).GetFiles("alacarte-rezervasyon-*").Single(f => f.LastWriteTime >= once.AddSeconds(-1));
            Assert.Contains(k.Misafirler[0].Soyadi, File.ReadAllText(dosya.FullName));
            Ekran.Tikla(form, "MailGonder");
            // The mail body must be exactly the printed text.
            Assert.Equal(File.ReadAllText(dosya.FullName), Posta.Govde("To: " + eposta));
            Ekran.Kapat(form);
        }
        static void AyarKaydet(Form form) =>
            Ekran.Ui(() => Ekran.Bul<Button>(Ekran.Bul<Control>(form, "velrevexDataLayoutControl1"), "btnKaydet").PerformClick());

        /// <summary>The kiosk's settings through their screen: the first save makes the row with every field.</summary>
        static void KioskAyari()
        {
            // Any non-deleted settings row counts, so the settings screen is filled only once per
            // database.
            if (Interface.Data.ReadSrv<CrmKioskAyar>(x => !x.Silinmis).Any()) return;
            var form = Ekran.MenuTikla("Kiosk Ayarları");
            Ekran.Yaz(form, "txtOtelAdi", "Deniz Otel");
            Ekran.Yaz(form, "KlavyeGosterCheckEditAsya", true);
            Ekran.Yaz(form, "MusaitKontrolCheckEditAsya", true);
            AyarKaydet(form);
            Ekran.Kapat(form);
        }

        [Fact]
        public void KioskVeWebAyarlari_Kaydedilir()
        {
            KioskAyari();
            var ayar = Interface.Data.ReadSrv<CrmKioskAyar>(x => !x.Silinmis).Single();
            Assert.Equal(("Deniz Otel", true, true), (ayar.OtelAdi, ayar.KlavyeGoster, ayar.MusaitKontrol));
            var c = new VelrevexContext();
            var kaynak = c.Set<CrmYorumKaynak>().Add(new CrmYorumKaynak { Kodu = "WEB", Adi = "Web Anketi" });   // no screen enters it
            c.SaveChanges();
            var form = Ekran.MenuTikla("FrmCrmWebAyar");
            // "Web Anketi" is the row added just above, picked by its display text.
            Sec(form, "CrmYorumKaynakIdLookUpEditAsya", "Web Anketi");
            AyarKaydet(form);
            Ekran.Kapat(form);
            Assert.Equal(kaynak.Id, Interface.Data.ReadSrv<CrmWebAyar>(x => !x.Silinmis).Single().CrmYorumKaynakId);
        }

        /// <summary>
        /// The record is passed as object, so callers cast it to the grid's row type.
        /// </summary>
        static void Sec(Form form, string grid, Func<object, bool> kosul) => SatirTikla(Ekran.Bul<GridControl>(form, grid), kosul);

        [Fact]
        public void Kiosk_MisafirKendiRezervasyonunuYapar()
        {
            var k = Konaklama(2);
            Restoran();
            KioskAyari();
            // With 3, the day grid of the kiosk lists three days.
            Ekran.Parametre(CrmParamTip.LastRezDay, "3");
            UiThread.Kiosk(login =>
            {
                // Posted with BeginInvoke rather than Invoke, so this thread can go on to find
                // FrmKioskKlavye while the click is still being handled on the login's thread.
                login.BeginInvoke(new Action(() => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(Ekran.Bul<BaseEdit>(login, "txtOda"), new object[] { EventArgs.Empty })));
                var klavye = UiThread.AcikForm("FrmKioskKlavye");
                // One key per character of the room's Adi, then the confirm key. For example, Adi
                // "101" presses tus1, tus0, tus1, tusTamam.
                foreach (var tus in k.Oda.Adi.Select(h => "tus" + h).Concat(new[] { "tusTamam" }))
                    Ekran.Ui(klavye, () => Ekran.Bul<Button>(klavye, tus).PerformClick());
                object Oda() => login.Invoke(new Func<object>(() => Ekran.Bul<BaseEdit>(login, "txtOda").EditValue));
                // Waits until the keyboard has put a value into txtOda.
                UiThread.Bekle(Oda);
                var menu = Ekran.Diyalog(login, "Giris", "FrmKioskMenu");
                var kiosk = Ekran.Diyalog(menu, "Alacarte", "FrmKioskAlacarte");
                // Picks only the second guest, so the booking is expected with pax 1 and a single
                // RezervasyonMusteri.
                Sec(kiosk, "grid0", m => ((Musteri)m).Id == k.Misafirler[1].Id);
                // Each pcSag button moves to the next step; their numbers follow the grids: 0
                // guest, 1 day, 2 restaurant, 3 section, 4 table.
                Ekran.Ui(kiosk, () => Ekran.Bul<Button>(kiosk, "pcSag0").PerformClick());
                Assert.Equal(3, Ekran.Ui(kiosk, () => Ekran.Bul<GridControl>(kiosk, "grid1").MainView.RowCount));   // today and the next two days
                Sec(kiosk, "grid1", g => ((KioskGun)g).Tarih.Date == DateTime.Today.AddDays(1));
                Ekran.Ui(kiosk, () => Ekran.Bul<Button>(kiosk, "pcSag1").PerformClick());
                foreach (var (no, adi) in new[] { (2, restoran.Adi), (3, "Akşam 19:00"), (4, masa.Adi) })
                {
                    Sec(kiosk, "grid" + no, d => ((RestoranBolumMasaTanim)d).Adi == adi);
                    Ekran.Ui(kiosk, () => Ekran.Bul<Button>(kiosk, "pcSag" + no).PerformClick());
                }
                // The kiosk saves on the last step, so this waits until a booking for the rez
                // appears.
                var r = UiThread.Bekle(() => Interface.Data.ReadSrv<Rezervasyon>(x => x.RezId == k.Rez.Id).SingleOrDefault());
                // IzciId is expected to be the logged-in user's id, OnburoParams.KullaniciId.
                Assert.Equal((masa.Id, DateTime.Today.AddDays(1), k.Misafirler[1].Id, 1, OnburoParams.KullaniciId),
                    (r.RestoranBolumMasaTanimId, r.RezervasyonTarih.Date, r.MusteriId.Value, r.RezervasyonPax, r.IzciId.Value));
                Assert.Equal(new[] { k.Misafirler[1].Id }, Interface.Data.ReadSrv<RezervasyonMusteri>(x => x.RezervasyonId == r.Id).Select(x => x.MusteriId));
                menu.BeginInvoke(new Action(() => Ekran.Bul<Button>(menu, "btnCikis").PerformClick()));
                // Oda() turning null is taken as the login being back and emptied; only then does
                // the wait end.
                UiThread.Bekle(() => Oda() == null ? "" : null);   // back on the login, emptied for the next guest
            });
        }
    }
}
