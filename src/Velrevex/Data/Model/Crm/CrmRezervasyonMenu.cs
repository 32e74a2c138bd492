/*
 * One ordered menu item, tied to an à la carte reservation or an operation;
 * Operasyon.SiparisSatirlari prints each row not marked deleted as "Adet x name".
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // rezervasyon / operasyon için seçilen menü yemeği
    public class CrmRezervasyonMenu : EnBaseModel
    {
        public int? RezervasyonId { get; set; }
        public Rezervasyon Rezervasyon { get; set; }
        public int? OperasyonId { get; set; }
        public int? MusteriId { get; set; }
        public Musteri Musteri { get; set; }
        public int? CrmMenuTanimId { get; set; }
        public int? MenuYemekId { get; set; }
        public MenuYemek MenuYemek { get; set; }
        public int Adet { get; set; }
        public string MenuAdi { get; set; }
        /// <summary>
        /// The printed name's last fallback, used when neither the MenuYemek navigation nor a
        /// lookup by MenuYemekId gives one.
        /// </summary>
        public string YemekAdi { get; set; }
    }
}
