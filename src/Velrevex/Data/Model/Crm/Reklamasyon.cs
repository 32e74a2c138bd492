/*
 * A guest complaint or request: the guest, RezId and room ids, its type, note, reply and amount.
 * Its entry moment, KayitTarih, is in the other part and defaults to now.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // misafir şikayeti / talebi
    public partial class Reklamasyon : EnBaseModel
    {
        public int? MusteriId { get; set; }
        public Musteri Musteri { get; set; }
        public int? RezId { get; set; }
        public int? OdaId { get; set; }
        // şikayet / talep türü: iş tipi ağacından (ekranın lookup'ları bu navigasyonlardan listelenir)
        public int? SikayetId { get; set; }
        public IstipiTum Sikayet { get; set; }
        /// <summary>
        /// Talep and Sikayet are both of type IstipiTum, so both lookups list from the same type.
        /// </summary>
        public int? TalepId { get; set; }
        public IstipiTum Talep { get; set; }
        public string Aciklama { get; set; }
        public string GeriDonus { get; set; }
        public decimal? ReklamasyonTutar { get; set; }
    }
}
