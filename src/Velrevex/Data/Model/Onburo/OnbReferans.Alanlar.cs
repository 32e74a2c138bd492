using System;

namespace Velrevex.Data.Model.Onburo
{
    // FrmCrmHrk kendi referansı kısıtında onbreferans'ın tüm sütunlarını (select *) ekler ve bunları adıyla gizler.
    public partial class OnbReferans
    {
        public string TesisKodu { get; set; }
        public int? UstOnbReferansId { get; set; }
        public decimal? MahsupDeger { get; set; }
        public DateTime? MahsupBas { get; set; }
        public DateTime? MahsupBit { get; set; }
        public bool MahsupDegistir { get; set; }
    }
}
