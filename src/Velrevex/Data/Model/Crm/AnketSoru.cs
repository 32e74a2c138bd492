/*
 * Survey question: a department main question, or an answerable sub-question whose UstAnketSoruId
 * points to it, with its answer set and language.
 */
namespace Velrevex.Data.Model.Crm
{
    public class AnketSoru : BaseModelTanim
    {
        public int Sira { get; set; }
        public Anketsorutipi Anketsorutipi { get; set; }
        public int? UstAnketSoruId { get; set; }
        public AnketSoru UstAnketSoru { get; set; }
        public int? CevapId { get; set; }
        public Cevap Cevap { get; set; }
        public int? DilId { get; set; }
        public decimal? Carpan1 { get; set; }
        public decimal? Carpan2 { get; set; }
    }
}
