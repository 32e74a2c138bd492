/*
 * Pairs a required user key with an optional department key and the department object.
 */
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Crm
{
    // kullanıcının görebileceği departman
    public class ATkpListeIzin : BaseModelTanim
    {
        public int KullaniciId { get; set; }
        public int? DepartmanId { get; set; }
        public Departman Departman { get; set; }
    }
}
