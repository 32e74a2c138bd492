/*
 * Keeps the reservation entry form in step with two data sources: the room and guest lookups, and
 * in-memory update notifications for Rezervasyon records. OdaNoDoldur switches the room lookup
 * between the HayaliOdaCheckEditAsya mode and the reservation's own rooms. MusteriDoldur fills
 * lookupbatu with the distinct guests of the selected Rez. After UpdateBagla registers the form
 * with GenelStaticler.AsyaData, RamUpdateEt marks a refresh as needed for each matching record.
 * RamTopluUpdateEt then runs the refresh once on the UI thread. UpdateCoz removes the
 * registration.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Onburo.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Crm.Alacart
{
    public partial class FrmManuelAlacartGiris
        : BaseTanimFormOzel, IEditForm, IDataUpdateAlici
    {
        void OdaNoDoldur()
        {
            // For a saved record (Id above zero), the check box is reset from whether CrmOdaId is
            // set, so the mode follows the stored data rather than the previous UI state.
            if (AnaModel.Id > 0)
            {
                if ((AnaModel as Rezervasyon).CrmOdaId != null)
                { HayaliOdaCheckEditAsya.Checked = true; }
                else
                { HayaliOdaCheckEditAsya.Checked = false; }
            }

            // In this mode the reservation loses its customer, reservation and reservation-room
            // ids and its Ucretli flag. The guest lookup and checked combo are emptied and the
            // four count fields become editable.
            if (HayaliOdaCheckEditAsya.Checked)
            {
                lkpEditOdaNo.Properties.DataSource = null;

                layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ((Rezervasyon)rezervasyonBindingSource.DataSource).HayaliOda = true;

                var hayaliOdalar = OrtakMethod.CrmHayaliOdalar();
                // The projection includes MisafirAdi, so the guest name becomes a lookup column
                // here.
                lkpEditOdaNo.Properties.DataSource = hayaliOdalar
                    .OrderBy(x => x.Adi)
                    .Select(x => new
                    {
                        Adi = x.Adi,
                        MisafirAdi = x.MisafirAdSoyad,
                        Id = x.Id,
                        Pasif = x.Pasif,
                        Silinmis = x.Silinmis
                    }).ToList();

                (rezervasyonBindingSource.DataSource as Rezervasyon).MusteriId = null;
                (rezervasyonBindingSource.DataSource as Rezervasyon).RezId = null;
                (rezervasyonBindingSource.DataSource as Rezervasyon).RezervasyonOdaId = null;

                // Columns are regenerated from the new anonymous type, and all of them stay
                // visible in this branch.
                lkpEditOdaNo.Properties.ForceInitialize();
                lkpEditOdaNo.Properties.PopulateColumns();
                lkpEditOdaNo.Refresh();

                btnAra.Enabled = false;

                RezervasyonFreeTextEditAsya.ReadOnly = false;
                RezervasyonPaxTextEditAsya.ReadOnly = false;
                RezervasyonChildTextEditAsya.ReadOnly = false;
                RezervasyonBebTextEditAsya.ReadOnly = false;

                lookupbatu.Properties.DataSource = null;
                checkedComboBoxEditAsya1.Properties.Items.Clear();
                layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                (rezervasyonBindingSource.DataSource as Rezervasyon).Ucretli = false;

            }
            else
            {
                layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ((Rezervasyon)rezervasyonBindingSource.DataSource).HayaliOda = false;

                lkpEditOdaNo.Properties.DataSource = null;
                lkpEditOdaNo.Properties.PopulateColumns();
                lkpEditOdaNo.Properties.ForceInitialize();

                // Rooms come from the reservation's own OdaDoldur and are shown sorted by Adi.
                var odalar = ((Rezervasyon)rezervasyonBindingSource.DataSource).OdaDoldur();
                lkpEditOdaNo.Properties.DataSource = odalar
                    .OrderBy(x => x.Adi)
                    .Select(x => new
                    {
                        Adi = x.Adi,
                        Id = x.Id,
                        Pasif = x.Pasif,
                        Silinmis = x.Silinmis
                    }).ToList();

                lkpEditOdaNo.Properties.PopulateColumns();
                // Only columns named "Kodu" or "Adi" stay visible. The projection has no Kodu, so
                // Id, Pasif and Silinmis are hidden and only Adi shows.
                foreach (LookUpColumnInfo item in lkpEditOdaNo.Properties.Columns)
                {
                    if (item.FieldName != "Kodu" && item.FieldName != "Adi")
                    {
                        lkpEditOdaNo.Properties.Columns[item.FieldName].Visible = false;
                    }
                }
                lkpEditOdaNo.Properties.ForceInitialize();

                btnAra.Enabled = true;
                // A nonzero parameter locks the four count fields. When it is zero they keep their
                // current ReadOnly state, which may still be editable after leaving the other
                // branch.
                if (Convert.ToInt32(CrmParam.GetParam(CrmParamTip.CrmHayaliOdaRezcupdateyapilamaz)) != 0)
                {
                    RezervasyonFreeTextEditAsya.ReadOnly = true;
                    RezervasyonPaxTextEditAsya.ReadOnly = true;
                    RezervasyonChildTextEditAsya.ReadOnly = true;
                    RezervasyonBebTextEditAsya.ReadOnly = true;
                }
            }
        }

        void MusteriDoldur(Rezervasyon gelenData)
        {
            // Finds the distinct MusteriId values of non-deleted stay-customer rows whose Geceleme
            // belongs to this RezId. For example, rows for customers 5, 5 and 7 yield two entries.
            var sonuc = Data.ReadSrv<GecelemeMusteri>(x => x.Silinmis == false && x.Geceleme.RezId == gelenData.RezId, new string[] { "Geceleme" })
                .ToList()
                .GroupBy(x => x.MusteriId).Select(xc => xc.Key);

            List<HistoryMusteriView> mslst = new List<HistoryMusteriView>();

            // The Rez is read once and its id and check-in and check-out dates are copied into
            // every entry.
            var result = Data.ReadSrv<Rez>
                (x => x.Silinmis == false && x.Id == gelenData.RezId)
                .FirstOrDefault();

            foreach (var msId in sonuc)
            {
                // A separate query runs for each customer id.
                var musteri = Data.ReadSrv<Musteri>(x => x.Id == msId)
                    .FirstOrDefault();

                mslst.Add(new HistoryMusteriView()
                {
                    Adsoyad = musteri.Adsoyad,
                    RezId = result.Id,
                    CinTarih = result.CinTarih,
                    CoutTarih = result.CoutTarih,
                    MusteriId = msId
                });
            }

            lookupbatu.Properties.DataSource = mslst;
        }

        public void RamUpdateEt<T>(RamTekUpdate<T> tek)
            where T : EnBaseModel
        {
            // Only Rezervasyon updates are handled, and any other type is ignored.
            switch (typeof(T).Name)
            {
                case "Rezervasyon":

                    var obj = tek.Yeniobj as Rezervasyon;

                    // The flag is set only when the updated record's day matches the date in the
                    // date editor, so a single match among many updates leads to one refresh.
                    if (obj.RezervasyonTarih.Date == ((DateTime)RezervasyonTarihDateEditAsya.EditValue).Date)
                    {
                        updateedilecek = true;
                    }

                    break;
            }
        }

        public void RamTopluUpdateEtSon()
        {
            // The flag is cleared before refreshing the tables and forecast.
            updateedilecek = false;
            MasaDoldur();
            ResForecastDoldur();
        }

        public void RamTopluUpdateEt()
        {
            if (updateedilecek)
            {
                // Notifications may arrive off the UI thread, so Invoke marshals the refresh and
                // blocks until it finishes.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        RamTopluUpdateEtSon();
                    }));
                }
                else
                {
                    RamTopluUpdateEtSon();
                }
            }
        }

        public void UpdateBagla()
        {
            // Registers this form for Rezervasyon notifications, and UpdateCoz must later remove
            // the same instance.
            GenelStaticler.AsyaData.SetAction<Rezervasyon>(this);
        }

        public void UpdateCoz()
        {
            GenelStaticler.AsyaData.UnSetAction<Rezervasyon>(this);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components before the base class releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
