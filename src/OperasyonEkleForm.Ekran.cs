/*
 * Sets up the operation entry form: which editors are read-only, how the location and job-type
 * tree lookups behave, and which guest details are shown for a room or reservation. The Load
 * handler attaches the event handlers and calls DefaultInit. It fills guest fields from the
 * reservation, leaves only the quantity and dish columns of the menu grid, and gives a new record
 * its daily sequence number. Choosing a location clears the guest fields and refills them from
 * that room's stay. Choosing a job type copies its text into the description of a new record, and
 * the completed checkbox switches editing of the return note.
 */
using System;
using System.Linq;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Services.CrmServices;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using System.Linq.Expressions;
using DevExpress.XtraGrid.Views.Base;
using Velrevex.Base.Forms;

namespace Velrevex.Crm
{
    public partial class OperasyonEkleForm : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Locks the status, read, planned, completion and cancel editors so they only display
        /// values. AnaModel must already hold an Operasyon with OperasyonTarih, since both are
        /// dereferenced here.
        /// </summary>
        public void DefaultInit()
        {
           
            NoTextEditAsya.ReadOnly = true;
            OperasyonTarihilkTarihDateEditAsya.ReadOnly = true;
            OperasyonTarihilkZamanTimeEdit.ReadOnly = true;
            OperasyonTarihDurumTextComboBoxEditAsya.ReadOnly = true;

            checkEditAsya1.ReadOnly = true;
            OperasyonTarihOkunmaTarihiDateEditAsya.ReadOnly = true;
            OperasyonTarihOkunmaZamaniTimeEdit.ReadOnly = true;
            OperasyonTarihPlanlandiCheckEditAsya.ReadOnly = true;
            OperasyonTarihTamamlamaTarihiDateEditAsya.ReadOnly = true;
            OperasyonTarihTamamlamaZamaniTimeEdit.ReadOnly = true;
            OperasyonTarihiptalTarihiDateEditAsya.ReadOnly = true;
            OperasyonTarihIptalZamaniTimeEdit.ReadOnly = true;
            OperasyonEkgeridonusnotuComboBoxEditAsya.ReadOnly = true;
            // Once the operation has been read, the planning date cannot go before the read date;
            // the null check is needed because .Value on an empty nullable throws.
            if (((Operasyon)AnaModel).OperasyonTarih.Okundu && ((Operasyon)AnaModel).OperasyonTarih.OkunmaTarihi != null)
            {
                OperasyonTarihPlanlamaTarihiDateEditAsya.Properties.MinValue = ((Operasyon)AnaModel).OperasyonTarih.OkunmaTarihi.Value;
            }
        }

        /// <summary>
        /// Shows layoutControlGroup3, sets a fixed size and rebuilds the menu with the
        /// parameterless MenuAyarla overload.
        /// </summary>
        public void UpdateInit()
        {
           layoutControlGroup3.Visibility = LayoutVisibility.Always;
            Height = 693;
            Width = 917;
            MenuAyarla();
        }

