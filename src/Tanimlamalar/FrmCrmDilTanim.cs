/*
 * Edit form for Dil records. The entity constructor builds the model from the link's view type and
 * keeps it as both baseentity and AnaModel. It then lays out the controls and binds the model.
 */
using System.Linq.Expressions;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Crm.Tanimlamalar
{
    public partial class FrmCrmDilTanim : BaseTanimFormOzel, IEditForm
    {
        public FrmCrmDilTanim()
        {
            InitializeComponent();
        }

        public FrmCrmDilTanim(LinkIViewModel entity)
        {
            this.baseentity = ((Dil)(object)GenelStaticler.AsyaData.CreateModel(entity.ViewType, entity));
            this.AnaModel = (IBaseModel)this.baseentity;
            this.InitializeComponent();
            // BasedenView must run before DataSourceAt, which binds the ViewModel that BasedenView
            // sets. In reverse order, the binding source would get whatever ViewModel held before.
            this.BasedenView();
            this.DataSourceAt();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            this.baseentityoku2<Dil>(entity);
        }

        public override void DataSourceAt()
        {
            this.crmDilBindingSource.DataSource = this.ViewModel;
        }

        public override void BasedenView()
        {
            this.ViewModel = (IViewModel)this.AnaModel;
        }
    }
}
