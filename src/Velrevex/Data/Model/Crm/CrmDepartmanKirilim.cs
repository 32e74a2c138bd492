/*
 * Kind of CRM department tree node; its values start at zero.
 */
namespace Velrevex.Data.Model.Crm
{
    public enum CrmDepartmanKirilim
    {
        OrganizasyonYonetimi = 0,
        OrganizasyonBirimi = 1,
        Ciro = 2
    }
}
