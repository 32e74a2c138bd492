/*
 * Opens an edit form for one CrmRezTipUyari record. The constructor builds the record from the
 * given view model, loads the Vip rows not marked Silinmis, binds the form to the record, and sets
 * up the Vip lookup to choose among those rows.
 */
using System.Linq;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Crm.Tanimlamalar
{
	public partial class FrmRezTipUyariTanim : BaseTanimFormOzel, IEditForm
	{
		
		public FrmRezTipUyariTanim(LinkIViewModel entity)
		{
			baseentity = (CrmRezTipUyari)GenelStaticler.AsyaData.CreateModel(entity.ViewType, entity);
			var ListForVipIdLookUpEditAsya = Velrevex.Interface.Data.ReadSrv((Vip x) => x.Silinmis == false).ToList();

			// AnaModel must be set before BasedenView copies it into ViewModel, and DataSourceAt
			// binds that ViewModel; in another order the binding source would get ViewModel before
			// it holds this record.
			AnaModel = baseentity;
			InitializeComponent();
			BasedenView();
			DataSourceAt();
			
			VipIdLookUpEditAsya.Properties.DataSource = ListForVipIdLookUpEditAsya;
			VipIdLookUpEditAsya.Properties.ForceInitialize();
			VipIdLookUpEditAsya.Properties.PopulateColumns();
			// PopulateColumns creates one column per Vip property, so every column except Adi and
			// Kodu is hidden afterwards.
			foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in VipIdLookUpEditAsya.Properties.Columns)
			{
				if (item.FieldName != "Adi" && item.FieldName != "Kodu")
				{
					VipIdLookUpEditAsya.Properties.Columns[item.FieldName].Visible = false;
				}
			}
			VipIdLookUpEditAsya.Properties.DisplayMember = "Adi";
			// Id is the stored value because the editor's EditValue is bound to VipId, so the
			// chosen Vip's Id is written into the record.
			VipIdLookUpEditAsya.Properties.ValueMember = "Id";
		}

		public override void DataSourceAt()
		{
			crmRezTipUyariBindingSource.DataSource = ViewModel;
		}

		public override void baseentityoku(LinkIViewModel entity)
		{
			baseentityoku2<CrmRezTipUyari>(entity);
		}

		public override void BasedenView()
		{
			ViewModel = AnaModel;
		}
	}
}
