using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    public partial class BakimMakinaEk
    {
        // durumun ait olduğu bakım fişi (BakimMakina.BakimMakinaEk atanınca bağlanır)
        [NotMapped] public BakimMakina BakimMakina { get; set; }

        // BakimMakinaListeForm'un renk kurallarının karşılaştırdığı durum kodu, fişin tarihine göre:
        // 6 iptal; tamamlanmışsa 7 gününden sonra, 8 gününden önce, 1 gününde; değilse 4 günü geçmiş, 2 okunmuş, 3 yeni
        [NotMapped]
        public int DurumText
        {
            get
            {
                var gun = BakimMakina?.tarih.Date;
                if (iptal) return 6;
                if (tamamlandi) return tamamlanditarih?.Date > gun ? 7 : tamamlanditarih?.Date < gun ? 8 : 1;
                if (gun < DateTime.Today) return 4;
                return okundu ? 2 : 3;
            }
        }
    }
}
