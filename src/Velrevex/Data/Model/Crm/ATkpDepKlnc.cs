/*
 * Holds a nullable user key and a nullable permission-group key, with the group object beside its
 * key.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // kullanıcının bağlı olduğu izin grubu
    public class ATkpDepKlnc : EnBaseModel
    {
        public int? KullaniciId { get; set; }
        public int? ATkpGrupIzinId { get; set; }
        public ATkpGrupIzin ATkpGrupIzin { get; set; }
    }
}
