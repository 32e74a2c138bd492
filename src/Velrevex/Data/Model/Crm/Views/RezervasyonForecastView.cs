/*
 * One row per restaurant and date, with capacity, occupancy and remaining capacity.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    // restoran doluluk tahmini (pivot satırı)
    public class RezervasyonForecastView : EnBaseModel
    {
        public DateTime Tarih { get; set; }
        public string RestoranAdi { get; set; }
        public int RestoranKapasite { get; set; }
        public int RestoranDoluluk { get; set; }
        /// <summary>
        /// Taken as given; this class does not derive it.
        /// </summary>
        public int KalanKapasite { get; set; }
    }
}
