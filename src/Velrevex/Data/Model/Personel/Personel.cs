/*
 * Links a staff card to an optional Musteri; a null MusteriId means none.
 */
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Personel
{
    // personel kartı
    public class Personel : BaseModelTanim
    {
        public int? MusteriId { get; set; }
        public Musteri Musteri { get; set; }
    }
}
