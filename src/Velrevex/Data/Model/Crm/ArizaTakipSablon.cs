/*
 * Fault-record template tied to one node of the IstipiTum work-type tree.
 */
namespace Velrevex.Data.Model.Crm
{
    // arıza kaydı şablonu
    public class ArizaTakipSablon : BaseModelTanim
    {
        public int? IstipiTumId { get; set; }
        public IstipiTum IstipiTum { get; set; }
    }
}