        private void OperasyonEkleForm_Load(object sender, EventArgs e)
        {
            // Each time the list drops down, the popup handler opens its find panel.
            bolumYerLookup2.Popup += BolumYerLookup2_Popup;

            bolumYerLookup2.Properties.PopupFilterMode = PopupFilterMode.Contains;
            bolumYerLookup2.Properties.AutoExpandAllNodes = true;
            bolumYerLookup2.Properties.TreeList.OptionsFind.FindNullPrompt = "Arama Yapmak İçin Yazınız...";
            DefaultInit();
            OperasyonTarihTamamlandiCheckEditAsya.CheckedChanged += Asya_CheckedChanged;
            OperasyonTarihiptalCheckEditAsya.CheckedChanged += Asya_CheckedChanged;
            IstipiTumIdIsTipiLookup.EditValueChanged += IstipiTumIdIsTipiLookup_EditValueChanged;
            bolumYerLookup2.EditValueChanged += BolumYerLookup2_EditValueChanged;
            // The same display and focus handlers are attached to both tree lookups, so the
            // location and job-type trees behave alike.
            bolumYerLookup2.CustomDisplayText += _GeciciEvent.NodeDisplay;
            IstipiTumIdIsTipiLookup.CustomDisplayText += _GeciciEvent.NodeDisplay;
            bolumYerLookup2TreeList.BeforeFocusNode += _GeciciEvent.NodeControl;
            ısTipiLookup1TreeList.BeforeFocusNode += _GeciciEvent.NodeControl;
            bolumYerLookup2.Properties.TreeList.OptionsFilter.FilterMode = FilterMode.Extended;

            // Guest fields are filled from the reservation only when RezId is set, which the int
            // cast relies on.
            if (_Operasyon.RezId != null)
            {
                var crmGuestDetails = _CrmOperasyonService.GetGuestDetailsByRezId((int)_Operasyon.RezId).GetData();
                MisafirBilgiDoldur(crmGuestDetails);
            }
            OperasyonEk2BaslatanGorevliIdLookUpEditAsya.Properties.SortColumnIndex = 1;
            OperasyonEk2BaslatanGorevliIdLookUpEditAsya.Properties.Columns[1].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            OperasyonEk2BitirenGorevliIdLookUpEditAsya.Properties.SortColumnIndex = 1;
            OperasyonEk2BitirenGorevliIdLookUpEditAsya.Properties.Columns[1].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            CrmRezervasyonMenulerVelrevexEditableGridviewInheritance.GetView().OptionsView.ShowGroupPanel = false;
            if (CrmRezervasyonMenulerVelrevexEditableGridviewInheritance.GetView().Columns.Count != 0)
            {
                foreach (GridColumn item in CrmRezervasyonMenulerVelrevexEditableGridviewInheritance.GetView().Columns)
                {

                    // Every menu column except Adet and MenuYemekId is hidden, and the grid is
                    // made read-only below, so menus are only shown here.
                    if (item.FieldName != "Adet" && item.FieldName != "MenuYemekId")
                        CrmRezervasyonMenulerVelrevexEditableGridviewInheritance.GetView().Columns[item.FieldName].Visible = false;
                }
            }
            int? departmanId = null;
            MenuAyarla(departmanId);
            CrmRezervasyonMenulerVelrevexEditableGridviewInheritance.GetView().OptionsBehavior.ReadOnly = true;
            // Only a new record (Id 0) gets a daily number. The last operation, by highest Id,
            // among departments that are not deleted and have SipMenuAcilsin is compared with the
            // front-office date. For example, if that operation's first date is today and its
            // GunlukNo is 4, the new one gets 5. If it is from an earlier day, or none exists,
            // numbering restarts at 1. If no department qualifies, GunlukNo is left unchanged.
            if (AnaModel.Id == 0)
            {
                var departmanIdleri = Interface.Data.ReadRam<Departman>(x => x.Silinmis == false && x.SipMenuAcilsin == true).Select(x => x.Id).ToList();

                if (departmanIdleri.Count() != 0)
                {
                    // OperasyonTarih and OperasyonEk2 are loaded with the rows because the filter
                    // and the date comparison use them. Sorting and Take(1) run on the returned
                    // list.
                    Operasyon operasyon = Interface.Data.ReadWrite<Operasyon>(x => x.Id != 0 && x.OperasyonEk2.DepartmanId != null && departmanIdleri.Contains((int)x.OperasyonEk2.DepartmanId), new string[] { "OperasyonTarih", "OperasyonEk2" }).DataList.OrderByDescending((Operasyon z) => z.Id).Take(1).FirstOrDefault<Operasyon>();
                    DateTime onburoTarihi = OnburoParams.OnburoTarihi;
                    if (operasyon == null || operasyon.OperasyonTarih.ilkTarih != onburoTarihi)
                        ((Operasyon)AnaModel).GunlukNo = 1;
                    else
                        ((Operasyon)AnaModel).GunlukNo = operasyon.GunlukNo + 1;
                }
            }

        }

        private void BolumYerLookup2_Popup(object sender, EventArgs e)
        {
            TreeListLookUpEdit edit = sender as TreeListLookUpEdit;
            edit.Properties.TreeList.ShowFindPanel();
        }

        /// <summary>
        /// Resets the four guest fields; the date editors get an empty string as their value.
        /// </summary>
        void ekrantemizle()
        {
            txtadsoyad.Text = "";
            dtcin.EditValue = "";
            dtcout.EditValue = "";
            txtacenta.Text = "";
        }

