namespace Velrevex.Data.Model.Ortak
{
    public class Kullanici : BaseModelTanim
    {
        public string YetkiAdi { get; set; }
        public int? MusteriId { get; set; }
        public Musteri Musteri { get; set; }
        // oturumdaki kullanıcının yetkili olduğu OnbReferans Id'leri (null = hepsi)
        public static int[] KulYetkiliRefler { get; set; }
        // referansın odadan mı oda konumundan mı alınacağı
        public static ReferansNereden RefNereden { get; set; }
        public static class ALANLAR { public const string KullaniciId = "id"; }
    }
}
