/*
 * Join row that links one menu definition to one MenuYemek dish; both keys are required.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmMenuTanimMenuYemek : EnBaseModel
    {
        public int CrmMenuTanimId { get; set; }
        public CrmMenuTanim CrmMenuTanim { get; set; }
        public int MenuYemekId { get; set; }
        public MenuYemek MenuYemek { get; set; }
    }
}
