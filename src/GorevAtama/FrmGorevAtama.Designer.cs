using Velrevex.Data.Model;

namespace Velrevex.Crm.GorevAtama
{
    partial class FrmGorevAtama
    {
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance;
        private System.Windows.Forms.BindingSource crmGorevAtamaAnaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmGorevAtamaSiralar;
        private System.Windows.Forms.BindingSource crmGorevAtamaSiraBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colOdaId;
        private DevExpress.XtraGrid.Columns.GridColumn colCrmBildirenDepartmanId;
        private DevExpress.XtraGrid.Columns.GridColumn colCrmSorumluDepartmanId;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonelId;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private Velrevex.Base.Components.TextEditAsya NoTextEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNo;
        private Velrevex.Base.Components.LookUpEditAsya KullaniciIdLookUpEditAsya;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKullaniciId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private Velrevex.Base.Components.DateEditAsya KayitTarihDateEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKayitTarih;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGorevAtama));
            this.crmGorevAtamaAnaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.NoTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForKayitTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.KayitTarihDateEditAsya = new Velrevex.Base.Components.DateEditAsya();
            this.ItemForKullaniciId = new DevExpress.XtraLayout.LayoutControlItem();
            this.KullaniciIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCrmGorevAtamaSiralar = new DevExpress.XtraLayout.LayoutControlItem();
            this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.crmGorevAtamaSiraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOdaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCrmBildirenDepartmanId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCrmSorumluDepartmanId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPersonelId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crmGorevAtamaAnaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKayitTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditAsya.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmGorevAtamaSiralar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmGorevAtamaSiraBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance);
            this.velrevexDataLayoutControl1.Controls.Add(this.NoTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.KullaniciIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.KayitTarihDateEditAsya);
            this.velrevexDataLayoutControl1.DataSource = this.crmGorevAtamaAnaBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1230, 516);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1230, 516);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 516);
            this.pcNavigation.Size = new System.Drawing.Size(1230, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1226, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 547);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1230, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1224, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1224, 59);
            // 
            // crmGorevAtamaAnaBindingSource
            // 
            this.crmGorevAtamaAnaBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmGorevAtamaAna);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1210, 496);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForNo,
            this.ItemForKayitTarih,
            this.ItemForKullaniciId});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1210, 82);
            this.layoutControlGroup3.Text = "Görev Tanım Bilgileri";
            // 
            // ItemForNo
            // 
            this.ItemForNo.Control = this.NoTextEditAsya;
            this.ItemForNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForNo.Name = "ItemForNo";
            this.ItemForNo.Size = new System.Drawing.Size(395, 24);
            this.ItemForNo.Text = "No";
            this.ItemForNo.TextSize = new System.Drawing.Size(51, 13);
            // 
            // NoTextEditAsya
            // 
            this.NoTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmGorevAtamaAnaBindingSource, "No", true));
            this.NoTextEditAsya.Location = new System.Drawing.Point(87, 58);
            this.NoTextEditAsya.Name = "NoTextEditAsya";
            this.NoTextEditAsya.Size = new System.Drawing.Size(328, 20);
            this.NoTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.NoTextEditAsya.TabIndex = 5;
            // 
            // ItemForKayitTarih
            // 
            this.ItemForKayitTarih.Control = this.KayitTarihDateEditAsya;
            this.ItemForKayitTarih.Location = new System.Drawing.Point(790, 0);
            this.ItemForKayitTarih.Name = "ItemForKayitTarih";
            this.ItemForKayitTarih.Size = new System.Drawing.Size(396, 24);
            this.ItemForKayitTarih.Text = "Kayit Tarih";
            this.ItemForKayitTarih.TextSize = new System.Drawing.Size(51, 13);
            // 
            // KayitTarihDateEditAsya
            // 
            this.KayitTarihDateEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmGorevAtamaAnaBindingSource, "KayitTarih", true));
            this.KayitTarihDateEditAsya.EditValue = null;
            this.KayitTarihDateEditAsya.Location = new System.Drawing.Point(877, 58);
            this.KayitTarihDateEditAsya.Name = "KayitTarihDateEditAsya";
            this.KayitTarihDateEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KayitTarihDateEditAsya.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KayitTarihDateEditAsya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.KayitTarihDateEditAsya.Size = new System.Drawing.Size(329, 20);
            this.KayitTarihDateEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.KayitTarihDateEditAsya.TabIndex = 7;
            // 
            // ItemForKullaniciId
            // 
            this.ItemForKullaniciId.Control = this.KullaniciIdLookUpEditAsya;
            this.ItemForKullaniciId.Location = new System.Drawing.Point(395, 0);
            this.ItemForKullaniciId.Name = "ItemForKullaniciId";
            this.ItemForKullaniciId.Size = new System.Drawing.Size(395, 24);
            this.ItemForKullaniciId.Text = "Kullanici";
            this.ItemForKullaniciId.TextSize = new System.Drawing.Size(51, 13);
            // 
            // KullaniciIdLookUpEditAsya
            // 
            this.KullaniciIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmGorevAtamaAnaBindingSource, "KullaniciId", true));
            this.KullaniciIdLookUpEditAsya.EnterMoveNextControl = true;
            this.KullaniciIdLookUpEditAsya.Location = new System.Drawing.Point(482, 58);
            this.KullaniciIdLookUpEditAsya.Name = "KullaniciIdLookUpEditAsya";
            this.KullaniciIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.KullaniciIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KullaniciIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.KullaniciIdLookUpEditAsya.Size = new System.Drawing.Size(328, 20);
            this.KullaniciIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.KullaniciIdLookUpEditAsya.TabIndex = 6;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCrmGorevAtamaSiralar});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 82);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1210, 414);
            this.layoutControlGroup4.Text = "Görevler";
            // 
            // ItemForCrmGorevAtamaSiralar
            // 
            this.ItemForCrmGorevAtamaSiralar.Control = this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance;
            this.ItemForCrmGorevAtamaSiralar.Location = new System.Drawing.Point(0, 0);
            this.ItemForCrmGorevAtamaSiralar.Name = "ItemForCrmGorevAtamaSiralar";
            this.ItemForCrmGorevAtamaSiralar.Size = new System.Drawing.Size(1186, 356);
            this.ItemForCrmGorevAtamaSiralar.StartNewLine = true;
            this.ItemForCrmGorevAtamaSiralar.Text = "Crm Gorev Atama Siralar";
            this.ItemForCrmGorevAtamaSiralar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForCrmGorevAtamaSiralar.TextVisible = false;
            // 
            // CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance
            // 
            this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.crmGorevAtamaAnaBindingSource, "CrmGorevAtamaSiralar", true));
            this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.DataSource = this.crmGorevAtamaSiraBindingSource;
            this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.Location = new System.Drawing.Point(24, 140);
            this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.MainView = this.gridView1;
            this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.Name = "CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance";
            this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.Repository = null;
            this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.Size = new System.Drawing.Size(1182, 352);
            this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.TabIndex = 4;
            this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.ViewHolder = null;
            // 
            // crmGorevAtamaSiraBindingSource
            // 
            this.crmGorevAtamaSiraBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmGorevAtamaSira);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOdaId,
            this.colCrmBildirenDepartmanId,
            this.colCrmSorumluDepartmanId,
            this.colPersonelId,
            this.colAciklama});
            this.gridView1.GridControl = this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colOdaId
            // 
            this.colOdaId.FieldName = "OdaId";
            this.colOdaId.Name = "colOdaId";
            this.colOdaId.Visible = true;
            this.colOdaId.VisibleIndex = 2;
            // 
            // colCrmBildirenDepartmanId
            // 
            this.colCrmBildirenDepartmanId.FieldName = "CrmBildirenDepartmanId";
            this.colCrmBildirenDepartmanId.Name = "colCrmBildirenDepartmanId";
            this.colCrmBildirenDepartmanId.Visible = true;
            this.colCrmBildirenDepartmanId.VisibleIndex = 0;
            // 
            // colCrmSorumluDepartmanId
            // 
            this.colCrmSorumluDepartmanId.FieldName = "CrmSorumluDepartmanId";
            this.colCrmSorumluDepartmanId.Name = "colCrmSorumluDepartmanId";
            this.colCrmSorumluDepartmanId.Visible = true;
            this.colCrmSorumluDepartmanId.VisibleIndex = 1;
            // 
            // colPersonelId
            // 
            this.colPersonelId.FieldName = "PersonelId";
            this.colPersonelId.Name = "colPersonelId";
            this.colPersonelId.Visible = true;
            this.colPersonelId.VisibleIndex = 3;
            // 
            // colAciklama
            // 
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.Visible = true;
            this.colAciklama.VisibleIndex = 4;
            // 
            // FrmGorevAtama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1230, 636);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmGorevAtama.IconOptions.Icon")));
            this.Name = "FrmGorevAtama";
            this.Text = "Görev Atama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.crmGorevAtamaAnaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKayitTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditAsya.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KayitTarihDateEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmGorevAtamaSiralar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmGorevAtamaSiraBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
