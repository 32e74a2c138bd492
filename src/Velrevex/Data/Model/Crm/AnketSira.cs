/*
 * One question of a survey and the answer option chosen for it. The department name and order and
 * the question order are copied from the question when the rows are built.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // anketin bir sorusu ve verilen cevap
    public class AnketSira : EnBaseModel
    {
        public int AnketId { get; set; }
        public Anket Anket { get; set; }
        public int? AnketSoruId { get; set; }
        public AnketSoru AnketSoru { get; set; }
        /// <summary>
        /// Null while unanswered; Anket.secilenAnketSayisi counts the rows where this is set.
        /// </summary>
        public int? CevapIcerikId { get; set; }
        public CevapIcerik CevapIcerik { get; set; }
        public string DepartmanAdi { get; set; }
        public int SoruSira { get; set; }
        public int DepartmanSira { get; set; }
    }
}
