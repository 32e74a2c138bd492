namespace Velrevex.Crm
{
    partial class FrmCrmKioskAyar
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCrmKioskAyar));
            this.crmKioskAyarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pcLogo = new System.Windows.Forms.PictureBox();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pcBG = new System.Windows.Forms.PictureBox();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnLogo = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnBG = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnKaydet = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForOtelAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtOtelAdi = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForKullanimSuresi = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtKullanim = new Velrevex.Base.Components.TextEditAsya();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.velrevexLabel1 = new Velrevex.Base.Components.VelrevexLabel();
            this.ItemForKlavyeGoster = new DevExpress.XtraLayout.LayoutControlItem();
            this.KlavyeGosterCheckEditAsya = new Velrevex.Base.Components.CheckEditAsya();
            this.ItemForMusaitKontrol = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusaitKontrolCheckEditAsya = new Velrevex.Base.Components.CheckEditAsya();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBaslangicSaati = new DevExpress.XtraLayout.LayoutControlItem();
            this.tsBaslangicSaat = new DevExpress.XtraEditors.TimeSpanEdit();
            this.ItemForBitisSaati = new DevExpress.XtraLayout.LayoutControlItem();
            this.tsBitisSaati = new DevExpress.XtraEditors.TimeSpanEdit();
            this.ItemForSaatKontrol = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkSaatKontrolEt = new Velrevex.Base.Components.CheckEditAsya();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKioskCalSaatKont = new DevExpress.XtraLayout.LayoutControlItem();
            this.KioskCalSaatKontCheckEditAsya = new Velrevex.Base.Components.CheckEditAsya();
            this.ItemForKioskCalBasSaat = new DevExpress.XtraLayout.LayoutControlItem();
            this.KioskCalBasSaatTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.ItemForKioskCalBitSaat = new DevExpress.XtraLayout.LayoutControlItem();
            this.KioskCalBitSaatTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crmKioskAyarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOtelAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtelAdi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullanimSuresi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKullanim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKlavyeGoster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KlavyeGosterCheckEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusaitKontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusaitKontrolCheckEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBaslangicSaati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsBaslangicSaat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBitisSaati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsBitisSaati.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSaatKontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaatKontrolEt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKioskCalSaatKont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KioskCalSaatKontCheckEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKioskCalBasSaat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KioskCalBasSaatTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKioskCalBitSaat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KioskCalBitSaatTimeSpanEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexLabel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnKaydet);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnBG);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnLogo);
            this.velrevexDataLayoutControl1.Controls.Add(this.pcBG);
            this.velrevexDataLayoutControl1.Controls.Add(this.pcLogo);
            this.velrevexDataLayoutControl1.Controls.Add(this.chkSaatKontrolEt);
            this.velrevexDataLayoutControl1.Controls.Add(this.tsBaslangicSaat);
            this.velrevexDataLayoutControl1.Controls.Add(this.tsBitisSaati);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtOtelAdi);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtKullanim);
            this.velrevexDataLayoutControl1.Controls.Add(this.KlavyeGosterCheckEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusaitKontrolCheckEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.KioskCalSaatKontCheckEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.KioskCalBasSaatTimeSpanEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KioskCalBitSaatTimeSpanEdit);
            this.velrevexDataLayoutControl1.DataSource = this.crmKioskAyarBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(982, 512);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup1.Size = new System.Drawing.Size(982, 512);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 512);
            this.pcNavigation.Size = new System.Drawing.Size(982, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(978, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 360);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockbtn.SavedIndex = 0;
            this.dockbtn.Size = new System.Drawing.Size(749, 89);
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(743, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(743, 59);
            // 
            // crmKioskAyarBindingSource
            // 
            this.crmKioskAyarBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmKioskAyar);
            // 
            // pcLogo
            // 
            this.pcLogo.Location = new System.Drawing.Point(24, 74);
            this.pcLogo.Name = "pcLogo";
            this.pcLogo.Size = new System.Drawing.Size(283, 362);
            this.pcLogo.TabIndex = 4;
            this.pcLogo.TabStop = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.pcLogo;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(287, 382);
            this.layoutControlItem1.Text = "Otel Logosu";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(94, 13);
            // 
            // pcBG
            // 
            this.pcBG.Location = new System.Drawing.Point(311, 74);
            this.pcBG.Name = "pcBG";
            this.pcBG.Size = new System.Drawing.Size(284, 362);
            this.pcBG.TabIndex = 5;
            this.pcBG.TabStop = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pcBG;
            this.layoutControlItem2.Location = new System.Drawing.Point(287, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(288, 382);
            this.layoutControlItem2.Text = "Arkaplan Resmi";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(94, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup2.CaptionImageOptions.Image")));
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(599, 466);
            this.layoutControlGroup2.Text = "Kiosk Ayarları";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnLogo;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 382);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(287, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // btnLogo
            // 
            this.btnLogo.AlternateIslem = false;
            this.btnLogo.ButonActionIzin = null;
            this.btnLogo.InterfaceId = 0;
            this.btnLogo.layoutitem = null;
            this.btnLogo.Location = new System.Drawing.Point(24, 440);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.Size = new System.Drawing.Size(283, 22);
            this.btnLogo.StyleController = this.velrevexDataLayoutControl1;
            this.btnLogo.TabIndex = 6;
            this.btnLogo.TabloId = 0;
            this.btnLogo.Text = "EKLE";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnBG;
            this.layoutControlItem4.Location = new System.Drawing.Point(287, 382);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(288, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // btnBG
            // 
            this.btnBG.AlternateIslem = false;
            this.btnBG.ButonActionIzin = null;
            this.btnBG.InterfaceId = 0;
            this.btnBG.layoutitem = null;
            this.btnBG.Location = new System.Drawing.Point(311, 440);
            this.btnBG.Name = "btnBG";
            this.btnBG.Size = new System.Drawing.Size(284, 22);
            this.btnBG.StyleController = this.velrevexDataLayoutControl1;
            this.btnBG.TabIndex = 7;
            this.btnBG.TabloId = 0;
            this.btnBG.Text = "EKLE";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnKaydet;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 466);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(962, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // btnKaydet
            // 
            this.btnKaydet.AlternateIslem = false;
            this.btnKaydet.ButonActionIzin = null;
            this.btnKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.ImageOptions.Image")));
            this.btnKaydet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnKaydet.InterfaceId = 0;
            this.btnKaydet.layoutitem = null;
            this.btnKaydet.Location = new System.Drawing.Point(12, 478);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(958, 22);
            this.btnKaydet.StyleController = this.velrevexDataLayoutControl1;
            this.btnKaydet.TabIndex = 8;
            this.btnKaydet.TabloId = 0;
            this.btnKaydet.Text = "Kaydet";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AllowDrawBackground = false;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup4,
            this.emptySpaceItem1,
            this.layoutControlGroup5,
            this.layoutControlItem5,
            this.layoutControlGroup6});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "autoGeneratedGroup0";
            this.layoutControlGroup3.Size = new System.Drawing.Size(962, 492);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOtelAdi,
            this.ItemForKullanimSuresi,
            this.layoutControlItem6,
            this.ItemForKlavyeGoster,
            this.ItemForMusaitKontrol});
            this.layoutControlGroup4.Location = new System.Drawing.Point(599, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(363, 178);
            this.layoutControlGroup4.Text = "Kayıt Ayarları";
            // 
            // ItemForOtelAdi
            // 
            this.ItemForOtelAdi.Control = this.txtOtelAdi;
            this.ItemForOtelAdi.Location = new System.Drawing.Point(0, 0);
            this.ItemForOtelAdi.Name = "ItemForOtelAdi";
            this.ItemForOtelAdi.Size = new System.Drawing.Size(339, 24);
            this.ItemForOtelAdi.Text = "Otel Adi";
            this.ItemForOtelAdi.TextSize = new System.Drawing.Size(94, 13);
            // 
            // txtOtelAdi
            // 
            this.txtOtelAdi.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmKioskAyarBindingSource, "OtelAdi", true));
            this.txtOtelAdi.Location = new System.Drawing.Point(729, 58);
            this.txtOtelAdi.Name = "txtOtelAdi";
            this.txtOtelAdi.Size = new System.Drawing.Size(229, 20);
            this.txtOtelAdi.StyleController = this.velrevexDataLayoutControl1;
            this.txtOtelAdi.TabIndex = 13;
            // 
            // ItemForKullanimSuresi
            // 
            this.ItemForKullanimSuresi.Control = this.txtKullanim;
            this.ItemForKullanimSuresi.Location = new System.Drawing.Point(0, 24);
            this.ItemForKullanimSuresi.Name = "ItemForKullanimSuresi";
            this.ItemForKullanimSuresi.Size = new System.Drawing.Size(339, 24);
            this.ItemForKullanimSuresi.Text = "Kullanim Suresi* sn.";
            this.ItemForKullanimSuresi.TextSize = new System.Drawing.Size(94, 13);
            // 
            // txtKullanim
            // 
            this.txtKullanim.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmKioskAyarBindingSource, "KullanimSuresi", true));
            this.txtKullanim.Location = new System.Drawing.Point(729, 82);
            this.txtKullanim.Name = "txtKullanim";
            this.txtKullanim.Size = new System.Drawing.Size(229, 20);
            this.txtKullanim.StyleController = this.velrevexDataLayoutControl1;
            this.txtKullanim.TabIndex = 14;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.velrevexLabel1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(339, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // velrevexLabel1
            // 
            this.velrevexLabel1.Location = new System.Drawing.Point(623, 106);
            this.velrevexLabel1.MaximumSize = new System.Drawing.Size(0, 20);
            this.velrevexLabel1.Name = "velrevexLabel1";
            this.velrevexLabel1.Size = new System.Drawing.Size(335, 20);
            this.velrevexLabel1.TabIndex = 15;
            this.velrevexLabel1.Text = "*(0 Sınırsız)";
            // 
            // ItemForKlavyeGoster
            // 
            this.ItemForKlavyeGoster.Control = this.KlavyeGosterCheckEditAsya;
            this.ItemForKlavyeGoster.Location = new System.Drawing.Point(0, 72);
            this.ItemForKlavyeGoster.Name = "ItemForKlavyeGoster";
            this.ItemForKlavyeGoster.Size = new System.Drawing.Size(339, 24);
            this.ItemForKlavyeGoster.Text = "Klavye Goster";
            this.ItemForKlavyeGoster.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForKlavyeGoster.TextVisible = false;
            // 
            // KlavyeGosterCheckEditAsya
            // 
            this.KlavyeGosterCheckEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmKioskAyarBindingSource, "KlavyeGoster", true));
            this.KlavyeGosterCheckEditAsya.Location = new System.Drawing.Point(623, 130);
            this.KlavyeGosterCheckEditAsya.Name = "KlavyeGosterCheckEditAsya";
            this.KlavyeGosterCheckEditAsya.Properties.Caption = "Klavye Göster";
            this.KlavyeGosterCheckEditAsya.Size = new System.Drawing.Size(335, 20);
            this.KlavyeGosterCheckEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.KlavyeGosterCheckEditAsya.TabIndex = 16;
            // 
            // ItemForMusaitKontrol
            // 
            this.ItemForMusaitKontrol.Control = this.MusaitKontrolCheckEditAsya;
            this.ItemForMusaitKontrol.Location = new System.Drawing.Point(0, 96);
            this.ItemForMusaitKontrol.Name = "ItemForMusaitKontrol";
            this.ItemForMusaitKontrol.Size = new System.Drawing.Size(339, 24);
            this.ItemForMusaitKontrol.Text = "Musait Kontrol";
            this.ItemForMusaitKontrol.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForMusaitKontrol.TextVisible = false;
            // 
            // MusaitKontrolCheckEditAsya
            // 
            this.MusaitKontrolCheckEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmKioskAyarBindingSource, "MusaitKontrol", true));
            this.MusaitKontrolCheckEditAsya.Location = new System.Drawing.Point(623, 154);
            this.MusaitKontrolCheckEditAsya.Name = "MusaitKontrolCheckEditAsya";
            this.MusaitKontrolCheckEditAsya.Properties.Caption = "Müsait Olmayan Restoran / Saat / Masaları Göster";
            this.MusaitKontrolCheckEditAsya.Size = new System.Drawing.Size(335, 20);
            this.MusaitKontrolCheckEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.MusaitKontrolCheckEditAsya.TabIndex = 17;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(599, 438);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(363, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup5.CaptionImageOptions.Image")));
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBaslangicSaati,
            this.ItemForBitisSaati,
            this.ItemForSaatKontrol});
            this.layoutControlGroup5.Location = new System.Drawing.Point(599, 178);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(363, 130);
            this.layoutControlGroup5.Text = "Aynı Gün Rezervasyon Giriş Saati";
            // 
            // ItemForBaslangicSaati
            // 
            this.ItemForBaslangicSaati.Control = this.tsBaslangicSaat;
            this.ItemForBaslangicSaati.Location = new System.Drawing.Point(0, 24);
            this.ItemForBaslangicSaati.Name = "ItemForBaslangicSaati";
            this.ItemForBaslangicSaati.Size = new System.Drawing.Size(339, 24);
            this.ItemForBaslangicSaati.Text = "Baslangic Saati";
            this.ItemForBaslangicSaati.TextSize = new System.Drawing.Size(94, 13);
            // 
            // tsBaslangicSaat
            // 
            this.tsBaslangicSaat.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmKioskAyarBindingSource, "BaslangicSaati", true));
            this.tsBaslangicSaat.EditValue = System.TimeSpan.Parse("00:00:00");
            this.tsBaslangicSaat.Location = new System.Drawing.Point(729, 260);
            this.tsBaslangicSaat.Name = "tsBaslangicSaat";
            this.tsBaslangicSaat.Properties.AllowEditDays = false;
            this.tsBaslangicSaat.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.tsBaslangicSaat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tsBaslangicSaat.Size = new System.Drawing.Size(229, 20);
            this.tsBaslangicSaat.StyleController = this.velrevexDataLayoutControl1;
            this.tsBaslangicSaat.TabIndex = 11;
            // 
            // ItemForBitisSaati
            // 
            this.ItemForBitisSaati.Control = this.tsBitisSaati;
            this.ItemForBitisSaati.Location = new System.Drawing.Point(0, 48);
            this.ItemForBitisSaati.Name = "ItemForBitisSaati";
            this.ItemForBitisSaati.Size = new System.Drawing.Size(339, 24);
            this.ItemForBitisSaati.Text = "Bitis Saati";
            this.ItemForBitisSaati.TextSize = new System.Drawing.Size(94, 13);
            // 
            // tsBitisSaati
            // 
            this.tsBitisSaati.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmKioskAyarBindingSource, "BitisSaati", true));
            this.tsBitisSaati.EditValue = System.TimeSpan.Parse("00:00:00");
            this.tsBitisSaati.Location = new System.Drawing.Point(729, 284);
            this.tsBitisSaati.Name = "tsBitisSaati";
            this.tsBitisSaati.Properties.AllowEditDays = false;
            this.tsBitisSaati.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.tsBitisSaati.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tsBitisSaati.Size = new System.Drawing.Size(229, 20);
            this.tsBitisSaati.StyleController = this.velrevexDataLayoutControl1;
            this.tsBitisSaati.TabIndex = 12;
            // 
            // ItemForSaatKontrol
            // 
            this.ItemForSaatKontrol.Control = this.chkSaatKontrolEt;
            this.ItemForSaatKontrol.Location = new System.Drawing.Point(0, 0);
            this.ItemForSaatKontrol.Name = "ItemForSaatKontrol";
            this.ItemForSaatKontrol.Size = new System.Drawing.Size(339, 24);
            this.ItemForSaatKontrol.Text = "Saat Kontrol";
            this.ItemForSaatKontrol.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSaatKontrol.TextVisible = false;
            // 
            // chkSaatKontrolEt
            // 
            this.chkSaatKontrolEt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmKioskAyarBindingSource, "SaatKontrol", true));
            this.chkSaatKontrolEt.Location = new System.Drawing.Point(623, 236);
            this.chkSaatKontrolEt.Name = "chkSaatKontrolEt";
            this.chkSaatKontrolEt.Properties.Caption = "Saat Kontrolü Yapılsın";
            this.chkSaatKontrolEt.Size = new System.Drawing.Size(335, 20);
            this.chkSaatKontrolEt.StyleController = this.velrevexDataLayoutControl1;
            this.chkSaatKontrolEt.TabIndex = 10;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup6.CaptionImageOptions.Image")));
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKioskCalSaatKont,
            this.ItemForKioskCalBasSaat,
            this.ItemForKioskCalBitSaat});
            this.layoutControlGroup6.Location = new System.Drawing.Point(599, 308);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(363, 130);
            this.layoutControlGroup6.Text = "Kiosk Çalışma Aralığı";
            // 
            // ItemForKioskCalSaatKont
            // 
            this.ItemForKioskCalSaatKont.Control = this.KioskCalSaatKontCheckEditAsya;
            this.ItemForKioskCalSaatKont.Location = new System.Drawing.Point(0, 0);
            this.ItemForKioskCalSaatKont.Name = "ItemForKioskCalSaatKont";
            this.ItemForKioskCalSaatKont.Size = new System.Drawing.Size(339, 24);
            this.ItemForKioskCalSaatKont.Text = "Kiosk Cal Saat Kont";
            this.ItemForKioskCalSaatKont.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForKioskCalSaatKont.TextVisible = false;
            // 
            // KioskCalSaatKontCheckEditAsya
            // 
            this.KioskCalSaatKontCheckEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmKioskAyarBindingSource, "KioskCalSaatKont", true));
            this.KioskCalSaatKontCheckEditAsya.Location = new System.Drawing.Point(623, 366);
            this.KioskCalSaatKontCheckEditAsya.Name = "KioskCalSaatKontCheckEditAsya";
            this.KioskCalSaatKontCheckEditAsya.Properties.Caption = "Kiosk Çalışma Zamanı Kontrolü Yapılsın";
            this.KioskCalSaatKontCheckEditAsya.Size = new System.Drawing.Size(335, 20);
            this.KioskCalSaatKontCheckEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.KioskCalSaatKontCheckEditAsya.TabIndex = 18;
            // 
            // ItemForKioskCalBasSaat
            // 
            this.ItemForKioskCalBasSaat.Control = this.KioskCalBasSaatTimeSpanEdit;
            this.ItemForKioskCalBasSaat.Location = new System.Drawing.Point(0, 24);
            this.ItemForKioskCalBasSaat.Name = "ItemForKioskCalBasSaat";
            this.ItemForKioskCalBasSaat.Size = new System.Drawing.Size(339, 24);
            this.ItemForKioskCalBasSaat.Text = "Başlangıç Saati";
            this.ItemForKioskCalBasSaat.TextSize = new System.Drawing.Size(94, 13);
            // 
            // KioskCalBasSaatTimeSpanEdit
            // 
            this.KioskCalBasSaatTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmKioskAyarBindingSource, "KioskCalBasSaat", true));
            this.KioskCalBasSaatTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.KioskCalBasSaatTimeSpanEdit.Location = new System.Drawing.Point(729, 390);
            this.KioskCalBasSaatTimeSpanEdit.Name = "KioskCalBasSaatTimeSpanEdit";
            this.KioskCalBasSaatTimeSpanEdit.Properties.AllowEditDays = false;
            this.KioskCalBasSaatTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.KioskCalBasSaatTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KioskCalBasSaatTimeSpanEdit.Size = new System.Drawing.Size(229, 20);
            this.KioskCalBasSaatTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KioskCalBasSaatTimeSpanEdit.TabIndex = 19;
            // 
            // ItemForKioskCalBitSaat
            // 
            this.ItemForKioskCalBitSaat.Control = this.KioskCalBitSaatTimeSpanEdit;
            this.ItemForKioskCalBitSaat.Location = new System.Drawing.Point(0, 48);
            this.ItemForKioskCalBitSaat.Name = "ItemForKioskCalBitSaat";
            this.ItemForKioskCalBitSaat.Size = new System.Drawing.Size(339, 24);
            this.ItemForKioskCalBitSaat.Text = "Bitiş Saati";
            this.ItemForKioskCalBitSaat.TextSize = new System.Drawing.Size(94, 13);
            // 
            // KioskCalBitSaatTimeSpanEdit
            // 
            this.KioskCalBitSaatTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmKioskAyarBindingSource, "KioskCalBitSaat", true));
            this.KioskCalBitSaatTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.KioskCalBitSaatTimeSpanEdit.Location = new System.Drawing.Point(729, 414);
            this.KioskCalBitSaatTimeSpanEdit.Name = "KioskCalBitSaatTimeSpanEdit";
            this.KioskCalBitSaatTimeSpanEdit.Properties.AllowEditDays = false;
            this.KioskCalBitSaatTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.KioskCalBitSaatTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KioskCalBitSaatTimeSpanEdit.Size = new System.Drawing.Size(229, 20);
            this.KioskCalBitSaatTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KioskCalBitSaatTimeSpanEdit.TabIndex = 20;
            // 
            // FrmCrmKioskAyar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 543);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCrmKioskAyar.IconOptions.Icon")));
            this.Name = "FrmCrmKioskAyar";
            this.Text = "Kiosk Ayarları";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.crmKioskAyarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcBG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOtelAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOtelAdi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullanimSuresi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKullanim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKlavyeGoster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KlavyeGosterCheckEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusaitKontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusaitKontrolCheckEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBaslangicSaati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsBaslangicSaat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBitisSaati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tsBitisSaati.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSaatKontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaatKontrolEt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKioskCalSaatKont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KioskCalSaatKontCheckEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKioskCalBasSaat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KioskCalBasSaatTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKioskCalBitSaat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KioskCalBitSaatTimeSpanEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Velrevex.Base.Components.VelrevexSimpleButton btnBG;
        private Velrevex.Base.Components.VelrevexSimpleButton btnLogo;
        private System.Windows.Forms.PictureBox pcBG;
        private System.Windows.Forms.PictureBox pcLogo;
        private System.Windows.Forms.BindingSource crmKioskAyarBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Velrevex.Base.Components.VelrevexSimpleButton btnKaydet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Velrevex.Base.Components.CheckEditAsya chkSaatKontrolEt;
        private DevExpress.XtraEditors.TimeSpanEdit tsBaslangicSaat;
        private DevExpress.XtraEditors.TimeSpanEdit tsBitisSaati;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBaslangicSaati;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBitisSaati;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSaatKontrol;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Velrevex.Base.Components.TextEditAsya txtOtelAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOtelAdi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel1;
        private Velrevex.Base.Components.TextEditAsya txtKullanim;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKullanimSuresi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Velrevex.Base.Components.CheckEditAsya KlavyeGosterCheckEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKlavyeGoster;
        private Velrevex.Base.Components.CheckEditAsya MusaitKontrolCheckEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMusaitKontrol;
        private Velrevex.Base.Components.CheckEditAsya KioskCalSaatKontCheckEditAsya;
        private DevExpress.XtraEditors.TimeSpanEdit KioskCalBasSaatTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit KioskCalBitSaatTimeSpanEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKioskCalSaatKont;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKioskCalBasSaat;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKioskCalBitSaat;
    }
}
