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
        /// has no address; a failed send is shown to the user and does not stop the screen.
        /// </summary>
        public void OperasyonDepartmanMailGonder(Operasyon operasyon)
        {
            var istipi = operasyon.IstipiTum ?? Interface.Data.ReadRam<IstipiTum>(operasyon.IstipiTumId);
            var departman = Interface.Data.ReadRam<Departman>(operasyon.OperasyonEk2?.DepartmanId)
                ?? Interface.Data.ReadRam<Departman>(istipi?.DepartmanId);
            var adres = departman?.Eposta?.Trim();
            if (string.IsNullOrEmpty(adres)) return;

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
            var menuler = operasyon.CrmRezervasyonMenuler?.Where(m => !m.Silinmis).ToList();
            if (menuler != null && menuler.Count > 0)
            {
                govde.AppendLine("Sipariş:");
                foreach (var m in menuler)
                    govde.AppendLine($"  {m.Adet} x {m.MenuYemek?.Adi ?? Interface.Data.ReadRam<MenuYemek>(m.MenuYemekId)?.Adi ?? m.MenuAdi}");
            }

            try
            {
                Eposta.Gonder(adres, $"Yeni Operasyon #{operasyon.No}: {istipi?.Adi ?? operasyon.Konu}", govde.ToString());
            }
            catch (Exception ex)
            {
                GenelStaticler.UserMessages.MesajVer("Departmana e-posta gönderilemedi: " + ex.Message,
                    AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Warning);
            }
        }
    }
}
