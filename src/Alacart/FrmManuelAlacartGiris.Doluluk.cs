/*
 * Drives the interactive parts of the manual à la carte reservation form: the menu selection and
 * customer search dialogs, the restaurant occupancy grid, and load-time setup. The reservation
 * being edited is the Rezervasyon held in rezervasyonBindingSource.DataSource, and most handlers
 * read or write it directly. The customer search puts the chosen guest into the lookups and reruns
 * the customer close-up logic. The occupancy grid handlers use viewRestoranDolulukList to build
 * group captions and to keep closed restaurants collapsed.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Crm.Alacart;
using Velrevex.Crm.Tanimlamalar;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Crm.Alacart
{
    public partial class FrmManuelAlacartGiris : BaseTanimFormOzel
    {

        private void BtnSip_Click(object sender, EventArgs e)
        {
            // The menu dialog needs a saved reservation and a chosen table, so a new record (RezId
            // 0) or one with no table gets the message below instead.
            if (((Rezervasyon)rezervasyonBindingSource.DataSource).RezId != 0 && ((Rezervasyon)rezervasyonBindingSource.DataSource).RestoranBolumMasaTanimId != 0)
            {
                // The current menus are passed with an `as` cast, so if CrmRezervasyonMenuler is
                // not a List<CrmRezervasyonMenu> the dialog receives null.
                FrmMenuKayit frmMenuKayit = new FrmMenuKayit(((Rezervasyon)rezervasyonBindingSource.DataSource).RezId, ((Rezervasyon)rezervasyonBindingSource.DataSource).RestoranBolumMasaTanimId, ((Rezervasyon)rezervasyonBindingSource.DataSource).CrmRezervasyonMenuler as List<CrmRezervasyonMenu>);
                frmMenuKayit.ShowDialog();
                ((Rezervasyon)rezervasyonBindingSource.DataSource).CrmRezervasyonMenuler = frmMenuKayit.gelenMenuSecimleri;
                // ShowDialog blocks until the dialog closes, so gelenMenuSecimleri holds its final
                // selection here and is given to both the model and the grid.
                RestoranMenulerVelrevexEditableGridviewInheritance.DataSource = frmMenuKayit.gelenMenuSecimleri;
                // ForceInitialize followed by RefreshDataSource makes the grid rebuild its rows
                // from the newly assigned source.
                RestoranMenulerVelrevexEditableGridviewInheritance.ForceInitialize();
                RestoranMenulerVelrevexEditableGridviewInheritance.RefreshDataSource();
            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("Lütfen Önce Misafir ve Masa Bilgilerini Girin ...", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
            }
        }

        private void BtnAra_Click(object sender, EventArgs e)
        {
            MusteriAra frmMusteriAra = new MusteriAra(true);
            MusteriAraView secilen = new MusteriAraView();
            frmMusteriAra.ShowDialog();
            // A null FormResult means the search closed without a choice, and the form is left
            // unchanged.
            secilen = frmMusteriAra.FormResult;
            if (secilen != null)
            {
                // The room lookup is filled only for a customer who has a room, and
                // OdaLookUpDoldur is passed the room id.
                if (secilen.OdaId.HasValue)
                {
                    lkpEditOdaNo.EditValue = secilen.OdaId;
                    OdaLookUpDoldur(secilen.OdaId.Value);
                }
                lookupbatu.EditValue = secilen.MusteriId;
                // The close-up handler is called by hand with the customer id, so a searched
                // customer goes through the same steps as one picked from the dropdown.
                LkpEditRezAd_CloseUp(lookupbatu, new DevExpress.XtraEditors.Controls.CloseUpEventArgs(secilen.MusteriId));
            }
        }

        private void GridView1_GroupRowExpanding(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // A group row carries no data of its own, so the handle of its data row is used to
            // read the restaurant state.
            ViewRestoranDoluluk grupSatiri =
                                   gridView1.GetRow(gridView1.GetDataRowHandleByGroupRowHandle(e.RowHandle)) as ViewRestoranDoluluk;

            if (grupSatiri.RestoranDurumu == CrmRestoranDurum.Kapali)
                e.Allow = false;
        }

        private void GridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // These values are read before the row handle check, and Convert.ToInt32 turns a null
            // cell into 0.
            int masaFark = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "MasaFark"));
            int masaKapasitesi = Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "MasaKapasitesi"));
            if (e.RowHandle >= 0)
            {
                // With capacity 4, MasaFark 0 or less is red (full), 2 is amber (partly taken) and
                // 4 is green (all free).
                if (masaFark <= 0)
                {
                    e.Appearance.BackColor = Color.FromArgb(255, 71, 71);
                }
                else if (masaFark != masaKapasitesi)
                {
                    e.Appearance.BackColor = Color.FromArgb(250, 190, 88);
                }
                else
                {
                    e.Appearance.BackColor = Color.LightGreen;
                }
            }
        }

        private void GridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only group captions for the restaurant column are rewritten here. With an empty
            // occupancy list they keep their default text.
            if(e.Column.FieldName == "RestorantGrupId" && e.IsForGroupRow)
            {
                if (viewRestoranDolulukList.Count == 0)
                    return;

                // The first row with this group id decides whether the whole restaurant is shown
                // as closed.
                if(viewRestoranDolulukList.Where(x => x.RestorantGrupId == (int)e.Value).FirstOrDefault().RestoranDurumu == CrmRestoranDurum.Kapali)
                {
                    e.DisplayText = viewRestoranDolulukList.Where(x => x.RestorantGrupId == (int)e.Value).FirstOrDefault().RestoranAdi + " ( KAPALI )";
                }
                else
                {
                    // Dolu sums ToplamRez and Boş is summed capacity minus that sum. Rows with
                    // capacities 4 and 6 and 3 and 1 reservations give Dolu(4) / Boş(6). Kapasite
                    // comes from the RAM cache keyed by the group value and is left blank when
                    // nothing is found.
                    e.DisplayText = viewRestoranDolulukList.Where(x => x.RestorantGrupId == (int)e.Value).FirstOrDefault().RestoranAdi + " - Kapasite(" + Interface.Data.ReadRam<RestoranBolumMasaTanim>((int)e.Value)?.MasaKapasitesi + ") / Dolu(" + viewRestoranDolulukList.Where(x => x.RestorantGrupId == (int)e.Value).Sum(x => x.ToplamRez) + ") / Boş(" + ((double?)viewRestoranDolulukList.Where(x => x.RestorantGrupId == (int)e.Value).Sum(x => x.MasaKapasitesi) - viewRestoranDolulukList.Where(x => x.RestorantGrupId == (int)e.Value).Sum(x => x.ToplamRez) )+ ")";
                }
            }
            else if (e.Column.FieldName == "BolumId" && e.IsForGroupRow)
            {
                if (viewRestoranDolulukList.Count == 0)
                    return;

                // Section captions follow the same rules. A closed section shows only " ( KAPALI
                // )" with no section name.
                if (viewRestoranDolulukList.Where(x => x.BolumId == (int)e.Value).FirstOrDefault().RestoranDurumu == CrmRestoranDurum.Kapali)
                {
                    e.DisplayText = " ( KAPALI )";
                }
                else
                {
                    e.DisplayText = viewRestoranDolulukList.Where(x => x.BolumId == (int)e.Value).FirstOrDefault().BolumAdi + " - Kapasite(" + Interface.Data.ReadRam<RestoranBolumMasaTanim>((int)e.Value)?.MasaKapasitesi + ") / Dolu(" + viewRestoranDolulukList.Where(x => x.BolumId == (int)e.Value).Sum(x => x.ToplamRez) + ") / Boş(" + ((double?)viewRestoranDolulukList.Where(x => x.BolumId == (int)e.Value).Sum(x => x.MasaKapasitesi) - viewRestoranDolulukList.Where(x => x.BolumId == (int)e.Value).Sum(x => x.ToplamRez)) + ")";
                }
            }
        }

        private void FrmManuelAlacartGiris_Load(object sender, EventArgs e)
        {
            // UpdateBagla is subscribed to UpdateEklemeler and UpdateCoz to UpdateCıkarmalar, and
            // UpdateBagla is also run once now for the initial load.
            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCoz;
            UpdateBagla();

            // An existing reservation (Id not 0) opens the grid positioned on its own table.
            if (AnaModel.Id != 0)
            {
                SetDefaultDataGridView((AnaModel as Velrevex.Data.Model.Crm.Rezervasyon).RestoranBolumMasaTanimId);
            }
            RestoranMenulerVelrevexEditableGridviewInheritance.ForceInitialize();
            RestoranMenulerVelrevexEditableGridviewInheritance.RefreshDataSource();

            // The food column lookup is prepared only after the grid is initialized and refreshed
            // above.
            RestoranMenulerVelrevexEditableGridviewInheritance.PrepareLookup<CrmRezervasyonMenu>(nameof(CrmRezervasyonMenu.MenuYemekId), RestoranMenulerVelrevexEditableGridviewInheritance.GetView());
            RestoranMenulerVelrevexEditableGridviewInheritance.OnAfterSuccessValidation += RestoranMenulerVelrevexEditableGridviewInheritance_OnAfterSuccessValidation;
            RestoranMenulerVelrevexEditableGridviewInheritance.OnValidation += RestoranMenulerVelrevexEditableGridviewInheritance_OnValidation;


            // The paid-reservation setting counts as on only when it is the string "1". The
            // default flag is parsed from its string as a boolean.
            var ucretliRezParam = CrmParam.GetParam(CrmParamTip.UcretliRezervasyon);
            var ucretliRezDefaultIsak = Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.UcretliRezervasyonDefaultIsaretli));
            if (ucretliRezParam == "1")
            {
                //gorunur hale getir
                ItemForUcretli.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                rezTipiLabel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                ItemForUcretli.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                rezTipiLabel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            //default ucretli isaretli mi degil mi bakalim
            if (ucretliRezDefaultIsak && ucretliRezParam == "1")
            {
                //yeni ekleme veya var olanda checkleri halet
                if (AnaModel.Id != 0)
                {
                    // With both settings on, an existing reservation gets a read-only checkbox,
                    // while a new one starts with Ucretli already set to true.
                    UcretliCheckEditAsya.ReadOnly = true;
                }
                else
                {
                    ((Rezervasyon)rezervasyonBindingSource.DataSource).Ucretli = true;
                }
            }
        }

        private void RestoranMenulerVelrevexEditableGridviewInheritance_OnValidation(object source, Velrevex.Base.Components.UserContol.ValidationEventArgs args)
        {

        }

        private void RestoranMenulerVelrevexEditableGridviewInheritance_OnAfterSuccessValidation(object source, Velrevex.Base.Components.UserContol.ValidationEventArgs args)
        {
        }

        private void LkpEditRezAd_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEditAsya editor = sender as LookUpEditAsya;

        }

        private void CheckedComboBoxEditAsya1_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CheckedComboBoxEditAsya editor = sender as CheckedComboBoxEditAsya;
            // AutoHeight is set each time the popup is about to open, so the editor height follows
            // its content.
            editor.Properties.AutoHeight = true;
        }

        private void RezervasyonChildTextEditAsya_EditValueChanged(object sender, EventArgs e)
        {
            // Empty text is skipped, so clearing the box keeps the previous child count in the
            // model.
            if (!string.IsNullOrEmpty(RezervasyonChildTextEditAsya.EditValue?.ToString()))
                ((Rezervasyon)rezervasyonBindingSource.DataSource).RezervasyonChild = Convert.ToInt32(RezervasyonChildTextEditAsya.EditValue);
        }

        private void RezervasyonPaxTextEditAsya_EditValueChanged(object sender, EventArgs e)
        {
            // Pax follows the same rule: only a non-empty value is converted and written to the
            // reservation.
            if (!string.IsNullOrEmpty(RezervasyonPaxTextEditAsya.EditValue?.ToString()))
                ((Rezervasyon)rezervasyonBindingSource.DataSource).RezervasyonPax = Convert.ToInt32(RezervasyonPaxTextEditAsya.EditValue);
        }
    }
}
