/*
 * Head count totals for a booking's restaurant and time slot, split four ways; this class names
 * the infant count Bebek.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    // rezervasyonun restoran/saatindeki toplam kişi: rezervasyon + restoranbolummasatanim
    public class ViewRestoranToplamDetay : EnBaseModel
    {
        public string RestoranAdi { get; set; }
        public string SaatAdi { get; set; }
        public int Pax { get; set; }
        public int Child { get; set; }
        public int Bebek { get; set; }
        public int Free { get; set; }
    }
}
