/*
 * One option of an answer set; AnketSira.CevapIcerikId stores the option picked for a question.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // cevap kümesinin bir şıkkı
    public class CevapIcerik : EnBaseModel
    {
        public int CevapId { get; set; }
        public Cevap Cevap { get; set; }
        public string Adi { get; set; }
        /// <summary>
        /// Order of this option within its answer set.
        /// </summary>
        public int Sira { get; set; }
        public bool dahiletme { get; set; }
        public string operant { get; set; }
        public double operantdeger { get; set; }
        public double yuzde { get; set; }
    }
}
