namespace Velrevex.Data.Model.Crm
{
    // MGB satırının olay adımları (viewhrkevent): sırası, açıklaması, bildiren/sorumlu kullanıcı ve departman.
    public partial class CrmEvent
    {
        public int? CrmYorumSiraId { get; set; }
        public int SiraNo { get; set; }
        public string Aciklama { get; set; }
        public int? BildirenKullaniciId { get; set; }
        public int? SorumluKullaniciId { get; set; }
        public int? BildirenCrmDepartmanId { get; set; }
        public int? SorumluCrmDepartmanId { get; set; }
    }
}
