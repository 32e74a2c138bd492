using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
    public partial class OperasyonTarih
    {
        /// <summary>
        /// The operation's status, worked out from its flags and moments: cancelled; completed after, before or at the
        /// planned moment (late, early, completed); not read (new); read and past the planned moment (late); read (in progress).
        /// </summary>
        [NotMapped]
        public OperasyonDurumu DurumText
        {
            get
            {
                var plan = An(PlanlamaTarihi, PlanlamaZamani);
                if (Iptal) return OperasyonDurumu.Iptal;
                if (Tamamlandi)
                {
                    var bitis = An(TamamlamaTarihi, TamamlamaZamani);
                    return plan == null || bitis == null || bitis == plan ? OperasyonDurumu.Tamamlandi
                        : bitis > plan ? OperasyonDurumu.GecikerekTamamlandi : OperasyonDurumu.ErkenTamamlandi;
                }
                if (!Okundu) return OperasyonDurumu.Okunmamis;
                return Planlandi && plan < DateTime.Now ? OperasyonDurumu.Geciken : OperasyonDurumu.Islemde;
            }
        }

        static DateTime? An(DateTime? gun, TimeSpan? saat) => gun == null ? (DateTime?)null : gun.Value.Date + (saat ?? TimeSpan.Zero);
    }
}
