/*
 * Survey theme; AnketTemaDepartmanlar rows list its department questions.
 */
namespace Velrevex.Data.Model.Crm
{
    public class AnketTema : BaseModelTanim
    {
    }
}
