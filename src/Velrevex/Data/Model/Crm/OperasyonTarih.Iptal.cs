using System;

namespace Velrevex.Data.Model.Crm
{
    // iptal edildiği an (CrmOperasyonService.CommitOperasyon yazar)
    public partial class OperasyonTarih
    {
        public DateTime? IptalTarihi { get; set; }
        public TimeSpan? IptalZamani { get; set; }
    }
}
