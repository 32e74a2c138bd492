namespace Velrevex.Data.Model.Onburo
{
    // otel (referans)
    public partial class OnbReferans : BaseModelTanim
    {
    }
}
