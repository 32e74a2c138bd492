/*
 * Two enum values numbered from 1, so a default zero names neither.
 */
namespace Velrevex.Data.Model.Ortak
{
    public enum OzelYetkiTipi
    {
        IpMac = 1,
        Kapakzaması = 2
    }
}
