/*
 * Menu definition; CrmMenuTanimMenuYemek rows link its dishes.
 */
using System.Collections.Generic;

namespace Velrevex.Data.Model.Crm
{
    public class CrmMenuTanim : BaseModelTanim
    {
        public ICollection<CrmMenuTanimMenuYemek> CrmMenuTanimMenuYemekler { get; set; } = new List<CrmMenuTanimMenuYemek>();
    }
}
