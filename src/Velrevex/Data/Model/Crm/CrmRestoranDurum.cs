/*
 * Restaurant state: Acik or Kapali.
 */
namespace Velrevex.Data.Model.Crm
{
    public enum CrmRestoranDurum
    {
        Acik = 1,
        Kapali = 2
    }
}
