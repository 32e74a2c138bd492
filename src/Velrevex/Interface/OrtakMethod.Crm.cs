using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Interface
{
    // Misafir ilişkileri ekranlarının ortak okumaları (anket, MGB, sağlık).
    public static partial class OrtakMethod
    {
        /// <summary>Every survey question, main questions (departments) and their sub-questions, deleted ones too: callers filter.</summary>
        public static List<AnketSoru> AnketSorular() => Data.ReadRam<AnketSoru>();

        /// <summary>The survey themes that are not deleted, by name.</summary>
        public static List<AnketTema> AnketTemalar() =>
            Data.ReadRam<AnketTema>(x => !x.Silinmis).OrderBy(x => x.Adi).ToList();

        /// <summary>The guest-relations staff that are not deleted, by name.</summary>
        public static List<CrmPersonel> CrmPersoneller() =>
            Data.ReadRam<CrmPersonel>(x => !x.Silinmis).OrderBy(x => x.Adi).ToList();

        /// <summary>
        /// The hotel's real rooms that are not deleted. When the DHREKTAKILEREC parameter is on and the user is limited to
        /// some hotels (references), only those hotels' rooms, the reference taken from the room or its location as the
        /// user's setting says.
        /// </summary>
        public static List<Oda> TumOdalar()
        {
            var odalar = Data.ReadRam<Oda>(x => !x.Silinmis);
            var refler = Kullanici.KulYetkiliRefler;
            if (refler == null || !ParamAcik(CrmParamTip.DHREKTAKILEREC)) return odalar;
            if (Kullanici.RefNereden == ReferansNereden.OdaKonum)
            {
                var konumlar = Data.ReadRam<OdaKonum>().ToDictionary(x => x.Id, x => x.OnbReferansId);
                return odalar.Where(o => o.OdaKonumId != null && konumlar.TryGetValue(o.OdaKonumId.Value, out var r)
                                         && r != null && refler.Contains(r.Value)).ToList();
            }
            return odalar.Where(o => o.OnbReferansId != null && refler.Contains(o.OnbReferansId.Value)).ToList();
        }

        static bool ParamAcik(CrmParamTip tip) => bool.TryParse(CrmParam.GetParam(tip), out var acik) && acik;
    }
}
