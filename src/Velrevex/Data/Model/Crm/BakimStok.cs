/*
 * Machine card: its maintenance type, its place in the BolumYer tree, its work type, its extra
 * details in BakimStokEk and its task lines.
 */
using System.Collections.Generic;

namespace Velrevex.Data.Model.Crm
{
    // bakımı yapılan makina kartı
    public class BakimStok : BaseModelTanim
    {
        /// <summary>
        /// BakimTipi gives the interval in days and the weekday flags for maintenance.
        /// </summary>
        public int? BakimTipiId { get; set; }
        public BakimTipi BakimTipi { get; set; }
        public int? BakimEnvanterId { get; set; }
        public int? BolumYerId { get; set; }
        public BolumYer BolumYer { get; set; }
        public int? IstipiTumId { get; set; }
        public IstipiTum IstipiTum { get; set; }
        public int? BakimStokEkId { get; set; }
        public BakimStokEk BakimStokEk { get; set; }
        public ICollection<BakimIcerik> BakimIcerikler { get; set; } = new List<BakimIcerik>();
    }
}
