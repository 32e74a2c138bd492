/*
 * The kinds of movement a lost item goes through, coded 1 to 9.
 */
namespace Velrevex.Data.Model.Crm
{
    public enum KayipHrkTip
    {
        Kayip = 1,
        Bulundu = 2,
        Teslim = 3,
        Hibe = 4,
        Zayi = 5,
        HKTeslim = 6,
        HKDepoGiris = 7,
        HKDepoCikis = 8,
        MuhasebeTeslim = 9
    }
}
