namespace Velrevex.Data.Model.Onburo
{
    // oda servis dışı: odayı arızaya alan (IstipiTum.OdayiArizayaAl) açık bir operasyonu var
    public partial class Oda
    {
        public bool ServisDisi { get; set; }
    }
}
