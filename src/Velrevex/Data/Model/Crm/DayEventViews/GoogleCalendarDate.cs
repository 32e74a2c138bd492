/*
 * Start or end of a calendar event, held as a date.
 */
using System;

namespace Velrevex.Data.Model.Crm.DayEventViews
{
    public class GoogleCalendarDate
    {
        public DateTime Date { get; set; }
    }
}
