/*
 * Add/edit form for an Operasyon record, built on a base definition form. The constructor first
 * fills the department-area and work-type tree lookups. When the limited-data-access parameter is
 * on, those lookups only show entries under the user's permitted references. It then creates and
 * binds the model and runs add or update setup depending on whether the record is new. Closing the
 * department lookup calls MenuAyarla, which shows or hides the menu group and resizes the form.
 * The menu button opens a dialog whose selections replace the model's CrmRezervasyonMenuler and
 * rebind the menu grid; every handler works on the same AnaModel set in the constructor.
 */
using DevExpress.XtraEditors.Controls;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Data.Entity;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Windows.Forms;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Base.Forms;
using Velrevex.Crm.Tanimlamalar;

namespace Velrevex.Crm
{
    public partial class OperasyonEkleForm : BaseTanimFormOzel, IEditForm, IHataAlici, IDataUpdateAlici
    {
        public Operasyon OperasyonRawData;
        public CrmOperasyonService _CrmOperasyonService;
        public CrmEmailService _CrmEmailService;

        private GeciciEvent _GeciciEvent = new GeciciEvent();

        private Operasyon _Operasyon;
        private bool _sinirliDataErisimi = false;

        private int newrecord = 0;
        private Data.Model.Onburo.Geceleme geceleme = null;
        /// <summary>
        /// Copied from the incoming view model in the constructor, after Init has already filled
        /// the lookups and before the model is created.
        /// </summary>
        public IAsyaParam parametreler;

        private System.ComponentModel.IContainer components = null;

