using System;

namespace Velrevex.Data.Model.Crm
{
    // MGB satırı: bir bildirim (kaynağı, departmanı, türü, önemi), geri dönüşü, sonucu ve durumu.
    // Bu alanları viewhrkmgb okur; zaman damgalarının tarih ve saat kısımları görünümde ayrılır.
    public partial class CrmYorumSira
    {
        public int? CrmYorumKaynakId { get; set; }
        public int? CrmDepartmanId { get; set; }
        public int? CrmBildirimTurId { get; set; }
        public MgbOnem? Onem { get; set; }
        public DateTime? KayitTarih { get; set; } = DateTime.Now;  // satırın girildiği an
        public string Aciklama { get; set; }  // bildirim açıklaması
        public DateTime? BildirimTarih { get; set; }
        public string GeriDonusAciklama { get; set; }
        public DateTime? GeriDonusTarih { get; set; }
        public string SonucAciklama { get; set; }
        public DateTime? SonucTarih { get; set; }
        public MgbDurum? Durum { get; set; }
        public DateTime? DurumTarih { get; set; }
        public int? KullaniciId { get; set; } = Interface.OnburoParams.LoginUser?.Id;  // satırı giren kullanıcı
    }

    // MGB bildiriminin önemi (viewhrkmgb.onemadi)
    public enum MgbOnem
    {
        Dusuk = 1,
        Orta = 2,
        Yuksek = 3
    }

    // MGB bildiriminin durumu (viewhrkmgb.dadi)
    public enum MgbDurum
    {
        Acik = 1,
        Islemde = 2,
        Kapandi = 3
    }
}
