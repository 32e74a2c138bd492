/*
 * Tests of the lost-and-found screens that act only through the Ekran helper: the list opens from
 * the main menu, cards come from its Yeni button, editors and the movement grid are filled in,
 * Kaydet saves, and the stored Kayip and Kayiphrk rows and the shown messages are then checked.
 * HareketGir works through the grid view's new row, while HucreyeYaz, HucreTikla and CiftTikla
 * reach the DataGridView under the grid controls. Liste sets the list's filters and refreshes, and
 * Ac builds on it to open a card by double click. Each test uses its own FormNo so its saved card
 * can be read back by that number, and each test closes the windows it opened.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Xunit;

namespace Velrevex.Crm.Tests
{
    /// <summary>Lost and found: the list (FrmKayipList) and the card with its movements (FrmKayip), from the menu.</summary>
    [Collection("Program")]
    public class KayipTests
    {
        /// <summary>
        /// Read once when the class is first used, and every date below is relative to it: for
        /// example, Bugun.AddDays(1) is the future date the screen refuses, and AddDays(-2) is an
        /// accepted past one.
        /// </summary>
        static readonly DateTime Bugun = DateTime.Today;

        /// <summary>The rooms, item kinds and departments that no screen of the program enters.</summary>
        static (Oda, Esya, Departman) Tanimlar(string ek)
        {
            // Writes through a new context. The suffix builds the codes, so ek "1" gives K1, E1
            // and D1. The test reads the entities' Id values afterwards, so it uses them only
            // after SaveChanges.
            var c = new VelrevexContext();
            var oda = new Oda { Kodu = "K" + ek, Adi = "Oda " + ek };
            var esya = new Esya { Kodu = "E" + ek, Adi = "Cüzdan " + ek };
            var dep = new Departman { Kodu = "D" + ek, Adi = "Kat Hizmetleri " + ek };
            c.Set<Oda>().Add(oda);
            c.Set<Esya>().Add(esya);
            c.Set<Departman>().Add(dep);
            c.SaveChanges();
            return (oda, esya, dep);
        }

        /// <summary>
        /// Looked up again on each call; Ekran.Bul searches the card's controls recursively and
        /// returns the GridView of the "hareketgrid" control.
        /// </summary>
        static GridView Hareketler(Form kart) => Ekran.Bul<VelrevexEditableGridviewInheritance>(kart, "hareketgrid").GetView();

        /// <summary>Enters a movement in the grid's new row; false when the row was not accepted.</summary>
        static bool HareketGir(Form kart, KayipHrkTip tip, DateTime tarih, string yapan) => Ekran.Ui(() =>
        {
            var v = Hareketler(kart);
            // The cells below are set on the focused row, which is the one AddNewRow has just
            // started.
            v.AddNewRow();
            v.SetFocusedRowCellValue("Tip", tip);
            v.SetFocusedRowCellValue("Tarih", tarih);
            v.SetFocusedRowCellValue("KayipZaman", new TimeSpan(10, 30, 0));
            v.SetFocusedRowCellValue("IslemiYapan", yapan);
            // UpdateCurrentRow returns false when the card refuses the row. Tests rely on this for
            // a future date and for a movement after a Teslim.
            return v.UpdateCurrentRow();
        });

        /// <summary>Types <paramref name="metin"/> into the movement grid's cell of <paramref name="alan"/> on grid row <paramref name="satir"/>, as a user does.</summary>
        static void HucreyeYaz(Form kart, int satir, string alan, string metin)
        {
            // This helper does not switch threads itself, so callers wrap it in Ekran.Ui. First
            // throws if no column's GridColumn tag has that FieldName.
            var dgv = Ekran.Bul<VelrevexEditableGridviewInheritance>(kart, "hareketgrid").DataGridView;
            dgv.Focus();
            dgv.CurrentCell = dgv[dgv.Columns.Cast<DataGridViewColumn>().First(c => ((GridColumn)c.Tag).FieldName == alan).Index, satir];
            // BeginEdit(true) selects the cell's content so the new Text replaces it; EndEdit then
            // commits the value the way leaving the cell would.
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = metin;
            dgv.EndEdit();
        }

        /// <summary>A click on the cell of the grid column whose editor is <paramref name="editor"/>.</summary>
        static void HucreTikla(GridControl gc, RepositoryItem editor, int satir)
        {
            var dgv = gc.DataGridView;
            // Columns are matched on the identity of their editor; the `as` skips columns whose
            // Tag holds no GridColumn.
            var kolon = dgv.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as GridColumn)?.ColumnEdit == editor).Index;
            // The protected OnCellContentClick is called by reflection, so CellContentClick fires
            // for that cell just as a click on its button would raise it.
            typeof(DataGridView).GetMethod("OnCellContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(kolon, satir) });
        }

        /// <summary>
        /// Raises a left-button double click at 0,0 through the protected handler, so it acts on
        /// whatever row the caller focused beforehand.
        /// </summary>
        static void CiftTikla(GridControl gc) =>
            typeof(DataGridView).GetMethod("OnMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(gc.DataGridView, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });

        /// <summary>
        /// Each null argument falls back to a default: no form-number filter, "Hariç" for deleted
        /// rows, and a start date 150 days back.
        /// </summary>
        static DataRowView[] Liste(Form liste, object formNo = null, object silinmis = null, DateTime? bas = null, params int[] tipler) => Ekran.Ui(() =>
        {
            Ekran.Bul<VelrevexDateEdit>(liste, "startDateEdit").EditValue = bas ?? Bugun.AddDays(-150);
            Ekran.Bul<TextEditAsya>(liste, "textEditAsya1").EditValue = formNo;
            Ekran.Bul<ComboBoxEditAsya>(liste, "cmbSilinmis").EditValue = silinmis ?? "Hariç";
            // Every type in cmbFisTip is checked only when it is listed in tipler, so calling
            // without tipler unchecks all of them.
            foreach (var i in Ekran.Bul<CheckedComboBoxEditAsya>(liste, "cmbFisTip").Properties.Items)
                i.Checked = tipler.Contains((int)i.Value);
            // Calling Ekran.Tikla inside Ekran.Ui is fine, because Invoke from the owning thread
            // runs the delegate directly.
            Ekran.Tikla(liste, "listOrRefreshBtn");
            var gv = Ekran.Bul<VelrevexGridControl>(liste, "velrevexGridControl1").gvListe;
            // Rows are taken from the view by row index, so the result holds only what gvListe
            // shows after the refresh.
            return Enumerable.Range(0, gv.DataRowCount).Select(i => (DataRowView)gv.GetRow(i)).ToArray();
        });

        /// <summary>Lists the items and opens the card of <paramref name="id"/> by a double click on its row.</summary>
        static Form Ac(Form liste, int id)
        {
            // The card has to fall inside the default list, which excludes deleted rows and covers
            // the last 150 days; First throws when the id is absent.
            Liste(liste);
            return Ekran.Acilanlar(() =>
            {
                var gc = Ekran.Bul<VelrevexGridControl>(liste, "velrevexGridControl1");
                gc.gvListe.FocusedRowHandle = Enumerable.Range(0, gc.gvListe.DataRowCount).First(i => (int)((DataRowView)gc.gvListe.GetRow(i))["id"] == id);
                CiftTikla(gc);
            }).Single();
        }

        /// <summary>A card <paramref name="formNo"/> entered with its movements (made by Ali) and saved from a new card; its id.</summary>
        static int KartKaydet(Form liste, string formNo, params (KayipHrkTip tip, DateTime tarih)[] hareketler)
        {
            var kart = Ekran.Tikla(liste, "Yeni");
            Ekran.Yaz(kart, "FormNoTextEditAsya", formNo);
            // The result of HareketGir is ignored here, so callers pass only movements the card
            // accepts.
            foreach (var (tip, tarih) in hareketler) HareketGir(kart, tip, tarih, "Ali");
            Ekran.Tikla(kart, "Kaydet");
            Ekran.Kapat(kart);
            // Single needs formNo to be unique among the stored Kayip rows.
            return Interface.Data.ReadSrv<Kayip>(k => k.FormNo == formNo).Single().Id;
        }

        /// <summary>
        /// Reads the newest entry of XtraMessageBox.ShownTexts under a lock on that list. Last
        /// throws if no message has been recorded.
        /// </summary>
        static string SonMesaj() { lock (XtraMessageBox.ShownTexts) return XtraMessageBox.ShownTexts.Last(); }

        [Fact]
        public void KayipEsya_GirilirListelenirFiltrelenirAcilirDegistirilirYazdirilir()
        {
            var (oda, esya, dep) = Tanimlar("1");
            var liste = Ekran.MenuTikla("Kayıp Eşya Listesi");
            var kart = Ekran.Tikla(liste, "Yeni");
            Ekran.Yaz(kart, "FormNoTextEditAsya", "KF-100");
            Ekran.Yaz(kart, "AdiTextEditAsya", "Ayşe Kaya");
            Ekran.Yaz(kart, "AciklamaTextEditAsya", "Kahverengi cüzdan");
            Ekran.Yaz(kart, "OdaIdTextEdit", oda.Id);
            Ekran.Yaz(kart, "EsyaIdLookUpEditAsya", esya.Id);
            Ekran.Yaz(kart, "DepartmanIdTextEdit", dep.Id);
            // The lookups show the names of the chosen ids, not the ids themselves.
            Assert.Equal((esya.Adi, dep.Adi), Ekran.Ui(() => (Ekran.Bul<LookUpEditAsya>(kart, "EsyaIdLookUpEditAsya").Text, Ekran.Bul<LookUpEditAsya>(kart, "DepartmanIdTextEdit").Text)));

            Ekran.Tikla(kart, "Kaydet");
            // Saving with no movements is refused with this message, and nothing is stored.
            Assert.Equal("Kayıp Hareketleri Olmayan Kayit İşlenemez", SonMesaj());
            Assert.DoesNotContain(Interface.Data.ReadSrv<Kayip>(), k => k.FormNo == "KF-100");

            Assert.True(HareketGir(kart, KayipHrkTip.Bulundu, Bugun.AddDays(-2), "Mehmet"));
            Assert.True(HareketGir(kart, KayipHrkTip.Teslim, Bugun.AddDays(-1), "Resepsiyon"));
            // SiraNo follows the order of entry: 1 for the Bulundu and 2 for the Teslim.
            Assert.Equal(new[] { 1, 2 }, Ekran.Ui(() => Enumerable.Range(0, 2).Select(i => ((Kayiphrk)Hareketler(kart).GetRow(i)).SiraNo).ToArray()));
            Ekran.Tikla(kart, "Kaydet");
            Ekran.Kapat(kart);
            var kayit = Interface.Data.ReadSrv<Kayip>(k => k.FormNo == "KF-100").Single();
            Assert.Equal(2, Interface.Data.ReadSrv<Kayiphrk>(h => h.KayipId == kayit.Id && !h.Silinmis).Count);

            // "KF-1" finds "KF-100", so the form-number filter matches part of a number; "KF-2" on
            // the next line does not.
            var satir = Assert.Single(Liste(liste, "KF-1"), r => (int)r["id"] == kayit.Id);
            // The state "Teslim Edilenler" follows the last movement, yet kayiphrk_islemiyapan is
            // expected to be Mehmet, the doer of the first movement, not Resepsiyon.
            Assert.Equal(("Teslim Edilenler", oda.Kodu, esya.Adi, dep.Adi, "Mehmet"),
                ((string)satir["durum"], (string)satir["oda_kodu"], (string)satir["esya_adi"], (string)satir["departman_adi"], (string)satir["kayiphrk_islemiyapan"]));
            Assert.DoesNotContain(Liste(liste, "KF-2"), r => (int)r["id"] == kayit.Id);
            Assert.Contains(Liste(liste, null, null, null, (int)KayipHrkTip.Teslim), r => (int)r["id"] == kayit.Id);
            // The card has a Bulundu movement, yet it is expected to stay out when only Kayip and
            // Bulundu are checked.
            Assert.DoesNotContain(Liste(liste, null, null, null, (int)KayipHrkTip.Kayip, (int)KayipHrkTip.Bulundu), r => (int)r["id"] == kayit.Id);
            Assert.DoesNotContain(Liste(liste, null, "Sadece Silinenler"), r => (int)r["id"] == kayit.Id);
            // A start date of yesterday is expected to leave the card out, even though its Teslim
            // is dated yesterday.
            Assert.DoesNotContain(Liste(liste, null, null, Bugun.AddDays(-1)), r => (int)r["id"] == kayit.Id);
            Ekran.Tikla(liste, "clearFiltersBtn");
            Ekran.Tikla(liste, "listOrRefreshBtn");
            // After the filters are cleared, the rows are read from the DataTable behind the grid
            // rather than from the view.
            Assert.Contains(Ekran.Ui(() => ((DataTable)Ekran.Bul<VelrevexGridControl>(liste, "velrevexGridControl1").DataSource).Rows.Cast<DataRow>()), r => (int)r["id"] == kayit.Id);

            kart = Ac(liste, kayit.Id);
            Assert.Equal("Kahverengi cüzdan", Ekran.Ui(() => Ekran.Bul<BaseEdit>(kart, "AciklamaTextEditAsya").EditValue));
            Ekran.Yaz(kart, "AciklamaTextEditAsya", "Siyah cüzdan");
            // Kaydet stores the edit while the card stays open.
            Ekran.Tikla(kart, "Kaydet");
            Assert.Equal("Siyah cüzdan", Interface.Data.ReadSrv<Kayip>(k => k.Id == kayit.Id).Single().Aciklama);

            Ekran.Ui(() => Hareketler(kart).ClearSelection());
            Ekran.Tikla(kart, "btnYazdir");
            Assert.Equal("Lütfen Önce Yazdırmak İstediğiniz Satırları Seçin", SonMesaj());
            Ekran.Ui(() => { Hareketler(kart).SelectRow(0); Hareketler(kart).SelectRow(1); });
            Ekran.Tikla(kart, "btnYazdir");
            // The last line of the message is taken as the path of the printed file, which must
            // hold the form number and numbered movement lines.
            var dosya = SonMesaj().Split('\n').Last();
            var metin = File.ReadAllText(dosya);
            Assert.Contains("KF-100", metin);
            Assert.Contains("1. Bulundu", metin);
            Assert.Contains("2. Teslim", metin);
            Ekran.Kapat(kart);
            Ekran.Kapat(liste);
        }

        /// <summary>The movement grid offers a new-item row: two movements typed into it, one after the other, are saved with the card.</summary>
        [Fact]
        public void Hareketler_YeniSatiraYazilir()
        {
            var liste = Ekran.MenuTikla("Kayıp Eşya Listesi");
            var kart = Ekran.Tikla(liste, "Yeni");
            Ekran.Yaz(kart, "FormNoTextEditAsya", "KF-400");
            // İşlem Tipi, an enum column with no editor of its own, lists the enum's values.
            Assert.Equal(Enum.GetValues(typeof(KayipHrkTip)).Cast<object>(),
                Ekran.Ui(() => ((RepositoryItemComboBox)Hareketler(kart).Columns["Tip"].ColumnEdit).Items.Cast<object>().ToList()));
            // Row 0 is dated Bugun-2 and row 1 Bugun-1, since each date is Bugun.AddDays(satir -
            // 2).
            foreach (var (satir, tip, yapan) in new[] { (0, KayipHrkTip.Bulundu, "Ali"), (1, KayipHrkTip.Teslim, "Veli") })
                Ekran.Ui(() =>
                {
                    // ToShortDateString uses the current culture, and the cell parses the text
                    // back under that same culture.
                    HucreyeYaz(kart, satir, "Tarih", Bugun.AddDays(satir - 2).ToShortDateString());
                    // Tip is set through the view rather than typed, since its column edits
                    // through a combo box.
                    Hareketler(kart).SetRowCellValue(satir, "Tip", tip);
                    HucreyeYaz(kart, satir, "IslemiYapan", yapan);
                });
            Ekran.Tikla(kart, "Kaydet");
            var id = Interface.Data.ReadSrv<Kayip>(k => k.FormNo == "KF-400").Single().Id;
            // The rows are stored with SiraNo following the order in which they were typed.
            Assert.Equal(new[] { (1, KayipHrkTip.Bulundu, "Ali"), (2, KayipHrkTip.Teslim, "Veli") },
                Interface.Data.ReadSrv<Kayiphrk>(h => h.KayipId == id).OrderBy(h => h.SiraNo).Select(h => (h.SiraNo, h.Tip, h.IslemiYapan)));
            Ekran.Kapat(kart);
            Ekran.Kapat(liste);
        }

        /// <summary>
        /// A movement typed into the grid is checked when the user leaves its row: a date of tomorrow asks the screen's
        /// question (answered Yes: the row keeps the focus for correction), also on Kaydet, which then saves nothing.
        /// </summary>
        [Fact]
        public void Hareket_SatirdanCikincaDenetlenir()
        {
            var liste = Ekran.MenuTikla("Kayıp Eşya Listesi");
            var kart = Ekran.Tikla(liste, "Yeni");
            Ekran.Yaz(kart, "FormNoTextEditAsya", "KF-500");
            var dgv = Ekran.Bul<VelrevexEditableGridviewInheritance>(kart, "hareketgrid").DataGridView;
            Ekran.Ui(() =>
            {
                HucreyeYaz(kart, 0, "Tarih", Bugun.AddDays(-1).ToShortDateString());
                Hareketler(kart).SetRowCellValue(0, "Tip", KayipHrkTip.Bulundu);
                // Row 1 gets tomorrow's date, which is the value the row check refuses.
                HucreyeYaz(kart, 1, "Tarih", Bugun.AddDays(1).ToShortDateString());
                Hareketler(kart).SetRowCellValue(1, "Tip", KayipHrkTip.Teslim);
                // Moving the current cell back to row 0 leaves row 1, and leaving the row runs the
                // check.
                dgv.CurrentCell = dgv[dgv.CurrentCell.ColumnIndex, 0];
            });
            Assert.Contains("Hareket tarihi ileri bir tarih olamaz.", SonMesaj());
            Assert.EndsWith("İşleme Devam Edilsin mi?", SonMesaj());
            // The focus stays on row 1 for correction.
            Assert.Equal(1, Ekran.Ui(() => dgv.CurrentCell.RowIndex));
            // Clearing the recorded messages means the message checked next can only come from
            // Kaydet.
            lock (XtraMessageBox.ShownTexts) XtraMessageBox.ShownTexts.Clear();
            Ekran.Tikla(kart, "Kaydet");
            Assert.Contains("Hareket tarihi ileri bir tarih olamaz.", SonMesaj());
            Assert.DoesNotContain(Interface.Data.ReadSrv<Kayip>(), k => k.FormNo == "KF-500");
            Ekran.Kapat(kart);
            Ekran.Kapat(liste);
        }

        /// <summary>
        /// Enter on a refused new movement leaves the row through the grid's own key handling: No drops the row and the card
        /// stays on its saved movement; Yes keeps the row for correction, and the corrected row is saved.
        /// </summary>
        [Fact]
        public void Hareket_EnterIleSatirdanCikincaDenetlenir()
        {
            var liste = Ekran.MenuTikla("Kayıp Eşya Listesi");
            // The saved card starts with a single Kayip movement dated two days back.
            var id = KartKaydet(liste, "KF-600", (KayipHrkTip.Kayip, Bugun.AddDays(-2)));
            var kart = Ac(liste, id);
            var dgv = Ekran.Bul<VelrevexEditableGridviewInheritance>(kart, "hareketgrid").DataGridView;
            // ProcessDialogKey is protected; calling it with Enter sends the key through the
            // DataGridView's own handling.
            var enter = typeof(DataGridView).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            Action<DateTime> enterIleYaz = tarih => Ekran.Ui(() =>
            {
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = tarih.ToShortDateString();
                enter.Invoke(dgv, new object[] { Keys.Enter });
            });
            Action yeniSatir = () => Ekran.Ui(() => { HucreyeYaz(kart, 1, "Tarih", Bugun.AddDays(1).ToShortDateString()); Hareketler(kart).SetFocusedRowCellValue("Tip", KayipHrkTip.Bulundu); });
            yeniSatir();
            // Queues No as the answer to the next question, so this time the refused row is
            // dropped.
            XtraMessageBox.NextAnswers.Enqueue(DialogResult.No);
            enterIleYaz(Bugun.AddDays(1));
            Assert.EndsWith("İşleme Devam Edilsin mi?", SonMesaj());
            // The view is left with the saved movement alone, while the DataGridView counts that
            // row plus one more.
            Assert.Equal((1, 2), Ekran.Ui(() => (Hareketler(kart).DataRowCount, dgv.RowCount)));

            yeniSatir();
            // No answer is queued this time, and the row is kept with the focus on row 1.
            enterIleYaz(Bugun.AddDays(1));
            Assert.Equal(1, Ekran.Ui(() => dgv.CurrentCell.RowIndex));
            // Correcting the date to yesterday lets Enter accept the row.
            enterIleYaz(Bugun.AddDays(-1));
            Ekran.Tikla(kart, "Kaydet");
            // Only the saved Kayip and the corrected Bulundu are stored; the dropped row never
            // reaches the database.
            Assert.Equal(new[] { (KayipHrkTip.Kayip, Bugun.AddDays(-2)), (KayipHrkTip.Bulundu, Bugun.AddDays(-1)) },
                Interface.Data.ReadSrv<Kayiphrk>(h => h.KayipId == id).OrderBy(h => h.SiraNo).Select(h => (h.Tip, h.Tarih.Value.Date)));
            Ekran.Kapat(kart);
            Ekran.Kapat(liste);
        }

        [Fact]
        public void Hareket_IleriTarihliVeKapanmisEsyayaGirilemez()
        {
            var liste = Ekran.MenuTikla("Kayıp Eşya Listesi");
            var kart = Ekran.Tikla(liste, "Yeni");
            Assert.True(HareketGir(kart, KayipHrkTip.Bulundu, Bugun.AddDays(-3), "Ali"));
            // The refused row keeps the focus, so the next line corrects that same row.
            Assert.False(HareketGir(kart, KayipHrkTip.Teslim, Bugun.AddDays(1), "Ali"));
            Assert.Contains("Hareket tarihi ileri bir tarih olamaz.", SonMesaj());
            // Changing the focused row's date to yesterday makes the same row acceptable.
            Assert.True(Ekran.Ui(() => { var v = Hareketler(kart); v.SetFocusedRowCellValue("Tarih", Bugun.AddDays(-1)); return v.UpdateCurrentRow(); }));
            // After a Teslim, a further movement is refused even when it is dated today.
            Assert.False(HareketGir(kart, KayipHrkTip.HKDepoGiris, Bugun, "Ali"));
            Assert.Contains("Teslim olarak kapanmış", SonMesaj());
            Ekran.Kapat(kart);
            Ekran.Kapat(liste);
        }

        [Fact]
        public void Hareket_YalnizSonuSilinir_CanliHareketiKalmayanKartKaydedilmez()
        {
            var liste = Ekran.MenuTikla("Kayıp Eşya Listesi");
            var id = KartKaydet(liste, "KF-300", (KayipHrkTip.Kayip, Bugun.AddDays(-2)), (KayipHrkTip.Bulundu, Bugun.AddDays(-1)));

            var kart = Ac(liste, id);
            var grid = Ekran.Bul<VelrevexEditableGridviewInheritance>(kart, "hareketgrid");
            // Picks the first button editor whose first button is captioned "Sil"; a click on its
            // cell deletes that row's movement.
            var sil = grid.GetView().Columns.Select(c => c.ColumnEdit).OfType<RepositoryItemButtonEdit>().First(b => b.Buttons.Count > 0 && b.Buttons[0].Caption == "Sil");
            // Row 0 is not the last movement, so deleting it is refused.
            Ekran.Ui(() => HucreTikla(grid, sil, 0));
            Assert.StartsWith("Yalnız son hareket silinebilir", SonMesaj());
            Ekran.Ui(() => HucreTikla(grid, sil, 1));
            Assert.Equal("Kayıt Silindi. İşlem Başarılı", SonMesaj());
            Assert.Equal(1, Ekran.Ui(() => grid.GetView().DataRowCount));
            Ekran.Tikla(kart, "Kaydet");
            // Both movements remain stored, and the deleted one is only flagged Silinmis.
            Assert.Equal(new[] { false, true }, Interface.Data.ReadSrv<Kayiphrk>(h => h.KayipId == id).OrderBy(h => h.SiraNo).Select(h => h.Silinmis));

            // Once row 1 is gone, row 0 is the last movement and can be deleted.
            Ekran.Ui(() => HucreTikla(grid, sil, 0));
            Ekran.Tikla(kart, "Kaydet");
            Assert.Equal("Kayıp Hareketleri Olmayan Kayit İşlenemez", SonMesaj());
            // The refused save left the stored data as it was, so one live movement remains.
            Assert.Single(Interface.Data.ReadSrv<Kayiphrk>(h => h.KayipId == id && !h.Silinmis));
            Ekran.Kapat(kart);
            Ekran.Kapat(liste);
        }
    }
}