        private LayoutControlGroup layoutControlGroup2;
        private BindingSource operasyonBindingSource;
        private LayoutControlGroup layoutControlGroup3;
        private TextEditAsya NoTextEditAsya;
        private ComboBoxEditAsya TuruComboBoxEditAsya;
        private ComboBoxEditAsya KonuComboBoxEditAsya;
        private DateEditAsya OperasyonTarihilkTarihDateEditAsya;
        private CheckEditAsya OperasyonTarihPlanlandiCheckEditAsya;
        private LayoutControlItem ItemForOperasyonTarihOkundu;
        private LayoutControlItem ItemForOperasyonTarihOkunmaTarihi;
        private LayoutControlItem ItemForOperasyonTarihPlanlandi;
        private DateEditAsya OperasyonTarihPlanlamaTarihiDateEditAsya;
        private CheckEditAsya OperasyonTarihTamamlandiCheckEditAsya;
        private DateEditAsya OperasyonTarihTamamlamaTarihiDateEditAsya;
        private TextEditAsya OperasyonEkiletisimTextEditAsya;
        private LayoutControlItem ItemForOperasyonTarihPlanlamaTarihi;
        private LayoutControlItem ItemForOperasyonTarihTamamlandi;
        private LayoutControlItem ItemForOperasyonTarihTamamlamaTarihi;
        private DateEditAsya OperasyonTarihOkunmaTarihiDateEditAsya;
        private LookUpEditAsya OperasyonEk2DepartmanIdLookUpEditAsya;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem ItemForNo;
        private LayoutControlItem ItemForOperasyonEkaciklama;
        private LayoutControlItem ItemForOperasyonEk2DepartmanId;
        private LayoutControlItem ItemForOperasyonEkiletisim;
        private LayoutControlItem ItemForKonu;
        private LayoutControlItem ItemForTuru;
        private LayoutControlItem ItemForOperasyonTarihilkTarih;
        private BolumYerLookup BolumYerIdBolumYerLookup;
        private BolumYerLookup bolumYerLookup1;
        private TreeList treeList1;
        private BindingSource bolumYerBindingSource;
        private BolumYerLookup bolumYerLookup2;
        private TreeList bolumYerLookup2TreeList;
        private TreeListColumn colAdi;
        private TreeListColumn colBolumYerOda;
        private TreeListColumn colKodu;
        private IsTipiLookup IstipiTumIdIsTipiLookup;
        private TreeList ısTipiLookup1TreeList;
        private LayoutControlItem ItemForIstipiTumId;
        private BindingSource ıstipiTumBindingSource;
        private TreeListColumn colAdi1;
        private TreeListColumn colUstIstipiTum;
        private TreeListColumn colKodu1;
        private TimeEdit OperasyonTarihilkZamanTimeEdit;
        private LayoutControlItem ItemForOperasyonTarihOkunmaZamani;
        private LayoutControlItem ItemForOperasyonTarihPlanlamaZamani;
        private LayoutControlItem ItemForOperasyonTarihTamamlamaZamani;
        private LayoutControlItem ItemForOperasyonTarihilkZaman;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem ItemForOperasyonEkbildirenonayi;
        private LayoutControlItem ItemForOperasyonEkbildirildi;
        private LayoutControlItem ItemForOperasyonEkdnd;
        private LayoutControlItem ItemForOperasyonEkistek;
        private LayoutControlItem ItemForOperasyonEksikayet;
        private LayoutControlItem ItemForOperasyonEkkilit;
        private LayoutControlItem ItemForOperasyonEksatinalma;
        private LayoutControlItem ItemForOperasyonEkyetkiliservis;
        private ComboBoxEditAsya OperasyonEkgeridonusnotuComboBoxEditAsya;
        private LayoutControlItem ItemForOperasyonEkgeridonusnotu;
        private MemoEditAsya OperasyonEkaciklamaMemoEditAsya;
        private DateEditAsya OperasyonTarihiptalTarihiDateEditAsya;
        private TimeEdit OperasyonTarihIptalZamaniTimeEdit;
        private LayoutControlItem ItemForOperasyonTarihDurumText;
        private ComboBoxEditAsya OperasyonTarihDurumTextComboBoxEditAsya;
        private LookUpEditAsya OperasyonEk2ArizaNedeniIdLookUpEditAsya;
        private LayoutControlItem ItemForOperasyonEk2ArizaNedeniId;
        private CheckEditAsya checkEditAsya1;
        private CheckEditAsya OperasyonTarihOkunduCheckEditAsya;
        private CheckEditAsya OperasyonEkdndCheckEditAsya;
        private CheckEditAsya OperasyonEkistekCheckEditAsya;
        private CheckEditAsya OperasyonEksikayetCheckEditAsya;
        private CheckEditAsya OperasyonEkbildirenonayiCheckEditAsya;
        private CheckEditAsya OperasyonEkbildirildiCheckEditAsya;
        private CheckEditAsya OperasyonEkkilitCheckEditAsya;
        private CheckEditAsya OperasyonEksatinalmaCheckEditAsya;
        private CheckEditAsya OperasyonEkyetkiliservisCheckEditAsya;
        private CheckEditAsya OperasyonTarihiptalCheckEditAsya;
        private LookUpEditAsya OperasyonEk2BaslatanGorevliIdLookUpEditAsya;
        private LookUpEditAsya OperasyonEk2BitirenGorevliIdLookUpEditAsya;
        private TextEditAsya OperasyonEk2BildirenPersonelTextEditAsya;
        private LookUpEditAsya OperasyonEk2IptalNedeniIdLookUpEditAsya;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem ItemForOperasyonEk2BaslatanGorevliId;
        private LayoutControlItem ItemForOperasyonEk2BaslatanNotu;
        private LayoutControlItem ItemForOperasyonEk2BitirenGorevliId;
        private LayoutControlItem ItemForOperasyonEk2BitirenNotu;
        private LayoutControlItem ItemForOperasyonEk2BildirenPersonel;
        private MemoEditAsya OperasyonEk2BaslatanNotuMemoEditAsya;
        private MemoEditAsya OperasyonEk2BitirenNotuMemoEditAsya;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem ItemForOperasyonTarihiptal;
        private LayoutControlItem ItemForOperasyonTarihiptalTarihi;
        private LayoutControlItem ItemForOperasyonEk2IptalNedeniId;
        private LayoutControlItem ItemForOperasyonTarihIptalZamani;
        private LayoutControlGroup layoutControlGroup9;
        private TextEditAsya txtadsoyad;
        private LayoutControlItem layoutControlItem1;
        private DateEditAsya dtcout;
        private DateEditAsya dtcin;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private TextEditAsya txtacenta;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup layoutControlGroup10;
        private TimeSpanEdit OperasyonTarihOkunmaZamaniTimeEdit;
        private TimeSpanEdit OperasyonTarihPlanlamaZamaniTimeEdit;
        private TimeSpanEdit OperasyonTarihTamamlamaZamaniTimeEdit;
        private LookUpEditAsya isTipiLookup1;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem ItemForBolumYerId;
        private VelrevexSimpleButton btnMenuGiris;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Grid for the model's CrmRezervasyonMenuler; BtnMenuGiris_Click swaps its DataSource for
        /// the list returned by the menu dialog.
        /// </summary>
        private VelrevexEditableGridviewInheritance CrmRezervasyonMenulerVelrevexEditableGridviewInheritance;
        private GridView gridView2;
        private LayoutControlItem ItemForCrmRezervasyonMenuler;
        private GridColumn colAdet;
        private GridColumn colMenuYemekId;
        private BindingSource crmRezervasyonMenuBindingSource;
        /// <summary>
        /// Menu group that MenuAyarla switches between LayoutVisibility.Always and Never according
        /// to the selected department.
        /// </summary>
        private LayoutControlGroup layoutControlGroup5;
        private TreeListColumn colNodeBase;
        private TreeListColumn colNodeMiddle;

