using System;
using System.Linq;
using System.Text;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.CrmServices
{
    // Misafir ilişkileri bildirimlerinin ortak parçaları: alıcı, misafir ve oda adları, gönderim.
    internal static class CrmEposta
    {
        /// <summary>The property's (company's) guest-relations address: the record's company, else the signed-in one.</summary>
        internal static string SirketAdresi(int? sirketId) =>
            Interface.Data.ReadRam<Sirket>(sirketId ?? OnburoParams.Sid)?.Eposta;

        internal static string MusteriAdi(int? musteriId) =>
            musteriId == null ? "" : Interface.Data.ReadRam<Musteri>(musteriId)?.Adsoyad ?? "";

        /// <summary>The real room's name, or the CRM room's name with the guest name written on it.</summary>
        internal static string OdaAdi(int? odaId, int? crmOdaId = null)
        {
            if (odaId != null) return Interface.Data.ReadRam<Oda>(odaId)?.Adi ?? "";
            var crmOda = Interface.Data.ReadRam<CrmOda>(crmOdaId);
            return crmOda == null ? "" : $"{crmOda.Adi} - {crmOda.MisafirAdSoyad}";
        }

        internal static StringBuilder Satir(this StringBuilder sb, string baslik, object deger) =>
            deger == null || deger.ToString() == "" ? sb : sb.AppendLine($"{baslik}: {deger}");

        /// <summary>Sends the notice when there is an address; a failed send is reported and does not undo the save.</summary>
        internal static void Gonder(string kime, string konu, string govde)
        {
            if (string.IsNullOrWhiteSpace(kime)) return;
            try
            {
                Eposta.Gonder(kime.Trim(), konu, govde);
            }
            catch (Exception ex)
            {
                GenelStaticler.UserMessages.MesajVer($"Bildirim e-postası gönderilemedi ({kime}): {ex.Message}",
                    AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Warning);
            }
        }
    }
}
