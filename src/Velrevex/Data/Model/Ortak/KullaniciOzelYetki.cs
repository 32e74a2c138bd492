using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    // kullanıcıya verilmiş özel yetki
    public class KullaniciOzelYetki : EnBaseModel
    {
        public int KullaniciId { get; set; }
        public OzelYetkiTipi YetkiTipi { get; set; }

        /// <summary>Whether the signed-in user holds that special permission now.</summary>
        public static bool YetkiKontrolEt(OzelYetkiTipi tip) =>
            Interface.Data.ReadSrv<KullaniciOzelYetki>(x => x.KullaniciId == OnburoParams.KullaniciId && x.YetkiTipi == tip && !x.Silinmis).Any();
    }
}
