using System;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Interface
{
    // Columns every entity carries besides Id and Silinmis (the Designer grids list them on every model).
    public abstract partial class EnBaseModel
    {
        public int? SirketId { get; set; }
        public Sirket Sirket { get; set; }
        public DateTime? GuncellemeTarihi { get; set; }
        public int? IzciId { get; set; }  // kaydı son değiştiren kullanıcı
        [NotMapped] public uint xmin { get; set; }  // PostgreSQL satır sürümü (sistem sütunu)
        [NotMapped] public uint orj_xmin { get; set; }  // okunduğu andaki xmin
        [NotMapped] public bool _secili { get; set; }  // listede seçili mi
    }

    // BakimStokEk.Omurtipi: makina ömrünün birimi
    public enum omurtipi
    {
        Boş = 0,
        Belirsiz = 1,
        Gün = 2,
        Ay = 3,
        Yıl = 4
    }
}
