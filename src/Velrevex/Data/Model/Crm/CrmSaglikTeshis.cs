namespace Velrevex.Data.Model.Crm
{
    // sağlık kaydında seçilen teşhis
    public class CrmSaglikTeshis : BaseModelTanim
    {
    }
}
