using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Crm.Tests
{
    /// <summary>The definition screens, each from the running program's menu through its record list.</summary>
    [Collection("Program")]
    public class TanimlamaTests
    {
        /// <summary>
        /// New record from the list, saved; reopened from the list, it shows the value and takes a change; deleted,
        /// the list no longer holds it.
        /// </summary>
        static void KayitDongusu<T>(string menu, string editor, Func<T, object> alan, object ilk, object ikinci) where T : EnBaseModel
        {
            var liste = (FrmKayitListesi)Ekran.MenuTikla(menu);
            var form = Ekran.Tikla(liste, "Yeni");
            Ekran.Yaz(form, editor, ilk);
            Ekran.Tikla(form, "Kaydet");
            Ekran.Kapat(form);
            var kayit = Interface.Data.ReadSrv<T>(x => !x.Silinmis).Single(x => Equals(alan(x), ilk));

            Ekran.Ui(() => Odakla(liste, kayit.Id));
            form = Ekran.Tikla(liste, "Aç");
            Assert.Equal(ilk, Ekran.Ui(() => Ekran.Bul<DevExpress.XtraEditors.BaseEdit>(form, editor).EditValue));
            Ekran.Yaz(form, editor, ikinci);
            Ekran.Tikla(form, "Kaydet");
            Assert.Equal(ikinci, alan(Interface.Data.ReadSrv<T>(x => x.Id == kayit.Id).Single()));

            Ekran.Tikla(form, "Sil");
            Assert.True(Interface.Data.ReadSrv<T>(x => x.Id == kayit.Id).Single().Silinmis);
            Assert.DoesNotContain(Ekran.Ui(() => Satirlar(liste)), x => x.Id == kayit.Id);
            Ekran.Kapat(liste);
        }

        internal static void Odakla(FrmKayitListesi liste, int id)
        {
            var gv = liste.velrevexGridControl1.gvListe;
            for (int i = 0; i < gv.DataRowCount; i++)
                if (((EnBaseModel)gv.GetRow(i)).Id == id) gv.FocusedRowHandle = i;
        }

        static EnBaseModel[] Satirlar(FrmKayitListesi liste)
        {
            var gv = liste.velrevexGridControl1.gvListe;
            return Enumerable.Range(0, gv.DataRowCount).Select(i => (EnBaseModel)gv.GetRow(i)).ToArray();
        }

        [Fact]
        public void Diller() => KayitDongusu<Dil>("Dil Tanımlama", "AdiTextEditAsya", x => x.Adi, "İngilizce", "English");

        [Fact]
        public void SanalOdalar() => KayitDongusu<CrmOda>("Crm Oda Tanımlama", "AdiTextEdit", x => x.Adi, "H101", "H102");

        /// <summary>
        /// A hotel chosen in the Referans lookup's popup (with Enter, as with a click) is saved with the room; the closed popup
        /// no longer holds the keyboard (Mono's message loop read the disposed popup at the next click and ended the program).
        /// </summary>
        [Fact]
        public void SanalOda_ReferansPopuptanSecilir()
        {
            var context = new VelrevexContext();
            var otel = context.Set<OnbReferans>().Add(new OnbReferans { Kodu = "PO", Adi = "Popup Otel" });
            context.SaveChanges();
            var liste = Ekran.MenuTikla("Crm Oda Tanımlama");
            var form = Ekran.Tikla(liste, "Yeni");
            Ekran.Yaz(form, "AdiTextEdit", "H202");
            Ekran.Ui(() =>
            {
                var lookup = Ekran.Bul<DevExpress.XtraEditors.LookUpEdit>(form, "OnbReferansIdLookUpEditAsya");
                lookup.ShowPopup();
                var satirlar = Ekran.Alan<ListView>(lookup, "popupContent");
                satirlar.Items.Cast<ListViewItem>().Single(i => i.Text == otel.Adi).Selected = true;
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(satirlar, new object[] { new KeyEventArgs(Keys.Enter) });
            });
            Assert.Null(Ekran.Ui(() => typeof(Application).GetProperty("KeyboardCapture", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)));
            Ekran.Tikla(form, "Kaydet");
            Assert.Equal(otel.Id, Interface.Data.ReadSrv<CrmOda>(x => x.Adi == "H202").Single().OnbReferansId);
            Ekran.Kapat(form);
            Ekran.Kapat(liste);
        }

        /// <summary>
        /// Ömür Tipi, a combo bound to an enum property, lists the enum's values; Garanti Bitis is taken from its calendar with
        /// the keyboard (Enter takes the day the arrows moved to); both are saved.
        /// </summary>
        [Fact]
        public void BakimStok_OmurTipiVeGarantiBitisiSecilir()
        {
            var liste = Ekran.MenuTikla("Bakım Stok Tanımlama");
            var form = Ekran.Tikla(liste, "Yeni");
            Ekran.Yaz(form, "AdiTextEditAsya", "Kompresör");
            var combo = Ekran.Bul<ComboBoxEditAsya>(form, "comboBoxEditAsya1");
            Assert.Equal(Enum.GetValues(typeof(omurtipi)).Cast<object>(), Ekran.Ui(() => combo.Properties.Items.ToList()));
            Ekran.Ui(() => combo.SelectedIndex = combo.Properties.Items.IndexOf(omurtipi.Ay));
            var gun = DateTime.Today.AddDays(7);
            Ekran.Ui(() =>
            {
                var tarih = Ekran.Bul<DateEditAsya>(form, "BakimStokEkGarantiBitisDateEditAsya");
                tarih.ShowPopup();
                var takvim = Ekran.Alan<MonthCalendar>(tarih, "popupContent");
                takvim.SetDate(gun);
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(takvim, new object[] { new KeyEventArgs(Keys.Enter) });
            });
            Ekran.Tikla(form, "Kaydet");
            var ek = Interface.Data.ReadSrv<BakimStok>(x => x.Adi == "Kompresör").Single().BakimStokEk;
            Assert.Equal((omurtipi.Ay, (DateTime?)gun), (ek.Omurtipi, ek.GarantiBitis));
            Ekran.Kapat(form);
            Ekran.Kapat(liste);
        }

        [Fact]
        public void AtizaTakipSablonlari() => KayitDongusu<ArizaTakipSablon>("Arıza Takip Şablonu", "AdiMemoEditAsya", x => x.Adi, "Lamba yanmıyor", "Lamba arızası");

        [Fact]
        public void MenuTanimlari() => KayitDongusu<CrmMenuTanim>("Menü Tanımlama", "AdiTextEditAsya", x => x.Adi, "Akşam", "Akşam Menüsü");

        [Fact]
        public void BakimStokKartlari() => KayitDongusu<BakimStok>("Bakım Stok Tanımlama", "AdiTextEditAsya", x => x.Adi, "Jeneratör", "Jeneratör 2");

        [Fact]
        public void RezervasyonTuruUyarilari()
        {
            var context = new VelrevexContext();
            var vipler = new[] { new Vip { Kodu = "V1", Adi = "VIP 1" }, new Vip { Kodu = "V2", Adi = "VIP 2" } };
            context.Set<Vip>().AddRange(vipler);
            context.SaveChanges();
            KayitDongusu<CrmRezTipUyari>("Rezervasyon Türü Alacart Uyarı Tanımlama", "VipIdLookUpEditAsya", x => x.VipId, vipler[0].Id, vipler[1].Id);
        }

        /// <summary>A new permission takes its code and name from the chosen user's guest card.</summary>
        /// <summary>The seeded users, each with its customer row, are given and changed.</summary>
        [Fact]
        public void OperasyonListeIzinleri()
        {
            var kullanicilar = Interface.Data.ReadSrv<Kullanici>(x => x.Kodu == "CRM" || x.Kodu == "KIOSK").OrderBy(x => x.Kodu).ToArray();
            KayitDongusu<ATkpListeIzin>("Operasyon Takip Liste Görüntüleme İzinleri", "KullaniciIdLookUpEditAsya", x => x.KullaniciId, kullanicilar[0].Id, kullanicilar[1].Id);
            Assert.Contains(Interface.Data.ReadSrv<ATkpListeIzin>(), x => x.KullaniciId == kullanicilar[1].Id && x.Adi == "CRM Kullanıcısı");
        }

        /// <summary>A hierarchy screen: a root and a child under it are saved; deleting the root deletes the child too.</summary>
        static void AgacDongusu<T>(string menu, Func<T, int?> ust) where T : EnBaseModel
        {
            var form = Ekran.MenuTikla(menu);
            Ekran.Tikla(form, "KökEkle");
            Ekran.Yaz(form, "Adi", "Kök " + typeof(T).Name);
            Ekran.Tikla(form, "Kaydet");
            var kok = Interface.Data.ReadSrv<T>(x => !x.Silinmis).Single(x => ((BaseModelTanim)(object)x).Adi == "Kök " + typeof(T).Name);
            Ekran.Tikla(form, "AltEkle");
            Ekran.Yaz(form, "Adi", "Alt " + typeof(T).Name);
            Ekran.Tikla(form, "Kaydet");
            var alt = Interface.Data.ReadSrv<T>(x => !x.Silinmis).Single(x => ((BaseModelTanim)(object)x).Adi == "Alt " + typeof(T).Name);
            Assert.Equal(kok.Id, ust(alt));

            Ekran.Ui(() => Ekran.Bul<TreeView>(form, "agac").SelectedNode = Ekran.Bul<TreeView>(form, "agac").Nodes.Cast<TreeNode>().First(n => ((EnBaseModel)n.Tag).Id == kok.Id));
            Ekran.Tikla(form, "Sil");
            Assert.All(Interface.Data.ReadSrv<T>(x => x.Id == kok.Id || x.Id == alt.Id), x => Assert.True(x.Silinmis));
            Ekran.Kapat(form);
        }

        static bool Icinde(Control c, Control kap) => Ekran.Ui(() => kap.RectangleToScreen(kap.ClientRectangle).Contains(c.RectangleToScreen(c.ClientRectangle)));

        /// <summary>A record list shows its Yeni; the edit screen it opens, in front of the list, shows Kaydet and every field unscrolled, and not the editor of a hidden item (which covered Garanti Bitiş).</summary>
        [Fact]
        public void ListeVeDuzenlemeEkraniSigar()
        {
            var liste = Ekran.MenuTikla("Bakım Stok Tanımlama");
            Assert.True(Icinde(Ekran.Bul<Button>(liste, "btnYeni"), liste));
            var form = Ekran.Tikla(liste, "Yeni");
            Assert.Same(liste, Ekran.Ui(() => form.Owner));
            Assert.True(Icinde(Ekran.Bul<Button>(form, "btnKaydet"), form));
            var alan = Ekran.Bul<Control>(form, "velrevexDataLayoutControl1");
            Assert.All(Ekran.Ui(() => alan.Controls.OfType<DevExpress.XtraEditors.BaseEdit>().Where(e => e.Visible).ToList()), e => Assert.True(Icinde(e, alan), e.Name));
            Assert.False(Ekran.Ui(() => Ekran.Bul<Control>(form, "BakimStokEkOmurtipiComboBoxEditAsya").Visible));
            Ekran.Kapat(form);
            Ekran.Kapat(liste);
        }

        /// <summary>A tree screen's own buttons show above its action strip, not under it; a chosen node's fields show whole.</summary>
        [Fact]
        public void AgacButonlariSeridinUstunde()
        {
            var form = Ekran.MenuTikla("Restoran Bölüm Masa Tanımlama");
            var serit = Ekran.Alan<Control>(form, "dockbtn");
            foreach (var b in new[] { "btnKökEkle", "btnAltEkle", "btnSil", "btnKaydet" }.Select(ad => Ekran.Bul<Button>(form, ad)))
                Assert.True(Icinde(b, form) && Ekran.Ui(() => b.RectangleToScreen(b.ClientRectangle).Bottom <= serit.RectangleToScreen(serit.ClientRectangle).Top), b.Name);
            Ekran.Tikla(form, "KökEkle");
            Assert.True(Icinde(Ekran.Bul<Control>(form, "Adi"), Ekran.Bul<Control>(form, "alanlar")));
            Ekran.Kapat(form);
        }

        [Fact]
        public void CrmDepartmanlari() => AgacDongusu<CrmDepartman>("Crm Departman Tanımlama", x => x.UstKirilimId);

        [Fact]
        public void RestoranBolumMasa() => AgacDongusu<RestoranBolumMasaTanim>("Restoran Bölüm Masa Tanımlama", x => x.UstKirilimId);

        /// <summary>The link's currency, chosen from the currencies the front office enters.</summary>
        [Fact]
        public void AlacarteDepozitoBaglantilari()
        {
            var context = new VelrevexContext();
            var dovizler = new[] { new Doviz { Kodu = "EUR", Adi = "Euro" }, new Doviz { Kodu = "USD", Adi = "Dolar" } };
            context.Set<Doviz>().AddRange(dovizler);
            context.SaveChanges();
            KayitDongusu<AlacarteDepBaglanti>("Alacarte Önbüro Departman Bağlantısı Tanımlama", "DovizIdLookUpEditAsya", x => x.DovizId, dovizler[0].Id, dovizler[1].Id);
        }
    }
}
