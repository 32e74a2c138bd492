/*
 * Loads and saves one Operasyon record in a DevExpress edit form. BasedenView takes the model from
 * AnaModel, fills in any missing extension objects and exposes it as ViewModel. DataSourceAt then
 * builds the operation and e-mail services, binds the form and takes a snapshot of the stored
 * record. When the limited-permission parameter is on, it also narrows three lookups to permitted
 * rows. OnKaydet warns about duplicate open operations, passes the model and the snapshot to
 * CommitOperasyon, saves the context and then runs e-mail and slip-printing steps.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace Velrevex.Crm
{
    public partial class OperasyonEkleForm : BaseTanimFormOzel, IEditForm, IDataUpdateAlici
    {
        public override void DataSourceAt()
        {
            // Both services are built on the context of the model's repository. OnKaydet later
            // saves through the operation service's GetContext.
            _CrmOperasyonService = new CrmOperasyonService(AnaModel.GetRep(false)._dbContext as IAsyaDBContext); //Operasyon service daki metotlara erişim
            _CrmEmailService = new CrmEmailService(AnaModel.GetRep(false)._dbContext as IAsyaDBContext);
           
            TimeControl();
            CenterToScreen();

            // A BolumYer passed in by the caller fixes the model's location and locks the lookup
            // against change. A null value under that key leaves both untouched.
            if ((parametreler as BasitParams).CheckParamsIfExist("BolumYer"))
            {
                BolumYer gelenBolumYer = parametreler.GetParam("BolumYer") as BolumYer;
                if (gelenBolumYer != null)
                {
                    (AnaModel as Operasyon).BolumYerId = gelenBolumYer.Id;
                    bolumYerLookup2.ReadOnly = true;
                }
            }


            operasyonBindingSource.DataSource = ViewModel;

            // Snapshot of the stored record, taken before any edits. OnKaydet hands it to
            // CommitOperasyon together with the edited model. For a new record AnaModel.Id is 0.
            OperasyonRawData = _CrmOperasyonService.GetRawOperation(AnaModel.Id);

            // Only existing records are checked. Opening an unread one asks whether to mark it
            // read. Yes marks it, stamps the planning time and refreshes the time controls through
            // TimeControl; No closes the form.
            if (_Operasyon.Id > 0)
            {
                if (_Operasyon.OperasyonTarih.DurumText == OperasyonDurumu.Okunmamis)
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Okundu Olarak İşaretlensin Mi?", "Uyarı", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        _CrmOperasyonService.MarkAsRead(_Operasyon);
                        _CrmOperasyonService.SetPlaningDateTime(_Operasyon);
                        TimeControl();
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }

            _CrmOperasyonService.SetBildirenPersonel(_Operasyon);

            // A blank parameter counts as false. Other text that is not a valid boolean makes
            // Convert.ToBoolean throw and the form fails to load.
            bool buIzinSinirliMi = !string.IsNullOrWhiteSpace(CrmParam.GetParam(CrmParamTip.SinirliYetki)) && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.SinirliYetki));
            if (buIzinSinirliMi)
            {
                string izinHataDetay = "Sınırlı Data Parametresi Açık Fakat Default erişile Bilir Veriler Yada Bireysel Erişilebilir Datalar Ayarı Yapılmamış";

                // Department permissions come from two sources. One is rows given to this user
                // directly, with no group. The other is rows given to the group of the user's
                // ATkpDepKlnc record, with no user. A user without such a record gets only the
                // direct rows. SatirIdsi holds the permitted row id, and Distinct drops ids found
                // in both lists. Example: direct rows 3 and 5 plus group rows 5 and 8 give
                // departments 3, 5 and 8.
                List<ArizaTakipIzin> tumlistesi = Interface.Data.ReadWrite<ArizaTakipIzin>(x => !x.Silinmis && x.TabloIdsi == (int)IzinTablosu.Departman && x.KullaniciId == OnburoParams.KullaniciId && x.ATkpGrupIzinId == null).DataList.ToList();
                ATkpDepKlnc kullaniciDep = Interface.Data.ReadWrite<ATkpDepKlnc>(x => !x.Silinmis && x.KullaniciId == OnburoParams.KullaniciId).DataList.FirstOrDefault();
                List<ArizaTakipIzin> grupicinOlan = new List<ArizaTakipIzin>();
                if (kullaniciDep != null) grupicinOlan = Interface.Data.ReadWrite<ArizaTakipIzin>(x => !x.Silinmis && x.TabloIdsi == (int)IzinTablosu.Departman && x.KullaniciId == null && x.ATkpGrupIzinId == kullaniciDep.ATkpGrupIzinId).DataList.ToList();
                tumlistesi.AddRange(grupicinOlan);

                int[] bildirenDepartmanIdleri = tumlistesi.Select(x => x.SatirIdsi).Distinct().ToArray();
                List<Departman> bildirenDepartmanlar = Interface.Data.ReadWrite<Departman>(x => !x.Silinmis && bildirenDepartmanIdleri.Contains(x.Id)).DataList.ToList();
                OperasyonEk2DepartmanIdLookUpEditAsya.Properties.DataSource = bildirenDepartmanlar;
                // An empty list only shows a warning; the lookup is still left with no choices.
                if (bildirenDepartmanlar.Count() == 0)
                {
                    GenelStaticler.UserMessages.MesajVer(izinHataDetay + " (Bildiren Departmanlar)");
                }
                OperasyonEk2DepartmanIdLookUpEditAsya.Refresh();
                OperasyonEk2DepartmanIdLookUpEditAsya.Properties.PopulateColumns();
                CrmFormMethotlari.LookUpKolonGizle(OperasyonEk2DepartmanIdLookUpEditAsya, "Kodu", "Adi");


                // Locations follow the same two-source rule. The locations themselves are read
                // with ReadSrv rather than ReadWrite.
                List<ArizaTakipIzin> tumlistesiBolum = Interface.Data.ReadWrite<ArizaTakipIzin>(x => !x.Silinmis && x.TabloIdsi == (int)IzinTablosu.BolumYeri && x.KullaniciId == OnburoParams.KullaniciId && x.ATkpGrupIzinId == null).DataList.ToList();
                List<ArizaTakipIzin> grupicinOlanBolum = new List<ArizaTakipIzin>();
                if (kullaniciDep != null) grupicinOlanBolum = Interface.Data.ReadWrite<ArizaTakipIzin>(x => !x.Silinmis && x.TabloIdsi == (int)IzinTablosu.BolumYeri && x.KullaniciId == null && x.ATkpGrupIzinId == kullaniciDep.ATkpGrupIzinId).DataList.ToList();
                tumlistesiBolum.AddRange(grupicinOlanBolum);
                int[] BolumYerIdleri = tumlistesiBolum.Select(x => x.SatirIdsi).Distinct().ToArray();
                List<BolumYer> bolumlerList = Interface.Data.ReadSrv<BolumYer>(x => !x.Silinmis && BolumYerIdleri.Contains(x.Id)).ToList();
                bolumYerLookup2.Properties.DataSource = bolumlerList;
                bolumYerLookup2.Refresh();
                if (bolumlerList.Count() == 0)
                {
                    GenelStaticler.UserMessages.MesajVer(izinHataDetay + " (Bölüm Yerler)");
                }

                // Responsible-department work types follow the same rule again. The user's
                // ATkpDepKlnc record is read a second time here, with the same filter as above.
                List<ArizaTakipIzin> tumlistesisorEK2 = Interface.Data.ReadWrite<ArizaTakipIzin>(x => !x.Silinmis && x.TabloIdsi == (int)IzinTablosu.SorDepartman && x.KullaniciId == OnburoParams.KullaniciId && x.ATkpGrupIzinId == null).DataList.ToList();
                ATkpDepKlnc kullaniciSorumluDep = Interface.Data.ReadWrite<ATkpDepKlnc>(x => !x.Silinmis && x.KullaniciId == OnburoParams.KullaniciId).DataList.FirstOrDefault();
                List<ArizaTakipIzin> grupicinOlanSorumluDep = new List<ArizaTakipIzin>();
                if (kullaniciSorumluDep != null) grupicinOlanSorumluDep = Interface.Data.ReadWrite<ArizaTakipIzin>(x => !x.Silinmis && x.TabloIdsi == (int)IzinTablosu.SorDepartman && x.KullaniciId == null && x.ATkpGrupIzinId == kullaniciSorumluDep.ATkpGrupIzinId).DataList.ToList();
                tumlistesisorEK2.AddRange(grupicinOlanSorumluDep);
                int[] sorumluDepartmanIdleri = tumlistesisorEK2.Select(x => x.SatirIdsi).Distinct().ToArray();
                List<IstipiTum> sorumluDepartmanlar = Interface.Data.ReadWrite<IstipiTum>(x => !x.Silinmis && sorumluDepartmanIdleri.Contains(x.Id)).DataList.ToList();
                IstipiTumIdIsTipiLookup.Properties.DataSource = sorumluDepartmanlar;
                if (sorumluDepartmanlar.Count() == 0)
                {
                    GenelStaticler.UserMessages.MesajVer(izinHataDetay + " (Sorumlu Departman İş Tipleri)");
                }

                IstipiTumIdIsTipiLookup.Refresh();
            }
        }


        /// <summary>
        /// Must run before DataSourceAt, which reads _Operasyon and ViewModel. Each missing
        /// extension object is created, so code such as OperasyonTarih.DurumText in DataSourceAt
        /// and OperasyonEk2.DepartmanId in OnKaydet can read them without a null check. Each one is
        /// given the parent Operasyon through SetHataAlici.
        /// </summary>
        public override void BasedenView()
        {
            _Operasyon = new Operasyon();
            _Operasyon = AnaModel as Operasyon;
            if (_Operasyon.OperasyonEk == null)
                _Operasyon.OperasyonEk = new OperasyonEk(); //boş gönderme bunu
            _Operasyon.OperasyonEk.SetHataAlici(_Operasyon);
            if (_Operasyon.OperasyonEk2 == null)
                _Operasyon.OperasyonEk2 = new OperasyonEk2(); //boş gönderme bunu
            _Operasyon.OperasyonEk2.SetHataAlici(_Operasyon);
            if (_Operasyon.OperasyonTarih == null)
                _Operasyon.OperasyonTarih = new OperasyonTarih(); //boş gönderme bunu
            _Operasyon.OperasyonTarih.SetHataAlici(_Operasyon);
            ViewModel = _Operasyon;

        }

        private void OperasyonEkleForm_Shown(object sender, EventArgs e)
        {
        }

        protected override void OkumadanSonra()
        {
        }
        public override void OnKaydet(object sender, EventArgs e)
        {
            (sender as Control).Tag = new BasitParams();
            // newrecord is 0 for a new record and 1 for an edit. It is read after saving to decide
            // whether to send the e-mail.
            newrecord = 1;
            if (AnaModel.Id == 0)
            {
                newrecord = 0;//yeni kayıt ediliyor
                Operasyon yeniOperasyon = AnaModel as Operasyon;
                bool planlamaDagitmiyor = false;
                // A department with SipMenuAcilsin set turns off the duplicate warning. Otherwise,
                // an open operation (not completed, not deleted) with the same work type and
                // location triggers a Yes/No prompt. No stops the save before anything is
                // committed. Example: saving work type 4 at location 12 while such an open
                // operation exists asks the user first.
                if (yeniOperasyon.OperasyonEk2.DepartmanId != null)
                {
                    var secilenDep = Interface.Data.ReadSrv<Departman>(x => x.Id == yeniOperasyon.OperasyonEk2.DepartmanId).FirstOrDefault();
                    if (secilenDep != null && secilenDep.SipMenuAcilsin != null)
                    {
                        planlamaDagitmiyor = Convert.ToBoolean(secilenDep.SipMenuAcilsin);
                    }
                }
                Operasyon result = Interface.Data.ReadSrv<Operasyon>(x => x.OperasyonTarih.Tamamlandi != true && x.Silinmis == false && x.IstipiTumId == yeniOperasyon.IstipiTumId && x.BolumYerId == yeniOperasyon.BolumYerId).FirstOrDefault();
                if (planlamaDagitmiyor == false && result != null)
                {
                    DialogResultAsya cevap = GenelStaticler.UserMessages.MesajVer("Kayıt Edilmek İstenen Bilgilerle Daha Önce Giriş Yapılmış.\nDevam Edilsin Mi?",
                        AsyaMessageBoxButtons.YesNo, AsyaMessageBoxIcon.Question);
                    if (cevap == DialogResultAsya.No)
                        return;
                }
            }

            // A department flagged KayittaPlanlandiyaAl marks a new record read and sets its
            // planning time before the commit, so the record is stored already planned. Edits of
            // existing records skip this step.
            if ((AnaModel as Operasyon).OperasyonEk2.DepartmanId != null)
            {
                int secilenDepId = (AnaModel as Operasyon).OperasyonEk2.DepartmanId.Value;
                Departman secilenDepartman = Interface.Data.ReadRam<Departman>(x => x.Id == secilenDepId).FirstOrDefault();
                if (secilenDepartman.KayittaPlanlandiyaAl == true && AnaModel.Id == 0)
                {
                    _CrmOperasyonService.MarkAsRead(_Operasyon);
                    _CrmOperasyonService.SetPlaningDateTime(_Operasyon);
                }
            }
            // A failed result from CommitOperasyon shows its error rows and skips SaveChanges
            // entirely.
            var sonuc = _CrmOperasyonService.CommitOperasyon(AnaModel as Operasyon, OperasyonRawData);

            if (sonuc.OperationResultStatus)
            {
                int result = _CrmOperasyonService.GetContext.SaveChanges();
                // Any non-negative result from SaveChanges, including 0, counts as success.
                if (result >= 0)
                {
                    _CrmOperasyonService.SetOdaOdaServisState(AnaModel as Operasyon);
                    GenelStaticler.UserMessages.MesajVer("İşlem Başarılı", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
                    // The dialog result is set after Close. The e-mail and print steps then run on
                    // the saved model.
                    this.Close();
                    this.DialogResult = DialogResult.OK;
                    // Mail is sent only for new records when MailOperGonder is set. An empty
                    // parameter skips it; any other text that is not a boolean makes
                    // Convert.ToBoolean throw after the record is already saved.
                    if (newrecord == 0 && CrmParam.GetParam(CrmParamTip.MailOperGonder) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.MailOperGonder)))
                    {
                        _CrmEmailService.OperasyonDepartmanMailGonder(AnaModel as Operasyon);
                    }
                    if ((AnaModel as Operasyon).OperasyonEk2.DepartmanId != null)
                    {
                        int secilenDepId = (AnaModel as Operasyon).OperasyonEk2.DepartmanId.Value;
                        Departman secilenDepartman = Interface.Data.ReadRam<Departman>(x => !x.Silinmis && x.Id == secilenDepId).FirstOrDefault();
                        // The print prompt uses the same SipMenuAcilsin flag that turned off the
                        // duplicate warning. Yes runs the model's IDokumanYazdirRun with fresh,
                        // empty parameters.
                        if (secilenDepartman != null && secilenDepartman.SipMenuAcilsin == true)
                        {
                            var popupSonuc = GenelStaticler.UserMessages.SoruSor("Fiş Çıktısı Yazdırılsın mı?", "Yazdır");
                            if (popupSonuc)
                            {
                                IAsyaParam parametreFis = new BasitParams();
                                (AnaModel as Operasyon).IDokumanYazdirRun(ref parametreFis);
                            }
                        }
                    }
                }
                else
                {
                    GenelStaticler.UserMessages.MesajVer("İşlem Başarısız. Kaydedilemedi", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Error);
                }
            }
            else
            {
                GenelStaticler.UserMessages.MesajVer(sonuc.GetErrorMessagesRowsProp, AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Error);
            }
        }
        #region Update Methot

        /// <summary>
        /// Left empty, like the rest of this region, so update registration and the update
        /// callbacks do nothing for this form.
        /// </summary>
        public void UpdateBagla()
        {

        }

        public void UpdateCikar()
        {

        }

        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {

        }
        /// <summary>
        /// Calls made through IDataUpdateAlici land on this explicit implementation, not on the
        /// public RamUpdateEt above.
        /// </summary>
        void IDataUpdateAlici.RamUpdateEt<T>(RamTekUpdate<T> tek)
        {

        }

        void IDataUpdateAlici.RamTopluUpdateEt()
        {

        }

        #endregion

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the designer components before the base form runs its own cleanup.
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
