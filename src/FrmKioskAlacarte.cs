/*
 * Runs a paged kiosk flow for booking a restaurant table: guests are chosen first, then a day, a
 * restaurant, a section and finally a table. Each forward handler checks the current page's
 * selection, asks the reservation service for the next list, binds it to the next grid and moves
 * the navigation frame forward. Backward handlers only step back a page, and exit handlers cancel
 * the form after confirmation. The shared reservation object carries the chosen guests, head count
 * and date from step to step, and the selected restaurant and section ids are kept in fields for
 * the later queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;
using System.Windows.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Extensions;
using Velrevex.Interface;
using Newtonsoft.Json;

namespace Velrevex.Crm
{
    using Data = Velrevex.Interface.Data;

    public partial class FrmKioskAlacarte : BaseForm
    {
        #region Methods
        /// <summary>
        /// Decides whether one guest may use the booking right. It builds a throwaway one-guest
        /// reservation and runs its rights check, so the shared reservation is not changed.
        /// </summary>
        private bool HakKontrol(Musteri musteri)
        {
            // Only the four listed right-definition modes need a check. Any other configured mode
            // returns true at once.
            var hakTanimSekli = (CrmAlacarteHakTanimSekli)Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmAlacarteHakTanimSekli));
            if (hakTanimSekli == CrmAlacarteHakTanimSekli.ProsedurKullanIslet
                || hakTanimSekli == CrmAlacarteHakTanimSekli.UcretsizDiger
                || hakTanimSekli == CrmAlacarteHakTanimSekli.IletisimMisafireKullandir
                || hakTanimSekli == CrmAlacarteHakTanimSekli.KimlikNotuAyni)
            {
                // A null guest under a checked mode falls through to the final false.
                if (musteri != null)
                {
                    // RezId.Value throws InvalidOperationException if the shared reservation has
                    // no RezId, so that must be set before this runs.
                    Rezervasyon r = new Rezervasyon()
                    {
                        MusteriId = musteri.Id,
                        RezId = rezervasyon.RezId,
                        RezervasyonOdaId = rezervasyon.RezervasyonOdaId,
                        RezervasyonMusteriler = new List<RezervasyonMusteri>()
                        {
                            new RezervasyonMusteri() { MusteriId = musteri.Id, RezervasyonId=rezervasyon.RezId.Value}
                        }

                    };
                    r.MusteriId = r.RezervasyonMusteriler.FirstOrDefault().MusteriId;
                    // With the single guest added above, this count is always 1.
                    r.rezMusteriIdleri = r.RezervasyonMusteriler.Count();

                    return r.CheckGuestUsingRights();
                }
            }
            else return true;



            return false;
        }


        #endregion

        #region Clicks
        private void PcSol1_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectPrevPage();
        }
        /// <summary>
        /// Forward handler for the guest page. The party is valid only if it is non-empty, a
        /// check-in-in-progress stay exists for the reservation, and the party fits that stay's
        /// head count. The party is then copied onto the shared reservation before its rights are
        /// checked.
        /// </summary>
        private void PcSag0_Click(object sender, EventArgs e)
        {
            int[] rows = tileView1.GetCheckedRows();


            List<Musteri> musteriler = new List<Musteri>();
            foreach (var item in rows)
            {
                musteriler.Add(tileView1.GetRow(item) as Musteri);
            }

            if (musteriler.Count() == 0)
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenKisiSayisiniBelirleyin);
                return;
            }


            // The row for the null day holds the stay's head counts. Its Rez navigation is loaded
            // so the reservation status can be filtered on.
            Geceleme geceleme = Data.ReadSrv<Geceleme>(x =>
                x.Silinmis == false && x.RezId == rezervasyon.RezId && x.Rez.Status == RezervasyonDurumu.CheckInOluyor &&
                x.Gun == GenelStaticler.NullDay, "Rez").FirstOrDefault();
            if (geceleme == null)
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenGRIleIletisimeGecin);
                return;
            }

            // The limit is the sum of all four counts. For example, Pax 2, Chi 1, Beb 0 and Fre 0
            // allow 3, so checking 4 guests is rejected.
            if (musteriler.Count() > geceleme.Pax + geceleme.Chi + geceleme.Beb + geceleme.Fre)
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.GirisEkraniPaxKontrolUyarisi + "\n" + CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenGRIleIletisimeGecin);
                return;
            }


            // The list is rebuilt rather than appended to, so going back and choosing again does
            // not stack old guests.
            rezervasyon.RezervasyonMusteriler = new List<RezervasyonMusteri>();
            foreach (var item in musteriler)
            {
                rezervasyon.RezervasyonMusteriler.Add(new RezervasyonMusteri() { RezervasyonId = rezervasyon.Id, MusteriId = item.Id });
            }

            // The first checked guest becomes the main guest. rezMusteriIdleri keeps the number of
            // checked rows and is sent as Pax in every later restaurant, section and table query.
            rezervasyon.MusteriId = musteriler[0].Id;
            rezervasyon.rezMusteriIdleri = rows.Length;

            rezervasyon.RezervasyonPax = rezervasyon.RezervasyonMusteriler.Count();


            bool hakkiVar = true;
            // This is the same mode set as HakKontrol, but here the check runs on the whole party.
            var hakTanimSekli = (CrmAlacarteHakTanimSekli)Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmAlacarteHakTanimSekli));
            if (hakTanimSekli == CrmAlacarteHakTanimSekli.ProsedurKullanIslet
            || hakTanimSekli == CrmAlacarteHakTanimSekli.UcretsizDiger
            || hakTanimSekli == CrmAlacarteHakTanimSekli.IletisimMisafireKullandir
            || hakTanimSekli == CrmAlacarteHakTanimSekli.KimlikNotuAyni)
            {
                hakkiVar = rezervasyon.CheckGuestUsingRights();
            }
            if (hakkiVar)
            {
                // The day grid must be filled and reset before the page changes, so the next page
                // opens with fresh choices.
                RezGunleri();
                ResetGun();
                navigationFrame1.SelectNextPage();
            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.UcretsizHakkiBittiUyarisi);
            }
        }
        /// <summary>
        /// Forward handler for the section page. It stores the chosen section and loads its tables
        /// for the party size and date, then shows them.
        /// </summary>
        private void PcSag3_Click(object sender, EventArgs e)
        {
            int[] rows = bolTile.GetCheckedRows();

            // No checked row and a row that is not a section definition both show the same message
            // and stay on the page.
            if (rows.Length != 0)
            {
                RestoranBolumMasaTanim tanim = bolTile.GetRow(rows[0]) as RestoranBolumMasaTanim;
                if (tanim != null)
                {
                    secilenBlm = tanim.Id;
                }
                else
                {
                    AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenRezervasyonSaatiSecin);
                    return;
                }
            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenRezervasyonSaatiSecin);
                return;
            }

            ViewRestoranGetir model = new ViewRestoranGetir()
            {
                Pax = rezervasyon.rezMusteriIdleri,
                Tarih = rezervasyon.RezervasyonTarih,
                Id = secilenBlm
            };
            var res = crmOperationServices.CrmAlacarteService.GetMasalar(model, MasaKonumTipi.RestoranMasaTanim);

            List<RestoranBolumMasaTanim> masalar = res.GetData<List<RestoranBolumMasaTanim>>();

            // Unavailable entries are appended only when the service returned at least one table.
            // An empty result always shows the not-found message instead.
            if (masalar.Count() != 0)
            {
                if (ayar != null && ayar.MusaitKontrol == true)
                {
                    // When availability display is on, every non-deleted table under the section
                    // is listed, and any table the service did not return is appended with an
                    // unavailable suffix. For example, if the service returns tables 5 and 7 and
                    // the section holds 5, 6 and 7, then 6 is added as "Name(...)*".
                    List<RestoranBolumMasaTanim> uygunOlmayan = Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.UstKirilimId == secilenBlm);
                    foreach (var uygunOlmayanMasa in uygunOlmayan)
                    {
                        if (masalar.Where(x => x.Id == uygunOlmayanMasa.Id).Count() == 0)
                        {
                            uygunOlmayanMasa.Adi = uygunOlmayanMasa.Adi + "(" + CrmFormMethotlari.InfoVer(login?.DilId)?.UygunDegil + ")*";
                            masalar.Add(uygunOlmayanMasa);
                        }
                    }
                }
                gridMasa.DataSource = masalar;
                ResetMasa();
                navigationFrame1.SelectNextPage();
            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.MasaBulunamadi);
            }
        }
        /// <summary>
        /// Forward handler for the restaurant page. It stores the chosen restaurant, loads its
        /// sections for the party size and date, and binds them to the section grid.
        /// </summary>
        private void PcSag2_Click(object sender, EventArgs e)
        {
            int[] rows = restTile.GetCheckedRows();

            if (rows.Length != 0)
            {
                RestoranBolumMasaTanim tanim = restTile.GetRow(rows[0]) as RestoranBolumMasaTanim;
                if (tanim != null)
                {
                    secilenRest = tanim.Id;
                }
                else
                {
                    AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenRestoranSecin);
                    return;
                }
            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenRestoranSecin);
                return;
            }

            ViewRestoranGetir model = new ViewRestoranGetir()
            {
                Pax = rezervasyon.rezMusteriIdleri,
                Tarih = rezervasyon.RezervasyonTarih,
                Id = secilenRest
            };
            var res = crmOperationServices.CrmAlacarteService.GetBolum(model, MasaKonumTipi.RestoranMasaTanim);

            List<RestoranBolumMasaTanim> masalar = res.GetData<List<RestoranBolumMasaTanim>>();

            if (masalar.Count() != 0)
            {
                if (ayar != null && ayar.MusaitKontrol == true)
                {
                    // The children of the chosen restaurant that the service left out are shown
                    // with the unavailable suffix, in the same way as for tables.
                    List<RestoranBolumMasaTanim> uygunOlmayan = Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.UstKirilimId == secilenRest);
                    if (uygunOlmayan.Count() != 0)
                    {
                        foreach (var uygunOlmayanBolum in uygunOlmayan)
                        {
                            if (masalar.Where(x => x.Id == uygunOlmayanBolum.Id).Count() == 0)
                            {
                                uygunOlmayanBolum.Adi = uygunOlmayanBolum.Adi + "(" + CrmFormMethotlari.InfoVer(login?.DilId)?.UygunDegil + ")*";
                                masalar.Add(uygunOlmayanBolum);
                            }
                        }
                    }
                }
                gridBlm.DataSource = masalar;
                ResetBolum();
                navigationFrame1.SelectNextPage();
            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.RezervasyonSaatiBulunamadi);
            }
        }
        /// <summary>
        /// Forward handler for the day page. It records the chosen date on both the field and the
        /// shared reservation, then loads restaurants for that date.
        /// </summary>
        private void PcSag1_Click(object sender, EventArgs e)
        {
            KioskGun secilenGun = null;
            int[] seciliSatirlar = gunTile.GetCheckedRows();
            if (seciliSatirlar.Length != 0)
                secilenGun = gunTile.GetRow(seciliSatirlar[0]) as KioskGun;
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.RezervasyonGununuSecin);
                return;
            }


            if (secilenGun != null)
            {
                // The date set here becomes the Tarih in the section and table queries that
                // follow.
                rezervasyonTarihi = secilenGun.Tarih;
                rezervasyon.RezervasyonTarih = secilenGun.Tarih;
            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.RezervasyonGununuSecin);
                return;
            }

            ViewRestoranGetir model = new ViewRestoranGetir()
            {
                Pax = rezervasyon.rezMusteriIdleri,
                Tarih = rezervasyon.RezervasyonTarih,
            };
            // No restaurant id is sent at this step. The query is scoped only by party size and
            // date.
            var res = crmOperationServices.CrmAlacarteService.RestoranVer(model, MasaKonumTipi.RestoranMasaTanim, null);
            List<RestoranBolumMasaTanim> restoranlar = res.GetData<List<RestoranBolumMasaTanim>>();

            if (restoranlar.Count() != 0)
            {
                if (ayar != null && ayar.MusaitKontrol == true)
                {
                    // Unlike the section and table steps, there is no parent filter here: every
                    // non-deleted row of restaurant type can be added as unavailable.
                    List<RestoranBolumMasaTanim> uygunOlmayan = Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.RestoranBolumMasa == RestoranBolumMasa.Restoran);
                    foreach (var uygunOlmayanRestoran in uygunOlmayan)
                    {
                        if (restoranlar.Where(x => x.Id == uygunOlmayanRestoran.Id).Count() == 0)
                        {
                            uygunOlmayanRestoran.Adi = uygunOlmayanRestoran.Adi + "(" + CrmFormMethotlari.InfoVer(login?.DilId)?.UygunDegil + ")*";
                            restoranlar.Add(uygunOlmayanRestoran);
                        }
                    }
                }

                gridRest.DataSource = restoranlar;
                Resetrestoran();
                navigationFrame1.SelectNextPage();
            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.RestoranBulunamadi);
            }
        }
        /// <summary>
        /// The sender must be a Button whose Tag holds a boxed int. Otherwise the cast or the
        /// member access throws.
        /// </summary>
        private void BtnBlm_Click(object sender, EventArgs e)
        {
            secilenBlm = (int)(sender as Button).Tag;
        }
        private void BtnRest_Click(object sender, EventArgs e)
        {
            secilenRest = (int)(sender as Button).Tag;
        }
        /// <summary>
        /// Returns the user's answer to the cancel-reservation question. The exit handlers act only
        /// on a yes.
        /// </summary>
        private bool CikisSor()
        {
            return AnaForm.ShowQuestionMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.RezervasyonIptal);
        }
        private void PcSol4_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectPrevPage();
        }
        private void PcSol3_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectPrevPage();
        }
        private void PcSol2_Click(object sender, EventArgs e)
        {
            navigationFrame1.SelectPrevPage();
        }
        /// <summary>
        /// Setting DialogResult closes a form shown with ShowDialog. The same pattern is repeated
        /// for each page's exit button.
        /// </summary>
        private void PcEx4_Click(object sender, EventArgs e)
        {
            if (CikisSor()) DialogResult = DialogResult.Cancel;
        }
        private void PcEx3_Click(object sender, EventArgs e)
        {
            if (CikisSor()) DialogResult = DialogResult.Cancel;
        }
        private void PcEx2_Click(object sender, EventArgs e)
        {
            if (CikisSor()) DialogResult = DialogResult.Cancel;
        }
        private void PcEx1_Click(object sender, EventArgs e)
        {
            if (CikisSor()) DialogResult = DialogResult.Cancel;
        }
        private void PcEx0_Click(object sender, EventArgs e)
        {
            if (CikisSor()) DialogResult = DialogResult.Cancel;
        }
        #endregion

        /// <summary>
        /// Builds the list of selectable days, starting today and running for the configured number
        /// of days ahead. Each entry is labelled with a day name in the kiosk language. Today is
        /// dropped when the kiosk's time window is enforced and the current time falls outside it.
        /// </summary>
        private void RezGunleri()
        {
            int kacGunKalacak = Convert.ToInt32(CrmParam.GetParam(CrmParamTip.LastRezDay));
            // A zero setting only triggers a warning, and its answer is ignored. Execution
            // continues and the loop then adds no days.
            if (kacGunKalacak == 0)
            {
                int[] id = Data.ReadWrite<CrmGenelInfo>(x => x.Silinmis == false).DataList.Select(x => x.Id)
                    .ToList().ToArray();
                string uyari = "CRM Alacarte Kaç Gün İleri Rezervasyon Girilebilir Parametresi Ayarsız ... \n";
                uyari += CrmFormMethotlari.GRIleIletisimeGecinText(id);
                AnaForm.ShowQuestionMessageBox(uyari);
            }

            DateTime suAnTarihSaat = DateTime.Now;

            DateTime bugunkuTarih = suAnTarihSaat.AddDays(kacGunKalacak);

            // Days truncates to whole days; both ends use the same clock reading.
            var KalanGunler = bugunkuTarih - suAnTarihSaat;

            // For a non-negative setting this equals the setting itself. For example, 3 gives 3.
            int bkalanGunSayisi = KalanGunler.Days;

            List<KioskGun> gunler = new List<KioskGun>();

            var kioskDil = Data.ReadRam<Dil>(login.DilId).KisaKod;

            // The loop counts down, so with 3 days the entries are added for today+2, today+1 and
            // today, with Ids 2, 1 and 0.
            for (int i = bkalanGunSayisi - 1; i >= 0; i--)
            {
                // The culture defaults to tr-TR, so an unlisted language code still gets Turkish
                // day names. The code "gb" maps to en-US.
                var culture = new System.Globalization.CultureInfo("tr-TR");
                
                if(kioskDil=="de")
                {
                     culture = new System.Globalization.CultureInfo("de-DE");
                }
                
                if(kioskDil=="gb")
                {
                     culture = new System.Globalization.CultureInfo("en-US");
                }

                if (kioskDil == "tr")
                {
                    culture = new System.Globalization.CultureInfo("tr-TR");
                }

                if (kioskDil == "ru")
                {
                    culture = new System.Globalization.CultureInfo("ru-RU");
                }

                // Only the day name uses the chosen culture. ToShortDateString in the label
                // follows the current thread culture.
                var gunAdi = culture.DateTimeFormat.GetDayName(suAnTarihSaat.AddDays(i).DayOfWeek);

                gunler.Add(new KioskGun()
                {
                    Id = i,
                    Ad = gunAdi + " - " + suAnTarihSaat.AddDays(i).ToShortDateString(),
                    Tarih = suAnTarihSaat.AddDays(i)
                });
            }

            // Only the first non-deleted kiosk setting row is used. If there is none, no time
            // window is applied.
            CrmKioskAyar kioskAyar = Data.ReadWrite<CrmKioskAyar>(x => x.Silinmis == false).DataList.FirstOrDefault();
            bool ekle = true;
            if (kioskAyar != null && kioskAyar.SaatKontrol == true)
            {
                TimeSpan suAn = suAnTarihSaat.TimeOfDay;
                // Both bounds are inclusive. With a 09:00–22:00 window, 22:00 still keeps today,
                // while 22:01 removes it.
                if (suAn <= kioskAyar.BitisSaati && suAn >= kioskAyar.BaslangicSaati)
                    ekle = true;
                else
                    ekle = false;
            }

            if (!ekle)
            {
                // The today entry (i = 0) has exactly suAnTarihSaat as its Tarih, so this match
                // finds it. If it is absent, Remove(null) simply returns false.
                gunler.Remove(gunler.Where(x => x.Tarih == suAnTarihSaat).FirstOrDefault());
            }


            // The days are sorted ascending because the loop built them in descending order.
            gridGun.DataSource = gunler.OrderBy(x => x.Tarih);
            gridGun.ForceInitialize();
            gridGun.Refresh();
            gunTile.RefreshData();
        }

        private void tbl1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
