/*
 * Guest entity with name fields, an optional birth date, a computed age and child collections of
 * Anket, CrmYorumAna, Reklamasyon, Rezervasyon and CrmSaglik rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Musteri : EnBaseModel
    {
        public string Ad { get; set; }
        public string Soyadi { get; set; }
        public string Adsoyad { get; set; }
        public DateTime? DogumTarihi { get; set; }
        /// <summary>
        /// Computed on each read and never stored; null with no birth date. It subtracts the birth
        /// year from the current year, then takes one more off if the birth day of the year is
        /// still ahead: born late in a year and read earlier in the year thirty years on, it gives
        /// 30 - 1 = 29.
        /// </summary>
        [NotMapped] public int? yas => DogumTarihi == null ? (int?)null : DateTime.Today.Year - DogumTarihi.Value.Year - (DateTime.Today.DayOfYear < DogumTarihi.Value.DayOfYear ? 1 : 0);
        public ICollection<Anket> MusteriAnketler { get; set; } = new List<Anket>();
        public ICollection<CrmYorumAna> MusteriCrmYorumAnalar { get; set; } = new List<CrmYorumAna>();
        public ICollection<Reklamasyon> MusteriReklamasyonlar { get; set; } = new List<Reklamasyon>();
        public ICollection<Rezervasyon> MusteriRezervasyonlar { get; set; } = new List<Rezervasyon>();
        public ICollection<CrmSaglik> MusteriSagliklar { get; set; } = new List<CrmSaglik>();

        // a guest is shown by name (the booking screen's guest list holds the guests themselves)
        public override string ToString() => Adsoyad;
    }
}
