using System;
using System.IO;
using System.Linq;
using System.Text;
using Velrevex.Base.Forms;
using Velrevex.Crm;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // The screens a reservation opens.
    public partial class Rezervasyon
    {
        /// <summary>The booking screen on a new reservation.</summary>
        public static void YeniFormAc() => FormAcici.DuzenlemeAc(typeof(Rezervasyon), 0, null);

        /// <summary>The booking screen on the reservation <paramref name="id"/>.</summary>
        public static void DetayFormAc(int id) => FormAcici.DuzenlemeAc(typeof(Rezervasyon), id, null);

        /// <summary>The daily reservation list of a restaurant: the day and restaurant are chosen there, then printed or mailed.</summary>
        public void ShowFilterScreen(ref IAsyaParam param) => new FrmAlacarteYazdir(ref param).Show();

        /// <summary>
        /// Asks why the reservation is deleted (FrmRezervasyonSil writes the reason and note on it); the delete goes on
        /// only when the user confirms there.
        /// </summary>
        public override bool SilmeOnayi()
        {
            using (var form = new FrmRezervasyonSil(this))
                return form.ShowDialog() == System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Prints the reservation's slip. Printing is a stand-in: the slip goes as text to a new file under
        /// Path.GetTempPath()/velrevex-print/, whose path is returned.
        /// </summary>
        public string IDokumanYazdirRun(ref IAsyaParam args)
        {
            var klasor = Path.Combine(Path.GetTempPath(), "velrevex-print");
            Directory.CreateDirectory(klasor);
            var dosya = Path.Combine(klasor, $"alacarte-fis-{Id}-{DateTime.Now:yyyyMMddHHmmssfff}.txt");
            var misafirler = RezervasyonMusteriler.Where(x => !x.Silinmis).Select(x => Interface.Data.ReadRam<Ortak.Musteri>(x.MusteriId)?.Adsoyad);
            File.WriteAllText(dosya, new StringBuilder()
                .AppendLine("A la Carte Rezervasyon Fişi").AppendLine()
                .AppendLine($"No       : {Id}")
                .AppendLine($"Tarih    : {RezervasyonTarih:dd.MM.yyyy dddd}")
                .AppendLine($"Restoran : {SeciliRestoranSaatMasaVer().RestoranSaatMasaBilgisi}")
                .AppendLine($"Oda      : {(CrmOdaId.HasValue ? Interface.Data.ReadRam<CrmOda>(CrmOdaId)?.Adi : Interface.Data.ReadRam<Onburo.Oda>(RezervasyonOdaId)?.Adi)}")
                .AppendLine($"Misafir  : {RezervasyonAd} {RezervasyonSoyad}")
                .AppendLine($"Kişiler  : {string.Join(", ", misafirler)}")
                .AppendLine($"Pax/Chd/Beb/Fre : {RezervasyonPax}/{RezervasyonChild}/{RezervasyonBeb}/{RezervasyonFree}{(Ucretli ? "  (Ücretli)" : "")}")
                .AppendLine($"Açıklama : {RezervasyonDetayAciklama}").ToString(), new UTF8Encoding(false));
            return dosya;
        }
    }
}