        /// <summary>
        /// Tells the base form which entity type this editor handles; the constructor casts the
        /// created model to the same type.
        /// </summary>
        protected override Type GetEntityType()
        {
            return typeof(Operasyon);
        }
        /// <summary>
        /// Returns null, so the base form receives no GetIncler entries for Operasyon.
        /// </summary>
        protected override string[] GetIncler()
        {
            return null;
        }
      
        public OperasyonEkleForm(LinkIViewModel entity)
        {
            // Order matters: designer controls must exist before Init fills their data sources,
            // and the model must be created and bound before AddInit or UpdateInit run against it.
            InitializeComponent();
            #region Designer Ayarları
            Init();
            parametreler = entity.parametreler;

            // The created model is cast to Operasyon, so CreateModel must return that type for
            // this view type or the cast throws InvalidCastException; the same object then serves
            // as both baseentity and AnaModel.
            baseentity = (Operasyon)GenelStaticler.AsyaData.CreateModel(entity.ViewType, entity);

            AnaModel = (IBaseModel)baseentity;
            BasedenView();

            DataSourceAt();

            // An Id of zero marks a record not yet saved, so only then does AddInit lock some
            // checkboxes and centre the form; any other Id takes the update path.
            if (AnaModel.Id == 0)
            {
                AddInit();
            }
            else
            {
                UpdateInit();
            }
            // Handlers are attached after add/update setup, so that setup does not trigger the
            // menu dialog or MenuAyarla.
            btnMenuGiris.Click += BtnMenuGiris_Click;
            this.OperasyonEk2DepartmanIdLookUpEditAsya.CloseUp += OperasyonEk2DepartmanIdLookUpEditAsya_CloseUp;
            this.Shown += OperasyonEkleForm_Shown1;
            #endregion
        }

  

        /// <summary>
        /// Passes the chosen department value as int?; a null value makes MenuAyarla fall back to
        /// the DepartmanId already stored on the model's OperasyonEk2.
        /// </summary>
        private void OperasyonEk2DepartmanIdLookUpEditAsya_CloseUp(object sender, CloseUpEventArgs e)
        {
            MenuAyarla((int?)e.Value);
        }

        /// <summary>
        /// Runs on Shown, after construction and Load, so the grid's new-row setting is applied
        /// once the form is on screen.
        /// </summary>
        private void OperasyonEkleForm_Shown1(object sender, EventArgs e)
        {
            CrmRezervasyonMenulerVelrevexEditableGridviewInheritance.InitNewRow(NewItemRowPosition.None);
        }

        /// <summary>
        /// The dialog gets the current Operasyon plus a fresh list of its menus, and
        /// gelenMenuSecimleri is set to another fresh list. Once ShowDialog returns, that property
        /// replaces the model's collection and becomes the grid's DataSource. ForceInitialize and
        /// RefreshDataSource make the grid show the new list straight away.
        /// </summary>
        private void BtnMenuGiris_Click(object sender, EventArgs e)
        {
            FrmMenuKayit frm = new FrmMenuKayit((AnaModel as Operasyon), (AnaModel as Operasyon).CrmRezervasyonMenuler.ToList());
            frm.gelenMenuSecimleri = (AnaModel as Operasyon).CrmRezervasyonMenuler.ToList();
            frm.ShowDialog();
            (AnaModel as Operasyon).CrmRezervasyonMenuler= frm.gelenMenuSecimleri;
            this.CrmRezervasyonMenulerVelrevexEditableGridviewInheritance.DataSource = frm.gelenMenuSecimleri;
            this.CrmRezervasyonMenulerVelrevexEditableGridviewInheritance.ForceInitialize();
            this.CrmRezervasyonMenulerVelrevexEditableGridviewInheritance.RefreshDataSource();
        }

