/*
 * Sets up an edit form for one CrmGorevAtamaAna header and its CrmGorevAtamaSiralar rows, which
 * are shown in an editable grid. The entity constructor builds the model and stores it in
 * AnaModel. BasedenView then copies it into ViewModel and links each existing row to the header's
 * error receiver. DataSourceAt binds both binding sources, configures the grid's lookups and sets
 * KayitTarih. Later, grid events link newly added rows to the header in the same way and keep the
 * header's row count in step with the grid.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Model;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using Velrevex.Extensions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Personel;
using DevExpress.XtraEditors.Controls;

namespace Velrevex.Crm.GorevAtama
{
    public partial class FrmGorevAtama : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Holds the grid view used by the event handlers; it is set only in the entity
        /// constructor.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grid;
        public FrmGorevAtama()
        {
            InitializeComponent();

        }

        /// <summary>
        /// The double negation reduces to DesignMode or design-time licensing, and a process named
        /// "devenv" also counts as design mode.
        /// </summary>
        private bool IsInDesignMode
        {
            get
            {
                return !(!DesignMode && LicenseManager.UsageMode != LicenseUsageMode.Designtime) ||
                       Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }

        public void Init()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In design mode this constructor does nothing, so the designer never reaches the data
        /// calls below.
        /// </summary>
        public FrmGorevAtama(LinkIViewModel entity)
        {
            if (!IsInDesignMode)
            {
                Init();
                baseentity = (CrmGorevAtamaAna) GenelStaticler.AsyaData.CreateModel(entity.ViewType, entity);
                AnaModel = baseentity;
                // This must run before DataSourceAt, because DataSourceAt reads ViewModel, which
                // BasedenView assigns.
                BasedenView();
                DataSourceAt();
                KullaniciIdLookUpEditAsya.Properties.DisplayMember = "Kodu";
                KullaniciIdLookUpEditAsya.Properties.ValueMember = "Id";
                // The header fields are read-only here; only the rows grid stays editable.
                NoTextEditAsya.Enabled = false;
                KullaniciIdLookUpEditAsya.Enabled = false;
                KayitTarihDateEditAsya.Enabled = false;
                grid = CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.GetView();
                grid.InitNewRow += Grid_InitNewRow;
                grid.RowCountChanged += Grid_RowCountChanged;
            }
        }

        /// <summary>
        /// Adding a third row, for example, makes RowCount 3, and that value is written to
        /// CrmGorevAtamaSiraCount.
        /// </summary>
        void Grid_RowCountChanged(object sender, EventArgs e)
        {
            ((CrmGorevAtamaAna) AnaModel).CrmGorevAtamaSiraCount = grid.RowCount;
        }

        /// <summary>
        /// Rows created in the grid get the header as their error receiver, just as loaded rows do
        /// in BasedenView.
        /// </summary>
        void Grid_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            (CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.GetView().GetRow(e.RowHandle) as EnBaseModel)
                .SetHataAlici((IHataAlici) AnaModel);
        }

        public void DataSourceAt()
        {
            // The designer set only the model types on these binding sources; the live header and
            // its row list are bound here.
            crmGorevAtamaAnaBindingSource.DataSource = ViewModel;
            crmGorevAtamaSiraBindingSource.DataSource = (ViewModel as CrmGorevAtamaAna).CrmGorevAtamaSiralar;
            CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.SetPropertyTransform("CrmBildirenDepartman",
                "CrmDepartman");
            CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.SetPropertyTransform("CrmSorumluDepartman",
                "CrmDepartman");
            CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.RefreshDataSource();
            CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.ForceInitialize();
            // Needs LookupCollection entries keyed PersonelId and OdaId. Personnel with Silinmis
            // false are loaded together with Musteri, so Musteri.Adsoyad can be both a column and
            // the display member.
            CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.LookupCollection
                .Where(x => x.Key == "PersonelId").FirstOrDefault().Value.DataSource =
                (Velrevex.Interface.Data.ReadSrv<Data.Model.Personel.Personel>(x => x.Silinmis == false, new[] {"Musteri"}))
                .ToList<Data.Model.Personel.Personel>();
            CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.LookupCollection
                .Where(x => x.Key == "PersonelId").FirstOrDefault().Value.Columns.Add(new LookUpColumnInfo()
                {
                    FieldName = "Musteri.Adsoyad",
                    Caption = "Adsoyad"
                });
            CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.LookupCollection
                .Where(x => x.Key == "PersonelId").FirstOrDefault().Value.DisplayMember = "Musteri.Adsoyad";

            CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "OdaId")
                .FirstOrDefault().Value.Columns["Kodu"].Visible = false;
            CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "PersonelId")
                .FirstOrDefault().Value.Columns["Kodu"].Visible = false;
            CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "PersonelId")
                .FirstOrDefault().Value.Columns["Adi"].Visible = false;

            // The room lookup is sorted by Adi in ascending order.
            CrmGorevAtamaSiralarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "OdaId")
                .FirstOrDefault().Value.Columns["Adi"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            ((CrmGorevAtamaAna) AnaModel).KayitTarih = OnburoParams.OnburoTarihi.AddDays(-1);
            ((CrmGorevAtamaAna) AnaModel).KayitTarih = OnburoParams.OnburoTarihi;
            ((CrmGorevAtamaAna) AnaModel).IcValidate("KayitTarih");
        }

        /// <summary>
        /// Gives every row that is already loaded the header as its error receiver.
        /// </summary>
        public override void BasedenView()
        {
            ViewModel = AnaModel;
            var gorevAtamaAna = (CrmGorevAtamaAna) AnaModel;
            foreach (var model in gorevAtamaAna.CrmGorevAtamaSiralar)
            {
                model.SetHataAlici((IHataAlici) AnaModel);
            }
        }
    }
}
