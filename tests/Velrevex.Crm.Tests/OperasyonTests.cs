/*
 * Drives the operation and fault-tracking screens of the running program end to end. Each test
 * seeds what no screen enters through Tanimlar, writing a section, a place under it, a department
 * and a job type straight into the database with a fresh VelrevexContext. It then opens screens
 * from the menu through the Ekran helpers, types into named editors, clicks named buttons and
 * reads the saved rows back with Interface.Data.ReadSrv. Gir is the shared path for creating an
 * operation; it finds the stored record by its description, so every call passes a description no
 * other call uses. Parameters and the current user's special permissions are switched with
 * Ekran.Parametre and Yetki, and the last test puts them back in a finally block because all tests
 * of the collection share one program.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Crm.Tests
{
    /// <summary>Operations and fault tracking, each from the running program's menu.</summary>
    [Collection("Program")]
    public class OperasyonTests
    {
        /// <summary>
        /// The shared running program; only the last test uses it, to set GenelStaticler.RForm back
        /// to its main window after a second main window was started.
        /// </summary>
        readonly ProgramFixture program;
        public OperasyonTests(ProgramFixture program) { this.program = program; }

        /// <summary>
        /// Holds the rows Tanimlar seeds; the tests read their Id values only after Tanimlar has
        /// saved them, and Bolum is Yer's parent.
        /// </summary>
        class Tanim { public BolumYer Bolum, Yer; public IstipiTum IsTipi; public Departman Departman; }

        /// <summary>What no screen of the program enters: a section with a place, a job type under a department's jobs, a department with its (new) address.</summary>
        static Tanim Tanimlar(string ad, string sure = "60")
        {
            // Names are built from ad, so "Ekle" gives "Ekle Bölüm", "Ekle Yer", "Ekle Teknik" and
            // "Ekle Lamba"; the Ekle test's expected mail subject ends with that last name.
            var t = new Tanim { Bolum = new BolumYer { Adi = ad + " Bölüm", BolumYerOda = BolumYerOda.Bolum } };
            t.Yer = new BolumYer { Adi = ad + " Yer", BolumYerOda = BolumYerOda.Yer, UstBolumYer = t.Bolum };
            // A new Guid goes into each address, so every department gets its own mailbox and
            // Posta.Bekle can match a mail to this department alone.
            t.Departman = new Departman { Adi = ad + " Teknik", Eposta = $"{ad.ToLowerInvariant()}-{Guid.NewGuid():N}@otel.local" };
            // sure is the job's duration as text: with the default the Plan test expects planning
            // about 60 minutes ahead, and the AnaForm test passes "1".
            t.IsTipi = new IstipiTum { Adi = ad + " Lamba", Istipi = Istipi.Talep, Sure = sure, UstIstipiTum = new IstipiTum { Adi = ad + " İşler", Istipi = Istipi.Istipi } };
            var c = new VelrevexContext();
            // Only Yer, the department and the job type are added; Bolum comes in as Yer's
            // UstBolumYer and the parent job type as UstIstipiTum.
            c.Set<BolumYer>().Add(t.Yer);
            c.Set<Departman>().Add(t.Departman);
            c.Set<IstipiTum>().Add(t.IsTipi);
            c.SaveChanges();
            return t;
        }

        /// <summary>
        /// Finds the logged-in user's row for this permission, or adds one when there is none, and
        /// sets Silinmis to the opposite of var; turning a permission off marks the row rather than
        /// removing it, so repeated calls reuse the same row.
        /// </summary>
        static void Yetki(OzelYetkiTipi tip, bool var)
        {
            var c = new VelrevexContext();
            var y = c.Set<KullaniciOzelYetki>().FirstOrDefault(x => x.KullaniciId == OnburoParams.KullaniciId && x.YetkiTipi == tip)
                    ?? c.Set<KullaniciOzelYetki>().Add(new KullaniciOzelYetki { KullaniciId = OnburoParams.KullaniciId, YetkiTipi = tip });
            y.Silinmis = !var;
            c.SaveChanges();
        }

        /// <summary>A new operation from the menu's operation list, saved in its edit screen.</summary>
        static Operasyon Gir(Tanim t, string aciklama)
        {
            // The list is closed after saving, so each call starts from a fresh menu click.
            var liste = Ekran.MenuTikla("Operasyon");
            var form = Ekran.Tikla(liste, "Yeni");
            Ekran.Yaz(form, "bolumYerLookup2", t.Yer.Id);
            Ekran.Yaz(form, "IstipiTumIdIsTipiLookup", t.IsTipi.Id);
            Ekran.Yaz(form, "OperasyonEk2DepartmanIdLookUpEditAsya", t.Departman.Id);
            Ekran.Yaz(form, "OperasyonEkaciklamaMemoEditAsya", aciklama);
            Ekran.Tikla(form, "Kaydet");
            Ekran.Kapat(liste);
            // Single throws if the description was used twice or the operation was saved without
            // its OperasyonEk.
            return Interface.Data.ReadSrv<Operasyon>(x => x.OperasyonEk != null && x.OperasyonEk.aciklama == aciklama).Single();
        }

        /// <summary>
        /// Gives the first data-row handle whose row object satisfies kosul, or -1 when none does:
        /// with three rows and a match only at handle 2 it returns 2, and on an empty grid -1.
        /// Callers run it inside Ekran.Ui.
        /// </summary>
        static int Satir(GridView gv, Func<object, bool> kosul) => Enumerable.Range(0, gv.DataRowCount).Where(h => kosul(gv.GetRow(h))).DefaultIfEmpty(-1).First();

        [Fact]
        public void OperasyonEkle_KaydederVeDepartmanaPostaGonderir()
        {
            // Turns on the parameter under which the mail to the department is expected below.
            Ekran.Parametre(CrmParamTip.MailOperGonder, "true");
            var t = Tanimlar("Ekle");
            var op = Gir(t, "Koridor lambası yanmıyor");
            Assert.True(op.No > 0);
            Assert.Equal(OnburoParams.KullaniciId, op.KullaniciId);
            Assert.Equal(OperasyonDurumu.Okunmamis, op.OperasyonTarih.DurumText);
            Assert.Equal(t.Departman.Id, op.OperasyonEk2.DepartmanId);
            // Bekle waits for a kept mail sent to this department's unique address, and the
            // subject must carry the operation's number and the job type's name.
            Assert.Contains($"Subject: Yeni Operasyon #{op.No}: Ekle Lamba", Posta.Bekle("To: " + t.Departman.Eposta));
        }

        [Fact]
        public void OperasyonEkle_KayittaPlanlananDepartman_OkunduVePlanlandiKaydeder()
        {
            var t = Tanimlar("Plan");
            var c = new VelrevexContext();
            // With KayittaPlanlandiyaAl set on the department, saving is expected to mark the
            // operation read and planned at once.
            c.Set<Departman>().Find(t.Departman.Id).KayittaPlanlandiyaAl = true;
            c.SaveChanges();
            var ot = Gir(t, "Oda kartı çalışmıyor").OperasyonTarih;
            Assert.True(ot.Okundu && ot.Planlandi);
            Assert.Equal(OperasyonDurumu.Islemde, ot.DurumText);
            // Planned date plus planned time should fall about one job duration after now: the
            // default Sure of "60" gives roughly 60 minutes, and the range 58 to 61 leaves room
            // for the time between saving and this check.
            Assert.InRange((ot.PlanlamaTarihi.Value + ot.PlanlamaZamani.Value - DateTime.Now).TotalMinutes, 58, 61);
        }

        [Fact]
        public void OperasyonEkle_SiparisDepartmani_GunlukNoVerirVeFisYazdirir()
        {
            var t = Tanimlar("Siparis");
            var c = new VelrevexContext();
            // Marks the department as one whose operations get a daily number and a printed slip.
            c.Set<Departman>().Find(t.Departman.Id).SipMenuAcilsin = true;
            c.SaveChanges();
            // One second before the save, so only slip files written by this save pass the time
            // filter below, even if older files for the same number exist.
            var bas = DateTime.Now.AddSeconds(-1);
            var op = Gir(t, "İki çay");
            Assert.True(op.GunlukNo > 0);
            // Single fails if no slip, or more than one, was written after bas.
            var fis = System.IO.Directory.GetFiles(DevExpress.XtraPrinting.TextExport.PrintFolder, $"operasyon-fis-{op.No}-*.txt").Single(f => System.IO.File.GetLastWriteTime(f) >= bas);
            Assert.Contains($"Günlük No: {op.GunlukNo}", System.IO.File.ReadAllText(fis));
        }

        [Fact]
        public void OperasyonEkle_YerSecilmedenKaydetmez()
        {
            // The count taken before the refused save must be unchanged after it.
            int once = Interface.Data.ReadSrv<Operasyon>().Count;
            var liste = Ekran.MenuTikla("Operasyon");
            var form = Ekran.Tikla(liste, "Yeni");
            // Kaydet with no place chosen; the last message box text shown is what gets checked.
            Ekran.Tikla(form, "Kaydet");
            Assert.Contains("Bölüm / yer seçilmedi.", DevExpress.XtraEditors.XtraMessageBox.ShownTexts.Last());
            Assert.Equal(once, Interface.Data.ReadSrv<Operasyon>().Count);
            Ekran.Kapat(form);
            Ekran.Kapat(liste);
        }

        [Fact]
        public void OperasyonEkle_AyniYerVeIsAcikKaydiVarsaSorar()
        {
            var t = Tanimlar("Tekrar");
            Gir(t, "Musluk damlatıyor");
            // Only messages shown after this point are searched, so one from an earlier test or
            // from the first entry cannot satisfy the assertion.
            var once = DevExpress.XtraEditors.XtraMessageBox.ShownTexts.Count;
            // Same place and job as the still open first entry; Gir then still finds this second
            // operation by its description, so the question must let the save go through.
            Gir(t, "Musluk yine damlatıyor");
            Assert.Contains(DevExpress.XtraEditors.XtraMessageBox.ShownTexts.Skip(once), m => m.Contains("Daha Önce Giriş Yapılmış"));
        }

        [Fact]
        public void FrmOperasyon_SuzerTemizlerVeSatiriAcar()
        {
            var op = Gir(Tanimlar("Liste"), "Klima su akıtıyor");
            var liste = Ekran.MenuTikla("Operasyonlar");
            // Filtering by the tracking number should leave exactly this operation in the grid.
            Ekran.Yaz(liste, "txtTakipNo", op.No.ToString());
            Ekran.Tikla(liste, "btnFiltre");
            var grid = Ekran.Alan<VelrevexGridControl>(liste, "GdTum");
            Assert.Equal(new object[] { op.No }, Ekran.Ui(() => Enumerable.Range(0, grid.gvListe.DataRowCount).Select(h => grid.gvListe.GetRowCellValue(h, "Operasyon No")).ToArray()));

            // Double-clicking the only row opens the operation's edit form, taken as the last form
            // returned.
            var form = (OperasyonEkleForm)Ekran.CiftTikla(grid.gvListe, 0).LastOrDefault();
            Assert.Equal(op.Id, form.AnaModel.Id);
            Ekran.Kapat(form);

            // After the filter is cleared, the grid is read again and should hold every stored
            // operation.
            Ekran.Tikla(liste, "btnTemizle");
            Ekran.Tikla(liste, "btnFiltre");
            grid = Ekran.Alan<VelrevexGridControl>(liste, "GdTum");
            Assert.Equal(Interface.Data.ReadSrv<Operasyon>().Count, Ekran.Ui(() => grid.gvListe.DataRowCount));
            Ekran.Kapat(liste);
        }

        [Fact]
        public void FrmOperasyon_ListeEkrandaGorunur()
        {
            var liste = Ekran.MenuTikla("Operasyonlar");
            var grid = Ekran.Alan<VelrevexGridControl>(liste, "GdTum");
            Control ust = Ekran.Ui(() =>
            {
                Control c = liste, alt;
                // The grid's centre in screen coordinates; each step of the walk converts it to
                // the current parent's client coordinates and descends to the child there, so the
                // result is the deepest control covering that point.
                var nokta = grid.PointToScreen(new System.Drawing.Point(grid.Width / 2, grid.Height / 2));
                while ((alt = c.GetChildAtPoint(c.PointToClient(nokta))) != null) c = alt;
                return c;
            });
            // The grid is visible at its centre only if that deepest control is the grid or lies
            // inside it.
            Assert.True(ust == grid || grid.Contains(ust));
            Ekran.Kapat(liste);
        }

        [Fact]
        public void OperasyonForm_YeniKayitVeDurumDegisinceYenilenir()
        {
            var liste = Ekran.MenuTikla("OperasyonForm");
            // The grid is taken before the operation is created, so finding the new row shows the
            // open list refreshed on its own.
            var grid = Ekran.Bul<VelrevexGridControl>(liste, "velrevexGridControl1");
            var op = Gir(Tanimlar("Canli"), "Perde rayı düştü");
            int satir = Ekran.Ui(() => Satir(grid.gvListe, r => ((Operasyon)r).Id == op.Id));
            Assert.True(satir >= 0);

            var form = Ekran.CiftTikla(grid.gvListe, satir).LastOrDefault();
            Ekran.Tikla(form, "Kaydet");
            // The row is looked up again, because after the refresh it may sit at another handle.
            var durum = Ekran.Ui(() => ((Operasyon)grid.gvListe.GetRow(Satir(grid.gvListe, r => ((Operasyon)r).Id == op.Id))).OperasyonTarih.DurumText);
            Assert.Equal(OperasyonDurumu.Islemde, durum);
            Ekran.Kapat(liste);
        }

        [Fact]
        public void ArizaTakipIzin_KullaniciyaDepartmanVerirVeGeriAlir()
        {
            var dep = Tanimlar("Izin").Departman;
            // Two departments, so that the Aktar menu can be checked with two selected rows.
            var dep2 = Tanimlar("Izin2").Departman;
            var form = Ekran.MenuTikla("FrmArizaTakipIzin");
            Ekran.Yaz(form, "lkpKullanici", OnburoParams.KullaniciId);
            Ekran.Yaz(form, "lkpTablo", (int)IzinTablosu.Departman);
            Ekran.Tikla(form, "btnListele");
            // Each call reads the current user's row for dep again from the service, or null, so
            // it sees what the clicks changed.
            Func<ArizaTakipIzin> izin = () => Interface.Data.ReadSrv<ArizaTakipIzin>(x => x.KullaniciId == OnburoParams.KullaniciId && x.TabloIdsi == (int)IzinTablosu.Departman && x.SatirIdsi == dep.Id).SingleOrDefault();

            // two rows chosen, a right click on one of them opens the menu: Aktar gives both
            Ekran.Ui(() =>
            {
                var gv = Ekran.Alan<GridView>(form, "gridView1");
                gv.ClearSelection();
                foreach (var d in new[] { dep2, dep }) gv.SelectRow(Satir(gv, r => ((EnBaseModel)r).Id == d.Id));
                var dgv = gv.GridControl.DataGridView;
                // The right click goes to a point inside the first cell of dep's row, which is
                // already selected; the protected OnMouseDown and OnMouseUp are invoked through
                // reflection.
                var hucre = dgv.GetCellDisplayRectangle(0, Satir(gv, r => ((EnBaseModel)r).Id == dep.Id), false);
                var sag = new MouseEventArgs(MouseButtons.Right, 1, hucre.X + 5, hucre.Y + 5, 0);
                foreach (var olay in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(DataGridView).GetMethod(olay, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(dgv, new object[] { sag });
                Ekran.Alan<BarButtonItem>(form, "barButtonAktar").PerformClick();
            });
            // dep's row exists and is active, and dep2 has exactly one active row, so both
            // selected rows were given.
            Assert.False(izin().Silinmis);
            Assert.Single(Interface.Data.ReadSrv<ArizaTakipIzin>(x => x.KullaniciId == OnburoParams.KullaniciId && x.TabloIdsi == (int)IzinTablosu.Departman && x.SatirIdsi == dep2.Id && !x.Silinmis));
            // Taking dep back marks its row deleted rather than removing it, and its row leaves
            // gridView2.
            Sec(form, "gridView2", dep.Id, "barButtonKullaniciIzin");
            Assert.True(izin().Silinmis);
            Assert.Equal(-1, Ekran.Ui(() => Satir(Ekran.Alan<GridView>(form, "gridView2"), r => ((Departman)r).Id == dep.Id)));
            Ekran.Kapat(form);
        }

        /// <summary>Checks the record's row in the grid and clicks the popup menu's button.</summary>
        static void Sec(Form form, string grid, int id, string buton) => Ekran.Ui(() =>
        {
            // Clears the selection first, so only the one row is selected when the button is
            // clicked.
            var gv = Ekran.Alan<GridView>(form, grid);
            gv.ClearSelection();
            gv.SelectRow(Satir(gv, r => ((EnBaseModel)r).Id == id));
            Ekran.Alan<BarButtonItem>(form, buton).PerformClick();
        });

        [Fact]
        public void ArizaTakipGrupIzin_BolumVerilinceAltYerleriDeVerilir()
        {
            var t = Tanimlar("Grup");
            var c = new VelrevexContext();
            // The permission group is added directly in the database.
            var grup = c.Set<ATkpGrupIzin>().Add(new ATkpGrupIzin { Adi = "Teknik Grup" });
            c.SaveChanges();
            var form = Ekran.MenuTikla("FrmArizaTakipGrupIzin");
            Ekran.Yaz(form, "lkpGrup", grup.Id);
            Ekran.Yaz(form, "lkpTablo", (int)IzinTablosu.BolumYeri);
            Ekran.Tikla(form, "btnListele");
            // Giving the section alone is expected to give the place under it too.
            Sec(form, "gridView1", t.Bolum.Id, "barButtonAktar");
            // Only the group's active rows, sorted by Id, so rows deleted by the take-back below
            // are not counted.
            IEnumerable<int> Verilen() => Interface.Data.ReadSrv<ArizaTakipIzin>(x => x.ATkpGrupIzinId == grup.Id && !x.Silinmis).Select(x => x.SatirIdsi).OrderBy(x => x);
            Assert.Equal(new[] { t.Bolum.Id, t.Yer.Id }, Verilen());

            // taken back, then given again after a new sub-location was added: that one is given too
            Sec(form, "gridView2", t.Bolum.Id, "barButtonGrupIzın");
            // The new place is added under the section by its Id after the take-back and before
            // the section is given again.
            var yer2 = c.Set<BolumYer>().Add(new BolumYer { Adi = "Grup Yer 2", BolumYerOda = BolumYerOda.Yer, UstBolumYerId = t.Bolum.Id });
            c.SaveChanges();
            Sec(form, "gridView1", t.Bolum.Id, "barButtonAktar");
            // The new place is included, and the earlier rows are active again rather than left
            // deleted.
            Assert.Equal(new[] { t.Bolum.Id, t.Yer.Id, yer2.Id }, Verilen());
            Ekran.Kapat(form);
        }

        [Fact]
        public void GorevAtama_FisiSatirlariylaKaydeder()
        {
            var liste = Ekran.MenuTikla("Görev Atama");
            var form = Ekran.Tikla(liste, "Yeni");
            Ekran.Ui(() =>
            {
                // The rows grid's view is edited directly: a new row gets its Aciklama, and
                // UpdateCurrentRow posts it before Kaydet.
                var gv = Ekran.Bul<Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance>(form, "CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance").GetView();
                gv.AddNewRow();
                gv.SetRowCellValue(gv.FocusedRowHandle, "Aciklama", "207 banyo temizliği");
                gv.UpdateCurrentRow();
            });
            Ekran.Tikla(form, "Kaydet");
            // Found by the row's description, so the header must be saved together with its rows.
            var fis = Interface.Data.ReadSrv<CrmGorevAtamaAna>(x => x.CrmGorevAtamaSiralar.Any(s => s.Aciklama == "207 banyo temizliği")).Single();
            // KayitTarih is expected to take the front office date, not the clock.
            Assert.Equal(OnburoParams.OnburoTarihi.Date, fis.KayitTarih);
            Ekran.Kapat(form);
            Ekran.Kapat(liste);
        }

        /// <summary>
        /// An operation planned for the start of the day, of a one-minute job: a main window started with the IpMac
        /// permission alerts on it (the check's interval, AryaGroup, set to 0 minutes for the test).
        /// </summary>
        [Fact]
        public void AnaForm_SuresiGecenPlanliIsIcinUyarir()
        {
            var op = Gir(Tanimlar("Sure", "1"), "Kapı kilidi bozuk");
            // On only while the planning time is edited, and off again before the main window
            // starts.
            Yetki(OzelYetkiTipi.Kapakzaması, true);
            var liste = (FrmKayitListesi)Ekran.MenuTikla("Operasyon");
            Ekran.Ui(() => TanimlamaTests.Odakla(liste, op.Id));
            var form = Ekran.Tikla(liste, "Aç");
            // A planning time of zero puts the plan at the start of the day, so the one-minute job
            // is already overdue.
            Ekran.Yaz(form, "OperasyonTarihPlanlamaZamaniTimeEdit", TimeSpan.Zero);
            Ekran.Tikla(form, "Kaydet");
            Ekran.Kapat(liste);
            Yetki(OzelYetkiTipi.Kapakzaması, false);
            Ekran.Parametre(CrmParamTip.AryaGroup, "0");
            Yetki(OzelYetkiTipi.IpMac, true);
            // Declared outside try so the finally can wait for and close the started window.
            Func<Form> ana = null;
            try
            {
                ana = UiThread.AnaFormBaslat(null);
                // Waits for an alert form whose caption begins with this operation's number;
                // alerts for other operations are ignored.
                var uyari = UiThread.Bekle(() => Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.Name == "AlertForm" && f.Text.StartsWith(op.No + " Nolu")));
                Assert.Contains("İş Takip Süresi Doldu", uyari.Text);
            }
            finally
            {
                // The permission and parameter are restored in finally, so later tests in the
                // shared program see their earlier values.
                Yetki(OzelYetkiTipi.IpMac, false);
                Ekran.Parametre(CrmParamTip.AryaGroup, "5");
                // Waits until the second main window exists with a created handle, then closes it.
                Ekran.Kapat(UiThread.Bekle(() => ana?.Invoke() is Form f && f.IsHandleCreated ? f : null));
                // Sets RForm back to the fixture's main window once the second one is closed.
                GenelStaticler.RForm = (IRForm)program.AnaForm;
            }
        }
    }
}
