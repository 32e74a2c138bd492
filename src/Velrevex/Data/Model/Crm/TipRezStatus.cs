namespace Velrevex.Data.Model.Crm
{
    // FrmOperasyon lists the values by position: the 7th is shown as "Inhouse"
    public enum TipRezStatus
    {
        Acik = 1,
        Opsiyon = 2,
        Garanti = 3,
        Bekleme = 4,
        IptalRez = 5,
        NoShow = 6,
        CheckIn = 7,
        CheckOut = 8
    }
}
