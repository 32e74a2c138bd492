/*
 * The booking type stored in Rez.Tipi, either Normal or Blok.
 */
namespace Velrevex.Data.Model.Onburo
{
    public enum RezTipleri
    {
        Normal = 1,
        Blok = 2
    }
}
