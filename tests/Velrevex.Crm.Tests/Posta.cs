using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Velrevex.Crm.Tests
{
    /// <summary>The mails the local SMTP server kept (a Maildir named by VELREVEX_MAILDIR).</summary>
    static class Posta
    {
        /// <summary>
        /// Waits for a mail whose text (its headers, and its body decoded when it came as base64) holds
        /// <paramref name="icerik"/> and returns that text.
        /// </summary>
        public static string Bekle(string icerik, int saniye = 20)
        {
            var klasor = Path.Combine(Environment.GetEnvironmentVariable("VELREVEX_MAILDIR"), "new");
            var son = DateTime.Now.AddSeconds(saniye);
            while (DateTime.Now < son)
            {
                var metin = Directory.Exists(klasor)
                    ? Directory.GetFiles(klasor).Select(Oku).FirstOrDefault(m => m.Contains(icerik))
                    : null;
                if (metin != null) return metin;
                Thread.Sleep(200);
            }
            throw new TimeoutException("posta gelmedi: " + icerik);
        }

        /// <summary>The body, decoded, of the mail <see cref="Bekle"/> finds.</summary>
        public static string Govde(string icerik, int saniye = 20)
        {
            var metin = Bekle(icerik, saniye);
            return metin.Substring(metin.IndexOf("\n\n") + 2);
        }

        /// <summary>A kept mail's text, its body decoded when it came as base64.</summary>
        static string Oku(string dosya)
        {
            var metin = File.ReadAllText(dosya).Replace("\r\n", "\n");
            var ayrac = metin.IndexOf("\n\n");
            if (ayrac < 0 || !metin.Substring(0, ayrac).Contains("Content-Transfer-Encoding: base64")) return metin;
            return metin.Substring(0, ayrac + 2) + Encoding.UTF8.GetString(Convert.FromBase64String(metin.Substring(ayrac + 2)));
        }
    }
}
