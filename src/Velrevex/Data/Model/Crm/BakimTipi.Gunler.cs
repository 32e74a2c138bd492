namespace Velrevex.Data.Model.Crm
{
    // bakımın yapılabileceği günler; BakimMakinaTanimForm günün Türkçe adını (ş→s, ı→i, Ç→C, Cumartesi→Ctesi)
    // özellik adı olarak okur
    public partial class BakimTipi
    {
        public bool Pazartesi { get; set; }
        public bool Sali { get; set; }
        public bool Carsamba { get; set; }
        public bool Persembe { get; set; }
        public bool Cuma { get; set; }
        public bool Ctesi { get; set; }
        public bool Pazar { get; set; }
    }
}
