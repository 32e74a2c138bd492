/*
 * A department with two optional flags; the Eposta field is declared in the other part.
 */
namespace Velrevex.Data.Model.Ortak
{
    public partial class Departman : BaseModelTanim
    {
        public bool? SipMenuAcilsin { get; set; }
        public bool? KayittaPlanlandiyaAl { get; set; }
        public static class ALANLAR { public const string DepartmanId = "departmanid"; }
    }
}
