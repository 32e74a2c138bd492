/*
 * Key and link from each MGB line to the CrmYorumAna that owns it.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public partial class CrmYorumSira : EnBaseModel
    {
        public int CrmYorumAnaId { get; set; }
        public CrmYorumAna CrmYorumAna { get; set; }
    }
}
