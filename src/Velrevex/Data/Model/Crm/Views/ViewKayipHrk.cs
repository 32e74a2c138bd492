/*
 * One movement on the printout: its type, who did it and a note.
 */
using System;

namespace Velrevex.Data.Model.Crm.Views
{
    // kayıp eşya fişi çıktısındaki hareket
    public class ViewKayipHrk
    {
        public int SiraNo { get; set; }
        public KayipHrkTip Tip { get; set; }
        /// <summary>
        /// Date and time are held separately, and both are nullable.
        /// </summary>
        public DateTime? Tarih { get; set; }
        public TimeSpan? Zaman { get; set; }
        public string IslemiYapan { get; set; }
        public string Aciklama { get; set; }
    }
}
