using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public partial class Kayiphrk
    {
        /// <summary>
        /// Prints lost-and-found slips, one per record (the card with one of its movements). Printing is a plain
        /// stand-in: the slips are written to a text file under the temp folder's velrevex-print, and the user is
        /// told where. Returns the file's path (null when there was nothing to print).
        /// </summary>
        public static string KayipHrkYazdir(object kayitlar)
        {
            var fisler = kayitlar is ViewKayip tek ? new List<ViewKayip> { tek }
                : (kayitlar as IEnumerable<ViewKayip>)?.ToList() ?? new List<ViewKayip>();
            if (fisler.Count == 0) return null;

            var metin = new StringBuilder();
            foreach (var f in fisler)
            {
                var h = f.Hareket;
                metin.AppendLine("KAYIP EŞYA FİŞİ")
                    .AppendLine(new string('=', 40))
                    .AppendLine($"Form No      : {f.FormNo}")
                    .AppendLine($"No           : {f.No}")
                    .AppendLine($"Bulan        : {f.Adi}")
                    .AppendLine($"Teslim Eden  : {f.TeslimAdi}")
                    .AppendLine($"Eşya         : {f.Esya?.Adi}")
                    .AppendLine($"Departman    : {f.Departman?.Adi}")
                    .AppendLine($"Oda          : {f.Oda?.Adi}")
                    .AppendLine($"Açıklama     : {f.Aciklama}")
                    .AppendLine(new string('-', 40))
                    .AppendLine($"Hareket      : {h?.SiraNo}. {h?.Tip}")
                    .AppendLine($"Tarih        : {h?.Tarih:dd.MM.yyyy} {h?.Zaman:hh\\:mm}")
                    .AppendLine($"İşlemi Yapan : {h?.IslemiYapan}")
                    .AppendLine($"Açıklama     : {h?.Aciklama}")
                    .AppendLine()
                    .AppendLine("İmza: ____________________")
                    .AppendLine("\f");
            }

            var klasor = Path.Combine(Path.GetTempPath(), "velrevex-print");
            Directory.CreateDirectory(klasor);
            var dosya = Path.Combine(klasor, $"kayip-{fisler[0].Id}-{DateTime.Now:yyyyMMdd-HHmmss-fff}.txt");
            File.WriteAllText(dosya, metin.ToString(), Encoding.UTF8);
            GenelStaticler.UserMessages.MesajVer($"{fisler.Count} fiş yazdırıldı:\n{dosya}", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
            return dosya;
        }
    }
}
