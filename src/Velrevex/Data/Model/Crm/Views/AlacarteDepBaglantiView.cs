using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    // ücretli a la carte rezervasyonunun ücret satırı: rezervasyon + alacartedepbaglanti + restoranbolummasatanim
    public class AlacarteDepBaglantiView : EnBaseModel
    {
        public int? RezervasyonId { get; set; }
        public int? RestoranBolumMasaTanimId { get; set; }
        public int? DepkodId { get; set; }
        public int? DovizId { get; set; }
        public decimal? Tutar { get; set; }
    }
}
