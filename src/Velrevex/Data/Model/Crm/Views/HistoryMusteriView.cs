/*
 * One stay per row, giving the guest, room and booking with arrival and departure dates.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    // odada konaklamış misafirler: gecelememusteri + geceleme + rez + musteri
    public class HistoryMusteriView : EnBaseModel
    {
        /// <summary>
        /// The keys are nullable, but the two dates are not.
        /// </summary>
        public int? RezId { get; set; }
        public int? MusteriId { get; set; }
        public int? OdaId { get; set; }
        public string Adsoyad { get; set; }
        public DateTime CinTarih { get; set; }
        public DateTime CoutTarih { get; set; }
    }
}
