/*
 * Restaurant tree node kinds; Restaurant is an alias of Restoran, both 0.
 */
namespace Velrevex.Data.Model.Crm
{
    public enum RestoranBolumMasa
    {
        Restoran = 0,
        Restaurant = Restoran,
        Bolum = 1,
        Masa = 2
    }
}
