/*
 * Tree node kind; Bölüm is an alias with the same value as Bolum.
 */
namespace Velrevex.Data.Model.Crm
{
    public enum BolumYerOda
    {
        Bolum = 1,
        Bölüm = Bolum,
        Yer = 2,
        Oda = 3
    }
}
