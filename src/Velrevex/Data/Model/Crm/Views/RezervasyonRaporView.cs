/*
 * RestoranId is declared in the other part of this partial class. Each row flattens one booking
 * for printing: the date, the restaurant, time slot and table names, the room, the guest name and
 * the four head counts.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    // günlük restoran rezervasyon raporu satırı: rezervasyon + restoranbolummasatanim (+ crmoda / oda)
    public partial class RezervasyonRaporView : EnBaseModel
    {
        public DateTime RezervasyonTarih { get; set; }
        public string RestoranAdi { get; set; }
        public string SaatAdi { get; set; }
        public string MasaAdi { get; set; }
        public string OdaAdi { get; set; }
        public string RezervasyonAd { get; set; }
        public string RezervasyonSoyad { get; set; }
        /// <summary>
        /// The same four counts as on Rezervasyon, under shorter names.
        /// </summary>
        public int Pax { get; set; }
        public int Child { get; set; }
        public int Beb { get; set; }
        public int Free { get; set; }
        public string Aciklama { get; set; }
    }
}
