/*
 * Links a theme to one department main question; AnketHazirla reads AnketSoruId to find the
 * theme's departments.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // temanın soruları (departman sırasıyla)
    public class AnketTemaDepartmanlar : EnBaseModel
    {
        public int AnketTemaId { get; set; }
        public AnketTema AnketTema { get; set; }
        public int AnketSoruId { get; set; }
        public AnketSoru AnketSoru { get; set; }
    }
}
