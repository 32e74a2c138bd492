namespace Velrevex.Data.Model.Crm
{
    // OperasyonTarih.DurumText değerleri
    public static class OperasyonDurumu
    {
        public const string Okunmamis = "Okunmamış";
    }
}
