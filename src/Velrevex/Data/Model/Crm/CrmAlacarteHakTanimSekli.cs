/*
 * Four numbered choices for how à la carte entitlements are defined.
 */
namespace Velrevex.Data.Model.Crm
{
    public enum CrmAlacarteHakTanimSekli
    {
        ProsedurKullanIslet = 1,
        UcretsizDiger = 2,
        IletisimMisafireKullandir = 3,
        KimlikNotuAyni = 4
    }
}
