using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Crm
{
    public partial class CrmSaglik
    {
        /// <summary>The guest's health records that are not deleted, newest first (this one among them once saved).</summary>
        public List<CrmSaglik> GecmisBilgileri(int musteriId) =>
            Interface.Data.ReadSrv<CrmSaglik>(x => !x.Silinmis && x.MusteriId == musteriId)
                .OrderByDescending(x => x.KayitTarih).ThenByDescending(x => x.Id).ToList();

        /// <summary>The guests who have stayed in the room, newest stay first.</summary>
        public List<HistoryMusteriView> HistoryMusteriler(int odaId) => CrmMisafirler.OdaMisafirleri(odaId);

        /// <summary>The guest's card, with the guest's CRM records in its collections.</summary>
        public Musteri MusteriDetaylari(int musteriId) => Interface.Data.ReadRam<Musteri>(musteriId);
    }
}
