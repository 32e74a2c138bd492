using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Velrevex.Base.Components
{
    // The program's editors: the DevExpress editors of the same kind, bound through their DataBindings.
    public class TextEditAsya : TextEdit { }
    public class VelrevexTextEdit : TextEdit { }
    public class MemoEditAsya : MemoEdit { }
    public class DateEditAsya : DateEdit { }
    public class VelrevexDateEdit : DateEdit { }
    public class CheckEditAsya : CheckEdit { }
    public class ComboBoxEditAsya : ComboBoxEdit { }

    /// <summary>
    /// A lookup. Bound to a record's "XId" field while its screen gave it no list, it lists the X records not deleted
    /// (shown by Adi, valued by Id).
    /// </summary>
    public class LookUpEditAsya : LookUpEdit
    {
        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            var alan = DataBindings["EditValue"]?.BindingMemberInfo.BindingField;
            if (Properties.DataSource != null || BindingContext == null || alan == null || !alan.EndsWith("Id")) return;
            var tip = typeof(Interface.EnBaseModel).Assembly.GetTypes().FirstOrDefault(t => t.Name == alan.Substring(0, alan.Length - 2) && typeof(Interface.EnBaseModel).IsAssignableFrom(t));
            if (tip == null) return;
            if (string.IsNullOrEmpty(Properties.DisplayMember)) Properties.DisplayMember = "Adi";
            if (string.IsNullOrEmpty(Properties.ValueMember)) Properties.ValueMember = "Id";
            var oku = typeof(Interface.Data).GetMethods().First(m => m.Name == "ReadRam" && m.GetParameters()[0].ParameterType != typeof(int?));
            Properties.DataSource = ((IEnumerable)oku.MakeGenericMethod(tip).Invoke(null, new object[] { null })).Cast<Interface.EnBaseModel>().Where(x => !x.Silinmis).ToList();
        }
    }
    public class CheckedComboBoxEditAsya : CheckedComboBoxEdit { }
    public class VelrevexLabel : LabelControl { }

    /// <summary>A popup container editor whose list comes from <see cref="DataSource"/>.</summary>
    public class PopupContainerEditAsya : PopupContainerEdit
    {
        public object DataSource { get; set; }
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
