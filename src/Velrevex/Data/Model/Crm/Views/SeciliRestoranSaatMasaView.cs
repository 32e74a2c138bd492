using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    // seçili masa için restoran-saat-masa adı: restoranbolummasatanim
    public class SeciliRestoranSaatMasaView : EnBaseModel
    {
        public string RestoranSaatMasaBilgisi { get; set; }
    }
}
