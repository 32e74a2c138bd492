/*
 * Extra details for a machine card: brand, power, responsible staff, warranty start and end, and
 * service life given by OmurBaslangic, Omurtipi and MakinaOmru.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class BakimStokEk : EnBaseModel
    {
        public string Marka { get; set; }
        public string Guc { get; set; }
        public string SorumluPersonel { get; set; }
        public string Aciklama { get; set; }
        public DateTime? GarantiBaslangic { get; set; }
        public DateTime? GarantiBitis { get; set; }
        public DateTime? OmurBaslangic { get; set; }
        public omurtipi? Omurtipi { get; set; }
        public int? MakinaOmru { get; set; }
    }
}
