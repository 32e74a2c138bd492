namespace Velrevex.Data.Model.Onburo
{
    // ön büro departman kodu
    public class Depkod : BaseModelTanim
    {
    }
}
