namespace Velrevex.Crm
{
    partial class FrmCrmWebAyar
    {
        private System.Windows.Forms.BindingSource crmWebAyarBindingSource;
        private Velrevex.Base.Components.LookUpEditAsya CrmYorumKaynakIdLookUpEditAsya;
        private Velrevex.Base.Components.LookUpEditAsya CrmDepartmanIdLookUpEditAsya;
        private Velrevex.Base.Components.LookUpEditAsya CrmBildirimTurIdLookUpEditAsya;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmYorumKaynakId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmDepartmanId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmBildirimTurId;
        private Velrevex.Base.Components.VelrevexSimpleButton btnKaydet;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCrmWebAyar));
            this.crmWebAyarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCrmYorumKaynakId = new DevExpress.XtraLayout.LayoutControlItem();
            this.CrmYorumKaynakIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForCrmDepartmanId = new DevExpress.XtraLayout.LayoutControlItem();
            this.CrmDepartmanIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForCrmBildirimTurId = new DevExpress.XtraLayout.LayoutControlItem();
            this.CrmBildirimTurIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnKaydet = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crmWebAyarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmYorumKaynakId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmYorumKaynakIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmDepartmanId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmDepartmanIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmBildirimTurId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmBildirimTurIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.btnKaydet);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmYorumKaynakIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmDepartmanIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmBildirimTurIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.DataSource = this.crmWebAyarBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(753, 352);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(753, 352);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 352);
            this.pcNavigation.Size = new System.Drawing.Size(753, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(749, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 383);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(753, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(747, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(747, 59);
            // 
            // crmWebAyarBindingSource
            // 
            this.crmWebAyarBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmWebAyar);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(733, 143);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCrmYorumKaynakId,
            this.ItemForCrmDepartmanId,
            this.ItemForCrmBildirimTurId});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(349, 117);
            this.layoutControlGroup3.Text = "Web Ankette Text Alan Kayıt Yeri ";
            // 
            // ItemForCrmYorumKaynakId
            // 
            this.ItemForCrmYorumKaynakId.Control = this.CrmYorumKaynakIdLookUpEditAsya;
            this.ItemForCrmYorumKaynakId.Location = new System.Drawing.Point(0, 0);
            this.ItemForCrmYorumKaynakId.Name = "ItemForCrmYorumKaynakId";
            this.ItemForCrmYorumKaynakId.Size = new System.Drawing.Size(325, 24);
            this.ItemForCrmYorumKaynakId.Text = "Yorum Kaynakğı";
            this.ItemForCrmYorumKaynakId.TextSize = new System.Drawing.Size(76, 13);
            // 
            // CrmYorumKaynakIdLookUpEditAsya
            // 
            this.CrmYorumKaynakIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmWebAyarBindingSource, "CrmYorumKaynakId", true));
            this.CrmYorumKaynakIdLookUpEditAsya.EnterMoveNextControl = true;
            this.CrmYorumKaynakIdLookUpEditAsya.Location = new System.Drawing.Point(112, 45);
            this.CrmYorumKaynakIdLookUpEditAsya.Name = "CrmYorumKaynakIdLookUpEditAsya";
            this.CrmYorumKaynakIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CrmYorumKaynakIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CrmYorumKaynakIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.CrmYorumKaynakIdLookUpEditAsya.Size = new System.Drawing.Size(233, 20);
            this.CrmYorumKaynakIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.CrmYorumKaynakIdLookUpEditAsya.TabIndex = 4;
            // 
            // ItemForCrmDepartmanId
            // 
            this.ItemForCrmDepartmanId.Control = this.CrmDepartmanIdLookUpEditAsya;
            this.ItemForCrmDepartmanId.Location = new System.Drawing.Point(0, 24);
            this.ItemForCrmDepartmanId.Name = "ItemForCrmDepartmanId";
            this.ItemForCrmDepartmanId.Size = new System.Drawing.Size(325, 24);
            this.ItemForCrmDepartmanId.Text = "Departman";
            this.ItemForCrmDepartmanId.TextSize = new System.Drawing.Size(76, 13);
            // 
            // CrmDepartmanIdLookUpEditAsya
            // 
            this.CrmDepartmanIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmWebAyarBindingSource, "CrmDepartmanId", true));
            this.CrmDepartmanIdLookUpEditAsya.EnterMoveNextControl = true;
            this.CrmDepartmanIdLookUpEditAsya.Location = new System.Drawing.Point(112, 69);
            this.CrmDepartmanIdLookUpEditAsya.Name = "CrmDepartmanIdLookUpEditAsya";
            this.CrmDepartmanIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CrmDepartmanIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CrmDepartmanIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.CrmDepartmanIdLookUpEditAsya.Size = new System.Drawing.Size(233, 20);
            this.CrmDepartmanIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.CrmDepartmanIdLookUpEditAsya.TabIndex = 5;
            // 
            // ItemForCrmBildirimTurId
            // 
            this.ItemForCrmBildirimTurId.Control = this.CrmBildirimTurIdLookUpEditAsya;
            this.ItemForCrmBildirimTurId.Location = new System.Drawing.Point(0, 48);
            this.ItemForCrmBildirimTurId.Name = "ItemForCrmBildirimTurId";
            this.ItemForCrmBildirimTurId.Size = new System.Drawing.Size(325, 24);
            this.ItemForCrmBildirimTurId.Text = "Bildirim Türü";
            this.ItemForCrmBildirimTurId.TextSize = new System.Drawing.Size(76, 13);
            // 
            // CrmBildirimTurIdLookUpEditAsya
            // 
            this.CrmBildirimTurIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmWebAyarBindingSource, "CrmBildirimTurId", true));
            this.CrmBildirimTurIdLookUpEditAsya.EnterMoveNextControl = true;
            this.CrmBildirimTurIdLookUpEditAsya.Location = new System.Drawing.Point(112, 93);
            this.CrmBildirimTurIdLookUpEditAsya.Name = "CrmBildirimTurIdLookUpEditAsya";
            this.CrmBildirimTurIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CrmBildirimTurIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CrmBildirimTurIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.CrmBildirimTurIdLookUpEditAsya.Size = new System.Drawing.Size(233, 20);
            this.CrmBildirimTurIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.CrmBildirimTurIdLookUpEditAsya.TabIndex = 6;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(349, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(384, 143);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnKaydet;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(349, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnKaydet
            // 
            this.btnKaydet.AlternateIslem = false;
            this.btnKaydet.ButonActionIzin = null;
            this.btnKaydet.InterfaceId = 0;
            this.btnKaydet.layoutitem = null;
            this.btnKaydet.Location = new System.Drawing.Point(12, 129);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(345, 22);
            this.btnKaydet.StyleController = this.velrevexDataLayoutControl1;
            this.btnKaydet.TabIndex = 7;
            this.btnKaydet.TabloId = 0;
            this.btnKaydet.Text = "KAYDET";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 143);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(733, 189);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmCrmWebAyar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 472);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCrmWebAyar.IconOptions.Icon")));
            this.Name = "FrmCrmWebAyar";
            this.Text = "FrmCrmWebAyar";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.crmWebAyarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmYorumKaynakId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmYorumKaynakIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmDepartmanId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmDepartmanIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmBildirimTurId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmBildirimTurIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
