using System.Data.Entity;
using System.Text;
using Velrevex.Data.Model.Crm;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>The complaint's notice.</summary>
    public class CrmReklamasyonService
    {
        /// <param name="context">the screen's context; the service reads through Interface.Data and keeps none.</param>
        public CrmReklamasyonService(DbContext context) { }

        /// <summary>Mails a new complaint or request (guest, room, type, notes, amount) to the property's address (Sirket.Eposta).</summary>
        public void ReklamasyonMailGonder(Reklamasyon reklamasyon)
        {
            var misafir = CrmEposta.MusteriAdi(reklamasyon.MusteriId);
            var govde = new StringBuilder()
                .Satir("Misafir", misafir)
                .Satir("Oda", CrmEposta.OdaAdi(reklamasyon.OdaId))
                .Satir("Şikayet", Interface.Data.ReadRam<IstipiTum>(reklamasyon.SikayetId)?.Adi)
                .Satir("Talep", Interface.Data.ReadRam<IstipiTum>(reklamasyon.TalepId)?.Adi)
                .Satir("Açıklama", reklamasyon.Aciklama)
                .Satir("Geri Dönüş", reklamasyon.GeriDonus)
                .Satir("Tutar", reklamasyon.ReklamasyonTutar?.ToString("N2"))
                .ToString();
            CrmEposta.Gonder(CrmEposta.SirketAdresi(reklamasyon.SirketId), $"Reklamasyon: {misafir}", govde);
        }
    }
}
