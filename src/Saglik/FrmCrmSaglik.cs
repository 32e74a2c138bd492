/*
 * Edits one CrmSaglik record through crmSaglikBindingSource, which holds the same object as
 * AnaModel and ViewModel. The user picks a room from lkpEditOda, which fills the guest lookup from
 * HistoryMusteriler. Picking a guest copies RezId and MusteriId onto the model and rebuilds the
 * guest details control and the history panel through UCDoldur. When the parameters hold
 * "Context", the record belongs to the Musteri passed as "Mus", and save and delete only change
 * that customer's MusteriSagliklar list before closing with DialogResult.OK. Otherwise the base
 * save and delete run. After activation the form is registered for CrmSaglik updates: RamUpdateEt
 * raises a flag and RamTopluUpdateEt redraws the history on the UI thread.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Onburo.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Crm.Saglik
{
    public partial class FrmCrmSaglik : BaseTanimFormOzel, IEditForm, IDataUpdateAlici,IDisposable
    {
        /// <summary>
        /// Only builds the controls and shows the wait form through Init. No model, parameters or
        /// bindings are set, and nothing here closes the wait form.
        /// </summary>
        public FrmCrmSaglik()
        {
            Init();
        }

        /// <summary>
        /// Taken from entity.parametreler in the main constructor; OnKaydet, OnSil and
        /// OnBurodanGelenModel cast it to BasitParams to test for the "Context" and "Rezid" keys.
        /// </summary>
        Interface.IAsyaParam parameters;

        /// <summary>
        /// The expression reduces to DesignMode, or a Designtime usage mode, or a process named
        /// "devenv"; any one of these makes it true.
        /// </summary>
        private bool IsInDesignMode
        {
            get { return !(!DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime) || Process.GetCurrentProcess().ProcessName == "devenv"; }
        }

        /// <summary>
        /// Set by RamUpdateEt when a changed CrmSaglik arrives and cleared by RamTopluUpdateEtSon,
        /// so several updates lead to one redraw.
        /// </summary>
        private bool updateedilecek = false;
        public FrmCrmSaglik(LinkIViewModel entity)
        {
            // Returns before Init, so in the designer no controls are created and no data is read.
            if (IsInDesignMode) return;
            var zamanlayici = new zamanla("crmsaglicctor");
            Init();
            parameters = entity.parametreler;
            if (((BasitParams)parameters).CheckParamsIfExist("Context"))
            {
                var ctx = entity.parametreler.GetParam("Context") as IAsyaDBContext;

                // In context mode, a CrmSaglik passed as "Mod" is reused and attached to the given
                // context. Without one, a model is created from the first id in entity.idler.
                if((entity.parametreler.GetParam("Mod") as CrmSaglik) != null)
                {
                    (entity.parametreler.GetParam("Mod") as CrmSaglik).SetContext(ctx as System.Data.Entity.DbContext);
                    (entity.parametreler.GetParam("Mod") as CrmSaglik).UnSetHataAlici(this);

                    baseentity = (entity.parametreler.GetParam("Mod") as CrmSaglik);
                }
                else
                baseentity = (CrmSaglik)GenelStaticler.AsyaData.CreateModel(typeof(CrmSaglik), entity.idler.FirstOrDefault().Value, ctx);

                kaydetsiz = true;  //ctx ile küçük formlarda kaydet sil gibi butonların tüm siyak değersleriniscilememesi için geçici kullanılan bir flag. State ingeçici bir alternati
            }
            else
            {
                // Without a context, the model is built from the view type and the entity itself.
                baseentity = (CrmSaglik)GenelStaticler.AsyaData.CreateModel(entity.ViewType, entity);
            }
           
            // The order matters: BasedenView casts AnaModel into ViewModel, and DataSourceAt binds
            // ViewModel, so AnaModel must be set first.
            AnaModel = baseentity;
            this.entity = entity;
            BasedenView();
            DataSourceAt();
            OdaNoDoldur();
            // These members are set after DataSourceAt, which may already have written an OdaId
            // into lkpEditOda.EditValue.
            lkpEditOda.Properties.DisplayMember = "Adi";
            lkpEditOda.Properties.ValueMember = "Id";
            // No ValueMember is set, so EditValue holds a whole HistoryMusteriView row.
            // OdaLookUpDoldur and DataSourceAt assign rows, and LkpEditMusteri_CloseUp reads one
            // back.
            tarlookUpEdit.Properties.DisplayMember = "Adsoyad";
            CrmSaglikSemptomlarPopupContainerEditAsya.EditValueChanged += CrmSaglikSemptomlarPopupContainerEditAsya_EditValueChanged;
            CrmSaglikTeshislerPopupContainerEditAsya.EditValueChanged += CrmSaglikTeshislerPopupContainerEditAsya_EditValueChanged;
            
            // Activated fires on every activation, not only the first, and each time it runs
            // FrmCrmSaglik_Load.
            Activated += FrmCrmSaglik_Load;

            btnAra.Click += BtnAra_Click;
            
            // Closes the wait form that Init opened.
            splashScreenManager1.CloseWaitForm();
            // Runs last so that room, guest and reservation values passed in the parameters
            // overwrite those DataSourceAt set.
            OnBurodanGelenModel();
            zamanlayici.bitir("crmsaglicctor");
        }

        /// <summary>
        /// Opens MusteriAra modally and reads its FormResult. Setting EditValue in code does not
        /// raise CloseUp, so the guest list is filled by an explicit call, with no guest
        /// preselected.
        /// </summary>
        private void BtnAra_Click(object sender, EventArgs e)
        {
            MusteriAra frmMusteriAra = new MusteriAra();
            MusteriAraView data = new MusteriAraView();
            frmMusteriAra.ShowDialog();
            data = frmMusteriAra.FormResult;
            if(data!=null)
            {
                if(data.OdaId!=null)
                {
                    OdaLookUpDoldur(data.OdaId.Value, rezid: null, musid: null);
                }
                // Runs even when OdaId is null, which clears the room selection.
                lkpEditOda.EditValue = data.OdaId;
            }
        }

        /// <summary>
        /// Writes the number of selected diagnoses to the model only when it is non-zero. If 3 were
        /// selected and then all are cleared, the model keeps 3.
        /// </summary>
        private void CrmSaglikTeshislerPopupContainerEditAsya_EditValueChanged(object sender, EventArgs e)
        {
            int count = CrmSaglikTeshislerPopupContainerEditAsya.Properties.SeciliListeIdList().Count();
            if (count != 0)
                (crmSaglikBindingSource.DataSource as CrmSaglik).secilenTeshisSayisi = count;
        }

        /// <summary>
        /// Same rule for symptoms: a count of 0 is never written, so the last non-zero count stays.
        /// </summary>
        private void CrmSaglikSemptomlarPopupContainerEditAsya_EditValueChanged(object sender, EventArgs e)
        {
            int count = CrmSaglikSemptomlarPopupContainerEditAsya.Properties.SeciliListeIdList().Count();
            if (count != 0)
                (crmSaglikBindingSource.DataSource as CrmSaglik).secilenSemptomSayisi = count;
        }

        /// <summary>
        /// Shared by both constructors; the wait form opened here is closed only at the end of the
        /// main constructor.
        /// </summary>
        public void Init()
        {
            InitializeComponent();

            splashScreenManager1.ShowWaitForm();

            lkpEditOda.CloseUp += LkpEditOda_CloseUp;
            tarlookUpEdit.CloseUp += LkpEditMusteri_CloseUp;
        }

        /// <summary>
        /// e.Value is the chosen HistoryMusteriView row, because the guest lookup has no
        /// ValueMember. A row with a null MusteriId would throw at .Value.
        /// </summary>
        private void LkpEditMusteri_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            var secilenMusteri = e.Value as HistoryMusteriView;
            if(secilenMusteri!=null)
            {
                (crmSaglikBindingSource.DataSource as CrmSaglik).RezId = secilenMusteri.RezId;
                (crmSaglikBindingSource.DataSource as CrmSaglik).MusteriId = secilenMusteri.MusteriId;
                UCDoldur(secilenMusteri.MusteriId.Value);
            }
        }

        /// <summary>
        /// Clears the panel before rebuilding it, so repeated calls replace the history cards
        /// rather than add to them.
        /// </summary>
        private void UCDoldur(int id)
        {
            musteriDetayUC1.DataSource = (crmSaglikBindingSource.DataSource as CrmSaglik).MusteriDetaylari(id);
            saglikPanel.Controls.Clear();
            SaglikKayitlariUc_Create(id);
        }

        /// <summary>
        /// Adds one card per record returned by GecmisBilgileri. Each card gets the current
        /// AnaModel.Id, which is 0 for a record not yet saved.
        /// </summary>
        private void SaglikKayitlariUc_Create(int id)
        {
            List<CrmSaglik> saglikkayitlari = (crmSaglikBindingSource.DataSource as CrmSaglik).GecmisBilgileri(id);
            foreach (var sk in saglikkayitlari)
            {
                Base.Components.UserContol.SaglikKayitlariUC uc = new Base.Components.UserContol.SaglikKayitlariUC(AnaModel.Id);
                uc.DataSource = sk;
                saglikPanel.Controls.Add(uc);
            }
        }

        /// <summary>
        /// The cast works because ValueMember is "Id", so the closed-up value is the room id.
        /// </summary>
        private void LkpEditOda_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            OdaLookUpDoldur((int)e.Value);
        }

        /// <summary>
        /// musid and rezid are only used to preselect the row that matches both values.
        /// </summary>
        private void OdaLookUpDoldur(int id,int? musid = null, int? rezid=null)
        {
            int odaid = (int)id;
            List<HistoryMusteriView> data = (crmSaglikBindingSource.DataSource as CrmSaglik).HistoryMusteriler(odaid);
            // With no guests, the list and the selection are cleared and the model's OdaId is left
            // unchanged.
            if (data == null || data.Count() == 0)
            {
                tarlookUpEdit.Properties.DataSource = null;
                tarlookUpEdit.EditValue = "";
            }
            else
            {
                (crmSaglikBindingSource.DataSource as CrmSaglik).OdaId = odaid;

                // Resetting to null before assigning makes the lookup rebind even if the same list
                // is given again. PopulateColumns then builds columns from the HistoryMusteriView
                // properties, of which RezId and MusteriId are hidden.
                tarlookUpEdit.Properties.DataSource = null;
                tarlookUpEdit.Properties.DataSource = data;
                tarlookUpEdit.Properties.ForceInitialize();
                tarlookUpEdit.Properties.PopulateColumns();
                tarlookUpEdit.Properties.Columns["RezId"].Visible = false;
                tarlookUpEdit.Properties.Columns["MusteriId"].Visible = false;
                if (musid!=null)
                {
                    tarlookUpEdit.EditValue =data.FirstOrDefault(x => x.MusteriId == musid && x.RezId == rezid);
                }
            }
        }

        /// <summary>
        /// ViewModel is the same object as AnaModel, so edits made through the binding source reach
        /// AnaModel.
        /// </summary>
        public override void BasedenView()
        {
            ViewModel = (IViewModel)AnaModel;
        }

        /// <summary>
        /// This method is designed to set the datasource of viewmodel of the class. 
        /// </summary>
        public void DataSourceAt()
        {

            var zamanlayici = new zamanla("datasourceat");
            // A new record starts with OdaId 0. Its No is the whole number of seconds since
            // 1970-01-01 UTC, so an instant 1,700,000,000.4 seconds after the epoch gives No =
            // 1700000000.
            if (AnaModel.Id == 0)
            {
                (AnaModel as CrmSaglik).OdaId = null;
                (AnaModel as CrmSaglik).OdaId = 0;
                (AnaModel as CrmSaglik).No = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;
                (AnaModel as CrmSaglik).IcValidate("OdaId");
            }
            crmSaglikBindingSource.DataSource = ViewModel;

            // For a new record this selects room 0.
            if ((crmSaglikBindingSource.DataSource as CrmSaglik).OdaId!=null)
            {
                lkpEditOda.EditValue = (crmSaglikBindingSource.DataSource as CrmSaglik).OdaId;
            }
            // For a saved record, the stored row is read again by Id to find its MusteriId and
            // RezId pair.
            if (AnaModel.Id>0)
            {
                List<HistoryMusteriView> tumdata = new List<HistoryMusteriView>();
                // This list is usually empty here, because the constructor has not yet filled the
                // guest lookup.
                if (tarlookUpEdit.Properties.DataSource != null)
                    tumdata = (List<HistoryMusteriView>)tarlookUpEdit.Properties.DataSource;
                var gelenData = Interface.Data.ReadSrv<CrmSaglik>(x => x.Id==AnaModel.Id).FirstOrDefault();
                if(gelenData!=null)
                {
                    //burada dataya ekleme yapar yapmaz tarlookup dolar hale geliyor o yüzden count = 0 iken repositoryi okuyup bakıyor bura
                    if (tumdata == null || tumdata.Where(x => x.MusteriId == gelenData.MusteriId && x.RezId == gelenData.RezId).Count() == 0) /*gelen datanın oda formundaki misafir listeye bakıp orda yoksa*/
                    
                    {
                        // The saved guest is not in the current list, so the room lookup is locked
                        // and search is disabled. The guest list is then rebuilt from the record's
                        // own reservation.
                        lkpEditOda.ReadOnly = true;
                        btnAra.Enabled = false;
                        // Takes the distinct MusteriId values of the reservation's non-deleted
                        // GecelemeMusteri rows, loading Geceleme so that its RezId can be filtered
                        // on.
                        var mslist = Interface.Data.ReadSrv<GecelemeMusteri>(x => x.Silinmis == false && x.Geceleme.RezId == gelenData.RezId, new string[] { "Geceleme" }).ToList().GroupBy(x => x.MusteriId).Select(xc => xc.Key);
                        List<HistoryMusteriView> lstmusteriview = new List<HistoryMusteriView>();
                        var rez = Interface.Data.ReadSrv<Rez>(x => x.Silinmis == false && x.Id==gelenData.RezId).FirstOrDefault();
                        // Reads one Musteri per id and gives every entry the reservation's id and
                        // check-in and check-out dates.
                        foreach (var msId in mslist)
                        {
                            var mus = Interface.Data.ReadSrv<Musteri>(x => x.Id == msId).FirstOrDefault();
                            
                            lstmusteriview.Add(new HistoryMusteriView
                            {
                                Adsoyad = mus.Adsoyad,
                                RezId = rez.Id,
                                CinTarih=rez.CinTarih,
                                CoutTarih=rez.CoutTarih,
                                MusteriId = msId
                            });
                        }
                        tarlookUpEdit.Properties.DataSource = lstmusteriview;
                        tarlookUpEdit.Properties.ForceInitialize();
                        (crmSaglikBindingSource.DataSource as CrmSaglik).MusteriId = gelenData.MusteriId;
                        var history = lstmusteriview.Where(x => x.MusteriId == gelenData.MusteriId && x.RezId == gelenData.RezId).FirstOrDefault();
                        tarlookUpEdit.EditValue = history;
                        (crmSaglikBindingSource.DataSource as CrmSaglik).RezId = gelenData.RezId;
                        // If the rebuilt list does not hold the saved MusteriId and RezId pair,
                        // history is null here and the history cards are not filled.
                        if (history != null)
                            UCDoldur(history.MusteriId.Value);
                    }
                    else
                    {
                        // The saved guest is already in the list, so only the matching row is
                        // selected.
                        tarlookUpEdit.EditValue=(tarlookUpEdit.Properties.DataSource as List<HistoryMusteriView>).Where(x => x.MusteriId == gelenData.MusteriId && x.RezId == gelenData.RezId).FirstOrDefault();
                    }

                }
            }
            zamanlayici.bitir("datasourceat");
        }

        /// <summary>
        /// Runs only when a "Rezid" key exists. It fills the room, the guest list, RezId, MusteriId
        /// and the details control from the parameters, then disables both lookups so they cannot
        /// be changed.
        /// </summary>
        private void OnBurodanGelenModel()
        {
            if (((BasitParams)parameters).CheckParamsIfExist("Rezid"))
            {
                // A null "Odaid" keeps the OdaId that DataSourceAt set, which is 0 for a new
                // record.
                if (entity.parametreler.GetParam("Odaid") != null)
                {
                    (AnaModel as CrmSaglik).OdaId = (int)entity.parametreler.GetParam("Odaid");
                    lkpEditOda.EditValue = (AnaModel as CrmSaglik).OdaId;
                }
                // The Musid and Rezid parameters are read as nullable values, so a missing guest
                // leaves the guest lookup unselected. OdaId must also have a value by this point.
                OdaLookUpDoldur((AnaModel as CrmSaglik).OdaId.Value,(int?)entity.parametreler.GetParam("Musid"), (int?)entity.parametreler.GetParam("Rezid") );

                // A null "Rezid" leaves RezId as loaded; the same holds for "Musid" and MusteriId
                // below.
                if (entity.parametreler.GetParam("Rezid") != null)
                {
                    (AnaModel as CrmSaglik).RezId = (int)entity.parametreler.GetParam("Rezid");
                }
                if (entity.parametreler.GetParam("Musid") != null)
                {
                    (AnaModel as CrmSaglik).MusteriId = (int)entity.parametreler.GetParam("Musid");
                    musteriDetayUC1.DataSource = (crmSaglikBindingSource.DataSource as CrmSaglik).MusteriDetaylari((AnaModel as CrmSaglik).MusteriId.Value);
                }
                layoutControlItem6.Enabled = false;
                layoutControlItem2.Enabled = false;
            }
        }
        /// <summary>
        /// Lists all rooms from TumOdalar sorted by Adi, projected to Adi, Id, Silinmis and Pasif;
        /// no filter is applied here.
        /// </summary>
        private void OdaNoDoldur()
        {
            List<Oda> odalar = OrtakMethod.TumOdalar();

            lkpEditOda.Properties.DataSource = odalar.OrderBy(x => x.Adi).Select(x => new { x.Adi, x.Id, x.Silinmis, x.Pasif });
        }

        /// <summary>
        /// In context mode nothing is written to the database. A new record is removed and then
        /// added, so it appears once even when saved twice, and the form closes with OK.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            if (((BasitParams)parameters).CheckParamsIfExist("Context"))
            {
                var musteri = ((BasitParams)parameters).GetParam("Mus") as Musteri;
                if (AnaModel.Id == 0)
                {
                    musteri.MusteriSagliklar.Remove(AnaModel as CrmSaglik);
                    musteri.MusteriSagliklar.Add(AnaModel as CrmSaglik);
                }
                DialogResult = DialogResult.OK;

            }
            else
            {
                // The id is kept from before the save. If the save gives a new record an id (0
                // becomes 57), the health mail is sent once; saving an existing record (57 stays
                // 57) sends none.
                int id = AnaModel.Id;
                base.OnKaydet(sender, e);

                CrmCommonWorks crmOrtakIsler = new CrmCommonWorks(AnaModel.GetRep(false) as System.Data.Entity.DbContext);
                if (id != AnaModel.Id)
                    crmOrtakIsler.CrmSaglikService.SaglikMailGonder(AnaModel as CrmSaglik);
                CrmSaglik.YeniFormAc();
            }
        }

        /// <summary>
        /// In context mode the record is marked Silinmis, not removed from the list. An unsaved
        /// record is matched by reference and a saved one by Id; with no match, nothing changes but
        /// the form still closes with OK.
        /// </summary>
        public override void OnSil(object sender, EventArgs e)
        {
            if (((BasitParams)parameters).CheckParamsIfExist("Context"))
            {
                var musteri = ((BasitParams)parameters).GetParam("Mus") as Musteri;
                var kayit = musteri.MusteriSagliklar.FirstOrDefault(x => AnaModel.Id == 0 ? ReferenceEquals(x, AnaModel) : x.Id == AnaModel.Id);
                if (kayit != null)
                    kayit.Silinmis = true;
                DialogResult = DialogResult.OK;

            }
            else
            {

                base.OnSil(sender, e);

            }
        }

        /// <summary>
        /// Runs on every activation, so the handlers are added again and UpdateBagla runs each
        /// time.
        /// </summary>
        private void FrmCrmSaglik_Load(object sender, EventArgs e)
        {
            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCoz;

            UpdateBagla();
        }

        private void UpdateCoz()
        {
            // Unregisters this form from CrmSaglik updates; UpdateBagla registers it.
            GenelStaticler.AsyaData.UnSetAction<CrmSaglik>(this);
        }

        private void UpdateBagla()
        {
            GenelStaticler.AsyaData.SetAction<CrmSaglik>(this);
        }

        /// <summary>
        /// Reacts only to CrmSaglik. It marks a redraw when there is no old object or its
        /// GuncellemeTarihi differs from the new one, and leaves the redraw to RamTopluUpdateEt.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            switch (typeof(T).Name)
            {
                case "CrmSaglik":

                    var yeniobj = tek.Yeniobj as CrmSaglik;
                    var eskiobj = tek.Eskiobj as CrmSaglik;
                    if (eskiobj == null ||
                        eskiobj.GuncellemeTarihi != yeniobj.GuncellemeTarihi)
                    {

                        updateedilecek = true;
                    }
                    break;
                default:
                    break;
            }
        }
        public void RamTopluUpdateEt()
        {
            if (updateedilecek)
            {
                // Invoke waits for the UI thread to finish the redraw before returning.
                if (InvokeRequired)//bu kısımdaki sıkıntı threaddan baska bir thread üzerinden guı değiştirilmek istenilmiş its ;
                {
                    this.Invoke(new MethodInvoker(() =>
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

        public void RamTopluUpdateEtSon()
        {
            // The flag is cleared first. A null MusteriId makes id>0 false, so a form with no
            // guest is not redrawn.
            updateedilecek = false;

            int? id = (crmSaglikBindingSource.DataSource as CrmSaglik).MusteriId;
            if (id>0)
            {
                UCDoldur(id.Value);
            }


        }
    }
}
