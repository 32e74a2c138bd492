using System;
using System.IO;
using System.Linq;
using System.Text;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public partial class Operasyon
    {
        /// <summary>The ordered menu items that are not deleted, a line each.</summary>
        internal System.Collections.Generic.IEnumerable<string> SiparisSatirlari() =>
            (CrmRezervasyonMenuler ?? Enumerable.Empty<CrmRezervasyonMenu>()).Where(m => !m.Silinmis)
                .Select(m => $"  {m.Adet} x {m.MenuYemek?.Adi ?? Interface.Data.ReadRam<MenuYemek>(m.MenuYemekId)?.Adi ?? m.YemekAdi}");

        /// <summary>
        /// Prints the operation's order slip (its number, daily number, place, job and ordered menu items). Printing is a
        /// stand-in: the slip goes as text to a new file under Path.GetTempPath()/velrevex-print/, whose path the
        /// parameters get as "Dosya".
        /// </summary>
        public void IDokumanYazdirRun(ref IAsyaParam parametre)
        {
            var sb = new StringBuilder()
                .AppendLine($"Sipariş Fişi  No: {No}  Günlük No: {GunlukNo}")
                .AppendLine($"Tarih: {OperasyonTarih?.ilkTarih:dd.MM.yyyy} {OperasyonTarih?.IlkZaman:hh\\:mm}")
                .AppendLine($"Yer: {(BolumYer ?? Interface.Data.ReadRam<BolumYer>(BolumYerId))?.Adi}")
                .AppendLine($"İş: {(IstipiTum ?? Interface.Data.ReadRam<IstipiTum>(IstipiTumId))?.Adi}")
                .AppendLine($"Açıklama: {OperasyonEk?.aciklama}");
            foreach (var s in SiparisSatirlari()) sb.AppendLine(s);
            var klasor = Path.Combine(Path.GetTempPath(), "velrevex-print");
            Directory.CreateDirectory(klasor);
            var dosya = Path.Combine(klasor, $"operasyon-fis-{No}-{DateTime.Now:yyyyMMdd-HHmmssfff}.txt");
            File.WriteAllText(dosya, sb.ToString(), new UTF8Encoding(false));
            parametre?.PutParamOverWrite("Dosya", dosya);
        }
    }
}
