/*
 * One calendar event: its title in Summary, with start and end dates.
 */
namespace Velrevex.Data.Model.Crm.DayEventViews
{
    public class GoogleCalendarItem
    {
        public string Summary { get; set; }
        public GoogleCalendarDate Start { get; set; }
        public GoogleCalendarDate End { get; set; }
    }
}
