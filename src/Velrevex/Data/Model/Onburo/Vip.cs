namespace Velrevex.Data.Model.Onburo
{
    // rezervasyon tipi (VIP kodu)
    public class Vip : BaseModelTanim
    {
    }
}
