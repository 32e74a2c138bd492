namespace Velrevex.Crm
{
    partial class FrmArizaTakipGrupIzin
    {
    
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl grdTumIzinler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl grdVerilenIzinler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private Base.Components.LookUpEditAsya lkpGrup;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Base.Components.VelrevexSimpleButton btnTumKullanicilarIptal;
        private Base.Components.VelrevexSimpleButton btnTumKullanicilarAra;
        private DevExpress.XtraEditors.LookUpEdit lkpTablo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonAktar;
        private DevExpress.XtraBars.BarButtonItem barButtonGrupIzın;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmArizaTakipGrupIzin));
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Velrevex.Base.WaitForm1), true, true);
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.lkpGrup = new Velrevex.Base.Components.LookUpEditAsya();
            this.lkpTablo = new DevExpress.XtraEditors.LookUpEdit();
            this.grdVerilenIzinler = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdTumIzinler = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnTumKullanicilarIptal = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnTumKullanicilarAra = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonAktar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGrupIzın = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTablo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVerilenIzinler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTumIzinler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockbtn.SavedIndex = 0;
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(651, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(651, 53);
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.btnListele);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpGrup);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpTablo);
            this.velrevexDataLayoutControl1.Controls.Add(this.grdVerilenIzinler);
            this.velrevexDataLayoutControl1.Controls.Add(this.grdTumIzinler);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1043, 450);
            this.velrevexDataLayoutControl1.TabIndex = 1;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // btnListele
            // 
            this.btnListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListele.ImageOptions.Image")));
            this.btnListele.Location = new System.Drawing.Point(322, 58);
            this.btnListele.MaximumSize = new System.Drawing.Size(70, 0);
            this.btnListele.MinimumSize = new System.Drawing.Size(70, 42);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(70, 42);
            this.btnListele.StyleController = this.velrevexDataLayoutControl1;
            this.btnListele.TabIndex = 7;
            this.btnListele.Text = "Listele";
            // 
            // lkpGrup
            // 
            this.lkpGrup.EnterMoveNextControl = true;
            this.lkpGrup.Location = new System.Drawing.Point(68, 58);
            this.lkpGrup.MaximumSize = new System.Drawing.Size(250, 0);
            this.lkpGrup.Name = "lkpGrup";
            this.lkpGrup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpGrup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lkpGrup.Properties.NullText = "[Seçiniz...]";
            this.lkpGrup.Size = new System.Drawing.Size(250, 20);
            this.lkpGrup.StyleController = this.velrevexDataLayoutControl1;
            this.lkpGrup.TabIndex = 5;
            // 
            // lkpTablo
            // 
            this.lkpTablo.Location = new System.Drawing.Point(68, 82);
            this.lkpTablo.Name = "lkpTablo";
            this.lkpTablo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpTablo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lkpTablo.Properties.NullText = "[Seçiniz...]";
            this.lkpTablo.Size = new System.Drawing.Size(250, 20);
            this.lkpTablo.StyleController = this.velrevexDataLayoutControl1;
            this.lkpTablo.TabIndex = 6;
            // 
            // grdVerilenIzinler
            // 
            this.grdVerilenIzinler.Location = new System.Drawing.Point(535, 164);
            this.grdVerilenIzinler.MainView = this.gridView2;
            this.grdVerilenIzinler.Name = "grdVerilenIzinler";
            this.grdVerilenIzinler.Size = new System.Drawing.Size(484, 262);
            this.grdVerilenIzinler.TabIndex = 6;
            this.grdVerilenIzinler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdVerilenIzinler;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            // 
            // grdTumIzinler
            // 
            this.grdTumIzinler.Location = new System.Drawing.Point(24, 164);
            this.grdTumIzinler.MainView = this.gridView1;
            this.grdTumIzinler.Name = "grdTumIzinler";
            this.grdTumIzinler.Size = new System.Drawing.Size(483, 262);
            this.grdTumIzinler.TabIndex = 5;
            this.grdTumIzinler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdTumIzinler;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1043, 450);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup1.CaptionImageOptions.Image")));
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(511, 106);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(512, 324);
            this.layoutControlGroup1.Text = "Gruba Verilen İzinler";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.grdVerilenIzinler;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(488, 266);
            this.layoutControlItem2.Text = "Gruba Verilen İzinler";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup2.CaptionImageOptions.Image")));
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 106);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(511, 324);
            this.layoutControlGroup2.Text = "Tüm izinler";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grdTumIzinler;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(487, 266);
            this.layoutControlItem1.Text = "Tüm İzinler";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1023, 106);
            this.layoutControlGroup3.Text = "Grup Tanımlamaları";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.lkpGrup;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem10.Text = "Grup Adı";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(41, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.lkpTablo;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(298, 24);
            this.layoutControlItem11.Text = "Tablo";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(41, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btnListele;
            this.layoutControlItem12.Location = new System.Drawing.Point(298, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(701, 48);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // btnTumKullanicilarIptal
            // 
            this.btnTumKullanicilarIptal.AlternateIslem = false;
            this.btnTumKullanicilarIptal.ButonActionIzin = null;
            this.btnTumKullanicilarIptal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTumKullanicilarIptal.ImageOptions.Image")));
            this.btnTumKullanicilarIptal.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnTumKullanicilarIptal.InterfaceId = 0;
            this.btnTumKullanicilarIptal.layoutitem = null;
            this.btnTumKullanicilarIptal.Location = new System.Drawing.Point(427, 78);
            this.btnTumKullanicilarIptal.Name = "btnTumKullanicilarIptal";
            this.btnTumKullanicilarIptal.Size = new System.Drawing.Size(27, 22);
            this.btnTumKullanicilarIptal.TabIndex = 10;
            this.btnTumKullanicilarIptal.TabloId = 0;
            // 
            // btnTumKullanicilarAra
            // 
            this.btnTumKullanicilarAra.AlternateIslem = false;
            this.btnTumKullanicilarAra.ButonActionIzin = null;
            this.btnTumKullanicilarAra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTumKullanicilarAra.ImageOptions.Image")));
            this.btnTumKullanicilarAra.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnTumKullanicilarAra.InterfaceId = 0;
            this.btnTumKullanicilarAra.layoutitem = null;
            this.btnTumKullanicilarAra.Location = new System.Drawing.Point(401, 78);
            this.btnTumKullanicilarAra.Name = "btnTumKullanicilarAra";
            this.btnTumKullanicilarAra.Size = new System.Drawing.Size(22, 22);
            this.btnTumKullanicilarAra.TabIndex = 9;
            this.btnTumKullanicilarAra.TabloId = 0;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAktar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonGrupIzın)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.MenuCaption = "VelreVex";
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.ShowCaption = true;
            // 
            // barButtonAktar
            // 
            this.barButtonAktar.Caption = "Aktar";
            this.barButtonAktar.Id = 0;
            this.barButtonAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonAktar.ImageOptions.Image")));
            this.barButtonAktar.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonAktar.ImageOptions.LargeImage")));
            this.barButtonAktar.Name = "barButtonAktar";
            // 
            // barButtonGrupIzın
            // 
            this.barButtonGrupIzın.Caption = "Seçili İzinleri Sil";
            this.barButtonGrupIzın.Id = 1;
            this.barButtonGrupIzın.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonGrupIzın.ImageOptions.Image")));
            this.barButtonGrupIzın.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonGrupIzın.ImageOptions.LargeImage")));
            this.barButtonGrupIzın.Name = "barButtonGrupIzın";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonAktar,
            this.barButtonGrupIzın});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1043, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 450);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1043, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 450);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1043, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 450);
            // 
            // FrmArizaTakipGrupIzin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1043, 450);
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmArizaTakipGrupIzin.IconOptions.Icon")));
            this.Name = "FrmArizaTakipGrupIzin";
            this.Text = "FrmArizaTakipGrupIzin";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTablo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVerilenIzinler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTumIzinler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
