using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Interface;

namespace Velrevex.Base.Components
{
    public partial class LookUpEditAsya
    {
        /// <summary>
        /// A lookup whose screen gives it no list, bound to a foreign key <c>XId</c> of a record, lists the records that
        /// are not deleted of the navigation <c>X</c>'s type, or of the entity named X; such a lookup lists by Adi and gives Id
        /// unless its screen names other members (also for a list the screen gives, as Anket Giriş's themes).
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var baglama = DataBindings["EditValue"];
            var alan = baglama?.BindingMemberInfo.BindingField;
            if (alan == null || !alan.EndsWith("Id")) return;
            if (Properties.ValueMember == "") Properties.ValueMember = "Id";
            if (Properties.DisplayMember == "") Properties.DisplayMember = "Adi";
            if (Properties.DataSource != null) return;
            var ad = alan.Substring(0, alan.Length - 2);
            var tip = ListBindingHelper.GetListItemType(baglama.DataSource)?.GetProperty(ad)?.PropertyType
                ?? Velrevex.Data.Context.EntityMeta.AllEntities().FirstOrDefault(t => t.Name == ad);
            if (tip == null || !typeof(EnBaseModel).IsAssignableFrom(tip)) return;
            Properties.DataSource = GetType().GetMethod(nameof(Kayitlar), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .MakeGenericMethod(tip).Invoke(null, null);
        }

        static List<T> Kayitlar<T>() where T : EnBaseModel => Velrevex.Interface.Data.ReadRam<T>(x => !x.Silinmis);
    }
}
