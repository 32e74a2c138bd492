namespace Velrevex.Data.Model.Crm
{
    // kayıp eşya türü
    public class Esya : BaseModelTanim
    {
    }
}
