namespace Velrevex.Crm
{
    partial class AnketGirisForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnketGirisForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.anketBindingSource = new System.Windows.Forms.BindingSource();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpOdaId = new Velrevex.Base.Components.LookUpEditAsya();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditAsya1 = new Velrevex.Base.Components.CheckEditAsya();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAra = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.misafirlookbatu = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForGirisZaman = new DevExpress.XtraLayout.LayoutControlItem();
            this.GirisZamanTimeEdit = new DevExpress.XtraEditors.TimeEdit();
            this.ItemForGirisTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.GirisTarihiDateEditAsya = new Velrevex.Base.Components.DateEditAsya();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForFormNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.FormNoTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.NoTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForAnketTemaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.AnketTemaIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtFrmNoOnEk = new System.Windows.Forms.TextBox();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.connectToMgbBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAnketBasla = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAnketSiralar = new DevExpress.XtraLayout.LayoutControlItem();
            this.AnketSiralarVelrevexEditableGridviewInheritance = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.anketSiraBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAnketId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnketSoruId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCevapIcerikId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCevapIcerik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmanAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoruSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmanSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSirketId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSirket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIzciId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colxmin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorj_xmin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_secili = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuncellemeTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSilinmis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnketSoru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdMGBLay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grdMGB = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.crmYorumAnaBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMusteriId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKayitTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GÖRÜNTÜLE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ItemForSirketId = new DevExpress.XtraLayout.LayoutControlItem();
            this.SirketIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.lookUpEditAsya1 = new Velrevex.Base.Components.LookUpEditAsya();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.anketBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOdaId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAsya1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.misafirlookbatu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGirisZaman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GirisZamanTimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGirisTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GirisTarihiDateEditAsya.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GirisTarihiDateEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFormNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormNoTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnketTemaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnketTemaIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnketSiralar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnketSiralarVelrevexEditableGridviewInheritance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anketSiraBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMGBLay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMGB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmYorumAnaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSirketId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SirketIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAsya1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.misafirlookbatu);
            this.velrevexDataLayoutControl1.Controls.Add(this.grdMGB);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtFrmNoOnEk);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnAra);
            this.velrevexDataLayoutControl1.Controls.Add(this.connectToMgbBtn);
            this.velrevexDataLayoutControl1.Controls.Add(this.checkEditAsya1);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnAnketBasla);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpOdaId);
            this.velrevexDataLayoutControl1.Controls.Add(this.AnketSiralarVelrevexEditableGridviewInheritance);
            this.velrevexDataLayoutControl1.Controls.Add(this.GirisTarihiDateEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.GirisZamanTimeEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.SirketIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.NoTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.FormNoTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.AnketTemaIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSirketId});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1092, 701);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1092, 701);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 701);
            this.pcNavigation.Size = new System.Drawing.Size(1092, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1088, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 732);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(1092, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1086, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1086, 53);
            // 
            // anketBindingSource
            // 
            this.anketBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.Anket);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup7,
            this.tabbedControlGroup1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1092, 701);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem9});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(287, 132);
            this.layoutControlGroup3.Text = "Misafir Bilgileri";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lkpOdaId;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(226, 26);
            this.layoutControlItem2.Text = "Oda";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(70, 13);
            // 
            // lkpOdaId
            // 
            this.lkpOdaId.EnterMoveNextControl = true;
            this.lkpOdaId.Location = new System.Drawing.Point(96, 72);
            this.lkpOdaId.Name = "lkpOdaId";
            this.lkpOdaId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpOdaId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpOdaId.Properties.NullText = "[Seçiniz...]";
            this.lkpOdaId.Size = new System.Drawing.Size(140, 20);
            this.lkpOdaId.StyleController = this.velrevexDataLayoutControl1;
            this.lkpOdaId.TabIndex = 21;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEditAsya1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // checkEditAsya1
            // 
            this.checkEditAsya1.Location = new System.Drawing.Point(14, 48);
            this.checkEditAsya1.Name = "checkEditAsya1";
            this.checkEditAsya1.Properties.Caption = "Crm Hayali Odalar";
            this.checkEditAsya1.Size = new System.Drawing.Size(259, 20);
            this.checkEditAsya1.StyleController = this.velrevexDataLayoutControl1;
            this.checkEditAsya1.TabIndex = 23;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnAra;
            this.layoutControlItem6.Location = new System.Drawing.Point(226, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(37, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // btnAra
            // 
            this.btnAra.AlternateIslem = false;
            this.btnAra.ButonActionIzin = null;
            this.btnAra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAra.ImageOptions.Image")));
            this.btnAra.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAra.InterfaceId = 0;
            this.btnAra.layoutitem = null;
            this.btnAra.Location = new System.Drawing.Point(240, 72);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(33, 22);
            this.btnAra.StyleController = this.velrevexDataLayoutControl1;
            this.btnAra.TabIndex = 40;
            this.btnAra.TabloId = 0;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.misafirlookbatu;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(263, 24);
            this.layoutControlItem9.Text = "Misafir";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(70, 13);
            // 
            // misafirlookbatu
            // 
            this.misafirlookbatu.Location = new System.Drawing.Point(96, 98);
            this.misafirlookbatu.Name = "misafirlookbatu";
            this.misafirlookbatu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.misafirlookbatu.Properties.NullText = "";
            this.misafirlookbatu.Size = new System.Drawing.Size(177, 20);
            this.misafirlookbatu.StyleController = this.velrevexDataLayoutControl1;
            this.misafirlookbatu.TabIndex = 45;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForGirisZaman,
            this.ItemForGirisTarihi});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 132);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(287, 106);
            this.layoutControlGroup4.Text = "Misafir Detayları";
            // 
            // ItemForGirisZaman
            // 
            this.ItemForGirisZaman.Control = this.GirisZamanTimeEdit;
            this.ItemForGirisZaman.Location = new System.Drawing.Point(0, 24);
            this.ItemForGirisZaman.Name = "ItemForGirisZaman";
            this.ItemForGirisZaman.Size = new System.Drawing.Size(263, 24);
            this.ItemForGirisZaman.Text = "Giris Zaman";
            this.ItemForGirisZaman.TextSize = new System.Drawing.Size(70, 13);
            // 
            // GirisZamanTimeEdit
            // 
            this.GirisZamanTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.anketBindingSource, "GirisZaman", true));
            this.GirisZamanTimeEdit.EditValue = new System.DateTime(2020, 4, 20, 0, 0, 0, 0);
            this.GirisZamanTimeEdit.Location = new System.Drawing.Point(96, 204);
            this.GirisZamanTimeEdit.Name = "GirisZamanTimeEdit";
            this.GirisZamanTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GirisZamanTimeEdit.Size = new System.Drawing.Size(177, 20);
            this.GirisZamanTimeEdit.StyleController = this.velrevexDataLayoutControl1;
            this.GirisZamanTimeEdit.TabIndex = 10;
            // 
            // ItemForGirisTarihi
            // 
            this.ItemForGirisTarihi.Control = this.GirisTarihiDateEditAsya;
            this.ItemForGirisTarihi.Location = new System.Drawing.Point(0, 0);
            this.ItemForGirisTarihi.Name = "ItemForGirisTarihi";
            this.ItemForGirisTarihi.Size = new System.Drawing.Size(263, 24);
            this.ItemForGirisTarihi.Text = "Giris Tarihi";
            this.ItemForGirisTarihi.TextSize = new System.Drawing.Size(70, 13);
            // 
            // GirisTarihiDateEditAsya
            // 
            this.GirisTarihiDateEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.anketBindingSource, "GirisTarihi", true));
            this.GirisTarihiDateEditAsya.EditValue = null;
            this.GirisTarihiDateEditAsya.Location = new System.Drawing.Point(96, 180);
            this.GirisTarihiDateEditAsya.Name = "GirisTarihiDateEditAsya";
            this.GirisTarihiDateEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GirisTarihiDateEditAsya.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GirisTarihiDateEditAsya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.GirisTarihiDateEditAsya.Size = new System.Drawing.Size(177, 20);
            this.GirisTarihiDateEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.GirisTarihiDateEditAsya.TabIndex = 9;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup5.CaptionImageOptions.Image")));
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForFormNo,
            this.ItemForNo,
            this.ItemForAnketTemaId,
            this.layoutControlItem7});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 238);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(287, 130);
            this.layoutControlGroup5.Text = "Anket Bilgileri";
            // 
            // ItemForFormNo
            // 
            this.ItemForFormNo.Control = this.FormNoTextEditAsya;
            this.ItemForFormNo.Location = new System.Drawing.Point(129, 48);
            this.ItemForFormNo.Name = "ItemForFormNo";
            this.ItemForFormNo.Size = new System.Drawing.Size(134, 24);
            this.ItemForFormNo.Text = "-";
            this.ItemForFormNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForFormNo.TextSize = new System.Drawing.Size(4, 13);
            this.ItemForFormNo.TextToControlDistance = 5;
            // 
            // FormNoTextEditAsya
            // 
            this.FormNoTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.anketBindingSource, "FormNo", true));
            this.FormNoTextEditAsya.Location = new System.Drawing.Point(152, 334);
            this.FormNoTextEditAsya.Name = "FormNoTextEditAsya";
            this.FormNoTextEditAsya.Size = new System.Drawing.Size(121, 20);
            this.FormNoTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.FormNoTextEditAsya.TabIndex = 20;
            // 
            // ItemForNo
            // 
            this.ItemForNo.Control = this.NoTextEditAsya;
            this.ItemForNo.Location = new System.Drawing.Point(0, 24);
            this.ItemForNo.Name = "ItemForNo";
            this.ItemForNo.Size = new System.Drawing.Size(263, 24);
            this.ItemForNo.Text = "Anket No";
            this.ItemForNo.TextSize = new System.Drawing.Size(70, 13);
            // 
            // NoTextEditAsya
            // 
            this.NoTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.anketBindingSource, "No", true));
            this.NoTextEditAsya.Location = new System.Drawing.Point(96, 310);
            this.NoTextEditAsya.Name = "NoTextEditAsya";
            this.NoTextEditAsya.Size = new System.Drawing.Size(177, 20);
            this.NoTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.NoTextEditAsya.TabIndex = 19;
            // 
            // ItemForAnketTemaId
            // 
            this.ItemForAnketTemaId.Control = this.AnketTemaIdLookUpEditAsya;
            this.ItemForAnketTemaId.Location = new System.Drawing.Point(0, 0);
            this.ItemForAnketTemaId.Name = "ItemForAnketTemaId";
            this.ItemForAnketTemaId.Size = new System.Drawing.Size(263, 24);
            this.ItemForAnketTemaId.Text = "Anket Tema Id";
            this.ItemForAnketTemaId.TextSize = new System.Drawing.Size(70, 13);
            // 
            // AnketTemaIdLookUpEditAsya
            // 
            this.AnketTemaIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.anketBindingSource, "AnketTemaId", true));
            this.AnketTemaIdLookUpEditAsya.EnterMoveNextControl = true;
            this.AnketTemaIdLookUpEditAsya.Location = new System.Drawing.Point(96, 286);
            this.AnketTemaIdLookUpEditAsya.Name = "AnketTemaIdLookUpEditAsya";
            this.AnketTemaIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AnketTemaIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AnketTemaIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.AnketTemaIdLookUpEditAsya.Size = new System.Drawing.Size(177, 20);
            this.AnketTemaIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.AnketTemaIdLookUpEditAsya.TabIndex = 42;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtFrmNoOnEk;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(129, 24);
            this.layoutControlItem7.Text = "Form No";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(70, 13);
            // 
            // txtFrmNoOnEk
            // 
            this.txtFrmNoOnEk.Location = new System.Drawing.Point(96, 334);
            this.txtFrmNoOnEk.Name = "txtFrmNoOnEk";
            this.txtFrmNoOnEk.Size = new System.Drawing.Size(43, 20);
            this.txtFrmNoOnEk.TabIndex = 43;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup7.CaptionImageOptions.Image")));
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem3});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 368);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(287, 333);
            this.layoutControlGroup7.Text = "Operasyon";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.connectToMgbBtn;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(263, 249);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // connectToMgbBtn
            // 
            this.connectToMgbBtn.AlternateIslem = false;
            this.connectToMgbBtn.ButonActionIzin = null;
            this.connectToMgbBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("connectToMgbBtn.ImageOptions.Image")));
            this.connectToMgbBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.connectToMgbBtn.InterfaceId = 0;
            this.connectToMgbBtn.layoutitem = null;
            this.connectToMgbBtn.Location = new System.Drawing.Point(14, 442);
            this.connectToMgbBtn.Name = "connectToMgbBtn";
            this.connectToMgbBtn.Size = new System.Drawing.Size(259, 22);
            this.connectToMgbBtn.StyleController = this.velrevexDataLayoutControl1;
            this.connectToMgbBtn.TabIndex = 24;
            this.connectToMgbBtn.TabloId = 0;
            this.connectToMgbBtn.Text = "MGB Bağlan";
            this.connectToMgbBtn.Click += new System.EventHandler(this.connectToMgbBtn_Click);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnAnketBasla;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(263, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // btnAnketBasla
            // 
            this.btnAnketBasla.AlternateIslem = false;
            this.btnAnketBasla.ButonActionIzin = null;
            this.btnAnketBasla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAnketBasla.ImageOptions.Image")));
            this.btnAnketBasla.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAnketBasla.InterfaceId = 0;
            this.btnAnketBasla.layoutitem = null;
            this.btnAnketBasla.Location = new System.Drawing.Point(14, 416);
            this.btnAnketBasla.Name = "btnAnketBasla";
            this.btnAnketBasla.Size = new System.Drawing.Size(259, 22);
            this.btnAnketBasla.StyleController = this.velrevexDataLayoutControl1;
            this.btnAnketBasla.TabIndex = 22;
            this.btnAnketBasla.TabloId = 0;
            this.btnAnketBasla.Text = " Ankete Başla";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(287, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup6;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(805, 701);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.grdMGBLay});
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAnketSiralar});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(781, 654);
            this.layoutControlGroup6.Text = "Anket";
            // 
            // ItemForAnketSiralar
            // 
            this.ItemForAnketSiralar.Control = this.AnketSiralarVelrevexEditableGridviewInheritance;
            this.ItemForAnketSiralar.Location = new System.Drawing.Point(0, 0);
            this.ItemForAnketSiralar.Name = "ItemForAnketSiralar";
            this.ItemForAnketSiralar.Size = new System.Drawing.Size(781, 654);
            this.ItemForAnketSiralar.StartNewLine = true;
            this.ItemForAnketSiralar.Text = "Anket Siralar";
            this.ItemForAnketSiralar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForAnketSiralar.TextVisible = false;
            // 
            // AnketSiralarVelrevexEditableGridviewInheritance
            // 
            this.AnketSiralarVelrevexEditableGridviewInheritance.AnaGridLayoutControl = null;
            this.AnketSiralarVelrevexEditableGridviewInheritance.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.anketBindingSource, "AnketSiralar", true));
            this.AnketSiralarVelrevexEditableGridviewInheritance.DataSource = this.anketSiraBindingSource;
            this.AnketSiralarVelrevexEditableGridviewInheritance.Glink = null;
            this.AnketSiralarVelrevexEditableGridviewInheritance.GrafikAlanlar = null;
            this.AnketSiralarVelrevexEditableGridviewInheritance.GrafikController = null;
            this.AnketSiralarVelrevexEditableGridviewInheritance.Location = new System.Drawing.Point(301, 37);
            this.AnketSiralarVelrevexEditableGridviewInheritance.MainView = this.gridView1;
            this.AnketSiralarVelrevexEditableGridviewInheritance.Name = "AnketSiralarVelrevexEditableGridviewInheritance";
            this.AnketSiralarVelrevexEditableGridviewInheritance.PreventDefaultValidateRow = false;
            this.AnketSiralarVelrevexEditableGridviewInheritance.Repository = null;
            this.AnketSiralarVelrevexEditableGridviewInheritance.Size = new System.Drawing.Size(777, 650);
            this.AnketSiralarVelrevexEditableGridviewInheritance.TabIndex = 4;
            this.AnketSiralarVelrevexEditableGridviewInheritance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.AnketSiralarVelrevexEditableGridviewInheritance.ViewHolder = null;
            // 
            // anketSiraBindingSource
            // 
            this.anketSiraBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.AnketSira);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAnketId,
            this.colAnket,
            this.colAnketSoruId,
            this.colCevapIcerikId,
            this.colCevapIcerik,
            this.colDepartmanAdi,
            this.colSoruSira,
            this.colDepartmanSira,
            this.colSirketId,
            this.colSirket,
            this.colIzciId,
            this.colxmin,
            this.colorj_xmin,
            this.col_secili,
            this.colId,
            this.colGuncellemeTarihi,
            this.colSilinmis,
            this.colAnketSoru});
            this.gridView1.GridControl = this.AnketSiralarVelrevexEditableGridviewInheritance;
            this.gridView1.GroupCount = 1;
            this.gridView1.Name = "gridView1";
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDepartmanAdi, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colAnketId
            // 
            this.colAnketId.FieldName = "AnketId";
            this.colAnketId.Name = "colAnketId";
            this.colAnketId.Visible = true;
            this.colAnketId.VisibleIndex = 0;
            this.colAnketId.Width = 39;
            // 
            // colAnket
            // 
            this.colAnket.FieldName = "Anket";
            this.colAnket.Name = "colAnket";
            this.colAnket.Visible = true;
            this.colAnket.VisibleIndex = 1;
            this.colAnket.Width = 39;
            // 
            // colAnketSoruId
            // 
            this.colAnketSoruId.FieldName = "AnketSoruId";
            this.colAnketSoruId.Name = "colAnketSoruId";
            this.colAnketSoruId.Visible = true;
            this.colAnketSoruId.VisibleIndex = 2;
            this.colAnketSoruId.Width = 39;
            // 
            // colCevapIcerikId
            // 
            this.colCevapIcerikId.FieldName = "CevapIcerikId";
            this.colCevapIcerikId.Name = "colCevapIcerikId";
            this.colCevapIcerikId.Visible = true;
            this.colCevapIcerikId.VisibleIndex = 3;
            this.colCevapIcerikId.Width = 39;
            // 
            // colCevapIcerik
            // 
            this.colCevapIcerik.FieldName = "CevapIcerik";
            this.colCevapIcerik.Name = "colCevapIcerik";
            this.colCevapIcerik.Visible = true;
            this.colCevapIcerik.VisibleIndex = 4;
            this.colCevapIcerik.Width = 39;
            // 
            // colDepartmanAdi
            // 
            this.colDepartmanAdi.FieldName = "DepartmanAdi";
            this.colDepartmanAdi.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDepartmanAdi.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Value;
            this.colDepartmanAdi.Name = "colDepartmanAdi";
            this.colDepartmanAdi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colDepartmanAdi.Visible = true;
            this.colDepartmanAdi.VisibleIndex = 5;
            this.colDepartmanAdi.Width = 39;
            // 
            // colSoruSira
            // 
            this.colSoruSira.FieldName = "SoruSira";
            this.colSoruSira.Name = "colSoruSira";
            this.colSoruSira.Visible = true;
            this.colSoruSira.VisibleIndex = 5;
            this.colSoruSira.Width = 39;
            // 
            // colDepartmanSira
            // 
            this.colDepartmanSira.FieldName = "DepartmanSira";
            this.colDepartmanSira.Name = "colDepartmanSira";
            this.colDepartmanSira.Visible = true;
            this.colDepartmanSira.VisibleIndex = 6;
            this.colDepartmanSira.Width = 39;
            // 
            // colSirketId
            // 
            this.colSirketId.FieldName = "SirketId";
            this.colSirketId.Name = "colSirketId";
            this.colSirketId.Visible = true;
            this.colSirketId.VisibleIndex = 7;
            this.colSirketId.Width = 39;
            // 
            // colSirket
            // 
            this.colSirket.FieldName = "Sirket";
            this.colSirket.Name = "colSirket";
            this.colSirket.Visible = true;
            this.colSirket.VisibleIndex = 8;
            this.colSirket.Width = 39;
            // 
            // colIzciId
            // 
            this.colIzciId.FieldName = "IzciId";
            this.colIzciId.Name = "colIzciId";
            this.colIzciId.Visible = true;
            this.colIzciId.VisibleIndex = 9;
            this.colIzciId.Width = 39;
            // 
            // colxmin
            // 
            this.colxmin.FieldName = "xmin";
            this.colxmin.Name = "colxmin";
            this.colxmin.Visible = true;
            this.colxmin.VisibleIndex = 10;
            this.colxmin.Width = 39;
            // 
            // colorj_xmin
            // 
            this.colorj_xmin.FieldName = "orj_xmin";
            this.colorj_xmin.Name = "colorj_xmin";
            this.colorj_xmin.Visible = true;
            this.colorj_xmin.VisibleIndex = 11;
            this.colorj_xmin.Width = 39;
            // 
            // col_secili
            // 
            this.col_secili.FieldName = "_secili";
            this.col_secili.Name = "col_secili";
            this.col_secili.Visible = true;
            this.col_secili.VisibleIndex = 12;
            this.col_secili.Width = 39;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 13;
            this.colId.Width = 39;
            // 
            // colGuncellemeTarihi
            // 
            this.colGuncellemeTarihi.FieldName = "GuncellemeTarihi";
            this.colGuncellemeTarihi.Name = "colGuncellemeTarihi";
            this.colGuncellemeTarihi.Visible = true;
            this.colGuncellemeTarihi.VisibleIndex = 14;
            this.colGuncellemeTarihi.Width = 39;
            // 
            // colSilinmis
            // 
            this.colSilinmis.FieldName = "Silinmis";
            this.colSilinmis.Name = "colSilinmis";
            this.colSilinmis.Visible = true;
            this.colSilinmis.VisibleIndex = 15;
            this.colSilinmis.Width = 39;
            // 
            // colAnketSoru
            // 
            this.colAnketSoru.FieldName = "AnketSoru";
            this.colAnketSoru.Name = "colAnketSoru";
            this.colAnketSoru.Visible = true;
            this.colAnketSoru.VisibleIndex = 16;
            this.colAnketSoru.Width = 20;
            // 
            // grdMGBLay
            // 
            this.grdMGBLay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.grdMGBLay.Location = new System.Drawing.Point(0, 0);
            this.grdMGBLay.Name = "grdMGBLay";
            this.grdMGBLay.Size = new System.Drawing.Size(781, 654);
            this.grdMGBLay.Text = "Yapılan MGBler";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.grdMGB;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(781, 654);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // grdMGB
            // 
            this.grdMGB.AnaGridLayoutControl = null;
            this.grdMGB.DataSource = this.crmYorumAnaBindingSource;
            this.grdMGB.Glink = null;
            this.grdMGB.GrafikAlanlar = null;
            this.grdMGB.GrafikController = null;
            this.grdMGB.Location = new System.Drawing.Point(301, 37);
            this.grdMGB.MainView = this.gridView2;
            this.grdMGB.Name = "grdMGB";
            this.grdMGB.PreventDefaultValidateRow = false;
            this.grdMGB.Repository = null;
            this.grdMGB.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grdMGB.Size = new System.Drawing.Size(777, 650);
            this.grdMGB.TabIndex = 44;
            this.grdMGB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.grdMGB.ViewHolder = null;
            // 
            // crmYorumAnaBindingSource
            // 
            this.crmYorumAnaBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmYorumAna);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colMusteriId,
            this.colKayitTarih,
            this.colOdaId,
            this.GÖRÜNTÜLE});
            this.gridView2.GridControl = this.grdMGB;
            this.gridView2.Name = "gridView2";
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            this.colId1.Visible = true;
            this.colId1.VisibleIndex = 0;
            // 
            // colMusteriId
            // 
            this.colMusteriId.FieldName = "MusteriId";
            this.colMusteriId.Name = "colMusteriId";
            this.colMusteriId.Visible = true;
            this.colMusteriId.VisibleIndex = 2;
            // 
            // colKayitTarih
            // 
            this.colKayitTarih.FieldName = "KayitTarih";
            this.colKayitTarih.Name = "colKayitTarih";
            this.colKayitTarih.Visible = true;
            this.colKayitTarih.VisibleIndex = 1;
            // 
            // colOdaId
            // 
            this.colOdaId.FieldName = "OdaId";
            this.colOdaId.Name = "colOdaId";
            this.colOdaId.Visible = true;
            this.colOdaId.VisibleIndex = 3;
            // 
            // GÖRÜNTÜLE
            // 
            this.GÖRÜNTÜLE.ColumnEdit = this.repositoryItemButtonEdit1;
            this.GÖRÜNTÜLE.Name = "GÖRÜNTÜLE";
            this.GÖRÜNTÜLE.Visible = true;
            this.GÖRÜNTÜLE.VisibleIndex = 4;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "GÖRÜNTÜLE", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // ItemForSirketId
            // 
            this.ItemForSirketId.Control = this.SirketIdLookUpEditAsya;
            this.ItemForSirketId.Location = new System.Drawing.Point(0, 697);
            this.ItemForSirketId.Name = "ItemForSirketId";
            this.ItemForSirketId.Size = new System.Drawing.Size(1072, 24);
            this.ItemForSirketId.Text = "Sirket Id";
            this.ItemForSirketId.TextSize = new System.Drawing.Size(97, 13);
            // 
            // SirketIdLookUpEditAsya
            // 
            this.SirketIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.anketSiraBindingSource, "SirketId", true));
            this.SirketIdLookUpEditAsya.EnterMoveNextControl = true;
            this.SirketIdLookUpEditAsya.Location = new System.Drawing.Point(113, 709);
            this.SirketIdLookUpEditAsya.Name = "SirketIdLookUpEditAsya";
            this.SirketIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SirketIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SirketIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.SirketIdLookUpEditAsya.Size = new System.Drawing.Size(967, 20);
            this.SirketIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.SirketIdLookUpEditAsya.TabIndex = 14;
            // 
            // lookUpEditAsya1
            // 
            this.lookUpEditAsya1.EnterMoveNextControl = true;
            this.lookUpEditAsya1.Location = new System.Drawing.Point(0, 0);
            this.lookUpEditAsya1.Name = "lookUpEditAsya1";
            this.lookUpEditAsya1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditAsya1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAsya1.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditAsya1.Size = new System.Drawing.Size(100, 20);
            this.lookUpEditAsya1.TabIndex = 0;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // AnketGirisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 815);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AnketGirisForm.IconOptions.Icon")));
            this.Name = "AnketGirisForm";
            this.Text = "Anket Giriş";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.AnketGirisForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.anketBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOdaId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAsya1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.misafirlookbatu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGirisZaman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GirisZamanTimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGirisTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GirisTarihiDateEditAsya.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GirisTarihiDateEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFormNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormNoTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnketTemaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnketTemaIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnketSiralar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnketSiralarVelrevexEditableGridviewInheritance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anketSiraBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMGBLay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMGB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmYorumAnaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSirketId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SirketIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAsya1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource anketBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance AnketSiralarVelrevexEditableGridviewInheritance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Velrevex.Base.Components.DateEditAsya GirisTarihiDateEditAsya;
        private DevExpress.XtraEditors.TimeEdit GirisZamanTimeEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFormNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGirisTarihi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGirisZaman;
        private Velrevex.Base.Components.UserContol.MusteriSecLookup musteriSecLookup1;
        private Velrevex.Base.Components.LookUpEditAsya SirketIdLookUpEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSirketId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private Velrevex.Base.Components.LookUpEditAsya lookUpEditAsya1;
        private Velrevex.Base.Components.TextEditAsya NoTextEditAsya;
        private Velrevex.Base.Components.TextEditAsya FormNoTextEditAsya;
        private System.Windows.Forms.BindingSource anketSiraBindingSource;
        private Velrevex.Base.Components.LookUpEditAsya lkpOdaId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Velrevex.Base.Components.VelrevexSimpleButton btnAnketBasla;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Velrevex.Base.Components.CheckEditAsya checkEditAsya1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Velrevex.Base.Components.VelrevexSimpleButton connectToMgbBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private Velrevex.Base.Components.VelrevexSimpleButton btnAra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Velrevex.Base.Components.LookUpEditAsya AnketTemaIdLookUpEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAnketTemaId;
        private DevExpress.XtraGrid.Columns.GridColumn colAnketId;
        private DevExpress.XtraGrid.Columns.GridColumn colAnket;
        private DevExpress.XtraGrid.Columns.GridColumn colAnketSoruId;
        private DevExpress.XtraGrid.Columns.GridColumn colCevapIcerikId;
        private DevExpress.XtraGrid.Columns.GridColumn colCevapIcerik;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmanAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colSoruSira;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmanSira;
        private DevExpress.XtraGrid.Columns.GridColumn colSirketId;
        private DevExpress.XtraGrid.Columns.GridColumn colSirket;
        private DevExpress.XtraGrid.Columns.GridColumn colIzciId;
        private DevExpress.XtraGrid.Columns.GridColumn colxmin;
        private DevExpress.XtraGrid.Columns.GridColumn colorj_xmin;
        private DevExpress.XtraGrid.Columns.GridColumn col_secili;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colGuncellemeTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colSilinmis;
        private DevExpress.XtraGrid.Columns.GridColumn colAnketSoru;
        private System.Windows.Forms.TextBox txtFrmNoOnEk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance grdMGB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup grdMGBLay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAnketSiralar;
        private System.Windows.Forms.BindingSource crmYorumAnaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colKayitTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colOdaId;
        private DevExpress.XtraGrid.Columns.GridColumn GÖRÜNTÜLE;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colMusteriId;
        private DevExpress.XtraEditors.LookUpEdit misafirlookbatu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    }
}
