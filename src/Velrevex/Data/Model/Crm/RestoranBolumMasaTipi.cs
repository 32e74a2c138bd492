namespace Velrevex.Data.Model.Crm
{
    // ağaç ekranındaki düğüm türü (RestoranBolumMasaTanim.RestoranBolumMasa)
    public enum RestoranBolumMasaTipi
    {
        RESTORAN_KIRILIM = 0,
        RESTORAN_BOLUM = 1,
        MASA_KIRILIM = 2
    }
}
