using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public partial class Anket
    {
        /// <summary>
        /// Builds the question rows from the chosen theme: for each department (main question) linked to the theme,
        /// its answerable sub-questions in the survey language (<paramref name="dilKodu"/>, or the AnketVarsayilanDil
        /// parameter). Rows already there keep their answers; only missing questions are added. Nothing is added when
        /// there is no theme or the language code matches no language.
        /// </summary>
        public void AnketHazirla(string dilKodu = null)
        {
            if (string.IsNullOrEmpty(dilKodu)) dilKodu = CrmParam.GetParam(CrmParamTip.AnketVarsayilanDil);
            var dil = string.IsNullOrEmpty(dilKodu) ? null : Interface.Data.ReadRam<Dil>(x => !x.Silinmis && x.Kodu == dilKodu).FirstOrDefault();
            if (dil == null || AnketTemaId == null || AnketTemaId == 0) return;

            DilKodu = dil.Kodu;
            if (GirisTarihi == default(DateTime)) GirisTarihi = OnburoParams.OnburoTarihi.Date;
            if (GirisZaman == null) GirisZaman = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, 0);

            var temaDepartmanlari = Interface.Data.ReadRam<AnketTemaDepartmanlar>(x => !x.Silinmis && x.AnketTemaId == AnketTemaId)
                .Select(x => x.AnketSoruId).ToList();
            var sorular = OrtakMethod.AnketSorular().Where(x => !x.Silinmis).ToList();
            var departmanlar = sorular.Where(x => temaDepartmanlari.Contains(x.Id)).ToDictionary(x => x.Id);
            var altSorular = sorular.Where(x => x.Anketsorutipi == Anketsorutipi.AnketSoru && x.CevapId != null && x.DilId == dil.Id
                                                && x.UstAnketSoruId != null && departmanlar.ContainsKey(x.UstAnketSoruId.Value));

            foreach (var soru in altSorular.OrderBy(x => departmanlar[x.UstAnketSoruId.Value].Sira).ThenBy(x => x.Sira))
            {
                var departman = departmanlar[soru.UstAnketSoruId.Value];
                var sira = AnketSiralar.FirstOrDefault(x => x.AnketSoruId == soru.Id);
                if (sira == null)
                    AnketSiralar.Add(sira = new AnketSira { Anket = this, AnketId = Id, AnketSoruId = soru.Id, SirketId = SirketId ?? OnburoParams.Sid });
                sira.DepartmanAdi = departman.Adi;
                sira.DepartmanSira = departman.Sira;
                sira.SoruSira = soru.Sira;
            }
            secilenAnketSayisi = AnketSiralar.Count(x => x.CevapIcerikId != null);
        }

        /// <summary>The guests of the room's current and recent stays (checked out no earlier than KacGunGeri days back).</summary>
        public List<HistoryMusteriView> Musteriler(int odaId) =>
            CrmMisafirler.OdaMisafirleri(odaId, OnburoParams.OnburoTarihi.Date.AddDays(OnburoParams.KacGunGeri));

        /// <summary>The real rooms a survey can be taken in.</summary>
        public List<Oda> OdaNoDoldur() => OrtakMethod.TumOdalar();

        /// <summary>
        /// Opens a new guest-relations (MGB) record for this survey's room and guest: a CRM room (CrmRoomId) alone, or
        /// a real room with its guest and reservation (RoomId, GuestId, RezId).
        /// </summary>
        public void ConnectToMgb(IAsyaParam param)
        {
            if (param.GetParam("CrmRoomId") == null
                && (param.GetParam("RoomId") == null || param.GetParam("GuestId") == null || param.GetParam("RezId") == null))
            {
                GenelStaticler.UserMessages.MesajVer("MGB kaydı için önce oda ve misafir seçin.", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Warning);
                return;
            }
            param.PutParamOverWrite("Connection", true);
            FormAcici.DuzenlemeAc(typeof(CrmYorumAna), 0, param);
        }
    }
}
