namespace Velrevex.Crm.Tanimlamalar
{
    partial class FrmCrmOda
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.TextEdit MisafirAdSoyadTextEdit;
        private System.Windows.Forms.BindingSource crmOdaBindingSource;
        private DevExpress.XtraEditors.TextEdit KoduTextEdit;
        private DevExpress.XtraEditors.TextEdit AdiTextEdit;
        private DevExpress.XtraEditors.CheckEdit SilinmisCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMisafirAdSoyad;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSilinmis;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Base.Components.TextEditAsya PaxTextEditAsya;
        private Base.Components.TextEditAsya ChildTextEditAsya;
        private Base.Components.TextEditAsya FreeTextEditAsya;
        private Base.Components.TextEditAsya BebTextEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPax;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFree;
        private DevExpress.XtraLayout.LayoutControlItem ItemForChild;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBeb;
        private Base.Components.LookUpEditAsya OnbReferansIdLookUpEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnbReferansId;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCrmOda));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.crmOdaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForPax = new DevExpress.XtraLayout.LayoutControlItem();
            this.PaxTextEditAsya = new Base.Components.TextEditAsya();
            this.ItemForFree = new DevExpress.XtraLayout.LayoutControlItem();
            this.FreeTextEditAsya = new Base.Components.TextEditAsya();
            this.ItemForMisafirAdSoyad = new DevExpress.XtraLayout.LayoutControlItem();
            this.MisafirAdSoyadTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForSilinmis = new DevExpress.XtraLayout.LayoutControlItem();
            this.SilinmisCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForChild = new DevExpress.XtraLayout.LayoutControlItem();
            this.ChildTextEditAsya = new Base.Components.TextEditAsya();
            this.ItemForBeb = new DevExpress.XtraLayout.LayoutControlItem();
            this.BebTextEditAsya = new Base.Components.TextEditAsya();
            this.ItemForOnbReferansId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnbReferansIdLookUpEditAsya = new Base.Components.LookUpEditAsya();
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
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmOdaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaxTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreeTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMisafirAdSoyad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MisafirAdSoyadTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChildTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BebTextEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditAsya.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.MisafirAdSoyadTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.SilinmisCheckEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.PaxTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.ChildTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.FreeTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.BebTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.OnbReferansIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.DataSource = this.crmOdaBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(667, 317);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(667, 317);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 317);
            this.pcNavigation.Size = new System.Drawing.Size(667, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(663, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 348);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(667, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(661, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(661, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(647, 297);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForPax,
            this.ItemForFree,
            this.ItemForMisafirAdSoyad,
            this.ItemForSilinmis,
            this.ItemForChild,
            this.ItemForBeb,
            this.ItemForOnbReferansId});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(647, 297);
            this.layoutControlGroup3.Text = "Crm Oda Tanımlama";
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEdit;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(623, 24);
            this.ItemForKodu.Text = "Oda Kodu :";
            this.ItemForKodu.TextSize = new System.Drawing.Size(116, 13);
            // 
            // KoduTextEdit
            // 
            this.KoduTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmOdaBindingSource, "Kodu", true));
            this.KoduTextEdit.Location = new System.Drawing.Point(152, 58);
            this.KoduTextEdit.Name = "KoduTextEdit";
            this.KoduTextEdit.Size = new System.Drawing.Size(491, 20);
            this.KoduTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEdit.TabIndex = 5;
            // 
            // crmOdaBindingSource
            // 
            this.crmOdaBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmOda);
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEdit;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(623, 24);
            this.ItemForAdi.Text = "Oda Adi :";
            this.ItemForAdi.TextSize = new System.Drawing.Size(116, 13);
            // 
            // AdiTextEdit
            // 
            this.AdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmOdaBindingSource, "Adi", true));
            this.AdiTextEdit.Location = new System.Drawing.Point(152, 82);
            this.AdiTextEdit.Name = "AdiTextEdit";
            this.AdiTextEdit.Size = new System.Drawing.Size(491, 20);
            this.AdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEdit.TabIndex = 6;
            // 
            // ItemForPax
            // 
            this.ItemForPax.Control = this.PaxTextEditAsya;
            this.ItemForPax.Location = new System.Drawing.Point(0, 96);
            this.ItemForPax.Name = "ItemForPax";
            this.ItemForPax.Size = new System.Drawing.Size(319, 24);
            this.ItemForPax.Text = "Pax";
            this.ItemForPax.TextSize = new System.Drawing.Size(116, 13);
            // 
            // PaxTextEditAsya
            // 
            this.PaxTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmOdaBindingSource, "Pax", true));
            this.PaxTextEditAsya.Location = new System.Drawing.Point(152, 154);
            this.PaxTextEditAsya.Name = "PaxTextEditAsya";
            this.PaxTextEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PaxTextEditAsya.Size = new System.Drawing.Size(187, 20);
            this.PaxTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.PaxTextEditAsya.TabIndex = 8;
            // 
            // ItemForFree
            // 
            this.ItemForFree.Control = this.FreeTextEditAsya;
            this.ItemForFree.Location = new System.Drawing.Point(319, 96);
            this.ItemForFree.Name = "ItemForFree";
            this.ItemForFree.Size = new System.Drawing.Size(304, 24);
            this.ItemForFree.Text = "Free";
            this.ItemForFree.TextSize = new System.Drawing.Size(116, 13);
            // 
            // FreeTextEditAsya
            // 
            this.FreeTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmOdaBindingSource, "Free", true));
            this.FreeTextEditAsya.Location = new System.Drawing.Point(471, 154);
            this.FreeTextEditAsya.Name = "FreeTextEditAsya";
            this.FreeTextEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.FreeTextEditAsya.Size = new System.Drawing.Size(172, 20);
            this.FreeTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.FreeTextEditAsya.TabIndex = 10;
            // 
            // ItemForMisafirAdSoyad
            // 
            this.ItemForMisafirAdSoyad.Control = this.MisafirAdSoyadTextEdit;
            this.ItemForMisafirAdSoyad.Location = new System.Drawing.Point(0, 72);
            this.ItemForMisafirAdSoyad.Name = "ItemForMisafirAdSoyad";
            this.ItemForMisafirAdSoyad.Size = new System.Drawing.Size(623, 24);
            this.ItemForMisafirAdSoyad.Text = "Hayali Misafir Adi Soyadi";
            this.ItemForMisafirAdSoyad.TextSize = new System.Drawing.Size(116, 13);
            // 
            // MisafirAdSoyadTextEdit
            // 
            this.MisafirAdSoyadTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmOdaBindingSource, "MisafirAdSoyad", true));
            this.MisafirAdSoyadTextEdit.Location = new System.Drawing.Point(152, 130);
            this.MisafirAdSoyadTextEdit.Name = "MisafirAdSoyadTextEdit";
            this.MisafirAdSoyadTextEdit.Size = new System.Drawing.Size(491, 20);
            this.MisafirAdSoyadTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.MisafirAdSoyadTextEdit.TabIndex = 4;
            // 
            // ItemForSilinmis
            // 
            this.ItemForSilinmis.Control = this.SilinmisCheckEdit;
            this.ItemForSilinmis.Location = new System.Drawing.Point(0, 144);
            this.ItemForSilinmis.Name = "ItemForSilinmis";
            this.ItemForSilinmis.Size = new System.Drawing.Size(623, 95);
            this.ItemForSilinmis.Text = "Silinmis";
            this.ItemForSilinmis.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSilinmis.TextVisible = false;
            // 
            // SilinmisCheckEdit
            // 
            this.SilinmisCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmOdaBindingSource, "Silinmis", true));
            this.SilinmisCheckEdit.Location = new System.Drawing.Point(24, 202);
            this.SilinmisCheckEdit.Name = "SilinmisCheckEdit";
            this.SilinmisCheckEdit.Properties.Caption = "Silinmis";
            this.SilinmisCheckEdit.Size = new System.Drawing.Size(619, 20);
            this.SilinmisCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.SilinmisCheckEdit.TabIndex = 7;
            // 
            // ItemForChild
            // 
            this.ItemForChild.Control = this.ChildTextEditAsya;
            this.ItemForChild.Location = new System.Drawing.Point(0, 120);
            this.ItemForChild.Name = "ItemForChild";
            this.ItemForChild.Size = new System.Drawing.Size(319, 24);
            this.ItemForChild.Text = "Child";
            this.ItemForChild.TextSize = new System.Drawing.Size(116, 13);
            // 
            // ChildTextEditAsya
            // 
            this.ChildTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmOdaBindingSource, "Child", true));
            this.ChildTextEditAsya.Location = new System.Drawing.Point(152, 178);
            this.ChildTextEditAsya.Name = "ChildTextEditAsya";
            this.ChildTextEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ChildTextEditAsya.Size = new System.Drawing.Size(187, 20);
            this.ChildTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.ChildTextEditAsya.TabIndex = 9;
            // 
            // ItemForBeb
            // 
            this.ItemForBeb.Control = this.BebTextEditAsya;
            this.ItemForBeb.Location = new System.Drawing.Point(319, 120);
            this.ItemForBeb.Name = "ItemForBeb";
            this.ItemForBeb.Size = new System.Drawing.Size(304, 24);
            this.ItemForBeb.Text = "Beb";
            this.ItemForBeb.TextSize = new System.Drawing.Size(116, 13);
            // 
            // BebTextEditAsya
            // 
            this.BebTextEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmOdaBindingSource, "Beb", true));
            this.BebTextEditAsya.Location = new System.Drawing.Point(471, 178);
            this.BebTextEditAsya.Name = "BebTextEditAsya";
            this.BebTextEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BebTextEditAsya.Size = new System.Drawing.Size(172, 20);
            this.BebTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.BebTextEditAsya.TabIndex = 11;
            // 
            // ItemForOnbReferansId
            // 
            this.ItemForOnbReferansId.Control = this.OnbReferansIdLookUpEditAsya;
            this.ItemForOnbReferansId.Location = new System.Drawing.Point(0, 48);
            this.ItemForOnbReferansId.Name = "ItemForOnbReferansId";
            this.ItemForOnbReferansId.Size = new System.Drawing.Size(623, 24);
            this.ItemForOnbReferansId.Text = "Referans";
            this.ItemForOnbReferansId.TextSize = new System.Drawing.Size(116, 13);
            // 
            // OnbReferansIdLookUpEditAsya
            // 
            this.OnbReferansIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmOdaBindingSource, "OnbReferansId", true));
            this.OnbReferansIdLookUpEditAsya.EnterMoveNextControl = true;
            this.OnbReferansIdLookUpEditAsya.Location = new System.Drawing.Point(152, 106);
            this.OnbReferansIdLookUpEditAsya.Name = "OnbReferansIdLookUpEditAsya";
            this.OnbReferansIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OnbReferansIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OnbReferansIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.OnbReferansIdLookUpEditAsya.Size = new System.Drawing.Size(491, 20);
            this.OnbReferansIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.OnbReferansIdLookUpEditAsya.TabIndex = 12;
            // 
            // FrmCrmOda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 431);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCrmOda.IconOptions.Icon")));
            this.Name = "FrmCrmOda";
            this.Text = "Crm Oda Tanımlamala";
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
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmOdaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaxTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FreeTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMisafirAdSoyad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MisafirAdSoyadTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForChild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChildTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BebTextEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditAsya.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
