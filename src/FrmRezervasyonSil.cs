/*
 * Collects a deletion reason and a free-text explanation for one reservation, then writes both
 * into the Rezervasyon instance the form was constructed with. The constructor calls Init, which
 * builds the designer controls, hides the dock panel, wires the two button handlers and sets the
 * lookup's display and value member names, and then binds the lookup to the list of deletion
 * reasons. Btniptal_Click copies the selected reason id and the explanation into the stored
 * reservation and closes with DialogResult.OK, while Btnvazgec_Click closes with
 * DialogResult.Cancel and writes nothing. The form itself only sets properties; a caller reads the
 * DialogResult and the reservation afterwards. The rest of the class implements IEditForm: most of
 * those members throw NotImplementedException, and a few do nothing or return a fixed true or
 * false.
 */
using Velrevex.Base.Components;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using DevExpress.XtraEditors.Controls;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Crm
{
    public partial class FrmRezervasyonSil : Base.Forms.BaseForm, IEditForm
    {
        /// <summary>
        /// Holds the reservation passed to the constructor, and only Btniptal_Click writes to it
        /// (CrmRezSilSebId and RezSilSebepAciklama). The argument is stored without a check. A null
        /// argument therefore does not fail when the form is created; it fails with a
        /// NullReferenceException later, when the confirm button is clicked.
        /// </summary>
        Rezervasyon rezervasyon;
        /// <summary>
        /// Init must run first because lookUpEditAsya1 is created inside InitializeComponent, which
        /// Init calls. Setting its DataSource before Init would dereference a null field. The
        /// reservation is stored after Init, but nothing in Init reads it, so that part of the
        /// order carries no weight.
        /// </summary>
        public FrmRezervasyonSil(Rezervasyon _rezervasyon)// Standart Yollar
        {  
            // Builds the controls, attaches the click handlers and names the lookup's display and
            // value members before any data is bound to it.
            Init();
            rezervasyon = _rezervasyon;
            // A separate, fresh Rezervasyon used only as the receiver of SilinmeSebepleri. It is
            // not the reservation that receives the chosen reason, and it is not kept after the
            // constructor returns.
            var rezervasyonSilSebebi = new Rezervasyon();
            // Each reason is projected to an anonymous type with Adi, Id, Silinmis and Pasif.
            // Binding works only because Init set DisplayMember to "Adi" and ValueMember to "Id"
            // by name. Renaming a property here (or in CrmRezSilSeb) without the other quietly
            // breaks the lookup. The Id of the row the user picks becomes
            // lookUpEditAsya1.EditValue, which Btniptal_Click casts to int.
            lookUpEditAsya1.Properties.DataSource = rezervasyonSilSebebi.SilinmeSebepleri().Select(x => new { x.Adi, x.Id, x.Silinmis, x.Pasif });
        }

        #region Init Methodlarim
        /// <summary>
        /// Sets up the form in a fixed order: caption, designer controls, hidden dock panel, click
        /// handlers, then lookup member names. Every step after InitializeComponent touches
        /// controls that exist only once that call has run.
        /// </summary>
        public void Init()
        {
            // InitializeComponent assigns Text = "Rezervasyon Sil" again right after this line, so
            // the caption shown is the designer's. Changing only this line does not change the
            // title.
            Text = "Rezervasyon Sil";
            InitializeComponent();
            // The dock panel dockbtn is hidden. The user confirms or cancels with the form's own
            // Tamam and Vazgeç buttons, which the designer places in tableLayoutPanel1.
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // btniptal is the button the designer labels "Tamam", and its handler confirms.
            // btnvazgec is labelled "Vazgeç", and its handler cancels. The handlers are attached
            // here, not in the designer, so each Init call attaches them to the buttons it has
            // just created.
            btniptal.Click += Btniptal_Click;
            btnvazgec.Click += Btnvazgec_Click;
            // nameof yields only the plain strings "Adi" and "Id". The lookup resolves those names
            // against the objects in its DataSource, which are the anonymous projection from the
            // constructor, not CrmRezSilSeb objects.
            lookUpEditAsya1.Properties.DisplayMember = nameof(CrmRezSilSeb.Adi);
            lookUpEditAsya1.Properties.ValueMember = nameof(CrmRezSilSeb.Id);
        }
        #endregion

        #region Dokunma Methodlarim
        /// <summary>
        /// Confirm handler: copies the two editor values into the stored reservation, then closes
        /// with OK. It sets only CrmRezSilSebId and RezSilSebepAciklama. It saves nothing anywhere
        /// else, so the updated reservation and the DialogResult are all a caller gets back.
        /// </summary>
        private void Btniptal_Click(object sender, EventArgs e)
        {
            // The designer sets AllowNullInput, so the user may leave or clear the lookup, which
            // then shows "[Seçiniz...]". EditValue is then null and CrmRezSilSebId keeps whatever
            // value it already had. The explanation below is still written and the form still
            // closes with OK.
            if (lookUpEditAsya1.EditValue != null)
            {
                // EditValue holds the boxed Id of the chosen row. For example, picking a reason
                // whose Id is 4 gives a boxed 4, and CrmRezSilSebId becomes 4. The (int) cast is
                // an unboxing, so the projected Id must be an int; a boxed long or string would
                // throw InvalidCastException here.
                rezervasyon.CrmRezSilSebId = (int)lookUpEditAsya1.EditValue;
            }
            // Written on every confirm, even when the text box is empty. In that case an empty
            // string replaces any explanation the reservation already held.
            rezervasyon.RezSilSebepAciklama = textEditAsya1.Text;
            // DialogResult is set before Close so that a caller using ShowDialog receives OK. On a
            // modal form, setting DialogResult alone already ends the dialog.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Cancel handler: leaves the reservation untouched and closes with DialogResult.Cancel, so
        /// a caller checking for OK can tell the two outcomes apart.
        /// </summary>
        private void Btnvazgec_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region Default Methodlar unutma silme
        /// <summary>
        /// The IEditForm implementation starts here. These five properties throw
        /// NotImplementedException in both getter and setter, so any code that reads or assigns
        /// UpdateDelegate, ListeNavigator, Gelengrid, ListeGit or FormContext on this form through
        /// the interface gets that exception. None of them is used by the form's own code above.
        /// </summary>
        public UpdateForm UpdateDelegate { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public INavigator ListeNavigator { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public IListeGrid Gelengrid { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public ListeGit ListeGit { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public IAsyaDBContext FormContext { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        /// <summary>
        /// ListeCoz and ListeBagla both throw NotImplementedException, and nothing in this form
        /// calls either of them.
        /// </summary>
        public void ListeCoz()
        {
            throw new NotImplementedException();
        }
        public void ListeBagla(IListeGrid liste)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Throws NotImplementedException rather than returning a bool, so no caller can obtain a
        /// true or false answer from this form through this member.
        /// </summary>
        public bool UpdateForm(LinkIViewModel entity, int pos)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// OnKaydet throws NotImplementedException, as do most On... handlers and bool checks that
        /// follow. The form writes the user's input to the reservation in Btniptal_Click, not here.
        /// </summary>
        public void OnKaydet(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool KayitYapilabilrmi()
        {
            throw new NotImplementedException();
        }
        public bool CinYapabilirmi()
        {
            throw new NotImplementedException();
        }
        public void OnCin(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool IptalYapabilirmi()
        {
            throw new NotImplementedException();
        }
        public void OnIptal(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool CoutYapabilirmi()
        {
            throw new NotImplementedException();
        }
        public void OnCout(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool Kapatabilirmiyim()
        {
            throw new NotImplementedException();
        }
        public bool LogGorebilirmiyim()
        {
            throw new NotImplementedException();
        }
        public void OnKapat(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public void OnLogGor(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public void OnHesayr(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public void OnGeceleme(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public void OnFiyatHesapla(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public void OnFolioAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnFolioAcIzin()
        {
            throw new NotImplementedException();
        }
        public void OnBilbordAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public void OnOtelDefaultOlarakAta(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public void OnKontenjanAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnBilbordAcIzin()
        {
            throw new NotImplementedException();
        }
        public bool OnKontenjanAcIzin()
        {
            throw new NotImplementedException();
        }
        public void OnUzatmaYap(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnUzatmaYapabilirmi()
        {
            throw new NotImplementedException();
        }
        public void OnDegisimYap(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnDegisimYapabilirmi()
        {
            throw new NotImplementedException();
        }
        public void OnExtraFolioAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnExtraFolioAcYapabilirmi()
        {
            throw new NotImplementedException();
        }
        public bool YeniKayitAcabilirmi()
        {
            throw new NotImplementedException();
        }
        public bool CinIptalYapabilirmi()
        {
            throw new NotImplementedException();
        }
        public void OnCinIptal(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool CoutIptalYapabilirmi()
        {
            throw new NotImplementedException();
        }
        public void OnCoutIptal(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool FaturaKesebilirmi()
        {
            throw new NotImplementedException();
        }
        public void FaturaKes(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// OnSil and SilYapabilirmi also throw NotImplementedException. The reason and explanation
        /// gathered by this form reach the reservation only through Btniptal_Click.
        /// </summary>
        public void OnSil(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool SilYapabilirmi()
        {
            throw new NotImplementedException();
        }
        public void OnBlokajIptalAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnBlokajIptalAcIzin()
        {
            throw new NotImplementedException();
        }
        public void OnDokumanYazdirAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnDokumanYazdirAcIzin()
        {
            throw new NotImplementedException();
        }
        public void OnPrintAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnPrintAcIzin()
        {
            throw new NotImplementedException();
        }
        public void OnBakimOlusturAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnBakimOlusturAcIzin()
        {
            throw new NotImplementedException();
        }
        public void OnVarsayilanAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnVarsayilanAcIzin()
        {
            throw new NotImplementedException();
        }
        public void OnKopyala(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnKopyalaIzin()
        {
            throw new NotImplementedException();
        }
        public void OnCogalt(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnCogaltIzin()
        {
            throw new NotImplementedException();
        }
        public void OnFiyatPlanlama(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnFiyatPlanlamaIzin()
        {
            throw new NotImplementedException();
        }
        public void OnFolioKapat(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnFolioKapatIzin()
        {
            throw new NotImplementedException();
        }
        public void OnFolioAcikHesap(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnFolioAcikHesapIzin()
        {
            throw new NotImplementedException();
        }
        public void OnFolioCagir(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnFolioCagirIzin()
        {
            throw new NotImplementedException();
        }
        public void OnFolioHesapKapat(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
        public bool OnFolioHesapKapatIzin()
        {
            throw new NotImplementedException();
        }

        public void OnFolioRouteYap(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFolioRouteYapIzin()
        {
            throw new NotImplementedException();
        }
        public void OnFaturaKullanimAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFaturaKullanimAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnFaturaIptal(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFaturaIptalIzin()
        {
            throw new NotImplementedException();
        }

        public void OnFaturaGoruntule(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFaturaGoruntuleIzin()
        {
            throw new NotImplementedException();
        }

        public void OnSilRezGeriAl(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool SilRezGeriAlYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnNotluModel(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnFormulAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFormulAcYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnBlokajKilit(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnBlokajKilitIzin()
        {
            throw new NotImplementedException();
        }

        public void OnErkenCout(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnErkenCoutIzin()
        {
            throw new NotImplementedException();
        }

        public void OnKonumUpgrade(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnKonumUpgradeIzin()
        {
            throw new NotImplementedException();
        }

        public void OnExtraHrk(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnExtraHrkIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPreCin(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPreCinIzin()
        {
            throw new NotImplementedException();
        }

        public void OnOnlineRezBilgi(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnOnlineRezBilgiIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPuanHesap(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPuanHesapIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPuanAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPuanAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPersonelAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPersonelAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPersOnlineIslemAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPersOnlineIslemAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnTekrarIseGir(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnTekrarIseGirIzin()
        {
            throw new NotImplementedException();
        }

        public void OnKidemTaz(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnKidemTazIzin()
        {
            throw new NotImplementedException();
        }

        public void OnIhbarTaz(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnIhbarTazIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPersonelCikis(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPersonelCikisIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPersonelGirDegis(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPersonelGirDegisIzin()
        {
            throw new NotImplementedException();
        }

        public void OnPersonelDepDegis(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnPersonelDepDegisIzin()
        {
            throw new NotImplementedException();
        }

        public void OnShareEt(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnShareEtIzin()
        {
            throw new NotImplementedException();
        }

        public void OnShareEt2(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnShareCoz(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnShareEt2Izin()
        {
            throw new NotImplementedException();
        }

        public bool OnShareCozIzin()
        {
            throw new NotImplementedException();
        }

        public void OnDepartmanCikis(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnDepartmanCikisIzin()
        {
            throw new NotImplementedException();
        }

        public void OnKaydetCikma(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnKaydetCikmaIzin()
        {
            throw new NotImplementedException();
        }

        public void OnReceteBaglanti(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnReceteBaglantiIzin()
        {
            throw new NotImplementedException();
        }

        public void OnIslemLogGor(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OnMiktarArttir(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnMiktarArttirIzin()
        {
            throw new NotImplementedException();
        }

        public void OnMiktarAzalt(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnMiktarAzaltIzin()
        {
            throw new NotImplementedException();
        }

        public void OnUrunSil(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnUrunSilIzin()
        {
            throw new NotImplementedException();
        }

        public void OnUrunIptal(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnUrunIptalIzin()
        {
            throw new NotImplementedException();
        }

        public void OnHesapBol(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnHesapBolIzin()
        {
            throw new NotImplementedException();
        }

        public void OnHareketAktar(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnHareketAktarIzin()
        {
            throw new NotImplementedException();
        }

        public void OnIndirim(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnIndirimIzin()
        {
            throw new NotImplementedException();
        }

        public void OnFisIptal(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFisIptalIzin()
        {
            throw new NotImplementedException();
        }

        public void OnTutarDegis(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnTutarDegisIzin()
        {
            throw new NotImplementedException();
        }

        public void OnSatirAciklama(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnSatirAciklamaIzin()
        {
            throw new NotImplementedException();
        }

        public void OnSaticiEkle(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool SaticiEkleYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnFaturaOlustur(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnFaturaOlusturIzin()
        {
            throw new NotImplementedException();
        }

        public void OnUrunOzet(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnUrunOzetIzin()
        {
            throw new NotImplementedException();
        }

        public void StokFisDonustur(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool StokFisDonusturIzin()
        {
            throw new NotImplementedException();
        }

        public void OnRezDetayBilgi(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnRezDetayBilgiIzin()
        {
            throw new NotImplementedException();
        }

        public bool OnFiyatHesaplaIzin()
        {
            throw new NotImplementedException();
        }

        public void OnDuzenlemeTalep(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnDuzenlemeTalepIzin()
        {
            throw new NotImplementedException();
        }

        public void OnProfilMerge(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnProfilMergeIzin()
        {
            throw new NotImplementedException();
        }

        public void OnCekGirBilgi(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnCekGirBilgiIzin()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// One of the few members that neither throws nor acts. HesSorgula has an empty body, so
        /// invoking it has no effect.
        /// </summary>
        public void HesSorgula(object sender, EventArgs e)
        {
      
        }

        /// <summary>
        /// Returns true on every call, unlike most check methods in this class, which throw.
        /// </summary>
        public bool HesSorgulaIzin()
        {
            return true;
        }

        public void OnYenidenFiyat(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnYenidenFiyatIzin()
        {
            throw new NotImplementedException();
        }

        public void OnKvkkSoru(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnKvkkSoruIzin()
        {
            throw new NotImplementedException();
        }

        public void PosHesapTransfer(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool PosHesapTransferIzin()
        {
            throw new NotImplementedException();
        }

        public void DysOperasyon(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool DysOperasyonIzin()
        {
            throw new NotImplementedException();
        }

        public void OnUzakKopyalaBilgi(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool OnUzakKopyalaBilgiIzin()
        {
            throw new NotImplementedException();
        }

        public bool OnAcentaRezVarsayilanAcIzin()
        {
            throw new NotImplementedException();
        }

        public void OnAcentaRezVarsayilanAc(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void FisBilgileriDuzenle(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool FisBilgileriDuzenleIzin()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Empty body. It pairs with UrunHareketleriDuzenleIzin below, which returns true.
        /// </summary>
        public void UrunHareketleriDuzenle(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true on every call.
        /// </summary>
        public bool UrunHareketleriDuzenleIzin()
        {
            return true;
        }

        public bool KaraListeAlYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnKaraListeAl(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool KaraListeCikarYapabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnKaraListeCikar(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void ITalebiKapat(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ITalebiKapatIzin()
        {
            throw new NotImplementedException();
        }

        public void ISaticiEkleFiyatlandirOnay(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISaticiEkleFiyatlandirOnayIzin()
        {
            throw new NotImplementedException();
        }

        public void ISaticiEkleFiyatlandirOnayIptal(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISaticiEkleFiyatlandirOnayIptalIzin()
        {
            throw new NotImplementedException();
        }

        public void IFisIceriginiBirlestir(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IFisIceriginiBirlestirIzin()
        {
            throw new NotImplementedException();
        }

        public void IOperasyonTakipAriza(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IOperasyonTakipArizaIzin()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Like HesSorgula and IMailGonder, IPosCharge has an empty body and does not throw.
        /// </summary>
        public void IPosCharge(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Returns true on every call, but IPosCharge above does nothing, so a true result leads to
        /// no action on this form.
        /// </summary>
        public bool IPosChargeIzin()
        {
            return true;
        }

        public void IMailGonder(object sender, EventArgs e)
        {

        }

        public bool MailGonderIzin()
        {
            return true;
        }

        public void IOnayaGonder(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IOnayaGonderIzin()
        {
            throw new NotImplementedException();
        }

        public void ITeklifGonder(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ITeklifGonderIzin()
        {
            throw new NotImplementedException();
        }

        public void IAmbarTalepSiparisFisiOlustur(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IAmbarTalepSiparisFisiOlusturIzin()
        {
            throw new NotImplementedException();
        }

        public void IAmbarTalepRet(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IAmbarTalepRetIzin()
        {
            throw new NotImplementedException();
        }

        public void IAmbarTalepOncekiOnayaGonder(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IAmbarTalepOncekiOnayaGonderIzin()
        {
            throw new NotImplementedException();
        }

        public void ISiparisOncekiOnayaGonder(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISiparisOncekiOnayaGonderIzin()
        {
            throw new NotImplementedException();
        }

        public void ISipHrkDetayKesinOnay(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISipHrkDetayKesinOnayIzin()
        {
            throw new NotImplementedException();
        }

        public void ISipHrkDetayRet(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISipHrkDetayRetIzin()
        {
            throw new NotImplementedException();
        }

        public void ISipHrkDetaySiparisGonder(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISipHrkDetaySiparisGonderIzin()
        {
            throw new NotImplementedException();
        }

        public void ISipHrkDetaySatinalmaKontrolAsamasi(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISipHrkDetaySatinalmaKontrolAsamasiIzin()
        {
            throw new NotImplementedException();
        }

        public void ISipHrkDetayYeniFiseAktar(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISipHrkDetayYeniFiseAktarIzin()
        {
            throw new NotImplementedException();
        }

        public void ISiparisFisBirlestir(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISiparisFisBirlestirIzin()
        {
            throw new NotImplementedException();
        }

        public void ISiparisFisCoz(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool ISiparisFisCozIzin()
        {
            throw new NotImplementedException();
        }

        public void IAmbarTalepTransferFisiOlustur(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IAmbarTalepTransferFisiOlusturIzin()
        {
            throw new NotImplementedException();
        }

        public void IRezExtraIndirim(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool RezExtraIndirimIzin()
        {
            throw new NotImplementedException();
        }

        public void IMuhasebeCariHesapEslestirme(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IMuhasebeCariHesapEslestirmeIzin()
        {
            throw new NotImplementedException();
        }

        public void IMuhasebeUrunTagEslestirmeStokTekli(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IMuhasebeUrunTagEslestirmeStokTekliIzin()
        {
            throw new NotImplementedException();
        }

        public void IMuhasebeUrunTagEslestirmeStokCoklu(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IMuhasebeUrunTagEslestirmeStokCokluIzin()
        {
            throw new NotImplementedException();
        }

        public void IMuhasebeUrunTagEslestirmeMuhasebeTekli(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public bool IMuhasebeUrunTagEslestirmeMuhasebeTekliIzin()
        {
            throw new NotImplementedException();
        }

        public void IMuhasebeUrunTagEslestirmeMuhasebeCoklu(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns false instead of throwing, although its paired handler
        /// IMuhasebeUrunTagEslestirmeMuhasebeCoklu above throws. From here through
        /// IYeniUrunKartiIzin, every handler has an empty body and every check returns false.
        /// </summary>
        public bool IMuhasebeUrunTagEslestirmeMuhasebeCokluIzin()
        {
            return false;
        }

        /// <summary>
        /// Empty body; IReceteStokFisiOlusturIzin below returns false.
        /// </summary>
        public void IReceteStokFisiOlustur(object sender, EventArgs e)
        {

        }

        public bool IReceteStokFisiOlusturIzin()
        {
            return false;
        }

        public void ISayimListesiGuncelle(object sender, EventArgs e)
        {

        }

        public bool ISayimListesiGuncelleIzin()
        {
            return false;
        }

        public void IKalaniSayimaYaz(object sender, EventArgs e)
        {
        }

        public bool IKalaniSayimaYazIzin()
        {
            return false;
        }

        public void ISayimaUrunekle(object sender, EventArgs e)
        {

        }

        public bool ISayimaUrunekleIzin()
        {
            return false;
        }

        /// <summary>
        /// Empty body; IKaynakFolioIzin below returns false.
        /// </summary>
        public void IKaynakFolio(object sender, EventArgs e)
        {
        }

        public bool IKaynakFolioIzin()
        {
            return false;
        }

        public void ISayimExcelOlustur(object sender, EventArgs e)
        {
        }

        public bool ISayimExcelOlusturIzin()
        {
            return false;
        }

        public void ISayimExcelListesiAktar(object sender, EventArgs e)
        {
        }

        public bool ISayimExcelListesiAktarIzin()
        {
            return false;
        }

        public void IYeniUrunKarti(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Returns false on every call, the last member of the false-returning run.
        /// </summary>
        public bool IYeniUrunKartiIzin()
        {
            return false;
        }
        /// <summary>
        /// PosKartTanimlayabilirmi and OnPosKartTanim throw NotImplementedException again, ending
        /// the run of empty handlers and false checks above.
        /// </summary>
        public bool PosKartTanimlayabilirmi()
        {
            throw new NotImplementedException();
        }

        public void OnPosKartTanim(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
    #endregion
}
