namespace Velrevex.Data.Model.Crm
{
    // sağlık kaydında misafirin gönderildiği kurum (hastane, klinik)
    public class CrmKurum : BaseModelTanim
    {
    }
}
