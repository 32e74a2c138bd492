/*
 * One guest per stay, with room name, arrival and departure dates and an optional VIP Id.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo.Views
{
    // geliş / konaklayan / ayrılış misafir listesi: rez + geceleme + gecelememusteri + musteri + oda
    public class AIDMusteriView : EnBaseModel
    {
        public int? RezId { get; set; }
        public int? MusteriId { get; set; }
        /// <summary>
        /// The full name as one string, unlike the separate Ad and Soyad in MusteriAraView.
        /// </summary>
        public string Adsoyad { get; set; }
        public int? OdaId { get; set; }
        public string OdaAdi { get; set; }
        /// <summary>
        /// Not nullable, unlike the keys above.
        /// </summary>
        public DateTime CinTarih { get; set; }
        public DateTime CoutTarih { get; set; }
        public int? VipId { get; set; }
    }
}
