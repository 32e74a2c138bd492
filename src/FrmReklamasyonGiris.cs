/*
 * Edits one Reklamasyon record. The record is bound to the editors through
 * reklamasyonBindingSource, while the room, guest and agency boxes are read-only and filled from
 * lookups. The parameterized constructor picks baseentity, then calls Init, BasedenView,
 * DataSourceAt and OnBurodanGelenModel in that order, so binding happens before the passed ids are
 * applied. When the parameters hold "Context", saving and deleting only change the "Mus"
 * customer's MusteriReklamasyonlar collection and close the dialog with OK. Otherwise the base
 * class persists the record, and a newly created one also triggers ReklamasyonMailGonder.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Crm {
    public partial class FrmReklamasyonGiris : BaseTanimFormOzel, IEditForm {
        /// <summary>
        /// Set only by the parameterized constructor; OnKaydet and OnSil test it for "Context" to
        /// choose their mode.
        /// </summary>
        private IAsyaParam parameters;

        public FrmReklamasyonGiris() {
            Init();
        }

        private void Init() {
            InitializeComponent();
            // These three boxes have no data binding; code fills them, so users cannot type into
            // them.
            txtOda.ReadOnly = true;
            txtAdSoyad.ReadOnly = true;
            txtAcenta.ReadOnly = true;
            btnAra.Click += BtnAra_Click;
        }

        /// <summary>
        /// Opens the customer search modally and, if it returns a row, copies RezId, MusteriId and
        /// OdaId into the bound Reklamasyon and shows room and guest names. A cancelled search
        /// leaves everything unchanged.
        /// </summary>
        private void BtnAra_Click(object sender, EventArgs e) {
            MusteriAraCinCout form = new MusteriAraCinCout();
            Velrevex.Data.Model.Crm.Views.MusteriAraView view = new Velrevex.Data.Model.Crm.Views.
                MusteriAraView();
            form.ShowDialog();
            view = form.FormResult;
            if (view != null) {
                txtOda.EditValue = view.OdaAdi;
                txtAdSoyad.EditValue = view.Ad + " " + view.Soyad;
                ((Reklamasyon)reklamasyonBindingSource.DataSource).
                    RezId = view.RezId;
                ((Reklamasyon)reklamasyonBindingSource.DataSource).
                    MusteriId = view.MusteriId;
                ((Reklamasyon)reklamasyonBindingSource.DataSource).
                    OdaId = view.OdaId;

                // The agency is found through the first Geceleme row of the chosen reservation,
                // using its AcentaId.
                var geceleme = Interface.Data.ReadSrv<Data.Model.Onburo.Geceleme>
                    (x => x.RezId == view.RezId).FirstOrDefault();

                var acenta = Interface.Data.ReadSrv<Data.Model.Onburo.Acenta>
                (x => x.Id == geceleme.AcentaId).FirstOrDefault();

                txtAcenta.Text = acenta?.Adi;
            }
        }

        /// <summary>
        /// In "Context" mode, a Reklamasyon passed as "Mod" is reused as the same object and
        /// attached to the given context. Otherwise a model is created from the first id in
        /// entity.idler within that context. Without "Context", the model is created from entity
        /// alone.
        /// </summary>
        public FrmReklamasyonGiris(LinkIViewModel entity) {
            parameters = entity.parametreler;
            if ((parameters as BasitParams).CheckParamsIfExist("Context")) {
                var context = entity.parametreler.GetParam("Context") as IAsyaDBContext;
                var mod = entity.parametreler.GetParam("Mod") as Reklamasyon;

                if (mod != null) {
                    (entity.parametreler.GetParam("Mod") as Reklamasyon).
                        SetContext(context as DbContext);
                    (entity.parametreler.GetParam("Mod") as Reklamasyon).
                        UnSetHataAlici(this);
                    baseentity = entity.parametreler.GetParam("Mod") as Reklamasyon;
                }
                else
                    baseentity = GenelStaticler.AsyaData.CreateModel
                        (typeof(Reklamasyon), entity.idler.FirstOrDefault().Value,
                        context) as Reklamasyon;
                kaydetsiz = true;
            }
            else {
                baseentity = GenelStaticler.AsyaData.CreateModel(typeof(Reklamasyon),
                        entity) as Reklamasyon;
            }
            AnaModel = baseentity;
            this.entity = entity;
            Init();
            BasedenView();
            DataSourceAt();
            OnBurodanGelenModel();
        }

        public override void baseentityoku(LinkIViewModel entity) {
            baseentityoku2<Reklamasyon>(entity);
        }

        public override void DataSourceAt() {
            // ViewModel is the same object as AnaModel (see BasedenView), so edits in the bound
            // controls change AnaModel directly.
            reklamasyonBindingSource.DataSource = ViewModel;
            // Aciklama is set to a different value and then back to its original, so the model
            // sees two assignments but keeps its text; IcValidate then runs.
            var a = ((Reklamasyon)AnaModel).Aciklama;
            ((Reklamasyon)AnaModel).Aciklama = ((Reklamasyon)AnaModel).Aciklama == null ? "" : null;
            ((Reklamasyon)AnaModel).Aciklama = a;
            ((Reklamasyon)AnaModel).IcValidate("");
            // Only stored records (Id > 0) have ids to resolve. The agency is taken from the
            // Geceleme row whose Gun equals NullDay. Disabling the search keeps the guest and
            // reservation fixed.
            if (AnaModel.Id > 0) {
                var model = AnaModel as Reklamasyon;
                txtOda.EditValue = Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Oda>
                    (x => x.Id == model.OdaId).FirstOrDefault()?.Adi;
                txtAdSoyad.EditValue = Interface.Data.ReadSrv<Data.Model.Ortak.Musteri>(x =>
                    x.Id == model.MusteriId).FirstOrDefault()?.Adsoyad;
                txtAcenta.EditValue = Interface.Data.ReadSrv<Data.Model.Onburo.Acenta>
                (x => x.Gecelemeler.Any(xc => xc.RezId == model.RezId && xc.Gun == Interface.
                GenelStaticler.NullDay)).FirstOrDefault()?.Adi;
                btnAra.Enabled = false;
            }
        }

        /// <summary>
        /// Runs only when a "Rezid" key exists. Each non-null "Odaid", "Rezid" or "Musid" value is
        /// written to the model. The room or guest name is shown only if that record is not marked
        /// Silinmis, but the id is assigned either way.
        /// </summary>
        private void OnBurodanGelenModel() {
            var context = entity.parametreler.GetParam("Context");
            if ((entity.parametreler as BasitParams).CheckParamsIfExist("Rezid")) {
                if (entity.parametreler.GetParam("Odaid") != null) {
                    ((Reklamasyon)AnaModel).OdaId = (int)entity.parametreler.GetParam("Odaid");
                    var odaobj = Interface.Data.ReadRam<Oda>(x => x.Silinmis == false && x.Id ==
                    ((Reklamasyon)AnaModel).OdaId).FirstOrDefault();
                    if (odaobj != null)
                        txtOda.EditValue = odaobj.Adi;
                }
                if (entity.parametreler.GetParam("Rezid") != null) {
                    ((Reklamasyon)AnaModel).RezId = (int)entity.parametreler.GetParam("Rezid");
                    var rezid = (int)entity.parametreler.GetParam("Rezid");
                    txtAcenta.EditValue = Interface.Data.ReadSrv<Data.Model.Onburo.Acenta>
                    (x => x.Gecelemeler.Any(xc => xc.RezId == rezid && xc.Gun == Interface.
                    GenelStaticler.NullDay)).FirstOrDefault()?.Adi;
                }
                if (entity.parametreler.GetParam("Musid") != null) {
                    ((Reklamasyon)AnaModel).MusteriId = (int)entity.parametreler.GetParam("Musid");
                    var mus = Interface.Data.ReadRam<Musteri>(x => x.Silinmis == false && x.Id ==
                    ((Reklamasyon)AnaModel).MusteriId).FirstOrDefault();
                    if (mus != null) {
                        txtAdSoyad.EditValue = mus.Adsoyad;
                    }
                }
            }
        }

        /// <summary>
        /// In "Context" mode nothing is written to the database here. A new record (Id 0) is
        /// removed and re-added so that repeated saves leave one copy in the collection.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e) {
            if ((parameters as BasitParams).CheckParamsIfExist("Context")) {
                var musteri = (parameters as BasitParams).GetParam("Mus") as Musteri;
                if (AnaModel.Id == 0) {
                    musteri.MusteriReklamasyonlar.Remove(AnaModel as Reklamasyon);
                    musteri.MusteriReklamasyonlar.Add(AnaModel as Reklamasyon);
                }
                DialogResult = DialogResult.OK;
            }
            else {
                // A changed Id after base.OnKaydet means the record was just inserted (for example
                // 0 becoming 57), and only then is the mail sent.
                var oldid = AnaModel.Id;
                base.OnKaydet(sender, e);

                var commandservice = new CrmCommonWorks(AnaModel.GetRep(false) as DbContext);
                
            if (oldid != AnaModel.Id)
                commandservice.
                CrmReklamasyonService.
                ReklamasyonMailGonder
                (AnaModel as Reklamasyon);

            Reklamasyon.YeniFormAc();

            }
        }

        public override void OnSil(object sender, EventArgs e) {
            if ((parameters as BasitParams).CheckParamsIfExist("Context")) {
                var musteri = (parameters as BasitParams).GetParam("Mus") as Musteri;
                // New records all have Id 0, so they are matched by reference. With two unsaved
                // entries, an Id match would pick the first one instead of this form's record.
                var kayit = musteri.MusteriReklamasyonlar.FirstOrDefault(x => AnaModel.Id == 0 ? ReferenceEquals(x, AnaModel) : x.Id == AnaModel.Id);
                if (kayit != null)
                    kayit.Silinmis = true;
                DialogResult = DialogResult.OK;
            }
            else {
                base.OnSil(sender, e);
            }
        }

        public override void BasedenView() {
            ViewModel = AnaModel;
        }
        
    }
}
