/*
 * A flat guest search row with booking, guest and room keys, the name split into Ad and Soyad,
 * birth date, stay dates and booking status.
 */
using System;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Data.Model.Crm.Views
{
    // misafir arama satırı: rez + geceleme + gecelememusteri + musteri + oda
    public class MusteriAraView
    {
        public int? RezId { get; set; }
        public int? MusteriId { get; set; }
        public int? OdaId { get; set; }
        public string OdaAdi { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public DateTime? DogumTarihi { get; set; }
        public DateTime Cintarih { get; set; }
        public DateTime Couttarih { get; set; }
        /// <summary>
        /// Typed as RezDurum, the front office booking status enum.
        /// </summary>
        public RezDurum RezTipi { get; set; }
        public int? OnbReferansId { get; set; }
    }
}
