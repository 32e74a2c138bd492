/*
 * Edits one AlacarteDepBaglanti record in a DevExpress layout form, binding its code, name,
 * department, restaurant/table, fee type, currency and per-guest amounts to one binding source.
 * The entity constructor builds the model through AsyaData.CreateModel, stores it in AnaModel,
 * creates the controls, then copies AnaModel into ViewModel. On Load, DataSourceAt binds ViewModel
 * and fills the department and restaurant/table lookups. The restaurant/table tree lookup is then
 * given its search settings. ViewModel must be set before Load, because DataSourceAt binds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Model.Onburo;
using DevExpress.XtraEditors;
using Velrevex.Interface;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Extensions;


namespace Velrevex.Crm.Tanimlamalar
{
    public class FrmAlacarteDepBaglanti : BaseTanimFormOzel
    {
        private System.Windows.Forms.BindingSource alacarteDepBaglantiBindingSource;
        private Velrevex.Base.Components.LookUpEditAsya DovizIdLookUpEditAsya;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDovizId;
        private Velrevex.Base.Components.LookUpEditAsya lookUpEditAsya2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Velrevex.Base.Components.TextEditAsya KoduTextEditAsya;
        private Velrevex.Base.Components.TextEditAsya AdiTextEditAsya;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private Velrevex.Base.Components.UserContol.IsTipiLookup RestMasaLookup1;
        /// <summary>
        /// Tree shown inside RestMasaLookup1's popup; designer code sets its key to Id and its
        /// parent key to UstKirilimId.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList ısTipiLookup1TreeList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.BindingSource restoranBolumMasaTanimBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAdi;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKodu;
        private Velrevex.Base.Components.TextEditAsya RestaurantTutarTextEditAsya;
        private Velrevex.Base.Components.TextEditAsya PaxTutarTextEditAsya;
        private Velrevex.Base.Components.TextEditAsya ChiTutarTextEditAsya;
        private Velrevex.Base.Components.TextEditAsya FreTutarTextEditAsya;
        private Velrevex.Base.Components.TextEditAsya BebTutarTextEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRestaurantTutar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPaxTutar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForChiTutar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFreTutar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBebTutar;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        private Velrevex.Base.Components.ComboBoxEditAsya CrmAlRezFolyoUcretTipiComboBoxEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmAlRezFolyoUcretTipi;

        GeciciEvent _GeciciEvent = new GeciciEvent();

        private System.ComponentModel.IContainer components = null;

        #region [ctor-load]

        /// <summary>
        /// Creates no controls and no model; only the entity constructor runs InitializeComponent.
        /// </summary>
        public FrmAlacarteDepBaglanti()
        {
        }

        public FrmAlacarteDepBaglanti(LinkIViewModel entity)
        {
            // A direct cast, so it throws if CreateModel returns some other type.
            baseentity = (AlacarteDepBaglanti)GenelStaticler.AsyaData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            this.Load += new System.EventHandler(this.FrmAlacarteDepBaglanti_Load);
            InitializeComponent();
            // Must run before Load so that DataSourceAt finds ViewModel already set.
            BasedenView();
        }

        private void FrmAlacarteDepBaglanti_Load(object sender, EventArgs e)
        {
            DataSourceAt();

            ///Masa lookup duzenleme
            RestMasaLookup1.Popup += RestMasaLookup1_Popup;
            RestMasaLookup1.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            // Runs after DataSourceAt, so this true replaces the false that DataSourceAt set and
            // collapses nothing.
            RestMasaLookup1.Properties.AutoExpandAllNodes = true;
            RestMasaLookup1.Properties.TreeList.OptionsFind.FindNullPrompt = "Arama Yapmak İçin Yazınız...";
            RestMasaLookup1.Properties.TreeList.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
        }
        /// <summary>
        /// Opens the find panel each time the tree list drops down.
        /// </summary>
        private void RestMasaLookup1_Popup(object sender, EventArgs e)
        {
            TreeListLookUpEdit le = sender as TreeListLookUpEdit;
            le.Properties.TreeList.ShowFindPanel();
        }

        public override void DataSourceAt()
        {
            alacarteDepBaglantiBindingSource.DataSource = ViewModel;
            // Keeps only rows that are neither deleted nor passive, then sorts them by Kodu in
            // memory.
            var sl = Data.ReadRam<Depkod>(x => x.Silinmis == false && x.Pasif == false).ToList().OrderBy(x => x.Kodu);
            lookUpEditAsya2.Properties.DataSource = sl;
            // Clearing first leaves Adi as the only visible column; the selected Id is written to
            // DepkodId through the designer binding.
            lookUpEditAsya2.Properties.Columns.Clear();
            lookUpEditAsya2.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi", "Adi"));
            lookUpEditAsya2.Properties.DisplayMember = "Adi";
            lookUpEditAsya2.Properties.ValueMember = "Id";

            ///Masa lookup index basma
            var rbm = OrtakMethod.TumRestoranBolumMasaTanim(true).Where(x => !x.Silinmis && !x.Pasif).ToList();
            // Replaces the designer's typed binding source with the filtered list; the tree nests
            // rows by Id and UstKirilimId.
            RestMasaLookup1.Properties.DataSource = rbm;
            RestMasaLookup1.Properties.ValueMember = "Id";
            RestMasaLookup1.Properties.DisplayMember = "Adi";
            RestMasaLookup1.Properties.AutoExpandAllNodes = false;
            RestMasaLookup1.Properties.TreeList.CollapseAll();
        }

        #endregion

        /// <summary>
        /// Reads the entity through the shared helper typed as AlacarteDepBaglanti.
        /// </summary>
        public override void baseentityoku(LinkIViewModel entity)
        {
            this.baseentityoku2<AlacarteDepBaglanti>(entity);
        }

        #region [Formlar arası veri aktârımları ve OTOMATİK VERİ YAZDIRMA]
        public override void BasedenView()
        {
            // Assigns AnaModel to ViewModel, so DataSourceAt binds whatever AnaModel holds.
            ViewModel = AnaModel;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container owns the two binding sources created with this.components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each editor binds EditValue to a model property with formatting enabled. The binding
        /// source starts with only the model type, which DataSourceAt replaces with ViewModel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlacarteDepBaglanti));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.alacarteDepBaglantiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditAsya2 = new Velrevex.Base.Components.LookUpEditAsya();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.RestMasaLookup1 = new Velrevex.Base.Components.UserContol.IsTipiLookup();
            this.restoranBolumMasaTanimBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ısTipiLookup1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.colKodu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colAdi = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ItemForRestaurantTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.RestaurantTutarTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForPaxTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaxTutarTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForChiTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.ChiTutarTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForFreTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.FreTutarTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForBebTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.BebTutarTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForDovizId = new DevExpress.XtraLayout.LayoutControlItem();
            this.DovizIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForCrmAlRezFolyoUcretTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.CrmAlRezFolyoUcretTipiComboBoxEditAsya = new Velrevex.Base.Components.ComboBoxEditAsya();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alacarteDepBaglantiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAsya2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RestMasaLookup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.restoranBolumMasaTanimBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ısTipiLookup1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRestaurantTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RestaurantTutarTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaxTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaxTutarTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChiTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChiTutarTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFreTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreTutarTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBebTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BebTutarTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmAlRezFolyoUcretTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmAlRezFolyoUcretTipiComboBoxEditAsya.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.RestMasaLookup1);
            this.velrevexDataLayoutControl1.Controls.Add(this.DovizIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.lookUpEditAsya2);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.RestaurantTutarTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.PaxTutarTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.ChiTutarTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.FreTutarTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BebTutarTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmAlRezFolyoUcretTipiComboBoxEditAsya);
            this.velrevexDataLayoutControl1.DataSource = this.alacarteDepBaglantiBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(753, 365);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(753, 365);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 365);
            this.pcNavigation.Size = new System.Drawing.Size(753, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(749, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 396);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(753, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(747, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(747, 59);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(753, 365);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup6.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAdi,
            this.ItemForKodu,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.ItemForRestaurantTutar,
            this.ItemForPaxTutar,
            this.ItemForChiTutar,
            this.ItemForFreTutar,
            this.ItemForBebTutar,
            this.ItemForDovizId,
            this.ItemForCrmAlRezFolyoUcretTipi});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(753, 365);
            this.layoutControlGroup6.Text = "Ücretli Alacarte Bağlantı Tanımlama";
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditAsya;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(729, 24);
            this.ItemForAdi.Text = "Adı :";
            this.ItemForAdi.TextSize = new System.Drawing.Size(129, 13);
            // 
            // AdiTextEditAsya
            // 
            this.AdiTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "Adi", true));
            this.AdiTextEditAsya.Location = new System.Drawing.Point(155, 72);
            this.AdiTextEditAsya.MaximumSize = new System.Drawing.Size(250, 20);
            this.AdiTextEditAsya.MinimumSize = new System.Drawing.Size(250, 20);
            this.AdiTextEditAsya.Name = "AdiTextEditAsya";
            this.AdiTextEditAsya.Size = new System.Drawing.Size(250, 20);
            this.AdiTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditAsya.TabIndex = 11;
            // 
            // alacarteDepBaglantiBindingSource
            // 
            this.alacarteDepBaglantiBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.AlacarteDepBaglanti);
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditAsya;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(729, 24);
            this.ItemForKodu.Text = "Kodu :";
            this.ItemForKodu.TextSize = new System.Drawing.Size(129, 13);
            // 
            // KoduTextEditAsya
            // 
            this.KoduTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "Kodu", true));
            this.KoduTextEditAsya.Location = new System.Drawing.Point(155, 48);
            this.KoduTextEditAsya.MaximumSize = new System.Drawing.Size(100, 20);
            this.KoduTextEditAsya.MinimumSize = new System.Drawing.Size(100, 20);
            this.KoduTextEditAsya.Name = "KoduTextEditAsya";
            this.KoduTextEditAsya.Size = new System.Drawing.Size(100, 20);
            this.KoduTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditAsya.TabIndex = 10;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lookUpEditAsya2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem2.Name = "ItemForDepkodId";
            this.layoutControlItem2.Size = new System.Drawing.Size(729, 24);
            this.layoutControlItem2.Text = "Önbüro Departman :";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(129, 13);
            // 
            // lookUpEditAsya2
            // 
            this.lookUpEditAsya2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "DepkodId", true));
            this.lookUpEditAsya2.EnterMoveNextControl = true;
            this.lookUpEditAsya2.Location = new System.Drawing.Point(155, 120);
            this.lookUpEditAsya2.MaximumSize = new System.Drawing.Size(250, 20);
            this.lookUpEditAsya2.MinimumSize = new System.Drawing.Size(250, 20);
            this.lookUpEditAsya2.Name = "lookUpEditAsya2";
            this.lookUpEditAsya2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditAsya2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAsya2.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditAsya2.Size = new System.Drawing.Size(250, 20);
            this.lookUpEditAsya2.StyleController = this.velrevexDataLayoutControl1;
            this.lookUpEditAsya2.TabIndex = 9;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.RestMasaLookup1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(729, 24);
            this.layoutControlItem3.Text = "Restaurant / Masa :";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(129, 13);
            // 
            // RestMasaLookup1
            // 
            this.RestMasaLookup1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "RestoranBolumMasaTanimId", true));
            this.RestMasaLookup1.EditValue = "Masa Seçiniz";
            this.RestMasaLookup1.Location = new System.Drawing.Point(155, 96);
            this.RestMasaLookup1.MaximumSize = new System.Drawing.Size(250, 20);
            this.RestMasaLookup1.MinimumSize = new System.Drawing.Size(250, 20);
            this.RestMasaLookup1.Name = "RestMasaLookup1";
            this.RestMasaLookup1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RestMasaLookup1.Properties.DataSource = this.restoranBolumMasaTanimBindingSource;
            this.RestMasaLookup1.Properties.DisplayMember = "Adi";
            this.RestMasaLookup1.Properties.TreeList = this.ısTipiLookup1TreeList;
            this.RestMasaLookup1.Properties.ValueMember = "Id";
            this.RestMasaLookup1.Size = new System.Drawing.Size(250, 20);
            this.RestMasaLookup1.StyleController = this.velrevexDataLayoutControl1;
            this.RestMasaLookup1.TabIndex = 12;
            // 
            // restoranBolumMasaTanimBindingSource
            // 
            this.restoranBolumMasaTanimBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.RestoranBolumMasaTanim);
            // 
            // ısTipiLookup1TreeList
            // 
            this.ısTipiLookup1TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colKodu,
            this.colAdi,
            this.colId});
            this.ısTipiLookup1TreeList.KeyFieldName = "Id";
            this.ısTipiLookup1TreeList.Location = new System.Drawing.Point(0, 0);
            this.ısTipiLookup1TreeList.Name = "ısTipiLookup1TreeList";
            this.ısTipiLookup1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.ısTipiLookup1TreeList.ParentFieldName = "UstKirilimId";
            this.ısTipiLookup1TreeList.Size = new System.Drawing.Size(400, 200);
            this.ısTipiLookup1TreeList.TabIndex = 0;
            // 
            // colKodu
            // 
            this.colKodu.Caption = "Kodu";
            this.colKodu.FieldName = "Kodu";
            this.colKodu.Name = "colKodu";
            this.colKodu.Visible = true;
            this.colKodu.VisibleIndex = 1;
            // 
            // colAdi
            // 
            this.colAdi.FieldName = "Adi";
            this.colAdi.Name = "colAdi";
            this.colAdi.Visible = true;
            this.colAdi.VisibleIndex = 0;
            // 
            // colId
            // 
            this.colId.Caption = "treeListColumn1";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 2;
            // 
            // ItemForRestaurantTutar
            // 
            this.ItemForRestaurantTutar.Control = this.RestaurantTutarTextEditAsya;
            this.ItemForRestaurantTutar.Location = new System.Drawing.Point(0, 144);
            this.ItemForRestaurantTutar.Name = "ItemForRestaurantTutar";
            this.ItemForRestaurantTutar.Size = new System.Drawing.Size(729, 24);
            this.ItemForRestaurantTutar.Text = "Restaurant Tutar :";
            this.ItemForRestaurantTutar.TextSize = new System.Drawing.Size(129, 13);
            // 
            // RestaurantTutarTextEditAsya
            // 
            this.RestaurantTutarTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "RestaurantTutar", true));
            this.RestaurantTutarTextEditAsya.Location = new System.Drawing.Point(155, 192);
            this.RestaurantTutarTextEditAsya.MaximumSize = new System.Drawing.Size(250, 20);
            this.RestaurantTutarTextEditAsya.MinimumSize = new System.Drawing.Size(250, 20);
            this.RestaurantTutarTextEditAsya.Name = "RestaurantTutarTextEditAsya";
            this.RestaurantTutarTextEditAsya.Size = new System.Drawing.Size(250, 20);
            this.RestaurantTutarTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.RestaurantTutarTextEditAsya.TabIndex = 13;
            // 
            // ItemForPaxTutar
            // 
            this.ItemForPaxTutar.Control = this.PaxTutarTextEditAsya;
            this.ItemForPaxTutar.Location = new System.Drawing.Point(0, 168);
            this.ItemForPaxTutar.Name = "ItemForPaxTutar";
            this.ItemForPaxTutar.Size = new System.Drawing.Size(729, 24);
            this.ItemForPaxTutar.Text = "Pax Tutar :";
            this.ItemForPaxTutar.TextSize = new System.Drawing.Size(129, 13);
            // 
            // PaxTutarTextEditAsya
            // 
            this.PaxTutarTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "PaxTutar", true));
            this.PaxTutarTextEditAsya.Location = new System.Drawing.Point(155, 216);
            this.PaxTutarTextEditAsya.MaximumSize = new System.Drawing.Size(250, 20);
            this.PaxTutarTextEditAsya.MinimumSize = new System.Drawing.Size(250, 20);
            this.PaxTutarTextEditAsya.Name = "PaxTutarTextEditAsya";
            this.PaxTutarTextEditAsya.Size = new System.Drawing.Size(250, 20);
            this.PaxTutarTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.PaxTutarTextEditAsya.TabIndex = 14;
            // 
            // ItemForChiTutar
            // 
            this.ItemForChiTutar.Control = this.ChiTutarTextEditAsya;
            this.ItemForChiTutar.Location = new System.Drawing.Point(0, 192);
            this.ItemForChiTutar.Name = "ItemForChiTutar";
            this.ItemForChiTutar.Size = new System.Drawing.Size(729, 24);
            this.ItemForChiTutar.Text = "Child Tutar :";
            this.ItemForChiTutar.TextSize = new System.Drawing.Size(129, 13);
            // 
            // ChiTutarTextEditAsya
            // 
            this.ChiTutarTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "ChiTutar", true));
            this.ChiTutarTextEditAsya.Location = new System.Drawing.Point(155, 240);
            this.ChiTutarTextEditAsya.MaximumSize = new System.Drawing.Size(250, 20);
            this.ChiTutarTextEditAsya.MinimumSize = new System.Drawing.Size(250, 20);
            this.ChiTutarTextEditAsya.Name = "ChiTutarTextEditAsya";
            this.ChiTutarTextEditAsya.Size = new System.Drawing.Size(250, 20);
            this.ChiTutarTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.ChiTutarTextEditAsya.TabIndex = 15;
            // 
            // ItemForFreTutar
            // 
            this.ItemForFreTutar.Control = this.FreTutarTextEditAsya;
            this.ItemForFreTutar.Location = new System.Drawing.Point(0, 216);
            this.ItemForFreTutar.Name = "ItemForFreTutar";
            this.ItemForFreTutar.Size = new System.Drawing.Size(729, 24);
            this.ItemForFreTutar.Text = "Free Tutar :";
            this.ItemForFreTutar.TextSize = new System.Drawing.Size(129, 13);
            // 
            // FreTutarTextEditAsya
            // 
            this.FreTutarTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "FreTutar", true));
            this.FreTutarTextEditAsya.Location = new System.Drawing.Point(155, 264);
            this.FreTutarTextEditAsya.MaximumSize = new System.Drawing.Size(250, 20);
            this.FreTutarTextEditAsya.MinimumSize = new System.Drawing.Size(250, 20);
            this.FreTutarTextEditAsya.Name = "FreTutarTextEditAsya";
            this.FreTutarTextEditAsya.Size = new System.Drawing.Size(250, 20);
            this.FreTutarTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.FreTutarTextEditAsya.TabIndex = 16;
            // 
            // ItemForBebTutar
            // 
            this.ItemForBebTutar.Control = this.BebTutarTextEditAsya;
            this.ItemForBebTutar.Location = new System.Drawing.Point(0, 240);
            this.ItemForBebTutar.Name = "ItemForBebTutar";
            this.ItemForBebTutar.Size = new System.Drawing.Size(729, 67);
            this.ItemForBebTutar.Text = "Bebek Tutar :";
            this.ItemForBebTutar.TextSize = new System.Drawing.Size(129, 13);
            // 
            // BebTutarTextEditAsya
            // 
            this.BebTutarTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "BebTutar", true));
            this.BebTutarTextEditAsya.Location = new System.Drawing.Point(155, 288);
            this.BebTutarTextEditAsya.MaximumSize = new System.Drawing.Size(250, 20);
            this.BebTutarTextEditAsya.MinimumSize = new System.Drawing.Size(250, 20);
            this.BebTutarTextEditAsya.Name = "BebTutarTextEditAsya";
            this.BebTutarTextEditAsya.Size = new System.Drawing.Size(250, 20);
            this.BebTutarTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BebTutarTextEditAsya.TabIndex = 17;
            // 
            // ItemForDovizId
            // 
            this.ItemForDovizId.Control = this.DovizIdLookUpEditAsya;
            this.ItemForDovizId.Location = new System.Drawing.Point(0, 120);
            this.ItemForDovizId.Name = "ItemForDovizId";
            this.ItemForDovizId.Size = new System.Drawing.Size(729, 24);
            this.ItemForDovizId.Text = "Döviz :";
            this.ItemForDovizId.TextSize = new System.Drawing.Size(129, 13);
            // 
            // DovizIdLookUpEditAsya
            // 
            this.DovizIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "DovizId", true));
            this.DovizIdLookUpEditAsya.EnterMoveNextControl = true;
            this.DovizIdLookUpEditAsya.Location = new System.Drawing.Point(155, 168);
            this.DovizIdLookUpEditAsya.MaximumSize = new System.Drawing.Size(250, 20);
            this.DovizIdLookUpEditAsya.MinimumSize = new System.Drawing.Size(250, 20);
            this.DovizIdLookUpEditAsya.Name = "DovizIdLookUpEditAsya";
            this.DovizIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DovizIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DovizIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.DovizIdLookUpEditAsya.Size = new System.Drawing.Size(250, 20);
            this.DovizIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.DovizIdLookUpEditAsya.TabIndex = 7;
            // 
            // ItemForCrmAlRezFolyoUcretTipi
            // 
            this.ItemForCrmAlRezFolyoUcretTipi.Control = this.CrmAlRezFolyoUcretTipiComboBoxEditAsya;
            this.ItemForCrmAlRezFolyoUcretTipi.Location = new System.Drawing.Point(0, 96);
            this.ItemForCrmAlRezFolyoUcretTipi.Name = "ItemForCrmAlRezFolyoUcretTipi";
            this.ItemForCrmAlRezFolyoUcretTipi.Size = new System.Drawing.Size(729, 24);
            this.ItemForCrmAlRezFolyoUcretTipi.Text = "Crm Al Rez Folyo Ucret Tipi";
            this.ItemForCrmAlRezFolyoUcretTipi.TextSize = new System.Drawing.Size(129, 13);
            // 
            // CrmAlRezFolyoUcretTipiComboBoxEditAsya
            // 
            this.CrmAlRezFolyoUcretTipiComboBoxEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.alacarteDepBaglantiBindingSource, "CrmAlRezFolyoUcretTipi", true));
            this.CrmAlRezFolyoUcretTipiComboBoxEditAsya.Location = new System.Drawing.Point(155, 144);
            this.CrmAlRezFolyoUcretTipiComboBoxEditAsya.MaximumSize = new System.Drawing.Size(250, 0);
            this.CrmAlRezFolyoUcretTipiComboBoxEditAsya.MinimumSize = new System.Drawing.Size(250, 0);
            this.CrmAlRezFolyoUcretTipiComboBoxEditAsya.Name = "CrmAlRezFolyoUcretTipiComboBoxEditAsya";
            this.CrmAlRezFolyoUcretTipiComboBoxEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CrmAlRezFolyoUcretTipiComboBoxEditAsya.Size = new System.Drawing.Size(250, 20);
            this.CrmAlRezFolyoUcretTipiComboBoxEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.CrmAlRezFolyoUcretTipiComboBoxEditAsya.TabIndex = 18;
            // 
            // FrmAlacarteDepBaglanti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 485);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmAlacarteDepBaglanti.IconOptions.Icon")));
            this.Name = "FrmAlacarteDepBaglanti";
            this.Text = "Alacarte Önbüro Departman Bağlantısı Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alacarteDepBaglantiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAsya2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RestMasaLookup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.restoranBolumMasaTanimBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ısTipiLookup1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRestaurantTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RestaurantTutarTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaxTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaxTutarTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChiTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChiTutarTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFreTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreTutarTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBebTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BebTutarTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmAlRezFolyoUcretTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmAlRezFolyoUcretTipiComboBoxEditAsya.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
