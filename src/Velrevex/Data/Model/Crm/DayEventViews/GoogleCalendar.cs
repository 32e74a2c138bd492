/*
 * Shape of a Google Calendar events response; Items starts as an empty list.
 */
using System.Collections.Generic;

namespace Velrevex.Data.Model.Crm.DayEventViews
{
    // Google Calendar events cevabı
    public class GoogleCalendar
    {
        public List<GoogleCalendarItem> Items { get; set; } = new List<GoogleCalendarItem>();
    }
}
