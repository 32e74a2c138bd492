/*
 * Kiosk settings: the hotel name, the logo and background images stored as base64 text, an allowed
 * time window and availability switches, a separate kiosk working-hours window and an on-screen
 * keyboard switch.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // kiosk ayarları (tek kayıt)
    public class CrmKioskAyar : EnBaseModel
    {
        public string OtelAdi { get; set; }
        // base64 resim
        public string Logo { get; set; }
        // base64 resim
        public string ArkaPlan { get; set; }
        public bool SaatKontrol { get; set; }
        public TimeSpan? BaslangicSaati { get; set; }
        public TimeSpan? BitisSaati { get; set; }
        public int KullanimSuresi { get; set; }
        public bool MusaitKontrol { get; set; }
        /// <summary>
        /// Pairs with KioskCalBasSaat and KioskCalBitSaat, both nullable times.
        /// </summary>
        public bool KioskCalSaatKont { get; set; }
        public TimeSpan? KioskCalBasSaat { get; set; }
        public TimeSpan? KioskCalBitSaat { get; set; }
        public bool KlavyeGoster { get; set; }
    }
}
