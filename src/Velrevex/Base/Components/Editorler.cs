using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Velrevex.Data.Model;

namespace Velrevex.Base.Components
{
    // The program's editors: the DevExpress editors of the same kind, bound through their DataBindings.
    public class TextEditAsya : TextEdit { }
    public class VelrevexTextEdit : TextEdit { }
    public class MemoEditAsya : MemoEdit { }
    public class DateEditAsya : DateEdit { }
    public class VelrevexDateEdit : DateEdit { }
    public class CheckEditAsya : CheckEdit { }
    /// <summary>A combo box; with no items of its own it lists the values of the enum its EditValue is bound to.</summary>
    public class ComboBoxEditAsya : ComboBoxEdit
    {
        protected override void OnCreateControl()
        {
            var b = DataBindings["EditValue"];
            System.ComponentModel.PropertyDescriptor p = null;
            var props = b == null || Properties.Items.Count > 0 ? null : ListBindingHelper.GetListItemProperties(b.DataSource);
            foreach (var ad in b?.BindingMemberInfo.BindingMember.Split('.') ?? new string[0])
            {
                p = props?.Find(ad, true);
                props = p == null ? null : System.ComponentModel.TypeDescriptor.GetProperties(p.PropertyType);
            }
            var tip = p == null ? null : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (tip != null && tip.IsEnum) foreach (var v in Enum.GetValues(tip)) Properties.Items.Add(v);
            base.OnCreateControl();
        }
    }
    public partial class LookUpEditAsya : LookUpEdit { }
    public class CheckedComboBoxEditAsya : CheckedComboBoxEdit { }
    public class VelrevexLabel : LabelControl { }

    /// <summary>
    /// A popup container editor whose chosen ids are <see cref="DataSource"/>. Bound by its DataSource to a record's id
    /// list named as the plural of an entity (<c>CrmSaglikSemptomlar</c>: <c>CrmSaglikSemptom</c>), its popup lists that
    /// entity's records to tick (<see cref="PopupSecim.dsyukle"/>); the ticked ids go back to the record on closing.
    /// </summary>
    public class PopupContainerEditAsya : PopupContainerEdit
    {
        object dataSource;

        public PopupContainerEditAsya() : base(new RepositoryItemPopupContainerEditAsya())
        {
            CloseUp += (s, e) =>
            {
                if (!e.AcceptValue || Properties.PopupControl == null) return;
                dataSource = Properties.SeciliListe();
                DataBindings["DataSource"]?.WriteValue();
            };
        }

        public new RepositoryItemPopupContainerEditAsya Properties => (RepositoryItemPopupContainerEditAsya)base.Properties;

        /// <summary>The chosen ids, comma separated (as the record stores them).</summary>
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Isaretle(); }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            var alan = DataBindings["DataSource"]?.BindingMemberInfo.BindingField;
            if (Properties.PopupControl != null || alan == null) return;
            var ad = Regex.Replace(alan, "(lar|ler)$", "");
            var tip = Velrevex.Data.Context.EntityMeta.AllEntities().FirstOrDefault(t => t.Name == ad && typeof(BaseModelTanim).IsAssignableFrom(t));
            if (tip == null) return;
            typeof(PopupSecim).GetMethod(nameof(PopupSecim.dsyukle)).MakeGenericMethod(tip).Invoke(null, new object[] { Properties });
            Isaretle();
        }

        /// <summary>Ticks the chosen ids in the popup's list and shows their names.</summary>
        void Isaretle()
        {
            if (Properties.PopupControl != null) EditValue = Properties.Isaretle(Properties.SeciliListeIdList());
        }
    }

    public class RepositoryItemPopupContainerEditAsya : DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit
    {
        /// <summary>The ids chosen in the editor.</summary>
        public List<int> SeciliListeIdList() =>
            ((OwnerEdit as PopupContainerEditAsya)?.DataSource as string ?? "").Split(',').Where(x => int.TryParse(x, out _)).Select(int.Parse).ToList();
    }

    /// <summary>A button of a screen; the Designer also tags it with the action it stands for (kept, not acted on).</summary>
    public class VelrevexSimpleButton : SimpleButton
    {
        public bool AlternateIslem { get; set; }
        public object ButonActionIzin { get; set; }
        public int InterfaceId { get; set; }
        public int TabloId { get; set; }
        public LayoutControlItem layoutitem { get; set; }
    }

    /// <summary>
    /// The layout of an edit screen. Its data source is the screen's binding source: setting a record
    /// (rather than another binding source) puts the record into that binding source, so the bound editors show it.
    /// While the screen's Designer code runs, its editors have no binding context, so their bindings are checked once
    /// the screen is built and its binding sources are initialised (Mono checks a binding at once, even against a
    /// binding source that is still initialising).
    /// </summary>
    public class VelrevexDataLayoutControl : DevExpress.XtraDataLayout.DataLayoutControl
    {
        bool kuruluyor;

        public override void BeginInit() { kuruluyor = true; base.BeginInit(); }

        public override BindingContext BindingContext
        {
            get => kuruluyor ? null : base.BindingContext;
            set => base.BindingContext = value;
        }

        protected override void OnCreateControl()
        {
            if (kuruluyor) { kuruluyor = false; OnBindingContextChanged(EventArgs.Empty); }
            base.OnCreateControl();
        }

        public new object DataSource
        {
            get => base.DataSource;
            set
            {
                if (base.DataSource is BindingSource bs && !(value is BindingSource)) bs.DataSource = value;
                else base.DataSource = value;
            }
        }
    }
}
