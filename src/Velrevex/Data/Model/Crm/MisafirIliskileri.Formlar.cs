/*
 * Gives four guest-relations record types (survey, MGB comment, health record, complaint) an
 * edit-screen opener for an existing record, one for a new record, and a print routine each. Each
 * print routine hands CrmYazdir.Yazdir a title, the parameter key that holds the chosen ids, the
 * column headers and a projection that turns one record into rows. A survey gives one row per
 * answered, not deleted question, ordered by department then question. CrmYorumAna prints
 * CrmYorumSira records, so its "Idler" holds line ids rather than header ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // Misafir ilişkileri kayıtlarının ekranları: kaydın ekranını açma (FrmCrmHrk'den çift tık, kayıttan sonra yeni form) ve
    // FrmCrmHrk'nin yazdır düğmeleri. Yazdırma düz bir yerine koymadır: satırlar velrevex-print altındaki bir dosyaya gider.
    public partial class Anket
    {
        public static void FrmHrkFormAc(int id) => FormAcici.DuzenlemeAc(typeof(Anket), id, null);
        /// <summary>
        /// Passing 0 as the id opens the same screen on a new record.
        /// </summary>
        public static void YeniFormAc() => FormAcici.DuzenlemeAc(typeof(Anket), 0, null);

        /// <summary>Prints the answers of the surveys "Idler" (the allergen surveys of the list).</summary>
        public static string ShowFilterScreen(ref IAsyaParam param) =>
            CrmYazdir.Yazdir<Anket>("Alerjen Anket", param, "Idler", new[] { "Form No", "Tarih", "Misafir", "Oda", "Departman", "Soru", "Cevap" },
                a => a.AnketSiralar.Where(s => !s.Silinmis && s.CevapIcerikId != null).OrderBy(s => s.DepartmanSira).ThenBy(s => s.SoruSira)
                    .Select(s => new[] { a.FormNo, a.GirisTarihi.ToString("dd.MM.yyyy"), CrmEposta.MusteriAdi(a.MusteriId), CrmEposta.OdaAdi(a.OdaId, a.CrmOdaId),
                        s.DepartmanAdi, Interface.Data.ReadRam<AnketSoru>(s.AnketSoruId)?.Adi, Interface.Data.ReadRam<CevapIcerik>(s.CevapIcerikId)?.Adi }));
    }

    public partial class CrmYorumAna
    {
        public static void FrmHrkFormAc(int id) => FormAcici.DuzenlemeAc(typeof(CrmYorumAna), id, null);
        /// <summary>
        /// Same as the survey's opener: id 0 means a new record.
        /// </summary>
        public static void YeniFormAc() => FormAcici.DuzenlemeAc(typeof(CrmYorumAna), 0, null);

        /// <summary>Prints the MGB lines "Idler".</summary>
        public string ShowFilterScreen(ref IAsyaParam param) =>
            CrmYazdir.Yazdir<CrmYorumSira>("MGB", param, "Idler", new[] { "Tarih", "Misafir", "Oda", "Departman", "Bildirim", "Önem", "Açıklama", "Geri Dönüş", "Sonuç", "Durum" },
                s => new[] { new[] { $"{s.CrmYorumAna?.KayitTarih:dd.MM.yyyy}", CrmEposta.MusteriAdi(s.CrmYorumAna?.MusteriId), CrmEposta.OdaAdi(s.CrmYorumAna?.OdaId, s.CrmYorumAna?.CrmOdaId),
                    Interface.Data.ReadRam<CrmDepartman>(s.CrmDepartmanId)?.Adi, Interface.Data.ReadRam<CrmBildirimTur>(s.CrmBildirimTurId)?.Adi, $"{s.Onem}",
                    s.Aciklama, s.GeriDonusAciklama, s.SonucAciklama, $"{s.Durum}" } });
    }

    public partial class CrmSaglik
    {
        public static void FrmHrkFormAc(int id) => FormAcici.DuzenlemeAc(typeof(CrmSaglik), id, null);
        public static void YeniFormAc() => FormAcici.DuzenlemeAc(typeof(CrmSaglik), 0, null);

        /// <summary>Prints the health records "modeller".</summary>
        public static string ShowFilterScreen(ref IAsyaParam param) =>
            CrmYazdir.Yazdir<CrmSaglik>("Sağlık Kaydı", param, "modeller", new[] { "No", "Tarih", "Misafir", "Oda", "Karantina", "Açıklama", "Aksiyon", "Sonuç" },
                s => new[] { new[] { $"{s.No}", $"{s.KayitTarih:dd.MM.yyyy HH:mm}", CrmEposta.MusteriAdi(s.MusteriId), CrmEposta.OdaAdi(s.OdaId),
                    s.Karantina ? "Evet" : "Hayır", s.Aciklama, s.AksiyonAciklama, s.SonucAciklama } });
    }

    public partial class Reklamasyon
    {
        public static void FrmHrkFormAc(int id) => FormAcici.DuzenlemeAc(typeof(Reklamasyon), id, null);
        public static void YeniFormAc() => FormAcici.DuzenlemeAc(typeof(Reklamasyon), 0, null);

        /// <summary>Prints the complaints "Idler".</summary>
        public static string ShowFilterScreen(ref IAsyaParam param) =>
            CrmYazdir.Yazdir<Reklamasyon>("Reklamasyon", param, "Idler", new[] { "Tarih", "Misafir", "Oda", "Şikayet", "Talep", "Tutar", "Açıklama", "Geri Dönüş" },
                r => new[] { new[] { $"{r.KayitTarih:dd.MM.yyyy HH:mm}", CrmEposta.MusteriAdi(r.MusteriId), CrmEposta.OdaAdi(r.OdaId),
                    r.Sikayet?.Adi, r.Talep?.Adi, r.ReklamasyonTutar?.ToString("N2"), r.Aciklama, r.GeriDonus } });
    }

    /// <summary>
    /// Shared table printer behind the ShowFilterScreen methods; T is the record type that is read,
    /// which may differ from the calling class.
    /// </summary>
    static class CrmYazdir
    {
        /// <summary>The records whose ids the parameter <paramref name="anahtar"/> holds, one line or more each, under the list's name and date range.</summary>
        internal static string Yazdir<T>(string ad, IAsyaParam param, string anahtar, string[] basliklar, Func<T, IEnumerable<string[]>> satirlar) where T : EnBaseModel
        {
            // An id list that is missing or not a List<int> becomes empty, so no record matches
            // and only the title and header rows are written.
            var idler = param.GetParam(anahtar) as List<int> ?? new List<int>();
            // Ids with no matching record simply drop out; rows follow the order ReadSrv returns.
            var kayitlar = Interface.Data.ReadSrv<T>(x => idler.Contains(x.Id));
            // Row one holds the title and the IlkTarih–SonTarih range as dd.MM.yyyy; row two holds
            // the headers.
            var tablo = new List<string[]> { new[] { ad, $"{param.GetParam("IlkTarih"):dd.MM.yyyy} - {param.GetParam("SonTarih"):dd.MM.yyyy}" }, basliklar };
            // Each record adds as many rows as its projection returns: one for health records,
            // complaints and MGB lines, and one per answered question for a survey.
            tablo.AddRange(kayitlar.SelectMany(satirlar));
            // WritePrintTable returns the path of the written file, which is both reported to the
            // user and returned.
            var dosya = TextExport.WritePrintTable(tablo, ad);
            // Counts records, not rows: a survey with five printed answers counts as 1.
            GenelStaticler.UserMessages.MesajVer($"{kayitlar.Count} kayıt yazdırıldı:\n{dosya}");
            return dosya;
        }
    }
}
