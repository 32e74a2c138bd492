using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Crm.Tests
{
    /// <summary>The guest relations screens from the menu, on a front-office stay seeded as the front office would leave it.</summary>
    [Collection("Program")]
    public class MisafirIliskileriTests : IDisposable
    {
        /// <summary>Each test closes the windows it opened.</summary>
        public void Dispose() => Ekran.Ui(() => Application.OpenForms.Cast<Form>().Where(f => !(f is BaseAnaForm)).ToList().ForEach(f => f.Close()));

        /// <summary>A guest staying in a new room, by default since yesterday for four nights (the stay's summary night and one guest).</summary>
        static (Oda Oda, Musteri Musteri, Rez Rez) Konaklama(string adsoyad, string oda, int giris = -1, int cikis = 3)
        {
            var c = new VelrevexContext();
            var m = new Musteri { Ad = adsoyad.Split(' ')[0], Soyadi = adsoyad.Split(' ')[1], Adsoyad = adsoyad };
            var o = new Oda { Kodu = oda, Adi = oda, Kat = new Kat { Kodu = "K" + oda, Adi = "Kat " + oda } };
            var r = new Rez { CinTarih = DateTime.Today.AddDays(giris), CoutTarih = DateTime.Today.AddDays(cikis), Status = RezDurum.Girildi, Tipi = RezTipleri.Normal, Turu = RezTurleri.Normal };
            c.Set<GecelemeMusteri>().Add(new GecelemeMusteri { Musteri = m, Geceleme = new Geceleme { Gun = GenelStaticler.NullDay, Rez = r, Oda = o, Acenta = new Acenta { Adi = "Acenta " + oda } } });
            c.SaveChanges();
            return (o, m, r);
        }

        static void SirketEpostasi()
        {
            var c = new VelrevexContext();
            c.Set<Sirket>().First(x => x.Id == 1).Eposta = "misafir@otel.local";
            c.SaveChanges();
        }

        /// <summary>The guest search: the name part typed, the guest's row chosen; the dialog closes.</summary>
        internal static void MisafirAra(Form form, string buton, string aranan)
        {
            var ara = Ekran.Diyalog(form, buton, "MusteriAra");
            Ekran.Yaz(ara, "txtAra", aranan);
            Ekran.Tikla(ara, "btnAra");
            HucreTikla(Ekran.Bul<GridControl>(ara, "gridControl1"), 0, "Secim");
            UiThread.Bekle(() => Ekran.Ui(() => ara.Visible ? null : ""));
        }

        /// <summary>A click on a grid row's cell.</summary>
        static void HucreTikla(GridControl grid, int satir, string alan) => Ekran.Ui(() =>
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)grid.MainView).FocusedRowHandle = satir;
            var kolon = grid.DataGridView.Columns.Cast<DataGridViewColumn>().First(k => (k.Tag as DevExpress.XtraGrid.Columns.GridColumn)?.FieldName == alan);
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid.DataGridView, new object[] { new DataGridViewCellMouseEventArgs(kolon.Index, satir, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
        });

        /// <summary>Chooses the lookup's row that <paramref name="satir"/> picks, as a click in its popup does.</summary>
        static void Sec(LookUpEditBase edit, Func<object, bool> satir) => Ekran.Ui(() =>
        {
            edit.ShowPopup();
            var row = edit.Properties.GetRows().Cast<object>().First(satir);
            typeof(LookUpEditBase).GetMethod("Choose", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new[] { row });
        });

        /// <summary>A key typed on the grid's focused row (the survey's grid is read-only: no cell editor opens).</summary>
        static void Tus(GridControl grid, char tus) => Ekran.Ui(() =>
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid.DataGridView, new object[] { new KeyPressEventArgs(tus) }));

        static AnketTema tema;

        /// <summary>
        /// A theme with one department and its question, answered from a two-choice set, in the survey language (no screen
        /// here defines them). The statistics mark floor rows with answer type 1, so the survey's set is not the first one (a
        /// deleted set takes that id).
        /// </summary>
        static AnketTema AnketTanimi()
        {
            if (tema != null) return tema;
            var c = new VelrevexContext();
            var dil = c.Set<Dil>().Add(new Dil { Kodu = "AN", Adi = "Anket Dili" });
            c.SaveChanges();
            var cevap = new Cevap { Kodu = "MEM", Adi = "Memnuniyet" };
            c.Set<CevapIcerik>().AddRange(new[] { new CevapIcerik { Cevap = cevap, Adi = "İyi", Sira = 1 }, new CevapIcerik { Cevap = cevap, Adi = "Kötü", Sira = 2 }, new CevapIcerik { Cevap = cevap, Adi = "Eski", Sira = 3, Silinmis = true } });
            var departman = new AnketSoru { Adi = "Restoran", Sira = 1, Anketsorutipi = Anketsorutipi.AnaSoru, DilId = dil.Id };
            c.Set<AnketSoru>().Add(new AnketSoru { Adi = "Yemek lezzeti", Sira = 1, Anketsorutipi = Anketsorutipi.AnketSoru, UstAnketSoru = departman, Cevap = cevap, DilId = dil.Id });
            var yeni = new AnketTema { Kodu = "ALR", Adi = "Alerjen" };
            c.Set<AnketTemaDepartmanlar>().Add(new AnketTemaDepartmanlar { AnketTema = yeni, AnketSoru = departman });
            c.SaveChanges();
            Ekran.Parametre(CrmParamTip.AnketVarsayilanDil, "AN");
            return tema = yeni;
        }

        /// <summary>The guest chosen through the guest search and the room's guest list, for a new survey of the theme.</summary>
        static void AnketMisafiri(Form form, AnketTema tema, string aranan, Musteri musteri)
        {
            Sec(Ekran.Alan<LookUpEdit>(form, "AnketTemaIdLookUpEditAsya"), r => ((AnketTema)r).Id == tema.Id);
            MisafirAra(form, "btnAra", aranan);
            Sec(Ekran.Alan<LookUpEdit>(form, "misafirlookbatu"), r => ((HistoryMusteriView)r).MusteriId == musteri.Id);
        }

        static GridControl AnketSatirlari(Form form) => Ekran.Alan<GridControl>(form, "AnketSiralarVelrevexEditableGridviewInheritance");

        /// <summary>A survey from the menu, answered by a digit key and saved; returns the screen that opens for the next one.</summary>
        static Form AnketGir(AnketTema tema, string aranan, Musteri musteri, char tus)
        {
            var form = Ekran.Tikla(Ekran.MenuTikla("Anket Giriş"), "Yeni");
            AnketMisafiri(form, tema, aranan, musteri);
            Ekran.Tikla(form, "btnAnketBasla");
            Tus(AnketSatirlari(form), tus);
            return Ekran.Tikla(form, "Kaydet");
        }

        /// <summary>
        /// A survey from the menu: the guest found by name, the survey started from its theme and answered by a digit key,
        /// saved with the allergen mail; the next survey opens, and the same stay's guest is told of the earlier one.
        /// </summary>
        [Fact]
        public void AnketGirisi_RakamlaCevaplanir_KaydedilirVeAlerjenPostasiGider()
        {
            var (oda, musteri, rez) = Konaklama("ZEYNEP ANKETCI", "A101");
            var tema = AnketTanimi();
            Ekran.Parametre(CrmParamTip.MisafirTercihleri_AnketAlerjenTemaId, tema.Id.ToString());
            Ekran.Parametre(CrmParamTip.CRM_MISAFIRE_ICIN_ANKET_BIR_KEZ_ALINIR, "true");
            SirketEpostasi();

            var sonraki = AnketGir(tema, "anketci", musteri, '1');
            var anket = Interface.Data.ReadSrv<Anket>(x => x.RezId == rez.Id).Single();
            Assert.Equal((musteri.Id, oda.Id, tema.Id), (anket.MusteriId.Value, anket.OdaId.Value, anket.AnketTemaId.Value));
            Assert.Equal("İyi", Interface.Data.ReadRam<CevapIcerik>(anket.AnketSiralar.Single().CevapIcerikId).Adi);
            Assert.Contains("Alerjen anketi", Posta.Bekle("ZEYNEP ANKETCI"));

            Assert.IsType<AnketGirisForm>(sonraki);
            AnketMisafiri(sonraki, tema, "anketci", musteri);
            Assert.Contains("ZEYNEP ANKETCI \n\nMisafirler için daha önce anket girilmiş.", XtraMessageBox.ShownTexts);
        }

        /// <summary>The floor statistics of a survey entered on the floor (its answer set is the database's first, id 1), and their export to the file the user names.</summary>
        [Fact]
        public void AnketIstatistigi_KatBazindaListelenirVeDisaAktarilir()
        {
            var (oda, musteri, rez) = Konaklama("ISIL ISTATISTIK", "A104");
            var tema = AnketTanimi();
            AnketGir(tema, "istatistik", musteri, '2');
            Assert.Equal(1, Interface.Data.ReadSrv<Cevap>(x => x.Kodu == "MEM").Single().Id);

            var rapor = Ekran.MenuTikla("Kat Karşılaştırmalı Anket İstatistik Raporu");
            Ekran.Yaz(rapor, "lkpAnketTema", tema.Id);
            Ekran.Tikla(rapor, "btnAra");
            var grid = Ekran.Bul<GridControl>(rapor, "gridControl1");
            // floor, department, question, surveys, answers, last period's surveys and answers, then the count of each choice
            Assert.Contains(Ekran.Ui(() => ((System.Data.DataTable)grid.DataSource).Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray))),
                r => r.StartsWith("KA104 / Kat A104|Restoran|Yemek lezzeti|1|1|0|0|0|1|"));

            var dosya = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"istatistik-{Guid.NewGuid():N}.xlsx");
            var kaydet = Ekran.Diyalog(rapor, "btnKaydet");
            Ekran.Ui(() =>
            {
                // Mono's save dialog: the file name box (the editable combo) and its Save button
                kaydet.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = dosya;
                kaydet.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            });
            UiThread.Bekle(() => System.IO.File.Exists(dosya) ? "" : null);
            Assert.Contains("KA104 / Kat A104,Restoran,Yemek lezzeti", System.IO.File.ReadAllText(dosya));
            System.IO.File.Delete(dosya);
        }

        /// <summary>Embedded by another screen ("Context"), the survey goes into the guest's list and is written with the guest.</summary>
        [Fact]
        public void AnketBaglamda_MisafirleBirlikteYazilir()
        {
            var (oda, musteri, rez) = Konaklama("CAN BAGLAM", "A103");
            var tema = AnketTanimi();
            var context = new VelrevexContext();
            var mus = context.Set<Musteri>().First(x => x.Id == musteri.Id);
            var p = new BasitParams();
            p.PutParam("Context", context);
            p.PutParam("Mus", mus);
            p.PutParam("Mod", new Anket { AnketTemaId = tema.Id, GirisTarihi = DateTime.Today });
            p.PutParam("Rezid", rez.Id);
            p.PutParam("Odaid", oda.Id);
            p.PutParam("Musid", musteri.Id);

            var form = Ekran.Ui(() => FormAcici.DuzenlemeAc(typeof(Anket), 0, p));
            Tus(AnketSatirlari(form), '3'); // the third choice is deleted: the set has two
            Assert.Equal("Verilebilecek Cevap Sayısı Yok", XtraMessageBox.ShownTexts.Last());
            Tus(AnketSatirlari(form), '2');
            Ekran.Tikla(form, "Kaydet");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Empty(Interface.Data.ReadSrv<Anket>(x => x.RezId == rez.Id));

            context.SaveChanges();
            var anket = Interface.Data.ReadSrv<Anket>(x => x.RezId == rez.Id).Single();
            Assert.Equal(musteri.Id, anket.MusteriId);
            Assert.Equal("Kötü", Interface.Data.ReadRam<CevapIcerik>(anket.AnketSiralar.Single().CevapIcerikId).Adi);
        }

        static string Metin(Form f, string editor) => Ekran.Ui(() => Ekran.Bul<BaseEdit>(f, editor).Text);

        /// <summary>A complaint from the menu for the guest found by name; returns the screen that opens for the next one.</summary>
        static Form ReklamasyonGir(string aranan, string aciklama, int? sikayet = null)
        {
            var form = Ekran.Tikla(Ekran.MenuTikla("Reklamasyon Giriş"), "Yeni");
            MisafirAra(form, "btnAra", aranan);
            if (sikayet != null)
            {
                var turler = Ekran.Ui(() => Ekran.Bul<LookUpEdit>(form, "SikayetIdLookUpEditAsya").Properties.DataSource as System.Collections.IEnumerable);
                Assert.Contains(turler.OfType<IstipiTum>(), x => x.Id == sikayet);
                Ekran.Yaz(form, "SikayetIdLookUpEditAsya", sikayet);
            }
            Ekran.Yaz(form, "AciklamaMemoEditAsya", aciklama);
            Ekran.Yaz(form, "ReklamasyonTutarTextEdit", 150m);
            return Ekran.Tikla(form, "Kaydet");
        }

        /// <summary>A complaint from the menu for a checked-in guest found by name, saved with its mail; the next one opens.</summary>
        [Fact]
        public void Reklamasyon_MisafirAramasiylaGirilir_KaydedilirVePostasiGider()
        {
            var (oda, musteri, rez) = Konaklama("ALI SIKAYET", "A105");
            SirketEpostasi();
            var c = new VelrevexContext();
            var tur = c.Set<IstipiTum>().Add(new IstipiTum { Adi = "Klima Arızası", Istipi = Istipi.Talep });
            c.SaveChanges();

            var sonraki = ReklamasyonGir("sikayet", "Klima çalışmıyor", tur.Id);
            var r = Interface.Data.ReadSrv<Reklamasyon>(x => x.RezId == rez.Id).Single();
            Assert.Equal((musteri.Id, oda.Id, "Klima çalışmıyor", 150m, tur.Id), (r.MusteriId.Value, r.OdaId.Value, r.Aciklama, r.ReklamasyonTutar.Value, r.SikayetId));
            Posta.Bekle("Reklamasyon: ALI SIKAYET");
            Assert.IsType<FrmReklamasyonGiris>(sonraki);
            MisafirAra(sonraki, "btnAra", "sikayet");
            Assert.Equal(("A105", "ALI SIKAYET", "Acenta A105"), (Metin(sonraki, "txtOda"), Metin(sonraki, "txtAdSoyad"), Metin(sonraki, "txtAcenta")));
        }

        /// <summary>The complaint's guest search finds checked-in stays only; the other screens' search also finds the selected ones.</summary>
        [Fact]
        public void MisafirArama_ReklamasyondaYalnizcaGirisiYapilmisKonaklamalar()
        {
            var rez = Konaklama("ERTAN BEKLEYEN", "A109").Rez;
            var c = new VelrevexContext();
            c.Set<Rez>().First(x => x.Id == rez.Id).Status = RezDurum.SecilenFisKaydedildi;
            c.SaveChanges();
            int Bulunan(string menu, string aranan = "bekleyen")
            {
                var ara = Ekran.Diyalog(Ekran.Tikla(Ekran.MenuTikla(menu), "Yeni"), "btnAra", "MusteriAra");
                Ekran.Yaz(ara, "txtAra", aranan);
                Ekran.Tikla(ara, "btnAra");
                var sayi = Ekran.Ui(() => Ekran.Bul<GridControl>(ara, "gridControl1").MainView.RowCount);
                Ekran.Kapat(ara);
                return sayi;
            }
            Assert.Equal(0, Bulunan("Reklamasyon Giriş"));
            Assert.Equal(1, Bulunan("MGB Giriş"));
            Konaklama("SELİM İNCE", "A110");
            Assert.Equal(1, Bulunan("MGB Giriş", "ince"));   // a typed i also finds a name stored with the Turkish İ
        }

        static DevExpress.XtraGrid.Views.Grid.GridView Liste(Form f, string grid) => Ekran.Alan<Velrevex.Base.Components.VelrevexGridControl>(f, grid).gvListe;

        static int Satir(DevExpress.XtraGrid.Views.Grid.GridView v, string kolon, object deger) =>
            Enumerable.Range(0, v.RowCount).Where(i => Equals(v.GetRowCellValue(i, kolon), deger)).DefaultIfEmpty(-1).First();

        /// <summary>A double click on the list's row whose column holds the value; returns the one screen it opened.</summary>
        static Form CiftTikla(Form liste, string grid, string kolon, object deger)
        {
            var v = Liste(liste, grid);
            return Assert.Single(Ekran.CiftTikla(v, Ekran.Ui(() => Satir(v, kolon, deger))));
        }

        /// <summary>
        /// The activity list from the menu: its five lists over the month, a complaint opened by a double click and
        /// printed, and once deleted, listed only among the deleted ones.
        /// </summary>
        [Fact]
        public void CrmHareketleri_ListelenirCiftTiklamaylaAcilirYazdirilirVeSilinmisleriAyirir()
        {
            var (oda, musteri, rez) = Konaklama("BURAK HAREKET", "A108");
            ReklamasyonGir("hareket", "Havuz soğuk");
            var r = Interface.Data.ReadSrv<Reklamasyon>(x => x.Aciklama == "Havuz soğuk").Single();
            var mgbFormu = Ekran.Tikla(Ekran.MenuTikla("MGB Giriş"), "Yeni");
            MisafirAra(mgbFormu, "btnAra", "hareket");
            Sec(Ekran.Alan<LookUpEdit>(mgbFormu, "lookUpEditBatu"), x => ((HistoryMusteriView)x).MusteriId == musteri.Id);
            MgbSatiri(mgbFormu, "Oda kokuyor", null);
            Ekran.Tikla(mgbFormu, "Kaydet");
            var mgb = Interface.Data.ReadSrv<CrmYorumAna>(x => x.RezId == rez.Id).Single();

            var liste = Ekran.MenuTikla("Crm Hareketleri Listesi");
            Assert.All(new[] { "grdAnket", "grdSaglik", "grdAlacarte", "grdMgb", "grdReklamasyon" },
                g => Assert.IsType<System.Data.DataTable>(Ekran.Ui(() => Ekran.Alan<GridControl>(liste, g).DataSource)));
            Assert.Equal(mgb.Id, ((BaseTanimFormOzel)CiftTikla(liste, "grdMgb", "bilacik", "Oda kokuyor")).AnaModel.Id);
            var kayit = (FrmReklamasyonGiris)CiftTikla(liste, "grdReklamasyon", "mad", "BURAK HAREKET");
            Assert.Equal(r.Id, kayit.AnaModel.Id);

            Ekran.Ui(() => Ekran.Alan<DevExpress.XtraBars.Navigation.TabPane>(liste, "tabBtns").SelectedPage = Ekran.Alan<DevExpress.XtraBars.Navigation.TabNavigationPage>(liste, "tabReklamasyon"));
            Ekran.Tikla(liste, "btnReklamasyonYazdir");
            var cikti = System.IO.File.ReadAllText(DevExpress.XtraPrinting.TextExport.LastPrintFile);
            Assert.Contains("BURAK HAREKET", cikti);
            Assert.Contains("Havuz soğuk", cikti);

            Ekran.Tikla(kayit, "Sil");
            Ekran.Tikla(liste, "btnAra");
            Assert.Equal(-1, Ekran.Ui(() => Satir(Liste(liste, "grdReklamasyon"), "mad", "BURAK HAREKET")));
            Ekran.Yaz(liste, "lkpKayitTuru", 2);
            Ekran.Tikla(liste, "btnAra");
            Assert.NotEqual(-1, Ekran.Ui(() => Satir(Liste(liste, "grdReklamasyon"), "mad", "BURAK HAREKET")));
        }

        /// <summary>Adds a line to the MGB record on screen: its notice and the department it goes to.</summary>
        static void MgbSatiri(Form form, string aciklama, int? departmanId)
        {
            var uc = Ekran.Alan<Velrevex.Base.Components.UserContol.OSBGirisUC>(form, "CrmYorumSiralarOSBGirisUC");
            Ekran.Tikla(form, "btnSatırEkle");
            Ekran.Ui(() =>
            {
                var v = uc.grdSiralar.GetView();
                v.SetRowCellValue(v.FocusedRowHandle, "Aciklama", aciklama);
                v.SetRowCellValue(v.FocusedRowHandle, "CrmDepartmanId", departmanId);
            });
        }

        /// <summary>
        /// A guest comment from the menu for a guest found by name: the guest's earlier survey shows on its tab, the line
        /// is saved with the record and mailed to its department; the next record opens.
        /// </summary>
        [Fact]
        public void Mgb_GercekOdaMisafirineSatirlariylaKaydedilirVeDepartmanaPostalanir()
        {
            var (oda, musteri, rez) = Konaklama("DENIZ YORUM", "A106");
            AnketGir(AnketTanimi(), "yorum", musteri, '1');
            var c = new VelrevexContext();
            var departman = c.Set<CrmDepartman>().Add(new CrmDepartman { Adi = "Kat Hizmetleri", Eposta = "kat@otel.local" });
            c.SaveChanges();

            var form = Ekran.Tikla(Ekran.MenuTikla("MGB Giriş"), "Yeni");
            MisafirAra(form, "btnAra", "yorum");
            Sec(Ekran.Alan<LookUpEdit>(form, "lookUpEditBatu"), r => ((HistoryMusteriView)r).MusteriId == musteri.Id);
            Ekran.Ui(() => Ekran.Alan<DevExpress.XtraLayout.TabbedControlGroup>(form, "tabbedControlGroup1").SelectedTabPageIndex = 1);
            Assert.Equal(rez.Id, Ekran.Ui(() => ((Anket)Ekran.Alan<GridControl>(form, "grdAnket").MainView.GetRow(0)).RezId));
            Ekran.Ui(() => Ekran.Alan<DevExpress.XtraLayout.TabbedControlGroup>(form, "tabbedControlGroup1").SelectedTabPageIndex = 0);
            MgbSatiri(form, "Havlu eksik", departman.Id);
            var sonraki = Ekran.Tikla(form, "Kaydet");

            var mgb = Interface.Data.ReadSrv<CrmYorumAna>(x => x.RezId == rez.Id).Single();
            Assert.Equal((musteri.Id, oda.Id, (int?)null), (mgb.MusteriId.Value, mgb.OdaId.Value, mgb.CrmOdaId));
            Assert.Equal(("Havlu eksik", departman.Id), (mgb.CrmYorumSiralar.Single().Aciklama, mgb.CrmYorumSiralar.Single().CrmDepartmanId.Value));
            Posta.Bekle("MGB bildirimi: DENIZ YORUM");
            Assert.IsType<Velrevex.Crm.MGB.FrmOSBGiris>(sonraki);
        }

        /// <summary>
        /// A guest comment on a virtual (CRM) room entered in its definition screen keeps only that room; the staff member
        /// of the signed-in user's code is taken as the one who took it.
        /// </summary>
        [Fact]
        public void Mgb_SanalOdaya_YalnizcaSanalOdaylaKaydedilir()
        {
            var tanim = Ekran.Tikla(Ekran.MenuTikla("Crm Oda Tanımlama"), "Yeni");
            Ekran.Yaz(tanim, "AdiTextEdit", "H201");
            Ekran.Yaz(tanim, "MisafirAdSoyadTextEdit", "Gün Ziyaretçisi");
            Ekran.Tikla(tanim, "Kaydet");
            var crmOda = Interface.Data.ReadSrv<CrmOda>(x => x.Adi == "H201").Single();
            var c = new VelrevexContext();
            var personel = c.Set<CrmPersonel>().Add(new CrmPersonel { Kodu = OnburoParams.LoginUser.Kodu, Adi = "Misafir İlişkileri" });
            c.SaveChanges();

            var form = Ekran.Tikla(Ekran.MenuTikla("MGB Giriş"), "Yeni");
            Ekran.Yaz(form, "checkEditAsya1", true);
            var odaSecimi = Ekran.Alan<LookUpEdit>(form, "lkpEditOda");
            Sec(odaSecimi, r => (int)r.GetType().GetProperty("Id").GetValue(r) == crmOda.Id);
            Assert.Equal("H201 - Gün Ziyaretçisi", Ekran.Ui(() => odaSecimi.Text));
            MgbSatiri(form, "Lobi gürültülü", null);
            Ekran.Tikla(form, "Kaydet");

            var mgb = Interface.Data.ReadSrv<CrmYorumAna>(x => x.CrmOdaId == crmOda.Id).Single();
            Assert.Equal((null, null, null, personel.Id), (mgb.OdaId, mgb.MusteriId, mgb.RezId, mgb.CrmPersonelId));
            Assert.Equal("Lobi gürültülü", mgb.CrmYorumSiralar.Single().Aciklama);
        }

        /// <summary>
        /// A health record from the menu for a guest found by name, with the guest's card, saved with its mail; the next
        /// record for the same guest lists the saved one in the guest's history.
        /// </summary>
        [Fact]
        public void SaglikKaydi_MisafirKartiylaGirilir_PostalanirVeGecmisteGorunur()
        {
            var (oda, musteri, rez) = Konaklama("SELIN SAGLIK", "A107");
            SirketEpostasi();

            var form = Ekran.Tikla(Ekran.MenuTikla("Sağlık Kaydı Giriş"), "Yeni");
            MisafirAra(form, "btnAra", "saglik");
            Sec(Ekran.Alan<LookUpEdit>(form, "tarlookUpEdit"), r => ((HistoryMusteriView)r).MusteriId == musteri.Id);
            Assert.StartsWith("SELIN SAGLIK", Ekran.Ui(() => Ekran.Bul<LabelControl>(form, "lblDetay").Text));
            Ekran.Yaz(form, "KayitTarihDateEditAsya", DateTime.Today);
            Ekran.Yaz(form, "KarantinaCheckEditAsya", true);
            Ekran.Yaz(form, "AciklamaMemoEditAsya", "Ateş 38.5");
            var sonraki = Ekran.Tikla(form, "Kaydet");

            var kayit = Interface.Data.ReadSrv<CrmSaglik>(x => x.RezId == rez.Id).Single();
            Assert.Equal((musteri.Id, oda.Id, true, "Ateş 38.5"), (kayit.MusteriId.Value, kayit.OdaId.Value, kayit.Karantina, kayit.Aciklama));
            Assert.Contains("Karantina: Evet", Posta.Govde("Misafir: SELIN SAGLIK"));

            MisafirAra(sonraki, "btnAra", "saglik");
            Sec(Ekran.Alan<LookUpEdit>(sonraki, "tarlookUpEdit"), r => ((HistoryMusteriView)r).MusteriId == musteri.Id);
            var kartlar = Ekran.Ui(() => Ekran.Alan<FlowLayoutPanel>(sonraki, "saglikPanel").Controls.Cast<Control>().Select(k => Ekran.Bul<LabelControl>(k, "lblKayit").Text).ToList());
            Assert.Contains("Ateş 38.5", Assert.Single(kartlar));
        }

        /// <summary>
        /// A health record names its institution, two symptoms and a diagnosis from their lists (rows the hotel's other
        /// programs enter); the activity list names them, and reopened from there, the record shows them again.
        /// </summary>
        [Fact]
        public void SaglikKaydi_KurumSemptomVeTeshisListelerdenSecilir()
        {
            var (oda, musteri, rez) = Konaklama("DENIZ KURUM", "A109");
            var c = new VelrevexContext();
            var kurum = c.Set<CrmKurum>().Add(new CrmKurum { Kodu = "DH", Adi = "Devlet Hastanesi" });
            c.Set<CrmSaglikSemptom>().AddRange(new[] { "Ateş", "Öksürük", "Baş ağrısı" }.Select(a => new CrmSaglikSemptom { Adi = a }));
            c.Set<CrmSaglikTeshis>().AddRange(new[] { "Grip", "Zatürre" }.Select(a => new CrmSaglikTeshis { Adi = a }));
            c.SaveChanges();

            var form = Ekran.Tikla(Ekran.MenuTikla("Sağlık Kaydı Giriş"), "Yeni");
            MisafirAra(form, "btnAra", "kurum");
            Sec(Ekran.Alan<LookUpEdit>(form, "tarlookUpEdit"), r => ((HistoryMusteriView)r).MusteriId == musteri.Id);
            Ekran.Yaz(form, "KayitTarihDateEditAsya", DateTime.Today);
            Sec(Ekran.Alan<LookUpEdit>(form, "CrmKurumIdLookUpEditAsya"), r => ((CrmKurum)r).Id == kurum.Id);
            Isaretle(form, "CrmSaglikSemptomlarPopupContainerEditAsya", "Ateş");
            Isaretle(form, "CrmSaglikSemptomlarPopupContainerEditAsya", "Ateş", "Öksürük");   // opened again, it lists them again
            Isaretle(form, "CrmSaglikTeshislerPopupContainerEditAsya", "Grip");
            Ekran.Tikla(form, "Kaydet");
            Assert.Equal(kurum.Id, Interface.Data.ReadSrv<CrmSaglik>(x => x.RezId == rez.Id).Single().CrmKurumId);

            var liste = Ekran.MenuTikla("Crm Hareketleri Listesi");
            var v = Liste(liste, "grdSaglik");
            Assert.Equal(("Ateş, Öksürük", "Grip"), Ekran.Ui(() =>
                (v.GetRowCellValue(Satir(v, "kurumadi", "Devlet Hastanesi"), "semptomlar"), v.GetRowCellValue(Satir(v, "kurumadi", "Devlet Hastanesi"), "teshisler"))));
            var acilan = CiftTikla(liste, "grdSaglik", "kurumadi", "Devlet Hastanesi");
            Assert.Equal(("Devlet Hastanesi", "Ateş, Öksürük", "Grip"), Ekran.Ui(() => (Ekran.Bul<BaseEdit>(acilan, "CrmKurumIdLookUpEditAsya").Text,
                Ekran.Bul<BaseEdit>(acilan, "CrmSaglikSemptomlarPopupContainerEditAsya").EditValue, Ekran.Bul<BaseEdit>(acilan, "CrmSaglikTeshislerPopupContainerEditAsya").EditValue)));
        }

        /// <summary>Ticks the named rows of the popup's check list and closes it.</summary>
        static void Isaretle(Form form, string editor, params string[] adlar) => Ekran.Ui(() =>
        {
            var e = Ekran.Bul<PopupContainerEdit>(form, editor);
            e.ShowPopup();
            var liste = e.Properties.PopupControl.Controls.OfType<CheckedListBox>().Single();
            for (int i = 0; i < liste.Items.Count; i++) liste.SetItemChecked(i, adlar.Contains(((Velrevex.Data.Model.BaseModelTanim)liste.Items[i]).Adi));
            e.ClosePopup();
        });

        /// <summary>
        /// The arrival, in-house and departure lists from the menu for the front-office day, the in-house list narrowed
        /// to a VIP code; a guest's row shows the stay in the detail panel, whose button opens a complaint for that guest
        /// and lists it once saved.
        /// </summary>
        [Fact]
        public void GelisKonaklamaAyrilis_GununMisafirleriListelenirVeDetaydanKayitAcilir()
        {
            var gelen = Konaklama("GUL GELEN", "B101", 0, 2).Musteri;
            var (oda, kalan, rez) = Konaklama("KAAN KALAN", "B102");
            var giden = Konaklama("GONUL GIDEN", "B103", -3, 0).Musteri;
            var c = new VelrevexContext();
            var vip = c.Set<Vip>().Add(new Vip { Kodu = "VV", Adi = "Çok Önemli" });
            c.SaveChanges();
            c.Set<RezDetayEk>().Add(new RezDetayEk { Id = rez.Id, VipId = vip.Id });
            c.SaveChanges();

            var aid = Ekran.MenuTikla("Arrival - InHouse - Departure Listesi");
            string[] Adlar(string grid) => Ekran.Ui(() => Enumerable.Range(0, Ekran.Alan<GridControl>(aid, grid).MainView.RowCount)
                .Select(i => ((Velrevex.Data.Model.Onburo.Views.AIDMusteriView)Ekran.Alan<GridControl>(aid, grid).MainView.GetRow(i)).Adsoyad).ToArray());
            Assert.Contains("GUL GELEN", Adlar("grdArrival"));
            Assert.Contains("GONUL GIDEN", Adlar("grdDeparture"));
            Assert.DoesNotContain("GONUL GIDEN", Adlar("grdArrival"));
            var konaklayan = Ekran.Ui(() => Ekran.Alan<Control>(aid, "tbIn").Controls.OfType<FrmAIDFiltre>().Single());
            Ekran.Ui(() =>
            {
                Ekran.Bul<LookUpEdit>(konaklayan, "lkpVip").EditValue = vip.Id;
                Ekran.Bul<SimpleButton>(konaklayan, "btnListele").PerformClick();
            });
            Assert.Equal(new[] { "KAAN KALAN" }, Adlar("grdInhouse"));

            HucreTikla(Ekran.Alan<GridControl>(aid, "grdInhouse"), 0, "Adsoyad");
            var detay = Ekran.Ui(() => Ekran.Alan<Control>(aid, "tabInhouse").Controls.OfType<Velrevex.Base.Components.AIDWrapper>().Single());
            Assert.Contains("VIP: Çok Önemli", Ekran.Ui(() => detay.Controls.OfType<LabelControl>().Single().Text));
            var form = Ekran.Acilanlar(() => detay.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<SimpleButton>().First(b => b.Text == "Yeni Reklamasyon").PerformClick())
                .OfType<FrmReklamasyonGiris>().Single();
            Assert.Equal(("B102", "KAAN KALAN"), (Metin(form, "txtOda"), Metin(form, "txtAdSoyad")));
            Ekran.Yaz(form, "AciklamaMemoEditAsya", "Geç check-in");
            Ekran.Tikla(form, "Kaydet");
            Ekran.Kapat(form);
            var kayitlar = Ekran.Ui(() => detay.Controls.OfType<GridControl>().Single().DataSource as System.Collections.Generic.List<Velrevex.Base.Components.AIDWrapper.AIDKayit>);
            Assert.Equal("Geç check-in", Assert.Single(kayitlar, k => k.Tur == "Reklamasyon").Bilgi);
        }
    }
}
