/*
 * Links one guest to one booking; both keys are non-nullable, so each row needs a Rezervasyon and
 * a Musteri.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // rezervasyona gelecek misafir
    public class RezervasyonMusteri : EnBaseModel
    {
        public int RezervasyonId { get; set; }
        public Rezervasyon Rezervasyon { get; set; }
        public int MusteriId { get; set; }
        public Musteri Musteri { get; set; }
    }
}
