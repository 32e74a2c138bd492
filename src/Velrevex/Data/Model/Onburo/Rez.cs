/*
 * A front office booking: arrival and departure dates plus status, type and kind enums.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    // ön büro rezervasyonu
    public class Rez : EnBaseModel
    {
        public DateTime CinTarih { get; set; }
        public DateTime CoutTarih { get; set; }
        public RezDurum Status { get; set; }
        public RezTipleri Tipi { get; set; }
        public RezTurleri Turu { get; set; }
    }
}
