/*
 * Builds the form for entering a restaurant reservation (Rezervasyon) by hand. The entity
 * constructor takes the model from the passed parameters or creates it, binds it to the form, then
 * sets up the lookups, the availability grid, the menu grid, the pivot and the read-only summary
 * fields, and wires their handlers. When the parameters carry a "Context", the model uses that
 * context, kaydetsiz is set and the parameters are copied onto the model. Otherwise the model is
 * created from the entity's view type. Several handlers are attached only after the values they
 * watch are first set, so the initial load does not run them.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;

namespace Velrevex.Crm.Alacart
{
    public partial class FrmManuelAlacartGiris : BaseTanimFormOzel, IEditForm
    {
        private bool ilkDoldurus = false;
        GeciciEvent _GeciciEvent = new GeciciEvent();
        private bool updateedilecek = false;

        public TipRezStatus RezStatus;
        /// <summary>
        /// Created empty only in the entity constructor. After the parameterless constructor, this
        /// and rezervasyonlarList stay null.
        /// </summary>
        List<ViewRestoranDoluluk> viewRestoranDolulukList;
        List<Rezervasyon> rezervasyonlarList;
        /// <summary>
        /// The view taken from RestoranMenulerVelrevexEditableGridviewInheritance near the end of
        /// the entity constructor. Its RowCountChanged goes to MenuGrid_RowCountChanged.
        /// </summary>
        GridView MenuGrid;
        public FrmManuelAlacartGiris()
        {
            Init();
        }
        public FrmManuelAlacartGiris(LinkIViewModel entity)
        {
            // z is closed with bitir only after the wait form closes. It spans model creation,
            // binding and grid setup, but not the menu grid setup or the later wiring.
            zamanla z = new zamanla("Alacartcobsttotal");
            viewRestoranDolulukList = new List<ViewRestoranDoluluk>();
            rezervasyonlarList = new List<Rezervasyon>();
            Init();
            checkedComboBoxEditAsya1.EditValueChanged += CheckedComboBoxEditAsya1_EditValueChanged;

            // Kept for the two "Context" checks below and copied onto the model in the Context
            // case.
            parameters = entity.parametreler;

            Rezervasyon rez = null;

            // parameters must be a BasitParams. Any other IAsyaParam makes this cast null and
            // the call throws.
            if ((parameters as BasitParams).CheckParamsIfExist("Context"))
            {
                // Both values come from the same parameter set. A "Mod" that is not a Rezervasyon
                // gives null here and sends the code to the else branch.
                IAsyaDBContext context = entity.parametreler.GetParam("Context") as IAsyaDBContext;
                rez = entity.parametreler.GetParam("Mod") as Rezervasyon;
                if (rez != null) // Alacarttan geliyorsa Mod olarak Rezervasyon model'i geliyor. Buradan da Rezervasyonlar rez dükümandan geliyor.
                {
                    ((Rezervasyon)entity.parametreler.GetParam("Mod")).SetContext(context as DbContext);
                    ((Rezervasyon)entity.parametreler.GetParam("Mod")).UnSetHataAlici(this);

                    // baseentity is the same Mod object that was just given the context, not a new
                    // model.
                    this.baseentity = entity.parametreler.GetParam("Mod") as Rezervasyon;
                }
                else
                {
                    // With a context but no Mod, the model is created for the first entry of
                    // entity.idler and loaded through the passed context.
                    this.baseentity =
                        (Rezervasyon)GenelStaticler.AsyaData.CreateModel(typeof(Rezervasyon),
                            entity.idler.FirstOrDefault().Value, context);
                }


                // Set only on the Context path. The else branch below leaves kaydetsiz unchanged.
                this.kaydetsiz = true;
            }
            else
            {
                // Without a Context, the model is built from the entity's ViewType and the entity
                // itself.
                this.baseentity = (Rezervasyon)GenelStaticler.AsyaData.CreateModel(entity.ViewType, entity);
            }




            // AnaModel and baseentity now refer to the same reservation. Later code reads its Id
            // and CrmOdaId by casting AnaModel back to Rezervasyon.
            this.AnaModel = this.baseentity;
            // The same Context test as above, repeated. The parameter set is attached to the model
            // only when a context was supplied.
            if ((parameters as BasitParams).CheckParamsIfExist("Context"))
            {
                (this.AnaModel as Rezervasyon).parameters = this.parameters;
            }

            // entity is assigned before BasedenView and DataSourceAt run, so both can read it.
            this.entity = entity;
            BasedenView();
            DataSourceAt();

            // Attached after DataSourceAt, so any date the binding sets during load does not reach
            // this handler.
            RezervasyonTarihDateEditAsya.EditValueChanged  += RezervasyonTarihDateEditAsya_EditValueChanged;
            lookupbatu.QueryPopUp += LkpEditRezAd_QueryPopUp;
            checkedComboBoxEditAsya1.Properties.DisplayMember = "Adsoyad";
            checkedComboBoxEditAsya1.Properties.ValueMember = "Id";

            lkpEditOdaNo.Properties.DisplayMember = "Adi";
            lkpEditOdaNo.Properties.ValueMember = "Id";
            // Lets the room lookup be cleared back to an empty value.
            lkpEditOdaNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            lookupbatu.Properties.DisplayMember = "Adsoyad";
            // lookupbatu returns MusteriId, not the row Id, while checkedComboBoxEditAsya1
            // returns Id.
            lookupbatu.Properties.ValueMember = "MusteriId";
           
            // The reservation panel starts hidden. Name, surname and _HakSayisi can't be typed
            // into; they only show bound values.
            pnlRez.Visible = false;
            RezervasyonAdTextEditAsya.ReadOnly = true;
            RezervasyonSoyadTextEditAsya.ReadOnly = true;
            _HakSayisiTextEditAsya.ReadOnly = true;
            RezervasyonPaxTextEditAsya.EditValueChanged += RezervasyonPaxTextEditAsya_EditValueChanged;

            RezervasyonChildTextEditAsya.EditValueChanged += RezervasyonChildTextEditAsya_EditValueChanged;
            gridView1.CustomColumnDisplayText += GridView1_CustomColumnDisplayText;
            gridView1.RowStyle += GridView1_RowStyle;
            // With cell focus highlighting off and focused, selected and focused-cell colours all
            // DeepSkyBlue, the whole focused row shows in one colour.
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.Appearance.FocusedRow.BackColor = Color.DeepSkyBlue;
            gridView1.Appearance.FocusedCell.BackColor = Color.DeepSkyBlue;
            gridView1.Appearance.SelectedRow.BackColor = Color.DeepSkyBlue;
            gridView1.GroupRowExpanding += GridView1_GroupRowExpanding;
            gridView1.Columns["RestoranId"].Visible = false;
            gridView1.Columns["RestoranAdi"].Visible = false;
            gridView1.Columns["BolumAdi"].Visible = false;
            checkedComboBoxEditAsya1.QueryPopUp += CheckedComboBoxEditAsya1_QueryPopUp;
            // The Detay column is added only when no column of that name exists, so it is never
            // created twice.
            if (!gridView1.Columns.Any(x => x.Name == "Detay"))
            {
                gridView1.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
                {
                    Name = "Detay",
                    Caption = "Detay",
                    FieldName = "Detay",
                    VisibleIndex = 36
                });
                var link = new RepositoryItemHyperLinkEdit();
                // NullText supplies the "Detay" link text shown when the row has no value for that
                // field. Clicking the link runs DetayBtn_Click.
                link.NullText = "Detay";
                link.Click += DetayBtn_Click;
                gridView1.Columns["Detay"].OptionsColumn.AllowEdit = true;
                gridView1.Columns["Detay"].ColumnEdit = link;
            }

            // Every column becomes read-only except Detay. Detay keeps AllowEdit so its hyperlink
            // editor can be activated and its Click can fire.
            foreach (DevExpress.XtraGrid.Columns.GridColumn kolon in gridView1.Columns)
            {
                if (kolon.Name != "Detay")
                    kolon.OptionsColumn.AllowEdit = false;
                else
                    kolon.OptionsColumn.AllowEdit = true;
            }
            // Builds the grid's view and columns now rather than when the form is first shown.
            gridControl1.ForceInitialize();
            this.Load += FrmManuelAlacartGiris_Load;
            btnAra.Click += BtnAra_Click;
            btnSip.Click += BtnSip_Click;

            // Restaurant info and the hour/table details are filled only for a reservation that
            // already has a nonzero Id. A new reservation skips both.
            if (this.AnaModel.Id != 0)
            {
                zamanla z2 = new zamanla("restBilgDoldur");
                RestoranBilgisiDoldur();
                z2.bitir();

                zamanla z1 = new zamanla("restSaatMasaDoldur");
                RestoranSaatMasaDetayDoldur();
                z1.bitir();
            }

            if ((this.AnaModel as Rezervasyon).CrmOdaId == null)
            {
                zamanla z1 = new zamanla("OdaDoldur");

                z1.bitir();

            }
            else
            {

                // This is set before CheckedChanged is wired further down, so the initial tick
                // does not run HayaliOdaCheckEditAsya_CheckedChanged.
                HayaliOdaCheckEditAsya.Checked = true;
            }

            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)this.gridView2.OptionsBehavior).Editable = false;

            // Attached after the grid is set up, so row clicks go to GridView1_RowClick only once
            // configuration is done.
            gridView1.RowClick += GridView1_RowClick;

            // Summary fields are display-only; they are filled by code, not typed.
            txtRestoran.ReadOnly = true;
            txtSaat.ReadOnly = true;
            txtBebek.ReadOnly = true;
            txtChild.ReadOnly = true;
            txtFree.ReadOnly = true;
            txtPax.ReadOnly = true;
            txtKullanilanHak.ReadOnly = true;
            txtRestoranBilgileri.ReadOnly = true;
            // The wait form is closed here, before the menu grid and the remaining handlers are
            // set up.
            splashScreenManager1.CloseWaitForm();

            z.bitir();

            this.MenuGrid = RestoranMenulerVelrevexEditableGridviewInheritance.GetView();
            this.MenuGrid.RowCountChanged += MenuGrid_RowCountChanged;
            // Rows marked deleted are hidden from the menu grid.
            RestoranMenulerVelrevexEditableGridviewInheritance.ShowDeletedRows = false;
          

            // Attached only now, after the checkbox may have been ticked above for a reservation
            // with a room.
            HayaliOdaCheckEditAsya.CheckedChanged += HayaliOdaCheckEditAsya_CheckedChanged;
            lkpEditOdaNo.CloseUp += LkpEditOdaNo_CloseUp;
            // lookupbatu shares the LkpEditRezAd handlers: QueryPopUp wired earlier, CloseUp here.
            lookupbatu.CloseUp += LkpEditRezAd_CloseUp;


            txtRezTipi.ReadOnly = true;
            layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Attached before OnBurodanGelenModel runs. Any change that call makes to txtRezTipId
            // reaches TxtRezTipId_EditValueChanged, unlike the late-wired handlers above.
            txtRezTipId.EditValueChanged += TxtRezTipId_EditValueChanged;
            OnBurodanGelenModel();

            // Only when the reservation came in as "Mod": each combo item whose Musteri has a
            // non-deleted RezervasyonMusteriler row is ticked. For example, with rows for
            // MusteriId 5 (deleted) and 7 (not deleted), only the item holding Musteri 7 is
            // checked.
            if (rez != null)
            {
                var items = checkedComboBoxEditAsya1.Properties.Items.ToList();
                foreach (var item in items)
                {
                    Musteri mus = item.Value as Musteri;

                    if (rez.RezervasyonMusteriler.Where(x => x.MusteriId == mus.Id && !x.Silinmis).Count() > 0)
                    {
                        item.CheckState = CheckState.Checked;
                    }
                }
            }

            // Attached before the loop below, so selecting a tagged page there can already run
            // TabbedControlGroup1_SelectedPageChanged.
            tabbedControlGroup1.SelectedPageChanged += TabbedControlGroup1_SelectedPageChanged;
            ((GridView)this.gridControl3.DefaultView).GroupFormat = "[#image]{1} {2}";
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior)((GridView)this.gridControl3.DefaultView).OptionsBehavior).Editable = false;
            ((GridView)this.gridControl3.DefaultView).OptionsView.ShowGroupPanel = false;

            if (tabbedControlGroup1 != null)
            {
                // Selects each page whose Tag is a non-empty string. If several are tagged, the
                // last one in TabPages ends up selected.
                foreach (DevExpress.XtraLayout.LayoutGroup tabpage in tabbedControlGroup1.TabPages)
                {
                    if (!string.IsNullOrEmpty((string)tabpage.Tag))
                    {
                        tabbedControlGroup1.SelectedTabPage = tabpage;
                    }
                }
            }

            // Attached after the items were ticked above, so the custom display text applies from
            // then on.
            checkedComboBoxEditAsya1.CustomDisplayText += CheckedComboBoxEditAsya1_CustomDisplayText;
            pivotGridControl1.CustomAppearance += PivotGridControl1_CustomAppearance;

            tabbedControlGroup2.SelectedPageChanged += TabbedControlGroup2_SelectedPageChanged;
            // Grand totals are turned off for both rows and columns, so the pivot shows only the
            // per-cell values.
            pivotGridControl1.OptionsView.ShowRowGrandTotals = false;
            pivotGridControl1.OptionsView.ShowColumnGrandTotals = false;
            // Once a reservation has an Id, the Ucretli checkbox is disabled.
            if ((this).AnaModel.Id != 0)
                UcretliCheckEditAsya.Enabled = false;
        }



        #region Form_Public_Private_Degiskenler


        /// <summary>
        /// Holds entity.parametreler. The constructor casts it to BasitParams for the Context
        /// checks.
        /// </summary>
        IAsyaParam parameters;



        private BindingSource rezervasyonBindingSource;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem1;
        private DateEditAsya RezervasyonTarihDateEditAsya;
        private TextEditAsya RezervasyonAdTextEditAsya;
        private TextEditAsya RezervasyonSoyadTextEditAsya;
        private LayoutControlItem ItemForRezervasyonSoyad;
        private LayoutControlItem ItemForRezervasyonDetayAciklama;
        private TextEditAsya RezervasyonPaxTextEditAsya;
        private TextEditAsya RezervasyonChildTextEditAsya;
        private LayoutControlItem ItemForRezervasyonPax;
        private LayoutControlItem ItemForRezervasyonChild;
        private LookUpEditAsya lkpEditOdaNo;
        private LayoutControlGroup layoutControlGroup7;
        private FlowLayoutPanel pnlRez;
        private LayoutControlItem layoutControlItem6;
        private BindingSource restoranBolumMasaTanimBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private TextEditAsya RezervasyonFreeTextEditAsya;
        private TextEditAsya RezervasyonBebTextEditAsya;
        private LayoutControlItem ItemForRezervasyonFree;
        private LayoutControlItem ItemForRezervasyonBeb;
        private PopupContainerEditAsya GelecekKisilerPopupContainerEditAsya;
        private LayoutControlItem ItemForGelecekKisiler;
        private ComboBoxEditAsya comboBoxEditAsya1;
        /// <summary>
        /// Customer selector. Its items hold Musteri objects, shown by Adsoyad with Id as the
        /// value.
        /// </summary>
        private CheckedComboBoxEditAsya checkedComboBoxEditAsya1;
        private LayoutControlItem layoutControlItem4;
        private TextEditAsya rezMusteriIdleriTextEditAsya;
        private LayoutControlItem ItemForrezMusteriIdleri;
        private TextEditAsya _HakSayisiTextEditAsya;
        private LayoutControlItem ItemFor_HakSayisi;
      
        private BindingSource viewRestoranDolulukBindingSource;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colRestoranAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colBolumAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaKapasitesi;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaPax;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaChild;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaFark;
        /// <summary>
        /// Ticked during construction when the reservation has a CrmOdaId. Its CheckedChanged
        /// handler is wired only afterwards.
        /// </summary>
        private CheckEditAsya HayaliOdaCheckEditAsya;
        private LayoutControlItem ItemForHayaliOda;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;

      private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private LayoutControlGroup layoutControlGroup9;
        private LayoutControlItem ItemForRezervasyonAd;
        private LayoutControlGroup layoutControlGroup10;
        private VelrevexTextEdit txtRestoran;
        private LayoutControlItem layoutControlItem5;
        private VelrevexTextEdit txtSaat;
        private LayoutControlItem layoutControlItem7;
        private VelrevexTextEdit txtPax;
        private LayoutControlItem layoutControlItem8;
        private VelrevexTextEdit txtChild;
        private LayoutControlItem layoutControlItem9;
        private VelrevexTextEdit txtBebek;
        private VelrevexTextEdit txtFree;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;

        private DevExpress.XtraGrid.Columns.GridColumn colMasaFree;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaBeb;
        private VelrevexDataLayoutControl velrevexDataLayoutControl2;
        private LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private LayoutControlItem layoutControlItem13;
    

        private BindingSource viewHakKullananDetayBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colMisafirAd;
        private DevExpress.XtraGrid.Columns.GridColumn colRestoranAdi1;
        private DevExpress.XtraGrid.Columns.GridColumn colSaat;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaAdi1;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem12;
        private EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colRezervasyonTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn colRestoranId;
        private DevExpress.XtraGrid.Columns.GridColumn colBolumId;
        private DevExpress.XtraGrid.Columns.GridColumn colRestorantGrupId;
        private TextEditAsya txtKullanilanHak;
        private LayoutControlItem layoutControlItem14;
     private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private TextEditAsya txtRestoranBilgileri;
        private LayoutControlItem layoutControlItem15;
      
        private MemoEditAsya RezervasyonDetayAciklamaMemoEditAsya;
        private VelrevexSimpleButton btnAra;
        private LayoutControlItem layoutControlItem16;
      
        private LayoutControlGroup layoutControlGroup12;
        /// <summary>
        /// Source of MenuGrid. Its deleted rows are hidden during construction.
        /// </summary>
        private VelrevexEditableGridviewInheritance RestoranMenulerVelrevexEditableGridviewInheritance;
        private BindingSource crmRezervasyonMenuBindingSource;
        private GridView gridView3;
        private LayoutControlItem ItemForRestoranMenuler;
        
        private DevExpress.XtraGrid.Columns.GridColumn colAdet;
        private DevExpress.XtraGrid.Columns.GridColumn colMenuYemekId;
        private VelrevexSimpleButton btnSip;
        private LayoutControlItem layoutControlItem17;
        private VelrevexTextEdit txtRezTipi;
        private LayoutControlItem layoutControlItem18;
        private VelrevexTextEdit txtRezTipId;
        private LayoutControlItem layoutControlItem19;
        
        private DevExpress.XtraGrid.Columns.GridColumn colPax;
        private DevExpress.XtraGrid.Columns.GridColumn colChild;
        private DevExpress.XtraGrid.Columns.GridColumn colFree;
        private DevExpress.XtraGrid.Columns.GridColumn colBeb;
        private DevExpress.XtraGrid.Columns.GridColumn colMasaKonumu;
        private LayoutControlGroup layoutControlGroup13;
        private VelrevexDataLayoutControl velrevexDataLayoutControl3;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private LayoutControlGroup layoutControlGroup14;
        private LayoutControlItem layoutControlItem20;
        private BindingSource alacarteMisafirTercihViewBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private LayoutControlItem layoutControlItem22;
       
        private DevExpress.XtraGrid.Columns.GridColumn Departman;
        private DevExpress.XtraGrid.Columns.GridColumn colAdSoyad;
        private DevExpress.XtraGrid.Columns.GridColumn colAnketId;
        private VelrevexDataLayoutControl velrevexDataLayoutControl4;
        private LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private LayoutControlGroup layoutControlGroup11;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem ItemForRezervasyonTarih;
        private LayoutControlItem layoutControlItem3;
  
        private BindingSource rezervasyonForecastViewBindingSource;
        /// <summary>
        /// Configured in the constructor with CustomAppearance handled and both grand totals
        /// hidden.
        /// </summary>
        private PivotGridControl pivotGridControl1;
        private LayoutControlItem layoutControlItem23;
       
        private PivotGridField fieldRestoranAdi1;
        private PivotGridField fieldRestoranDoluluk1;
        private PivotGridField fieldKalanKapasite1;
        private PivotGridField fieldRestoranKapasite1;
        private PivotGridField fieldTarih1;
        /// <summary>
        /// A plain DevExpress LookUpEdit that shows Adsoyad. Its popup and close-up go to the
        /// LkpEditRezAd handlers.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookupbatu;
        private LayoutControlItem layoutControlItem24;
        private SimpleLabelItem rezTipiLabel;
        /// <summary>
        /// Disabled in the constructor when the reservation already has an Id.
        /// </summary>
        private CheckEditAsya UcretliCheckEditAsya;
        private LayoutControlItem ItemForUcretli;
        private System.ComponentModel.IContainer components = null;
      
    
        #endregion
    }
}
