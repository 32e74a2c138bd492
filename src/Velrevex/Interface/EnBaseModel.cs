using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Velrevex.Data.Context;

namespace Velrevex.Interface
{
    /// <summary>
    /// Base of every entity: a table row with its key <c>id</c> and the soft-delete flag, and the context it
    /// was read into or added to.
    /// </summary>
    public abstract partial class EnBaseModel : IBaseModel, IViewModel
    {
        DbContext context;

        public int Id { get; set; }
        public bool Silinmis { get; set; }

        /// <summary>The context this record lives in; a new one when it has none, or always when <paramref name="yeni"/>.</summary>
        public IBaseRepository GetRep(bool yeni = false)
        {
            if (yeni || context == null) context = new VelrevexContext();
            return (IBaseRepository)context;
        }

        public void SetContext(DbContext context) => this.context = context;

        /// <summary>Asks the user before the record is deleted; a record that needs more (a reason) asks its own way.</summary>
        public virtual bool SilmeOnayi() => GenelStaticler.UserMessages.SoruSor("Kayıt silinsin mi?", "Sil");
    }

    public interface IViewModel { }

    public interface IBaseModel : IViewModel
    {
        int Id { get; set; }
        bool Silinmis { get; set; }
        System.DateTime? GuncellemeTarihi { get; set; }
        IBaseRepository GetRep(bool yeni = false);
    }
}
