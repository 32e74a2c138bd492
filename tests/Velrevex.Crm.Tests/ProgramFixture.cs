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
            UiThread.StartProgram("CRM");
            AnaForm = UiThread.AcikForm("BaseAnaForm");
            UiThread.Bekle(() => Interface.GenelStaticler.UpdateKabulet ? "" : null);
        }

        public void Dispose() => UiThread.Kapat(AnaForm);
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture> { }
}
