/*
 * The booking kind for Rez.Turu; Normal is its only value.
 */
namespace Velrevex.Data.Model.Onburo
{
    public enum RezTurleri
    {
        Normal = 1
    }
}
