namespace Velrevex.Data.Model.Crm
{
    // arıza takip izin grubu
    public class ATkpGrupIzin : BaseModelTanim
    {
    }
}
