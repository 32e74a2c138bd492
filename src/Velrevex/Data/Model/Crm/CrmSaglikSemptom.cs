namespace Velrevex.Data.Model.Crm
{
    // sağlık kaydında seçilen semptom
    public class CrmSaglikSemptom : BaseModelTanim
    {
    }
}
