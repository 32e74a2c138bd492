/*
 * An Id and display name pair for a filter option list.
 */
namespace Velrevex.Data.Model.Crm.Views
{
    // silinmiş filtresi seçeneği
    public class SilinmisView
    {
        public int Id { get; set; }
        public string Ad { get; set; }
    }
}
