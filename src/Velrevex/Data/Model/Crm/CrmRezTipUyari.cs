/*
 * Per VIP reservation type, whether a warning is given.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // rezervasyon tipine (VIP) göre uyarı
    public class CrmRezTipUyari : EnBaseModel
    {
        public int? VipId { get; set; }
        public Vip Vip { get; set; }
        public bool UyariVer { get; set; }
    }
}
