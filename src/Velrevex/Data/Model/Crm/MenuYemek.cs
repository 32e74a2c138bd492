/*
 * A menu dish: a plain BaseModelTanim with no fields of its own.
 */
namespace Velrevex.Data.Model.Crm
{
    public class MenuYemek : BaseModelTanim
    {
    }
}
