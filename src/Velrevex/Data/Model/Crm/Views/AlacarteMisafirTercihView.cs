/*
 * Carries one survey answer row; AnketId is kept as a string, not an int key.
 */
namespace Velrevex.Data.Model.Crm.Views
{
    // misafirin alerjen/tercih anket cevabı satırı
    public class AlacarteMisafirTercihView
    {
        public string AnketId { get; set; }
        public string AdSoyad { get; set; }
        public AnketSira AnketSira { get; set; }
    }
}
