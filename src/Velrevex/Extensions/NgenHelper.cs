using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Velrevex.Extensions
{
    /// <summary>Puts the program's native image in place with the runtime's ngen, where the runtime has one.</summary>
    public static class NgenHelper
    {
        public static void NgenIt()
        {
            var ngen = Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "ngen.exe");
            if (!File.Exists(ngen)) return;
            var info = new ProcessStartInfo(ngen, $"install \"{Assembly.GetEntryAssembly().Location}\" /nologo")
            { CreateNoWindow = true, UseShellExecute = false };
            Process.Start(info);
        }
    }
}
