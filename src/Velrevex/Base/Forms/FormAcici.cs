using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Interface;
using Velrevex.IoC;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// Opens screens: an entity's edit screen on a record, a list screen as it is; each is owned by the window it was opened
    /// from, so it shows in front of that window.
    /// </summary>
    public static class FormAcici
    {
        /// <summary>
        /// The edit screen bound to <paramref name="entityTipi"/>, opened on the record <paramref name="id"/> (0: a new one), owned by
        /// <paramref name="sahip"/> (null: the active window).
        /// </summary>
        public static Form DuzenlemeAc(Type entityTipi, int id, IAsyaParam param, Form sahip = null)
        {
            var formTipi = CompositionRoot.Get(entityTipi)
                ?? throw new InvalidOperationException($"{entityTipi.Name} için ekran yok");
            var idler = new Dictionary<Type, int>();
            if (id != 0) idler[entityTipi] = id;
            var form = (Form)Activator.CreateInstance(formTipi, new LinkIViewModel(entityTipi, idler, param ?? new BasitParams()));
            form.Show(sahip ?? Form.ActiveForm);
            return form;
        }

        /// <summary>
        /// A grid row's action: IEdit opens the row's record in its edit screen (nothing when no screen edits that model). A table row is of
        /// <paramref name="tip"/>, the screen's row type, and names its record by "id" or "&lt;type&gt;_id"; a table whose action names a model
        /// (FrmCrmHrk's lists) opens its rows through the screen's own double-click handlers.
        /// </summary>
        public static Form Calistir(DIsl islem, object satir, Type tip = null)
        {
            if (islem?.Islem != typeof(IEdit) || satir == null) return null;
            if (islem.Model != null && CompositionRoot.Get(islem.Model) == null) return null;
            if (satir is EnBaseModel model)
                return DuzenlemeAc(islem.Model ?? model.GetType(), model.Id, islem.Parametreler);
            if (satir is DataRowView drv && islem.Model == null && tip != null)
            {
                var kolon = new[] { "Id", "id", tip.Name.ToLowerInvariant() + "_id" }.FirstOrDefault(drv.Row.Table.Columns.Contains);
                return kolon == null ? null : DuzenlemeAc(tip, Convert.ToInt32(drv[kolon]), islem.Parametreler);
            }
            return null;
        }

        /// <summary>A menu screen: an edit screen opens on the list of its entity's records, any other screen as it is.</summary>
        public static Form MenuAc(MenuEkrani ekran)
        {
            var form = ekran.Entity != null ? new FrmKayitListesi(ekran) : (Form)Activator.CreateInstance(ekran.Form);
            ekran.Acilis?.Invoke(form);
            form.Show(Form.ActiveForm);
            return form;
        }
    }
}
