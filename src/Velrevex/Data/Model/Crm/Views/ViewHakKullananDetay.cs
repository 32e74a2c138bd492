using System;

namespace Velrevex.Data.Model.Crm.Views
{
    // konaklamadaki a la carte kullanımları (misafir başına satır): Rezervasyon.HakKullanimListesi
    public class ViewHakKullananDetay
    {
        public string MisafirAd { get; set; }
        public string RestoranAdi { get; set; }
        public string Saat { get; set; }
        public string MasaAdi { get; set; }
        public DateTime RezervasyonTarihi { get; set; }
        // ücretli / hak saymayan restoranda: hak düşmez
        public bool HakDusmez { get; set; }
    }
}
