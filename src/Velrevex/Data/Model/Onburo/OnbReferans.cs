namespace Velrevex.Data.Model.Onburo
{
    // otel (referans)
    public class OnbReferans : BaseModelTanim
    {
    }
}
