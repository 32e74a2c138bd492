using DevExpress.XtraEditors;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>A lookup that picks a guest by name (Adsoyad).</summary>
    public class MusteriSecLookup : LookUpEdit
    {
        public MusteriSecLookup() { Properties.DisplayMember = "Adsoyad"; }
    }
}
