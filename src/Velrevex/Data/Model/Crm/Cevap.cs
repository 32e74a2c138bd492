/*
 * Answer set; CevapIcerik rows are its options, and questions reach it through CevapId.
 */
namespace Velrevex.Data.Model.Crm
{
    // cevap kümesi
    public class Cevap : BaseModelTanim
    {
        public int IstatistikRapSira { get; set; }
    }
}
