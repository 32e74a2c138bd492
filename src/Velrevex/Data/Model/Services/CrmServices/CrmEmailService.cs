using System;
using System.Linq;
using System.Text;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>The e-mail that the CRM screens send (through <see cref="Eposta"/>).</summary>
    public class CrmEmailService
    {
        /// <param name="context">the screen's context; the mail only reads (from the cache), so it keeps none.</param>
        public CrmEmailService(IAsyaDBContext context) { }

        /// <summary>
        /// Tells the operation's department (OperasyonEk2.Departman; the job type's department when it has none)
        /// of the operation, at the department's address (Departman.Eposta). Nothing is sent when the department
        /// has no address; a failed send is shown to the user and does not stop the screen (<see cref="CrmEposta.Gonder"/>).
        /// </summary>
        public void OperasyonDepartmanMailGonder(Operasyon operasyon)
        {
            var istipi = operasyon.IstipiTum ?? Interface.Data.ReadRam<IstipiTum>(operasyon.IstipiTumId);
            var departman = Interface.Data.ReadRam<Departman>(operasyon.OperasyonEk2?.DepartmanId)
                ?? Interface.Data.ReadRam<Departman>(istipi?.DepartmanId);
            if (string.IsNullOrWhiteSpace(departman?.Eposta)) return;

            var t = operasyon.OperasyonTarih;
            var yer = operasyon.BolumYer ?? Interface.Data.ReadRam<BolumYer>(operasyon.BolumYerId);
            var govde = new StringBuilder()
                .AppendLine($"Departman: {departman.Adi}")
                .AppendLine($"Takip No: {operasyon.No}   Günlük No: {operasyon.GunlukNo}")
                .AppendLine($"Kayıt: {t?.ilkTarih:dd.MM.yyyy} {t?.IlkZaman:hh\\:mm}")
                .AppendLine($"Yer: {yer?.Adi}")
                .AppendLine($"İş: {istipi?.Adi}")
                .AppendLine($"Türü: {operasyon.Turu}   Konu: {operasyon.Konu}")
                .AppendLine($"Açıklama: {operasyon.OperasyonEk?.aciklama}")
                .AppendLine($"İletişim: {operasyon.OperasyonEk?.Iletisim}")
                .AppendLine($"Bildiren: {operasyon.OperasyonEk2?.BildirenPersonel}");
            var siparis = operasyon.SiparisSatirlari().ToList();
            if (siparis.Count > 0)
            {
                govde.AppendLine("Sipariş:");
                siparis.ForEach(s => govde.AppendLine(s));
            }

            CrmEposta.Gonder(departman.Eposta, $"Yeni Operasyon #{operasyon.No}: {istipi?.Adi ?? operasyon.Konu}", govde.ToString());
        }
    }
}
