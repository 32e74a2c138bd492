using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using Velrevex.Data.Model.Crm;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>The MGB record's work beyond its screen: the guest's surveys and the departments' notice.</summary>
    public class CrmYorumAnaService
    {
        /// <param name="context">the screen's context; the service reads through Interface.Data and keeps none.</param>
        public CrmYorumAnaService(DbContext context) { }

        /// <summary>The surveys (not deleted) taken for the record's reservation, newest first.</summary>
        public List<Anket> MisafirAnketleri(CrmYorumAna mgb) =>
            mgb.RezId == null ? new List<Anket>()
            : Interface.Data.ReadSrv<Anket>(x => !x.Silinmis && x.RezId == mgb.RezId && x.CrmOdaId == null)
                .OrderByDescending(x => x.GirisTarihi).ThenByDescending(x => x.Id).ToList();

        /// <summary>Mails each department named on the record's lines (CrmDepartman.Eposta) the lines that are its own.</summary>
        public void MGBMailGonder(CrmYorumAna mgb)
        {
            var misafir = CrmEposta.MusteriAdi(mgb.MusteriId);
            var oda = CrmEposta.OdaAdi(mgb.OdaId, mgb.CrmOdaId);
            foreach (var grup in mgb.CrmYorumSiralar.Where(x => !x.Silinmis && x.CrmDepartmanId != null).GroupBy(x => x.CrmDepartmanId))
            {
                var departman = Interface.Data.ReadRam<CrmDepartman>(grup.Key);
                if (departman == null) continue;
                var sb = new StringBuilder()
                    .Satir("Misafir", misafir)
                    .Satir("Oda", oda)
                    .Satir("Kayıt Tarihi", mgb.KayitTarih?.ToString("dd.MM.yyyy"))
                    .Satir("Giren", Interface.Data.ReadRam<CrmPersonel>(mgb.CrmPersonelId)?.Adi);
                foreach (var sira in grup)
                    sb.AppendLine()
                      .Satir("Kaynak", Interface.Data.ReadRam<CrmYorumKaynak>(sira.CrmYorumKaynakId)?.Adi)
                      .Satir("Bildirim", Interface.Data.ReadRam<CrmBildirimTur>(sira.CrmBildirimTurId)?.Adi)
                      .Satir("Önem", sira.Onem)
                      .Satir("Açıklama", sira.Aciklama);
                CrmEposta.Gonder(departman.Eposta, $"MGB bildirimi: {misafir} {oda}".Trim(), sb.ToString());
            }
        }
    }
}
