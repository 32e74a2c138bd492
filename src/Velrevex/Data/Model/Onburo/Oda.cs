/*
 * A room with optional floor, location and hotel links; ServisDisi is declared in the other part.
 */
namespace Velrevex.Data.Model.Onburo
{
    public partial class Oda : BaseModelTanim
    {
        public int? KatId { get; set; }
        public Kat Kat { get; set; }
        public int? OdaKonumId { get; set; }
        public int? OnbReferansId { get; set; }
    }
}
