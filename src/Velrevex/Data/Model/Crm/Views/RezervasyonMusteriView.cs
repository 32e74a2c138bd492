/*
 * The element type of Rezervasyon.RezervasyonListesiAdli: a guest Id with a display name.
 */
namespace Velrevex.Data.Model.Crm.Views
{
    // rezervasyondaki misafir satırı (ekranda)
    public class RezervasyonMusteriView
    {
        public int MusteriId { get; set; }
        public string MusteriAdi { get; set; }
    }
}
