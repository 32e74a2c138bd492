namespace Velrevex.Data.Model.Crm
{
    // MGB bildiriminin türü (şikayet, talep, teşekkür ...): CrmYorumSira.CrmBildirimTurId, CrmWebAyar.CrmBildirimTurId
    public class CrmBildirimTur : BaseModelTanim
    {
    }
}
