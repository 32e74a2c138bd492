/*
 * Numbered from 1, so an unset zero value matches neither Oda nor OdaKonum.
 */
namespace Velrevex.Data.Model.Ortak
{
    public enum ReferansNereden
    {
        Oda = 1,
        OdaKonum = 2
    }
}
