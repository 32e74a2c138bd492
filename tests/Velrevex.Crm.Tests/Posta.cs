using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace Velrevex.Crm.Tests
{
    /// <summary>The mails the local SMTP server kept (a Maildir named by VELREVEX_MAILDIR).</summary>
    static class Posta
    {
        /// <summary>Waits for a mail whose text holds <paramref name="icerik"/> and returns that text.</summary>
        public static string Bekle(string icerik, int saniye = 20)
        {
            var klasor = Path.Combine(Environment.GetEnvironmentVariable("VELREVEX_MAILDIR"), "new");
            var son = DateTime.Now.AddSeconds(saniye);
            while (DateTime.Now < son)
            {
                var metin = Directory.Exists(klasor)
                    ? Directory.GetFiles(klasor).Select(File.ReadAllText).FirstOrDefault(m => m.Contains(icerik))
                    : null;
                if (metin != null) return metin;
                Thread.Sleep(200);
            }
            throw new TimeoutException("posta gelmedi: " + icerik);
        }
    }
}
