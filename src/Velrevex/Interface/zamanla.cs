using System.Diagnostics;

namespace Velrevex.Interface
{
    /// <summary>Times a step of a screen's start: <c>bitir</c> traces how long it took.</summary>
    public class zamanla
    {
        readonly string ad;
        readonly Stopwatch saat = Stopwatch.StartNew();

        public zamanla(string ad) { this.ad = ad; }

        public void bitir(string adim = null) => Trace.WriteLine($"{adim ?? ad}: {saat.ElapsedMilliseconds} ms");
    }
}
