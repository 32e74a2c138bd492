/*
 * Table codes a permission record can point to; explicit values 1–4 fix each code whatever the
 * member order.
 */
namespace Velrevex.Data.Model.Crm
{
    // ArizaTakipIzin.TabloIdsi
    public enum IzinTablosu
    {
        Departman = 1,
        BolumYeri = 2,
        IsTipi = 3,
        SorDepartman = 4
    }
}
