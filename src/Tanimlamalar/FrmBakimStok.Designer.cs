using Velrevex.Base.Forms;

namespace Velrevex.Crm.Tanimlamalar
{
    partial class FrmBakimStok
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBakimStok));
            this.BakimStokEkOmurtipiComboBoxEditAsya = new Velrevex.Base.Components.ComboBoxEditAsya();
            this.ItemForBakimStokEkOmurtipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.bakimStokBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForBakimStokEkMarka = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimStokEkMarkaTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForBakimStokEkGuc = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimStokEkGucTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForBakimStokEkGarantiBaslangic = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimStokEkGarantiBaslangicDateEditAsya = new Velrevex.Base.Components.DateEditAsya();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.comboBoxEditAsya1 = new Velrevex.Base.Components.ComboBoxEditAsya();
            this.ItemForBakimStokEkGarantiBitis = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimStokEkGarantiBitisDateEditAsya = new Velrevex.Base.Components.DateEditAsya();
            this.ItemForBakimStokEkMakinaOmru = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimStokEkMakinaOmruTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForBakimStokEkOmurBaslangic = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimStokEkOmurBaslangicDateEditAsya = new Velrevex.Base.Components.DateEditAsya();
            this.Ayrıntılar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBakimStokEkSorumluPersonel = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimStokEkSorumluPersonelTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForBakimTipiId = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimTipiIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForBakimEnvanterId = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimEnvanterIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForBolumYerId = new DevExpress.XtraLayout.LayoutControlItem();
            this.BolumYerIdBolumYerLookup = new Velrevex.Base.Components.BolumYerLookup();
            this.bolumYerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bolumYerLookup1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.colBolumYerOda = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colAdi = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colKodu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ItemForIstipiTumId = new DevExpress.XtraLayout.LayoutControlItem();
            this.IstipiTumIdIsTipiLookup = new Velrevex.Base.Components.UserContol.IsTipiLookup();
            this.ıstipiTumBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ısTipiLookup1TreeList = new DevExpress.XtraTreeList.TreeList();
            this.colAdi1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colKodu1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ItemForBakimStokEkAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.BakimStokEkAciklamaTextEditAsya = new Velrevex.Base.Components.MemoEditAsya();
            this.ItemForBakimIcerikler = new DevExpress.XtraLayout.LayoutControlItem();
            this.velrevexEditableGridview5 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridview();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.velrevexDateEdit1 = new Velrevex.Base.Components.VelrevexDateEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkOmurtipiComboBoxEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkOmurtipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bakimStokBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkMarka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkMarkaTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkGuc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkGucTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkGarantiBaslangic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkGarantiBaslangicDateEditAsya.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkGarantiBaslangicDateEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAsya1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkGarantiBitis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkGarantiBitisDateEditAsya.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkGarantiBitisDateEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkMakinaOmru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkMakinaOmruTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkOmurBaslangic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkOmurBaslangicDateEditAsya.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkOmurBaslangicDateEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ayrıntılar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkSorumluPersonel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkSorumluPersonelTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimTipiId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimTipiIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimEnvanterId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimEnvanterIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBolumYerId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BolumYerIdBolumYerLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bolumYerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bolumYerLookup1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIstipiTumId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IstipiTumIdIsTipiLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ıstipiTumBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ısTipiLookup1TreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkAciklamaTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimIcerikler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexDateEdit1);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimStokEkOmurtipiComboBoxEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimEnvanterIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimStokEkSorumluPersonelTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimStokEkMarkaTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimStokEkGucTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BolumYerIdBolumYerLookup);
            this.velrevexDataLayoutControl1.Controls.Add(this.IstipiTumIdIsTipiLookup);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimTipiIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.comboBoxEditAsya1);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexEditableGridview5);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimStokEkGarantiBaslangicDateEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimStokEkAciklamaTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimStokEkGarantiBitisDateEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimStokEkMakinaOmruTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BakimStokEkOmurBaslangicDateEditAsya);
            this.velrevexDataLayoutControl1.DataSource = this.bakimStokBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBakimStokEkOmurtipi});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(921, 603);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(921, 603);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 603);
            this.pcNavigation.Size = new System.Drawing.Size(921, 31);
            // 
            // ListeNavigator
            // 
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.ListeNavigator.Buttons.Append)).Visible = false;
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.ListeNavigator.Buttons.CancelEdit)).Visible = false;
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.ListeNavigator.Buttons.EndEdit)).Visible = false;
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.ListeNavigator.Buttons.NextPage)).Visible = false;
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.ListeNavigator.Buttons.PrevPage)).Visible = false;
            ((DevExpress.XtraEditors.NavigatorButtonBase)(this.ListeNavigator.Buttons.Remove)).Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(917, 27);
            this.ListeNavigator.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(303, 65);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(301, 33);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 634);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(921, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(915, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(915, 53);
            this.funcButon1.TabIndex = 0;
            // 
            // BakimStokEkOmurtipiComboBoxEditAsya
            // 
            this.BakimStokEkOmurtipiComboBoxEditAsya.Location = new System.Drawing.Point(115, 186);
            this.BakimStokEkOmurtipiComboBoxEditAsya.Name = "BakimStokEkOmurtipiComboBoxEditAsya";
            this.BakimStokEkOmurtipiComboBoxEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimStokEkOmurtipiComboBoxEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimStokEkOmurtipiComboBoxEditAsya.Size = new System.Drawing.Size(661, 20);
            this.BakimStokEkOmurtipiComboBoxEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimStokEkOmurtipiComboBoxEditAsya.TabIndex = 10;
            // 
            // ItemForBakimStokEkOmurtipi
            // 
            this.ItemForBakimStokEkOmurtipi.Control = this.BakimStokEkOmurtipiComboBoxEditAsya;
            this.ItemForBakimStokEkOmurtipi.Location = new System.Drawing.Point(0, 120);
            this.ItemForBakimStokEkOmurtipi.Name = "ItemForBakimStokEkOmurtipi";
            this.ItemForBakimStokEkOmurtipi.Size = new System.Drawing.Size(756, 170);
            this.ItemForBakimStokEkOmurtipi.Text = "Omurtipi";
            this.ItemForBakimStokEkOmurtipi.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.Ayrıntılar,
            this.ItemForBakimIcerikler,
            this.layoutControlGroup5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(901, 583);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAdi,
            this.ItemForBakimStokEkMarka,
            this.ItemForBakimStokEkGuc,
            this.ItemForBakimStokEkGarantiBaslangic,
            this.ItemForKodu,
            this.ItemForBakimStokEkGarantiBitis});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(450, 202);
            this.layoutControlGroup4.Text = "Makina Detayları";
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditAsya;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(426, 24);
            this.ItemForAdi.Text = "Adı";
            this.ItemForAdi.TextSize = new System.Drawing.Size(82, 13);
            // 
            // AdiTextEditAsya
            // 
            this.AdiTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "Adi", true));
            this.AdiTextEditAsya.Location = new System.Drawing.Point(118, 82);
            this.AdiTextEditAsya.Name = "AdiTextEditAsya";
            this.AdiTextEditAsya.Size = new System.Drawing.Size(328, 20);
            this.AdiTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditAsya.TabIndex = 1;
            // 
            // bakimStokBindingSource
            // 
            this.bakimStokBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.BakimStok);
            // 
            // ItemForBakimStokEkMarka
            // 
            this.ItemForBakimStokEkMarka.Control = this.BakimStokEkMarkaTextEditAsya;
            this.ItemForBakimStokEkMarka.Location = new System.Drawing.Point(0, 48);
            this.ItemForBakimStokEkMarka.Name = "ItemForBakimStokEkMarka";
            this.ItemForBakimStokEkMarka.Size = new System.Drawing.Size(426, 24);
            this.ItemForBakimStokEkMarka.Text = "Marka";
            this.ItemForBakimStokEkMarka.TextSize = new System.Drawing.Size(82, 13);
            // 
            // BakimStokEkMarkaTextEditAsya
            // 
            this.BakimStokEkMarkaTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "BakimStokEk.Marka", true));
            this.BakimStokEkMarkaTextEditAsya.Location = new System.Drawing.Point(118, 106);
            this.BakimStokEkMarkaTextEditAsya.Name = "BakimStokEkMarkaTextEditAsya";
            this.BakimStokEkMarkaTextEditAsya.Size = new System.Drawing.Size(328, 20);
            this.BakimStokEkMarkaTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimStokEkMarkaTextEditAsya.TabIndex = 2;
            // 
            // ItemForBakimStokEkGuc
            // 
            this.ItemForBakimStokEkGuc.Control = this.BakimStokEkGucTextEditAsya;
            this.ItemForBakimStokEkGuc.Location = new System.Drawing.Point(0, 72);
            this.ItemForBakimStokEkGuc.Name = "ItemForBakimStokEkGuc";
            this.ItemForBakimStokEkGuc.Size = new System.Drawing.Size(426, 24);
            this.ItemForBakimStokEkGuc.Text = "Gücü";
            this.ItemForBakimStokEkGuc.TextSize = new System.Drawing.Size(82, 13);
            // 
            // BakimStokEkGucTextEditAsya
            // 
            this.BakimStokEkGucTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "BakimStokEk.Guc", true));
            this.BakimStokEkGucTextEditAsya.Location = new System.Drawing.Point(118, 130);
            this.BakimStokEkGucTextEditAsya.Name = "BakimStokEkGucTextEditAsya";
            this.BakimStokEkGucTextEditAsya.Size = new System.Drawing.Size(328, 20);
            this.BakimStokEkGucTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimStokEkGucTextEditAsya.TabIndex = 3;
            // 
            // ItemForBakimStokEkGarantiBaslangic
            // 
            this.ItemForBakimStokEkGarantiBaslangic.Control = this.BakimStokEkGarantiBaslangicDateEditAsya;
            this.ItemForBakimStokEkGarantiBaslangic.Location = new System.Drawing.Point(0, 96);
            this.ItemForBakimStokEkGarantiBaslangic.Name = "ItemForBakimStokEkGarantiBaslangic";
            this.ItemForBakimStokEkGarantiBaslangic.Size = new System.Drawing.Size(426, 24);
            this.ItemForBakimStokEkGarantiBaslangic.Text = "Garanti Baslangic";
            this.ItemForBakimStokEkGarantiBaslangic.TextSize = new System.Drawing.Size(82, 13);
            // 
            // BakimStokEkGarantiBaslangicDateEditAsya
            // 
            this.BakimStokEkGarantiBaslangicDateEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "BakimStokEk.GarantiBaslangic", true));
            this.BakimStokEkGarantiBaslangicDateEditAsya.EditValue = null;
            this.BakimStokEkGarantiBaslangicDateEditAsya.Location = new System.Drawing.Point(118, 154);
            this.BakimStokEkGarantiBaslangicDateEditAsya.Name = "BakimStokEkGarantiBaslangicDateEditAsya";
            this.BakimStokEkGarantiBaslangicDateEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimStokEkGarantiBaslangicDateEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimStokEkGarantiBaslangicDateEditAsya.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimStokEkGarantiBaslangicDateEditAsya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.BakimStokEkGarantiBaslangicDateEditAsya.Size = new System.Drawing.Size(328, 20);
            this.BakimStokEkGarantiBaslangicDateEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimStokEkGarantiBaslangicDateEditAsya.TabIndex = 15;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditAsya;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(426, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(82, 13);
            // 
            // KoduTextEditAsya
            // 
            this.KoduTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "Kodu", true));
            this.KoduTextEditAsya.Location = new System.Drawing.Point(118, 58);
            this.KoduTextEditAsya.Name = "KoduTextEditAsya";
            this.KoduTextEditAsya.Size = new System.Drawing.Size(328, 20);
            this.KoduTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditAsya.TabIndex = 16;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.comboBoxEditAsya1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "ItemForBakimStokEkOmurtipi";
            this.layoutControlItem2.Size = new System.Drawing.Size(426, 24);
            this.layoutControlItem2.Text = "Ömür Tipi";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(82, 13);
            // 
            // comboBoxEditAsya1
            // 
            this.comboBoxEditAsya1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "BakimStokEk.Omurtipi", true));
            this.comboBoxEditAsya1.Location = new System.Drawing.Point(118, 284);
            this.comboBoxEditAsya1.Name = "comboBoxEditAsya1";
            this.comboBoxEditAsya1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAsya1.Size = new System.Drawing.Size(328, 20);
            this.comboBoxEditAsya1.StyleController = this.velrevexDataLayoutControl1;
            this.comboBoxEditAsya1.TabIndex = 4;
            // 
            // ItemForBakimStokEkGarantiBitis
            // 
            this.ItemForBakimStokEkGarantiBitis.Control = this.BakimStokEkGarantiBitisDateEditAsya;
            this.ItemForBakimStokEkGarantiBitis.Location = new System.Drawing.Point(0, 120);
            this.ItemForBakimStokEkGarantiBitis.Name = "ItemForBakimStokEkGarantiBitis";
            this.ItemForBakimStokEkGarantiBitis.Size = new System.Drawing.Size(426, 24);
            this.ItemForBakimStokEkGarantiBitis.Text = "Garanti Bitis";
            this.ItemForBakimStokEkGarantiBitis.TextSize = new System.Drawing.Size(82, 13);
            // 
            // BakimStokEkGarantiBitisDateEditAsya
            // 
            this.BakimStokEkGarantiBitisDateEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "BakimStokEk.GarantiBitis", true));
            this.BakimStokEkGarantiBitisDateEditAsya.EditValue = null;
            this.BakimStokEkGarantiBitisDateEditAsya.Location = new System.Drawing.Point(118, 178);
            this.BakimStokEkGarantiBitisDateEditAsya.Name = "BakimStokEkGarantiBitisDateEditAsya";
            this.BakimStokEkGarantiBitisDateEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimStokEkGarantiBitisDateEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimStokEkGarantiBitisDateEditAsya.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimStokEkGarantiBitisDateEditAsya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.BakimStokEkGarantiBitisDateEditAsya.Size = new System.Drawing.Size(328, 20);
            this.BakimStokEkGarantiBitisDateEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimStokEkGarantiBitisDateEditAsya.TabIndex = 17;
            // 
            // ItemForBakimStokEkMakinaOmru
            // 
            this.ItemForBakimStokEkMakinaOmru.Control = this.BakimStokEkMakinaOmruTextEditAsya;
            this.ItemForBakimStokEkMakinaOmru.Location = new System.Drawing.Point(0, 48);
            this.ItemForBakimStokEkMakinaOmru.Name = "ItemForBakimStokEkMakinaOmru";
            this.ItemForBakimStokEkMakinaOmru.Size = new System.Drawing.Size(426, 24);
            this.ItemForBakimStokEkMakinaOmru.Text = "Makina Ömrü";
            this.ItemForBakimStokEkMakinaOmru.TextSize = new System.Drawing.Size(82, 13);
            // 
            // BakimStokEkMakinaOmruTextEditAsya
            // 
            this.BakimStokEkMakinaOmruTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "BakimStokEk.MakinaOmru", true));
            this.BakimStokEkMakinaOmruTextEditAsya.Location = new System.Drawing.Point(118, 308);
            this.BakimStokEkMakinaOmruTextEditAsya.Name = "BakimStokEkMakinaOmruTextEditAsya";
            this.BakimStokEkMakinaOmruTextEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimStokEkMakinaOmruTextEditAsya.Size = new System.Drawing.Size(328, 20);
            this.BakimStokEkMakinaOmruTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimStokEkMakinaOmruTextEditAsya.TabIndex = 18;
            // 
            // ItemForBakimStokEkOmurBaslangic
            // 
            this.ItemForBakimStokEkOmurBaslangic.Control = this.BakimStokEkOmurBaslangicDateEditAsya;
            this.ItemForBakimStokEkOmurBaslangic.Location = new System.Drawing.Point(0, 0);
            this.ItemForBakimStokEkOmurBaslangic.Name = "ItemForBakimStokEkOmurBaslangic";
            this.ItemForBakimStokEkOmurBaslangic.Size = new System.Drawing.Size(426, 24);
            this.ItemForBakimStokEkOmurBaslangic.Text = "Ömür Başlangıç";
            this.ItemForBakimStokEkOmurBaslangic.TextSize = new System.Drawing.Size(82, 13);
            // 
            // BakimStokEkOmurBaslangicDateEditAsya
            // 
            this.BakimStokEkOmurBaslangicDateEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "BakimStokEk.OmurBaslangic", true));
            this.BakimStokEkOmurBaslangicDateEditAsya.EditValue = null;
            this.BakimStokEkOmurBaslangicDateEditAsya.Location = new System.Drawing.Point(118, 260);
            this.BakimStokEkOmurBaslangicDateEditAsya.Name = "BakimStokEkOmurBaslangicDateEditAsya";
            this.BakimStokEkOmurBaslangicDateEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimStokEkOmurBaslangicDateEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimStokEkOmurBaslangicDateEditAsya.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimStokEkOmurBaslangicDateEditAsya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.BakimStokEkOmurBaslangicDateEditAsya.Size = new System.Drawing.Size(328, 20);
            this.BakimStokEkOmurBaslangicDateEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimStokEkOmurBaslangicDateEditAsya.TabIndex = 19;
            // 
            // Ayrıntılar
            // 
            this.Ayrıntılar.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Ayrıntılar.CaptionImageOptions.SvgImage")));
            this.Ayrıntılar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBakimStokEkSorumluPersonel,
            this.ItemForBakimTipiId,
            this.ItemForBakimEnvanterId,
            this.ItemForBolumYerId,
            this.ItemForIstipiTumId,
            this.ItemForBakimStokEkAciklama});
            this.Ayrıntılar.Location = new System.Drawing.Point(450, 0);
            this.Ayrıntılar.Name = "Ayrıntılar";
            this.Ayrıntılar.Size = new System.Drawing.Size(451, 356);
            // 
            // ItemForBakimStokEkSorumluPersonel
            // 
            this.ItemForBakimStokEkSorumluPersonel.Control = this.BakimStokEkSorumluPersonelTextEditAsya;
            this.ItemForBakimStokEkSorumluPersonel.Location = new System.Drawing.Point(0, 0);
            this.ItemForBakimStokEkSorumluPersonel.Name = "ItemForBakimStokEkSorumluPersonel";
            this.ItemForBakimStokEkSorumluPersonel.Size = new System.Drawing.Size(427, 24);
            this.ItemForBakimStokEkSorumluPersonel.Text = "Sorumlu Personel";
            this.ItemForBakimStokEkSorumluPersonel.TextSize = new System.Drawing.Size(82, 13);
            // 
            // BakimStokEkSorumluPersonelTextEditAsya
            // 
            this.BakimStokEkSorumluPersonelTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "BakimStokEk.SorumluPersonel", true));
            this.BakimStokEkSorumluPersonelTextEditAsya.Location = new System.Drawing.Point(568, 58);
            this.BakimStokEkSorumluPersonelTextEditAsya.Name = "BakimStokEkSorumluPersonelTextEditAsya";
            this.BakimStokEkSorumluPersonelTextEditAsya.Size = new System.Drawing.Size(329, 20);
            this.BakimStokEkSorumluPersonelTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimStokEkSorumluPersonelTextEditAsya.TabIndex = 8;
            // 
            // ItemForBakimTipiId
            // 
            this.ItemForBakimTipiId.Control = this.BakimTipiIdLookUpEditAsya;
            this.ItemForBakimTipiId.Location = new System.Drawing.Point(0, 24);
            this.ItemForBakimTipiId.Name = "ItemForBakimTipiId";
            this.ItemForBakimTipiId.Size = new System.Drawing.Size(427, 24);
            this.ItemForBakimTipiId.Text = "Bakım Tipi";
            this.ItemForBakimTipiId.TextSize = new System.Drawing.Size(82, 13);
            // 
            // BakimTipiIdLookUpEditAsya
            // 
            this.BakimTipiIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "BakimTipiId", true));
            this.BakimTipiIdLookUpEditAsya.EnterMoveNextControl = true;
            this.BakimTipiIdLookUpEditAsya.Location = new System.Drawing.Point(568, 82);
            this.BakimTipiIdLookUpEditAsya.Name = "BakimTipiIdLookUpEditAsya";
            this.BakimTipiIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimTipiIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimTipiIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.BakimTipiIdLookUpEditAsya.Size = new System.Drawing.Size(329, 20);
            this.BakimTipiIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimTipiIdLookUpEditAsya.TabIndex = 9;
            // 
            // ItemForBakimEnvanterId
            // 
            this.ItemForBakimEnvanterId.Control = this.BakimEnvanterIdLookUpEditAsya;
            this.ItemForBakimEnvanterId.Location = new System.Drawing.Point(0, 48);
            this.ItemForBakimEnvanterId.Name = "ItemForBakimEnvanterId";
            this.ItemForBakimEnvanterId.Size = new System.Drawing.Size(427, 24);
            this.ItemForBakimEnvanterId.Text = "Bakım Envanter";
            this.ItemForBakimEnvanterId.TextSize = new System.Drawing.Size(82, 13);
            // 
            // BakimEnvanterIdLookUpEditAsya
            // 
            this.BakimEnvanterIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "BakimEnvanterId", true));
            this.BakimEnvanterIdLookUpEditAsya.EnterMoveNextControl = true;
            this.BakimEnvanterIdLookUpEditAsya.Location = new System.Drawing.Point(568, 106);
            this.BakimEnvanterIdLookUpEditAsya.Name = "BakimEnvanterIdLookUpEditAsya";
            this.BakimEnvanterIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BakimEnvanterIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BakimEnvanterIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.BakimEnvanterIdLookUpEditAsya.Size = new System.Drawing.Size(329, 20);
            this.BakimEnvanterIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimEnvanterIdLookUpEditAsya.TabIndex = 10;
            // 
            // ItemForBolumYerId
            // 
            this.ItemForBolumYerId.Control = this.BolumYerIdBolumYerLookup;
            this.ItemForBolumYerId.Location = new System.Drawing.Point(0, 72);
            this.ItemForBolumYerId.Name = "ItemForBolumYerId";
            this.ItemForBolumYerId.Size = new System.Drawing.Size(427, 24);
            this.ItemForBolumYerId.Text = "Bölüm Yer";
            this.ItemForBolumYerId.TextSize = new System.Drawing.Size(82, 13);
            // 
            // BolumYerIdBolumYerLookup
            // 
            this.BolumYerIdBolumYerLookup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "BolumYerId", true));
            this.BolumYerIdBolumYerLookup.Location = new System.Drawing.Point(568, 130);
            this.BolumYerIdBolumYerLookup.Name = "BolumYerIdBolumYerLookup";
            this.BolumYerIdBolumYerLookup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BolumYerIdBolumYerLookup.Properties.AutoExpandAllNodes = false;
            this.BolumYerIdBolumYerLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BolumYerIdBolumYerLookup.Properties.DataSource = this.bolumYerBindingSource;
            this.BolumYerIdBolumYerLookup.Properties.DisplayMember = "Adi";
            this.BolumYerIdBolumYerLookup.Properties.TreeList = this.bolumYerLookup1TreeList;
            this.BolumYerIdBolumYerLookup.Properties.ValueMember = "Id";
            this.BolumYerIdBolumYerLookup.Size = new System.Drawing.Size(329, 20);
            this.BolumYerIdBolumYerLookup.StyleController = this.velrevexDataLayoutControl1;
            this.BolumYerIdBolumYerLookup.TabIndex = 11;
            // 
            // bolumYerBindingSource
            // 
            this.bolumYerBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.BolumYer);
            // 
            // bolumYerLookup1TreeList
            // 
            this.bolumYerLookup1TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colBolumYerOda,
            this.colAdi,
            this.colKodu});
            this.bolumYerLookup1TreeList.KeyFieldName = "Id";
            this.bolumYerLookup1TreeList.Location = new System.Drawing.Point(0, 0);
            this.bolumYerLookup1TreeList.Name = "bolumYerLookup1TreeList";
            this.bolumYerLookup1TreeList.OptionsClipboard.CopyCollapsedData = DevExpress.Utils.DefaultBoolean.True;
            this.bolumYerLookup1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.bolumYerLookup1TreeList.ParentFieldName = "UstBolumYerId";
            this.bolumYerLookup1TreeList.Size = new System.Drawing.Size(400, 200);
            this.bolumYerLookup1TreeList.TabIndex = 0;
            // 
            // colBolumYerOda
            // 
            this.colBolumYerOda.FieldName = "BolumYerOda";
            this.colBolumYerOda.Name = "colBolumYerOda";
            this.colBolumYerOda.Visible = true;
            this.colBolumYerOda.VisibleIndex = 0;
            // 
            // colAdi
            // 
            this.colAdi.FieldName = "Adi";
            this.colAdi.Name = "colAdi";
            this.colAdi.Visible = true;
            this.colAdi.VisibleIndex = 1;
            // 
            // colKodu
            // 
            this.colKodu.FieldName = "Kodu";
            this.colKodu.Name = "colKodu";
            this.colKodu.Visible = true;
            this.colKodu.VisibleIndex = 2;
            // 
            // ItemForIstipiTumId
            // 
            this.ItemForIstipiTumId.Control = this.IstipiTumIdIsTipiLookup;
            this.ItemForIstipiTumId.Location = new System.Drawing.Point(0, 96);
            this.ItemForIstipiTumId.Name = "ItemForIstipiTumId";
            this.ItemForIstipiTumId.Size = new System.Drawing.Size(427, 24);
            this.ItemForIstipiTumId.Text = "İş Tipi";
            this.ItemForIstipiTumId.TextSize = new System.Drawing.Size(82, 13);
            // 
            // IstipiTumIdIsTipiLookup
            // 
            this.IstipiTumIdIsTipiLookup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "IstipiTumId", true));
            this.IstipiTumIdIsTipiLookup.Location = new System.Drawing.Point(568, 154);
            this.IstipiTumIdIsTipiLookup.Name = "IstipiTumIdIsTipiLookup";
            this.IstipiTumIdIsTipiLookup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.IstipiTumIdIsTipiLookup.Properties.AutoExpandAllNodes = false;
            this.IstipiTumIdIsTipiLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IstipiTumIdIsTipiLookup.Properties.DataSource = this.ıstipiTumBindingSource;
            this.IstipiTumIdIsTipiLookup.Properties.DisplayMember = "Adi";
            this.IstipiTumIdIsTipiLookup.Properties.TreeList = this.ısTipiLookup1TreeList;
            this.IstipiTumIdIsTipiLookup.Properties.ValueMember = "Id";
            this.IstipiTumIdIsTipiLookup.Size = new System.Drawing.Size(329, 20);
            this.IstipiTumIdIsTipiLookup.StyleController = this.velrevexDataLayoutControl1;
            this.IstipiTumIdIsTipiLookup.TabIndex = 12;
            // 
            // ıstipiTumBindingSource
            // 
            this.ıstipiTumBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.IstipiTum);
            // 
            // ısTipiLookup1TreeList
            // 
            this.ısTipiLookup1TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colAdi1,
            this.colKodu1});
            this.ısTipiLookup1TreeList.KeyFieldName = "Id";
            this.ısTipiLookup1TreeList.Location = new System.Drawing.Point(0, 0);
            this.ısTipiLookup1TreeList.Name = "ısTipiLookup1TreeList";
            this.ısTipiLookup1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.ısTipiLookup1TreeList.ParentFieldName = "UstIstipiTumId";
            this.ısTipiLookup1TreeList.Size = new System.Drawing.Size(400, 200);
            this.ısTipiLookup1TreeList.TabIndex = 0;
            // 
            // colAdi1
            // 
            this.colAdi1.FieldName = "Adi";
            this.colAdi1.Name = "colAdi1";
            this.colAdi1.Visible = true;
            this.colAdi1.VisibleIndex = 1;
            // 
            // colKodu1
            // 
            this.colKodu1.FieldName = "Kodu";
            this.colKodu1.Name = "colKodu1";
            this.colKodu1.Visible = true;
            this.colKodu1.VisibleIndex = 0;
            // 
            // ItemForBakimStokEkAciklama
            // 
            this.ItemForBakimStokEkAciklama.Control = this.BakimStokEkAciklamaTextEditAsya;
            this.ItemForBakimStokEkAciklama.Location = new System.Drawing.Point(0, 120);
            this.ItemForBakimStokEkAciklama.Name = "ItemForBakimStokEkAciklama";
            this.ItemForBakimStokEkAciklama.Size = new System.Drawing.Size(427, 178);
            this.ItemForBakimStokEkAciklama.Text = "Açıklama";
            this.ItemForBakimStokEkAciklama.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForBakimStokEkAciklama.TextSize = new System.Drawing.Size(82, 13);
            // 
            // BakimStokEkAciklamaTextEditAsya
            // 
            this.BakimStokEkAciklamaTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimStokBindingSource, "BakimStokEk.Aciklama", true));
            this.BakimStokEkAciklamaTextEditAsya.Location = new System.Drawing.Point(568, 178);
            this.BakimStokEkAciklamaTextEditAsya.Name = "BakimStokEkAciklamaTextEditAsya";
            this.BakimStokEkAciklamaTextEditAsya.Size = new System.Drawing.Size(329, 174);
            this.BakimStokEkAciklamaTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BakimStokEkAciklamaTextEditAsya.TabIndex = 13;
            // 
            // ItemForBakimIcerikler
            // 
            this.ItemForBakimIcerikler.Control = this.velrevexEditableGridview5;
            this.ItemForBakimIcerikler.Location = new System.Drawing.Point(0, 356);
            this.ItemForBakimIcerikler.Name = "ItemForBakimIcerikler";
            this.ItemForBakimIcerikler.Size = new System.Drawing.Size(901, 227);
            this.ItemForBakimIcerikler.StartNewLine = true;
            this.ItemForBakimIcerikler.Text = "Bakim Icerikler";
            this.ItemForBakimIcerikler.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForBakimIcerikler.TextVisible = false;
            // 
            // velrevexEditableGridview5
            // 
            this.velrevexEditableGridview5.DataBindings.Add(new System.Windows.Forms.Binding("DataSourceAsya", this.bakimStokBindingSource, "BakimIcerikler", true));
            this.velrevexEditableGridview5.DataSourceAsya = null;
            this.velrevexEditableGridview5.Location = new System.Drawing.Point(12, 368);
            this.velrevexEditableGridview5.Name = "velrevexEditableGridview5";
            this.velrevexEditableGridview5.Size = new System.Drawing.Size(897, 223);
            this.velrevexEditableGridview5.TabIndex = 14;
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "innerAutoGeneratedGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(780, 356);
            this.layoutControlGroup3.Text = "BakimStokEk";
            // 
            // velrevexDateEdit1
            // 
            this.velrevexDateEdit1.EditValue = null;
            this.velrevexDateEdit1.Location = new System.Drawing.Point(118, 332);
            this.velrevexDateEdit1.Name = "velrevexDateEdit1";
            this.velrevexDateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.velrevexDateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.velrevexDateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.velrevexDateEdit1.Size = new System.Drawing.Size(328, 20);
            this.velrevexDateEdit1.StyleController = this.velrevexDataLayoutControl1;
            this.velrevexDateEdit1.TabIndex = 20;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexDateEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(426, 24);
            this.layoutControlItem1.Text = "Ömür Bitiş";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(82, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup5.CaptionImageOptions.Image")));
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBakimStokEkOmurBaslangic,
            this.layoutControlItem2,
            this.ItemForBakimStokEkMakinaOmru,
            this.layoutControlItem1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 202);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(450, 154);
            this.layoutControlGroup5.Text = "Bakım Yapılacak Süre";
            // 
            // FrmBakimStok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 717);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmBakimStok.IconOptions.Icon")));
            this.Name = "FrmBakimStok";
            this.Text = "Bakım Stok Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkOmurtipiComboBoxEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkOmurtipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bakimStokBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkMarka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkMarkaTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkGuc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkGucTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkGarantiBaslangic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkGarantiBaslangicDateEditAsya.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkGarantiBaslangicDateEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAsya1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkGarantiBitis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkGarantiBitisDateEditAsya.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkGarantiBitisDateEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkMakinaOmru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkMakinaOmruTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkOmurBaslangic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkOmurBaslangicDateEditAsya.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkOmurBaslangicDateEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ayrıntılar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkSorumluPersonel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkSorumluPersonelTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimTipiId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimTipiIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimEnvanterId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimEnvanterIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBolumYerId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BolumYerIdBolumYerLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bolumYerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bolumYerLookup1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIstipiTumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IstipiTumIdIsTipiLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ıstipiTumBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ısTipiLookup1TreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimStokEkAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BakimStokEkAciklamaTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBakimIcerikler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Velrevex.Base.Components.ComboBoxEditAsya BakimStokEkOmurtipiComboBoxEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimStokEkOmurtipi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Velrevex.Base.Components.LookUpEditAsya BakimEnvanterIdLookUpEditAsya;
        private System.Windows.Forms.BindingSource bakimStokBindingSource;
        private Velrevex.Base.Components.TextEditAsya BakimStokEkSorumluPersonelTextEditAsya;
        private Velrevex.Base.Components.TextEditAsya BakimStokEkMarkaTextEditAsya;
        private Velrevex.Base.Components.TextEditAsya BakimStokEkGucTextEditAsya;
        private Velrevex.Base.Components.BolumYerLookup BolumYerIdBolumYerLookup;
        private DevExpress.XtraTreeList.TreeList bolumYerLookup1TreeList;
        private Velrevex.Base.Components.UserContol.IsTipiLookup IstipiTumIdIsTipiLookup;
        private DevExpress.XtraTreeList.TreeList ısTipiLookup1TreeList;
        private Velrevex.Base.Components.LookUpEditAsya BakimTipiIdLookUpEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimEnvanterId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimStokEkSorumluPersonel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimStokEkMarka;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimStokEkGuc;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBolumYerId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIstipiTumId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimTipiId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private System.Windows.Forms.BindingSource bolumYerBindingSource;
        private System.Windows.Forms.BindingSource ıstipiTumBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBolumYerOda;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKodu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAdi;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKodu1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAdi1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup Ayrıntılar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimStokEkAciklama;
        private Velrevex.Base.Components.ComboBoxEditAsya comboBoxEditAsya1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridview velrevexEditableGridview1;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridview velrevexEditableGridview2;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridview velrevexEditableGridview3;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridview velrevexEditableGridview4;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridview BakimIceriklerVelrevexEditableGridview;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimIcerikler;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridview velrevexEditableGridview5;
        private Velrevex.Base.Components.TextEditAsya AdiTextEditAsya;
        private Velrevex.Base.Components.DateEditAsya BakimStokEkGarantiBaslangicDateEditAsya;
        private Velrevex.Base.Components.TextEditAsya KoduTextEditAsya;
        private Velrevex.Base.Components.MemoEditAsya BakimStokEkAciklamaTextEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimStokEkGarantiBaslangic;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private Velrevex.Base.Components.DateEditAsya BakimStokEkGarantiBitisDateEditAsya;
        private Velrevex.Base.Components.TextEditAsya BakimStokEkMakinaOmruTextEditAsya;
        private Velrevex.Base.Components.DateEditAsya BakimStokEkOmurBaslangicDateEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimStokEkGarantiBitis;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimStokEkMakinaOmru;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBakimStokEkOmurBaslangic;
        private Velrevex.Base.Components.VelrevexDateEdit velrevexDateEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
