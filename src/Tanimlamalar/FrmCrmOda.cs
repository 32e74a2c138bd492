/*
 * Edit form for one CrmOda record: the constructor builds the model from the given view entity,
 * exposes it as ViewModel, then binds it to the designer's fields and fills the referans lookup.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System.Linq;

namespace Velrevex.Crm.Tanimlamalar
{
    public partial class FrmCrmOda : BaseTanimFormOzel, IEditForm
    {
        public FrmCrmOda(LinkIViewModel entity) 
        {
            baseentity = (CrmOda)GenelStaticler.AsyaData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            // Must precede DataSourceAt, which uses crmOdaBindingSource created here.
            InitializeComponent();
            BasedenView();
            // Runs after BasedenView so the binding gets the assigned ViewModel.
            DataSourceAt();
        }

        public override void DataSourceAt()
        {
            crmOdaBindingSource.DataSource = ViewModel;
            var rdata = OrtakMethod.CrmHayaliOdalarOnburoReferans();

            // Rows sorted by Adi; the chosen row's Id is written to OnbReferansId through the
            // binding.
            OnbReferansIdLookUpEditAsya.Properties.DataSource = rdata.OrderBy(x => x.Adi).Select(x => new { x.Adi, x.Id,x.Pasif,x.Silinmis }).ToList();
            OnbReferansIdLookUpEditAsya.Properties.DisplayMember = "Adi";
            OnbReferansIdLookUpEditAsya.Properties.ValueMember = "Id";
            CrmFormMethotlari.LookUpKolonGizle(OnbReferansIdLookUpEditAsya, new[] { "Adi", "Kodu" });
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<CrmOda>(entity);
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }
    }
}
