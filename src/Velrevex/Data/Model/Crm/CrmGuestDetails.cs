/*
 * Groups the front-office Geceleme, GecelemeMusteri and Rez records of a guest in a room.
 */
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Data.Model.Crm
{
    // odadaki misafirin ön büro bilgisi
    public class CrmGuestDetails
    {
        public Geceleme Geceleme { get; set; }
        public GecelemeMusteri GecelemeMusteri { get; set; }
        public Rez Rez { get; set; }
    }
}
