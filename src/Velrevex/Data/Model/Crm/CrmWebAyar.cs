/*
 * Points to a comment source, a department and a notification type by id; only the department also
 * carries its navigation.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // web formlarından gelen kayıtların varsayılanları (tek kayıt)
    public class CrmWebAyar : EnBaseModel
    {
        public int? CrmYorumKaynakId { get; set; }
        public int? CrmDepartmanId { get; set; }
        public CrmDepartman CrmDepartman { get; set; }
        public int? CrmBildirimTurId { get; set; }
    }
}
