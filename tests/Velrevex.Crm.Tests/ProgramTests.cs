using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Crm.Tests
{
    [Collection("ui")]
    public class ProgramTests
    {
        [Fact]
        public void Start_OpensMainWindowForConfiguredUser_AndFillsCache()
        {
            UiThread.StartProgram("CRM");
            var ana = UiThread.AcikForm("BaseAnaForm");
            UiThread.Bekle(() => GenelStaticler.UpdateKabulet ? "" : null);
            Assert.Equal("CRM", OnburoParams.LoginUser.Kodu);
            Assert.Contains(Interface.Data.ReadRam<Kullanici>(), k => k.Kodu == "KIOSK");
            Assert.NotNull(GenelStaticler.SolOkImg);
            UiThread.Kapat(ana);
        }

        [Fact]
        public void Start_AsKioskUser_OpensKioskLoginFirst()
        {
            var context = new VelrevexContext();
            var dil = new Dil { Kodu = "TR", Adi = "Türkçe", KisaKod = "tr" };
            context.Set<Dil>().Add(dil);
            context.Set<CrmGenelInfo>().Add(new CrmGenelInfo { Dil = dil, Giris = "Giriş", Cin = "Giriş Tarihi", OdaNo = "Oda No" });
            context.SaveChanges();

            UiThread.StartAnaForm("KIOSK");
            var login = UiThread.AcikForm("FrmKioskLogin");
            Assert.False(GenelStaticler.UpdateKabulet);
            UiThread.Kapat(login);
            UiThread.Bekle(() => GenelStaticler.UpdateKabulet ? "" : null);
            UiThread.Kapat(UiThread.AcikForm("BaseAnaForm"));
        }
    }
}
