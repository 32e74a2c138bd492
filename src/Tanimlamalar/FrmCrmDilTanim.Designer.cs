namespace Velrevex.Crm.Tanimlamalar
{
    partial class FrmCrmDilTanim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCrmDilTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.crmDilBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmDilBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditAsya);
            this.velrevexDataLayoutControl1.DataSource = this.crmDilBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(584, 250);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(584, 250);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 250);
            this.pcNavigation.Size = new System.Drawing.Size(584, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(580, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 281);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(584, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(578, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(578, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(584, 250);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(584, 250);
            this.layoutControlGroup3.Text = "Genel Info Dil Tanımlamaları";
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditAsya;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(168, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(24, 13);
            // 
            // KoduTextEditAsya
            // 
            this.KoduTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmDilBindingSource, "Kodu", true));
            this.KoduTextEditAsya.Location = new System.Drawing.Point(50, 48);
            this.KoduTextEditAsya.Name = "KoduTextEditAsya";
            this.KoduTextEditAsya.Size = new System.Drawing.Size(128, 20);
            this.KoduTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditAsya.TabIndex = 4;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditAsya;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(560, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(24, 13);
            // 
            // AdiTextEditAsya
            // 
            this.AdiTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmDilBindingSource, "Adi", true));
            this.AdiTextEditAsya.Location = new System.Drawing.Point(50, 72);
            this.AdiTextEditAsya.Name = "AdiTextEditAsya";
            this.AdiTextEditAsya.Size = new System.Drawing.Size(520, 20);
            this.AdiTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditAsya.TabIndex = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(168, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(392, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(560, 144);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // crmDilBindingSource
            // 
            this.crmDilBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.Dil);
            // 
            // FrmCrmDilTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 364);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCrmDilTanim.IconOptions.Icon")));
            this.Name = "FrmCrmDilTanim";
            this.Text = "Dil Tanımlama";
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmDilBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Velrevex.Base.Components.TextEditAsya KoduTextEditAsya;
        private System.Windows.Forms.BindingSource crmDilBindingSource;
        private Velrevex.Base.Components.TextEditAsya AdiTextEditAsya;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

    }
}
