/*
 * Checks the state left by the shared program start: the main window shown for the configured CRM
 * user and a cache that already holds the KIOSK user. Through UiThread.Kiosk, it also starts the
 * program as that user and reads the login screen's labels inside the callback.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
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
            UiThread.Kiosk(login =>
            {
                Assert.Equal("KIOSK", OnburoParams.LoginUser.Kodu);
                Assert.False(GenelStaticler.UpdateKabulet);
                Assert.Equal(("Giriş Tarihi", "Oda No", "Giriş"), Ekran.Ui(login, () => (Ekran.Bul<Control>(login, "lblCin").Text, Ekran.Bul<Control>(login, "lblOda").Text, Ekran.Bul<Control>(login, "btnGiris").Text)));
            });
            // Afterwards, the short codes of the non-deleted languages must include tr, gb, de and
            // ru.
            Assert.Subset(Interface.Data.ReadSrv<Dil>(x => !x.Silinmis).Select(x => x.KisaKod).ToHashSet(), new[] { "tr", "gb", "de", "ru" }.ToHashSet());
        }
    }
}
