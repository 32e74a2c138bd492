/*
 * Links one guest to one night; both keys are required.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class GecelemeMusteri : EnBaseModel
    {
        public int GecelemeId { get; set; }
        public Geceleme Geceleme { get; set; }
        public int MusteriId { get; set; }
        public Musteri Musteri { get; set; }
    }
}
