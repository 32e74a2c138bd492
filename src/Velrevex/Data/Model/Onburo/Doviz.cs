namespace Velrevex.Data.Model.Onburo
{
    // ön büro döviz cinsi
    public class Doviz : BaseModelTanim
    {
    }
}
