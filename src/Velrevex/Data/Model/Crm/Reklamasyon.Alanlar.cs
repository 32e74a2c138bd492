using System;

namespace Velrevex.Data.Model.Crm
{
    public partial class Reklamasyon
    {
        // kaydın girildiği an (viewhrkreklamasyon.ktar / kzam); yeni kayıtta şimdi
        public DateTime? KayitTarih { get; set; } = DateTime.Now;
    }
}
