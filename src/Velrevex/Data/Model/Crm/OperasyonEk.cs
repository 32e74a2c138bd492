/*
 * Free-text notes and yes/no flags kept for an operation, such as do-not-disturb, complaint,
 * request, lock and purchase.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class OperasyonEk : EnBaseModel
    {
        /// <summary>
        /// This note is printed as Açıklama on the operation's order slip.
        /// </summary>
        public string aciklama { get; set; }
        public string Iletisim { get; set; }
        public bool dnd { get; set; }
        public bool Sikayet { get; set; }
        public bool Istek { get; set; }
        public bool BildirenOnayi { get; set; }
        public bool Bildirildi { get; set; }
        public bool Kilit { get; set; }
        public bool SatinAlma { get; set; }
        public string GeriDonusNotu { get; set; }
        public bool YetkiliServis { get; set; }
    }
}
