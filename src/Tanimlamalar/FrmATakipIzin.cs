/*
 * Edit form for one ATkpListeIzin record holding a user id and a department id, shown in two
 * DevExpress lookups bound through a BindingSource. The entity constructor builds the model from a
 * view model and stores it as AnaModel. It then creates the controls, copies the model into
 * ViewModel and binds it. On save, a new record first gets its code and name from the chosen user.
 */
using System;
using Velrevex.Interface;
using System.Windows.Forms;
using System.Linq;
using Velrevex.Base.Components;
using Velrevex.Data;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Crm;
using DevExpress.XtraEditors;

namespace Velrevex.Crm.Tanimlamalar
{
    public class FrmATakipIzin : Velrevex.Base.Forms.BaseTanimFormOzel, IEditForm
    {
        private LookUpEditAsya KullaniciIdLookUpEditAsya;
        private BindingSource aTkpListeIzinBindingSource;
        private LookUpEditAsya DepartmanIdLookUpEditAsya;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKullaniciId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepartmanId;

        private System.ComponentModel.IContainer components = null;

        public FrmATakipIzin()
        {
            InitializeComponent();
        }

        public FrmATakipIzin(LinkIViewModel entity)
        {
            baseentity = (ATkpListeIzin)GenelStaticler.AsyaData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            InitializeComponent();
            // Runs after InitializeComponent and before DataSourceAt, which binds whatever
            // ViewModel holds at that moment.
            BasedenView();
            DataSourceAt();
        }

        public override void OnKaydet(object sender, EventArgs e)
        {
            // Only unsaved records (Id 0) are filled in; existing records keep their stored code
            // and name.
            if (AnaModel.Id == 0)
            {
                int secilenId = (AnaModel as ATkpListeIzin).KullaniciId;
                // With the null-conditional, a missing list or no matching user leaves k null, so
                // nothing is copied.
                Kullanici k = Velrevex.Interface.Data.ReadWrite<Kullanici>(x => x.Id == secilenId, "Musteri").DataList?.FirstOrDefault();
                if (k != null)
                {
                    Musteri m = k.Musteri;
                    (AnaModel as ATkpListeIzin).Kodu = k.Kodu;
                    (AnaModel as ATkpListeIzin).Adi = m.Adsoyad;
                }
            }
            // Reached on every path, so saving proceeds even when no user was found.
            base.OnKaydet(sender, e);
        }
        public override void baseentityoku(LinkIViewModel entity)
        {
            base.baseentityoku2<ATkpListeIzin>(entity);
        }

        public override void DataSourceAt()
        {
            aTkpListeIzinBindingSource.DataSource = (this.ViewModel);
        }
        public override void BasedenView()
        {
            this.ViewModel = (IViewModel)this.AnaModel;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmATakipIzin));
            this.aTkpListeIzinBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKullaniciId = new DevExpress.XtraLayout.LayoutControlItem();
            this.KullaniciIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForDepartmanId = new DevExpress.XtraLayout.LayoutControlItem();
            this.DepartmanIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aTkpListeIzinBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepartmanId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmanIdLookUpEditAsya.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.KullaniciIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.DepartmanIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.DataSource = this.aTkpListeIzinBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(442, 330);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(442, 330);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 330);
            this.pcNavigation.Size = new System.Drawing.Size(442, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(438, 27);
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
            this.dockbtn.Size = new System.Drawing.Size(442, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(436, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(436, 59);
            // 
            // aTkpListeIzinBindingSource
            // 
            this.aTkpListeIzinBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.ATkpListeIzin);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(442, 330);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKullaniciId,
            this.ItemForDepartmanId});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(442, 330);
            this.layoutControlGroup3.Text = "Operasyon Takip Liste Görüntüleme İzinleri";
            // 
            // ItemForKullaniciId
            // 
            this.ItemForKullaniciId.Control = this.KullaniciIdLookUpEditAsya;
            this.ItemForKullaniciId.Location = new System.Drawing.Point(0, 0);
            this.ItemForKullaniciId.Name = "ItemForKullaniciId";
            this.ItemForKullaniciId.Size = new System.Drawing.Size(418, 24);
            this.ItemForKullaniciId.Text = "Kullanici Id";
            this.ItemForKullaniciId.TextSize = new System.Drawing.Size(66, 13);
            // 
            // KullaniciIdLookUpEditAsya
            // 
            this.KullaniciIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.aTkpListeIzinBindingSource, "KullaniciId", true));
            this.KullaniciIdLookUpEditAsya.EnterMoveNextControl = true;
            this.KullaniciIdLookUpEditAsya.Location = new System.Drawing.Point(92, 48);
            this.KullaniciIdLookUpEditAsya.Name = "KullaniciIdLookUpEditAsya";
            this.KullaniciIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.KullaniciIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KullaniciIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.KullaniciIdLookUpEditAsya.Size = new System.Drawing.Size(336, 20);
            this.KullaniciIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.KullaniciIdLookUpEditAsya.TabIndex = 4;
            // 
            // ItemForDepartmanId
            // 
            this.ItemForDepartmanId.Control = this.DepartmanIdLookUpEditAsya;
            this.ItemForDepartmanId.Location = new System.Drawing.Point(0, 24);
            this.ItemForDepartmanId.Name = "ItemForDepartmanId";
            this.ItemForDepartmanId.Size = new System.Drawing.Size(418, 248);
            this.ItemForDepartmanId.Text = "Departman Id";
            this.ItemForDepartmanId.TextSize = new System.Drawing.Size(66, 13);
            // 
            // DepartmanIdLookUpEditAsya
            // 
            this.DepartmanIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.aTkpListeIzinBindingSource, "DepartmanId", true));
            this.DepartmanIdLookUpEditAsya.EnterMoveNextControl = true;
            this.DepartmanIdLookUpEditAsya.Location = new System.Drawing.Point(92, 72);
            this.DepartmanIdLookUpEditAsya.Name = "DepartmanIdLookUpEditAsya";
            this.DepartmanIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DepartmanIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DepartmanIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.DepartmanIdLookUpEditAsya.Size = new System.Drawing.Size(336, 20);
            this.DepartmanIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.DepartmanIdLookUpEditAsya.TabIndex = 5;
            // 
            // FrmATakipIzin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmATakipIzin.IconOptions.Icon")));
            this.Name = "FrmATakipIzin";
            this.Text = "Operasyon Takip Liste Görüntüleme İzinleri";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aTkpListeIzinBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepartmanId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmanIdLookUpEditAsya.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
