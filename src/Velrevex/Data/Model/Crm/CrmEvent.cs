namespace Velrevex.Data.Model.Crm
{
    public partial class CrmEvent : BaseModelTanim
    {
    }
}
