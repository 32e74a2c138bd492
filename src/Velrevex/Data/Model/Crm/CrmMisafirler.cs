using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    // Bir odada konaklamış misafirler (historymusteriview): misafir ve konaklama başına bir satır.
    internal static class CrmMisafirler
    {
        /// <summary>
        /// The guests of the stays in the room that had begun by the front-office date, newest stay first; with
        /// <paramref name="enErkenCikis"/>, only the stays that check out on or after that day.
        /// </summary>
        internal static List<HistoryMusteriView> OdaMisafirleri(int odaId, DateTime? enErkenCikis = null)
        {
            var bugun = OnburoParams.OnburoTarihi.Date;
            return Interface.Data.ReadSrv<HistoryMusteriView>(x => x.OdaId == odaId && x.CinTarih.Date <= bugun
                                                                 && (enErkenCikis == null || x.CoutTarih.Date >= enErkenCikis.Value))
                .OrderByDescending(x => x.CinTarih).ThenBy(x => x.Adsoyad).ToList();
        }
    }
}
