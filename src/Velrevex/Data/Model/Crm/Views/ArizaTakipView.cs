/*
 * An Id and display name pair for a selection list.
 */
namespace Velrevex.Data.Model.Crm.Views
{
    // izin tablosu seçeneği
    public class ArizaTakipView
    {
        public int Id { get; set; }
        public string Ad { get; set; }
    }
}
