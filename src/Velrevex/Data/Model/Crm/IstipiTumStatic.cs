/*
 * Wraps one Istipi enum member as a constant on a static class.
 */
namespace Velrevex.Data.Model.Crm
{
    // IstipiTum.Istipi'nin diğer adı
    public static class IstipiTumStatic
    {
        public const Istipi Istipi = global::Velrevex.Data.Model.Crm.Istipi.Istipi;
    }
}
