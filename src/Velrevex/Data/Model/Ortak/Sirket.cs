namespace Velrevex.Data.Model.Ortak
{
    // şirket (tesis)
    public class Sirket : BaseModelTanim
    {
    }
}
