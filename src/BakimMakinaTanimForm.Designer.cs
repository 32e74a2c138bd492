namespace Velrevex.Crm
{
    partial class BakimMakinaTanimForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BakimMakinaTanimForm));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBakimMakinaEkiptal = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaEkiptalCheckEditAsya = new Velrevex.Base.Components.CheckEditAsya();
            this.bakimMakinaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForBakimMakinaEkiptalArizaGorevliId = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForBakimMakinaEkiptalaciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaEkiptalaciklamaMemoEditAsya = new Velrevex.Base.Components.MemoEditAsya();
            this.ItemForBakimMakinaEkiptaltarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaEkiptaltarihDateEditAsya = new Velrevex.Base.Components.DateEditAsya();
            this.ItemForBakimMakinaEkiptalzaman = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaEkiptalzamanTimeEdit = new DevExpress.XtraEditors.TimeEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBakimMakinaEkokundu = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaEkokunduCheckEditAsya = new Velrevex.Base.Components.CheckEditAsya();
            this.ItemForBakimMakinaEkOnayArizaGorevliId = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForBakimMakinaEkokundutarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaEkokundutarihDateEditAsya = new Velrevex.Base.Components.DateEditAsya();
            this.ItemForBakimMakinaEkokunduzaman = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaEkokunduzamanTimeEdit = new DevExpress.XtraEditors.TimeEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBakimMakinaEktamamlandi = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaEktamamlandiCheckEditAsya = new Velrevex.Base.Components.CheckEditAsya();
            this.ItemForBakimMakinaEkTamamArizaGorevliId = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForBakimMakinaEktamamlanditarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaEktamamlanditarihDateEditAsya = new Velrevex.Base.Components.DateEditAsya();
            this.ItemForBakimMakinaEktamamlandizaman = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaEktamamlandizamanTimeEdit = new DevExpress.XtraEditors.TimeEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBakimMakinaAnaAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaAnaAciklamaMemoEditAsya = new Velrevex.Base.Components.MemoEditAsya();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAnaSil = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.NoTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForBakimStokId = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimStokIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemFortarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.tarihDateEditAsya = new Velrevex.Base.Components.DateEditAsya();
            this.ItemForAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.AciklamaMemoEditAsya = new Velrevex.Base.Components.MemoEditAsya();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.velrevexEditableGridviewInheritance1 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.bakimMakinaBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemForBakimMakinaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimMakinaIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForGecmisTamamlanan = new DevExpress.XtraLayout.LayoutControlItem();
            this.GecmisTamamlananTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForGecmisOnaylanan = new DevExpress.XtraLayout.LayoutControlItem();
            this.GecmisOnaylananTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkiptal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkiptalCheckEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bakimMakinaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkiptalArizaGorevliId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkiptalaciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkiptalaciklamaMemoEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkiptaltarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkiptaltarihDateEditAsya.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkiptaltarihDateEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkiptalzaman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkiptalzamanTimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkokundu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkokunduCheckEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkOnayArizaGorevliId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkokundutarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkokundutarihDateEditAsya.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkokundutarihDateEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkokunduzaman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkokunduzamanTimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEktamamlandi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEktamamlandiCheckEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkTamamArizaGorevliId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEktamamlanditarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEktamamlanditarihDateEditAsya.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEktamamlanditarihDateEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEktamamlandizaman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEktamamlandizamanTimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaAnaAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaAnaAciklamaMemoEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarihDateEditAsya.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarihDateEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaMemoEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bakimMakinaBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGecmisTamamlanan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GecmisTamamlananTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGecmisOnaylanan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GecmisOnaylananTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexEditableGridviewInheritance1);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnAnaSil);
            this.velrevexDataLayoutControl1.Controls.Add(this.NoTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.tarihDateEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimStokIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.AciklamaMemoEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaEkokunduzamanTimeEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaEktamamlandiCheckEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaEktamamlanditarihDateEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaEktamamlandizamanTimeEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaEkiptalCheckEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaEkiptaltarihDateEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaEkiptalzamanTimeEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaEkiptalaciklamaMemoEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.GecmisTamamlananTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.GecmisOnaylananTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaEkokunduCheckEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaEkokundutarihDateEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimMakinaAnaAciklamaMemoEditAsya);
            this.velrevexDataLayoutControl1.DataSource = this.bakimMakinaBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForGecmisOnaylanan,
            this.ItemForGecmisTamamlanan,
            this.ItemForBakimMakinaId});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(885, 569);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(885, 569);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 569);
            this.pcNavigation.Size = new System.Drawing.Size(885, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(881, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 600);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(885, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(879, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(879, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(865, 549);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Center;
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup4;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(865, 549);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup9});
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup3,
            this.layoutControlGroup8});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(841, 502);
            this.layoutControlGroup4.Text = "Bakım Fişi";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup7.CaptionImageOptions.Image")));
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBakimMakinaEkiptal,
            this.ItemForBakimMakinaEkiptalArizaGorevliId,
            this.ItemForBakimMakinaEkiptalaciklama,
            this.ItemForBakimMakinaEkiptaltarih,
            this.ItemForBakimMakinaEkiptalzaman});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 244);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(385, 258);
            this.layoutControlGroup7.Text = "İptal";
            // 
            // ItemForBakimMakinaEkiptal
            // 
            this.ItemForBakimMakinaEkiptal.Control = this.BakimMakinaEkiptalCheckEditAsya;
            this.ItemForBakimMakinaEkiptal.Location = new System.Drawing.Point(0, 0);
            this.ItemForBakimMakinaEkiptal.Name = "ItemForBakimMakinaEkiptal";
            this.ItemForBakimMakinaEkiptal.Size = new System.Drawing.Size(112, 24);
            this.ItemForBakimMakinaEkiptal.Text = "iptal";
            this.ItemForBakimMakinaEkiptal.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForBakimMakinaEkiptal.TextVisible = false;
            // 
            // BakimMakinaEkiptalCheckEditAsya
            // 
            this.BakimMakinaEkiptalCheckEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaEk.iptal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BakimMakinaEkiptalCheckEditAsya.Location = new System.Drawing.Point(36, 324);
            this.BakimMakinaEkiptalCheckEditAsya.Name = "BakimMakinaEkiptalCheckEditAsya";
            this.BakimMakinaEkiptalCheckEditAsya.Properties.Caption = "İptal";
            this.BakimMakinaEkiptalCheckEditAsya.Size = new System.Drawing.Size(108, 20);
            this.BakimMakinaEkiptalCheckEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaEkiptalCheckEditAsya.TabIndex = 16;
            this.BakimMakinaEkiptalCheckEditAsya.CheckedChanged += new System.EventHandler(this.BakimMakinaEkiptalCheckEditAsya_CheckedChanged);
            // 
            // bakimMakinaBindingSource
            // 
            this.bakimMakinaBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.BakimMakina);
            // 
            // ItemForBakimMakinaEkiptalArizaGorevliId
            // 
            this.ItemForBakimMakinaEkiptalArizaGorevliId.Control = this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya;
            this.ItemForBakimMakinaEkiptalArizaGorevliId.Location = new System.Drawing.Point(0, 24);
            this.ItemForBakimMakinaEkiptalArizaGorevliId.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForBakimMakinaEkiptalArizaGorevliId.MinSize = new System.Drawing.Size(154, 24);
            this.ItemForBakimMakinaEkiptalArizaGorevliId.Name = "ItemForBakimMakinaEkiptalArizaGorevliId";
            this.ItemForBakimMakinaEkiptalArizaGorevliId.Size = new System.Drawing.Size(361, 24);
            this.ItemForBakimMakinaEkiptalArizaGorevliId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForBakimMakinaEkiptalArizaGorevliId.Text = "İptal Eden Görevli";
            this.ItemForBakimMakinaEkiptalArizaGorevliId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForBakimMakinaEkiptalArizaGorevliId.TextSize = new System.Drawing.Size(110, 13);
            this.ItemForBakimMakinaEkiptalArizaGorevliId.TextToControlDistance = 0;
            // 
            // BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya
            // 
            this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaEk.iptalArizaGorevliId", true));
            this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.EnterMoveNextControl = true;
            this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.Location = new System.Drawing.Point(146, 348);
            this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.Name = "BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya";
            this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.Properties.ReadOnly = true;
            this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.Size = new System.Drawing.Size(247, 20);
            this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.TabIndex = 20;
            // 
            // ItemForBakimMakinaEkiptalaciklama
            // 
            this.ItemForBakimMakinaEkiptalaciklama.Control = this.BakimMakinaEkiptalaciklamaMemoEditAsya;
            this.ItemForBakimMakinaEkiptalaciklama.Location = new System.Drawing.Point(0, 48);
            this.ItemForBakimMakinaEkiptalaciklama.MinSize = new System.Drawing.Size(117, 70);
            this.ItemForBakimMakinaEkiptalaciklama.Name = "ItemForBakimMakinaEkiptalaciklama";
            this.ItemForBakimMakinaEkiptalaciklama.Size = new System.Drawing.Size(361, 165);
            this.ItemForBakimMakinaEkiptalaciklama.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForBakimMakinaEkiptalaciklama.StartNewLine = true;
            this.ItemForBakimMakinaEkiptalaciklama.Text = "İptal Açıklama";
            this.ItemForBakimMakinaEkiptalaciklama.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForBakimMakinaEkiptalaciklama.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForBakimMakinaEkiptalaciklama.TextSize = new System.Drawing.Size(110, 13);
            this.ItemForBakimMakinaEkiptalaciklama.TextToControlDistance = 0;
            // 
            // BakimMakinaEkiptalaciklamaMemoEditAsya
            // 
            this.BakimMakinaEkiptalaciklamaMemoEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaEk.iptalaciklama", true));
            this.BakimMakinaEkiptalaciklamaMemoEditAsya.Location = new System.Drawing.Point(146, 372);
            this.BakimMakinaEkiptalaciklamaMemoEditAsya.Name = "BakimMakinaEkiptalaciklamaMemoEditAsya";
            this.BakimMakinaEkiptalaciklamaMemoEditAsya.Properties.ReadOnly = true;
            this.BakimMakinaEkiptalaciklamaMemoEditAsya.Size = new System.Drawing.Size(247, 161);
            this.BakimMakinaEkiptalaciklamaMemoEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaEkiptalaciklamaMemoEditAsya.TabIndex = 19;
            // 
            // ItemForBakimMakinaEkiptaltarih
            // 
            this.ItemForBakimMakinaEkiptaltarih.Control = this.BakimMakinaEkiptaltarihDateEditAsya;
            this.ItemForBakimMakinaEkiptaltarih.Location = new System.Drawing.Point(112, 0);
            this.ItemForBakimMakinaEkiptaltarih.Name = "ItemForBakimMakinaEkiptaltarih";
            this.ItemForBakimMakinaEkiptaltarih.Size = new System.Drawing.Size(124, 24);
            this.ItemForBakimMakinaEkiptaltarih.Text = "İptal Tarihi";
            this.ItemForBakimMakinaEkiptaltarih.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForBakimMakinaEkiptaltarih.TextVisible = false;
            // 
            // BakimMakinaEkiptaltarihDateEditAsya
            // 
            this.BakimMakinaEkiptaltarihDateEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaEk.iptaltarih", true));
            this.BakimMakinaEkiptaltarihDateEditAsya.EditValue = null;
            this.BakimMakinaEkiptaltarihDateEditAsya.Location = new System.Drawing.Point(148, 324);
            this.BakimMakinaEkiptaltarihDateEditAsya.Name = "BakimMakinaEkiptaltarihDateEditAsya";
            this.BakimMakinaEkiptaltarihDateEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimMakinaEkiptaltarihDateEditAsya.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimMakinaEkiptaltarihDateEditAsya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.BakimMakinaEkiptaltarihDateEditAsya.Size = new System.Drawing.Size(120, 20);
            this.BakimMakinaEkiptaltarihDateEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaEkiptaltarihDateEditAsya.TabIndex = 17;
            // 
            // ItemForBakimMakinaEkiptalzaman
            // 
            this.ItemForBakimMakinaEkiptalzaman.Control = this.BakimMakinaEkiptalzamanTimeEdit;
            this.ItemForBakimMakinaEkiptalzaman.Location = new System.Drawing.Point(236, 0);
            this.ItemForBakimMakinaEkiptalzaman.Name = "ItemForBakimMakinaEkiptalzaman";
            this.ItemForBakimMakinaEkiptalzaman.Size = new System.Drawing.Size(125, 24);
            this.ItemForBakimMakinaEkiptalzaman.Text = "İptal Zamanı";
            this.ItemForBakimMakinaEkiptalzaman.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForBakimMakinaEkiptalzaman.TextVisible = false;
            // 
            // BakimMakinaEkiptalzamanTimeEdit
            // 
            this.BakimMakinaEkiptalzamanTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaEk.iptalzaman", true));
            this.BakimMakinaEkiptalzamanTimeEdit.EditValue = new System.DateTime(2020, 4, 12, 0, 0, 0, 0);
            this.BakimMakinaEkiptalzamanTimeEdit.Location = new System.Drawing.Point(272, 324);
            this.BakimMakinaEkiptalzamanTimeEdit.Name = "BakimMakinaEkiptalzamanTimeEdit";
            this.BakimMakinaEkiptalzamanTimeEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimMakinaEkiptalzamanTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimMakinaEkiptalzamanTimeEdit.Size = new System.Drawing.Size(121, 20);
            this.BakimMakinaEkiptalzamanTimeEdit.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaEkiptalzamanTimeEdit.TabIndex = 18;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup5.CaptionImageOptions.Image")));
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBakimMakinaEkokundu,
            this.ItemForBakimMakinaEkOnayArizaGorevliId,
            this.ItemForBakimMakinaEkokundutarih,
            this.ItemForBakimMakinaEkokunduzaman});
            this.layoutControlGroup5.Location = new System.Drawing.Point(385, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(456, 119);
            this.layoutControlGroup5.Text = "Onay";
            // 
            // ItemForBakimMakinaEkokundu
            // 
            this.ItemForBakimMakinaEkokundu.Control = this.BakimMakinaEkokunduCheckEditAsya;
            this.ItemForBakimMakinaEkokundu.Location = new System.Drawing.Point(0, 0);
            this.ItemForBakimMakinaEkokundu.MaxSize = new System.Drawing.Size(82, 23);
            this.ItemForBakimMakinaEkokundu.MinSize = new System.Drawing.Size(82, 23);
            this.ItemForBakimMakinaEkokundu.Name = "ItemForBakimMakinaEkokundu";
            this.ItemForBakimMakinaEkokundu.Size = new System.Drawing.Size(82, 24);
            this.ItemForBakimMakinaEkokundu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForBakimMakinaEkokundu.Text = "okundu";
            this.ItemForBakimMakinaEkokundu.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForBakimMakinaEkokundu.TextVisible = false;
            // 
            // BakimMakinaEkokunduCheckEditAsya
            // 
            this.BakimMakinaEkokunduCheckEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaEk.okundu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BakimMakinaEkokunduCheckEditAsya.Location = new System.Drawing.Point(421, 80);
            this.BakimMakinaEkokunduCheckEditAsya.Name = "BakimMakinaEkokunduCheckEditAsya";
            this.BakimMakinaEkokunduCheckEditAsya.Properties.Caption = "Onaylandı";
            this.BakimMakinaEkokunduCheckEditAsya.Size = new System.Drawing.Size(78, 20);
            this.BakimMakinaEkokunduCheckEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaEkokunduCheckEditAsya.TabIndex = 27;
            // 
            // ItemForBakimMakinaEkOnayArizaGorevliId
            // 
            this.ItemForBakimMakinaEkOnayArizaGorevliId.Control = this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya;
            this.ItemForBakimMakinaEkOnayArizaGorevliId.Location = new System.Drawing.Point(0, 24);
            this.ItemForBakimMakinaEkOnayArizaGorevliId.MaxSize = new System.Drawing.Size(0, 50);
            this.ItemForBakimMakinaEkOnayArizaGorevliId.MinSize = new System.Drawing.Size(157, 50);
            this.ItemForBakimMakinaEkOnayArizaGorevliId.Name = "ItemForBakimMakinaEkOnayArizaGorevliId";
            this.ItemForBakimMakinaEkOnayArizaGorevliId.Size = new System.Drawing.Size(432, 50);
            this.ItemForBakimMakinaEkOnayArizaGorevliId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForBakimMakinaEkOnayArizaGorevliId.Text = "Onaylayan Görevli";
            this.ItemForBakimMakinaEkOnayArizaGorevliId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForBakimMakinaEkOnayArizaGorevliId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBakimMakinaEkOnayArizaGorevliId.TextSize = new System.Drawing.Size(110, 20);
            this.ItemForBakimMakinaEkOnayArizaGorevliId.TextToControlDistance = 0;
            // 
            // BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya
            // 
            this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaEk.OnayArizaGorevliId", true));
            this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya.EnterMoveNextControl = true;
            this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya.Location = new System.Drawing.Point(421, 124);
            this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya.Name = "BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya";
            this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya.Size = new System.Drawing.Size(428, 20);
            this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya.TabIndex = 29;
            // 
            // ItemForBakimMakinaEkokundutarih
            // 
            this.ItemForBakimMakinaEkokundutarih.Control = this.BakimMakinaEkokundutarihDateEditAsya;
            this.ItemForBakimMakinaEkokundutarih.Location = new System.Drawing.Point(82, 0);
            this.ItemForBakimMakinaEkokundutarih.Name = "ItemForBakimMakinaEkokundutarih";
            this.ItemForBakimMakinaEkokundutarih.Size = new System.Drawing.Size(174, 24);
            this.ItemForBakimMakinaEkokundutarih.Text = "Onaylanma Tarihi";
            this.ItemForBakimMakinaEkokundutarih.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForBakimMakinaEkokundutarih.TextVisible = false;
            // 
            // BakimMakinaEkokundutarihDateEditAsya
            // 
            this.BakimMakinaEkokundutarihDateEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaEk.okundutarih", true));
            this.BakimMakinaEkokundutarihDateEditAsya.EditValue = null;
            this.BakimMakinaEkokundutarihDateEditAsya.Location = new System.Drawing.Point(503, 80);
            this.BakimMakinaEkokundutarihDateEditAsya.Name = "BakimMakinaEkokundutarihDateEditAsya";
            this.BakimMakinaEkokundutarihDateEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimMakinaEkokundutarihDateEditAsya.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimMakinaEkokundutarihDateEditAsya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.BakimMakinaEkokundutarihDateEditAsya.Size = new System.Drawing.Size(170, 20);
            this.BakimMakinaEkokundutarihDateEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaEkokundutarihDateEditAsya.TabIndex = 28;
            // 
            // ItemForBakimMakinaEkokunduzaman
            // 
            this.ItemForBakimMakinaEkokunduzaman.Control = this.BakimMakinaEkokunduzamanTimeEdit;
            this.ItemForBakimMakinaEkokunduzaman.Location = new System.Drawing.Point(256, 0);
            this.ItemForBakimMakinaEkokunduzaman.Name = "ItemForBakimMakinaEkokunduzaman";
            this.ItemForBakimMakinaEkokunduzaman.Size = new System.Drawing.Size(176, 24);
            this.ItemForBakimMakinaEkokunduzaman.Text = "Onaylanma Zamanı";
            this.ItemForBakimMakinaEkokunduzaman.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForBakimMakinaEkokunduzaman.TextVisible = false;
            // 
            // BakimMakinaEkokunduzamanTimeEdit
            // 
            this.BakimMakinaEkokunduzamanTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaEk.okunduzaman", true));
            this.BakimMakinaEkokunduzamanTimeEdit.EditValue = new System.DateTime(2020, 4, 12, 0, 0, 0, 0);
            this.BakimMakinaEkokunduzamanTimeEdit.Location = new System.Drawing.Point(677, 80);
            this.BakimMakinaEkokunduzamanTimeEdit.Name = "BakimMakinaEkokunduzamanTimeEdit";
            this.BakimMakinaEkokunduzamanTimeEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimMakinaEkokunduzamanTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimMakinaEkokunduzamanTimeEdit.Size = new System.Drawing.Size(172, 20);
            this.BakimMakinaEkokunduzamanTimeEdit.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaEkokunduzamanTimeEdit.TabIndex = 11;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup6.CaptionImageOptions.Image")));
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBakimMakinaEktamamlandi,
            this.ItemForBakimMakinaEkTamamArizaGorevliId,
            this.ItemForBakimMakinaEktamamlanditarih,
            this.ItemForBakimMakinaEktamamlandizaman});
            this.layoutControlGroup6.Location = new System.Drawing.Point(385, 119);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(456, 108);
            this.layoutControlGroup6.Text = "Tamamlama";
            // 
            // ItemForBakimMakinaEktamamlandi
            // 
            this.ItemForBakimMakinaEktamamlandi.Control = this.BakimMakinaEktamamlandiCheckEditAsya;
            this.ItemForBakimMakinaEktamamlandi.Location = new System.Drawing.Point(0, 0);
            this.ItemForBakimMakinaEktamamlandi.MaxSize = new System.Drawing.Size(82, 23);
            this.ItemForBakimMakinaEktamamlandi.MinSize = new System.Drawing.Size(82, 23);
            this.ItemForBakimMakinaEktamamlandi.Name = "ItemForBakimMakinaEktamamlandi";
            this.ItemForBakimMakinaEktamamlandi.Size = new System.Drawing.Size(82, 24);
            this.ItemForBakimMakinaEktamamlandi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForBakimMakinaEktamamlandi.Text = "tamamlandi";
            this.ItemForBakimMakinaEktamamlandi.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForBakimMakinaEktamamlandi.TextVisible = false;
            // 
            // BakimMakinaEktamamlandiCheckEditAsya
            // 
            this.BakimMakinaEktamamlandiCheckEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaEk.tamamlandi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BakimMakinaEktamamlandiCheckEditAsya.Location = new System.Drawing.Point(421, 199);
            this.BakimMakinaEktamamlandiCheckEditAsya.Name = "BakimMakinaEktamamlandiCheckEditAsya";
            this.BakimMakinaEktamamlandiCheckEditAsya.Properties.Caption = "Tamamlandı";
            this.BakimMakinaEktamamlandiCheckEditAsya.Size = new System.Drawing.Size(78, 20);
            this.BakimMakinaEktamamlandiCheckEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaEktamamlandiCheckEditAsya.TabIndex = 12;
            // 
            // ItemForBakimMakinaEkTamamArizaGorevliId
            // 
            this.ItemForBakimMakinaEkTamamArizaGorevliId.Control = this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya;
            this.ItemForBakimMakinaEkTamamArizaGorevliId.Location = new System.Drawing.Point(0, 24);
            this.ItemForBakimMakinaEkTamamArizaGorevliId.MaxSize = new System.Drawing.Size(0, 50);
            this.ItemForBakimMakinaEkTamamArizaGorevliId.MinSize = new System.Drawing.Size(157, 24);
            this.ItemForBakimMakinaEkTamamArizaGorevliId.Name = "ItemForBakimMakinaEkTamamArizaGorevliId";
            this.ItemForBakimMakinaEkTamamArizaGorevliId.Size = new System.Drawing.Size(432, 39);
            this.ItemForBakimMakinaEkTamamArizaGorevliId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForBakimMakinaEkTamamArizaGorevliId.Text = "Tamamlayan Görevli";
            this.ItemForBakimMakinaEkTamamArizaGorevliId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForBakimMakinaEkTamamArizaGorevliId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBakimMakinaEkTamamArizaGorevliId.TextSize = new System.Drawing.Size(110, 20);
            this.ItemForBakimMakinaEkTamamArizaGorevliId.TextToControlDistance = 0;
            // 
            // BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya
            // 
            this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaEk.TamamArizaGorevliId", true));
            this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya.EnterMoveNextControl = true;
            this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya.Location = new System.Drawing.Point(421, 243);
            this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya.Name = "BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya";
            this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya.Size = new System.Drawing.Size(428, 20);
            this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya.TabIndex = 15;
            // 
            // ItemForBakimMakinaEktamamlanditarih
            // 
            this.ItemForBakimMakinaEktamamlanditarih.Control = this.BakimMakinaEktamamlanditarihDateEditAsya;
            this.ItemForBakimMakinaEktamamlanditarih.Location = new System.Drawing.Point(82, 0);
            this.ItemForBakimMakinaEktamamlanditarih.Name = "ItemForBakimMakinaEktamamlanditarih";
            this.ItemForBakimMakinaEktamamlanditarih.Size = new System.Drawing.Size(159, 24);
            this.ItemForBakimMakinaEktamamlanditarih.Text = "Tamamlanma Tarihi";
            this.ItemForBakimMakinaEktamamlanditarih.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForBakimMakinaEktamamlanditarih.TextVisible = false;
            // 
            // BakimMakinaEktamamlanditarihDateEditAsya
            // 
            this.BakimMakinaEktamamlanditarihDateEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaEk.tamamlanditarih", true));
            this.BakimMakinaEktamamlanditarihDateEditAsya.EditValue = null;
            this.BakimMakinaEktamamlanditarihDateEditAsya.Location = new System.Drawing.Point(503, 199);
            this.BakimMakinaEktamamlanditarihDateEditAsya.Name = "BakimMakinaEktamamlanditarihDateEditAsya";
            this.BakimMakinaEktamamlanditarihDateEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimMakinaEktamamlanditarihDateEditAsya.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimMakinaEktamamlanditarihDateEditAsya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.BakimMakinaEktamamlanditarihDateEditAsya.Size = new System.Drawing.Size(155, 20);
            this.BakimMakinaEktamamlanditarihDateEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaEktamamlanditarihDateEditAsya.TabIndex = 13;
            // 
            // ItemForBakimMakinaEktamamlandizaman
            // 
            this.ItemForBakimMakinaEktamamlandizaman.Control = this.BakimMakinaEktamamlandizamanTimeEdit;
            this.ItemForBakimMakinaEktamamlandizaman.Location = new System.Drawing.Point(241, 0);
            this.ItemForBakimMakinaEktamamlandizaman.Name = "ItemForBakimMakinaEktamamlandizaman";
            this.ItemForBakimMakinaEktamamlandizaman.Size = new System.Drawing.Size(191, 24);
            this.ItemForBakimMakinaEktamamlandizaman.Text = "Tamamlanma Zamanı";
            this.ItemForBakimMakinaEktamamlandizaman.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForBakimMakinaEktamamlandizaman.TextVisible = false;
            // 
            // BakimMakinaEktamamlandizamanTimeEdit
            // 
            this.BakimMakinaEktamamlandizamanTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaEk.tamamlandizaman", true));
            this.BakimMakinaEktamamlandizamanTimeEdit.EditValue = new System.DateTime(2020, 4, 12, 0, 0, 0, 0);
            this.BakimMakinaEktamamlandizamanTimeEdit.Location = new System.Drawing.Point(662, 199);
            this.BakimMakinaEktamamlandizamanTimeEdit.Name = "BakimMakinaEktamamlandizamanTimeEdit";
            this.BakimMakinaEktamamlandizamanTimeEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimMakinaEktamamlandizamanTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimMakinaEktamamlandizamanTimeEdit.Size = new System.Drawing.Size(187, 20);
            this.BakimMakinaEktamamlandizamanTimeEdit.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaEktamamlandizamanTimeEdit.TabIndex = 14;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.BackgroundImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.BackgroundImageOptions.Image")));
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBakimMakinaAnaAciklama,
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(385, 227);
            this.layoutControlGroup3.Name = "innerAutoGeneratedGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(456, 275);
            this.layoutControlGroup3.Text = "Genel Bilgiler";
            // 
            // ItemForBakimMakinaAnaAciklama
            // 
            this.ItemForBakimMakinaAnaAciklama.Control = this.BakimMakinaAnaAciklamaMemoEditAsya;
            this.ItemForBakimMakinaAnaAciklama.Location = new System.Drawing.Point(0, 0);
            this.ItemForBakimMakinaAnaAciklama.Name = "ItemForBakimMakinaAnaAciklama";
            this.ItemForBakimMakinaAnaAciklama.Size = new System.Drawing.Size(432, 204);
            this.ItemForBakimMakinaAnaAciklama.StartNewLine = true;
            this.ItemForBakimMakinaAnaAciklama.Text = "Genel Açıklama";
            this.ItemForBakimMakinaAnaAciklama.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBakimMakinaAnaAciklama.TextSize = new System.Drawing.Size(71, 13);
            // 
            // BakimMakinaAnaAciklamaMemoEditAsya
            // 
            this.BakimMakinaAnaAciklamaMemoEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaAna.Aciklama", true));
            this.BakimMakinaAnaAciklamaMemoEditAsya.Location = new System.Drawing.Point(421, 323);
            this.BakimMakinaAnaAciklamaMemoEditAsya.Name = "BakimMakinaAnaAciklamaMemoEditAsya";
            this.BakimMakinaAnaAciklamaMemoEditAsya.Size = new System.Drawing.Size(428, 184);
            this.BakimMakinaAnaAciklamaMemoEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaAnaAciklamaMemoEditAsya.TabIndex = 30;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnAnaSil;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(432, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnAnaSil
            // 
            this.btnAnaSil.AlternateIslem = false;
            this.btnAnaSil.ButonActionIzin = null;
            this.btnAnaSil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAnaSil.ImageOptions.Image")));
            this.btnAnaSil.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAnaSil.InterfaceId = 0;
            this.btnAnaSil.layoutitem = null;
            this.btnAnaSil.Location = new System.Drawing.Point(421, 511);
            this.btnAnaSil.Name = "btnAnaSil";
            this.btnAnaSil.Size = new System.Drawing.Size(428, 22);
            this.btnAnaSil.StyleController = this.velrevexDataLayoutControl1;
            this.btnAnaSil.TabIndex = 31;
            this.btnAnaSil.TabloId = 0;
            this.btnAnaSil.Text = "TÜM FİŞLERİ SİL";
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForNo,
            this.ItemForBakimStokId,
            this.ItemFortarih,
            this.ItemForAciklama});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(385, 244);
            this.layoutControlGroup8.Text = "Makina Bakım";
            // 
            // ItemForNo
            // 
            this.ItemForNo.Control = this.NoTextEditAsya;
            this.ItemForNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForNo.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForNo.MinSize = new System.Drawing.Size(154, 24);
            this.ItemForNo.Name = "ItemForNo";
            this.ItemForNo.Size = new System.Drawing.Size(361, 24);
            this.ItemForNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForNo.Text = "No";
            this.ItemForNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForNo.TextSize = new System.Drawing.Size(110, 13);
            this.ItemForNo.TextToControlDistance = 0;
            // 
            // NoTextEditAsya
            // 
            this.NoTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "No", true));
            this.NoTextEditAsya.Location = new System.Drawing.Point(146, 80);
            this.NoTextEditAsya.Name = "NoTextEditAsya";
            this.NoTextEditAsya.Size = new System.Drawing.Size(247, 20);
            this.NoTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.NoTextEditAsya.TabIndex = 4;
            // 
            // ItemForBakimStokId
            // 
            this.ItemForBakimStokId.Control = this.BakimStokIdLookUpEditAsya;
            this.ItemForBakimStokId.Location = new System.Drawing.Point(0, 24);
            this.ItemForBakimStokId.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForBakimStokId.MinSize = new System.Drawing.Size(154, 24);
            this.ItemForBakimStokId.Name = "ItemForBakimStokId";
            this.ItemForBakimStokId.Size = new System.Drawing.Size(361, 24);
            this.ItemForBakimStokId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForBakimStokId.Text = "Bakim Stok Id";
            this.ItemForBakimStokId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForBakimStokId.TextSize = new System.Drawing.Size(110, 13);
            this.ItemForBakimStokId.TextToControlDistance = 0;
            // 
            // BakimStokIdLookUpEditAsya
            // 
            this.BakimStokIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimStokId", true));
            this.BakimStokIdLookUpEditAsya.EnterMoveNextControl = true;
            this.BakimStokIdLookUpEditAsya.Location = new System.Drawing.Point(146, 104);
            this.BakimStokIdLookUpEditAsya.Name = "BakimStokIdLookUpEditAsya";
            this.BakimStokIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimStokIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimStokIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.BakimStokIdLookUpEditAsya.Size = new System.Drawing.Size(247, 20);
            this.BakimStokIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimStokIdLookUpEditAsya.TabIndex = 7;
            // 
            // ItemFortarih
            // 
            this.ItemFortarih.Control = this.tarihDateEditAsya;
            this.ItemFortarih.Location = new System.Drawing.Point(0, 48);
            this.ItemFortarih.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemFortarih.MinSize = new System.Drawing.Size(154, 24);
            this.ItemFortarih.Name = "ItemFortarih";
            this.ItemFortarih.Size = new System.Drawing.Size(361, 24);
            this.ItemFortarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemFortarih.Text = "tarih";
            this.ItemFortarih.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemFortarih.TextSize = new System.Drawing.Size(110, 13);
            this.ItemFortarih.TextToControlDistance = 0;
            // 
            // tarihDateEditAsya
            // 
            this.tarihDateEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "tarih", true));
            this.tarihDateEditAsya.EditValue = null;
            this.tarihDateEditAsya.Location = new System.Drawing.Point(146, 128);
            this.tarihDateEditAsya.Name = "tarihDateEditAsya";
            this.tarihDateEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tarihDateEditAsya.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tarihDateEditAsya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.tarihDateEditAsya.Size = new System.Drawing.Size(247, 20);
            this.tarihDateEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.tarihDateEditAsya.TabIndex = 6;
            // 
            // ItemForAciklama
            // 
            this.ItemForAciklama.Control = this.AciklamaMemoEditAsya;
            this.ItemForAciklama.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForAciklama.ImageOptions.Image")));
            this.ItemForAciklama.Location = new System.Drawing.Point(0, 72);
            this.ItemForAciklama.MinSize = new System.Drawing.Size(117, 70);
            this.ItemForAciklama.Name = "ItemForAciklama";
            this.ItemForAciklama.Size = new System.Drawing.Size(361, 127);
            this.ItemForAciklama.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAciklama.StartNewLine = true;
            this.ItemForAciklama.Text = "Aciklama";
            this.ItemForAciklama.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForAciklama.TextSize = new System.Drawing.Size(110, 13);
            this.ItemForAciklama.TextToControlDistance = 0;
            // 
            // AciklamaMemoEditAsya
            // 
            this.AciklamaMemoEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "Aciklama", true));
            this.AciklamaMemoEditAsya.Location = new System.Drawing.Point(146, 152);
            this.AciklamaMemoEditAsya.Name = "AciklamaMemoEditAsya";
            this.AciklamaMemoEditAsya.Size = new System.Drawing.Size(247, 123);
            this.AciklamaMemoEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.AciklamaMemoEditAsya.TabIndex = 8;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(841, 502);
            this.layoutControlGroup9.Text = "Tüm Bakım Fişleri";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.velrevexEditableGridviewInheritance1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(841, 502);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.AnaGridLayoutControl = null;
            this.velrevexEditableGridviewInheritance1.DataSource = this.bakimMakinaBindingSource1;
            this.velrevexEditableGridviewInheritance1.Glink = null;
            this.velrevexEditableGridviewInheritance1.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance1.GrafikController = null;
            this.velrevexEditableGridviewInheritance1.Location = new System.Drawing.Point(24, 47);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView1;
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.velrevexEditableGridviewInheritance1.Size = new System.Drawing.Size(837, 498);
            this.velrevexEditableGridviewInheritance1.TabIndex = 32;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            // 
            // bakimMakinaBindingSource1
            // 
            this.bakimMakinaBindingSource1.DataSource = typeof(Velrevex.Data.Model.Crm.BakimMakina);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.coltarih,
            this.colAciklama,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn4});
            this.gridView1.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView1.Name = "gridView1";
            // 
            // coltarih
            // 
            this.coltarih.FieldName = "tarih";
            this.coltarih.Name = "coltarih";
            this.coltarih.Visible = true;
            this.coltarih.VisibleIndex = 0;
            // 
            // colAciklama
            // 
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.Visible = true;
            this.colAciklama.VisibleIndex = 4;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Okundu";
            this.gridColumn3.FieldName = "BakimMakinaEk.okundu";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tamamlandı";
            this.gridColumn2.FieldName = "BakimMakinaEk.tamamlandi";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "İptal";
            this.gridColumn1.FieldName = "BakimMakinaEk.iptal";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // 
            // ItemForBakimMakinaId
            // 
            this.ItemForBakimMakinaId.Control = this.BakimMakinaIdLookUpEditAsya;
            this.ItemForBakimMakinaId.Location = new System.Drawing.Point(0, 24);
            this.ItemForBakimMakinaId.Name = "ItemForBakimMakinaId";
            this.ItemForBakimMakinaId.Size = new System.Drawing.Size(757, 24);
            this.ItemForBakimMakinaId.Text = "Bakim Makina Id";
            this.ItemForBakimMakinaId.TextSize = new System.Drawing.Size(110, 13);
            // 
            // BakimMakinaIdLookUpEditAsya
            // 
            this.BakimMakinaIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "BakimMakinaId", true));
            this.BakimMakinaIdLookUpEditAsya.EnterMoveNextControl = true;
            this.BakimMakinaIdLookUpEditAsya.Location = new System.Drawing.Point(126, 36);
            this.BakimMakinaIdLookUpEditAsya.Name = "BakimMakinaIdLookUpEditAsya";
            this.BakimMakinaIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimMakinaIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimMakinaIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.BakimMakinaIdLookUpEditAsya.Size = new System.Drawing.Size(639, 20);
            this.BakimMakinaIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimMakinaIdLookUpEditAsya.TabIndex = 5;
            // 
            // ItemForGecmisTamamlanan
            // 
            this.ItemForGecmisTamamlanan.Control = this.GecmisTamamlananTextEdit;
            this.ItemForGecmisTamamlanan.Location = new System.Drawing.Point(0, 582);
            this.ItemForGecmisTamamlanan.Name = "ItemForGecmisTamamlanan";
            this.ItemForGecmisTamamlanan.Size = new System.Drawing.Size(757, 24);
            this.ItemForGecmisTamamlanan.Text = "Gecmis Tamamlanan";
            this.ItemForGecmisTamamlanan.TextSize = new System.Drawing.Size(110, 13);
            // 
            // GecmisTamamlananTextEdit
            // 
            this.GecmisTamamlananTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "GecmisTamamlanan", true));
            this.GecmisTamamlananTextEdit.Location = new System.Drawing.Point(126, 594);
            this.GecmisTamamlananTextEdit.Name = "GecmisTamamlananTextEdit";
            this.GecmisTamamlananTextEdit.Size = new System.Drawing.Size(639, 20);
            this.GecmisTamamlananTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.GecmisTamamlananTextEdit.TabIndex = 22;
            // 
            // ItemForGecmisOnaylanan
            // 
            this.ItemForGecmisOnaylanan.Control = this.GecmisOnaylananTextEdit;
            this.ItemForGecmisOnaylanan.Location = new System.Drawing.Point(0, 510);
            this.ItemForGecmisOnaylanan.Name = "ItemForGecmisOnaylanan";
            this.ItemForGecmisOnaylanan.Size = new System.Drawing.Size(757, 48);
            this.ItemForGecmisOnaylanan.Text = "Gecmis Onaylanan";
            this.ItemForGecmisOnaylanan.TextSize = new System.Drawing.Size(110, 13);
            // 
            // GecmisOnaylananTextEdit
            // 
            this.GecmisOnaylananTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimMakinaBindingSource, "GecmisOnaylanan", true));
            this.GecmisOnaylananTextEdit.Location = new System.Drawing.Point(126, 546);
            this.GecmisOnaylananTextEdit.Name = "GecmisOnaylananTextEdit";
            this.GecmisOnaylananTextEdit.Size = new System.Drawing.Size(639, 20);
            this.GecmisOnaylananTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.GecmisOnaylananTextEdit.TabIndex = 23;
            // 
            // gridColumn4
            // 
            this.gridColumn4.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.NullText = "Görüntüle";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // BakimMakinaTanimForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 683);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BakimMakinaTanimForm.IconOptions.Icon")));
            this.Name = "BakimMakinaTanimForm";
            this.Text = "BakimMakinaTanimForm";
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
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkiptal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkiptalCheckEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bakimMakinaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkiptalArizaGorevliId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkiptalaciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkiptalaciklamaMemoEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkiptaltarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkiptaltarihDateEditAsya.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkiptaltarihDateEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkiptalzaman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkiptalzamanTimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkokundu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkokunduCheckEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkOnayArizaGorevliId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkokundutarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkokundutarihDateEditAsya.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkokundutarihDateEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkokunduzaman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkokunduzamanTimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEktamamlandi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEktamamlandiCheckEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEkTamamArizaGorevliId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEktamamlanditarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEktamamlanditarihDateEditAsya.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEktamamlanditarihDateEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaEktamamlandizaman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaEktamamlandizamanTimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaAnaAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaAnaAciklamaMemoEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarihDateEditAsya.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tarihDateEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaMemoEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bakimMakinaBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimMakinaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimMakinaIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGecmisTamamlanan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GecmisTamamlananTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGecmisOnaylanan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GecmisOnaylananTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private System.Windows.Forms.BindingSource bakimMakinaBindingSource;
        private Velrevex.Base.Components.TextEditAsya NoTextEditAsya;
        private Velrevex.Base.Components.LookUpEditAsya BakimMakinaIdLookUpEditAsya;
        private Velrevex.Base.Components.DateEditAsya tarihDateEditAsya;
        private Velrevex.Base.Components.LookUpEditAsya BakimStokIdLookUpEditAsya;
        private Velrevex.Base.Components.MemoEditAsya AciklamaMemoEditAsya;
        private DevExpress.XtraEditors.TimeEdit BakimMakinaEkokunduzamanTimeEdit;
        private Velrevex.Base.Components.CheckEditAsya BakimMakinaEktamamlandiCheckEditAsya;
        private Velrevex.Base.Components.DateEditAsya BakimMakinaEktamamlanditarihDateEditAsya;
        private DevExpress.XtraEditors.TimeEdit BakimMakinaEktamamlandizamanTimeEdit;
        private Velrevex.Base.Components.LookUpEditAsya BakimMakinaEkTamamArizaGorevliIdLookUpEditAsya;
        private Velrevex.Base.Components.CheckEditAsya BakimMakinaEkiptalCheckEditAsya;
        private Velrevex.Base.Components.DateEditAsya BakimMakinaEkiptaltarihDateEditAsya;
        private DevExpress.XtraEditors.TimeEdit BakimMakinaEkiptalzamanTimeEdit;
        private Velrevex.Base.Components.MemoEditAsya BakimMakinaEkiptalaciklamaMemoEditAsya;
        private Velrevex.Base.Components.LookUpEditAsya BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaEkokundu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaEktamamlandi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaEktamamlanditarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaEktamamlandizaman;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaEkTamamArizaGorevliId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaEkiptal;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaEkiptaltarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaEkiptalzaman;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaEkiptalaciklama;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaEkiptalArizaGorevliId;
        private DevExpress.XtraEditors.TextEdit GecmisTamamlananTextEdit;
        private DevExpress.XtraEditors.TextEdit GecmisOnaylananTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGecmisTamamlanan;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGecmisOnaylanan;
        private Velrevex.Base.Components.CheckEditAsya BakimMakinaEkokunduCheckEditAsya;
        private Velrevex.Base.Components.DateEditAsya BakimMakinaEkokundutarihDateEditAsya;
        private Velrevex.Base.Components.LookUpEditAsya BakimMakinaEkOnayArizaGorevliIdLookUpEditAsya;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaEkokundutarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaEkokunduzaman;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaEkOnayArizaGorevliId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private Velrevex.Base.Components.MemoEditAsya BakimMakinaAnaAciklamaMemoEditAsya;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimMakinaAnaAciklama;
        private Velrevex.Base.Components.VelrevexSimpleButton btnAnaSil;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private System.Windows.Forms.BindingSource bakimMakinaBindingSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn coltarih;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimStokId;
        private DevExpress.XtraLayout.LayoutControlItem ItemFortarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
    }
}
