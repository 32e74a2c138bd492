/*
 * Drives the guest and table side of a manual à la carte booking form, working on the Rezervasyon
 * held in rezervasyonBindingSource.DataSource and using AnaModel.Id to tell a saved booking
 * (non-zero) from a new one (zero). A room id feeds MisafirListesiDoldur, which fills the guest
 * lookup and sets RezId, and MisafirListesiComboDoldur, which fills the checked guest combo.
 * Changing the checked guests rebuilds the booking's RezervasyonMusteri links, guest count and
 * capacity figures. A date change reloads table occupancy through MasaDoldur, RezYaptimi shows the
 * stay's other bookings and right-usage grid, and SetDefaultDataGridView selects a table row by
 * its MasaId. For a saved booking MisafirListesiComboDoldur reads RezId.Value, so RezId must
 * already be set.
 */
using Velrevex.Base;
using Velrevex.Base.Components.Common.CrmOzel;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Crm.Alacart
{
    public partial class FrmManuelAlacartGiris : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Keeps the booking's guest links in step with the checked combo items, then recomputes
        /// the guest count and, when the capacity parameter is on, the Pax/Child/Free/Beb figures.
        /// </summary>
        private void CheckedComboBoxEditAsya1_EditValueChanged(object sender, EventArgs e)
        {
            (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonListesiAdli.Clear();
            // A saved booking of a checked-out stay leaves its guest links unchanged (a new booking,
            // which also starts as CheckOut, takes its guests), but the named list has already
            // been cleared above.
            if (RezStatus == TipRezStatus.CheckOut && AnaModel.Id != 0)
                return;

            // A saved booking keeps its existing link rows. Unchecked guests are flagged Silinmis
            // instead of being removed, and re-checking a guest clears the flag, so the same row
            // is reused.
            if (AnaModel.Id != 0)
            {

                // Temporary list of the checked guests. It is used only for comparison, and its
                // objects are never added to the booking.
                ICollection<RezervasyonMusteri> guncellenenRezervasyonMusteriler = new List<RezervasyonMusteri>();
                List<DevExpress.XtraEditors.Controls.CheckedListBoxItem> items = checkedComboBoxEditAsya1.Properties.Items.ToList();
                foreach (var item in items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        guncellenenRezervasyonMusteriler.Add(new RezervasyonMusteri
                        {
                            MusteriId = (item.Value as Velrevex.Data.Model.Ortak.Musteri).Id,
                            RezervasyonId = (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).Id
                        });
                    }
                }
                // Adds a link only for a checked guest that has no row yet, so re-checking never
                // creates a duplicate MusteriId. For example, with existing links {3, 5} and
                // checked guests {5, 8}, only 8 is added.
                foreach (Velrevex.Data.Model.Crm.RezervasyonMusteri guncelRez in guncellenenRezervasyonMusteriler)
                {
                    if ((rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonMusteriler.FirstOrDefault(x => x.MusteriId == guncelRez.MusteriId) == null)
                    {
                        (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonMusteriler.Add(new RezervasyonMusteri()
                        {
                            MusteriId = guncelRez.MusteriId,
                            RezervasyonId = (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).Id,
                        });
                    }
                }
                // Walks every link, the new ones included, and sets Silinmis from the checked
                // state. Continuing the example, 3 becomes true while 5 and 8 become false.
                foreach (RezervasyonMusteri rezervasyonMusteri in (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonMusteriler)
                {
                    if (guncellenenRezervasyonMusteriler.FirstOrDefault(x => x.MusteriId == rezervasyonMusteri.MusteriId) == null)
                    {
                        ((rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonMusteriler.FirstOrDefault(x => x.MusteriId == rezervasyonMusteri.MusteriId) as EnBaseModel).Silinmis = true;
                    }
                    else
                    {
                        ((rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonMusteriler.FirstOrDefault(x => x.MusteriId == rezervasyonMusteri.MusteriId) as EnBaseModel).Silinmis = false;
                    }
                }

            }
            else
            {


                // A new booking rebuilds both lists from scratch on each change. If the combo has
                // no items at all, RezervasyonMusteriler is left as it was.
                List<DevExpress.XtraEditors.Controls.CheckedListBoxItem> items = checkedComboBoxEditAsya1.Properties.Items.ToList();
                if (items.Count() != 0)
                {
                    (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonMusteriler = new List<RezervasyonMusteri>();
                    foreach (var item in items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonListesiAdli.Add(new RezervasyonMusteriView
                            {
                                 MusteriAdi = (item.Value as Velrevex.Data.Model.Ortak.Musteri).Adsoyad
                                ,MusteriId= (item.Value as Velrevex.Data.Model.Ortak.Musteri).Id
                            });
                            (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonMusteriler.Add(new RezervasyonMusteri
                            {
                                MusteriId =(item.Value as Velrevex.Data.Model.Ortak.Musteri).Id,
                                RezervasyonId= (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).Id
                            });
                        }
                    }
                }
            }



            // GetCheckedItems returns object, so it is cast to a list to count the checked guests.
            // The count comes straight from the combo, not from the link list.
            int cnt = ((List<object>)(sender as Velrevex.Base.Components.CheckedComboBoxEditAsya).Properties.GetCheckedItems()).Count();





            (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).rezMusteriIdleri = cnt;

            // RezervasyonKapasiteVer receives the whole link list, which in the saved-booking
            // branch includes rows flagged Silinmis.
            if (Convert.ToInt32(CrmParam.GetParam(CrmParamTip.RezervasyonKapasiteFormula)) != 0)
            {
                var kapasite = Velrevex.Data.Model.Crm.Rezervasyon.RezervasyonKapasiteVer((rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonMusteriler.ToList());
                (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonPax = kapasite.Pax;
                (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonChild = kapasite.Child;
                (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonFree = kapasite.Free;
                (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonBeb = kapasite.Beb;
            }
            // Runs after the links and counts above have been updated.
            MisafirTercihleri();
        }



        /// <summary>
        /// The model date is written before the reloads, because MasaDoldur reads RezervasyonTarih
        /// from the model and not from the editor.
        /// </summary>
        private void RezervasyonTarihDateEditAsya_EditValueChanged(object sender, EventArgs e)
        {
            // A null or empty editor value leaves the model's previous date in place, yet the
            // reloads below still run.
            if (RezervasyonTarihDateEditAsya.EditValue != null && RezervasyonTarihDateEditAsya.EditValue.ToString() != "")
                (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonTarih = Convert.ToDateTime(RezervasyonTarihDateEditAsya.EditValue);

            // MasaDoldur contains no await, so this un-awaited call finishes before
            // RestoranBilgisiDoldur starts.
            MasaDoldur();
            RestoranBilgisiDoldur();
            DogumGunuKontrol();
        }








        private void LkpEditRezAd_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// RezYaptimi adds cards to pnlRez without removing old ones, so repeated calls stack them
        /// unless the panel is cleared first.
        /// </summary>
        void PnlRezTemizle()
        {
            pnlRez.Controls.Clear();
        }

        private void LkpEditOdaNo_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the checked guest combo for a room. For a saved booking, each guest's check
        /// state comes from its stored RezervasyonMusteri row.
        /// </summary>
        private void MisafirListesiComboDoldur(int odaId)
        {
            List<Velrevex.Data.Model.Ortak.Musteri> query = new List<Velrevex.Data.Model.Ortak.Musteri>();
            // For a saved booking the guests are limited to the booking's RezId; .Value throws if
            // RezId is null. Distinct drops repeated Musteri entries by Musteri's own equality.
            if (AnaModel.Id != 0)
                query = (rezervasyonBindingSource.DataSource as Rezervasyon).OdadaKalancheckInliMusteriler(odaId, (rezervasyonBindingSource.DataSource as Rezervasyon).RezId.Value).Select(x => x.Musteri).Distinct().ToList();
            else
                query = (rezervasyonBindingSource.DataSource as Rezervasyon).OdadaKalancheckInliMusteriler(odaId).Select(x => x.Musteri).Distinct().ToList();

            checkedComboBoxEditAsya1.Properties.Items.Clear();




            (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonListesiAdli.Clear();
            // The named list was just cleared, so after this loop it holds only the guests with a
            // stored link.
            foreach (Velrevex.Data.Model.Ortak.Musteri musteri in query)
            {
                bool secili = false;
                if (AnaModel.Id != 0)
                {
                    // One data-store read per guest, matching on both guest and booking id.
                    RezervasyonMusteri rzmMusteri = Velrevex.Interface.Data.ReadWrite<RezervasyonMusteri>(x => x.MusteriId == musteri.Id && x.RezervasyonId == AnaModel.Id).DataList.FirstOrDefault();
                    if (rzmMusteri != null)
                    {
                        (rezervasyonBindingSource.DataSource as Velrevex.Data.Model.Crm.Rezervasyon).RezervasyonListesiAdli.Add(new RezervasyonMusteriView()
                        {
                             MusteriAdi = musteri.Adsoyad
                            ,MusteriId = musteri.Id
                        });
                        // A linked guest appears in the named list even when its link is flagged
                        // Silinmis, but it is shown as checked only when the flag is false.
                        if (!rzmMusteri.Silinmis)
                            secili = true;
                        else
                            secili = false;
                    }
                }

                checkedComboBoxEditAsya1.Properties.Items.Add(musteri, secili);
            }
            // New bookings start with no guest checked unless the parameter asks for all of them
            // to be checked.
            if (AnaModel.Id == 0)
            {
                if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.MisafirRezervasyonMasaKaydetTumMisafir)))
                {
                    checkedComboBoxEditAsya1.CheckAll();

                }
            }

        }
        /// <summary>
        /// Fills the guest lookup for a room and sets the booking's RezId and RezervasyonOdaId from
        /// the guests staying there. An odaId of 0 changes nothing.
        /// </summary>
        private void MisafirListesiDoldur(int odaId)
        {
            if (odaId != 0)
            {
                List<GecelemeMusteri> odadakiMusteriler = (rezervasyonBindingSource.DataSource as Rezervasyon).OdadaKalancheckInliMusteriler(odaId);
                // With no guests found, the lookup is emptied and RezId and MusteriId are reset to
                // 0. RezervasyonOdaId keeps its previous value.
                if (odadakiMusteriler == null || odadakiMusteriler.Count() == 0)
                {
                    lookupbatu.Properties.DataSource = null;
                    (rezervasyonBindingSource.DataSource as Rezervasyon).RezId = 0;
                    (rezervasyonBindingSource.DataSource as Rezervasyon).MusteriId = 0;
                }
                else
                {
                    (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonOdaId = Convert.ToInt32(odaId);
                    (rezervasyonBindingSource.DataSource as Rezervasyon).RezId = odadakiMusteriler.FirstOrDefault().Geceleme.Rez.Id;
                    // RezId was taken from the first row only. Anonymous types compare by every
                    // property, so Distinct merges only rows that are identical in all fields; the
                    // same guest on two stays with different dates stays as two rows.
                    lookupbatu.Properties.DataSource = odadakiMusteriler.Select(x => new
                    {
                        AdSoyad = x.Musteri.Adsoyad,
                        GirTarih = x.Geceleme.Rez.CinTarih,
                        CikTarih = x.Geceleme.Rez.CoutTarih,
                        DogumTarih = x.Musteri.DogumTarihi,
                        Yas = x.Musteri.yas,
                        YetPax = x.Geceleme.Pax,
                        YetChild = x.Geceleme.Chi,
                        MusteriId = x.MusteriId,
                        Silinmis = x.Silinmis,
                    }).Distinct().ToList();


                }
            }
        }

        /// <summary>
        /// Shows the stay's other bookings as cards and refreshes the right-usage grid and total.
        /// </summary>
        private void RezYaptimi()
        {
            var crmOdaId = (this.AnaModel as Rezervasyon).CrmOdaId;


            // The query runs only when the model has no CrmOdaId, and it then matches bookings
            // whose CrmOdaId is also null under the same RezId.
            if (crmOdaId == null)
            {
                var list = Velrevex.Interface.Data.ReadSrv<Rezervasyon>(x => x.Silinmis != true && x.CrmOdaId == crmOdaId && x.RezId == (this.rezervasyonBindingSource.DataSource as Rezervasyon).RezId, hiddenRelationProps: "Rez");
                if (list.Count() > 0)
                {

                    // The panel is made visible here but never hidden in this method.
                    pnlRez.Visible = true;

                    foreach (var item in list)
                    {

                        AlacartRezUC contol = new AlacartRezUC();
                        contol.DataSourceRez = item;
                        pnlRez.Controls.Add(contol);
                    }
                }

            }

            // Clearing the grid first makes it drop its current binding, so the new list is bound
            // afresh.
            gridControl2.DataSource = null;
            gridControl2.RefreshDataSource();
            gridControl2.DataSource = (rezervasyonBindingSource.DataSource as Rezervasyon).HakKullanimListesi();
            gridControl2.RefreshDataSource();
            HakKullanimHesapla();

        }

        /// <summary>
        /// Shows the number of rights used. RezId and MusteriId come from AnaModel, and
        /// Convert.ToInt32 turns a null into 0, so a booking without RezId is counted with 0.
        /// </summary>
        void HakKullanimHesapla()
        {
            txtKullanilanHak.EditValue = null;
            Rezervasyon entity = ((this.AnaModel as Rezervasyon));
            txtKullanilanHak.EditValue = (rezervasyonBindingSource.DataSource as Rezervasyon).KullanilanHakSayisi(Convert.ToInt32(entity.RezId), Convert.ToInt32(entity.MusteriId), entity.RestoranBolumMasaTanimId);

        }

        /// <summary>
        /// Throws InvalidCastException if AnaModel does not implement IViewModel.
        /// </summary>
        public override void BasedenView()
        {
            base.ViewModel = (IViewModel)base.AnaModel;
        }

        /// <summary>
        /// Loads restaurant occupancy and the day's bookings into the form fields
        /// viewRestoranDolulukList and rezervasyonlarList, then binds the occupancy grid. Only a
        /// null date is skipped; an empty value is not.
        /// </summary>
        async Task MasaDoldur()
        {
            if (RezervasyonTarihDateEditAsya.EditValue != null)
            {


                // The flag is true for a new booking and false for a saved one.
                bool sadeceAktifRestoranlar = true;
                if ((rezervasyonBindingSource.DataSource as Rezervasyon).Id != 0)
                {
                    sadeceAktifRestoranlar = false;
                }


                viewRestoranDolulukList = Velrevex.Data.Model.Crm.Rezervasyon.RestoranDoldur((rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonTarih, sadeceAktifRestoranlar);
                rezervasyonlarList = Velrevex.Data.Model.Crm.Rezervasyon.TarihtekiRezervasyonlar((this.AnaModel as Rezervasyon).RezervasyonTarih);
                // The grid is updated through Invoke so the binding happens on the form's UI
                // thread. Invoke runs the delegate at once when already on that thread.
                Invoke(new MethodInvoker(() =>
                {



                    // The grid and its binding source both get the same list instance.
                    gridControl1.DataSource = viewRestoranDolulukBindingSource.DataSource = viewRestoranDolulukList;
                    gridControl1.RefreshDataSource();
                }));

            }
        }

        /// <summary>
        /// Selects and focuses the grid row whose MasaId equals valFromDb.
        /// </summary>
        public void SetDefaultDataGridView(int valFromDb)
        {
            int curRow = 0;
            try
            {



                gridView1.OptionsSelection.MultiSelect = true;
                // The loop does not stop at a match, so the last matching row wins. With MasaId
                // values [5, 7, 5] and valFromDb 5, curRow becomes 2; with no match, curRow stays
                // 0 and the first row is chosen.
                for (int i = 0; i < this.gridView1.DataRowCount; i++)
                {
                    ViewRestoranDoluluk ent = this.gridView1.GetRow(i) as ViewRestoranDoluluk;
                    if (ent != null && ent.MasaId == valFromDb)


                    {
                        curRow = i;

                    }
                }
            }
            catch
            {

                // Any exception while scanning the rows leaves curRow at -1.
                curRow = -1;
            }




            // SelectRow has effect only in multi-select mode, which is why MultiSelect is switched
            // on above. Earlier selections are not cleared here.
            gridView1.SelectRow(curRow);
            gridView1.FocusedRowHandle = curRow;

        }
    }
}
