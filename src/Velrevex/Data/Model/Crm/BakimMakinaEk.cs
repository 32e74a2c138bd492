/*
 * Status of a maintenance record: read, completed and cancelled flags, each with its own date,
 * time and staff member. DurumText turns these into one code and checks cancelled first, then
 * completed, then overdue, read or new.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // bakım kaydının durumu
    public partial class BakimMakinaEk : EnBaseModel
    {
        public bool okundu { get; set; }
        public DateTime? okundutarih { get; set; }
        public TimeSpan? okunduzaman { get; set; }
        public int? OnayArizaGorevliId { get; set; }
        public bool tamamlandi { get; set; }
        /// <summary>
        /// Compared with the record's tarih by day: later gives 7, earlier gives 8, and the same
        /// day gives 1.
        /// </summary>
        public DateTime? tamamlanditarih { get; set; }
        public TimeSpan? tamamlandizaman { get; set; }
        public int? TamamArizaGorevliId { get; set; }
        public bool iptal { get; set; }
        public DateTime? iptaltarih { get; set; }
        public TimeSpan? iptalzaman { get; set; }
        public int? iptalArizaGorevliId { get; set; }
        public string iptalaciklama { get; set; }
    }
}
