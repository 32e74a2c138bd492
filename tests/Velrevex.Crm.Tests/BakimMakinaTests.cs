using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Crm.Tests
{
    /// <summary>Maintenance machines: a card with its life span, its plan's slips, the slip list and the plan's deletion.</summary>
    [Collection("Program")]
    public class BakimMakinaTests
    {
        const string Liste = "BakimMakinaListeForm";

        /// <summary>A maintenance type every <paramref name="gun"/> days on the given weekdays (no screen of the program enters one).</summary>
        static BakimTipi Tip(int gun, params DayOfWeek[] gunler)
        {
            var tip = new BakimTipi { Adi = "Tip" + Guid.NewGuid().ToString("N"), gun = gun, Pazartesi = gunler.Contains(DayOfWeek.Monday),
                Sali = gunler.Contains(DayOfWeek.Tuesday), Carsamba = gunler.Contains(DayOfWeek.Wednesday), Persembe = gunler.Contains(DayOfWeek.Thursday),
                Cuma = gunler.Contains(DayOfWeek.Friday), Ctesi = gunler.Contains(DayOfWeek.Saturday), Pazar = gunler.Contains(DayOfWeek.Sunday) };
            var c = new VelrevexContext();
            c.Set<BakimTipi>().Add(tip);
            c.SaveChanges();
            return tip;
        }

        /// <summary>A machine card entered in FrmBakimStok: its type, and a life of 30 days from today.</summary>
        static BakimStok Kart(BakimTipi tip)
        {
            var adi = "Makina" + Guid.NewGuid().ToString("N");
            var liste = Ekran.MenuTikla("Bakım Stok Tanımlama");
            var form = Ekran.Tikla(liste, "Yeni");
            Ekran.Yaz(form, "AdiTextEditAsya", adi);
            Ekran.Yaz(form, "BakimTipiIdLookUpEditAsya", tip.Id);
            Ekran.Yaz(form, "BakimStokEkOmurBaslangicDateEditAsya", DateTime.Today);
            Ekran.Yaz(form, "comboBoxEditAsya1", ((int)omurtipi.Gün).ToString());
            Ekran.Yaz(form, "BakimStokEkMakinaOmruTextEditAsya", 30);
            Ekran.Tikla(form, "Kaydet");
            Ekran.Kapat(form);
            Ekran.Kapat(liste);
            return Interface.Data.ReadSrv<BakimStok>(x => x.Adi == adi).Single();
        }

        /// <summary>A new plan for the card from the slip list's "Yeni"; returns the plan screen.</summary>
        static Form Plan(Form liste, BakimStok kart)
        {
            var form = Ekran.Tikla(liste, "Yeni");
            Ekran.Yaz(form, "BakimStokIdLookUpEditAsya", kart.Id);
            Ekran.Yaz(form, "AciklamaMemoEditAsya", "Yağ değişimi " + kart.Adi);
            Ekran.Yaz(form, "BakimMakinaAnaAciklamaMemoEditAsya", "Plan " + kart.Adi);
            Ekran.Tikla(form, "Kaydet");
            return form;
        }

        static IQueryable<BakimMakina> Fisler(BakimStok kart) =>
            Interface.Data.ReadSrv<BakimMakina>(x => x.BakimStokId == kart.Id && !x.Silinmis).OrderBy(x => x.tarih).AsQueryable();

        static GridControl Grid(Form liste) => Ekran.Bul<GridControl>(liste, "velrevexGridControl1");

        /// <summary>The list's rows of the card, once the list shows <paramref name="adet"/> of them.</summary>
        static BakimMakina[] Satirlar(Form liste, BakimStok kart, int adet) => UiThread.Bekle(() => Ekran.Ui(() =>
        {
            var gv = (DevExpress.XtraGrid.Views.Grid.GridView)Grid(liste).MainView;
            var r = Enumerable.Range(0, gv.DataRowCount).Select(i => (BakimMakina)gv.GetRow(i)).Where(x => x.BakimStokId == kart.Id).ToArray();
            return r.Length == adet ? r : null;
        }), 20);

        /// <summary>Double-clicks the row of the slip in the list, as a user would, and returns the screen it opened.</summary>
        static Form CiftTikla(Form liste, BakimMakina fis) => Ekran.Acilanlar(() =>
        {
            var gv = (DevExpress.XtraGrid.Views.Grid.GridView)Grid(liste).MainView;
            gv.FocusedRowHandle = Enumerable.Range(0, gv.DataRowCount).First(i => ((BakimMakina)gv.GetRow(i)).Id == fis.Id);
            var dgv = Grid(liste).Controls.OfType<DataGridView>().Single();
            var hucre = dgv.GetCellDisplayRectangle(0, dgv.CurrentCell.RowIndex, false);
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new MouseEventArgs(MouseButtons.Left, 2, hucre.X + 2, hucre.Y + 2, 0) });
        }).Last();

        static System.Collections.Generic.IEnumerable<Control> Alt(Control k) => k.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Alt(c)));

        /// <summary>The colour the list paints the slip's row with.</summary>
        static Color Renk(Form liste, BakimMakina fis) => Ekran.Ui(() =>
        {
            var dgv = Grid(liste).Controls.OfType<DataGridView>().Single();
            var gv = (DevExpress.XtraGrid.Views.Grid.GridView)Grid(liste).MainView;
            gv.FocusedRowHandle = -1;
            int satir = Enumerable.Range(0, gv.DataRowCount).First(i => ((BakimMakina)gv.GetRow(i)).Id == fis.Id);
            dgv.FirstDisplayedScrollingRowIndex = satir;
            var hucre = dgv.GetCellDisplayRectangle(1, satir, false);
            using (var bmp = new Bitmap(dgv.Width, dgv.Height))
            {
                dgv.DrawToBitmap(bmp, new Rectangle(0, 0, dgv.Width, dgv.Height));
                return bmp.GetPixel(hucre.Right - 2, hucre.Y + 2);
            }
        });

        /// <summary>The plan's Bakım Stok lookup, entered and left empty, lets the focus go (an empty value is one the user may leave).</summary>
        [Fact]
        public void Plan_BosBakimStokAlaniBirakilir()
        {
            var liste = Ekran.MenuTikla(Liste);
            var form = Ekran.Tikla(liste, "Yeni");
            Assert.True(Ekran.Ui(() => Ekran.Bul<BaseEdit>(form, "BakimStokIdLookUpEditAsya").DoValidate()));
            Ekran.Kapat(form);
            Ekran.Kapat(liste);
        }

        /// <summary>
        /// Saving a new plan writes one slip per interval of the type over the card's life, each moved back to an allowed
        /// weekday, all under one plan; the open list shows them, new ones coloured as new.
        /// </summary>
        [Fact]
        public void Plan_KartinOmrundenFisleriUretir()
        {
            var kart = Kart(Tip(7, DayOfWeek.Monday));
            var liste = Ekran.MenuTikla(Liste);
            var form = Plan(liste, kart);
            Assert.True(Ekran.Ui(() => form.IsDisposed));

            var fisler = Fisler(kart).ToList();
            Assert.Equal(5, fisler.Count);
            for (int i = 0; i < 5; i++)
            {
                Assert.Equal(DayOfWeek.Monday, fisler[i].tarih.DayOfWeek);
                Assert.InRange((DateTime.Today.AddDays(7 * i) - fisler[i].tarih.Date).TotalDays, 0, 6);
            }
            var ana = Assert.Single(fisler.Select(x => x.BakimMakinaAnaId).Distinct());
            Assert.Equal("Plan " + kart.Adi, Interface.Data.ReadSrv<BakimMakinaAna>(x => x.Id == ana).Single().Aciklama);

            var satirlar = Satirlar(liste, kart, 5);
            var son = satirlar.OrderBy(x => x.tarih).Last();
            Assert.Equal(3, son.BakimMakinaEk.DurumText);
            Assert.Equal(Color.FromArgb(234, 248, 255).ToArgb(), Renk(liste, son).ToArgb());
            Ekran.Kapat(liste);
        }

        /// <summary>The list exports its rows to the file it names; a double-clicked slip is marked read, and the list shows it in progress.</summary>
        [Fact]
        public void Liste_AktarirVeOkunduIsaretler()
        {
            var kart = Kart(Tip(10, Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>().ToArray()));
            var liste = Ekran.MenuTikla(Liste);
            Plan(liste, kart);
            var son = Satirlar(liste, kart, 3).OrderBy(x => x.tarih).Last();

            Ekran.Tikla(liste, "Excel");
            var dosya = XtraMessageBox.ShownTexts.Last();
            Assert.EndsWith(".xlsx", dosya);
            Assert.Contains("Yağ değişimi " + kart.Adi, File.ReadAllText(dosya));

            var form = CiftTikla(liste, son);
            Assert.Equal("Okundu Olarak İşaretlensin Mi?", XtraMessageBox.ShownTexts.Last());
            Ekran.Tikla(form, "Kaydet");
            Assert.True(Interface.Data.ReadSrv<BakimMakinaEk>(x => x.Id == son.BakimMakinaEkId).Single().okundu);
            UiThread.Bekle(() => Satirlar(liste, kart, 3).Single(x => x.Id == son.Id).BakimMakinaEk.DurumText == 2 ? "" : null, 20);
            Ekran.Kapat(form);
            Ekran.Kapat(liste);
        }

        /// <summary>A card and a slip reopened show the values saved in their parts (BakimStokEk, BakimMakinaAna, BakimMakinaEk).</summary>
        [Fact]
        public void AcilanKayit_ParcalarindakiDegerleriGosterir()
        {
            var kart = Kart(Tip(10, Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>().ToArray()));
            var kartlar = (Base.Forms.FrmKayitListesi)Ekran.MenuTikla("Bakım Stok Tanımlama");
            Ekran.Ui(() => TanimlamaTests.Odakla(kartlar, kart.Id));
            var form = Ekran.Tikla(kartlar, "Aç");
            object Deger(string editor) => Ekran.Ui(() => Ekran.Bul<BaseEdit>(form, editor).EditValue);
            Assert.Equal((DateTime.Today, "30", kart.BakimStokEk.GarantiBaslangic), (Deger("BakimStokEkOmurBaslangicDateEditAsya"), Deger("BakimStokEkMakinaOmruTextEditAsya")?.ToString(), Deger("BakimStokEkGarantiBaslangicDateEditAsya")));
            Ekran.Kapat(form);
            Ekran.Kapat(kartlar);

            var liste = Ekran.MenuTikla(Liste);
            Plan(liste, kart);
            var fis = Satirlar(liste, kart, 3).First();
            Ekran.Tikla(CiftTikla(liste, fis), "Kaydet");
            form = CiftTikla(liste, fis);
            Assert.Equal(("Plan " + kart.Adi, true), (Deger("BakimMakinaAnaAciklamaMemoEditAsya"), Deger("BakimMakinaEkokunduCheckEditAsya")));
            Ekran.Kapat(form);
            Ekran.Kapat(liste);
        }

        /// <summary>A slip's "all slips" tab lists its plan's slips by date, read-only; "delete all" soft-deletes them and the list drops them.</summary>
        [Fact]
        public void Plan_TumFislerSekmesiVeSilme()
        {
            var kart = Kart(Tip(10, Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>().ToArray()));
            var liste = Ekran.MenuTikla(Liste);
            Plan(liste, kart);
            var fisler = Satirlar(liste, kart, 3).OrderBy(x => x.tarih).ToList();

            var form = CiftTikla(liste, fisler[1]);
            var sekme = Ekran.Ui(() =>
            {
                var tc = Alt(form).OfType<TabControl>().Single();
                tc.SelectedTab = tc.TabPages.Cast<TabPage>().Single(p => p.Text == "Tüm Bakım Fişleri");
                var gc = Ekran.Bul<GridControl>(form, "velrevexEditableGridviewInheritance1");
                var gv = gc.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
                return (Enumerable.Range(0, gv.DataRowCount).Select(i => ((BakimMakina)gv.GetRow(i)).Id).ToList(), gc.DataGridView.RowCount, gc.DataGridView.ReadOnly);
            });
            // read-only, with no new-item row under the slips (the screen turns both off after giving the rows)
            Assert.Equal(fisler.Select(x => x.Id), sekme.Item1);
            Assert.Equal((3, true), (sekme.Item2, sekme.Item3));

            // the first row's "Görüntüle" opens that slip in a dialog of its own
            var goster = Ekran.Diyalog(form, () =>
            {
                var dgv = Ekran.Bul<GridControl>(form, "velrevexEditableGridviewInheritance1").Controls.OfType<DataGridView>().Single();
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dgv,
                    new object[] { new DataGridViewCellEventArgs(dgv.Columns.OfType<DataGridViewButtonColumn>().Single().Index, 0) });
            });
            Assert.Equal(fisler[0].Id, Ekran.Ui(() => ((Base.Forms.BaseTanimFormOzel)goster).baseentity.Id));
            Ekran.Kapat(goster);

            Ekran.Ui(() => Alt(form).OfType<TabControl>().Single().SelectedIndex = 0);
            Ekran.Tikla(form, "btnAnaSil");
            Assert.Empty(Fisler(kart));
            Assert.Equal(3, Interface.Data.ReadSrv<BakimMakina>(x => x.BakimStokId == kart.Id && x.Silinmis).Count);
            Satirlar(liste, kart, 0);
            Ekran.Kapat(liste);
        }

        /// <summary>A type that allows no weekday writes nothing and tells the user.</summary>
        [Fact]
        public void Plan_GunuOlmayanTipIleYazilmaz()
        {
            var kart = Kart(Tip(7));
            var liste = Ekran.MenuTikla(Liste);
            var form = Plan(liste, kart);
            Assert.Equal("Bakım Tipi Tanımlamasında Bakım Yapılacak Günleri Belirtiniz", XtraMessageBox.ShownTexts.Last());
            Assert.Empty(Fisler(kart));
            Ekran.Kapat(form);
            Ekran.Kapat(liste);
        }

        /// <summary>The status code the list's colour rules compare: cancelled, completed on, after or before the slip's day, late, read, new.</summary>
        [Fact]
        public void DurumKodu_FisinGununeGore()
        {
            int Kod(int gun, bool okundu = false, bool iptal = false, int? tamam = null) =>
                new BakimMakina { tarih = DateTime.Today.AddDays(gun), BakimMakinaEk = new BakimMakinaEk { okundu = okundu, iptal = iptal,
                    tamamlandi = tamam != null, tamamlanditarih = tamam == null ? (DateTime?)null : DateTime.Today.AddDays(tamam.Value) } }.BakimMakinaEk.DurumText;
            Assert.Equal(6, Kod(-3, iptal: true, tamam: 0));
            Assert.Equal(1, Kod(0, tamam: 0));
            Assert.Equal(7, Kod(-2, tamam: 0));
            Assert.Equal(8, Kod(2, tamam: 0));
            Assert.Equal(4, Kod(-1, okundu: true));
            Assert.Equal(2, Kod(0, okundu: true));
            Assert.Equal(3, Kod(1));
        }
    }
}
