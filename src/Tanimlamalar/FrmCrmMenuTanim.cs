/*
 * Edits one CrmMenuTanim record: Kodu and Adi text boxes plus an editable grid of its
 * CrmMenuTanimMenuYemekler rows, all bound through crmMenuTanimBindingSource. The entity
 * constructor builds the model, stores it as baseentity and AnaModel, then BasedenView copies
 * AnaModel into ViewModel and DataSourceAt binds ViewModel. That order matters, because
 * DataSourceAt reads ViewModel. A "Sil" link column is then added so rows can be deleted from the
 * grid.
 */
namespace Velrevex.Crm.Tanimlamalar
{
    using Velrevex.Base.Forms;
    using Velrevex.Data.Model.Crm;
    using Velrevex.Interface;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class FrmCrmMenuTanim : BaseTanimFormOzel, IEditForm, IBaseForm, IHataAlici, IHataGosterici, INotGosterici
    {
        private IContainer components = null;
        private Velrevex.Base.Components.TextEditAsya KoduTextEditAsya;
        private BindingSource crmMenuTanimBindingSource;
        private Velrevex.Base.Components.TextEditAsya AdiTextEditAsya;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem ItemForKodu;
        private LayoutControlItem ItemForAdi;
        private EmptySpaceItem emptySpaceItem1;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance;
        private LayoutControlItem ItemForCrmMenuTanimMenuYemekler;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private BindingSource crmMenuTanimMenuYemekBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn colMenuYemekId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

        /// <summary>
        /// Builds the controls only; this constructor creates and binds no model.
        /// </summary>
        public FrmCrmMenuTanim()
        {
            this.InitializeComponent();
        }

        public FrmCrmMenuTanim(LinkIViewModel entity)
        {
            // The cast throws if CreateModel returns anything other than a CrmMenuTanim.
            base.baseentity = (CrmMenuTanim) GenelStaticler.AsyaData.CreateModel(entity.ViewType, entity);
            base.AnaModel = (IBaseModel) base.baseentity;
            this.InitializeComponent();
            this.BasedenView();
            this.DataSourceAt();
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.InitNewRow(NewItemRowPosition.Top);
            // Skips adding the column if one named "Sil" already exists, so it cannot appear
            // twice.
            if (!this.gridView1.Columns.Any<GridColumn>(x => x.Name == "Sil"))
            {
                this.gridView1.Columns.Add(new GridColumn {
                    Name = "Sil",
                    Caption = "Sil",
                    FieldName = "Sil",
                    VisibleIndex = 0x25
                });
                // The cell shows the text "Sil" through NullText when its value is null.
                RepositoryItemHyperLinkEdit disabledRepositoryItem = new RepositoryItemHyperLinkEdit {
                    NullText = "Sil"
                };
                disabledRepositoryItem.Click += new EventHandler(this.Btn2_Click);
                // AllowEdit must be true so the editor becomes active and its Click event can
                // fire.
                this.gridView1.Columns["Sil"].OptionsColumn.AllowEdit = true;
                this.gridView1.Columns["Sil"].ColumnEdit = disabledRepositoryItem;
            }
        }

        /// <summary>
        /// Deletes the selected grid rows, then refreshes so the grid shows the change.
        /// </summary>
        private void Btn2_Click(object sender, EventArgs e)
        {
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.DeleteSelectedRows();
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.RefreshDataSource();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Hands off to the generic base routine, with CrmMenuTanim as the model type.
            base.baseentityoku2<CrmMenuTanim>(entity);
        }

        public override void BasedenView()
        {
            base.ViewModel = (IViewModel)base.AnaModel;
        }

        public override void DataSourceAt()
        {
            // The grid's Datasource is bound to this source's CrmMenuTanimMenuYemekler property,
            // so it follows this model.
            this.crmMenuTanimBindingSource.DataSource = base.ViewModel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form and binds Kodu, Adi and the detail grid to crmMenuTanimBindingSource.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmCrmMenuTanim));
            this.crmMenuTanimBindingSource = new BindingSource(this.components);
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.ItemForKodu = new LayoutControlItem();
            this.KoduTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.ItemForAdi = new LayoutControlItem();
            this.AdiTextEditAsya = new Velrevex.Base.Components.TextEditAsya();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.ItemForCrmMenuTanimMenuYemekler = new LayoutControlItem();
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.crmMenuTanimMenuYemekBindingSource = new BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMenuYemekId = new GridColumn();
            this.velrevexEditableGridviewInheritance1 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.velrevexDataLayoutControl1.BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            this.layoutControlGroup1.BeginInit();
            this.pcNavigation.BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            this.listBoxControl1.BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((ISupportInitialize)this.crmMenuTanimBindingSource).BeginInit();
            this.layoutControlGroup2.BeginInit();
            this.layoutControlGroup3.BeginInit();
            this.ItemForKodu.BeginInit();
            this.KoduTextEditAsya.Properties.BeginInit();
            this.ItemForAdi.BeginInit();
            this.AdiTextEditAsya.Properties.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.ItemForCrmMenuTanimMenuYemekler.BeginInit();
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.BeginInit();
            ((ISupportInitialize)this.crmMenuTanimMenuYemekBindingSource).BeginInit();
            this.gridView1.BeginInit();
            this.velrevexEditableGridviewInheritance1.BeginInit();
            this.gridView2.BeginInit();
            base.SuspendLayout();
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditAsya);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance);
            this.velrevexDataLayoutControl1.DataSource = this.crmMenuTanimBindingSource;
            this.velrevexDataLayoutControl1.Dock = DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(0x460, 0x7e, 650, 400);
            this.velrevexDataLayoutControl1.Size = new Size(0x28f, 330);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlGroup2 });
            this.layoutControlGroup1.Size = new Size(0x28f, 330);
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new Size(0x28b, 0x1b);
            this.pcNavigation.Location = new Point(0, 330);
            this.pcNavigation.Size = new Size(0x28f, 0x1f);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            this.dockbtn.Location = new Point(0, 0x169);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new Size(0x28f, 0x59);
            this.dockbtn_Container.Size = new Size(0x289, 0x3b);
            this.funcButon1.Size = new Size(0x289, 0x3b);
            this.crmMenuTanimBindingSource.DataSource = typeof(CrmMenuTanim);
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.layoutControlGroup3 });
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new Size(0x28f, 330);
            this.layoutControlGroup3.CaptionImageOptions.Image = (Image) manager.GetObject("layoutControlGroup3.CaptionImageOptions.Image");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DefaultBoolean.False;
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { this.ItemForKodu, this.ItemForAdi, this.emptySpaceItem1, this.ItemForCrmMenuTanimMenuYemekler });
            this.layoutControlGroup3.Location = new Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new Size(0x28f, 330);
            this.layoutControlGroup3.Text = "Menü Tanımlama";
            this.ItemForKodu.Control = this.KoduTextEditAsya;
            this.ItemForKodu.Location = new Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new Size(0xa2, 0x18);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new Size(0x18, 13);
            this.KoduTextEditAsya.DataBindings.Add(new Binding("EditValue", this.crmMenuTanimBindingSource, "Kodu", true));
            this.KoduTextEditAsya.Location = new Point(50, 0x30);
            this.KoduTextEditAsya.Name = "KoduTextEditAsya";
            this.KoduTextEditAsya.Size = new Size(0x7a, 20);
            this.KoduTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditAsya.TabIndex = 4;
            this.ItemForAdi.Control = this.AdiTextEditAsya;
            this.ItemForAdi.Location = new Point(0, 0x18);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new Size(0x277, 0x18);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new Size(0x18, 13);
            this.AdiTextEditAsya.DataBindings.Add(new Binding("EditValue", this.crmMenuTanimBindingSource, "Adi", true));
            this.AdiTextEditAsya.Location = new Point(50, 0x48);
            this.AdiTextEditAsya.Name = "AdiTextEditAsya";
            this.AdiTextEditAsya.Size = new Size(0x24f, 20);
            this.AdiTextEditAsya.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditAsya.TabIndex = 5;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0xa2, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(0x1d5, 0x18);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.ItemForCrmMenuTanimMenuYemekler.Control = this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance;
            this.ItemForCrmMenuTanimMenuYemekler.Location = new Point(0, 0x30);
            this.ItemForCrmMenuTanimMenuYemekler.Name = "ItemForCrmMenuTanimMenuYemekler";
            this.ItemForCrmMenuTanimMenuYemekler.Size = new Size(0x277, 0xe0);
            this.ItemForCrmMenuTanimMenuYemekler.StartNewLine = true;
            this.ItemForCrmMenuTanimMenuYemekler.Text = "Crm Menu Tanim Menu Yemekler";
            this.ItemForCrmMenuTanimMenuYemekler.TextSize = new Size(0, 0);
            this.ItemForCrmMenuTanimMenuYemekler.TextVisible = false;
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.DataBindings.Add(new Binding("Datasource", this.crmMenuTanimBindingSource, "CrmMenuTanimMenuYemekler", true));
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.DataSource = this.crmMenuTanimMenuYemekBindingSource;
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.Location = new Point(14, 0x60);
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.MainView = this.gridView1;
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.Name = "CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance";
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.Repository = null;
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.Size = new Size(0x273, 220);
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.TabIndex = 6;
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.ViewHolder = null;
            this.gridView1.Columns.AddRange(new GridColumn[] { this.colMenuYemekId });
            this.gridView1.GridControl = this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance;
            this.gridView1.Name = "gridView1";
            this.colMenuYemekId.FieldName = "MenuYemekId";
            this.colMenuYemekId.Name = "colMenuYemekId";
            this.colMenuYemekId.Visible = true;
            this.colMenuYemekId.VisibleIndex = 0;
            this.velrevexEditableGridviewInheritance1.Location = new Point(0, 0);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView2;
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.Size = new Size(400, 200);
            this.velrevexEditableGridviewInheritance1.TabIndex = 0;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new BaseView[] { this.gridView2 });
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            this.gridView2.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView2.Name = "gridView2";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x28f, 450);
            base.IconOptions.Icon = (Icon) manager.GetObject("FrmCrmMenuTanim.IconOptions.Icon");
            base.Name = "FrmCrmMenuTanim";
            this.Text = "Menü Tanımlama";
            this.velrevexDataLayoutControl1.EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            this.layoutControlGroup1.EndInit();
            this.pcNavigation.EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.listBoxControl1.EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((ISupportInitialize)this.crmMenuTanimBindingSource).EndInit();
            this.layoutControlGroup2.EndInit();
            this.layoutControlGroup3.EndInit();
            this.ItemForKodu.EndInit();
            this.KoduTextEditAsya.Properties.EndInit();
            this.ItemForAdi.EndInit();
            this.AdiTextEditAsya.Properties.EndInit();
            this.emptySpaceItem1.EndInit();
            this.ItemForCrmMenuTanimMenuYemekler.EndInit();
            this.CrmMenuTanimMenuYemeklerVelrevexEditableGridviewInheritance.EndInit();
            ((ISupportInitialize)this.crmMenuTanimMenuYemekBindingSource).EndInit();
            this.gridView1.EndInit();
            this.velrevexEditableGridviewInheritance1.EndInit();
            this.gridView2.EndInit();
            base.ResumeLayout(false);
        }
    }
}
