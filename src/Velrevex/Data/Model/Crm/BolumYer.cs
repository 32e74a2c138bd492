/*
 * Node of the department/place/room tree; UstBolumYerId points to the parent node.
 */
namespace Velrevex.Data.Model.Crm
{
    // bölüm / yer / oda ağacı
    public class BolumYer : BaseModelTanim
    {
        /// <summary>
        /// Node kind: Bolum, Yer or Oda.
        /// </summary>
        public BolumYerOda BolumYerOda { get; set; }
        public int? UstBolumYerId { get; set; }
        public BolumYer UstBolumYer { get; set; }
        public int? OnbReferansId { get; set; }
    }
}
