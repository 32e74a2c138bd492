/*
 * CheckInOluyor equals RezDurum.Girildi, the same value as RezStatusEnum.Inhouse.
 */
namespace Velrevex.Data.Model.Onburo
{
    // Rez.Status'un diğer adları
    public static class RezervasyonDurumu
    {
        public const RezDurum CheckInOluyor = RezDurum.Girildi;
    }
}
