/*
 * Node of the CRM department tree; UstKirilimId points to the parent node, and Secilemez flags
 * nodes that cannot be picked.
 */
namespace Velrevex.Data.Model.Crm
{
    // CRM departman ağacı
    public partial class CrmDepartman : BaseModelTanim
    {
        // düğüm türü
        public CrmDepartmanKirilim CrmDepartmanKirilimlar { get; set; }
        public int? UstKirilimId { get; set; }
        public int? OnbReferansId { get; set; }
        public bool Secilemez { get; set; }
    }
}
