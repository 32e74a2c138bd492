/*
 * Survey header: theme, language, entry date and time, guest, reservation, and a real room (OdaId)
 * or a CRM room (CrmOdaId). Its question rows live in AnketSiralar, which AnketHazirla fills from
 * the theme's departments, adding only the rows that are missing. The non-mapped
 * secilenAnketSayisi counts the answered rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // misafir anketi
    public partial class Anket : EnBaseModel
    {
        public string FormNo { get; set; }
        public int? No { get; set; }
        /// <summary>
        /// AnketHazirla sets this to the front-office date only while it still holds
        /// default(DateTime).
        /// </summary>
        public DateTime GirisTarihi { get; set; }
        /// <summary>
        /// When null, AnketHazirla fills it with the current hour and minute and zero seconds, e.g.
        /// 14:37:52 gives 14:37:00.
        /// </summary>
        public TimeSpan? GirisZaman { get; set; }
        /// <summary>
        /// AnketHazirla copies the Kodu of the matched, non-deleted language here.
        /// </summary>
        public string DilKodu { get; set; }
        public int? AnketTemaId { get; set; }
        public AnketTema AnketTema { get; set; }
        public int? MusteriId { get; set; }
        public Musteri Musteri { get; set; }
        public int? RezId { get; set; }
        public int? OdaId { get; set; }
        public Oda Oda { get; set; }
        public int? CrmOdaId { get; set; }
        public ICollection<AnketSira> AnketSiralar { get; set; } = new List<AnketSira>();
        /// <summary>
        /// Read-only alias of Id; AnketHazirla copies Id into each new row's AnketId.
        /// </summary>
        [NotMapped] public int AnketId => Id;
        // cevaplanmış soru sayısı (ekranda)
        [NotMapped] public int secilenAnketSayisi { get; set; }
    }
}
