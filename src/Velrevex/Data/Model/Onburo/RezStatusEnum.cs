namespace Velrevex.Data.Model.Onburo
{
    // Rez.Status'un diğer adları: kod Rez.Status'u bunlarla da karşılaştırır
    public static class RezStatusEnum
    {
        public const RezDurum Inhouse = RezDurum.Girildi;
    }
}
