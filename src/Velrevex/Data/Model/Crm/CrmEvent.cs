namespace Velrevex.Data.Model.Crm
{
    public class CrmEvent : BaseModelTanim
    {
    }
}
