/*
 * CRM staff definition referenced by CrmYorumAna.CrmPersonelId.
 */
namespace Velrevex.Data.Model.Crm
{
    public class CrmPersonel : BaseModelTanim
    {
    }
}