        /// <summary>
        /// Picks the department either from the id just chosen or from the model's stored
        /// OperasyonEk2.DepartmanId. Only a found department whose SipMenuAcilsin is true shows the
        /// menu group and sets Height to 1041. A false or null flag, or no matching row, hides it
        /// and sets Height to 733. Example: choosing a department with SipMenuAcilsin false gives
        /// 733.
        /// </summary>
        void MenuAyarla(int? id = null)
        {
            var entity = (Operasyon)AnaModel;

      

            Departman seciliOperasyonDepartman = new Departman();

            // FirstOrDefault returns null when no Departman has that Id, which leads to the
            // hidden-group branch below.
            if (id != null)
                seciliOperasyonDepartman = Interface.Data.ReadSrv<Departman>(x => x.Id == id.Value, null).FirstOrDefault();
            else
                seciliOperasyonDepartman = Interface.Data.ReadSrv<Departman>(x => x.Id == entity.OperasyonEk2.DepartmanId, null).FirstOrDefault();

            if (seciliOperasyonDepartman != null)
            {
                if (seciliOperasyonDepartman.SipMenuAcilsin == true)
                {
                    this.layoutControlGroup5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.Height = 1041;

                }
                else
                {
                    this.layoutControlGroup5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.Height = 733;
                }
            }
            else
            {
                this.layoutControlGroup5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.Height = 733;
            }
           

        }

