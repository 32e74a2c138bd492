/*
 * Header of a task-assignment form, with its number, entry date and user. Its lines are in
 * CrmGorevAtamaSiralar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // görev atama fişi
    public class CrmGorevAtamaAna : EnBaseModel
    {
        public int? No { get; set; }
        public DateTime? KayitTarih { get; set; }
        public int? KullaniciId { get; set; }
        // ekrandaki satır sayısı (doğrulama için)
        [NotMapped] public int CrmGorevAtamaSiraCount { get; set; }
        /// <summary>
        /// Owned lines; each line's CrmGorevAtamaAnaId points back to this header.
        /// </summary>
        public ICollection<CrmGorevAtamaSira> CrmGorevAtamaSiralar { get; set; } = new List<CrmGorevAtamaSira>();
    }
}
