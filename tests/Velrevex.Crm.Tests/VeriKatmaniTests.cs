using System.Linq;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Xunit;

namespace Velrevex.Crm.Tests
{
    /// <summary>The rules of the data layer that every screen's save rests on.</summary>
    [Collection("Program")]
    public class VeriKatmaniTests
    {
        /// <summary>A new row put into a saved record's child collection is written with the parent's key.</summary>
        [Fact]
        public void KayitliKaydinListesineEklenenYeniSatir_UstunAnahtariylaYazilir()
        {
            var c = new VelrevexContext();
            var menu = c.Set<CrmMenuTanim>().Add(new CrmMenuTanim { Kodu = "VK", Adi = "Veri katmanı" });
            var yemek = c.Set<MenuYemek>().Add(new MenuYemek { Kodu = "Y1", Adi = "Çorba" });
            c.SaveChanges();

            var c2 = new VelrevexContext();
            c2.Set<CrmMenuTanim>().Single(x => x.Id == menu.Id).CrmMenuTanimMenuYemekler.Add(new CrmMenuTanimMenuYemek { MenuYemekId = yemek.Id });
            c2.SaveChanges();

            Assert.Single(Interface.Data.ReadSrv<CrmMenuTanimMenuYemek>(x => x.MenuYemekId == yemek.Id && x.CrmMenuTanimId == menu.Id));
        }
    }
}
