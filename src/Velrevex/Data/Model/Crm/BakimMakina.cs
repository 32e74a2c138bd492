/*
 * Maintenance record for a machine card. BakimMakinaAna groups the records of the same machine,
 * and BakimMakinaEk holds the read, completed and cancelled status.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // makina bakım kaydı
    public class BakimMakina : EnBaseModel
    {
        public int No { get; set; }
        /// <summary>
        /// BakimMakinaEk.DurumText compares the completion day and today against the day part of
        /// this value.
        /// </summary>
        public DateTime tarih { get; set; }
        public string Aciklama { get; set; }
        // önceki bakım kaydı
        public int? BakimMakinaId { get; set; }
        public int? BakimMakinaAnaId { get; set; }
        public BakimMakinaAna BakimMakinaAna { get; set; }
        public int? BakimMakinaEkId { get; set; }
        BakimMakinaEk ek;
        /// <summary>
        /// Assigning a status also sets its non-mapped BakimMakina back link, which DurumText needs
        /// to find tarih. A null value leaves no link, and then DurumText has no date to compare.
        /// </summary>
        public BakimMakinaEk BakimMakinaEk { get => ek; set { ek = value; if (value != null) value.BakimMakina = this; } }
        public int? BakimStokId { get; set; }
        public BakimStok BakimStok { get; set; }
        public string GecmisTamamlanan { get; set; }
        public string GecmisOnaylanan { get; set; }
    }
}
