namespace Velrevex.Data.Model.Crm
{
    // rezervasyon silme sebebi
    public class CrmRezSilSeb : BaseModelTanim
    {
    }
}
