namespace Velrevex.Crm {
    partial class FrmReklamasyonGiris {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource reklamasyonBindingSource;
        private Velrevex.Base.Components.LookUpEditAsya SikayetIdLookUpEditAsya;
        private Velrevex.Base.Components.LookUpEditAsya TalepIdLookUpEditAsya;
        private Velrevex.Base.Components.MemoEditAsya AciklamaMemoEditAsya;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSikayetId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTalepId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAciklama;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private Velrevex.Base.Components.TextEditAsya txtOda;
        private Velrevex.Base.Components.TextEditAsya txtAdSoyad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Velrevex.Base.Components.VelrevexSimpleButton btnAra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Velrevex.Base.Components.VelrevexTextEdit txtAcenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Velrevex.Base.Components.MemoEditAsya GeriDonusMemoEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGeriDonus;
        private DevExpress.XtraEditors.TextEdit ReklamasyonTutarTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReklamasyonTutar;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReklamasyonGiris));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSikayetId = new DevExpress.XtraLayout.LayoutControlItem();
            this.SikayetIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForTalepId = new DevExpress.XtraLayout.LayoutControlItem();
            this.TalepIdLookUpEditAsya = new Velrevex.Base.Components.LookUpEditAsya();
            this.ItemForAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.AciklamaMemoEditAsya = new Velrevex.Base.Components.MemoEditAsya();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAcenta = new Velrevex.Base.Components.VelrevexTextEdit();
            this.ItemForGeriDonus = new DevExpress.XtraLayout.LayoutControlItem();
            this.GeriDonusMemoEditAsya = new Velrevex.Base.Components.MemoEditAsya();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtOda = new Velrevex.Base.Components.TextEditAsya();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtAdSoyad = new Velrevex.Base.Components.TextEditAsya();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnAra = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.reklamasyonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ReklamasyonTutarTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForReklamasyonTutar = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSikayetId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SikayetIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTalepId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TalepIdLookUpEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaMemoEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGeriDonus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeriDonusMemoEditAsya.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdSoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reklamasyonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReklamasyonTutarTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReklamasyonTutar)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.txtAcenta);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnAra);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtOda);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtAdSoyad);
            this.velrevexDataLayoutControl1.Controls.Add(this.SikayetIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.TalepIdLookUpEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.AciklamaMemoEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.GeriDonusMemoEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.ReklamasyonTutarTextEdit);
            this.velrevexDataLayoutControl1.DataSource = this.reklamasyonBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(950, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(860, 404);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(860, 404);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 404);
            this.pcNavigation.Size = new System.Drawing.Size(860, 31);
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(856, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 435);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(860, 83);
            this.dockbtn_Container.Size = new System.Drawing.Size(854, 53);
            this.funcButon1.Size = new System.Drawing.Size(854, 53);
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
            this.layoutControlGroup2.Size = new System.Drawing.Size(840, 384);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSikayetId,
            this.ItemForTalepId,
            this.ItemForAciklama,
            this.layoutControlItem4,
            this.ItemForGeriDonus,
            this.ItemForReklamasyonTutar});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 84);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(840, 300);
            this.layoutControlGroup3.Text = "Reklamasyon Bilgileri";
            // 
            // ItemForSikayetId
            // 
            this.ItemForSikayetId.Control = this.SikayetIdLookUpEditAsya;
            this.ItemForSikayetId.Location = new System.Drawing.Point(0, 24);
            this.ItemForSikayetId.Name = "ItemForSikayetId";
            this.ItemForSikayetId.Size = new System.Drawing.Size(816, 24);
            this.ItemForSikayetId.Text = "Şikayet";
            this.ItemForSikayetId.TextSize = new System.Drawing.Size(94, 13);
            // 
            // SikayetIdLookUpEditAsya
            // 
            this.SikayetIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.reklamasyonBindingSource, "SikayetId", true));
            this.SikayetIdLookUpEditAsya.EnterMoveNextControl = true;
            this.SikayetIdLookUpEditAsya.Location = new System.Drawing.Point(130, 166);
            this.SikayetIdLookUpEditAsya.Name = "SikayetIdLookUpEditAsya";
            this.SikayetIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SikayetIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.SikayetIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.SikayetIdLookUpEditAsya.Size = new System.Drawing.Size(706, 20);
            this.SikayetIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.SikayetIdLookUpEditAsya.TabIndex = 6;
            // 
            // ItemForTalepId
            // 
            this.ItemForTalepId.Control = this.TalepIdLookUpEditAsya;
            this.ItemForTalepId.Location = new System.Drawing.Point(0, 48);
            this.ItemForTalepId.Name = "ItemForTalepId";
            this.ItemForTalepId.Size = new System.Drawing.Size(816, 24);
            this.ItemForTalepId.Text = "Talep";
            this.ItemForTalepId.TextSize = new System.Drawing.Size(94, 13);
            // 
            // TalepIdLookUpEditAsya
            // 
            this.TalepIdLookUpEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.reklamasyonBindingSource, "TalepId", true));
            this.TalepIdLookUpEditAsya.EnterMoveNextControl = true;
            this.TalepIdLookUpEditAsya.Location = new System.Drawing.Point(130, 190);
            this.TalepIdLookUpEditAsya.Name = "TalepIdLookUpEditAsya";
            this.TalepIdLookUpEditAsya.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TalepIdLookUpEditAsya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.TalepIdLookUpEditAsya.Properties.NullText = "[Seçiniz...]";
            this.TalepIdLookUpEditAsya.Size = new System.Drawing.Size(706, 20);
            this.TalepIdLookUpEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.TalepIdLookUpEditAsya.TabIndex = 7;
            // 
            // ItemForAciklama
            // 
            this.ItemForAciklama.Control = this.AciklamaMemoEditAsya;
            this.ItemForAciklama.Location = new System.Drawing.Point(0, 96);
            this.ItemForAciklama.Name = "ItemForAciklama";
            this.ItemForAciklama.Size = new System.Drawing.Size(816, 72);
            this.ItemForAciklama.StartNewLine = true;
            this.ItemForAciklama.Text = "Açıklama";
            this.ItemForAciklama.TextSize = new System.Drawing.Size(94, 13);
            // 
            // AciklamaMemoEditAsya
            // 
            this.AciklamaMemoEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.reklamasyonBindingSource, "Aciklama", true));
            this.AciklamaMemoEditAsya.Location = new System.Drawing.Point(130, 238);
            this.AciklamaMemoEditAsya.Name = "AciklamaMemoEditAsya";
            this.AciklamaMemoEditAsya.Size = new System.Drawing.Size(706, 68);
            this.AciklamaMemoEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.AciklamaMemoEditAsya.TabIndex = 8;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtAcenta;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(816, 24);
            this.layoutControlItem4.Text = "Acenta";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 13);
            // 
            // txtAcenta
            // 
            this.txtAcenta.Location = new System.Drawing.Point(130, 142);
            this.txtAcenta.Name = "txtAcenta";
            this.txtAcenta.Size = new System.Drawing.Size(706, 20);
            this.txtAcenta.StyleController = this.velrevexDataLayoutControl1;
            this.txtAcenta.TabIndex = 4;
            // 
            // ItemForGeriDonus
            // 
            this.ItemForGeriDonus.Control = this.GeriDonusMemoEditAsya;
            this.ItemForGeriDonus.Location = new System.Drawing.Point(0, 168);
            this.ItemForGeriDonus.Name = "ItemForGeriDonus";
            this.ItemForGeriDonus.Size = new System.Drawing.Size(816, 74);
            this.ItemForGeriDonus.StartNewLine = true;
            this.ItemForGeriDonus.Text = "Geri Donus";
            this.ItemForGeriDonus.TextSize = new System.Drawing.Size(94, 13);
            // 
            // GeriDonusMemoEditAsya
            // 
            this.GeriDonusMemoEditAsya.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.reklamasyonBindingSource, "GeriDonus", true));
            this.GeriDonusMemoEditAsya.Location = new System.Drawing.Point(130, 310);
            this.GeriDonusMemoEditAsya.Name = "GeriDonusMemoEditAsya";
            this.GeriDonusMemoEditAsya.Size = new System.Drawing.Size(706, 70);
            this.GeriDonusMemoEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.GeriDonusMemoEditAsya.TabIndex = 40;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(840, 84);
            this.layoutControlGroup4.Text = "Konaklama Bilgileri";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtOda;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(390, 26);
            this.layoutControlItem2.Text = "Oda";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(94, 13);
            // 
            // txtOda
            // 
            this.txtOda.Location = new System.Drawing.Point(130, 58);
            this.txtOda.Name = "txtOda";
            this.txtOda.Size = new System.Drawing.Size(280, 20);
            this.txtOda.StyleController = this.velrevexDataLayoutControl1;
            this.txtOda.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtAdSoyad;
            this.layoutControlItem1.Location = new System.Drawing.Point(390, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(394, 26);
            this.layoutControlItem1.Text = "Misafir";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(94, 13);
            // 
            // txtAdSoyad
            // 
            this.txtAdSoyad.Location = new System.Drawing.Point(520, 58);
            this.txtAdSoyad.Name = "txtAdSoyad";
            this.txtAdSoyad.Size = new System.Drawing.Size(284, 20);
            this.txtAdSoyad.StyleController = this.velrevexDataLayoutControl1;
            this.txtAdSoyad.TabIndex = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnAra;
            this.layoutControlItem3.Location = new System.Drawing.Point(784, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(32, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // btnAra
            // 
            this.btnAra.AlternateIslem = false;
            this.btnAra.ButonActionIzin = null;
            this.btnAra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAra.ImageOptions.Image")));
            this.btnAra.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAra.InterfaceId = 0;
            this.btnAra.layoutitem = null;
            this.btnAra.Location = new System.Drawing.Point(808, 58);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(28, 22);
            this.btnAra.StyleController = this.velrevexDataLayoutControl1;
            this.btnAra.TabIndex = 39;
            this.btnAra.TabloId = 0;
            // 
            // reklamasyonBindingSource
            // 
            this.reklamasyonBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.Reklamasyon);
            // 
            // ReklamasyonTutarTextEdit
            // 
            this.ReklamasyonTutarTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.reklamasyonBindingSource, "ReklamasyonTutar", true));
            this.ReklamasyonTutarTextEdit.Location = new System.Drawing.Point(130, 214);
            this.ReklamasyonTutarTextEdit.Name = "ReklamasyonTutarTextEdit";
            this.ReklamasyonTutarTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ReklamasyonTutarTextEdit.Size = new System.Drawing.Size(706, 20);
            this.ReklamasyonTutarTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.ReklamasyonTutarTextEdit.TabIndex = 41;
            // 
            // ItemForReklamasyonTutar
            // 
            this.ItemForReklamasyonTutar.Control = this.ReklamasyonTutarTextEdit;
            this.ItemForReklamasyonTutar.Location = new System.Drawing.Point(0, 72);
            this.ItemForReklamasyonTutar.Name = "ItemForReklamasyonTutar";
            this.ItemForReklamasyonTutar.Size = new System.Drawing.Size(816, 24);
            this.ItemForReklamasyonTutar.Text = "Reklamasyon Tutarı";
            this.ItemForReklamasyonTutar.TextSize = new System.Drawing.Size(94, 13);
            // 
            // FrmReklamasyonGiris
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 518);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmReklamasyonGiris.IconOptions.Icon")));
            this.Name = "FrmReklamasyonGiris";
            this.Text = "FrmReklamasyonGiris";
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSikayetId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SikayetIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTalepId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TalepIdLookUpEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaMemoEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGeriDonus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeriDonusMemoEditAsya.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdSoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reklamasyonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReklamasyonTutarTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReklamasyonTutar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
