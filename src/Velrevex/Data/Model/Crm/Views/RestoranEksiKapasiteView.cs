using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    // restoran/bölüm kapasitesi aşılıyor mu: rezervasyon + restoranbolummasatanim
    public class RestoranEksiKapasiteView : EnBaseModel
    {
        public bool RestoranEkside { get; set; }
        public bool BolumEkside { get; set; }
    }
}
