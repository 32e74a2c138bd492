namespace Velrevex.Data.Model.Crm
{
    public partial class RestoranBolumMasaTanim
    {
        // restoranın e-posta adres(ler)i, virgül ya da noktalı virgülle ayrılmış: günlük rezervasyon listesi buraya gider
        public string Eposta { get; set; }
    }
}
