namespace Velrevex.Crm.Tanimlamalar
{
    partial class FrmATakipSablon
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmATakipSablon));
            this.arizaTakipSablonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForIstipiTumId = new DevExpress.XtraLayout.LayoutControlItem();
            this.IstipiTumIdIsTipiLookup = new Velrevex.Base.Components.UserContol.IsTipiLookup();
            this.ıstipiTumBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ısTipiLookup1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.colSure = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDepartmanId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDepartman = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOdayiArizayaAl = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colIstipi = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colUstIstipiTum = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNodeMiddle = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNodeTop = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNodeBase = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colKodu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colAdi = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPasif = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSirketId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSirket = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colIzciId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colxmin = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colorj_xmin = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.col_secili = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colGuncellemeTarihi = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSilinmis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiMemoEditAsya = new Velrevex.Base.Components.MemoEditAsya();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arizaTakipSablonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIstipiTumId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IstipiTumIdIsTipiLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ıstipiTumBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ısTipiLookup1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiMemoEditAsya.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiMemoEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.IstipiTumIdIsTipiLookup);
            this.velrevexDataLayoutControl1.DataSource = this.arizaTakipSablonBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(759, 330);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(759, 330);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 330);
            this.pcNavigation.Size = new System.Drawing.Size(759, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(755, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 361);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(759, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(753, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(753, 59);
            // 
            // arizaTakipSablonBindingSource
            // 
            this.arizaTakipSablonBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.ArizaTakipSablon);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(759, 330);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIstipiTumId,
            this.ItemForKodu,
            this.ItemForAdi});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(759, 330);
            this.layoutControlGroup3.Text = "Arıza Takip Şablon Tanımlama";
            // 
            // ItemForIstipiTumId
            // 
            this.ItemForIstipiTumId.Control = this.IstipiTumIdIsTipiLookup;
            this.ItemForIstipiTumId.Location = new System.Drawing.Point(0, 0);
            this.ItemForIstipiTumId.Name = "ItemForIstipiTumId";
            this.ItemForIstipiTumId.Size = new System.Drawing.Size(735, 24);
            this.ItemForIstipiTumId.Text = "Istipi Tum Id";
            this.ItemForIstipiTumId.TextSize = new System.Drawing.Size(59, 13);
            // 
            // IstipiTumIdIsTipiLookup
            // 
            this.IstipiTumIdIsTipiLookup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.arizaTakipSablonBindingSource, "IstipiTumId", true));
            this.IstipiTumIdIsTipiLookup.EditValue = "İş Tipi Seçin";
            this.IstipiTumIdIsTipiLookup.Location = new System.Drawing.Point(85, 48);
            this.IstipiTumIdIsTipiLookup.Name = "IstipiTumIdIsTipiLookup";
            this.IstipiTumIdIsTipiLookup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.IstipiTumIdIsTipiLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.IstipiTumIdIsTipiLookup.Properties.DataSource = this.ıstipiTumBindingSource;
            this.IstipiTumIdIsTipiLookup.Properties.DisplayMember = "Adi";
            this.IstipiTumIdIsTipiLookup.Properties.TreeList = this.ısTipiLookup1TreeList;
            this.IstipiTumIdIsTipiLookup.Properties.ValueMember = "Id";
            this.IstipiTumIdIsTipiLookup.Size = new System.Drawing.Size(660, 20);
            this.IstipiTumIdIsTipiLookup.StyleController = this.velrevexDataLayoutControl1;
            this.IstipiTumIdIsTipiLookup.TabIndex = 8;
            // 
            // ıstipiTumBindingSource
            // 
            this.ıstipiTumBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.IstipiTum);
            // 
            // ısTipiLookup1TreeList
            // 
            this.ısTipiLookup1TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colSure,
            this.colDepartmanId,
            this.colDepartman,
            this.colOdayiArizayaAl,
            this.colIstipi,
            this.colUstIstipiTum,
            this.colNodeMiddle,
            this.colNodeTop,
            this.colNodeBase,
            this.colKodu,
            this.colAdi,
            this.colPasif,
            this.colSirketId,
            this.colSirket,
            this.colIzciId,
            this.colxmin,
            this.colorj_xmin,
            this.col_secili,
            this.colGuncellemeTarihi,
            this.colSilinmis});
            this.ısTipiLookup1TreeList.KeyFieldName = "Id";
            this.ısTipiLookup1TreeList.Location = new System.Drawing.Point(0, 0);
            this.ısTipiLookup1TreeList.Name = "ısTipiLookup1TreeList";
            this.ısTipiLookup1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.ısTipiLookup1TreeList.ParentFieldName = "UstIstipiTumId";
            this.ısTipiLookup1TreeList.Size = new System.Drawing.Size(400, 200);
            this.ısTipiLookup1TreeList.TabIndex = 0;
            // 
            // colSure
            // 
            this.colSure.FieldName = "Sure";
            this.colSure.Name = "colSure";
            this.colSure.Visible = true;
            this.colSure.VisibleIndex = 0;
            // 
            // colDepartmanId
            // 
            this.colDepartmanId.FieldName = "DepartmanId";
            this.colDepartmanId.Name = "colDepartmanId";
            this.colDepartmanId.Visible = true;
            this.colDepartmanId.VisibleIndex = 1;
            // 
            // colDepartman
            // 
            this.colDepartman.FieldName = "Departman";
            this.colDepartman.Name = "colDepartman";
            this.colDepartman.Visible = true;
            this.colDepartman.VisibleIndex = 2;
            // 
            // colOdayiArizayaAl
            // 
            this.colOdayiArizayaAl.FieldName = "OdayiArizayaAl";
            this.colOdayiArizayaAl.Name = "colOdayiArizayaAl";
            this.colOdayiArizayaAl.Visible = true;
            this.colOdayiArizayaAl.VisibleIndex = 3;
            // 
            // colIstipi
            // 
            this.colIstipi.FieldName = "Istipi";
            this.colIstipi.Name = "colIstipi";
            this.colIstipi.Visible = true;
            this.colIstipi.VisibleIndex = 4;
            // 
            // colUstIstipiTum
            // 
            this.colUstIstipiTum.FieldName = "UstIstipiTum";
            this.colUstIstipiTum.Name = "colUstIstipiTum";
            this.colUstIstipiTum.Visible = true;
            this.colUstIstipiTum.VisibleIndex = 5;
            // 
            // colNodeMiddle
            // 
            this.colNodeMiddle.FieldName = "NodeMiddle";
            this.colNodeMiddle.Name = "colNodeMiddle";
            this.colNodeMiddle.Visible = true;
            this.colNodeMiddle.VisibleIndex = 6;
            // 
            // colNodeTop
            // 
            this.colNodeTop.FieldName = "NodeTop";
            this.colNodeTop.Name = "colNodeTop";
            this.colNodeTop.Visible = true;
            this.colNodeTop.VisibleIndex = 7;
            // 
            // colNodeBase
            // 
            this.colNodeBase.FieldName = "NodeBase";
            this.colNodeBase.Name = "colNodeBase";
            this.colNodeBase.Visible = true;
            this.colNodeBase.VisibleIndex = 8;
            // 
            // colKodu
            // 
            this.colKodu.FieldName = "Kodu";
            this.colKodu.Name = "colKodu";
            this.colKodu.Visible = true;
            this.colKodu.VisibleIndex = 9;
            // 
            // colAdi
            // 
            this.colAdi.FieldName = "Adi";
            this.colAdi.Name = "colAdi";
            this.colAdi.Visible = true;
            this.colAdi.VisibleIndex = 10;
            // 
            // colPasif
            // 
            this.colPasif.FieldName = "Pasif";
            this.colPasif.Name = "colPasif";
            this.colPasif.Visible = true;
            this.colPasif.VisibleIndex = 11;
            // 
            // colSirketId
            // 
            this.colSirketId.FieldName = "SirketId";
            this.colSirketId.Name = "colSirketId";
            this.colSirketId.Visible = true;
            this.colSirketId.VisibleIndex = 12;
            // 
            // colSirket
            // 
            this.colSirket.FieldName = "Sirket";
            this.colSirket.Name = "colSirket";
            this.colSirket.Visible = true;
            this.colSirket.VisibleIndex = 13;
            // 
            // colIzciId
            // 
            this.colIzciId.FieldName = "IzciId";
            this.colIzciId.Name = "colIzciId";
            this.colIzciId.Visible = true;
            this.colIzciId.VisibleIndex = 14;
            // 
            // colxmin
            // 
            this.colxmin.FieldName = "xmin";
            this.colxmin.Name = "colxmin";
            this.colxmin.Visible = true;
            this.colxmin.VisibleIndex = 15;
            // 
            // colorj_xmin
            // 
            this.colorj_xmin.FieldName = "orj_xmin";
            this.colorj_xmin.Name = "colorj_xmin";
            this.colorj_xmin.Visible = true;
            this.colorj_xmin.VisibleIndex = 16;
            // 
            // col_secili
            // 
            this.col_secili.FieldName = "_secili";
            this.col_secili.Name = "col_secili";
            this.col_secili.Visible = true;
            this.col_secili.VisibleIndex = 17;
            // 
            // colGuncellemeTarihi
            // 
            this.colGuncellemeTarihi.FieldName = "GuncellemeTarihi";
            this.colGuncellemeTarihi.Name = "colGuncellemeTarihi";
            this.colGuncellemeTarihi.Visible = true;
            this.colGuncellemeTarihi.VisibleIndex = 18;
            // 
            // colSilinmis
            // 
            this.colSilinmis.FieldName = "Silinmis";
            this.colSilinmis.Name = "colSilinmis";
            this.colSilinmis.Visible = true;
            this.colSilinmis.VisibleIndex = 19;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditAsya;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(735, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(59, 13);
            // 
            // KoduTextEditAsya
            // 
            this.KoduTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.arizaTakipSablonBindingSource, "Kodu", true));
            this.KoduTextEditAsya.Location = new System.Drawing.Point(85, 72);
            this.KoduTextEditAsya.Name = "KoduTextEditAsya";
            this.KoduTextEditAsya.Size = new System.Drawing.Size(660, 20);
            this.KoduTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditAsya.TabIndex = 5;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiMemoEditAsya;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 48);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(735, 224);
            this.ItemForAdi.StartNewLine = true;
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(59, 13);
            // 
            // AdiMemoEditAsya
            // 
            this.AdiMemoEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.arizaTakipSablonBindingSource, "Adi", true));
            this.AdiMemoEditAsya.Location = new System.Drawing.Point(85, 96);
            this.AdiMemoEditAsya.Name = "AdiMemoEditAsya";
            this.AdiMemoEditAsya.Size = new System.Drawing.Size(660, 220);
            this.AdiMemoEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.AdiMemoEditAsya.TabIndex = 6;
            // 
            // FrmATakipSablon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmATakipSablon.IconOptions.Icon")));
            this.Name = "FrmATakipSablon";
            this.Text = "Arıza Takip Şablonu";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.arizaTakipSablonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIstipiTumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IstipiTumIdIsTipiLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ıstipiTumBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ısTipiLookup1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiMemoEditAsya.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.BindingSource arizaTakipSablonBindingSource;
        private Base.Components.TextEditAsya KoduTextEditAsya;
        private Base.Components.MemoEditAsya AdiMemoEditAsya;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIstipiTumId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private Base.Components.UserContol.IsTipiLookup IstipiTumIdIsTipiLookup;
        private DevExpress.XtraTreeList.TreeList ısTipiLookup1TreeList;
        private System.Windows.Forms.BindingSource ıstipiTumBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSure;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDepartmanId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colDepartman;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOdayiArizayaAl;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIstipi;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colUstIstipiTum;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNodeMiddle;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNodeTop;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNodeBase;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKodu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAdi;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPasif;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSirketId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSirket;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIzciId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colxmin;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colorj_xmin;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_secili;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colGuncellemeTarihi;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSilinmis;
    }
}
