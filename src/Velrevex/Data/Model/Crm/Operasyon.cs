/*
 * A fault or request record: its number, daily number, type and subject, and the user and
 * front-office reference. It links to a job type and a place, and to three detail rows:
 * OperasyonTarih (status flags and moments), OperasyonEk (notes and flags) and OperasyonEk2
 * (department and staff notes). It also holds its ordered menu items.
 */
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // arıza / talep kaydı
    public partial class Operasyon : EnBaseModel
    {
        public int? No { get; set; }
        /// <summary>
        /// Non-nullable, unlike No, so an unset daily number reads as 0.
        /// </summary>
        public int GunlukNo { get; set; }
        public string Turu { get; set; }
        public string Konu { get; set; }
        public int? KullaniciId { get; set; }
        public int? OnbReferansId { get; set; }
        public int? IstipiTumId { get; set; }
        public IstipiTum IstipiTum { get; set; }
        public int? BolumYerId { get; set; }
        public BolumYer BolumYer { get; set; }
        public int? RezId { get; set; }
        public int? OperasyonTarihId { get; set; }
        public OperasyonTarih OperasyonTarih { get; set; }
        public int? OperasyonEkId { get; set; }
        public OperasyonEk OperasyonEk { get; set; }
        public int? OperasyonEk2Id { get; set; }
        public OperasyonEk2 OperasyonEk2 { get; set; }
        /// <summary>
        /// Starts empty, so a new operation lists no ordered items.
        /// </summary>
        public ICollection<CrmRezervasyonMenu> CrmRezervasyonMenuler { get; set; } = new List<CrmRezervasyonMenu>();
    }
}
