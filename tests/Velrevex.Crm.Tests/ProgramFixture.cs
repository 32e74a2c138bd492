using System;
using System.Windows.Forms;
using Xunit;

namespace Velrevex.Crm.Tests
{
    /// <summary>The program, started once through its own entry point for every test, and closed at the end.</summary>
    public class ProgramFixture : IDisposable
    {
        public Form AnaForm { get; }

        public ProgramFixture()
        {
            // Message boxes answer by themselves (OK, or Yes to a question) instead of waiting for a click.
            Environment.SetEnvironmentVariable("VELREVEX_NONINTERACTIVE", "1");
            UiThread.StartProgram("CRM");
            AnaForm = UiThread.AcikForm("BaseAnaForm");
            UiThread.Bekle(() => Interface.GenelStaticler.UpdateKabulet ? "" : null);
            Ekran.Bagla(AnaForm);
        }

        public void Dispose() => Ekran.Kapat(AnaForm);
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture> { }
}
