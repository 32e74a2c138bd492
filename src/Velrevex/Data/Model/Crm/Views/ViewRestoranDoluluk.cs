/*
 * The Masa head counts and MasaKonumu are declared in the other part of this partial class. Each
 * row is one table in one section of a restaurant, with its capacity and booked total.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    // tarihe göre restoran/bölüm/masa doluluğu: restoranbolummasatanim + rezervasyon
    public partial class ViewRestoranDoluluk : EnBaseModel
    {
        public int RestoranId { get; set; }
        public int RestorantGrupId { get; set; }
        public string RestoranAdi { get; set; }
        public int BolumId { get; set; }
        public string BolumAdi { get; set; }
        public int MasaId { get; set; }
        public string MasaAdi { get; set; }
        public int? MasaKapasitesi { get; set; }
        public int? ToplamRez { get; set; }
        // masa kapasitesi - rezervasyon
        public int? MasaFark { get; set; }
        public CrmRestoranDurum RestoranDurumu { get; set; }
    }
}
