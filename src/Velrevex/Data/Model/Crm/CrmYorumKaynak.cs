namespace Velrevex.Data.Model.Crm
{
    // MGB bildiriminin kaynağı (telefon, yüz yüze, web ...): CrmYorumSira.CrmYorumKaynakId, CrmWebAyar.CrmYorumKaynakId
    public class CrmYorumKaynak : BaseModelTanim
    {
    }
}
