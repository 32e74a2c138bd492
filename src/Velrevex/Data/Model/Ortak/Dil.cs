/*
 * A language with a short code beside its base definition.
 */
namespace Velrevex.Data.Model.Ortak
{
    public class Dil : BaseModelTanim
    {
        public string KisaKod { get; set; }
    }
}
