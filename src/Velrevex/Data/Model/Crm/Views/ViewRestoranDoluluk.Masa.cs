namespace Velrevex.Data.Model.Crm.Views
{
    // masadaki kişiler (Rezervasyon.RestoranDoldur doldurur; sınıf C#'ta hesaplanır, veritabanı görünümü yoktur)
    public partial class ViewRestoranDoluluk
    {
        public int MasaPax { get; set; }
        public int MasaChild { get; set; }
        public int MasaBeb { get; set; }
        public int MasaFree { get; set; }
        public string MasaKonumu { get; set; }
    }
}
