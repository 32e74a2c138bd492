namespace Velrevex.Data.Model.Ortak
{
    // şirket (tesis)
    public partial class Sirket : BaseModelTanim
    {
    }
}
