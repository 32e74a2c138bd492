/*
 * Texts shown on the kiosk screens in one language, chosen by DilId. The record holds field labels
 * such as room number and start and end time, input prompts, availability warnings and the
 * reservation success and cancellation messages. Each string property holds the text shown for its
 * screen element.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // kiosk ekran metinleri (dile göre)
    public class CrmGenelInfo : EnBaseModel
    {
        public int? DilId { get; set; }
        public Dil Dil { get; set; }
        public string Giris { get; set; }
        public string Cin { get; set; }
        public string OdaNo { get; set; }
        public string BaslangicSaati { get; set; }
        public string BitisSaati { get; set; }
        public string GenelInfolarTanimsiz { get; set; }
        public string GirisBilgileriniKontrolEdin { get; set; }
        public string GirisEkraniPaxKontrolUyarisi { get; set; }
        public string LutfenGRIleIletisimeGecin { get; set; }
        public string LutfenOdaNumarasiniGirin { get; set; }
        public string LutfenKisiSayisiniBelirleyin { get; set; }
        /// <summary>
        /// Warning shown when the guest's free entitlement is used up.
        /// </summary>
        public string UcretsizHakkiBittiUyarisi { get; set; }
        public string RezervasyonGununuSecin { get; set; }
        public string LutfenRestoranSecin { get; set; }
        public string RestoranBulunamadi { get; set; }
        public string LutfenRezervasyonSaatiSecin { get; set; }
        public string RezervasyonSaatiBulunamadi { get; set; }
        /// <summary>
        /// Prompt for choosing a table; MasaBulunamadi covers the case where no table is found.
        /// </summary>
        public string LutfenMasaSecin { get; set; }
        public string MasaBulunamadi { get; set; }
        public string UygunDegil { get; set; }
        public string RezervasyonIptal { get; set; }
        public string RezervasyonBasarili { get; set; }
    }
}
