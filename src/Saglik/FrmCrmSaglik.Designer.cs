namespace Velrevex.Crm.Saglik
{
    partial class FrmCrmSaglik
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCrmSaglik));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpEditOda = new Velrevex.Base.Components.LookUpEditAsya();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAra = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tarlookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKayitTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.KayitTarihDateEditAsya = new Velrevex.Base.Components.DateEditAsya();
            this.crmSaglikBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForCrmSaglikSemptomlar = new DevExpress.XtraLayout.LayoutControlItem();
            this.CrmSaglikSemptomlarPopupContainerEditAsya = new Velrevex.Base.Components.PopupContainerEditAsya();
            this.ItemForCrmKurumId = new DevExpress.XtraLayout.LayoutControlItem();
            this.CrmKurumIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForKarantina = new DevExpress.XtraLayout.LayoutControlItem();
            this.KarantinaCheckEditAsya = new Velrevex.Base.Components.CheckEditAsya();
            this.ItemForAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.AciklamaMemoEditAsya = new Velrevex.Base.Components.MemoEditAsya();
            this.ItemForCrmSaglikTeshisler = new DevExpress.XtraLayout.LayoutControlItem();
            this.CrmSaglikTeshislerPopupContainerEditAsya = new Velrevex.Base.Components.PopupContainerEditAsya();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAksiyonAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.AksiyonAciklamaMemoEditAsya = new Velrevex.Base.Components.MemoEditAsya();
            this.ItemForAksiyonTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.AksiyonTarihDateEditAsya = new Velrevex.Base.Components.DateEditAsya();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSonucTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.SonucTarihDateEditAsya = new Velrevex.Base.Components.DateEditAsya();
            this.ItemForSonucAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.SonucAciklamaMemoEditAsya = new Velrevex.Base.Components.MemoEditAsya();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.saglikPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.musteriDetayUC1 = new Velrevex.Base.Components.UserContol.MusteriDetayUC();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.npgsqlCommand1 = new Npgsql.NpgsqlCommand();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEditOda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarlookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKayitTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditAsya.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmSaglikBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmSaglikSemptomlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmSaglikSemptomlarPopupContainerEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmKurumId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmKurumIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKarantina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KarantinaCheckEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaMemoEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmSaglikTeshisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmSaglikTeshislerPopupContainerEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAksiyonAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AksiyonAciklamaMemoEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAksiyonTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AksiyonTarihDateEditAsya.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AksiyonTarihDateEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSonucTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SonucTarihDateEditAsya.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SonucTarihDateEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSonucAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SonucAciklamaMemoEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.tarlookUpEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnAra);
            this.velrevexDataLayoutControl1.Controls.Add(this.saglikPanel);
            this.velrevexDataLayoutControl1.Controls.Add(this.musteriDetayUC1);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpEditOda);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmSaglikSemptomlarPopupContainerEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmSaglikTeshislerPopupContainerEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmKurumIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.KayitTarihDateEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.AciklamaMemoEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.KarantinaCheckEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.SonucTarihDateEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.SonucAciklamaMemoEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.AksiyonTarihDateEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.AksiyonAciklamaMemoEditAsya);
            this.velrevexDataLayoutControl1.DataSource = this.crmSaglikBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1101, 709);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1101, 709);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 709);
            this.pcNavigation.Size = new System.Drawing.Size(1101, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1097, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 740);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(1101, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1095, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1095, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup7,
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1081, 689);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup5.CaptionImageOptions.Image")));
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(568, 108);
            this.layoutControlGroup5.Text = "Konaklama Bilgileri";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lkpEditOda;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(503, 26);
            this.layoutControlItem2.Text = "Oda";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(81, 13);
            // 
            // lkpEditOda
            // 
            this.lkpEditOda.EnterMoveNextControl = true;
            this.lkpEditOda.Location = new System.Drawing.Point(117, 58);
            this.lkpEditOda.Name = "lkpEditOda";
            this.lkpEditOda.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpEditOda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpEditOda.Properties.NullText = "[Seçiniz...]";
            this.lkpEditOda.Size = new System.Drawing.Size(406, 20);
            this.lkpEditOda.StyleController = this.velrevexDataLayoutControl1;
            this.lkpEditOda.TabIndex = 7;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnAra;
            this.layoutControlItem5.Location = new System.Drawing.Point(503, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(41, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // btnAra
            // 
            this.btnAra.AlternateIslem = false;
            this.btnAra.ButonActionIzin = null;
            this.btnAra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAra.ImageOptions.Image")));
            this.btnAra.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAra.InterfaceId = 0;
            this.btnAra.layoutitem = null;
            this.btnAra.Location = new System.Drawing.Point(527, 58);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(37, 22);
            this.btnAra.StyleController = this.velrevexDataLayoutControl1;
            this.btnAra.TabIndex = 39;
            this.btnAra.TabloId = 0;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.tarlookUpEdit;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(544, 24);
            this.layoutControlItem6.Text = "Misafir";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(81, 13);
            // 
            // tarlookUpEdit
            // 
            this.tarlookUpEdit.Location = new System.Drawing.Point(117, 84);
            this.tarlookUpEdit.Name = "tarlookUpEdit";
            this.tarlookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tarlookUpEdit.Properties.NullText = "";
            this.tarlookUpEdit.Size = new System.Drawing.Size(447, 20);
            this.tarlookUpEdit.StyleController = this.velrevexDataLayoutControl1;
            this.tarlookUpEdit.TabIndex = 40;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup6.CaptionImageOptions.Image")));
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 340);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(568, 349);
            this.layoutControlGroup6.Text = "Sağlık Bilgileri";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup9;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(544, 291);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup9,
            this.layoutControlGroup8,
            this.layoutControlGroup10});
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKayitTarih,
            this.ItemForCrmKurumId,
            this.ItemForKarantina,
            this.ItemForAciklama,
            this.ItemForCrmSaglikTeshisler,
            this.ItemForCrmSaglikSemptomlar});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(520, 244);
            this.layoutControlGroup9.Text = "Giriş İşlemleri";
            // 
            // ItemForKayitTarih
            // 
            this.ItemForKayitTarih.Control = this.KayitTarihDateEditAsya;
            this.ItemForKayitTarih.Location = new System.Drawing.Point(0, 24);
            this.ItemForKayitTarih.Name = "ItemForKayitTarih";
            this.ItemForKayitTarih.Size = new System.Drawing.Size(520, 24);
            this.ItemForKayitTarih.Text = "Kayıt Tarihi";
            this.ItemForKayitTarih.TextSize = new System.Drawing.Size(81, 13);
            // 
            // KayitTarihDateEditAsya
            // 
            this.KayitTarihDateEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSaglikBindingSource, "KayitTarih", true));
            this.KayitTarihDateEditAsya.EditValue = null;
            this.KayitTarihDateEditAsya.Location = new System.Drawing.Point(129, 457);
            this.KayitTarihDateEditAsya.Name = "KayitTarihDateEditAsya";
            this.KayitTarihDateEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KayitTarihDateEditAsya.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KayitTarihDateEditAsya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.KayitTarihDateEditAsya.Size = new System.Drawing.Size(423, 20);
            this.KayitTarihDateEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.KayitTarihDateEditAsya.TabIndex = 19;
            // 
            // crmSaglikBindingSource
            // 
            this.crmSaglikBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmSaglik);
            // 
            // ItemForCrmSaglikSemptomlar
            // 
            this.ItemForCrmSaglikSemptomlar.Control = this.CrmSaglikSemptomlarPopupContainerEditAsya;
            this.ItemForCrmSaglikSemptomlar.Location = new System.Drawing.Point(0, 48);
            this.ItemForCrmSaglikSemptomlar.Name = "ItemForCrmSaglikSemptomlar";
            this.ItemForCrmSaglikSemptomlar.Size = new System.Drawing.Size(520, 24);
            this.ItemForCrmSaglikSemptomlar.Text = "Semptomlar";
            this.ItemForCrmSaglikSemptomlar.TextSize = new System.Drawing.Size(81, 13);
            // 
            // CrmSaglikSemptomlarPopupContainerEditAsya
            // 
            this.CrmSaglikSemptomlarPopupContainerEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.crmSaglikBindingSource, "CrmSaglikSemptomlar", true));
            this.CrmSaglikSemptomlarPopupContainerEditAsya.DataSource = null;
            this.CrmSaglikSemptomlarPopupContainerEditAsya.Location = new System.Drawing.Point(129, 481);
            this.CrmSaglikSemptomlarPopupContainerEditAsya.Name = "CrmSaglikSemptomlarPopupContainerEditAsya";
            this.CrmSaglikSemptomlarPopupContainerEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CrmSaglikSemptomlarPopupContainerEditAsya.Properties.ShowPopupCloseButton = false;
            this.CrmSaglikSemptomlarPopupContainerEditAsya.Size = new System.Drawing.Size(423, 20);
            this.CrmSaglikSemptomlarPopupContainerEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.CrmSaglikSemptomlarPopupContainerEditAsya.TabIndex = 4;
            // 
            // ItemForCrmKurumId
            // 
            this.ItemForCrmKurumId.Control = this.CrmKurumIdLookUpEditAsya;
            this.ItemForCrmKurumId.Location = new System.Drawing.Point(0, 96);
            this.ItemForCrmKurumId.Name = "ItemForCrmKurumId";
            this.ItemForCrmKurumId.Size = new System.Drawing.Size(520, 24);
            this.ItemForCrmKurumId.Text = "Kurum";
            this.ItemForCrmKurumId.TextSize = new System.Drawing.Size(81, 13);
            // 
            // CrmKurumIdLookUpEditAsya
            // 
            this.CrmKurumIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSaglikBindingSource, "CrmKurumId", true));
            this.CrmKurumIdLookUpEditAsya.EnterMoveNextControl = true;
            this.CrmKurumIdLookUpEditAsya.Location = new System.Drawing.Point(129, 529);
            this.CrmKurumIdLookUpEditAsya.Name = "CrmKurumIdLookUpEditAsya";
            this.CrmKurumIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CrmKurumIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CrmKurumIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.CrmKurumIdLookUpEditAsya.Size = new System.Drawing.Size(423, 20);
            this.CrmKurumIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.CrmKurumIdLookUpEditAsya.TabIndex = 16;
            // 
            // ItemForKarantina
            // 
            this.ItemForKarantina.Control = this.KarantinaCheckEditAsya;
            this.ItemForKarantina.Location = new System.Drawing.Point(0, 0);
            this.ItemForKarantina.Name = "ItemForKarantina";
            this.ItemForKarantina.Size = new System.Drawing.Size(520, 24);
            this.ItemForKarantina.Text = "Karantina";
            this.ItemForKarantina.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForKarantina.TextVisible = false;
            // 
            // KarantinaCheckEditAsya
            // 
            this.KarantinaCheckEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSaglikBindingSource, "Karantina", true));
            this.KarantinaCheckEditAsya.Location = new System.Drawing.Point(36, 433);
            this.KarantinaCheckEditAsya.Name = "KarantinaCheckEditAsya";
            this.KarantinaCheckEditAsya.Properties.Caption = "Karantinaya Alındı";
            this.KarantinaCheckEditAsya.Size = new System.Drawing.Size(516, 20);
            this.KarantinaCheckEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.KarantinaCheckEditAsya.TabIndex = 41;
            // 
            // ItemForAciklama
            // 
            this.ItemForAciklama.Control = this.AciklamaMemoEditAsya;
            this.ItemForAciklama.Location = new System.Drawing.Point(0, 120);
            this.ItemForAciklama.Name = "ItemForAciklama";
            this.ItemForAciklama.Size = new System.Drawing.Size(520, 124);
            this.ItemForAciklama.Text = "Kayıt Açıklama";
            this.ItemForAciklama.TextSize = new System.Drawing.Size(81, 13);
            // 
            // AciklamaMemoEditAsya
            // 
            this.AciklamaMemoEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSaglikBindingSource, "Aciklama", true));
            this.AciklamaMemoEditAsya.Location = new System.Drawing.Point(129, 553);
            this.AciklamaMemoEditAsya.MinimumSize = new System.Drawing.Size(0, 100);
            this.AciklamaMemoEditAsya.Name = "AciklamaMemoEditAsya";
            this.AciklamaMemoEditAsya.Size = new System.Drawing.Size(423, 120);
            this.AciklamaMemoEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.AciklamaMemoEditAsya.TabIndex = 20;
            // 
            // ItemForCrmSaglikTeshisler
            // 
            this.ItemForCrmSaglikTeshisler.Control = this.CrmSaglikTeshislerPopupContainerEditAsya;
            this.ItemForCrmSaglikTeshisler.Location = new System.Drawing.Point(0, 72);
            this.ItemForCrmSaglikTeshisler.Name = "ItemForCrmSaglikTeshisler";
            this.ItemForCrmSaglikTeshisler.Size = new System.Drawing.Size(520, 24);
            this.ItemForCrmSaglikTeshisler.Text = "Teşhisler";
            this.ItemForCrmSaglikTeshisler.TextSize = new System.Drawing.Size(81, 13);
            // 
            // CrmSaglikTeshislerPopupContainerEditAsya
            // 
            this.CrmSaglikTeshislerPopupContainerEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.crmSaglikBindingSource, "CrmSaglikTeshisler", true));
            this.CrmSaglikTeshislerPopupContainerEditAsya.DataSource = null;
            this.CrmSaglikTeshislerPopupContainerEditAsya.Location = new System.Drawing.Point(129, 505);
            this.CrmSaglikTeshislerPopupContainerEditAsya.Name = "CrmSaglikTeshislerPopupContainerEditAsya";
            this.CrmSaglikTeshislerPopupContainerEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CrmSaglikTeshislerPopupContainerEditAsya.Properties.ShowPopupCloseButton = false;
            this.CrmSaglikTeshislerPopupContainerEditAsya.Size = new System.Drawing.Size(423, 20);
            this.CrmSaglikTeshislerPopupContainerEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.CrmSaglikTeshislerPopupContainerEditAsya.TabIndex = 5;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAksiyonAciklama,
            this.ItemForAksiyonTarih});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(520, 244);
            this.layoutControlGroup8.Text = "Aksiyon İşlemleri";
            // 
            // ItemForAksiyonAciklama
            // 
            this.ItemForAksiyonAciklama.Control = this.AksiyonAciklamaMemoEditAsya;
            this.ItemForAksiyonAciklama.Location = new System.Drawing.Point(0, 24);
            this.ItemForAksiyonAciklama.Name = "ItemForAksiyonAciklama";
            this.ItemForAksiyonAciklama.Size = new System.Drawing.Size(520, 220);
            this.ItemForAksiyonAciklama.StartNewLine = true;
            this.ItemForAksiyonAciklama.Text = "Aksiyon Açıklama";
            this.ItemForAksiyonAciklama.TextSize = new System.Drawing.Size(81, 13);
            // 
            // AksiyonAciklamaMemoEditAsya
            // 
            this.AksiyonAciklamaMemoEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSaglikBindingSource, "AksiyonAciklama", true));
            this.AksiyonAciklamaMemoEditAsya.Location = new System.Drawing.Point(129, 457);
            this.AksiyonAciklamaMemoEditAsya.MinimumSize = new System.Drawing.Size(0, 100);
            this.AksiyonAciklamaMemoEditAsya.Name = "AksiyonAciklamaMemoEditAsya";
            this.AksiyonAciklamaMemoEditAsya.Size = new System.Drawing.Size(423, 216);
            this.AksiyonAciklamaMemoEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.AksiyonAciklamaMemoEditAsya.TabIndex = 45;
            // 
            // ItemForAksiyonTarih
            // 
            this.ItemForAksiyonTarih.Control = this.AksiyonTarihDateEditAsya;
            this.ItemForAksiyonTarih.Location = new System.Drawing.Point(0, 0);
            this.ItemForAksiyonTarih.Name = "ItemForAksiyonTarih";
            this.ItemForAksiyonTarih.Size = new System.Drawing.Size(520, 24);
            this.ItemForAksiyonTarih.Text = "Aksiyon Tarihi";
            this.ItemForAksiyonTarih.TextSize = new System.Drawing.Size(81, 13);
            // 
            // AksiyonTarihDateEditAsya
            // 
            this.AksiyonTarihDateEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSaglikBindingSource, "AksiyonTarih", true));
            this.AksiyonTarihDateEditAsya.EditValue = null;
            this.AksiyonTarihDateEditAsya.Location = new System.Drawing.Point(129, 433);
            this.AksiyonTarihDateEditAsya.Name = "AksiyonTarihDateEditAsya";
            this.AksiyonTarihDateEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AksiyonTarihDateEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AksiyonTarihDateEditAsya.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AksiyonTarihDateEditAsya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.AksiyonTarihDateEditAsya.Size = new System.Drawing.Size(423, 20);
            this.AksiyonTarihDateEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.AksiyonTarihDateEditAsya.TabIndex = 44;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSonucTarih,
            this.ItemForSonucAciklama});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(520, 244);
            this.layoutControlGroup10.Text = "Sonuç İşlemleri";
            // 
            // ItemForSonucTarih
            // 
            this.ItemForSonucTarih.Control = this.SonucTarihDateEditAsya;
            this.ItemForSonucTarih.Location = new System.Drawing.Point(0, 0);
            this.ItemForSonucTarih.Name = "ItemForSonucTarih";
            this.ItemForSonucTarih.Size = new System.Drawing.Size(520, 24);
            this.ItemForSonucTarih.Text = "Sonuç Tarihi";
            this.ItemForSonucTarih.TextSize = new System.Drawing.Size(81, 13);
            // 
            // SonucTarihDateEditAsya
            // 
            this.SonucTarihDateEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSaglikBindingSource, "SonucTarih", true));
            this.SonucTarihDateEditAsya.EditValue = null;
            this.SonucTarihDateEditAsya.Location = new System.Drawing.Point(129, 433);
            this.SonucTarihDateEditAsya.Name = "SonucTarihDateEditAsya";
            this.SonucTarihDateEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SonucTarihDateEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SonucTarihDateEditAsya.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SonucTarihDateEditAsya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.SonucTarihDateEditAsya.Size = new System.Drawing.Size(423, 20);
            this.SonucTarihDateEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.SonucTarihDateEditAsya.TabIndex = 42;
            // 
            // ItemForSonucAciklama
            // 
            this.ItemForSonucAciklama.Control = this.SonucAciklamaMemoEditAsya;
            this.ItemForSonucAciklama.Location = new System.Drawing.Point(0, 24);
            this.ItemForSonucAciklama.Name = "ItemForSonucAciklama";
            this.ItemForSonucAciklama.Size = new System.Drawing.Size(520, 220);
            this.ItemForSonucAciklama.StartNewLine = true;
            this.ItemForSonucAciklama.Text = "Sonuç Açıklama";
            this.ItemForSonucAciklama.TextSize = new System.Drawing.Size(81, 13);
            // 
            // SonucAciklamaMemoEditAsya
            // 
            this.SonucAciklamaMemoEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSaglikBindingSource, "SonucAciklama", true));
            this.SonucAciklamaMemoEditAsya.Location = new System.Drawing.Point(129, 457);
            this.SonucAciklamaMemoEditAsya.MinimumSize = new System.Drawing.Size(0, 100);
            this.SonucAciklamaMemoEditAsya.Name = "SonucAciklamaMemoEditAsya";
            this.SonucAciklamaMemoEditAsya.Size = new System.Drawing.Size(423, 216);
            this.SonucAciklamaMemoEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.SonucAciklamaMemoEditAsya.TabIndex = 43;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup7.CaptionImageOptions.Image")));
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup7.Location = new System.Drawing.Point(568, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(513, 689);
            this.layoutControlGroup7.Text = "Hasta Geçmiş Bilgileri";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.saglikPanel;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(489, 631);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // saglikPanel
            // 
            this.saglikPanel.AutoScroll = true;
            this.saglikPanel.Location = new System.Drawing.Point(592, 58);
            this.saglikPanel.Name = "saglikPanel";
            this.saglikPanel.Padding = new System.Windows.Forms.Padding(6);
            this.saglikPanel.Size = new System.Drawing.Size(485, 627);
            this.saglikPanel.TabIndex = 18;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 108);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(568, 232);
            this.layoutControlGroup3.Text = "Misafir Detayları";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.musteriDetayUC1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(544, 174);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // musteriDetayUC1
            // 
            this.musteriDetayUC1.DataSource = null;
            this.musteriDetayUC1.Location = new System.Drawing.Point(24, 166);
            this.musteriDetayUC1.MaximumSize = new System.Drawing.Size(0, 170);
            this.musteriDetayUC1.MinimumSize = new System.Drawing.Size(0, 170);
            this.musteriDetayUC1.Name = "musteriDetayUC1";
            this.musteriDetayUC1.Size = new System.Drawing.Size(540, 170);
            this.musteriDetayUC1.TabIndex = 15;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 120);
            this.layoutControlGroup4.Name = "innerAutoGeneratedGroup2";
            this.layoutControlGroup4.Size = new System.Drawing.Size(325, 151);
            this.layoutControlGroup4.Text = "MusteriKonaklamaEk";
            // 
            // npgsqlCommand1
            // 
            this.npgsqlCommand1.AllResultTypesAreUnknown = false;
            this.npgsqlCommand1.Transaction = null;
            this.npgsqlCommand1.UnknownResultTypeList = null;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(412, 13);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // FrmCrmSaglik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1101, 823);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCrmSaglik.IconOptions.Icon")));
            this.Name = "FrmCrmSaglik";
            this.Text = "Sağlık Kaydı Giriş";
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEditOda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarlookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKayitTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditAsya.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmSaglikBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmSaglikSemptomlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmSaglikSemptomlarPopupContainerEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmKurumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmKurumIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKarantina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KarantinaCheckEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaMemoEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmSaglikTeshisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmSaglikTeshislerPopupContainerEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAksiyonAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AksiyonAciklamaMemoEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAksiyonTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AksiyonTarihDateEditAsya.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AksiyonTarihDateEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSonucTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SonucTarihDateEditAsya.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SonucTarihDateEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSonucAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SonucAciklamaMemoEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Velrevex.Base.Components.PopupContainerEditAsya CrmSaglikSemptomlarPopupContainerEditAsya;
        private System.Windows.Forms.BindingSource crmSaglikBindingSource;
        private Velrevex.Base.Components.PopupContainerEditAsya CrmSaglikTeshislerPopupContainerEditAsya;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Velrevex.Base.Components.LookUpEditAsya lkpEditOda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private Npgsql.NpgsqlCommand npgsqlCommand1;
        private Base.Components.UserContol.MusteriDetayUC musteriDetayUC1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Velrevex.Base.Components.LookUpEditAsya CrmKurumIdLookUpEditAsya;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.FlowLayoutPanel saglikPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Velrevex.Base.Components.DateEditAsya KayitTarihDateEditAsya;
        private Velrevex.Base.Components.MemoEditAsya AciklamaMemoEditAsya;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private Velrevex.Base.Components.VelrevexSimpleButton btnAra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LookUpEdit tarlookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Velrevex.Base.Components.CheckEditAsya KarantinaCheckEditAsya;
        private Velrevex.Base.Components.DateEditAsya SonucTarihDateEditAsya;
        private Velrevex.Base.Components.MemoEditAsya SonucAciklamaMemoEditAsya;
        private Velrevex.Base.Components.DateEditAsya AksiyonTarihDateEditAsya;
        private Velrevex.Base.Components.MemoEditAsya AksiyonAciklamaMemoEditAsya;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKayitTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmSaglikSemptomlar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmKurumId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKarantina;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAciklama;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmSaglikTeshisler;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAksiyonAciklama;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAksiyonTarih;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSonucTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSonucAciklama;
    }
}
