/*
 * Join row linking a restaurant node to a menu; both ids are required, non-nullable ints.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // restorana bağlı menüler
    public class RestoranBolumMasaTanimCrmMenuTanim : EnBaseModel
    {
        public int RestoranBolumMasaTanimId { get; set; }
        public RestoranBolumMasaTanim RestoranBolumMasaTanim { get; set; }
        public int CrmMenuTanimId { get; set; }
        public CrmMenuTanim CrmMenuTanim { get; set; }
    }
}
