/*
 * A DevExpress edit form for one CrmYorumAna record. It holds a record date, a staff member, a
 * room and guest choice, the CrmYorumSiralar rows shown in OSBGirisUC and, on a second tab, that
 * guest's surveys. The constructor picks the model from the link parameters, binds it, fills the
 * lookups and then shows or hides layout items. A checkbox switches the room source between CRM
 * rooms (stored in CrmOdaId) and real rooms (stored in OdaId, with a guest picker that feeds
 * MusteriId and RezId). The parameter keys "Context", "Connection" and "Rezid" change where the
 * model comes from, which fields are preset and which controls are locked. In "Context" mode,
 * saving and deleting only touch the Musteri passed as "Mus" and close the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace Velrevex.Crm.MGB
{
    public class FrmOSBGiris : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Kept from entity.parametreler so OnKaydet and OnSil can test for "Context" and read
        /// "Mus" after construction.
        /// </summary>
        private IAsyaParam parameters;
        /// <summary>
        /// Room picker. Its value is an int Id of a CRM room when checkEditAsya1 is checked and of
        /// a real room otherwise, so handlers read it according to the checkbox.
        /// </summary>
        LookUpEditAsya lkpEditOda;
        LayoutControlGroup layoutControlGroup3;
        LayoutControlItem layoutControlItem1;
        private BindingSource crmYorumAnaBindingSource;
        Velrevex.Base.Components.DateEditAsya KayitTarihDateEditAsya;
        LayoutControlItem ItemForKayitTarih;
        LayoutControlGroup layoutControlGroup4;

        Velrevex.Base.Components.LookUpEditAsya CrmPersonelIdLookUpEditAsya;
        LayoutControlItem ItemForCrmPersonelId;
        private Base.Components.UserContol.OSBGirisUC CrmYorumSiralarOSBGirisUC;
        /// <summary>
        /// Chooses the room source. OdaNoDoldur and LookUpEditOdaDoldur branch on Checked, and
        /// CheckedChanged reloads the room list.
        /// </summary>
        private Base.Components.CheckEditAsya checkEditAsya1;
        private LayoutControlItem layoutControlItem5;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        
        private Base.Components.VelrevexSimpleButton btnAra;
        private LayoutControlItem layoutControlItem4;
        private Base.Components.UserContol.VelrevexEditableGridviewInheritance grdAnket;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn colAnketId;
        private DevExpress.XtraGrid.Columns.GridColumn colMusteriId;
        private DevExpress.XtraGrid.Columns.GridColumn colOdaId;
        private DevExpress.XtraGrid.Columns.GridColumn colCrmOdaId;
        private DevExpress.XtraGrid.Columns.GridColumn colAnketTemaId;
        private DevExpress.XtraGrid.Columns.GridColumn colFormNo;
        private DevExpress.XtraGrid.Columns.GridColumn colGirisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colGirisZaman;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private BindingSource anketBindingSource;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Together with txtOda, filled by OnBurodanGelenModel only in "Connection" mode, where the
        /// guest name and room name are shown as text instead of the pickers.
        /// </summary>
        private Velrevex.Base.Components.TextEditAsya txtRezBilgileri;
        private Velrevex.Base.Components.VelrevexTextEdit txtOda;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Guest picker. No ValueMember is set, and code assigns whole HistoryMusteriView rows to
        /// EditValue, so its value is the row object and handlers cast it back with "as
        /// HistoryMusteriView".
        /// </summary>
        private LookUpEdit lookUpEditBatu;
        private LayoutControlItem layoutControlItem9;
        private EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Shared setup for both constructors. InitializeComponent must run first because every
        /// line after it uses the designer-created controls. Handlers are wired here, before
        /// DataDoldur runs, so later programmatic checkbox changes already reach
        /// CheckEditAsya1_CheckedChanged.
        /// </summary>
        public void Init()
        {
            InitializeComponent();

            splashScreenManager1.ShowWaitForm();
            
            lkpEditOda.Properties.DisplayMember = "Adi";
            lkpEditOda.Properties.ValueMember = "Id";
            CrmPersonelIdLookUpEditAsya.Properties.DisplayMember = "Adi";
            CrmPersonelIdLookUpEditAsya.Properties.ValueMember = "Id";
            lookUpEditBatu.Properties.DisplayMember = "Adsoyad";
            lookUpEditBatu.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            // Shows Adsoyad for the HistoryMusteriView value held by the guest picker.
            lookUpEditBatu.Properties.CustomDisplayText += Properties_CustomDisplayText;
            lkpEditOda.CloseUp += LkpEditOda_CloseUp;
            lkpEditOda.CustomDisplayText += LkpEditOda_CustomDisplayText;
            lkpEditOda.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            
            checkEditAsya1.CheckedChanged += CheckEditAsya1_CheckedChanged;
            splashScreenManager1.CloseWaitForm();
            lookUpEditBatu.QueryPopUp += LkpEditMusteri_QueryPopUp;
            lookUpEditBatu.CloseUp += LkpEditMusteri_CloseUp;
            
            btnAra.Click += BtnAra_Click;
            tabbedControlGroup1.SelectedPageChanged += TabbedControlGroup1_SelectedPageChanged;
            repositoryItemButtonEdit1.Click += RepositoryItemButtonEdit1_Click;
        }

        /// <summary>
        /// Opens the survey in the focused grid row by its Id. When no row is focused, GetRow
        /// returns null and nothing opens.
        /// </summary>
        private void RepositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            var seciliSatir = grdAnket.GetView().GetRow(grdAnket.GetView().FocusedRowHandle);
            if (seciliSatir != null)
            {
                Anket.FrmHrkFormAc((seciliSatir as Anket).Id);
            }
        }

        private void TabbedControlGroup1_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // The survey grid loads only when this tab is selected, and the tab is found by its
            // caption text. Renaming the caption of layoutControlGroup2 would stop the load.
            if (e.Page.Text== "Yapılan Anketler")
            AnketDoldur();
        }

        /// <summary>
        /// Copies the picked guest's RezId and MusteriId into the model, or clears both when the
        /// picker is emptied. Moving back to the first tab means the survey tab must be reopened to
        /// reload for the new guest.
        /// </summary>
        private void LkpEditMusteri_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            tabbedControlGroup1.SelectedTabPageIndex = 0;
            var secilenMusteri = e.Value as HistoryMusteriView;
            if (secilenMusteri != null)
            {
                (crmYorumAnaBindingSource.DataSource as CrmYorumAna).RezId = secilenMusteri.RezId;
                (crmYorumAnaBindingSource.DataSource as CrmYorumAna).MusteriId = secilenMusteri.MusteriId;
            }
            else
            {
                (AnaModel as CrmYorumAna).MusteriId = null;
                (AnaModel as CrmYorumAna).RezId = null;
            }
        }

        /// <summary>
        /// Clearing the room (null value) leaves the model untouched. Only a picked room reloads
        /// the guest list.
        /// </summary>
        private void LkpEditOda_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (e.Value != null)
                LookUpEditOdaDoldur((int)e.Value);
        }

        /// <summary>
        /// Applies a room choice to the model. A CRM room (checkbox checked) sets CrmOdaId and
        /// clears OdaId, MusteriId and RezId. A real room sets OdaId, clears CrmOdaId and reloads
        /// the guest list. The optional musid and rezid preselect one guest row.
        /// </summary>
        void LookUpEditOdaDoldur(int Id, int? musid = null, int? rezid = null)
        {
            var odaId = Id;
            tabbedControlGroup1.SelectedTabPageIndex = 0;
            // CRM rooms have no guest list, so the guest picker is emptied and disabled along with
            // the real-room fields.
            if (checkEditAsya1.Checked)
            {
                (AnaModel as CrmYorumAna).OdaId = null;
                (AnaModel as CrmYorumAna).MusteriId = null;
                (AnaModel as CrmYorumAna).RezId = null;
                lookUpEditBatu.Properties.DataSource = null;
                lookUpEditBatu.Properties.ForceInitialize();
                lookUpEditBatu.Enabled = false;
                (AnaModel as CrmYorumAna).CrmOdaId = odaId;
            }
            else
            {
                lookUpEditBatu.Enabled = true;
                (AnaModel as CrmYorumAna).CrmOdaId = null;
                (AnaModel as CrmYorumAna).OdaId = odaId;

                // Real-room branch: the guest list comes from every stay recorded in room odaId. An
                // empty or null result leaves the picker with no data and no value, so the form
                // cannot pick a guest for that room.
                var MusteriView = (crmYorumAnaBindingSource.DataSource as CrmYorumAna).OdadaKonaklamisTumMusteriler(Convert.ToInt32(odaId));
               
                if (MusteriView == null || MusteriView.Count() == 0)
                {
                    lookUpEditBatu.Properties.DataSource = null;
                    lookUpEditBatu.EditValue = null;
                }
                else
                {
                    // The old data source and value are cleared first so a row from the previous
                    // room is not kept as the value once the new list is bound.
                    lookUpEditBatu.Properties.DataSource = null;
                    lookUpEditBatu.EditValue = null;
                    lookUpEditBatu.Properties.DataSource = MusteriView;
                    lookUpEditBatu.Properties.ForceInitialize();
             
                    // PopulateColumns builds one column per HistoryMusteriView property. Only
                    // after that can the RezId and MusteriId columns be looked up by name and
                    // hidden.
                    lookUpEditBatu.Properties.PopulateColumns();
                    lookUpEditBatu.Properties.Columns["RezId"].Visible = false;
                    lookUpEditBatu.Properties.Columns["MusteriId"].Visible = false;

                    (AnaModel as CrmYorumAna).MusteriId = null;
                    (AnaModel as CrmYorumAna).RezId = null;
                    // Both ids are matched because the same guest can appear once per stay in this
                    // room. For example, musid 7 and rezid 12 select only the row whose MusteriId
                    // is 7 and RezId is 12. FirstOrDefault leaves the picker empty when no row
                    // matches.
                    if (musid.HasValue)
                    {
                        lookUpEditBatu.EditValue = MusteriView.FirstOrDefault(x => x.MusteriId == musid && x.RezId == rezid);
                    }

                }
            }
        }

        public override void IMailGonder(object sender, EventArgs e)
        {
            base.IMailGonder(sender, e);
        }

        /// <summary>
        /// Opens the guest search dialog modally. A result with a room fills the guest list for
        /// that room first, because setting lkpEditOda.EditValue from code does not raise CloseUp.
        /// No guest is preselected from the result.
        /// </summary>
        private void BtnAra_Click(object sender, EventArgs e)
        {
            MusteriAra frmMusteriAra = new MusteriAra();
            MusteriAraView SeciliData = new MusteriAraView();
            frmMusteriAra.ShowDialog();
            SeciliData = frmMusteriAra.FormResult;
            if (SeciliData != null)
            {
                if (SeciliData.OdaId != null)
                {
                    LookUpEditOdaDoldur(SeciliData.OdaId.Value);
                }
                lkpEditOda.EditValue = SeciliData.OdaId;
            }
        }
        private void LkpEditMusteri_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LookUpEditAsya lkpedit = sender as LookUpEditAsya;
        }
        private void LkpEditOda_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Only CRM rooms get the guest name appended. The text becomes the room's display
            // text, then " - ", then its MisafirAdSoyad from the in-memory cache. When the cache
            // has no such room, the text is left as is.
            if (checkEditAsya1.Checked)
            {
                CrmOda SeciliData = Velrevex.Interface.Data.ReadRam<CrmOda>(e.Value as int?);
                if (SeciliData != null)
                {
                    e.DisplayText = e.DisplayText + " - " + SeciliData.MisafirAdSoyad;
                }
            }
        }

        /// <summary>
        /// Switching room source rebuilds the room list and resets the related fields through
        /// OdaNoDoldur.
        /// </summary>
        private void CheckEditAsya1_CheckedChanged(object sender, EventArgs e)
        {
            OdaNoDoldur();
        }
        private void Properties_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var musteri = e.Value as HistoryMusteriView;
            if (musteri != null)
            {
                e.DisplayText = musteri.Adsoyad;
            }

        }

        private void GridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            CrmYorumSiralarOSBGirisUC.DataSource = (crmYorumAnaBindingSource.DataSource as CrmYorumAna).CrmYorumSiralar.FirstOrDefault();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only. No model is assigned, so none of the data-loading steps run.
        /// </summary>
        public FrmOSBGiris()
        {
            Init();
        }

        /// <summary>
        /// Order matters here. First the model is chosen, then AnaModel and entity are set,
        /// BasedenView and DataSourceAt bind it, layout items are hidden, "Connection" presets are
        /// applied, DataDoldur fills the lookups, and OnBurodanGelenModel applies "Rezid" presets
        /// and decides which room controls are visible.
        /// </summary>
        public FrmOSBGiris(LinkIViewModel entity)
        {
            Init();

            parameters = entity.parametreler;
            // "Context" mode edits a record inside a caller's DbContext. The caller passes the
            // model as "Mod", or else it is created from the first id with that context. kaydetsiz
            // is then set, and OnKaydet and OnSil do not save through base.
            if ((parameters as BasitParams).CheckParamsIfExist("Context"))
            {
                var context = entity.parametreler.GetParam("Context") as IAsyaDBContext;
                var gelenModel = entity.parametreler.GetParam("Mod") as CrmYorumAna;
                
                // A passed model is attached to the given context, and this form is removed as
                // error receiver from the model and each row. BasedenView then sets this form
                // again on each row.
                if (gelenModel!=null)
                {
                    (entity.parametreler.GetParam("Mod") as CrmYorumAna).SetContext(context as System.Data.Entity.DbContext);
                        (entity.parametreler.GetParam("Mod") as CrmYorumAna).UnSetHataAlici(this);
                    (entity.parametreler.GetParam("Mod") as CrmYorumAna).CrmYorumSiralar.ToList().ForEach(x => x.UnSetHataAlici(this));
                    baseentity =(entity.parametreler.GetParam("Mod") as CrmYorumAna);
                }
                else
                baseentity =(CrmYorumAna)GenelStaticler.AsyaData.CreateModel(typeof(CrmYorumAna),entity.idler.FirstOrDefault().Value, context);
                kaydetsiz = true;
            }
            else
            {
                // Without "Context", the model is created from the link's view type and entity.
                baseentity = (CrmYorumAna)GenelStaticler.AsyaData.CreateModel(entity.ViewType, entity);
            }
            
            AnaModel = baseentity;
            this.entity = entity;
            BasedenView();
            DataSourceAt();
            // The room picker, search button and text displays start hidden. OnBurodanGelenModel
            // shows either the two text items ("Connection") or the picker and the button.
            layoutControlItem1.Visibility = LayoutVisibility.Never;

            layoutControlItem7.Visibility = LayoutVisibility.Never;
            layoutControlItem8.Visibility = LayoutVisibility.Never;
            layoutControlItem4.Visibility = LayoutVisibility.Never;
            // "Connection" presets the room from the parameters. CrmRoomId, when present, wins
            // over the RoomId, GuestId and RezId trio. The reservation group is then disabled so
            // the user cannot change it.
            if ((entity.parametreler as BasitParams).CheckParamsIfExist("Connection"))
            {
                if (entity.parametreler.GetParam("CrmRoomId") != null)
                {
                    (AnaModel as CrmYorumAna).CrmOdaId = (int)entity.parametreler.GetParam("CrmRoomId");
                }
                else
                {
                    (AnaModel as CrmYorumAna).OdaId = (int)entity.parametreler.GetParam("RoomId");
                    (AnaModel as CrmYorumAna).MusteriId = (int)entity.parametreler.GetParam("GuestId");
                    (AnaModel as CrmYorumAna).RezId = (int)entity.parametreler.GetParam("RezId");
                }
                layoutControlGroup3.Enabled = false;
            }
            DataDoldur();
            this.Load += FrmOSBGiris_Load;
            OnBurodanGelenModel();
        }
        /// <summary>
        /// Applies the "Rezid" presets and the visibility choice left open by the constructor. It
        /// runs after DataDoldur, so the room list is already loaded when the room editor is set.
        /// </summary>
        void OnBurodanGelenModel()
        {
            if ((entity.parametreler as BasitParams).CheckParamsIfExist("Rezid"))
            {
                if (entity.parametreler.GetParam("Odaid") != null)
                {
                    (AnaModel as CrmYorumAna).OdaId = (int)entity.parametreler.GetParam("Odaid");
                    lkpEditOda.EditValue= (AnaModel as CrmYorumAna).OdaId;
                }
                    
                    // LookUpEditOdaDoldur clears MusteriId and RezId on the model. That is why the
                    // parameter values are written back right after this call, not before it.
                    LookUpEditOdaDoldur((AnaModel as CrmYorumAna).OdaId.Value, (int?)entity.parametreler.GetParam("Musid"), (int?)entity.parametreler.GetParam("Rezid"));
                    if (entity.parametreler.GetParam("Rezid") != null)
                    {
                        (AnaModel as CrmYorumAna).RezId = (int)entity.parametreler.GetParam("Rezid");
                    }
                    if (entity.parametreler.GetParam("Musid") != null)
                    {
                        (AnaModel as CrmYorumAna).MusteriId = (int)entity.parametreler.GetParam("Musid");
                    }
                // With a preset reservation, the room picker, the checkbox and the search button
                // are disabled.
                layoutControlItem1.Enabled = false;
                layoutControlItem5.Enabled = false;
                layoutControlItem4.Enabled = false;
            }

            if ((entity.parametreler as BasitParams).CheckParamsIfExist("Connection"))
            {
                layoutControlItem7.Visibility = LayoutVisibility.Always;
                layoutControlItem8.Visibility = LayoutVisibility.Always;
                

                // Names are read from the in-memory cache, skipping deleted rows. A missing room
                // or guest shows as an empty string.
                var oda = Velrevex.Interface.Data.ReadRam<Oda>(x => x.Silinmis == false).FirstOrDefault(x=>x.Id== (AnaModel as CrmYorumAna).OdaId);
                txtOda.EditValue = oda != null ? oda.Adi : "";
                var musteri = Velrevex.Interface.Data.ReadRam<Musteri>(x=>x.Silinmis==false).FirstOrDefault(x=>x.Id== (AnaModel as CrmYorumAna).MusteriId);
                txtRezBilgileri.EditValue = musteri != null ? musteri.Adsoyad : "";
            }
            else
            {
                layoutControlItem1.Visibility = LayoutVisibility.Always;
                layoutControlItem4.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Runs at Load, after DataDoldur has filled the staff list. For a new record with no staff
        /// member, it maps KullaniciId to a Kullanici, then to the CrmPersonel with the same Kodu,
        /// and preselects that staff member.
        /// </summary>
        private void FrmOSBGiris_Load(object sender, EventArgs e)
        {
            if ((ViewModel as CrmYorumAna).CrmPersonelId==null &&(ViewModel as CrmYorumAna).Id==0)
            {
                if ((ViewModel as CrmYorumAna).KullaniciId != 0 && (ViewModel as CrmYorumAna).KullaniciId != null)
                {
                    var Kullanici = Velrevex.Interface.Data.ReadRam<Kullanici>(x => x.Silinmis == false&&x.Id== (ViewModel as CrmYorumAna).KullaniciId).FirstOrDefault();
                    var personel = Kullanici == null ? null : Velrevex.Interface.Data.ReadRam<CrmPersonel>(x => x.Silinmis == false && x.Kodu == Kullanici.Kodu).FirstOrDefault();
                    // The staff member is set only when the lookup's list holds the same Kodu, so
                    // the editor never gets a value it cannot display.
                    if (personel!=null&& (CrmPersonelIdLookUpEditAsya.Properties.DataSource as List<CrmPersonel>).Where(x=>x.Kodu==personel.Kodu).Count()>0)
                    {
                        CrmPersonelIdLookUpEditAsya.EditValue = personel.Id;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the room list and the staff list. For saved records it restores the room and guest
        /// selection and locks the reservation controls.
        /// </summary>
        private void DataDoldur()
        {
            // Runs first so the room list matches CrmOdaId before any room value is set. Setting
            // the checkbox there can raise CheckedChanged, which runs OdaNoDoldur once more with
            // the same value.
            OdaNoDoldur();
            CrmPersonelIdLookUpEditAsya.Properties.DataSource = OrtakMethod.CrmPersoneller();

            if (AnaModel.Id != 0)
            {
                CrmPersonelIdLookUpEditAsya.EditValue = (AnaModel as CrmYorumAna).CrmPersonelId;
            }

            // Records without CrmOdaId use a real room. The guest list is rebuilt from the stored
            // reservation read back from the server.
            if (AnaModel.Id>0)
            {
                if (!(AnaModel as CrmYorumAna).CrmOdaId.HasValue)
                {


                    // Holds whatever guest list was bound before MusteriDoldur replaces it. An
                    // empty list when none was bound.
                    List<HistoryMusteriView> oncekiMusteriler = new List<HistoryMusteriView>();
                    if (lookUpEditBatu.Properties.DataSource != null)
                        oncekiMusteriler = lookUpEditBatu.Properties.DataSource as List<HistoryMusteriView>;

                    var gelenData = Velrevex.Interface.Data.ReadSrv<CrmYorumAna>(y => y.Id == AnaModel.Id).FirstOrDefault();

                    if (gelenData != null)
                    {
                       MusteriDoldur(gelenData);

                        // When the stored guest was not in the earlier list, the form locks the
                        // reservation. It sets the guest, reservation and room from the stored
                        // record, and disables the room, the search button, the guest picker and
                        // the checkbox.
                        if (oncekiMusteriler.Where(x1 => x1.RezId == gelenData.RezId && x1.MusteriId == gelenData.MusteriId).Count() == 0)
                        {
                            lkpEditOda.ReadOnly = true;
                            (crmYorumAnaBindingSource.DataSource as CrmYorumAna).MusteriId = gelenData.MusteriId;
                            lookUpEditBatu.EditValue = ((lookUpEditBatu.Properties.DataSource as List<HistoryMusteriView>).Where(x1 => x1.RezId == gelenData.RezId && x1.MusteriId == gelenData.MusteriId)).FirstOrDefault();
                            (crmYorumAnaBindingSource.DataSource as CrmYorumAna).RezId = gelenData.RezId;
                            ((LookUpEditAsya)lkpEditOda).EditValue = gelenData.OdaId;
                            btnAra.Enabled = false;
                            lookUpEditBatu.Enabled = false;
                            checkEditAsya1.Enabled = false;
                        }
                        else
                        {
                            lookUpEditBatu.EditValue = ((lookUpEditBatu.Properties.DataSource as List<HistoryMusteriView>).Where(x1 => x1.RezId == gelenData.RezId && x1.MusteriId == gelenData.MusteriId)).FirstOrDefault();

                        }
                    }
                }
                else
                {
                    // A saved CRM-room record shows its room with every room control disabled, so
                    // its room and guest cannot be changed.
                    lkpEditOda.EditValue = (AnaModel as CrmYorumAna).CrmOdaId;
                    checkEditAsya1.Enabled = false;
                    lkpEditOda.Enabled = false;
                    btnAra.Enabled = false;
                    lookUpEditBatu.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Rebuilds the guest picker from one reservation. It collects the distinct MusteriId
        /// values of non-deleted GecelemeMusteri rows whose non-deleted Geceleme has Gun equal to
        /// GenelStaticler.NullDay and this RezId. Then it reads each guest and pairs them with the
        /// reservation's Id and dates.
        /// </summary>
        void MusteriDoldur(CrmYorumAna gelenData)
        {
            // GroupBy on MusteriId yields each guest once, even when they have several matching
            // rows.
            IEnumerable<int> GelenMusteriler = Velrevex.Interface.Data.ReadSrv<GecelemeMusteri>(x => x.Silinmis == false && x.Geceleme.Gun == GenelStaticler.NullDay && x.Geceleme.Silinmis == false && x.Geceleme.RezId == gelenData.RezId, new string[] { "Geceleme" }).ToList().GroupBy(x => x.MusteriId).Select(xc => xc.Key);
            List<HistoryMusteriView> musteriler=new List<HistoryMusteriView>();
            var rez = Velrevex.Interface.Data.ReadSrv<Rez>(x => x.Id == gelenData.RezId).FirstOrDefault();
            // Each guest costs one server read. The list has one HistoryMusteriView per distinct
            // guest, all sharing the same RezId, CinTarih and CoutTarih.
            foreach (var msId in GelenMusteriler)
            {
                Musteri musteri = Velrevex.Interface.Data.ReadSrv<Musteri>(x => x.Id == msId).FirstOrDefault();
                musteriler.Add(new HistoryMusteriView { Adsoyad=musteri.Adsoyad, RezId=rez.Id, CinTarih=rez.CinTarih, CoutTarih=rez.CoutTarih, MusteriId=msId, });
            }
            lookUpEditBatu.Properties.DataSource = musteriler ;
        }

        /// <summary>
        /// Loads the room list for the current checkbox state. For saved records the state comes
        /// from CrmOdaId: checked when it has a value, unchecked otherwise.
        /// </summary>
        private void OdaNoDoldur()
        {
            if (AnaModel.Id>0)
            {
                if ((AnaModel as CrmYorumAna).CrmOdaId != null)
                    checkEditAsya1.Checked = true;
                else
                    checkEditAsya1.Checked = false;
            }

            // CRM-room mode clears OdaId, MusteriId and RezId on the model. It also disables the
            // search button and guest picker, because CRM rooms carry no reservation.
            if (checkEditAsya1.Checked)
            {
                lkpEditOda.Properties.DataSource = null;
                lkpEditOda.Properties.PopulateColumns();
                lkpEditOda.Properties.ForceInitialize();
                var Odalar = OrtakMethod.CrmHayaliOdalar();
                
                // The projection keeps MisafirAdSoyad so LkpEditOda_CustomDisplayText has the
                // guest name to show. It is sorted by Adi for the dropdown.
                lkpEditOda.Properties.DataSource = Odalar.OrderBy(x => x.Adi).Select(x => new
                {
                    x.Adi,
                    x.MisafirAdSoyad,
                    x.Id,
                    x.Pasif,
                    x.Silinmis
                }).ToList();
                (crmYorumAnaBindingSource.DataSource as CrmYorumAna).MusteriId = null;
                (crmYorumAnaBindingSource.DataSource as CrmYorumAna).RezId = null;
                (crmYorumAnaBindingSource.DataSource as CrmYorumAna).OdaId = null;
                lkpEditOda.Properties.PopulateColumns();
                lkpEditOda.Properties.ForceInitialize();
                btnAra.Enabled = false;
                lookUpEditBatu.Enabled = false;
                lookUpEditBatu.EditValue = null;
                lookUpEditBatu.Properties.DataSource = null;
            }
            else
            {
                // Real-room mode enables search and guest choice. CrmOdaId is not cleared here but
                // in LookUpEditOdaDoldur, once a room is picked.
                lkpEditOda.Properties.DataSource = null;
                lkpEditOda.Properties.PopulateColumns();
                lkpEditOda.Properties.ForceInitialize();
                var Odalar = (crmYorumAnaBindingSource.DataSource as CrmYorumAna).TumOdalar();
                
                lkpEditOda.Properties.DataSource = Odalar.OrderBy(x => x.Adi).Select(x => new
                {
                    x.Adi,
                    x.Id,
                    x.Silinmis,
                    x.Pasif
                });
                lkpEditOda.Properties.PopulateColumns();
                lkpEditOda.Properties.ForceInitialize();
                btnAra.Enabled = true;
                lookUpEditBatu.Enabled = true;
            }
        }
        /// <summary>
        /// Binds the model to the form and the rows control, and sets the record date for new
        /// records.
        /// </summary>
        public void DataSourceAt()
        {
            

            // Replaces the designer's type-only data source with the model instance, so the date
            // editor, the staff editor and the rows control bind to it.
            crmYorumAnaBindingSource.DataSource = ViewModel;
            // New records take OnburoParams.OnburoTarihi as KayitTarih and validate that field at
            // once. OnPropertyChanged then refreshes the bound date editor for new and saved
            // records alike.
            if (AnaModel.Id == 0)
            {
                (AnaModel as CrmYorumAna).KayitTarih = OnburoParams.OnburoTarihi.AddDays(-1);
                (AnaModel as CrmYorumAna).KayitTarih = OnburoParams.OnburoTarihi;
                (AnaModel as CrmYorumAna).IcValidate("KayitTarih");

            }
            (AnaModel as CrmYorumAna).OnPropertyChanged("KayitTarih");
            // The rows control gets both the row collection and the parent model.
            CrmYorumSiralarOSBGirisUC.DataSource = (AnaModel as CrmYorumAna).CrmYorumSiralar;
            CrmYorumSiralarOSBGirisUC.SingleDataSource = AnaModel;
        }
        /// <summary>
        /// In "Context" mode the record is not saved here. A new record is removed and re-added to
        /// the caller's Musteri collection, so repeated saves leave it there once, and the dialog
        /// closes with OK.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            if ((parameters as BasitParams).CheckParamsIfExist("Context"))
            {
                var Mus = (parameters as BasitParams).GetParam("Mus") as Musteri;
                if (AnaModel.Id == 0)
                {
                    Mus.MusteriCrmYorumAnalar.Remove(AnaModel as CrmYorumAna);
                    Mus.MusteriCrmYorumAnalar.Add(AnaModel as CrmYorumAna);
                }
                DialogResult = DialogResult.OK;
            }
            else
            {
                // Rows deleted before ever being saved (Silinmis and Id 0) are dropped from the
                // collection before base.OnKaydet.
                if ((AnaModel as CrmYorumAna).CrmYorumSiralar.Where(x => x.Silinmis == true && x.Id == 0).Count() != 0)
                {
                    var Silinenler = (AnaModel as CrmYorumAna).CrmYorumSiralar.Where(x => x.Silinmis == true && x.Id == 0).ToList();
                    foreach (var item in Silinenler)
                    {
                        (AnaModel as CrmYorumAna).CrmYorumSiralar.Remove(item);
                    }
                }

                // The Id is captured before saving. A change afterwards (0 to a new key) marks a
                // newly created record, and only then is MGBMailGonder called.
                int tmpId = AnaModel.Id;

                base.OnKaydet(sender, e);
                CrmCommonWorks CrmCommonClassesWorks = new CrmCommonWorks(AnaModel.GetRep() as System.Data.Entity.DbContext);
                if (tmpId != AnaModel.Id)
                    CrmCommonClassesWorks.CrmYorumAnaService.MGBMailGonder(AnaModel as CrmYorumAna);
                // Opens a fresh entry form after each regular save.
                CrmYorumAna.YeniFormAc();
          
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }
        /// <summary>
        /// ViewModel is set from AnaModel, and every CrmYorumSira row gets this form as its error
        /// receiver.
        /// </summary>
        public override void BasedenView()
        {
          
            ViewModel = (IViewModel)AnaModel;
            CrmYorumAna anaModel = (CrmYorumAna)AnaModel;
            foreach (CrmYorumSira item in anaModel.CrmYorumSiralar)
            {
                item.SetHataAlici(this);
            }
            
        }

        /// <summary>
        /// In "Context" mode deletion only sets Silinmis on the matching entry in the caller's
        /// collection and closes with OK. Otherwise base.OnSil handles it.
        /// </summary>
        public override void OnSil(object sender, EventArgs e)
        {
  
            if ((parameters as BasitParams).CheckParamsIfExist("Context"))
            {
                var Mus = (parameters as BasitParams).GetParam("Mus") as Musteri;
                // Unsaved records share Id 0, so they are matched by reference. Saved ones are
                // matched by Id. For example, a record with Id 0 matches only this exact object,
                // and one with Id 42 matches any entry whose Id is 42.
                var kayit = Mus.MusteriCrmYorumAnalar.FirstOrDefault(x => AnaModel.Id == 0 ? ReferenceEquals(x, AnaModel) : x.Id == AnaModel.Id);
                if (kayit != null)
                    kayit.Silinmis = true;
                DialogResult = DialogResult.OK;
            }
            else
            {
                base.OnSil(sender,e);
            }
           
        }
         /// <summary>
         /// Loads the guest's surveys into grdAnket for real-room records with a reservation.
         /// CRM-room records or those without RezId get a warning and are sent back to the first
         /// tab.
         /// </summary>
         void AnketDoldur()
        {
            if ((AnaModel as CrmYorumAna).RezId != null && (AnaModel as CrmYorumAna).CrmOdaId==null)
            {
                CrmCommonWorks works = new CrmCommonWorks(AnaModel.GetRep() as System.Data.Entity.DbContext);
                var misafirAnketleri = works.CrmYorumAnaService.MisafirAnketleri(AnaModel as CrmYorumAna);
                grdAnket.DataSource = misafirAnketleri;
                if (misafirAnketleri.Count()!=0)
                {
                    // The Adsoyad column is added to the MusteriId lookup only once, so reopening
                    // the tab does not add duplicate columns.
                    if (grdAnket.LookupCollection.Where(x=>x.Key=="MusteriId").FirstOrDefault().Value.Columns.Where(x1 => x1.FieldName == "Adsoyad").Count() == 0)
                        grdAnket.LookupCollection.Where(x => x.Key == "MusteriId").FirstOrDefault().Value.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo { FieldName = "Adsoyad", Caption = "Adsoyad" });
                    grdAnket.LookupCollection.Where(x => x.Key == "MusteriId").FirstOrDefault().Value.DisplayMember = "Adsoyad";
                    // The grid is read-only with no new-item row. Surveys are only viewed, through
                    // the button column.
                    grdAnket.GetView().Columns["CrmOdaId"].Visible = false;
                    grdAnket.GetView().Columns["AnketId"].Visible = false;
                    grdAnket.GetView().OptionsBehavior.ReadOnly = true;
                    gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                }
                else
                {
                    // An empty result also moves back to the first tab before the warning.
                    tabbedControlGroup1.SelectedTabPageIndex = 0;
                    GenelStaticler.UserMessages.MesajVer("Anket Kaydı Bulunamadı", AsyaMessageBoxButtons.Ok, AsyaMessageBoxIcon.Warning);
                }
            }
            else
            {
                tabbedControlGroup1.SelectedTabPageIndex = 0;
                GenelStaticler.UserMessages.MesajVer("Anket Kaydı Bulunamadı", AsyaMessageBoxButtons.Ok, AsyaMessageBoxIcon.Warning);
            }

        }
        /// <summary>
        /// components owns crmYorumAnaBindingSource and anketBindingSource, which were created with
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A record group (date and staff), a reservation group (checkbox, room
        /// picker, search button, guest picker and the two text displays) and two tabs: the rows
        /// control and the survey grid. The survey grid's last column holds the button handled by
        /// RepositoryItemButtonEdit1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOSBGiris));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lkpEditOda = new Velrevex.Base.Components.LookUpEditAsya();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditAsya1 = new Velrevex.Base.Components.CheckEditAsya();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAra = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtOda = new Velrevex.Base.Components.VelrevexTextEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtRezBilgileri = new Velrevex.Base.Components.TextEditAsya();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditBatu = new DevExpress.XtraEditors.LookUpEdit();
            this.CrmYorumSiralarOSBGirisUC = new Velrevex.Base.Components.UserContol.OSBGirisUC();
            this.crmYorumAnaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.KayitTarihDateEditAsya = new Velrevex.Base.Components.DateEditAsya();
            this.ItemForKayitTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCrmPersonelId = new DevExpress.XtraLayout.LayoutControlItem();
            this.CrmPersonelIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Velrevex.Crm.MGB.WaitForm1), true, true);
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grdAnket = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.anketBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAnketId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMusteriId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCrmOdaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnketTemaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGirisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGirisZaman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEditOda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAsya1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRezBilgileri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBatu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmYorumAnaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditAsya.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKayitTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmPersonelId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmPersonelIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAnket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anketBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.lookUpEditBatu);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtRezBilgileri);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtOda);
            this.velrevexDataLayoutControl1.Controls.Add(this.grdAnket);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnAra);
            this.velrevexDataLayoutControl1.Controls.Add(this.checkEditAsya1);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmYorumSiralarOSBGirisUC);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpEditOda);
            this.velrevexDataLayoutControl1.Controls.Add(this.KayitTarihDateEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmPersonelIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.DataSource = this.crmYorumAnaBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1227, 774);
            this.velrevexDataLayoutControl1.Controls.SetChildIndex(this.CrmPersonelIdLookUpEditAsya, 0);
            this.velrevexDataLayoutControl1.Controls.SetChildIndex(this.KayitTarihDateEditAsya, 0);
            this.velrevexDataLayoutControl1.Controls.SetChildIndex(this.lkpEditOda, 0);
            this.velrevexDataLayoutControl1.Controls.SetChildIndex(this.CrmYorumSiralarOSBGirisUC, 0);
            this.velrevexDataLayoutControl1.Controls.SetChildIndex(this.checkEditAsya1, 0);
            this.velrevexDataLayoutControl1.Controls.SetChildIndex(this.btnAra, 0);
            this.velrevexDataLayoutControl1.Controls.SetChildIndex(this.grdAnket, 0);
            this.velrevexDataLayoutControl1.Controls.SetChildIndex(this.txtOda, 0);
            this.velrevexDataLayoutControl1.Controls.SetChildIndex(this.txtRezBilgileri, 0);
            this.velrevexDataLayoutControl1.Controls.SetChildIndex(this.lookUpEditBatu, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup3,
            this.tabbedControlGroup1,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1227, 774);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 774);
            this.pcNavigation.Size = new System.Drawing.Size(1227, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1223, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 805);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(1227, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1221, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1221, 53);
            // 
            // lkpEditOda
            // 
            this.lkpEditOda.EnterMoveNextControl = true;
            this.lkpEditOda.Location = new System.Drawing.Point(469, 82);
            this.lkpEditOda.MaximumSize = new System.Drawing.Size(270, 0);
            this.lkpEditOda.Name = "lkpEditOda";
            this.lkpEditOda.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpEditOda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpEditOda.Properties.NullText = "";
            this.lkpEditOda.Size = new System.Drawing.Size(208, 20);
            this.lkpEditOda.StyleController = this.velrevexDataLayoutControl1;
            this.lkpEditOda.TabIndex = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.CustomizationFormText = "Otel Rezervasyon Bilgileri";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroup3.Location = new System.Drawing.Point(326, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(399, 180);
            this.layoutControlGroup3.Text = "Otel Rezervasyon Bilgileri";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lkpEditOda;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "Oda No";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(331, 26);
            this.layoutControlItem1.Text = "Oda No";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEditAsya1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // checkEditAsya1
            // 
            this.checkEditAsya1.Location = new System.Drawing.Point(350, 58);
            this.checkEditAsya1.Name = "checkEditAsya1";
            this.checkEditAsya1.Properties.Caption = "CRM Odaları Göster";
            this.checkEditAsya1.Size = new System.Drawing.Size(371, 20);
            this.checkEditAsya1.StyleController = this.velrevexDataLayoutControl1;
            this.checkEditAsya1.TabIndex = 12;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnAra;
            this.layoutControlItem4.Location = new System.Drawing.Point(331, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(44, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // btnAra
            // 
            this.btnAra.AlternateIslem = false;
            this.btnAra.ButonActionIzin = null;
            this.btnAra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAra.ImageOptions.Image")));
            this.btnAra.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAra.InterfaceId = 0;
            this.btnAra.layoutitem = null;
            this.btnAra.Location = new System.Drawing.Point(681, 82);
            this.btnAra.MaximumSize = new System.Drawing.Size(40, 0);
            this.btnAra.MinimumSize = new System.Drawing.Size(40, 0);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(40, 22);
            this.btnAra.StyleController = this.velrevexDataLayoutControl1;
            this.btnAra.TabIndex = 38;
            this.btnAra.TabloId = 0;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtOda;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem7.Text = "Oda No";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(107, 13);
            // 
            // txtOda
            // 
            this.txtOda.Location = new System.Drawing.Point(469, 132);
            this.txtOda.Name = "txtOda";
            this.txtOda.Size = new System.Drawing.Size(252, 20);
            this.txtOda.StyleController = this.velrevexDataLayoutControl1;
            this.txtOda.TabIndex = 40;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtRezBilgileri;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem8.Text = "Rezervasyon Bilgileri";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(107, 13);
            // 
            // txtRezBilgileri
            // 
            this.txtRezBilgileri.Location = new System.Drawing.Point(469, 156);
            this.txtRezBilgileri.Name = "txtRezBilgileri";
            this.txtRezBilgileri.Size = new System.Drawing.Size(252, 20);
            this.txtRezBilgileri.StyleController = this.velrevexDataLayoutControl1;
            this.txtRezBilgileri.TabIndex = 41;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lookUpEditBatu;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(375, 24);
            this.layoutControlItem9.Text = "Rezervasyon Bilgileri";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(107, 13);
            // 
            // lookUpEditBatu
            // 
            this.lookUpEditBatu.Location = new System.Drawing.Point(469, 108);
            this.lookUpEditBatu.Name = "lookUpEditBatu";
            this.lookUpEditBatu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditBatu.Properties.NullText = "";
            this.lookUpEditBatu.Size = new System.Drawing.Size(252, 20);
            this.lookUpEditBatu.StyleController = this.velrevexDataLayoutControl1;
            this.lookUpEditBatu.TabIndex = 42;
            // 
            // CrmYorumSiralarOSBGirisUC
            // 
            this.CrmYorumSiralarOSBGirisUC.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.crmYorumAnaBindingSource, "CrmYorumSiralar", true));
            this.CrmYorumSiralarOSBGirisUC.DataSource = null;
            this.CrmYorumSiralarOSBGirisUC.Location = new System.Drawing.Point(24, 227);
            this.CrmYorumSiralarOSBGirisUC.Name = "CrmYorumSiralarOSBGirisUC";
            this.CrmYorumSiralarOSBGirisUC.SingleDataSource = null;
            this.CrmYorumSiralarOSBGirisUC.Size = new System.Drawing.Size(1179, 523);
            this.CrmYorumSiralarOSBGirisUC.TabIndex = 10;
            // 
            // crmYorumAnaBindingSource
            // 
            this.crmYorumAnaBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmYorumAna);
            // 
            // KayitTarihDateEditAsya
            // 
            this.KayitTarihDateEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumAnaBindingSource, "KayitTarih", true));
            this.KayitTarihDateEditAsya.EditValue = null;
            this.KayitTarihDateEditAsya.Location = new System.Drawing.Point(143, 58);
            this.KayitTarihDateEditAsya.Name = "KayitTarihDateEditAsya";
            this.KayitTarihDateEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KayitTarihDateEditAsya.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KayitTarihDateEditAsya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.KayitTarihDateEditAsya.Size = new System.Drawing.Size(179, 20);
            this.KayitTarihDateEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.KayitTarihDateEditAsya.TabIndex = 8;
            // 
            // ItemForKayitTarih
            // 
            this.ItemForKayitTarih.Control = this.KayitTarihDateEditAsya;
            this.ItemForKayitTarih.Location = new System.Drawing.Point(0, 0);
            this.ItemForKayitTarih.Name = "ItemForKayitTarih";
            this.ItemForKayitTarih.Size = new System.Drawing.Size(302, 24);
            this.ItemForKayitTarih.Text = "Kayit Tarih";
            this.ItemForKayitTarih.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKayitTarih,
            this.ItemForCrmPersonelId});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(326, 180);
            this.layoutControlGroup4.Text = "Kayıt Bilgileri";
            // 
            // ItemForCrmPersonelId
            // 
            this.ItemForCrmPersonelId.Control = this.CrmPersonelIdLookUpEditAsya;
            this.ItemForCrmPersonelId.Location = new System.Drawing.Point(0, 24);
            this.ItemForCrmPersonelId.Name = "ItemForCrmPersonelId";
            this.ItemForCrmPersonelId.Size = new System.Drawing.Size(302, 98);
            this.ItemForCrmPersonelId.Text = "Anketi Yapan Personel";
            this.ItemForCrmPersonelId.TextSize = new System.Drawing.Size(107, 13);
            // 
            // CrmPersonelIdLookUpEditAsya
            // 
            this.CrmPersonelIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumAnaBindingSource, "CrmPersonelId", true));
            this.CrmPersonelIdLookUpEditAsya.EnterMoveNextControl = true;
            this.CrmPersonelIdLookUpEditAsya.Location = new System.Drawing.Point(143, 82);
            this.CrmPersonelIdLookUpEditAsya.Name = "CrmPersonelIdLookUpEditAsya";
            this.CrmPersonelIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CrmPersonelIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CrmPersonelIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.CrmPersonelIdLookUpEditAsya.Size = new System.Drawing.Size(179, 20);
            this.CrmPersonelIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.CrmPersonelIdLookUpEditAsya.TabIndex = 9;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 180);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup5;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1207, 574);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup2});
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup5.Size = new System.Drawing.Size(1183, 527);
            this.layoutControlGroup5.Text = "Yapılan MGBler";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.CrmYorumSiralarOSBGirisUC;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1183, 527);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1183, 527);
            this.layoutControlGroup2.Text = "Yapılan Anketler";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.grdAnket;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1183, 527);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // grdAnket
            // 
            this.grdAnket.AnaGridLayoutControl = null;
            this.grdAnket.DataSource = this.anketBindingSource;
            this.grdAnket.filtilkref = 0;
            this.grdAnket.Glink = null;
            this.grdAnket.GrafikAlanlar = null;
            this.grdAnket.GrafikController = null;
            this.grdAnket.Location = new System.Drawing.Point(24, 227);
            this.grdAnket.MainView = this.gridView1;
            this.grdAnket.Name = "grdAnket";
            this.grdAnket.PreventDefaultValidateRow = false;
            this.grdAnket.RefFiltreAct = null;
            this.grdAnket.Repository = null;
            this.grdAnket.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grdAnket.Size = new System.Drawing.Size(1179, 523);
            this.grdAnket.TabIndex = 39;
            this.grdAnket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.grdAnket.ViewHolder = null;
            // 
            // anketBindingSource
            // 
            this.anketBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.Anket);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAnketId,
            this.colMusteriId,
            this.colOdaId,
            this.colCrmOdaId,
            this.colAnketTemaId,
            this.colFormNo,
            this.colGirisTarihi,
            this.colGirisZaman,
            this.gridColumn1});
            this.gridView1.GridControl = this.grdAnket;
            this.gridView1.Name = "gridView1";
            // 
            // colAnketId
            // 
            this.colAnketId.FieldName = "AnketId";
            this.colAnketId.Name = "colAnketId";
            this.colAnketId.Visible = true;
            this.colAnketId.VisibleIndex = 5;
            // 
            // colMusteriId
            // 
            this.colMusteriId.FieldName = "MusteriId";
            this.colMusteriId.Name = "colMusteriId";
            this.colMusteriId.Visible = true;
            this.colMusteriId.VisibleIndex = 2;
            // 
            // colOdaId
            // 
            this.colOdaId.FieldName = "OdaId";
            this.colOdaId.Name = "colOdaId";
            this.colOdaId.Visible = true;
            this.colOdaId.VisibleIndex = 7;
            // 
            // colCrmOdaId
            // 
            this.colCrmOdaId.FieldName = "CrmOdaId";
            this.colCrmOdaId.Name = "colCrmOdaId";
            this.colCrmOdaId.Visible = true;
            this.colCrmOdaId.VisibleIndex = 4;
            // 
            // colAnketTemaId
            // 
            this.colAnketTemaId.FieldName = "AnketTemaId";
            this.colAnketTemaId.Name = "colAnketTemaId";
            this.colAnketTemaId.Visible = true;
            this.colAnketTemaId.VisibleIndex = 3;
            // 
            // colFormNo
            // 
            this.colFormNo.FieldName = "FormNo";
            this.colFormNo.Name = "colFormNo";
            this.colFormNo.Visible = true;
            this.colFormNo.VisibleIndex = 6;
            // 
            // colGirisTarihi
            // 
            this.colGirisTarihi.FieldName = "GirisTarihi";
            this.colGirisTarihi.Name = "colGirisTarihi";
            this.colGirisTarihi.Visible = true;
            this.colGirisTarihi.VisibleIndex = 0;
            // 
            // colGirisZaman
            // 
            this.colGirisZaman.FieldName = "GirisZaman";
            this.colGirisZaman.Name = "colGirisZaman";
            this.colGirisZaman.Visible = true;
            this.colGirisZaman.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 8;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.ImageIndex = 19;
            editorButtonImageOptions1.ImageList = null;
            serializableAppearanceObject1.BackColor = System.Drawing.SystemColors.Highlight;
            serializableAppearanceObject1.BackColor2 = System.Drawing.Color.Yellow;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Crimson;
            serializableAppearanceObject1.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseBorderColor = true;
            serializableAppearanceObject1.Options.UseFont = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject1.Options.UseImage = true;
            serializableAppearanceObject2.BackColor = System.Drawing.SystemColors.Highlight;
            serializableAppearanceObject2.BackColor2 = System.Drawing.Color.Yellow;
            serializableAppearanceObject2.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject2.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject2.Options.UseBorderColor = true;
            serializableAppearanceObject2.Options.UseFont = true;
            serializableAppearanceObject2.Options.UseForeColor = true;
            serializableAppearanceObject2.Options.UseImage = true;
            serializableAppearanceObject3.BackColor = System.Drawing.SystemColors.Highlight;
            serializableAppearanceObject3.BackColor2 = System.Drawing.Color.Yellow;
            serializableAppearanceObject3.ForeColor = System.Drawing.Color.Orange;
            serializableAppearanceObject3.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            serializableAppearanceObject3.Options.UseBackColor = true;
            serializableAppearanceObject3.Options.UseBorderColor = true;
            serializableAppearanceObject3.Options.UseFont = true;
            serializableAppearanceObject3.Options.UseForeColor = true;
            serializableAppearanceObject3.Options.UseImage = true;
            serializableAppearanceObject4.BackColor = System.Drawing.SystemColors.Highlight;
            serializableAppearanceObject4.BackColor2 = System.Drawing.Color.Yellow;
            serializableAppearanceObject4.ForeColor = System.Drawing.Color.YellowGreen;
            serializableAppearanceObject4.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            serializableAppearanceObject4.Options.UseBackColor = true;
            serializableAppearanceObject4.Options.UseBorderColor = true;
            serializableAppearanceObject4.Options.UseFont = true;
            serializableAppearanceObject4.Options.UseForeColor = true;
            serializableAppearanceObject4.Options.UseImage = true;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "GÖRÜNTÜLE", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(725, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(482, 180);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmOSBGiris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1227, 888);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmOSBGiris.IconOptions.Icon")));
            this.Name = "FrmOSBGiris";
            this.Text = "MGB Giriş";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpEditOda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAsya1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRezBilgileri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBatu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmYorumAnaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditAsya.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKayitTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmPersonelId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmPersonelIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAnket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anketBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
