/*
 * Query input holding a restaurant Id, a party size and a date.
 */
using System;

namespace Velrevex.Data.Model.Crm.Views
{
    // kiosk restoran sorgusu parametresi
    public class ViewRestoranGetir
    {
        public int Id { get; set; }
        public int Pax { get; set; }
        public DateTime Tarih { get; set; }
    }
}
