using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // kullanıcıya ya da izin grubuna, TabloIdsi tablosunun SatirIdsi satırı için verilen izin
    public class ArizaTakipIzin : EnBaseModel
    {
        public int? KullaniciId { get; set; }
        public int? ATkpGrupIzinId { get; set; }
        public ATkpGrupIzin ATkpGrupIzin { get; set; }
        // IzinTablosu
        public int TabloIdsi { get; set; }
        public int SatirIdsi { get; set; }
    }
}
