/*
 * Edits an ArizaTakipSablon record. The constructor builds the model from the incoming view model
 * and stores it as AnaModel. BasedenView exposes it as ViewModel, and DataSourceAt binds it to the
 * form's fields. DataSourceAt also fills the İş tipi tree lookup with IstipiTum rows that are not
 * deleted.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System;
using System.Linq.Expressions;

namespace Velrevex.Crm.Tanimlamalar
{
    public partial class FrmATakipSablon : BaseTanimFormOzel
    {
        public FrmATakipSablon(LinkIViewModel entity)
        {
            baseentity = (ArizaTakipSablon)GenelStaticler.AsyaData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;

            InitializeComponent();
            BasedenView();
            // BasedenView must run first, because DataSourceAt binds the form to ViewModel, which
            // BasedenView sets from AnaModel.
            DataSourceAt();
        }
        public override void DataSourceAt()
        {
            // Replaces the designer's type-only source with rows read through Data.ReadRam,
            // keeping only those whose Silinmis is false.
            this.IstipiTumIdIsTipiLookup.Properties.DataSource = Data.ReadRam<IstipiTum>((Expression<Func<IstipiTum, bool>>)(x => x.Silinmis == false));
            this.IstipiTumIdIsTipiLookup.Properties.ValueMember = "Id";
            this.IstipiTumIdIsTipiLookup.Properties.DisplayMember = "Adi";
            this.IstipiTumIdIsTipiLookup.Properties.AutoExpandAllNodes = false;
            this.IstipiTumIdIsTipiLookup.Properties.TreeList.CollapseAll();
            foreach (DevExpress.XtraTreeList.Columns.TreeListColumn column in this.IstipiTumIdIsTipiLookup.Properties.TreeList.Columns)
            {
                // Hides every column except Adi, so the dropdown tree shows names only.
                if (column.FieldName != "Adi")
                    column.Visible = false;
            }
            this.arizaTakipSablonBindingSource.DataSource = ViewModel;
        }
        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<ArizaTakipSablon>(entity);
        }
        public override void BasedenView()
        {
            ViewModel = (IViewModel)AnaModel;
        }
    }
}
