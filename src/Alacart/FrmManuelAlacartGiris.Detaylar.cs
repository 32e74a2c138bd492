/*
 * Event handlers and helpers for a manual à la carte reservation form, most of them reading or
 * writing the Rezervasyon held in rezervasyonBindingSource.DataSource or in AnaModel. Picking an
 * entry in the LkpEditOdaNo lookup runs OdaLookUpDoldur, which either copies a CrmOda record's
 * data into the reservation (HayaliOdaCheckEditAsya checked) or clears the reservation and reloads
 * guests, the reservation type and the birthday check. Picking a name in LkpEditRezAd copies that
 * customer's name and headcounts. Clicking a gridView1 row binds its table and refreshes the
 * restaurant summary and menu. Tab switches load the forecast pivot and guest preferences on
 * demand, and CrmParam values decide whether warnings, capacity checks and some fields apply.
 */
using Velrevex.Base;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Crm.Alacart
{

    public partial class FrmManuelAlacartGiris : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Lists who holds the focused table on the date chosen in RezervasyonTarihDateEditAsya, as
        /// tab-separated "name&lt;TAB&gt;guest" lines under a header. The unboxing casts need
        /// MasaId to be a boxed int and the editor value to be a DateTime, and the date is compared
        /// with ==, so the time part must match too.
        /// </summary>
        private void DetayBtn_Click(object sender, EventArgs e)
        {

            var valMasaId = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "MasaId");
            if (valMasaId != null)
            {
                var RezervasyonListe = Data.ReadSrv<Rezervasyon>(x => x.Silinmis == false && x.RestoranBolumMasaTanimId == (int)valMasaId && x.RezervasyonTarih == (DateTime)RezervasyonTarihDateEditAsya.EditValue).ToList();
                if (RezervasyonListe != null && RezervasyonListe.Count > 0)
                {
                    string mesaj = "";
                    mesaj = "Oda    \tMüşteri \t\n";
                    foreach (var item in RezervasyonListe)
                    {
                        // Reservations tied to a CrmOda record take both columns from that record;
                        // the others use the OdaAdi stored on the reservation plus the linked
                        // Musteri's name.
                        if (item.CrmOdaId.HasValue)
                        {
                            var Oda = Data.ReadSrv<CrmOda>(x => x.Silinmis == false && x.Id == item.CrmOdaId).FirstOrDefault();
                            mesaj += Oda.Adi + "\t" + Oda.MisafirAdSoyad + "\t\n";
                        }
                        else
                        {
                            var Musteri = Data.ReadSrv<Musteri>(x => x.Silinmis == false && x.Id == item.MusteriId).FirstOrDefault();
                            mesaj += item.OdaAdi + "\t" + Musteri.Adsoyad + "\t\n";
                        }
                    }
                    // Shown only when at least one reservation matched, so an empty table gives no
                    // feedback.
                    GenelStaticler.UserMessages.MesajVer(mesaj, AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Pivot cells equal to -9999 get the same red for background and text, so the number
        /// disappears behind a solid red cell.
        /// </summary>
        private void PivotGridControl1_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
            // Convert.ToInt32 rounds, so a decimal cell value of -9998.6 also rounds to -9999 and
            // is painted.
            if (e.Value != null && Convert.ToInt32(e.Value) == -9999)
            {
                e.Appearance.BackColor = System.Drawing.Color.Red;
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }

        }
        /// <summary>
        /// Declared async but contains no await, so the pivot data source is already assigned when
        /// the call returns.
        /// </summary>
        public async Task ResForecastDoldur()
        {

            pivotGridControl1.DataSource = (AnaModel as Rezervasyon).RezForecastVer();
        }
        private void TabbedControlGroup2_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            if (e.Page.Text == "Forecast")
            {
                // The forecast loads only when the pivot has no non-empty
                // List<RezervasyonForecastView> yet, so switching back to the tab does not query
                // again. The returned Task is not awaited, which is harmless here because the work
                // completes synchronously.
                if (!(pivotGridControl1.DataSource is List<RezervasyonForecastView>) || (pivotGridControl1.DataSource as List<RezervasyonForecastView>).Count() == 0)
                    ResForecastDoldur();
            }

        }

        /// <summary>
        /// Replaces the empty display text with a prompt when no guest is checked. The cast assumes
        /// GetCheckedItems returns a List&lt;object&gt;.
        /// </summary>
        private void CheckedComboBoxEditAsya1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var misafirCombo = sender as CheckedComboBoxEditAsya;
            var selectedItemCount = ((List<object>)((RepositoryItemCheckedComboBoxEdit)misafirCombo.Properties).GetCheckedItems())
                .Count();

            if (selectedItemCount == 0)
                e.DisplayText = "Lütfen Misafir Listesini Seçin";
        }

        private void TabbedControlGroup1_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            var page = e.Page.Text;

            if (page == "Misafir Tercihleri")
            {
                // With no guests on the reservation, the preferences tab cannot stay open: focus
                // goes back to the first tab and a message explains why.
                if ((AnaModel as Rezervasyon).RezervasyonMusteriler.Count() == 0)
                {
                    tabbedControlGroup1.SelectedTabPage = tabbedControlGroup1.TabPages[0];
                    GenelStaticler.UserMessages.MesajVer("Lütfen Önce Misafir Listesini Seçin", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
                }
                else
                {
                    MisafirTercihleri();
                }
            }
        }

        /// <summary>
        /// Warns about the chosen reservation type. Zero counts as "no type", which is why
        /// RezTipSifirlar resets the id to 0 and not to null.
        /// </summary>
        private void TxtRezTipId_EditValueChanged(object sender, EventArgs e)
        {
            if (txtRezTipId.EditValue != null && Convert.ToInt32(txtRezTipId.EditValue) != 0)
            {
                var rezTipId = Convert.ToInt32(txtRezTipId.EditValue);
                if (rezTipId != 0)
                {
                    // The "Vip" include loads the navigation property that the message below reads
                    // through UyariKontrol.Vip.Adi.
                    var UyariKontrol = Data.ReadSrv<CrmRezTipUyari>(x => x.Silinmis == false && x.VipId == rezTipId, new string[] { "Vip" }).FirstOrDefault();
                    if (UyariKontrol != null && UyariKontrol.UyariVer == true)
                    {
                        // The warning only happens when the type is flagged UyariVer and this
                        // parameter is Sorma. Asla, SorRezDegis and any other value show nothing.
                        CrmAlacarteRezTipindeUyariVer ayar = (CrmAlacarteRezTipindeUyariVer)Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmAlacarteRezTipindeUyariVer));
                        switch (ayar)
                        {
                            case CrmAlacarteRezTipindeUyariVer.Asla:
                                break;
                            case CrmAlacarteRezTipindeUyariVer.Sorma:
                                GenelStaticler.UserMessages.MesajVer("Misafir Rezervasyon Tipi " + UyariKontrol.Vip.Adi, AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
                                break;
                            case CrmAlacarteRezTipindeUyariVer.SorRezDegis:
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The ItemForUcretli and rezTipiLabel layout items are hidden only when the
        /// HayaliOdaHakDus parameter is the string "1" and the box is checked; every other
        /// combination shows them. OdaNoDoldur runs after either branch.
        /// </summary>
        private void HayaliOdaCheckEditAsya_CheckedChanged(object sender, EventArgs e)
        {
            var hayaliOda = CrmParam.GetParam(CrmParamTip.HayaliOdaHakDus);
            if (hayaliOda == "1" && HayaliOdaCheckEditAsya.Checked == true)
            {
                ItemForUcretli.Visibility = LayoutVisibility.Never;
                rezTipiLabel.Visibility = LayoutVisibility.Never;
            }
            else
            {
                ItemForUcretli.Visibility = LayoutVisibility.Always;
                rezTipiLabel.Visibility = LayoutVisibility.Always;
            }
            OdaNoDoldur();
        }

        /// <summary>
        /// The picked customer is ignored for a null value, for a reservation with IptalRez status,
        /// and while HayaliOdaCheckEditAsya is checked, because OdaLookUpDoldur takes the names
        /// from the CrmOda record in that mode.
        /// </summary>
        private void LkpEditRezAd_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (e.Value == null)
                return;
            if (RezStatus == TipRezStatus.IptalRez)
                return;


            if (HayaliOdaCheckEditAsya.Checked == true)
            {
                return;
            }
            var musteriId = (int)e.Value;
            // Details are copied before MusteriId is set, and HakKullanimHesapla runs last so that
            // it sees the new customer.
            MusteriDetayDoldur(musteriId);

            (rezervasyonBindingSource.DataSource as Rezervasyon).MusteriId = musteriId;
            HakKullanimHesapla();
  

        }
        /// <summary>
        /// Fetches the customer together with their stay record for the reservation's RezId.
        /// RezId.Value throws InvalidOperationException when RezId is null, so a RezId must be
        /// chosen before this runs.
        /// </summary>
        private void MusteriDetayDoldur(int musteriId)
        {
            var gecelemeMusteri = (rezervasyonBindingSource.DataSource as Rezervasyon).MusteriDetayi((rezervasyonBindingSource.DataSource as Rezervasyon).RezId.Value, musteriId);
            if (gecelemeMusteri != null)
            {
                (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonAd = gecelemeMusteri.Musteri.Ad;
                (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonSoyad = gecelemeMusteri.Musteri.Soyadi;

                var MisafirKisidurum = Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmAlacarteOdalariGetir));
                // Headcounts come from the stay record only when CrmAlacarteOdalariGetir is 0 and
                // the form holds a new record (Id 0), so editing a saved reservation keeps its
                // stored counts.
                if (MisafirKisidurum == 0)
                {
                    if (AnaModel.Id == 0)
                    {
                        (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonPax = gecelemeMusteri.Geceleme.Pax;
                        (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonChild = gecelemeMusteri.Geceleme.Chi;
                        (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonBeb = gecelemeMusteri.Geceleme.Beb;
                        (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonFree = gecelemeMusteri.Geceleme.Fre;
                    }
                }
            }
        }

        private void LkpEditOdaNo_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {

            if (e.Value != null)
            {

                // Preferences are rebuilt after the lookup data is filled, since MisafirTercihleri
                // reads the guest list that OdaLookUpDoldur may have just reloaded.
                OdaLookUpDoldur((int)e.Value);
                MisafirTercihleri();

            }
        }
        private void OdaLookUpDoldur(int id)
        {
            // Clears the displayed reservation type first, so a type left over from the previous
            // selection never stays on screen when the new one has none.
            RezTipSifirlar();
            if (HayaliOdaCheckEditAsya.Checked == true)
            {
                var Oda = Data.ReadSrv<CrmOda>(x => x.Id == id).FirstOrDefault();
                var rez = Data.ReadSrv<Rez>(x => x.Id == id).FirstOrDefault();
                (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonAd = Oda.Adi;
                (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonSoyad = Oda.MisafirAdSoyad;
                (rezervasyonBindingSource.DataSource as Rezervasyon).CrmOdaId = Oda.Id;
                // Null counts on the CrmOda record show as 0, e.g. Pax null and Child 2 gives
                // editors 0 and 2.
                RezervasyonPaxTextEditAsya.EditValue = Oda.Pax == null ? 0 : Oda.Pax;
                RezervasyonChildTextEditAsya.EditValue = Oda.Child == null ? 0 : Oda.Child;
                RezervasyonBebTextEditAsya.EditValue = Oda.Beb == null ? 0 : Oda.Beb;
                RezervasyonFreeTextEditAsya.EditValue = Oda.Free == null ? 0 : Oda.Free;

            }
            else
            {
                // Here the names come from the guest records, so the name fields are locked and
                // any CrmOda link is removed before RezervasyonOdaId takes the selected id.
                RezervasyonAdTextEditAsya.ReadOnly = true;
                RezervasyonSoyadTextEditAsya.ReadOnly = true;
                (rezervasyonBindingSource.DataSource as Rezervasyon).CrmOdaId = null;
                (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonOdaId = id;

                if ((rezervasyonBindingSource.DataSource as Rezervasyon).CrmOdaId != null)
                    return;
                // A reservation with IptalRez status only re-runs RezYaptimi; guest lists and type
                // are left untouched.
                if (RezStatus == TipRezStatus.IptalRez)
                {
                    RezYaptimi();
                }
                else
                {
                    PnlRezTemizle();
                    // Only new records (Id 0) have their names and headcounts reset; a saved
                    // reservation keeps them while the lists reload.
                    if (AnaModel.Id == 0)
                    {
                        (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonAd = string.Empty;
                        (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonSoyad = string.Empty;
                        (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonKisiSifirla();
                    }
                    MisafirListesiDoldur(id);
                    RezYaptimi();
                    // ilkDoldurus is true only for the duration of MisafirListesiComboDoldur and
                    // is reset right after it.
                    ilkDoldurus = true;
                    MisafirListesiComboDoldur(id);
                    ilkDoldurus = false;
                    checkedComboBoxEditAsya1.Properties.DataSource = null;
                    // Type lookup and birthday check run last, after the guest data for the new id
                    // is in place.
                    RezTipBul();
                    DogumGunuKontrol();
                }


            }
        }
        private void RezTipBul()
        {
            // Convert.ToInt32 turns a null RezId into 0, which skips the lookup.
            var rezId = Convert.ToInt32((rezervasyonBindingSource.DataSource as Rezervasyon).RezId);
            if (rezId != 0)
            {
                // RezDetayEk is matched by the same Id as RezId; without a VipId, or without a
                // live Vip row, the fields keep the blank values set by RezTipSifirlar.
                var rezDetay = Data.ReadSrv<RezDetayEk>(x => x.Silinmis == false && x.Id == rezId).FirstOrDefault();
                if (rezDetay != null && rezDetay.VipId != null)
                {
                    var vip = Data.ReadSrv<Vip>(x => x.Silinmis == false && x.Id == rezDetay.VipId).FirstOrDefault();
                    if (vip != null)
                    {
                        txtRezTipi.EditValue = vip.Adi;
                        // Writing the id here is what TxtRezTipId_EditValueChanged checks when
                        // deciding whether to warn about this type.
                        txtRezTipId.EditValue = vip.Id;
                    }
                }
            }
        }
        private void RezTipSifirlar()
        {
            txtRezTipi.EditValue = "";
            txtRezTipId.EditValue = 0;
        }
        private void MenuGrid_RowCountChanged(object sender, EventArgs e)
        {
            
        }

        private void MenuGrid_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void MenuGrid_InitNewRow(object sender, InitNewRowEventArgs e)
        {
        }

        private void MenuGrid_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
        }
        /// <summary>
        /// Shows the one-line restaurant, time and table summary that the bound reservation builds
        /// for its current table.
        /// </summary>
        private void RestoranSaatMasaDetayDoldur()
        {

            SeciliRestoranSaatMasaView RestoranSaatMasaBilgisi = (rezervasyonBindingSource.DataSource as Rezervasyon).SeciliRestoranSaatMasaVer();
            txtRestoranBilgileri.EditValue = RestoranSaatMasaBilgisi.RestoranSaatMasaBilgisi;

        }

        private void GridView1_RowClick(object sender, RowClickEventArgs e)
        {
            // Only non-negative handles are data rows. Any negative handle clears the table to 0
            // and refreshes only the menu, leaving the restaurant text boxes as they were.
            if (e.RowHandle >= 0)
            {
                var rowdata = gridView1.GetRow(e.RowHandle) as ViewRestoranDoluluk;
                (rezervasyonBindingSource.DataSource as Rezervasyon).RestoranBolumMasaTanimId = rowdata.MasaId;
                RestoranBilgisiDoldur();
                RestoranSaatMasaDetayDoldur();

                MenuDoldur();
            }
            else
            {
                (rezervasyonBindingSource.DataSource as Rezervasyon).RestoranBolumMasaTanimId = 0;
                MenuDoldur();
            }
        }
        /// <summary>
        /// Returns Yes when saving may go ahead, otherwise the user's answer. The check runs only
        /// when CrmAlacarteKapasiteKontrol converts to true, so the parameter must be a Boolean
        /// string such as "True" or "False".
        /// </summary>
        private DialogResultAsya BolumKapasiteAsimHesapla()
        {
            if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.CrmAlacarteKapasiteKontrol)))
            {
                // Only pax and child are counted; babies and free guests are not. Example: 2 pax
                // and 1 child checks capacity for 3.
                var kisiSayisi = (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonPax + (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonChild;
                var masaId = (rezervasyonBindingSource.DataSource as Rezervasyon).RestoranBolumMasaTanimId;
                // The table's UstKirilimId is used as the section id. A missing table or a 0
                // parent skips the check and falls through to Yes.
                var bolumId = Data.ReadRam<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.Id == masaId).FirstOrDefault()?.UstKirilimId;

                if (bolumId != 0 && bolumId.HasValue)
                {
                    RestoranEksiKapasiteView cevap = Rezervasyon.RestoranEksiKapasiteKontrolBolumId(kisiSayisi, bolumId, (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonTarih);

                    // Each of the three "in the minus" combinations asks its own Yes/No question.
                    // When neither the section nor the restaurant goes into the minus, none
                    // matches and the method returns Yes.
                    if (!cevap.BolumEkside && cevap.RestoranEkside)
                    {
                        return GenelStaticler.UserMessages.MesajVer("İşlem Kayıt Edilirse Restoran Eksi Kapasiteye Düşecek...\nKayıt Etmek İstediğinize Emin Misiniz ...", AsyaMessageBoxButtons.YesNo, AsyaMessageBoxIcon.Question);
                    }
                    if (cevap.BolumEkside && !cevap.RestoranEkside)
                    {
                        return GenelStaticler.UserMessages.MesajVer("İşlem Kayıt Edilirse Bölüm Eksi Kapasiteye Düşecek...\nKayıt Etmek İstediğinize Emin Misiniz ...", AsyaMessageBoxButtons.YesNo, AsyaMessageBoxIcon.Question);
                    }
                    if (cevap.BolumEkside && cevap.RestoranEkside)
                    {
                        return GenelStaticler.UserMessages.MesajVer("İşlem Kayıt Edilirse Bölüm ve Restoran Eksi Kapasiteye Düşecek...\nKayıt Etmek İstediğinize Emin Misiniz ...", AsyaMessageBoxButtons.YesNo, AsyaMessageBoxIcon.Question);
                    }
                }
            }
            return DialogResultAsya.Yes;
        }






        /// <summary>
        /// Fills gridControl3 with survey rows for every guest on AnaModel. A CrmAlacarteAnketTema
        /// value of 0 skips the loop and assigns an empty list, which clears the grid.
        /// </summary>
        private void MisafirTercihleri()
        {
            List<AlacarteMisafirTercihView> alacartMisafirTercihler = new List<AlacarteMisafirTercihView>();
            int temaId = Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmAlacarteAnketTema));
            if (temaId != 0)
            {
                var misafirler = (AnaModel as Rezervasyon).RezervasyonMusteriler.Select(x => x.MusteriId).ToList();
                foreach (var musteriId in misafirler)
                {
                    // Only rows of non-deleted surveys that belong to this guest and use the
                    // configured theme are loaded, with survey, question, parent question and
                    // answer included for the grid.
                    var anketSorulari = Data.ReadSrv<AnketSira>(x => x.Silinmis == false && x.Anket.Silinmis == false && x.Anket.MusteriId == musteriId && x.Anket.AnketTemaId == temaId,
                    new[] { "Anket", "AnketSoru", "AnketSoru.UstAnketSoru", "CevapIcerik" }).ToList();
                    foreach (var ankSoru in anketSorulari)
                    {
                        // The guest record is read again for each survey row. The labels combine
                        // text with ids, e.g. survey date plus " - 15" and guest name plus " -
                        // 42", so equal names or dates stay distinguishable.
                        var musteri = Data.ReadRam<Musteri>(x => x.Silinmis == false && x.Id == musteriId).FirstOrDefault();
                        alacartMisafirTercihler.Add(new AlacarteMisafirTercihView()
                        {
                            AnketId = ankSoru.Anket.GirisTarihi.ToShortDateString() + " - " + ankSoru.AnketId.ToString(),
                            AnketSira = ankSoru,
                            AdSoyad = musteri.Adsoyad + " - " + musteri.Id
                        });

                    }
                }

            }

            gridControl3.DataSource = alacartMisafirTercihler;
        }

        private void DogumGunuKontrol()
        {
            (AnaModel as Rezervasyon).DogumGunuKontrol();

        }
        /// <summary>
        /// Copies the bound reservation's restaurant totals into six read-only text boxes, turning
        /// the counts into strings.
        /// </summary>
        private void RestoranBilgisiDoldur()
        {

            ViewRestoranToplamDetay bilgi = (rezervasyonBindingSource.DataSource as Rezervasyon).RestoranToplamDetayBilgisi();
            txtRestoran.Text = bilgi.RestoranAdi;
            txtSaat.Text = bilgi.SaatAdi;
            txtPax.Text = bilgi.Pax.ToString();
            txtChild.Text = bilgi.Child.ToString();
            txtBebek.Text = bilgi.Bebek.ToString();
            txtFree.Text = bilgi.Free.ToString();
        }
        /// <summary>
        /// Builds the form's components with InitializeComponent first and only then shows the wait
        /// form through splashScreenManager1.
        /// </summary>
        public void Init()
        {
            InitializeComponent();
            splashScreenManager1.ShowWaitForm();
        }
    }
}
