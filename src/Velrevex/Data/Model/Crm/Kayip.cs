/*
 * A lost item's card: its form number and sequence number, the finder and deliverer names, a note,
 * and an optional item, department and room, each kept as an id with its navigation property. Its
 * movements hang off it as Kayiphrk rows.
 */
using System.Collections.Generic;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // kayıp eşya kaydı
    public partial class Kayip : EnBaseModel
    {
        public string FormNo { get; set; }
        public int? No { get; set; }
        // bulan kişi
        public string Adi { get; set; }
        public string Aciklama { get; set; }
        public string TeslimEdenAdi { get; set; }
        public int? EsyaId { get; set; }
        public Esya Esya { get; set; }
        public int? DepartmanId { get; set; }
        public Departman Departman { get; set; }
        public int? OdaId { get; set; }
        public Oda Oda { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new card has no movements rather than a null collection.
        /// </summary>
        public ICollection<Kayiphrk> Kayiphrkler { get; set; } = new List<Kayiphrk>();
    }
}
