using System;
using System.Threading;
using System.Windows.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Crm.Tests
{
    [Collection("Program")]
    public class ProgramTests
    {
        readonly ProgramFixture program;
        public ProgramTests(ProgramFixture program) { this.program = program; }

        [Fact]
        public void Start_OpensMainWindowForConfiguredUser_AndFillsCache()
        {
            Assert.True(program.AnaForm.Visible);
            Assert.Equal("CRM", OnburoParams.LoginUser.Kodu);
            Assert.Contains(Interface.Data.ReadRam<Kullanici>(), k => k.Kodu == "KIOSK");
            Assert.NotNull(GenelStaticler.SolOkImg);
        }

        [Fact]
        public void Start_AsKioskUser_OpensKioskLoginFirst()
        {
            var context = new VelrevexContext();
            var dil = new Dil { Kodu = "TR", Adi = "Türkçe", KisaKod = "tr" };
            context.Set<Dil>().Add(dil);
            context.Set<CrmGenelInfo>().Add(new CrmGenelInfo { Dil = dil, Giris = "Giriş", Cin = "Giriş Tarihi", OdaNo = "Oda No" });
            context.SaveChanges();
            try
            {
                var kioskAna = UiThread.AnaFormBaslat("KIOSK");
                var login = UiThread.AcikForm("FrmKioskLogin");
                Assert.Equal("KIOSK", OnburoParams.LoginUser.Kodu);
                Assert.False(GenelStaticler.UpdateKabulet);
                Ekran.Kapat(login);
                UiThread.Bekle(() => GenelStaticler.UpdateKabulet ? "" : null);
                Ekran.Kapat(kioskAna());
            }
            finally
            {
                UiThread.CrmKullanicisinaDon();
            }
        }
    }
}
