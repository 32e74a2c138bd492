using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Tile;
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
        static int sayac;
        static RestoranBolumMasaTanim restoran, masa;

        /// <summary>A stay in house (front office, no screen here): its room, its nights row and its guests.</summary>
        static (Oda Oda, Rez Rez, Musteri[] Misafirler) Konaklama(int pax)
        {
            var no = Interlocked.Increment(ref sayac);
            var c = new VelrevexContext();
            var oda = new Oda { Kodu = "A" + no, Adi = "A" + no };
            var rez = new Rez { CinTarih = DateTime.Today, CoutTarih = DateTime.Today.AddDays(5), Status = RezDurum.Girildi, Tipi = RezTipleri.Normal, Turu = RezTurleri.Normal };
            var gece = new Geceleme { Gun = GenelStaticler.NullDay, Rez = rez, Oda = oda, Pax = pax };
            c.Set<Geceleme>().Add(gece);
            var misafirler = Enumerable.Range(1, pax).Select(i => new Musteri { Ad = "AD" + no + i, Soyadi = "SOYAD" + no, Adsoyad = $"AD{no}{i} SOYAD{no}", DogumTarihi = new DateTime(1980, 5, 5) }).ToArray();
            foreach (var m in misafirler) c.Set<GecelemeMusteri>().Add(new GecelemeMusteri { Geceleme = gece, Musteri = m });
            c.SaveChanges();
            c.Set<RezDetayEk>().Add(new RezDetayEk { Id = rez.Id });
            c.SaveChanges();
            return (oda, rez, misafirler);
        }

        /// <summary>A restaurant with a section and a table of 4, entered once in the restaurant tree screen.</summary>
        static void Restoran()
        {
            if (masa != null) return;
            var form = Ekran.MenuTikla("Restoran Bölüm Masa Tanımlama");
            void Dugum(string buton, string adi, int? kapasite = null) => Ekran.Ui(() =>
            {
                Ekran.Bul<Button>(form, buton).PerformClick();
                Ekran.Bul<BaseEdit>(form, "Adi").EditValue = adi;
                if (kapasite != null) Ekran.Bul<BaseEdit>(form, "MasaKapasitesi").EditValue = kapasite;
            });
            Dugum("btnKökEkle", "Balık Evi");
            Dugum("btnAltEkle", "Akşam 19:00");
            Dugum("btnAltEkle", "Masa 1", 4);
            Ekran.Ui(() => Ekran.Bul<Button>(form, "btnKaydet").PerformClick());
            Ekran.Kapat(form);
            var agac = Interface.Data.ReadSrv<RestoranBolumMasaTanim>(x => !x.Silinmis);
            masa = agac.Single(x => x.Adi == "Masa 1");
            restoran = agac.Single(x => x.Adi == "Balık Evi");
        }

        static void Param(CrmParamTip tip, string deger)
        {
            var c = new VelrevexContext();
            var p = c.Set<CrmParam>().FirstOrDefault(x => x.Tip == tip) ?? c.Set<CrmParam>().Add(new CrmParam { Tip = tip });
            p.Deger = deger;
            c.SaveChanges();
        }

        /// <summary>Chooses the row of the lookup shown as <paramref name="yazi"/>, as a click in its popup does.</summary>
        static void Sec(Form form, string editor, string yazi) => Ekran.Ui(() =>
        {
            var e = Ekran.Bul<LookUpEditBase>(form, editor);
            var satirlar = e.Properties.GetRows().Cast<object>().ToList();
            e.ShowPopup();
            e.ItemIndex = satirlar.FindIndex(r => e.Properties.GetRowDisplayText(r) == yazi);
            e.ClosePopup();
        });

        /// <summary>Clicks the grid's row whose record matches.</summary>
        static void SatirTikla<T>(GridControl grid, Func<T, bool> kosul) => Ekran.Ui(() =>
        {
            var v = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            var h = Enumerable.Range(0, v.RowCount).First(i => v.GetRow(i) is T r && kosul(r));
            typeof(DataGridView).GetMethod("OnCellMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(grid.DataGridView, new object[] { new DataGridViewCellMouseEventArgs(0, h, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
        });

        /// <summary>A booking by hand for tomorrow: the room, its first guest, every guest ticked, the table; saved.</summary>
        static Rezervasyon ElIleRezervasyon((Oda Oda, Rez Rez, Musteri[] Misafirler) k)
        {
            Restoran();
            var liste = Ekran.MenuTikla("Manuel Alacart Giriş");
            var form = Ekran.Tikla(liste, "Yeni");
            Ekran.Yaz(form, "RezervasyonTarihDateEditAsya", DateTime.Today.AddDays(1));
            Sec(form, "lkpEditOdaNo", k.Oda.Adi);
            Sec(form, "lookupbatu", k.Misafirler[0].Adsoyad);
            Ekran.Ui(() => Ekran.Bul<CheckedComboBoxEdit>(form, "checkedComboBoxEditAsya1").CheckAll());
            SatirTikla<Data.Model.Crm.Views.ViewRestoranDoluluk>(Ekran.Bul<GridControl>(form, "gridControl1"), r => r.MasaId == masa.Id);
            var yeni = Ekran.Tikla(form, "Kaydet");
            Ekran.Kapat(form);
            if (yeni != null) Ekran.Kapat(yeni);
            Ekran.Kapat(liste);
            return Interface.Data.ReadSrv<Rezervasyon>(x => x.RezId == k.Rez.Id).Single();
        }

        [Fact]
        public void ElIleRezervasyon_MisafirleriVeMasasiylaKaydedilir()
        {
            var k = Konaklama(2);
            var r = ElIleRezervasyon(k);
            Assert.Equal((masa.Id, k.Oda.Id, k.Misafirler[0].Id, DateTime.Today.AddDays(1)), (r.RestoranBolumMasaTanimId, r.RezervasyonOdaId.Value, r.MusteriId.Value, r.RezervasyonTarih.Date));
            Assert.Equal(k.Misafirler.Select(m => m.Id), Interface.Data.ReadSrv<RezervasyonMusteri>(x => x.RezervasyonId == r.Id).Select(x => x.MusteriId).OrderBy(x => x));
            Assert.Equal(2, r.RezervasyonPax);
        }
    }
}