        private void BolumYerLookup2_EditValueChanged(object sender, EventArgs e)
        {
            // The stored stay is cleared first so that a stay from an earlier location is not
            // kept. A DBNull value returns before the fields are cleared, so the last guest stays
            // on screen.
            geceleme = null;
            var bolumYerLookup = (BolumYerLookup)sender;
            if (bolumYerLookup.EditValue == DBNull.Value)
                return;
            ekrantemizle();
            BolumYer bolumYer = Interface.Data.ReadRam<BolumYer>(Convert.ToInt32(bolumYerLookup.EditValue));
            if (bolumYer != null)
            {
                CrmGuestDetails crmGuestDetails;
                // With the guest-info parameter on, the description item is shown. When the
                // location has a name, it is hidden only if an Oda with that name exists. If none
                // exists, the method returns with the guest fields empty and the description
                // visible.
                if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.MisafirleBilgiAcikOrKapa)))
                {
                    ItemForOperasyonEkaciklama.Visibility = LayoutVisibility.Always;
                    if (!string.IsNullOrEmpty(bolumYer.Adi))
                    {
                        var oda = Interface.Data.ReadRam<Oda>(x => x.Adi == bolumYer.Adi).FirstOrDefault();
                        if (oda == null)
                            return;
                        ItemForOperasyonEkaciklama.Visibility = LayoutVisibility.Never;
                    }
                }
                // The stay is looked up by the trimmed location name; if nothing is found, the
                // guest fields stay empty.
                crmGuestDetails = _CrmOperasyonService.GetGuestDetailsByRoomName(bolumYer.Adi.Trim()).GetData();
                if (crmGuestDetails != null)
                {
                    geceleme = crmGuestDetails.Geceleme;
                    MisafirBilgiDoldur(crmGuestDetails);
                }
            }
        }

        /// <summary>
        /// Null-conditional access leaves a field empty when the stay, guest, reservation or agency
        /// is missing; the argument itself must not be null.
        /// </summary>
        void MisafirBilgiDoldur(CrmGuestDetails crmGuestDetails)
        {
            txtadsoyad.Text = crmGuestDetails.GecelemeMusteri?.Musteri?.Adsoyad;
            dtcin.EditValue = crmGuestDetails.Rez?.CinTarih;
            dtcout.EditValue = crmGuestDetails.Rez?.CoutTarih;
            txtacenta.Text = crmGuestDetails.Geceleme?.Acenta?.Adi;
        }

        /// <summary>
        /// Only for a new operation: the job type's display text replaces the description, and
        /// clearing the lookup (DBNull) leaves the description as it was.
        /// </summary>
        private void IstipiTumIdIsTipiLookup_EditValueChanged(object sender, EventArgs e)
        {
            if (_Operasyon.Id == 0)
            {
                var isTipiLookup = (IsTipiLookup)sender;
                var relatedFieldValue = ((Operasyon)AnaModel).OperasyonEk.aciklama;
                if (isTipiLookup.EditValue == DBNull.Value)
                    return;
                ((Operasyon)AnaModel).OperasyonEk.aciklama = isTipiLookup.Text;
            }
        }

        /// <summary>
        /// Shared by the completed and cancel checkboxes and told apart by control Name. The cancel
        /// checkbox changes nothing. Checking completed opens the return note for editing, and
        /// unchecking locks it again.
        /// </summary>
        private void Asya_CheckedChanged(object sender, EventArgs e)
        {
            CheckEditAsya checkEditAsya = (CheckEditAsya)sender;
            if (checkEditAsya.Name == "OperasyonTarihTamamlandiCheckEditAsya")
            {
                if (checkEditAsya.Checked)
                {
                    OperasyonEkgeridonusnotuComboBoxEditAsya.ReadOnly = false;

                }
                else
                {
                    OperasyonEkgeridonusnotuComboBoxEditAsya.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// When the job type has a Sure value and the user lacks the special permission, the
        /// planning date and time are locked. This method never unlocks them.
        /// </summary>
        public void TimeControl()
        {
            bool yetki = KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.Kapakzaması);
            if (!string.IsNullOrEmpty(((Operasyon)AnaModel).IstipiTum?.Sure))
            {
                if (!yetki)
                {
                    OperasyonTarihPlanlamaTarihiDateEditAsya.ReadOnly = true;
                    OperasyonTarihPlanlamaZamaniTimeEdit.ReadOnly = true;
                }
            }
        }
    }
}
