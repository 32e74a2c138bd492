namespace Velrevex.Crm.Tanimlamalar
{
    public partial class FrmRezTipUyariTanim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrevex.Crm.Tanimlamalar.FrmRezTipUyariTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.VipIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForVipId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUyariVer = new DevExpress.XtraLayout.LayoutControlItem();
            this.crmRezTipUyariBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.UyariVerCheckEditAsya = new Velrevex.Base.Components.CheckEditAsya();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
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
            ((System.ComponentModel.ISupportInitialize)(this.VipIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVipId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUyariVer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmRezTipUyariBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UyariVerCheckEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.VipIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.UyariVerCheckEditAsya);
            this.velrevexDataLayoutControl1.DataSource = this.crmRezTipUyariBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(699, 230);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(699, 230);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 230);
            this.pcNavigation.Size = new System.Drawing.Size(699, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(695, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 261);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(699, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(693, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(693, 59);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(679, 210);
            // 
            // VipIdLookUpEditAsya
            // 
            this.VipIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmRezTipUyariBindingSource, "VipId", true));
            this.VipIdLookUpEditAsya.EnterMoveNextControl = true;
            this.VipIdLookUpEditAsya.Location = new System.Drawing.Point(124, 58);
            this.VipIdLookUpEditAsya.Name = "VipIdLookUpEditAsya";
            this.VipIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.VipIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.VipIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.VipIdLookUpEditAsya.Size = new System.Drawing.Size(551, 20);
            this.VipIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.VipIdLookUpEditAsya.TabIndex = 4;
            // 
            // ItemForVipId
            // 
            this.ItemForVipId.Control = this.VipIdLookUpEditAsya;
            this.ItemForVipId.Location = new System.Drawing.Point(0, 0);
            this.ItemForVipId.Name = "ItemForVipId";
            this.ItemForVipId.Size = new System.Drawing.Size(655, 24);
            this.ItemForVipId.Text = "Rezervasyon Türü";
            this.ItemForVipId.TextSize = new System.Drawing.Size(88, 13);
            // 
            // ItemForUyariVer
            // 
            this.ItemForUyariVer.Control = this.UyariVerCheckEditAsya;
            this.ItemForUyariVer.Location = new System.Drawing.Point(0, 24);
            this.ItemForUyariVer.Name = "ItemForUyariVer";
            this.ItemForUyariVer.Size = new System.Drawing.Size(655, 128);
            this.ItemForUyariVer.Text = "Uyari Ver";
            this.ItemForUyariVer.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForUyariVer.TextVisible = false;
            // 
            // crmRezTipUyariBindingSource
            // 
            this.crmRezTipUyariBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmRezTipUyari);
            // 
            // UyariVerCheckEditAsya
            // 
            this.UyariVerCheckEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmRezTipUyariBindingSource, "UyariVer", true));
            this.UyariVerCheckEditAsya.Location = new System.Drawing.Point(24, 82);
            this.UyariVerCheckEditAsya.Name = "UyariVerCheckEditAsya";
            this.UyariVerCheckEditAsya.Properties.Caption = "Uyarı Ver";
            this.UyariVerCheckEditAsya.Size = new System.Drawing.Size(651, 20);
            this.UyariVerCheckEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.UyariVerCheckEditAsya.TabIndex = 6;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForVipId,
            this.ItemForUyariVer});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(679, 210);
            this.layoutControlGroup3.Text = "Rezervasyon Türü Alacart Uyarı Tanımlama";
            // 
            // FrmRezTipUyariTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 350);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRezTipUyariTanim.IconOptions.Icon")));
            this.Name = "FrmRezTipUyariTanim";
            this.Text = "Rezervasyon Türü Alacart Uyarı Tanımlama";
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
            ((System.ComponentModel.ISupportInitialize)(this.VipIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVipId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUyariVer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmRezTipUyariBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UyariVerCheckEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            this.ResumeLayout(false);

        }
#endregion
        private Base.Components.LookUpEditAsya VipIdLookUpEditAsya;
        private System.Windows.Forms.BindingSource crmRezTipUyariBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVipId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUyariVer;
        private Base.Components.CheckEditAsya UyariVerCheckEditAsya;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    }
}
