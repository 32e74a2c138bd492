/*
 * Names the days of the week with values 0 to 6, numbered as System.DayOfWeek is.
 */
namespace Velrevex.Crm.Tanimlamalar
{
    public enum DayOfWeekTurkish
    {
        Pazar = 0,
        Pazartesi = 1,
        Sali = 2,
        Carsamba = 3,
        Persembe = 4,
        Cuma = 5,
        Cumartesi = 6
    }
}
