using Velrevex.Base.Forms;

namespace Velrevex.Data.Model.Crm
{
    public partial class Kayip
    {
        /// <summary>Opens the lost item's card (FrmKayip) on the record <paramref name="id"/>.</summary>
        public static void DetayFormAc(int id) => FormAcici.DuzenlemeAc(typeof(Kayip), id, null);
    }
}
