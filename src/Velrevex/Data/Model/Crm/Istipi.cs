/*
 * Kind of work-type tree node: Istipi or Talep.
 */
namespace Velrevex.Data.Model.Crm
{
    public enum Istipi
    {
        Istipi = 1,
        Talep = 2
    }
}
