using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Velrevex.Data.Model;
using Velrevex.Interface;

namespace Velrevex.Base.Components
{
    /// <summary>A popup container editor as a multiple choice of records: a check list in its popup.</summary>
    public static class PopupSecim
    {
        /// <summary>Fills the popup with a check list of the records of <typeparamref name="T"/> not deleted, by name; the editor shows the names checked.</summary>
        public static void dsyukle<T>(this RepositoryItemPopupContainerEdit properties) where T : BaseModelTanim
        {
            var liste = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, DisplayMember = "Adi" };
            liste.Items.AddRange(Interface.Data.ReadRam<T>(x => !x.Silinmis).OrderBy(x => x.Adi).ToArray());
            var kap = new PopupContainerControl { Size = new Size(250, 200) };
            kap.Controls.Add(liste);
            properties.PopupControl = kap;
            properties.QueryResultValue -= Sonuc;
            properties.QueryResultValue += Sonuc;
        }

        static void Sonuc(object sender, QueryResultValueEventArgs e) => e.Value = Adlar(Liste(((PopupContainerEdit)sender).Properties));

        static string Adlar(CheckedListBox liste) => string.Join(", ", liste.CheckedItems.Cast<BaseModelTanim>().Select(x => x.Adi));

        /// <summary>Ticks the records of those ids (and only those); the names the editor shows for them.</summary>
        public static string Isaretle(this RepositoryItemPopupContainerEdit properties, ICollection<int> idler)
        {
            var liste = Liste(properties);
            for (int i = 0; i < liste.Items.Count; i++) liste.SetItemChecked(i, idler.Contains(((EnBaseModel)liste.Items[i]).Id));
            return Adlar(liste);
        }

        static CheckedListBox Liste(RepositoryItemPopupContainerEdit properties) =>
            properties.PopupControl?.Controls.OfType<CheckedListBox>().FirstOrDefault();

        /// <summary>The ids of the checked records, comma separated ("" when none is checked).</summary>
        public static string SeciliListe(this RepositoryItemPopupContainerEdit properties) =>
            string.Join(",", Liste(properties)?.CheckedItems.Cast<EnBaseModel>().Select(x => x.Id) ?? Enumerable.Empty<int>());
    }
}
