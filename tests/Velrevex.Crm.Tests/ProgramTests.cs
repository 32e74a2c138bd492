using System.Linq;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Crm.Tests
{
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
    }
}
