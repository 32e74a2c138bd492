/*
 * One task line on a machine card; BakimStok.BakimIcerikler holds a card's lines.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // bakım kartındaki yapılacak iş satırı
    public class BakimIcerik : EnBaseModel
    {
        public int BakimStokId { get; set; }
        public BakimStok BakimStok { get; set; }
        public string Aciklama { get; set; }
    }
}
