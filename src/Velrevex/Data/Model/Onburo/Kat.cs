/*
 * A floor; Oda points to it through KatId.
 */
namespace Velrevex.Data.Model.Onburo
{
    public class Kat : BaseModelTanim
    {
    }
}
