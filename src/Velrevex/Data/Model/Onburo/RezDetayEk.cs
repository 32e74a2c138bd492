/*
 * Extra booking detail holding an optional Vip link by Id.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class RezDetayEk : EnBaseModel
    {
        public int? VipId { get; set; }
    }
}
