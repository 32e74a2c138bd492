/*
 * One night of a front office booking, keyed by day, with room, agency and head counts.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    // rezervasyonun bir gecesi; Gun = GenelStaticler.NullDay olan satır rezervasyonun özetidir
    public class Geceleme : EnBaseModel
    {
        public DateTime Gun { get; set; }
        /// <summary>
        /// Not nullable, so every night belongs to a Rez, while the room and agency may be missing.
        /// </summary>
        public int RezId { get; set; }
        public Rez Rez { get; set; }
        public int? OdaId { get; set; }
        public Oda Oda { get; set; }
        public int? AcentaId { get; set; }
        public Acenta Acenta { get; set; }
        public int Pax { get; set; }
        public int Chi { get; set; }
        public int Beb { get; set; }
        public int Fre { get; set; }
    }
}
