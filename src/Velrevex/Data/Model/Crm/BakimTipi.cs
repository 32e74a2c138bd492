namespace Velrevex.Data.Model.Crm
{
    public partial class BakimTipi : BaseModelTanim
    {
        // bakım aralığı (gün)
        public int? gun { get; set; }
    }
}
