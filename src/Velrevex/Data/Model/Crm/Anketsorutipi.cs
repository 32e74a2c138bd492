/*
 * Question kind; AnketHazirla builds rows only from AnketSoru questions.
 */
namespace Velrevex.Data.Model.Crm
{
    public enum Anketsorutipi
    {
        AnaSoru = 1,
        AnketSoru = 2
    }
}
