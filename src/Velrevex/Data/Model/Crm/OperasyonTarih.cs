/*
 * Each stage (first entry, read, planned, completed) keeps a flag and a separate date and time of
 * day. DurumText joins each date and time and compares them to work out the status.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // operasyonun durum bayrakları ve tarihleri
    public partial class OperasyonTarih : EnBaseModel
    {
        public DateTime? ilkTarih { get; set; }
        public TimeSpan? IlkZaman { get; set; }
        public bool Okundu { get; set; }
        public DateTime? OkunmaTarihi { get; set; }
        public TimeSpan? OkunmaZamani { get; set; }
        public bool Planlandi { get; set; }
        /// <summary>
        /// Only the date part is used: PlanlamaZamani supplies the time, so a plan time of 14:30
        /// gives 14:30 that day, and a missing time gives midnight.
        /// </summary>
        public DateTime? PlanlamaTarihi { get; set; }
        public TimeSpan? PlanlamaZamani { get; set; }
        public bool Tamamlandi { get; set; }
        public DateTime? TamamlamaTarihi { get; set; }
        public TimeSpan? TamamlamaZamani { get; set; }
        public bool Iptal { get; set; }
    }
}
