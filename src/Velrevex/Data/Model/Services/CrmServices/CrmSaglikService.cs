using System.Data.Entity;
using System.Text;
using Velrevex.Data.Model.Crm;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>The health record's notice.</summary>
    public class CrmSaglikService
    {
        /// <param name="context">the screen's context; the service reads through Interface.Data and keeps none.</param>
        public CrmSaglikService(DbContext context) { }

        /// <summary>Mails a new health record (guest, room, quarantine, notes) to the property's address (Sirket.Eposta).</summary>
        public void SaglikMailGonder(CrmSaglik saglik)
        {
            var misafir = CrmEposta.MusteriAdi(saglik.MusteriId);
            var govde = new StringBuilder()
                .Satir("Misafir", misafir)
                .Satir("Oda", CrmEposta.OdaAdi(saglik.OdaId))
                .Satir("Kayıt No", saglik.No)
                .Satir("Kayıt Tarihi", saglik.KayitTarih?.ToString("dd.MM.yyyy HH:mm"))
                .Satir("Karantina", saglik.Karantina ? "Evet" : "Hayır")
                .Satir("Açıklama", saglik.Aciklama)
                .Satir("Aksiyon", saglik.AksiyonAciklama)
                .Satir("Sonuç", saglik.SonucAciklama)
                .ToString();
            CrmEposta.Gonder(CrmEposta.SirketAdresi(saglik.SirketId), $"Sağlık kaydı: {misafir}" + (saglik.Karantina ? " (karantina)" : ""), govde);
        }
    }
}
