namespace Velrevex.Data.Model.Ortak
{
    // cari hesap
    public class Hesap : BaseModelTanim
    {
    }
}