        /// <summary>
        /// Kullanici icin sinirli Bolum_Yer Girdilerini doner.
        /// </summary>
        List<BolumYer> BolumYerVer()
        {
            // Without the limited-access parameter, or when the user has no permitted-reference
            // list, all non-deleted entries are returned. Otherwise the list is rebuilt from
            // Bolum-type entries whose OnbReferansId is permitted, then their children by
            // UstBolumYerId, then those children's children; deeper levels are left out. Example:
            // permitted section A with places B and C, where B has child D, yields A, B, D, C.
            var kullaniciIzinliReferanslar = Kullanici.KulYetkiliRefler;
            var list = Interface.Data.ReadRam<BolumYer>(x => x.Silinmis == false);
            if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.sinirliDataErisimi)) && kullaniciIzinliReferanslar != null)
            {
                list = new List<BolumYer>();
                // Entries without an OnbReferansId can never be permitted here, so they drop out
                // whenever the restriction applies.
                var bolumler = Interface.Data.ReadRam<BolumYer>(x => x.Silinmis == false).Where(x => x.OnbReferansId != null && x.BolumYerOda == BolumYerOda.Bolum && !x.Silinmis && kullaniciIzinliReferanslar.Contains(x.OnbReferansId.Value)).ToList();
                foreach (var bolum in bolumler)
                {
                    list.Add(bolum);
                    List<BolumYer> yerler = Interface.Data.ReadRam<BolumYer>(x => x.UstBolumYerId == bolum.Id && x.Silinmis == false).ToList();
                    foreach (var yer in yerler)
                    {
                        list.Add(yer);
                        list.AddRange(Interface.Data.ReadRam<BolumYer>(x => x.UstBolumYerId == yer.Id && x.Silinmis == false).ToList());
                    }
                }
            }
            return list;
        }

        List<IstipiTum> IsTipTumVer()
        {
            // Same three-level rebuild as BolumYerVer, for IstipiTum. The top level is entries of
            // kind Istipi.Istipi whose OnbReferansId is in the user's permitted list, followed by
            // their UstIstipiTumId children and grandchildren. All non-deleted entries are
            // returned when the parameter is off or the user has no permitted-reference list.
            var kullaniciIzinliReferanslar = Kullanici.KulYetkiliRefler;
            var list = Interface.Data.ReadRam<IstipiTum>(x => x.Silinmis == false);
            if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.sinirliDataErisimi)) && kullaniciIzinliReferanslar != null)
            {
                list = new List<IstipiTum>();
                // Deleted rows were already filtered by ReadRam, so the extra Silinmis check here
                // changes nothing for the returned top level.
                var istipis = Interface.Data.ReadRam<IstipiTum>(x => x.Silinmis == false).Where(x => x.OnbReferansId != null && x.Istipi == Istipi.Istipi && !x.Silinmis && kullaniciIzinliReferanslar.Contains(x.OnbReferansId.Value)).ToList();
                foreach (var istipi in istipis)
                {
                    list.Add(istipi);
                    List<IstipiTum> istipiDetaylar = Interface.Data.ReadRam<IstipiTum>(x => x.UstIstipiTumId == istipi.Id && x.Silinmis == false).ToList();
                    foreach (var istipiDetay in istipiDetaylar)
                    {
                        list.Add(istipiDetay);
                        list.AddRange(Interface.Data.ReadRam<IstipiTum>(x => x.UstIstipiTumId == istipiDetay.Id && x.Silinmis == false).ToList());
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Called from the constructor before the model exists, so it binds only lookup data and
        /// event wiring. Both tree lookups use Id as value and Adi as display text and start
        /// collapsed; the work-type tree also opens its find panel.
        /// </summary>
        private void Init()
        {
            this.Load += OperasyonEkleForm_Load;
            bolumYerLookup2.Properties.DataSource = BolumYerVer();
            bolumYerLookup2.Properties.ValueMember = "Id";
            bolumYerLookup2.Properties.DisplayMember = "Adi";
            bolumYerLookup2.Properties.AutoExpandAllNodes = false;
            bolumYerLookup2.Properties.TreeList.CollapseAll();

            IstipiTumIdIsTipiLookup.Properties.DataSource = IsTipTumVer();
            IstipiTumIdIsTipiLookup.Properties.ValueMember = "Id";
            IstipiTumIdIsTipiLookup.Properties.DisplayMember = "Adi";
            IstipiTumIdIsTipiLookup.Properties.AutoExpandAllNodes = false;
            IstipiTumIdIsTipiLookup.Properties.TreeList.CollapseAll();
            IstipiTumIdIsTipiLookup.Properties.TreeList.ShowFindPanel();
            // Non-deleted ArizaTakipSablon rows feed this lookup with Adi as both value and
            // display member, so its edit value is the template's name, not an Id.
            isTipiLookup1.Properties.DataSource = Interface.Data.ReadRam<ArizaTakipSablon>(x=>x.Silinmis == false);
            isTipiLookup1.Properties.ValueMember = "Adi";

            isTipiLookup1.Properties.DisplayMember = "Adi";

            isTipiLookup1.EditValueChanged += İsTipiLookup1_EditValueChanged;
            CrmFormMethotlari.LookUpKolonGizle(isTipiLookup1, "Adi");
            // DesignMode is false only at run time; there UpdateBagla runs once now and is also
            // registered on UpdateEklemeler, with UpdateCikar registered on UpdateCıkarmalar.
            if (!DesignMode)
            {
                UpdateBagla();
                UpdateEklemeler += UpdateBagla;
                UpdateCıkarmalar += UpdateCikar;

                CikmayacakMetodlar.Add(typeof(IEkle));
            }
        }

        private void İsTipiLookup1_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Used only for new records: the cancel, dnd and bildirildi checkboxes become read-only.
        /// The form is narrowed to 400 pixels and centred in the working area of the screen that
        /// holds it.
        /// </summary>
        public void AddInit()
        {
            OperasyonTarihiptalCheckEditAsya.ReadOnly = true;
            OperasyonEkdndCheckEditAsya.ReadOnly = true;
            OperasyonEkbildirildiCheckEditAsya.ReadOnly = true;
            this.Width = 400;
            var screen = Screen.FromControl(this);
            var calismaAlani = screen.WorkingArea;
            // Integer division; for a 1920x1040 working area and a Height of 733, Top = (1040 -
            // 733) / 2 = 153 and Left = (1920 - 400) / 2 = 760. The Height used is the one at this
            // moment, so a later resize by MenuAyarla does not move the form.
            Top = ((calismaAlani.Height - Height) / 2);
            Left = ((calismaAlani.Width - Width) / 2);
        }
    }
}
