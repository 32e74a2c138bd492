namespace Velrevex.Data.Model.Ortak
{
    // departmanın e-posta adresi: yeni operasyon bildirimi buraya gider (CrmEmailService)
    public partial class Departman
    {
        public string Eposta { get; set; }
    }
}
