using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>The survey's work beyond its screen: the guest's MGB records and the allergen notice.</summary>
    public class AnketService
    {
        /// <param name="context">the screen's context; the service reads through Interface.Data and keeps none.</param>
        public AnketService(DbContext context) { }

        /// <summary>The MGB records (not deleted) taken for the survey's reservation, newest first.</summary>
        public List<CrmYorumAna> MisafirMGBleri(Anket anket) =>
            anket.RezId == null ? new List<CrmYorumAna>()
            : Interface.Data.ReadSrv<CrmYorumAna>(x => !x.Silinmis && x.RezId == anket.RezId && x.CrmOdaId == null)
                .OrderByDescending(x => x.KayitTarih).ThenByDescending(x => x.Id).ToList();

        /// <summary>
        /// When the survey is of the allergen theme (parameter MisafirTercihleri_AnketAlerjenTemaId) and has answers,
        /// mails the guest, room and answers to the property's address (Sirket.Eposta).
        /// </summary>
        public void AnketAlerjenMailGonder(Anket anket)
        {
            if (anket == null || !int.TryParse(CrmParam.GetParam(CrmParamTip.MisafirTercihleri_AnketAlerjenTemaId), out var temaId)
                || anket.AnketTemaId != temaId) return;
            var cevaplar = anket.AnketSiralar.Where(x => !x.Silinmis && x.CevapIcerikId != null)
                .OrderBy(x => x.DepartmanSira).ThenBy(x => x.SoruSira).ToList();
            if (cevaplar.Count == 0) return;

            var sb = new StringBuilder()
                .Satir("Misafir", CrmEposta.MusteriAdi(anket.MusteriId))
                .Satir("Oda", CrmEposta.OdaAdi(anket.OdaId, anket.CrmOdaId))
                .Satir("Form No", anket.FormNo)
                .Satir("Tarih", anket.GirisTarihi.ToString("dd.MM.yyyy"))
                .AppendLine();
            foreach (var sira in cevaplar)
                sb.AppendLine($"{sira.DepartmanAdi} / {Interface.Data.ReadRam<AnketSoru>(sira.AnketSoruId)?.Adi}: {Interface.Data.ReadRam<CevapIcerik>(sira.CevapIcerikId)?.Adi}");

            var tema = Interface.Data.ReadRam<AnketTema>(temaId)?.Adi;
            CrmEposta.Gonder(CrmEposta.SirketAdresi(anket.SirketId), $"Alerjen anketi: {CrmEposta.MusteriAdi(anket.MusteriId)} ({tema})", sb.ToString());
        }
    }
}
