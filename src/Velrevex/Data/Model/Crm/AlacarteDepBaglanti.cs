/*
 * Links a restaurant tree node, a Depkod and a Doviz, each through a nullable key beside its
 * object, to five nullable amounts and a nullable fee type number, so any of them can be left
 * empty.
 */
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Data.Model.Crm
{
    // a la carte restoranının ön büro departmanı ve ücretleri
    public class AlacarteDepBaglanti : BaseModelTanim
    {
        public int? RestoranBolumMasaTanimId { get; set; }
        public RestoranBolumMasaTanim RestoranBolumMasaTanim { get; set; }
        public int? DepkodId { get; set; }
        public Depkod Depkod { get; set; }
        public decimal? RestaurantTutar { get; set; }
        public decimal? PaxTutar { get; set; }
        public decimal? ChiTutar { get; set; }
        public decimal? FreTutar { get; set; }
        public decimal? BebTutar { get; set; }
        public int? DovizId { get; set; }
        public Doviz Doviz { get; set; }
        public int? CrmAlRezFolyoUcretTipi { get; set; }
    }
}
