using System.Collections.Generic;
using System.Windows.Forms;
using Velrevex.Interface;

namespace Velrevex.Base.Components
{
    public partial class LookUpEditAsya
    {
        /// <summary>
        /// A lookup whose screen gives it no list, bound to a foreign key <c>XId</c> of a record with the navigation
        /// <c>X</c>, lists the records of X that are not deleted (by Adi, giving Id).
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var baglama = DataBindings["EditValue"];
            var alan = baglama?.BindingMemberInfo.BindingField;
            if (Properties.DataSource != null || alan == null || !alan.EndsWith("Id")) return;
            var nav = ListBindingHelper.GetListItemType(baglama.DataSource)?.GetProperty(alan.Substring(0, alan.Length - 2));
            if (nav == null || !typeof(EnBaseModel).IsAssignableFrom(nav.PropertyType)) return;
            Properties.DataSource = GetType().GetMethod(nameof(Kayitlar), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .MakeGenericMethod(nav.PropertyType).Invoke(null, null);
            if (Properties.ValueMember == "") Properties.ValueMember = "Id";
            if (Properties.DisplayMember == "") Properties.DisplayMember = "Adi";
        }

        static List<T> Kayitlar<T>() where T : EnBaseModel => Velrevex.Interface.Data.ReadRam<T>(x => !x.Silinmis);
    }
}
