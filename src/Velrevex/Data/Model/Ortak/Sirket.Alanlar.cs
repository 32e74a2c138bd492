namespace Velrevex.Data.Model.Ortak
{
    public partial class Sirket
    {
        // tesisin misafir ilişkileri adresi: yeni şikayet, sağlık kaydı ve alerjen anketi bildirimleri buraya gider
        public string Eposta { get; set; }
    }
}
