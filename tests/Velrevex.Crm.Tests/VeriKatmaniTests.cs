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

        /// <summary>A new row removed from the context (Kayıp Eşya's "Hayır" to its row check) leaves its parent's list and is not written.</summary>
        [Fact]
        public void KaldirilanYeniSatir_UstunListesindenCikarVeYazilmaz()
        {
            var c = new VelrevexContext();
            var kayip = c.Set<Kayip>().Add(new Kayip { FormNo = "VK-1" });
            c.SaveChanges();

            var satir = new Kayiphrk { Kayip = kayip, SiraNo = 1 };
            kayip.Kayiphrkler.Add(satir);
            c.Set<Kayiphrk>().Remove(satir);
            c.SaveChanges();

            Assert.Empty(kayip.Kayiphrkler);
            Assert.Empty(Interface.Data.ReadSrv<Kayiphrk>(x => x.KayipId == kayip.Id));
        }
    }
}
