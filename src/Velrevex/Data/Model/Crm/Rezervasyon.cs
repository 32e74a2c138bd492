/*
 * One restaurant table booking as a stored entity: the date, the name on the booking, four head
 * counts, optional links to a Rez, a CrmOda and a Musteri, and a required table definition. Guests
 * and menus hang off it as child collections, and the NotMapped members hold screen-only data that
 * is never saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // a la carte restoran rezervasyonu
    public partial class Rezervasyon : EnBaseModel
    {
        public DateTime RezervasyonTarih { get; set; }
        /// <summary>
        /// Nullable, unlike RezervasyonTarih, so a row may have no record time.
        /// </summary>
        public DateTime? RezervasyonKayitTarihi { get; set; }
        public string RezervasyonAd { get; set; }
        public string RezervasyonSoyad { get; set; }
        public int RezervasyonPax { get; set; }
        public int RezervasyonChild { get; set; }
        public int RezervasyonBeb { get; set; }
        public int RezervasyonFree { get; set; }
        public string RezervasyonDetayAciklama { get; set; }
        public int? RezId { get; set; }
        public Rez Rez { get; set; }
        /// <summary>
        /// A bare number with no navigation property, unlike CrmOdaId.
        /// </summary>
        public int? RezervasyonOdaId { get; set; }
        public int? CrmOdaId { get; set; }
        public CrmOda CrmOda { get; set; }
        public int? MusteriId { get; set; }
        public Musteri Musteri { get; set; }
        /// <summary>
        /// Not nullable, so every booking needs a table definition.
        /// </summary>
        public int RestoranBolumMasaTanimId { get; set; }
        public RestoranBolumMasaTanim RestoranBolumMasaTanim { get; set; }
        public bool HayaliOda { get; set; }
        public bool Ucretli { get; set; }
        public int? CrmRezSilSebId { get; set; }
        public CrmRezSilSeb CrmRezSilSeb { get; set; }
        public string RezSilSebepAciklama { get; set; }
        // rezervasyondaki misafir sayısı
        public int rezMusteriIdleri { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new booking can take guests without a null check.
        /// </summary>
        public ICollection<RezervasyonMusteri> RezervasyonMusteriler { get; set; } = new List<RezervasyonMusteri>();
        public ICollection<CrmRezervasyonMenu> CrmRezervasyonMenuler { get; set; } = new List<CrmRezervasyonMenu>();
        /// <summary>
        /// Filled for display only; NotMapped keeps it out of the database.
        /// </summary>
        [NotMapped] public string OdaAdi { get; set; }
        [NotMapped] public List<RezervasyonMusteriView> RezervasyonListesiAdli { get; set; } = new List<RezervasyonMusteriView>();
        // formun parametreleri (BasitParams)
        [NotMapped] public object parameters { get; set; }
    }
}
