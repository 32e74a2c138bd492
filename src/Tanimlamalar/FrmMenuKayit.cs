/*
 * Lets the user build a list of CrmRezervasyonMenu rows by picking a menu, then a dish from that
 * menu, then a quantity, and adding each choice to a grid; the caller reads the result from
 * gelenMenuSecimleri. One constructor limits the menus to those linked to the restaurant found by
 * walking up from a table, and the other offers every menu that is not deleted. Picking a menu
 * reloads the dish lookup (Properties_EditValueChanged), and the add button appends a row to
 * TempCrmRezervasyonMenu, which the grid shows. The Sil link on a row removes selected rows, and
 * BtnAktar takes the grid's list into gelenMenuSecimleri and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;

namespace Velrevex.Crm.Tanimlamalar
{
    public class FrmMenuKayit : Velrevex.Base.Forms.BaseForm
    {
        /// <summary>
        /// Copied onto RezervasyonId of every row that BtnEkle_Click adds.
        /// </summary>
        private int? _rezId { get; set; }

        /// <summary>
        /// Id of the table's grandparent RestoranBolumMasaTanim row. Only the first constructor
        /// sets it, and only there is it used to filter the menu lookup.
        /// </summary>
        private int? _restoranId = null;

        /// <summary>
        /// What the caller reads back. It starts as the list passed in, and it is replaced by the
        /// grid's data source on transfer or when that source changes. The as-cast leaves it null
        /// if the source is not a List&lt;CrmRezervasyonMenu&gt;.
        /// </summary>
        public IList<CrmRezervasyonMenu> gelenMenuSecimleri { get; set; }
        /// <summary>
        /// The list bound to the grid. BtnEkle_Click appends to it, so it must be non-null before
        /// the grid is bound.
        /// </summary>
        List<CrmRezervasyonMenu> TempCrmRezervasyonMenu;

        public FrmMenuKayit(int? rezId, int? masaId, List<CrmRezervasyonMenu> data)
        {
            InitializeComponent();
            this._rezId = rezId;
            this.gelenMenuSecimleri = data;
            // The grid works on a copy of the caller's list, while gelenMenuSecimleri still
            // points at the caller's list. Adds and deletions touch only the copy, which
            // gelenMenuSecimleri takes when the user transfers it (BtnAktar).
            TempCrmRezervasyonMenu = data.ToList();

            lkpMenu.Properties.DisplayMember = "Adi";
            lkpMenu.Properties.ValueMember = "Id";
            lkpYemek.Properties.DisplayMember = "Adi";
            lkpYemek.Properties.ValueMember = "Id";

            // Walks up the RestoranBolumMasaTanim hierarchy through UstKirilimId: the table, then
            // its parent, then that parent's parent, whose Id becomes _restoranId. For example,
            // table 30 with UstKirilimId 12 and row 12 with UstKirilimId 3 give _restoranId 3.
            var masa = Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Id == masaId).FirstOrDefault();
            if (masa != null)
            {
                var bolum = Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Id == masa.UstKirilimId).FirstOrDefault();
                if (bolum != null)
                {
                    var by = Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Id == bolum.UstKirilimId).FirstOrDefault();
                    if (by != null)
                    {
                        this._restoranId = by.Id;
                    }
                    else
                    {
                        // Each failed step sets DialogResult to Cancel, shows a message and
                        // returns. This happens before the lookups, grid and button handlers are
                        // set up, so none of them are wired.
                        this.DialogResult = DialogResult.Cancel;
                        GenelStaticler.UserMessages.MesajVer("Restoran Bulunamadı ...");
                        return;
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                    GenelStaticler.UserMessages.MesajVer("Saat Bulunamadı ...");
                    return;
                }
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
                GenelStaticler.UserMessages.MesajVer("Masa Bulunamadı ...");
                return;
            }
            // This line is reached only after _restoranId was set, so the cast holds. Only the
            // restaurant's non-deleted links are read, with CrmMenuTanim included so each link's
            // menu can be projected as a lookup row keyed by its Id.
            var m = Data.ReadSrv<RestoranBolumMasaTanimCrmMenuTanim>(x => x.Silinmis == false && x.RestoranBolumMasaTanimId == (int)_restoranId, new string[1] { "CrmMenuTanim" });
            lkpMenu.Properties.DataSource = m.ToList().Select(x => x.CrmMenuTanim);
        

            // ForceInitialize runs before PopulateColumns, which builds a lookup column for each
            // property of the bound menu objects. The loop then hides all of them but Adi and
            // Kodu.
            lkpMenu.Properties.ForceInitialize();
            lkpMenu.Properties.PopulateColumns();
            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo gv in lkpMenu.Properties.Columns)
            {
                if (gv.FieldName != "Adi" && gv.FieldName != "Kodu")
                {
                    gv.Visible = false;
                }
            }
            lkpMenu.Properties.EditValueChanged += Properties_EditValueChanged;


            btnEkle.Click += BtnEkle_Click;
            BtnAktar.Click += BtnAktar_Click;

            // Hides the designer columns first. Then it adds the MenuAdi and YemekAdi text columns
            // that BtnEkle_Click fills, and a Sil column whose hyperlink editor runs Btn2_Click.
            GridKolonGizle();
            gridView1.Columns.AddVisible("MenuAdi");
            gridView1.Columns.AddVisible("YemekAdi");
            if (!gridView1.Columns.Any(x => x.Name == "Sil"))
            {
                DevExpress.XtraGrid.Columns.GridColumn gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn1.Name = "Sil";
                gridColumn1.Caption = "Sil";
                gridColumn1.FieldName = "Sil";
                gridColumn1.VisibleIndex = 37;

                gridView1.Columns.Add(gridColumn1);

                DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hyperLinkButton = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
                hyperLinkButton.NullText = "Sil";
                hyperLinkButton.Click += Btn2_Click;

                gridView1.Columns["Sil"].OptionsColumn.AllowEdit = true;

                gridView1.Columns["Sil"].ColumnEdit = hyperLinkButton;
            }
            // The view is read-only, so rows are added and removed by the handlers rather than
            // typed into.
            gridView1.OptionsBehavior.ReadOnly = true;
            velrevexEditableGridviewInheritance1.DataSource = TempCrmRezervasyonMenu;
            velrevexEditableGridviewInheritance1.RefreshDataSource();
            this.FormClosed += FrmMenuKayit_FormClosed;
            velrevexEditableGridviewInheritance1.ShowDeletedRows = false;
            // Subscribed only after the DataSource assignment above, so binding the list does not
            // itself replace gelenMenuSecimleri; a later source change would.
            velrevexEditableGridviewInheritance1.DataSourceChanged += VelrevexEditableGridviewInheritance1_DataSourceChanged;
            txtAdet.TextChanged += TxtAdet_TextChanged;
            txtAdet.KeyUp += TxtAdet_KeyUp;
        }

        /// <summary>
        /// This overload has no table, so it offers every menu that is not deleted. _rezId stays
        /// null, and so does RezervasyonId on each added row. A null list is replaced with an empty
        /// one and bound directly, without a copy. gelenMenuSecimleri still gets the original
        /// argument, which may be null, until the user transfers the grid's list (BtnAktar).
        /// </summary>
        public FrmMenuKayit(Operasyon operasyon, List<CrmRezervasyonMenu> data)
        {
            InitializeComponent();

            gelenMenuSecimleri = data;

            lkpMenu.Properties.DisplayMember = "Adi";
            lkpMenu.Properties.ValueMember = "Id";
            lkpYemek.Properties.DisplayMember = "Adi";
            lkpYemek.Properties.ValueMember = "Id";
            if (data == null) data = new List<CrmRezervasyonMenu>();
            TempCrmRezervasyonMenu = data;
            // Every non-deleted CrmMenuTanim is bound directly, so lookup values are CrmMenuTanim
            // Ids, as in the other constructor.
            var m = Data.ReadSrv<CrmMenuTanim>(x => x.Silinmis == false).ToList();

            lkpMenu.Properties.DataSource = m;
            lkpMenu.Properties.ForceInitialize();
            lkpMenu.Properties.PopulateColumns();
            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo gv in lkpMenu.Properties.Columns)
            {
                if (gv.FieldName != "Adi" && gv.FieldName != "Kodu")
                {
                    gv.Visible = false;
                }
            }
            lkpMenu.Properties.EditValueChanged += Properties_EditValueChanged;


            btnEkle.Click += BtnEkle_Click;
            BtnAktar.Click += BtnAktar_Click;

            GridKolonGizle();
            gridView1.Columns.AddVisible("MenuAdi");
            gridView1.Columns.AddVisible("YemekAdi");
            if (!gridView1.Columns.Any(x => x.Name == "Sil"))
            {
                DevExpress.XtraGrid.Columns.GridColumn gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn1.Name = "Sil";
                gridColumn1.Caption = "Sil";
                gridColumn1.FieldName = "Sil";
                gridColumn1.VisibleIndex = 37;

                gridView1.Columns.Add(gridColumn1);

                DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit hyperLinkButton = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
                hyperLinkButton.NullText = "Sil";
                hyperLinkButton.Click += Btn2_Click;

                gridView1.Columns["Sil"].OptionsColumn.AllowEdit = true;

                gridView1.Columns["Sil"].ColumnEdit = hyperLinkButton;
            }
            gridView1.OptionsBehavior.ReadOnly = true;
            velrevexEditableGridviewInheritance1.DataSource = TempCrmRezervasyonMenu;
            velrevexEditableGridviewInheritance1.RefreshDataSource();
            this.FormClosed += FrmMenuKayit_FormClosed;
            velrevexEditableGridviewInheritance1.ShowDeletedRows = false;
            velrevexEditableGridviewInheritance1.DataSourceChanged += VelrevexEditableGridviewInheritance1_DataSourceChanged;
            txtAdet.TextChanged += TxtAdet_TextChanged;
            txtAdet.KeyUp += TxtAdet_KeyUp;
        }

        /// <summary>
        /// Runs on each key release and rejects any character that is not a digit. "12a" or "-5"
        /// shows a message and clears the box, while an empty or non-string value passes.
        /// </summary>
        private void TxtAdet_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Regex.IsMatch((txtAdet.EditValue as string) ?? string.Empty, "[^0-9]"))
            {
                MessageBox.Show("Lütfen Sadece Rakam Giriniz...");
                txtAdet.EditValue = null;
            }
        }

        private void TxtAdet_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Forces the grid's initialization and then takes its data source as the result list, the
        /// same step BtnAktar_Click performs.
        /// </summary>
        private void VelrevexEditableGridviewInheritance1_DataSourceChanged(object sender, EventArgs e)
        {
            velrevexEditableGridviewInheritance1.ForceInitialize();
            gelenMenuSecimleri = velrevexEditableGridviewInheritance1.DataSource as List<CrmRezervasyonMenu>;
        }

        private void FrmMenuKayit_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Button captioned KAPAT. It takes the grid's bound list as the result, which is normally
        /// TempCrmRezervasyonMenu with any adds and deletions. It then sets DialogResult to OK,
        /// which closes a form shown with ShowDialog.
        /// </summary>
        private void BtnAktar_Click(object sender, EventArgs e)
        {
            velrevexEditableGridviewInheritance1.ForceInitialize();
            gelenMenuSecimleri = velrevexEditableGridviewInheritance1.DataSource as List<CrmRezervasyonMenu>;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs when a row's Sil link is clicked. The grid removes its selected rows, and the
        /// refresh redraws the list.
        /// </summary>
        private void Btn2_Click(object sender, EventArgs e)
        {
            velrevexEditableGridviewInheritance1.DeleteSelectedRows();
            velrevexEditableGridviewInheritance1.RefreshDataSource();
        }

        private void BtnEkle_Click(object sender, EventArgs e)
        {
            // An empty or non-numeric quantity (pasted text passes the key-up check) and a
            // quantity of 0 are rejected. A menu with no value would be stored as CrmMenuTanimId 0.
            if (int.TryParse(Convert.ToString(txtAdet.EditValue), out var adet) && adet > 0 && (lkpYemek.EditValue != null))
            {
                // The display names are read again from the selected ids so the grid's MenuAdi and
                // YemekAdi columns have text.
                TempCrmRezervasyonMenu.Add(new CrmRezervasyonMenu()
                {
                    RezervasyonId = this._rezId,
                    Adet = adet,
                    MenuYemekId = Convert.ToInt32(this.lkpYemek.EditValue),
                    CrmMenuTanimId = Convert.ToInt32(this.lkpMenu.EditValue),
                    MenuAdi = Data.ReadRam<CrmMenuTanim>(x => x.Id == Convert.ToInt32(lkpMenu.EditValue)).FirstOrDefault()?.Adi,
                    YemekAdi = Data.ReadRam<MenuYemek>(x => x.Id == Convert.ToInt32(lkpYemek.EditValue)).FirstOrDefault().Adi
                });
                // The grid is already bound to this list; gelenMenuSecimleri changes only on transfer.
                velrevexEditableGridviewInheritance1.RefreshDataSource();
                // Clearing the menu fires Properties_EditValueChanged, which reloads the dish
                // lookup for id 0 because Convert.ToInt32 turns null into 0.
                lkpMenu.EditValue = null;
                lkpYemek.EditValue = null;
                txtAdet.EditValue = null;
                // Re-applies the column hiding after the refresh.
                GridKolonGizle();
            }
        }

        /// <summary>
        /// gridView1 has 16 designer columns, and all but Adet are hidden by field name. That
        /// leaves Adet together with the MenuAdi, YemekAdi and Sil columns the constructors add.
        /// </summary>
        private void GridKolonGizle()
        {
            var kolonlar = new[]{
                "xmin","Silinmis","MenuYemek","GuncellemeTarihi","SirketId","Musteri","MusteriId","RezervasyonId","Rezervasyon","MenuYemekId","Sirket",
                "IzciId","orj_xmin","_secili","Id"};
            foreach (var item in kolonlar)
            {
                gridView1.Columns[item].Visible = false;
            }
        }

        /// <summary>
        /// Runs on every menu change, including clears. It reads the chosen menu's non-deleted
        /// menu-dish links with MenuYemek included, binds those dishes to lkpYemek and hides every
        /// column but Adi and Kodu.
        /// </summary>
        private void Properties_EditValueChanged(object sender, EventArgs e)
        {
            var crmMenuId = Convert.ToInt32(lkpMenu.EditValue);
            var c = Data.ReadSrv<CrmMenuTanimMenuYemek>(x => x.Silinmis == false && x.CrmMenuTanimId == crmMenuId, new string[] { "MenuYemek" }).ToList();
            lkpYemek.Properties.DataSource = c.Select(x => x.MenuYemek);
            lkpYemek.Properties.ForceInitialize();
            lkpYemek.Properties.PopulateColumns();
            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo gv in lkpYemek.Properties.Columns)
            {
                if (gv.FieldName != "Adi" && gv.FieldName != "Kodu")
                {
                    gv.Visible = false;
                }
            }
        }

        /// <summary>
        /// Component designer değişkeni. Bu başlangıç değerlerine ve form tanımlarına sahiptir.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Kullanılan kaynakların temizlenmesi.
        /// </summary>
        /// <param name="disposing">Yönetilen kaynaklar dispose edilmeli ise true, diğer durumlarda false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when disposing is true, that is when called
            // through Dispose rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one layout group with the menu lookup, dish lookup, quantity box and add button
        /// on top, the grid below and the KAPAT button at the bottom. The form has no control box,
        /// so its title bar has no close button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenuKayit));
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.velrevexEditableGridviewInheritance1 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMusteriId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMusteri1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRezervasyonId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRezervasyon1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenuYemekId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenuYemek1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdet1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSirketId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSirket1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIzciId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colxmin1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorj_xmin1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_secili1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuncellemeTarihi1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSilinmis1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BtnAktar = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnEkle = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.txtAdet = new Velrevex.Base.Components.VelrevexTextEdit();
            this.lkpYemek = new Velrevex.Base.Components.LookUpEditAsya();
            this.lkpMenu = new Velrevex.Base.Components.LookUpEditAsya();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colMusteriId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMusteri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRezervasyonId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRezervasyon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenuYemekId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenuYemek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSirketId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSirket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIzciId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colxmin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorj_xmin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_secili = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuncellemeTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSilinmis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpYemek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMenu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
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
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexEditableGridviewInheritance1);
            this.velrevexDataLayoutControl1.Controls.Add(this.BtnAktar);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnEkle);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtAdet);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpYemek);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpMenu);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(541, 456);
            this.velrevexDataLayoutControl1.TabIndex = 1;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.AnaGridLayoutControl = null;
            this.velrevexEditableGridviewInheritance1.Glink = null;
            this.velrevexEditableGridviewInheritance1.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance1.GrafikController = null;
            this.velrevexEditableGridviewInheritance1.Location = new System.Drawing.Point(24, 156);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView1;
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.Size = new System.Drawing.Size(493, 250);
            this.velrevexEditableGridviewInheritance1.TabIndex = 10;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMusteriId1,
            this.colMusteri1,
            this.colRezervasyonId1,
            this.colRezervasyon1,
            this.colMenuYemekId1,
            this.colMenuYemek1,
            this.colAdet1,
            this.colSirketId1,
            this.colSirket1,
            this.colIzciId1,
            this.colxmin1,
            this.colorj_xmin1,
            this.col_secili1,
            this.colId1,
            this.colGuncellemeTarihi1,
            this.colSilinmis1});
            this.gridView1.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colMusteriId1
            // 
            this.colMusteriId1.FieldName = "MusteriId";
            this.colMusteriId1.Name = "colMusteriId1";
            this.colMusteriId1.Visible = true;
            this.colMusteriId1.VisibleIndex = 0;
            // 
            // colMusteri1
            // 
            this.colMusteri1.FieldName = "Musteri";
            this.colMusteri1.Name = "colMusteri1";
            this.colMusteri1.Visible = true;
            this.colMusteri1.VisibleIndex = 1;
            // 
            // colRezervasyonId1
            // 
            this.colRezervasyonId1.FieldName = "RezervasyonId";
            this.colRezervasyonId1.Name = "colRezervasyonId1";
            this.colRezervasyonId1.Visible = true;
            this.colRezervasyonId1.VisibleIndex = 2;
            // 
            // colRezervasyon1
            // 
            this.colRezervasyon1.FieldName = "Rezervasyon";
            this.colRezervasyon1.Name = "colRezervasyon1";
            this.colRezervasyon1.Visible = true;
            this.colRezervasyon1.VisibleIndex = 3;
            // 
            // colMenuYemekId1
            // 
            this.colMenuYemekId1.FieldName = "MenuYemekId";
            this.colMenuYemekId1.Name = "colMenuYemekId1";
            this.colMenuYemekId1.Visible = true;
            this.colMenuYemekId1.VisibleIndex = 4;
            // 
            // colMenuYemek1
            // 
            this.colMenuYemek1.FieldName = "MenuYemek";
            this.colMenuYemek1.Name = "colMenuYemek1";
            this.colMenuYemek1.Visible = true;
            this.colMenuYemek1.VisibleIndex = 5;
            // 
            // colAdet1
            // 
            this.colAdet1.FieldName = "Adet";
            this.colAdet1.Name = "colAdet1";
            this.colAdet1.Visible = true;
            this.colAdet1.VisibleIndex = 6;
            // 
            // colSirketId1
            // 
            this.colSirketId1.FieldName = "SirketId";
            this.colSirketId1.Name = "colSirketId1";
            this.colSirketId1.Visible = true;
            this.colSirketId1.VisibleIndex = 7;
            // 
            // colSirket1
            // 
            this.colSirket1.FieldName = "Sirket";
            this.colSirket1.Name = "colSirket1";
            this.colSirket1.Visible = true;
            this.colSirket1.VisibleIndex = 8;
            // 
            // colIzciId1
            // 
            this.colIzciId1.FieldName = "IzciId";
            this.colIzciId1.Name = "colIzciId1";
            this.colIzciId1.Visible = true;
            this.colIzciId1.VisibleIndex = 9;
            // 
            // colxmin1
            // 
            this.colxmin1.FieldName = "xmin";
            this.colxmin1.Name = "colxmin1";
            this.colxmin1.Visible = true;
            this.colxmin1.VisibleIndex = 10;
            // 
            // colorj_xmin1
            // 
            this.colorj_xmin1.FieldName = "orj_xmin";
            this.colorj_xmin1.Name = "colorj_xmin1";
            this.colorj_xmin1.Visible = true;
            this.colorj_xmin1.VisibleIndex = 11;
            // 
            // col_secili1
            // 
            this.col_secili1.FieldName = "_secili";
            this.col_secili1.Name = "col_secili1";
            this.col_secili1.Visible = true;
            this.col_secili1.VisibleIndex = 12;
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            this.colId1.Visible = true;
            this.colId1.VisibleIndex = 13;
            // 
            // colGuncellemeTarihi1
            // 
            this.colGuncellemeTarihi1.FieldName = "GuncellemeTarihi";
            this.colGuncellemeTarihi1.Name = "colGuncellemeTarihi1";
            this.colGuncellemeTarihi1.Visible = true;
            this.colGuncellemeTarihi1.VisibleIndex = 14;
            // 
            // colSilinmis1
            // 
            this.colSilinmis1.FieldName = "Silinmis";
            this.colSilinmis1.Name = "colSilinmis1";
            this.colSilinmis1.Visible = true;
            this.colSilinmis1.VisibleIndex = 15;
            // 
            // BtnAktar
            // 
            this.BtnAktar.AlternateIslem = false;
            this.BtnAktar.ButonActionIzin = null;
            this.BtnAktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnAktar.ImageOptions.Image")));
            this.BtnAktar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.BtnAktar.InterfaceId = 0;
            this.BtnAktar.layoutitem = null;
            this.BtnAktar.Location = new System.Drawing.Point(24, 410);
            this.BtnAktar.Name = "BtnAktar";
            this.BtnAktar.Size = new System.Drawing.Size(493, 22);
            this.BtnAktar.StyleController = this.velrevexDataLayoutControl1;
            this.BtnAktar.TabIndex = 9;
            this.BtnAktar.TabloId = 0;
            this.BtnAktar.Text = "KAPAT";
            // 
            // btnEkle
            // 
            this.btnEkle.AlternateIslem = false;
            this.btnEkle.ButonActionIzin = null;
            this.btnEkle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEkle.ImageOptions.Image")));
            this.btnEkle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnEkle.InterfaceId = 0;
            this.btnEkle.layoutitem = null;
            this.btnEkle.Location = new System.Drawing.Point(24, 130);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(493, 22);
            this.btnEkle.StyleController = this.velrevexDataLayoutControl1;
            this.btnEkle.TabIndex = 8;
            this.btnEkle.TabloId = 0;
            this.btnEkle.Text = "Yemek Ekle";
            // 
            // txtAdet
            // 
            this.txtAdet.Location = new System.Drawing.Point(58, 106);
            this.txtAdet.Name = "txtAdet";
            this.txtAdet.Size = new System.Drawing.Size(459, 20);
            this.txtAdet.StyleController = this.velrevexDataLayoutControl1;
            this.txtAdet.TabIndex = 6;
            // 
            // lkpYemek
            // 
            this.lkpYemek.EnterMoveNextControl = true;
            this.lkpYemek.Location = new System.Drawing.Point(58, 82);
            this.lkpYemek.Name = "lkpYemek";
            this.lkpYemek.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpYemek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpYemek.Properties.NullText = "[Seçiniz...]";
            this.lkpYemek.Size = new System.Drawing.Size(459, 20);
            this.lkpYemek.StyleController = this.velrevexDataLayoutControl1;
            this.lkpYemek.TabIndex = 5;
            // 
            // lkpMenu
            // 
            this.lkpMenu.EnterMoveNextControl = true;
            this.lkpMenu.Location = new System.Drawing.Point(58, 58);
            this.lkpMenu.Name = "lkpMenu";
            this.lkpMenu.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpMenu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpMenu.Properties.NullText = "[Seçiniz...]";
            this.lkpMenu.Size = new System.Drawing.Size(459, 20);
            this.lkpMenu.StyleController = this.velrevexDataLayoutControl1;
            this.lkpMenu.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(541, 456);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup1.CaptionImageOptions.Image")));
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(521, 436);
            this.layoutControlGroup1.Text = "Menü";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lkpMenu;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem1.Text = "Menü";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lkpYemek;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem2.Text = "Yemek";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtAdet;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem3.Text = "Adet";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnEkle;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(497, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.BtnAktar;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 352);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(497, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.velrevexEditableGridviewInheritance1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(497, 254);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // colMusteriId
            // 
            this.colMusteriId.FieldName = "MusteriId";
            this.colMusteriId.Name = "colMusteriId";
            this.colMusteriId.Visible = true;
            this.colMusteriId.VisibleIndex = 0;
            // 
            // colMusteri
            // 
            this.colMusteri.FieldName = "Musteri";
            this.colMusteri.Name = "colMusteri";
            this.colMusteri.Visible = true;
            this.colMusteri.VisibleIndex = 1;
            // 
            // colRezervasyonId
            // 
            this.colRezervasyonId.FieldName = "RezervasyonId";
            this.colRezervasyonId.Name = "colRezervasyonId";
            this.colRezervasyonId.Visible = true;
            this.colRezervasyonId.VisibleIndex = 2;
            // 
            // colRezervasyon
            // 
            this.colRezervasyon.FieldName = "Rezervasyon";
            this.colRezervasyon.Name = "colRezervasyon";
            this.colRezervasyon.Visible = true;
            this.colRezervasyon.VisibleIndex = 3;
            // 
            // colMenuYemekId
            // 
            this.colMenuYemekId.FieldName = "MenuYemekId";
            this.colMenuYemekId.Name = "colMenuYemekId";
            this.colMenuYemekId.Visible = true;
            this.colMenuYemekId.VisibleIndex = 4;
            // 
            // colMenuYemek
            // 
            this.colMenuYemek.FieldName = "MenuYemek";
            this.colMenuYemek.Name = "colMenuYemek";
            this.colMenuYemek.Visible = true;
            this.colMenuYemek.VisibleIndex = 5;
            // 
            // colAdet
            // 
            this.colAdet.FieldName = "Adet";
            this.colAdet.Name = "colAdet";
            this.colAdet.Visible = true;
            this.colAdet.VisibleIndex = 6;
            // 
            // colSirketId
            // 
            this.colSirketId.FieldName = "SirketId";
            this.colSirketId.Name = "colSirketId";
            this.colSirketId.Visible = true;
            this.colSirketId.VisibleIndex = 7;
            // 
            // colSirket
            // 
            this.colSirket.FieldName = "Sirket";
            this.colSirket.Name = "colSirket";
            this.colSirket.Visible = true;
            this.colSirket.VisibleIndex = 8;
            // 
            // colIzciId
            // 
            this.colIzciId.FieldName = "IzciId";
            this.colIzciId.Name = "colIzciId";
            this.colIzciId.Visible = true;
            this.colIzciId.VisibleIndex = 9;
            // 
            // colxmin
            // 
            this.colxmin.FieldName = "xmin";
            this.colxmin.Name = "colxmin";
            this.colxmin.Visible = true;
            this.colxmin.VisibleIndex = 10;
            // 
            // colorj_xmin
            // 
            this.colorj_xmin.FieldName = "orj_xmin";
            this.colorj_xmin.Name = "colorj_xmin";
            this.colorj_xmin.Visible = true;
            this.colorj_xmin.VisibleIndex = 11;
            // 
            // col_secili
            // 
            this.col_secili.FieldName = "_secili";
            this.col_secili.Name = "col_secili";
            this.col_secili.Visible = true;
            this.col_secili.VisibleIndex = 12;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 13;
            // 
            // colGuncellemeTarihi
            // 
            this.colGuncellemeTarihi.FieldName = "GuncellemeTarihi";
            this.colGuncellemeTarihi.Name = "colGuncellemeTarihi";
            this.colGuncellemeTarihi.Visible = true;
            this.colGuncellemeTarihi.VisibleIndex = 14;
            // 
            // colSilinmis
            // 
            this.colSilinmis.FieldName = "Silinmis";
            this.colSilinmis.Name = "colSilinmis";
            this.colSilinmis.Visible = true;
            this.colSilinmis.VisibleIndex = 15;
            // 
            // FrmMenuKayit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 456);
            this.ControlBox = false;
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmMenuKayit.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMenuKayit";
            this.Text = "Menü Kayıt";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpYemek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMenu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private Velrevex.Base.Components.VelrevexSimpleButton BtnAktar;
        private Velrevex.Base.Components.VelrevexSimpleButton btnEkle;
        private Velrevex.Base.Components.VelrevexTextEdit txtAdet;
        private Velrevex.Base.Components.LookUpEditAsya lkpYemek;
        private Velrevex.Base.Components.LookUpEditAsya lkpMenu;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn colMusteriId;
        private DevExpress.XtraGrid.Columns.GridColumn colMusteri;
        private DevExpress.XtraGrid.Columns.GridColumn colRezervasyonId;
        private DevExpress.XtraGrid.Columns.GridColumn colRezervasyon;
        private DevExpress.XtraGrid.Columns.GridColumn colMenuYemekId;
        private DevExpress.XtraGrid.Columns.GridColumn colMenuYemek;
        private DevExpress.XtraGrid.Columns.GridColumn colAdet;
        private DevExpress.XtraGrid.Columns.GridColumn colSirketId;
        private DevExpress.XtraGrid.Columns.GridColumn colSirket;
        private DevExpress.XtraGrid.Columns.GridColumn colIzciId;
        private DevExpress.XtraGrid.Columns.GridColumn colxmin;
        private DevExpress.XtraGrid.Columns.GridColumn colorj_xmin;
        private DevExpress.XtraGrid.Columns.GridColumn col_secili;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colGuncellemeTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colSilinmis;
        /// <summary>
        /// Grid control whose MainView is gridView1; the constructors bind its DataSource to
        /// TempCrmRezervasyonMenu.
        /// </summary>
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// These columns with the 1 suffix are the ones added to gridView1, each bound to a
        /// CrmRezervasyonMenu property name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colMusteriId1;
        private DevExpress.XtraGrid.Columns.GridColumn colMusteri1;
        private DevExpress.XtraGrid.Columns.GridColumn colRezervasyonId1;
        private DevExpress.XtraGrid.Columns.GridColumn colRezervasyon1;
        private DevExpress.XtraGrid.Columns.GridColumn colMenuYemekId1;
        private DevExpress.XtraGrid.Columns.GridColumn colMenuYemek1;
        private DevExpress.XtraGrid.Columns.GridColumn colAdet1;
        private DevExpress.XtraGrid.Columns.GridColumn colSirketId1;
        private DevExpress.XtraGrid.Columns.GridColumn colSirket1;
        private DevExpress.XtraGrid.Columns.GridColumn colIzciId1;
        private DevExpress.XtraGrid.Columns.GridColumn colxmin1;
        private DevExpress.XtraGrid.Columns.GridColumn colorj_xmin1;
        private DevExpress.XtraGrid.Columns.GridColumn col_secili1;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colGuncellemeTarihi1;
        private DevExpress.XtraGrid.Columns.GridColumn colSilinmis1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
