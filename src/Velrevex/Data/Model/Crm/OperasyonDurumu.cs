namespace Velrevex.Data.Model.Crm
{
    // OperasyonTarih.DurumText değerleri (listelerin renk kuralları bu sayılarla karşılaştırır)
    public enum OperasyonDurumu
    {
        Tamamlandi = 1,
        Islemde = 2,
        Okunmamis = 3,
        Geciken = 4,
        Iptal = 6,
        GecikerekTamamlandi = 7,
        ErkenTamamlandi = 8
    }
}
