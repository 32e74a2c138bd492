using System.Diagnostics;

namespace Velrevex.Base.DevTools
{
    /// <summary>With a debugger attached, traces of the named namespace go to the console.</summary>
    public class Program_Debug
    {
        public void DebugEt(string ad)
        {
            if (!Debugger.IsAttached) return;
            Trace.Listeners.Add(new ConsoleTraceListener());
            Trace.WriteLine(ad + ": debug");
        }
    }
}
