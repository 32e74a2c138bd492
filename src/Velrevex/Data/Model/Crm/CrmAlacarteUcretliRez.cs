/*
 * Whether à la carte reservations are charged: Hayir or AlacarteUcretli.
 */
namespace Velrevex.Data.Model.Crm
{
    public enum CrmAlacarteUcretliRez
    {
        Hayir = 1,
        AlacarteUcretli = 2
    }
}
