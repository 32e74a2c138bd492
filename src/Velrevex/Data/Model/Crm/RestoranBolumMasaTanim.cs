/*
 * A node of the restaurant tree (restaurant, section or table), tied to its parent through
 * UstKirilimId. Its other fields hold the age rules, the table count and capacity, and the
 * counting options.
 */
namespace Velrevex.Data.Model.Crm
{
    // restoran / bölüm (saat) / masa ağacı
    public partial class RestoranBolumMasaTanim : BaseModelTanim
    {
        // düğüm türü (değerleri RestoranBolumMasaTipi ile aynı)
        public RestoranBolumMasa RestoranBolumMasa { get; set; }
        public int? UstKirilimId { get; set; }
        public int? OnbReferansId { get; set; }
        public int? BolumSaatId { get; set; }
        public bool YazKisSaatUygulamasi { get; set; }
        public bool CocukGirebilir { get; set; }
        public int? YasSiniri { get; set; }
        /// <summary>
        /// When set on a restaurant, its reservations use no free right (see Rezervasyon.HakDuser).
        /// </summary>
        public bool HakSayisiHesaplanmaz { get; set; }
        public bool GunlukRezDahilDegil { get; set; }
        public string MasaKonum { get; set; }
        public int? MasaSayisi { get; set; }
        /// <summary>
        /// Per-table capacity; RestoranDoldur subtracts the people booked from it, taking null as
        /// 0.
        /// </summary>
        public int? MasaKapasitesi { get; set; }
    }
}
