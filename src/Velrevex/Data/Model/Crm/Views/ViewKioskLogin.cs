using Velrevex.Data.Model.Onburo;

namespace Velrevex.Data.Model.Crm.Views
{
    // kiosk girişinden menüye taşınan bilgi
    public class ViewKioskLogin
    {
        public Oda Oda { get; set; }
        public int DilId { get; set; }
    }
}
