/*
 * Special day taken from Google Calendar for a GoogleDil country, with its name and its start and
 * end.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class GoogleOzelGun : EnBaseModel
    {
        public DateTime Baslangic { get; set; }
        public DateTime Bitis { get; set; }
        public string OzelGunAdi { get; set; }
        public int? GoogleDilId { get; set; }
        public GoogleDil GoogleDil { get; set; }
    }
}
