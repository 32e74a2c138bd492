namespace Velrevex.Crm
{
    partial class FrmArizaTakipIzin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmArizaTakipIzin));
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.lkpKullanici = new Velrevex.Base.Components.LookUpEditAsya();
            this.lkpTablo = new DevExpress.XtraEditors.LookUpEdit();
            this.grdVerilenIzinler = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdTumIzinler = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.velrevexLabel2 = new Velrevex.Base.Components.VelrevexLabel();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonAktar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonKullaniciIzin = new DevExpress.XtraBars.BarButtonItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.lkpKullanici.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTablo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVerilenIzinler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTumIzinler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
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
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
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
            // btnListele
            // 
            this.btnListele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnListele.ImageOptions.Image")));
            this.btnListele.Location = new System.Drawing.Point(308, 48);
            this.btnListele.MaximumSize = new System.Drawing.Size(70, 0);
            this.btnListele.MinimumSize = new System.Drawing.Size(70, 42);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(70, 42);
            this.btnListele.StyleController = this.velrevexDataLayoutControl1;
            this.btnListele.TabIndex = 7;
            this.btnListele.Text = "Listele";
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.btnListele);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpKullanici);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpTablo);
            this.velrevexDataLayoutControl1.Controls.Add(this.grdVerilenIzinler);
            this.velrevexDataLayoutControl1.Controls.Add(this.grdTumIzinler);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1096, 520);
            this.velrevexDataLayoutControl1.TabIndex = 7;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // lkpKullanici
            // 
            this.lkpKullanici.EnterMoveNextControl = true;
            this.lkpKullanici.Location = new System.Drawing.Point(54, 48);
            this.lkpKullanici.MaximumSize = new System.Drawing.Size(250, 0);
            this.lkpKullanici.Name = "lkpKullanici";
            this.lkpKullanici.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpKullanici.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpKullanici.Properties.NullText = "[Seçiniz...]";
            this.lkpKullanici.Size = new System.Drawing.Size(250, 20);
            this.lkpKullanici.StyleController = this.velrevexDataLayoutControl1;
            this.lkpKullanici.TabIndex = 5;
            // 
            // lkpTablo
            // 
            this.lkpTablo.Location = new System.Drawing.Point(54, 72);
            this.lkpTablo.Name = "lkpTablo";
            this.lkpTablo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpTablo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTablo.Properties.NullText = "[Seçiniz...]";
            this.lkpTablo.Size = new System.Drawing.Size(250, 20);
            this.lkpTablo.StyleController = this.velrevexDataLayoutControl1;
            this.lkpTablo.TabIndex = 6;
            // 
            // grdVerilenIzinler
            // 
            this.grdVerilenIzinler.Location = new System.Drawing.Point(562, 154);
            this.grdVerilenIzinler.MainView = this.gridView2;
            this.grdVerilenIzinler.Name = "grdVerilenIzinler";
            this.grdVerilenIzinler.Size = new System.Drawing.Size(520, 352);
            this.grdVerilenIzinler.TabIndex = 5;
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
            this.grdTumIzinler.Location = new System.Drawing.Point(14, 154);
            this.grdTumIzinler.MainView = this.gridView1;
            this.grdTumIzinler.Name = "grdTumIzinler";
            this.grdTumIzinler.Size = new System.Drawing.Size(520, 352);
            this.grdTumIzinler.TabIndex = 4;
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
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1096, 520);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup1.CaptionImageOptions.Image")));
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 106);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(548, 414);
            this.layoutControlGroup1.Text = "Tüm izinler";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grdTumIzinler;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(524, 356);
            this.layoutControlItem1.Text = "Tüm İzinler";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup2.CaptionImageOptions.Image")));
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(548, 106);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(548, 414);
            this.layoutControlGroup2.Text = "Kullanıcıya Verilen İzinler";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.grdVerilenIzinler;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(524, 356);
            this.layoutControlItem2.Text = "Kullanıcıya Verilen İzinler";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1096, 106);
            this.layoutControlGroup3.Text = "Kullanıcı Bilgileri";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lkpKullanici;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(294, 24);
            this.layoutControlItem3.Text = "Kullanıcı";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(37, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lkpTablo;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(294, 24);
            this.layoutControlItem9.Text = "Tablo";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(37, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnListele;
            this.layoutControlItem10.Location = new System.Drawing.Point(294, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(778, 48);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // velrevexLabel2
            // 
            this.velrevexLabel2.AutoSize = true;
            this.velrevexLabel2.Location = new System.Drawing.Point(106, 93);
            this.velrevexLabel2.Name = "velrevexLabel2";
            this.velrevexLabel2.Size = new System.Drawing.Size(78, 13);
            this.velrevexLabel2.TabIndex = 5;
            this.velrevexLabel2.Text = "Kullanıcı İzinleri";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAktar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonKullaniciIzin)});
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
            // barButtonKullaniciIzin
            // 
            this.barButtonKullaniciIzin.Caption = "Seçili İzinleri Sil";
            this.barButtonKullaniciIzin.Id = 1;
            this.barButtonKullaniciIzin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonKullaniciIzin.ImageOptions.Image")));
            this.barButtonKullaniciIzin.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonKullaniciIzin.ImageOptions.LargeImage")));
            this.barButtonKullaniciIzin.Name = "barButtonKullaniciIzin";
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
            this.barButtonKullaniciIzin});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1096, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 520);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1096, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 520);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1096, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 520);
            // 
            // FrmArizaTakipIzin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 520);
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.Controls.Add(this.velrevexLabel2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmArizaTakipIzin.IconOptions.Icon")));
            this.Name = "FrmArizaTakipIzin";
            this.Text = "FrmArizaTakipIzin";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexLabel2, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpKullanici.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTablo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVerilenIzinler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTumIzinler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Velrevex.Base.Components.VelrevexLabel velrevexLabel2;
        private Velrevex.Base.Components.LookUpEditAsya lkpKullanici;
        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraGrid.GridControl grdVerilenIzinler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl grdTumIzinler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.LookUpEdit lkpTablo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonAktar;
        private DevExpress.XtraBars.BarButtonItem barButtonKullaniciIzin;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
    }
}
