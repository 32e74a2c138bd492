/*
 * CRM room with a guest name and head counts. Surveys and MGB records point to it through CrmOdaId
 * instead of a real room.
 */
namespace Velrevex.Data.Model.Crm
{
    // CRM'de tanımlanan (hayali) oda
    public class CrmOda : BaseModelTanim
    {
        public string MisafirAdSoyad { get; set; }
        public int? Pax { get; set; }
        public int? Child { get; set; }
        public int? Beb { get; set; }
        public int? Free { get; set; }
        public int? OnbReferansId { get; set; }
    }
}
