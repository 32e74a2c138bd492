using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmYorumSira : EnBaseModel
    {
        public int CrmYorumAnaId { get; set; }
        public CrmYorumAna CrmYorumAna { get; set; }
    }
}
