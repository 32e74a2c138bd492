/*
 * Three choices, Asla, Sorma and SorRezDegis, for the reservation-type warning.
 */
namespace Velrevex.Data.Model.Crm
{
    public enum CrmAlacarteRezTipindeUyariVer
    {
        Asla = 1,
        Sorma = 2,
        SorRezDegis = 3
    }
}
