/*
 * One movement of a lost item: its card through KayipId, its order number, kind, date and time of
 * day, who did it and a note.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // kayıp eşya hareketi
    public partial class Kayiphrk : EnBaseModel
    {
        public int KayipId { get; set; }
        public Kayip Kayip { get; set; }
        public int SiraNo { get; set; }
        public KayipHrkTip Tip { get; set; }
        public DateTime? Tarih { get; set; }
        public TimeSpan? KayipZaman { get; set; }
        public string IslemiYapan { get; set; }
        public string Aciklama { get; set; }
    }
}
