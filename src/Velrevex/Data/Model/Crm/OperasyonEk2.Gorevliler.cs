namespace Velrevex.Data.Model.Crm
{
    // işi başlatan / bitiren görevli (crmpersonel) ve iptal nedeni (arizanedeni); viewoperasyonlist bunların adını okur
    public partial class OperasyonEk2
    {
        public int? BaslatanGorevliId { get; set; }
        public int? BitirenGorevliId { get; set; }
        public int? IptalNedeniId { get; set; }
    }
}
