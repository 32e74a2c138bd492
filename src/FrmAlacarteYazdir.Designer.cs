using DevExpress.XtraLayout;

namespace Velrevex.Crm
{
    partial class FrmAlacarteYazdir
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlacarteYazdir));
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.btnMailGonder = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.dtTarih = new Velrevex.Base.Components.VelrevexDateEdit();
            this.btnYazdir = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.lkpRestoran = new Velrevex.Base.Components.LookUpEditAsya();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ly1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1.SuspendLayout();
            this.listBoxControl1.BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.velrevexDataLayoutControl1.BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            this.dtTarih.Properties.CalendarTimeProperties.BeginInit();
            this.dtTarih.Properties.BeginInit();
            this.lkpRestoran.Properties.BeginInit();
            this.Root.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.ly1.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.layoutControlItem3.BeginInit();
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
            // DockButton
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
            // FuncButon
            // 
            this.funcButon1.Size = new System.Drawing.Size(651, 53);
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.btnMailGonder);
            this.velrevexDataLayoutControl1.Controls.Add(this.dtTarih);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnYazdir);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpRestoran);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(445, 182);
            this.velrevexDataLayoutControl1.TabIndex = 1;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // btnMailGonder
            // 
            this.btnMailGonder.AlternateIslem = false;
            this.btnMailGonder.ButonActionIzin = null;
            this.btnMailGonder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMailGonder.ImageOptions.Image")));
            this.btnMailGonder.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnMailGonder.InterfaceId = 0;
            this.btnMailGonder.layoutitem = null;
            this.btnMailGonder.Location = new System.Drawing.Point(224, 106);
            this.btnMailGonder.Name = "btnMailGonder";
            this.btnMailGonder.Size = new System.Drawing.Size(197, 22);
            this.btnMailGonder.StyleController = this.velrevexDataLayoutControl1;
            this.btnMailGonder.TabIndex = 7;
            this.btnMailGonder.TabloId = 0;
            this.btnMailGonder.Text = "Mail Gönder";
            // 
            // dtTarih
            // 
            this.dtTarih.EditValue = null;
            this.dtTarih.Location = new System.Drawing.Point(71, 58);
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtTarih.Size = new System.Drawing.Size(350, 20);
            this.dtTarih.StyleController = this.velrevexDataLayoutControl1;
            this.dtTarih.TabIndex = 6;
            // 
            // btnYazdir
            // 
            this.btnYazdir.AlternateIslem = false;
            this.btnYazdir.ButonActionIzin = null;
            this.btnYazdir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnYazdir.ImageOptions.Image")));
            this.btnYazdir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnYazdir.InterfaceId = 0;
            this.btnYazdir.layoutitem = null;
            this.btnYazdir.Location = new System.Drawing.Point(24, 106);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(196, 22);
            this.btnYazdir.StyleController = this.velrevexDataLayoutControl1;
            this.btnYazdir.TabIndex = 5;
            this.btnYazdir.TabloId = 0;
            this.btnYazdir.Text = "Yazdır";
            // 
            // lkpRestoran
            // 
            this.lkpRestoran.EnterMoveNextControl = true;
            this.lkpRestoran.Location = new System.Drawing.Point(71, 82);
            this.lkpRestoran.Name = "lkpRestoran";
            this.lkpRestoran.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpRestoran.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpRestoran.Properties.NullText = "[Seçiniz...]";
            this.lkpRestoran.Size = new System.Drawing.Size(350, 20);
            this.lkpRestoran.StyleController = this.velrevexDataLayoutControl1;
            this.lkpRestoran.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(445, 182);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 132);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(425, 30);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup1.CaptionImageOptions.Image")));
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ly1,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(425, 132);
            this.layoutControlGroup1.Text = "Alacart\'e Detayları";
            // 
            // ly1
            // 
            this.ly1.Control = this.dtTarih;
            this.ly1.Location = new System.Drawing.Point(0, 0);
            this.ly1.Name = "ly1";
            this.ly1.Size = new System.Drawing.Size(401, 24);
            this.ly1.Text = "Tarih";
            this.ly1.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lkpRestoran;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(401, 24);
            this.layoutControlItem1.Text = "Restoran";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(44, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnYazdir;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(200, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnMailGonder;
            this.layoutControlItem3.Location = new System.Drawing.Point(200, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(201, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // FrmAlacarteYazdir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 182);
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmAlacarteYazdir.IconOptions.Icon")));
            this.Name = "FrmAlacarteYazdir";
            this.Text = "Alacart\'e Rezervasyon Raporu Yazdır";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            this.panel1.ResumeLayout(false);
            this.listBoxControl1.EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.velrevexDataLayoutControl1.EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            this.dtTarih.Properties.CalendarTimeProperties.EndInit();
            this.dtTarih.Properties.EndInit();
            this.lkpRestoran.Properties.EndInit();
            this.Root.EndInit();
            this.emptySpaceItem1.EndInit();
            this.layoutControlGroup1.EndInit();
            this.ly1.EndInit();
            this.layoutControlItem1.EndInit();
            this.layoutControlItem2.EndInit();
            this.layoutControlItem3.EndInit();
            this.ResumeLayout(false);

        }

    

        #endregion

        private Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private Base.Components.VelrevexDateEdit dtTarih;
        private Base.Components.VelrevexSimpleButton btnYazdir;
        private Base.Components.LookUpEditAsya lkpRestoran;
        private LayoutControlGroup Root;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem ly1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private Base.Components.VelrevexSimpleButton btnMailGonder;
        private LayoutControlItem layoutControlItem3;
    }
}
