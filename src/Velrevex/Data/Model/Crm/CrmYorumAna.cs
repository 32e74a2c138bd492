/*
 * Header of a guest opinion (MGB) record for a guest, reservation and real or CRM room, which owns
 * its notification lines in CrmYorumSiralar. Anket.ConnectToMgb opens a new one once a CRM room,
 * or a room with its guest and reservation, is given.
 */
using System;
using System.Collections.Generic;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // misafir görüşü (MGB)
    public partial class CrmYorumAna : EnBaseModel
    {
        public DateTime? KayitTarih { get; set; }
        public int? MusteriId { get; set; }
        public Musteri Musteri { get; set; }
        public int? RezId { get; set; }
        public int? OdaId { get; set; }
        public int? CrmOdaId { get; set; }
        public int? CrmPersonelId { get; set; }
        public CrmPersonel CrmPersonel { get; set; }
        /// <summary>
        /// Set when the object is built: the logged-in user's Id, or null when no user is logged
        /// in.
        /// </summary>
        public int? KullaniciId { get; set; } = Interface.OnburoParams.LoginUser?.Id;  // kaydı giren kullanıcı
        /// <summary>
        /// Owned lines; each line's CrmYorumAnaId points back to this header.
        /// </summary>
        public ICollection<CrmYorumSira> CrmYorumSiralar { get; set; } = new List<CrmYorumSira>();
    }
}
