/*
 * Adds a code, a name and a passive flag to EnBaseModel for records deriving from it.
 */
using Velrevex.Interface;

namespace Velrevex.Data.Model
{
    // tanım kayıtlarının ortak alanları
    public abstract class BaseModelTanim : EnBaseModel
    {
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public bool Pasif { get; set; }
    }
}
