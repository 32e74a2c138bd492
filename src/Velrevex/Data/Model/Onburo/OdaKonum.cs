namespace Velrevex.Data.Model.Onburo
{
    // odanın bulunduğu blok / konum
    public class OdaKonum : BaseModelTanim
    {
        public int? OnbReferansId { get; set; }
    }
}
