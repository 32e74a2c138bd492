/*
 * Guest health record: the institution the guest was sent to, the symptom and diagnosis Ids as
 * comma lists, a quarantine flag, and action and result notes with their dates. GecmisBilgileri
 * lists a guest's non-deleted records newest first, ordered by KayitTarih and then by Id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // misafir sağlık kaydı
    public partial class CrmSaglik : EnBaseModel
    {
        public int? No { get; set; }
        /// <summary>
        /// GecmisBilgileri orders by this date first and breaks ties by Id, newest first.
        /// </summary>
        public DateTime? KayitTarih { get; set; }
        public int? MusteriId { get; set; }
        public Musteri Musteri { get; set; }
        public int? RezId { get; set; }
        public int? OdaId { get; set; }
        public int? CrmKurumId { get; set; }
        public CrmKurum CrmKurum { get; set; }
        // seçili semptom Id'leri (virgülle)
        public string CrmSaglikSemptomlar { get; set; }
        // seçili teşhis Id'leri (virgülle)
        public string CrmSaglikTeshisler { get; set; }
        public bool Karantina { get; set; }
        public string Aciklama { get; set; }
        public DateTime? AksiyonTarih { get; set; }
        public string AksiyonAciklama { get; set; }
        public DateTime? SonucTarih { get; set; }
        public string SonucAciklama { get; set; }
        /// <summary>
        /// Not stored; this is the count of Ids in CrmSaglikSemptomlar as shown on screen, e.g.
        /// "3,7" gives 2.
        /// </summary>
        [NotMapped] public int secilenSemptomSayisi { get; set; }
        /// <summary>
        /// Not stored; this is the count of Ids in CrmSaglikTeshisler, counted the same way.
        /// </summary>
        [NotMapped] public int secilenTeshisSayisi { get; set; }
    }
}
