namespace Velrevex.Data.Model.Crm.Views
{
    // rapor satırının restoranı (rezervasyonraporview.restoranid): günlük rapor restorana göre süzülür
    public partial class RezervasyonRaporView
    {
        public int? RestoranId { get; set; }
    }
}
