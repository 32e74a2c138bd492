/*
 * Fault reason definition that adds no members to BaseModelTanim.
 */
namespace Velrevex.Data.Model.Crm
{
    public class ArizaNedeni : BaseModelTanim
    {
    }
}
