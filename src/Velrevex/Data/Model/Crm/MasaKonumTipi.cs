/*
 * Table location kinds; RestoranMasaTanim, coded 1, is the only one.
 */
namespace Velrevex.Data.Model.Crm
{
    public enum MasaKonumTipi
    {
        RestoranMasaTanim = 1
    }
}
