using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Velrevex.Interface
{
    /// <summary>Receives a record's validation errors: a screen shows them, a parent record passes them on.</summary>
    public interface IHataAlici
    {
        void HataAl(string hata);
    }

    public interface IHataGosterici { }
    public interface INotGosterici { }
    public interface IBaseForm { }

    public abstract partial class EnBaseModel : IHataAlici
    {
        readonly List<IHataAlici> hataAlicilar = new List<IHataAlici>();

        public void SetHataAlici(IHataAlici alici) { if (!hataAlicilar.Contains(alici)) hataAlicilar.Add(alici); }
        public void UnSetHataAlici(IHataAlici alici) => hataAlicilar.Remove(alici);

        public void HataAl(string hata) => hataAlicilar.ToList().ForEach(a => a.HataAl(hata));

        /// <summary>Checks the record's rules (of one field, or all when <paramref name="alan"/> is empty) and sends each error to the receivers.</summary>
        public bool IcValidate(string alan)
        {
            var sonuclar = new List<ValidationResult>();
            var baglam = new ValidationContext(this);
            bool gecerli;
            if (string.IsNullOrEmpty(alan)) gecerli = Validator.TryValidateObject(this, baglam, sonuclar, true);
            else
            {
                baglam.MemberName = alan;
                gecerli = Validator.TryValidateProperty(GetType().GetProperty(alan)?.GetValue(this), baglam, sonuclar);
            }
            sonuclar.ForEach(s => HataAl(s.ErrorMessage));
            return gecerli;
        }
    }
}
