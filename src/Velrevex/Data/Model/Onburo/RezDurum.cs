/*
 * Front office booking status; RezStatusEnum and RezervasyonDurumu both alias Girildi.
 */
namespace Velrevex.Data.Model.Onburo
{
    public enum RezDurum
    {
        Girildi = 1,
        SecilenFisKaydedildi = 2
    }
}
