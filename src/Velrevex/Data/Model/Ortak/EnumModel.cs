namespace Velrevex.Data.Model.Ortak
{
    // bir enum değerini lookup satırı olarak taşır
    public class EnumModel
    {
        public int Id { get; set; }
        public string Adi { get; set; }
    }
}
