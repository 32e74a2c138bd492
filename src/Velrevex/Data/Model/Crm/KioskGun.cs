/*
 * A day the kiosk offers: an id, a display name and a non-nullable date.
 */
using System;

namespace Velrevex.Data.Model.Crm
{
    // kioskta seçilebilen gün
    public class KioskGun
    {
        public int Id { get; set; }
        public string Ad { get; set; }
        public DateTime Tarih { get; set; }
    }
}
