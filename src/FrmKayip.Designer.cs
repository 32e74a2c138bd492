namespace Velrevex.Crm
{
    partial class FrmKayip
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKayip));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.NoTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.kayipBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForDepartmanId = new DevExpress.XtraLayout.LayoutControlItem();
            this.DepartmanIdTextEdit = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForOdaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OdaIdTextEdit = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.AciklamaTextEditAsya = new Velrevex.Base.Components.MemoEditAsya();
            this.ItemForFormNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.FormNoTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnYazdir = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.ItemForEsyaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.EsyaIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKayiphrkler = new DevExpress.XtraLayout.LayoutControlItem();
            this.hareketgrid = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.kayiphrkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKayipZaman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeSpanEditAsya1 = new Velrevex.Base.Components.UserContol.RepositoryItemTimeSpanEditAsya();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIslemiYapan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.velrevexEditableGridviewInheritance1 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kayipBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepartmanId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmanIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFormNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormNoTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEsyaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EsyaIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKayiphrkler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hareketgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kayiphrkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeSpanEditAsya1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.btnYazdir);
            this.velrevexDataLayoutControl1.Controls.Add(this.NoTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.FormNoTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.hareketgrid);
            this.velrevexDataLayoutControl1.Controls.Add(this.EsyaIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.DepartmanIdTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdaIdTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AciklamaTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEdit1);
            this.velrevexDataLayoutControl1.DataSource = this.kayipBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1103, 447);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1103, 447);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 447);
            this.pcNavigation.Size = new System.Drawing.Size(1103, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1099, 27);
            this.ListeNavigator.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 478);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(1103, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1097, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1097, 53);
            this.funcButon1.TabIndex = 0;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1103, 447);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForNo,
            this.ItemForAdi,
            this.emptySpaceItem1,
            this.ItemForDepartmanId,
            this.ItemForOdaId,
            this.ItemForAciklama,
            this.ItemForFormNo,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.ItemForEsyaId});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(291, 447);
            this.layoutControlGroup4.Text = "Kayıp Eşya Kartı";
            // 
            // ItemForNo
            // 
            this.ItemForNo.Control = this.NoTextEditAsya;
            this.ItemForNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForNo.Name = "ItemForNo";
            this.ItemForNo.Size = new System.Drawing.Size(185, 24);
            this.ItemForNo.Text = "No";
            this.ItemForNo.TextSize = new System.Drawing.Size(68, 13);
            // 
            // NoTextEditAsya
            // 
            this.NoTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kayipBindingSource, "No", true));
            this.NoTextEditAsya.Location = new System.Drawing.Point(94, 35);
            this.NoTextEditAsya.Name = "NoTextEditAsya";
            this.NoTextEditAsya.Properties.ReadOnly = true;
            this.NoTextEditAsya.Size = new System.Drawing.Size(101, 20);
            this.NoTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.NoTextEditAsya.TabIndex = 0;
            // 
            // kayipBindingSource
            // 
            this.kayipBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.Kayip);
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditAsya;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 48);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(267, 24);
            this.ItemForAdi.Text = "Bulan Adı";
            this.ItemForAdi.TextSize = new System.Drawing.Size(68, 13);
            // 
            // AdiTextEditAsya
            // 
            this.AdiTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kayipBindingSource, "Adi", true));
            this.AdiTextEditAsya.Location = new System.Drawing.Point(94, 83);
            this.AdiTextEditAsya.Name = "AdiTextEditAsya";
            this.AdiTextEditAsya.Size = new System.Drawing.Size(183, 20);
            this.AdiTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditAsya.TabIndex = 1;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(185, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(82, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForDepartmanId
            // 
            this.ItemForDepartmanId.Control = this.DepartmanIdTextEdit;
            this.ItemForDepartmanId.Location = new System.Drawing.Point(0, 96);
            this.ItemForDepartmanId.Name = "ItemForDepartmanId";
            this.ItemForDepartmanId.Size = new System.Drawing.Size(267, 24);
            this.ItemForDepartmanId.Text = "Tes Alan Dep";
            this.ItemForDepartmanId.TextSize = new System.Drawing.Size(68, 13);
            // 
            // DepartmanIdTextEdit
            // 
            this.DepartmanIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kayipBindingSource, "DepartmanId", true));
            this.DepartmanIdTextEdit.EnterMoveNextControl = true;
            this.DepartmanIdTextEdit.Location = new System.Drawing.Point(94, 131);
            this.DepartmanIdTextEdit.Name = "DepartmanIdTextEdit";
            this.DepartmanIdTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DepartmanIdTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DepartmanIdTextEdit.Properties.NullText = "Departman Seçiniz";
            this.DepartmanIdTextEdit.Size = new System.Drawing.Size(183, 20);
            this.DepartmanIdTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.DepartmanIdTextEdit.TabIndex = 6;
            // 
            // ItemForOdaId
            // 
            this.ItemForOdaId.Control = this.OdaIdTextEdit;
            this.ItemForOdaId.Location = new System.Drawing.Point(0, 144);
            this.ItemForOdaId.Name = "ItemForOdaId";
            this.ItemForOdaId.Size = new System.Drawing.Size(267, 24);
            this.ItemForOdaId.Text = "Oda : ";
            this.ItemForOdaId.TextSize = new System.Drawing.Size(68, 13);
            // 
            // OdaIdTextEdit
            // 
            this.OdaIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kayipBindingSource, "OdaId", true));
            this.OdaIdTextEdit.EnterMoveNextControl = true;
            this.OdaIdTextEdit.Location = new System.Drawing.Point(94, 179);
            this.OdaIdTextEdit.Name = "OdaIdTextEdit";
            this.OdaIdTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OdaIdTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OdaIdTextEdit.Properties.NullText = "Oda Seçiniz";
            this.OdaIdTextEdit.Size = new System.Drawing.Size(183, 20);
            this.OdaIdTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.OdaIdTextEdit.TabIndex = 7;
            // 
            // ItemForAciklama
            // 
            this.ItemForAciklama.Control = this.AciklamaTextEditAsya;
            this.ItemForAciklama.Location = new System.Drawing.Point(0, 168);
            this.ItemForAciklama.Name = "ItemForAciklama";
            this.ItemForAciklama.Size = new System.Drawing.Size(267, 64);
            this.ItemForAciklama.Text = "Aciklama";
            this.ItemForAciklama.TextSize = new System.Drawing.Size(68, 13);
            // 
            // AciklamaTextEditAsya
            // 
            this.AciklamaTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kayipBindingSource, "Aciklama", true));
            this.AciklamaTextEditAsya.Location = new System.Drawing.Point(94, 203);
            this.AciklamaTextEditAsya.MaximumSize = new System.Drawing.Size(0, 60);
            this.AciklamaTextEditAsya.Name = "AciklamaTextEditAsya";
            this.AciklamaTextEditAsya.Size = new System.Drawing.Size(183, 60);
            this.AciklamaTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.AciklamaTextEditAsya.TabIndex = 3;
            // 
            // ItemForFormNo
            // 
            this.ItemForFormNo.Control = this.FormNoTextEditAsya;
            this.ItemForFormNo.Location = new System.Drawing.Point(0, 24);
            this.ItemForFormNo.Name = "ItemForFormNo";
            this.ItemForFormNo.Size = new System.Drawing.Size(267, 24);
            this.ItemForFormNo.Text = "Form No";
            this.ItemForFormNo.TextSize = new System.Drawing.Size(68, 13);
            // 
            // FormNoTextEditAsya
            // 
            this.FormNoTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kayipBindingSource, "FormNo", true));
            this.FormNoTextEditAsya.Location = new System.Drawing.Point(94, 59);
            this.FormNoTextEditAsya.Name = "FormNoTextEditAsya";
            this.FormNoTextEditAsya.Size = new System.Drawing.Size(183, 20);
            this.FormNoTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.FormNoTextEditAsya.TabIndex = 2;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnYazdir;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 232);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(267, 170);
            this.layoutControlItem1.Text = "Yazdır";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnYazdir
            // 
            this.btnYazdir.AlternateIslem = false;
            this.btnYazdir.ButonActionIzin = null;
            this.btnYazdir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYazdir.ImageOptions.Image")));
            this.btnYazdir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnYazdir.InterfaceId = 0;
            this.btnYazdir.layoutitem = null;
            this.btnYazdir.Location = new System.Drawing.Point(14, 267);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(263, 22);
            this.btnYazdir.StyleController = this.velrevexDataLayoutControl1;
            this.btnYazdir.TabIndex = 8;
            this.btnYazdir.TabloId = 0;
            this.btnYazdir.Text = "Seçili Satırları Yazdır";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(267, 24);
            this.layoutControlItem2.Text = "TeslimEdenAdi";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(68, 13);
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kayipBindingSource, "TeslimEdenAdi", true));
            this.textEdit1.Location = new System.Drawing.Point(94, 107);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(183, 20);
            this.textEdit1.StyleController = this.velrevexDataLayoutControl1;
            this.textEdit1.TabIndex = 9;
            // 
            // ItemForEsyaId
            // 
            this.ItemForEsyaId.Control = this.EsyaIdLookUpEditAsya;
            this.ItemForEsyaId.Location = new System.Drawing.Point(0, 120);
            this.ItemForEsyaId.Name = "ItemForEsyaId";
            this.ItemForEsyaId.Size = new System.Drawing.Size(267, 24);
            this.ItemForEsyaId.Text = "Eşya Tipi";
            this.ItemForEsyaId.TextSize = new System.Drawing.Size(68, 13);
            // 
            // EsyaIdLookUpEditAsya
            // 
            this.EsyaIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kayipBindingSource, "EsyaId", true));
            this.EsyaIdLookUpEditAsya.EnterMoveNextControl = true;
            this.EsyaIdLookUpEditAsya.Location = new System.Drawing.Point(94, 155);
            this.EsyaIdLookUpEditAsya.Name = "EsyaIdLookUpEditAsya";
            this.EsyaIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.EsyaIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EsyaIdLookUpEditAsya.Properties.NullText = "Eşya Seçiniz";
            this.EsyaIdLookUpEditAsya.Size = new System.Drawing.Size(183, 20);
            this.EsyaIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.EsyaIdLookUpEditAsya.TabIndex = 5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKayiphrkler});
            this.layoutControlGroup5.Location = new System.Drawing.Point(291, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(812, 447);
            this.layoutControlGroup5.Text = "Kayıp Eşya Hareketleri";
            // 
            // ItemForKayiphrkler
            // 
            this.ItemForKayiphrkler.Control = this.hareketgrid;
            this.ItemForKayiphrkler.Location = new System.Drawing.Point(0, 0);
            this.ItemForKayiphrkler.Name = "ItemForKayiphrkler";
            this.ItemForKayiphrkler.Size = new System.Drawing.Size(788, 402);
            this.ItemForKayiphrkler.StartNewLine = true;
            this.ItemForKayiphrkler.Text = "Kayiphrkler";
            this.ItemForKayiphrkler.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForKayiphrkler.TextVisible = false;
            // 
            // hareketgrid
            // 
            this.hareketgrid.AnaGridLayoutControl = null;
            this.hareketgrid.DataSource = this.kayiphrkBindingSource;
            this.hareketgrid.Glink = null;
            this.hareketgrid.GrafikAlanlar = null;
            this.hareketgrid.GrafikController = null;
            this.hareketgrid.Location = new System.Drawing.Point(305, 35);
            this.hareketgrid.MainView = this.gridView3;
            this.hareketgrid.Name = "hareketgrid";
            this.hareketgrid.PreventDefaultValidateRow = false;
            this.hareketgrid.Repository = null;
            this.hareketgrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemTimeSpanEditAsya1});
            this.hareketgrid.Size = new System.Drawing.Size(784, 398);
            this.hareketgrid.TabIndex = 4;
            this.hareketgrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this.hareketgrid.ViewHolder = null;
            // 
            // kayiphrkBindingSource
            // 
            this.kayiphrkBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.Kayiphrk);
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSiraNo,
            this.colTarih,
            this.colTip,
            this.colKayipZaman,
            this.colAciklama,
            this.colIslemiYapan,
            this.gridColumn1,
            this.gridColumn2});
            this.gridView3.GridControl = this.hareketgrid;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.MultiSelect = true;
            this.gridView3.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colSiraNo
            // 
            this.colSiraNo.Caption = "Sıra";
            this.colSiraNo.FieldName = "SiraNo";
            this.colSiraNo.Name = "colSiraNo";
            this.colSiraNo.Visible = true;
            this.colSiraNo.VisibleIndex = 1;
            this.colSiraNo.Width = 40;
            // 
            // colTarih
            // 
            this.colTarih.FieldName = "Tarih";
            this.colTarih.Name = "colTarih";
            this.colTarih.Visible = true;
            this.colTarih.VisibleIndex = 2;
            this.colTarih.Width = 142;
            // 
            // colTip
            // 
            this.colTip.Caption = "İşlem Tipi";
            this.colTip.FieldName = "Tip";
            this.colTip.Name = "colTip";
            this.colTip.Visible = true;
            this.colTip.VisibleIndex = 4;
            this.colTip.Width = 90;
            // 
            // colKayipZaman
            // 
            this.colKayipZaman.ColumnEdit = this.repositoryItemTimeSpanEditAsya1;
            this.colKayipZaman.FieldName = "KayipZaman";
            this.colKayipZaman.Name = "colKayipZaman";
            this.colKayipZaman.Visible = true;
            this.colKayipZaman.VisibleIndex = 3;
            this.colKayipZaman.Width = 142;
            // 
            // repositoryItemTimeSpanEditAsya1
            // 
            this.repositoryItemTimeSpanEditAsya1.AllowEditDays = false;
            this.repositoryItemTimeSpanEditAsya1.AllowEditSeconds = false;
            this.repositoryItemTimeSpanEditAsya1.AutoHeight = false;
            this.repositoryItemTimeSpanEditAsya1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeSpanEditAsya1.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeSpanEditAsya1.Name = "repositoryItemTimeSpanEditAsya1";
            // 
            // colAciklama
            // 
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.Visible = true;
            this.colAciklama.VisibleIndex = 5;
            this.colAciklama.Width = 142;
            // 
            // colIslemiYapan
            // 
            this.colIslemiYapan.FieldName = "IslemiYapan";
            this.colIslemiYapan.Name = "colIslemiYapan";
            this.colIslemiYapan.Visible = true;
            this.colIslemiYapan.VisibleIndex = 6;
            this.colIslemiYapan.Width = 151;
            // 
            // gridColumn1
            // 
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Sil", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridColumn2
            // 
            this.gridColumn2.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Yazdır", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.AnaGridLayoutControl = null;
            this.velrevexEditableGridviewInheritance1.Glink = null;
            this.velrevexEditableGridviewInheritance1.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance1.GrafikController = null;
            this.velrevexEditableGridviewInheritance1.Location = new System.Drawing.Point(0, 0);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView1;
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.Size = new System.Drawing.Size(400, 200);
            this.velrevexEditableGridviewInheritance1.TabIndex = 0;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView1.Name = "gridView1";
            // 
            // FrmKayip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1103, 561);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmKayip.IconOptions.Icon")));
            this.Name = "FrmKayip";
            this.Text = "Kayıp Eşya Kayıt Ekranı";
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kayipBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepartmanId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmanIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFormNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormNoTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEsyaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EsyaIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKayiphrkler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hareketgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kayiphrkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeSpanEditAsya1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Velrevex.Base.Components.TextEditAsya NoTextEditAsya;
        private System.Windows.Forms.BindingSource kayipBindingSource;
        private Velrevex.Base.Components.TextEditAsya AdiTextEditAsya;
        private Velrevex.Base.Components.TextEditAsya FormNoTextEditAsya;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance hareketgrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private Velrevex.Base.Components.LookUpEditAsya EsyaIdLookUpEditAsya;
        private Velrevex.Base.Components.LookUpEditAsya DepartmanIdTextEdit;
        private Velrevex.Base.Components.LookUpEditAsya OdaIdTextEdit;
        private System.Windows.Forms.BindingSource kayiphrkBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTarih;
        private DevExpress.XtraGrid.Columns.GridColumn colTip;
        private DevExpress.XtraGrid.Columns.GridColumn colKayipZaman;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colIslemiYapan;
        private Velrevex.Base.Components.MemoEditAsya AciklamaTextEditAsya;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEsyaId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepartmanId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOdaId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAciklama;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFormNo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKayiphrkler;
        private DevExpress.XtraGrid.Columns.GridColumn colSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private Velrevex.Base.Components.UserContol.RepositoryItemTimeSpanEditAsya repositoryItemTimeSpanEditAsya1;
        private Velrevex.Base.Components.VelrevexSimpleButton btnYazdir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
