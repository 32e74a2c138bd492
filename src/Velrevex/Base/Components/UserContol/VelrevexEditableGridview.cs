using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Base.Components;
using Velrevex.Interface;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>A row's validation in an editable grid.</summary>
    public class ValidationEventArgs : EventArgs
    {
        public ValidationEventArgs(object row) { Row = row; }
        public object Row { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void ValidationEventHandler(object source, ValidationEventArgs args);

    /// <summary>
    /// An editable grid over a record's child list (a collection property bound through <see cref="DataSourceAsya"/> or
    /// <c>DataSource</c>). Each foreign key column <c>XId</c> whose row type has the navigation <c>X</c> gets a lookup
    /// of X's records (<see cref="LookupCollection"/>); deleting a saved row marks it deleted.
    /// </summary>
    public class VelrevexEditableGridviewInheritance : VelrevexGridControl
    {
        readonly Dictionary<string, Type> donusumler = new Dictionary<string, Type>();
        readonly List<string> gizliKolonlar = new List<string>();
        bool yuklendi, showDeletedRows = true;

        public VelrevexEditableGridviewInheritance()
        {
            gvListe.OptionsBehavior.Editable = true;
            DataSourceChanged += (s, e) => { if (IsHandleCreated) ForceInitialize(); };
            gvListe.ValidateRow += (s, e) =>
            {
                var args = new ValidationEventArgs(e.Row);
                OnValidation?.Invoke(this, args);
                e.Valid = args.Valid;
                if (!args.Valid) e.ErrorText = args.ErrorText;
                else OnAfterSuccessValidation?.Invoke(this, args);
            };
        }

        /// <summary>Lookups by foreign key column name.</summary>
        public Dictionary<string, RepositoryItemLookUpEdit> LookupCollection { get; } = new Dictionary<string, RepositoryItemLookUpEdit>();

        public object DataSourceAsya { get => DataSource; set => DataSource = value; }
        /// <summary>false: the rows marked deleted are not shown (set at any time).</summary>
        public bool ShowDeletedRows { get => showDeletedRows; set { showDeletedRows = value; SilinmisleriGizle(); } }
        public bool CanBeEditable { get => gvListe.OptionsBehavior.Editable; set => GetView().OptionsBehavior.Editable = value; }
        public bool PreventDefaultValidateRow { get; set; }
        public object Repository { get; set; }
        public object ViewHolder { get; set; }
        public object GrafikAlanlar { get; set; }
        public object GrafikController { get; set; }

        public event ValidationEventHandler OnValidation;
        public event ValidationEventHandler OnAfterSuccessValidation;
        public event EventHandler Load;

        public GridView GetView() => (MainView as GridView) ?? gvListe;

        /// <summary>Its view shows a new-item row (at the bottom) unless the screen turns it off (<see cref="InitNewRow"/>).</summary>
        public override DevExpress.XtraGrid.Views.Base.BaseView MainView
        {
            get => base.MainView;
            set { if (value is GridView g) g.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom; base.MainView = value; }
        }

        /// <summary>
        /// Once the Designer has added its columns and its binding source is ready, the columns and lookups are built
        /// (a screen may reach them before it shows).
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            if (DataSource is ISupportInitializeNotification bs && !bs.IsInitialized) bs.Initialized += (s, e) => ForceInitialize();
            else ForceInitialize();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (yuklendi) return;
            yuklendi = true;
            ForceInitialize();
            Load?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The navigation <paramref name="ozellik"/> takes its lookup from the records of <paramref name="entity"/>.</summary>
        public void SetPropertyTransform(string ozellik, string entity) =>
            donusumler[ozellik] = Velrevex.Data.Context.EntityMeta.AllEntities().First(t => t.Name == entity);

        public void AddHiddenColumns(string kolon)
        {
            gizliKolonlar.Add(kolon);
            var c = GetView().Columns[kolon];
            if (c != null) c.Visible = false;
        }

        /// <summary>Where the new-row line stands (None: no new rows).</summary>
        public void InitNewRow(NewItemRowPosition yer) => GetView().OptionsView.NewItemRowPosition = yer;

        /// <summary>Builds the columns and the foreign key lookups from the rows' type.</summary>
        public new void ForceInitialize()
        {
            base.ForceInitialize();
            var view = GetView();
            var tip = SatirTipi();
            if (tip == null) return;
            if (view.Columns.Count == 0) view.PopulateColumns();
            foreach (var p in tip.GetProperties())
            {
                var kolon = view.Columns[p.Name];
                if (kolon == null) continue;
                if (!Velrevex.Data.Context.EntityMeta.IsScalar(p.PropertyType) || gizliKolonlar.Contains(p.Name)) kolon.Visible = false;
                var enumTipi = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (enumTipi.IsEnum && kolon.ColumnEdit == null)
                {
                    // An enum column with no editor of its own lists the enum's values.
                    var combo = new RepositoryItemComboBox();
                    foreach (var deger in Enum.GetValues(enumTipi)) combo.Items.Add(deger);
                    RepositoryItems.Add(combo);
                    kolon.ColumnEdit = combo;
                }
                var nav = tip.GetProperty(p.Name.EndsWith("Id") ? p.Name.Substring(0, p.Name.Length - 2) : "");
                if (nav == null || !typeof(EnBaseModel).IsAssignableFrom(nav.PropertyType)) continue;
                var hedef = donusumler.TryGetValue(nav.Name, out var donusum) ? donusum : nav.PropertyType;
                if (!LookupCollection.TryGetValue(p.Name, out var lookup))
                {
                    lookup = new RepositoryItemLookUpEdit { ValueMember = "Id", DisplayMember = "Adi", NullText = "" };
                    lookup.Columns.Add(new LookUpColumnInfo("Kodu", "Kodu"));
                    lookup.Columns.Add(new LookUpColumnInfo("Adi", "Adi"));
                    LookupCollection[p.Name] = lookup;
                    RepositoryItems.Add(lookup);
                }
                lookup.DataSource = Kayitlar(hedef);
                kolon.ColumnEdit = lookup;
            }
            SilinmisleriGizle();
        }

        void SilinmisleriGizle()
        {
            if (!showDeletedRows && SatirTipi()?.GetProperty("Silinmis") != null) GetView().ActiveFilterString = "[Silinmis] = False";
        }

        /// <summary>The lookup of <paramref name="kolon"/> lists the records of the navigation it stands for.</summary>
        public void PrepareLookup<T>(string kolon, GridView view)
        {
            var nav = typeof(T).GetProperty(kolon.Substring(0, kolon.Length - 2));
            if (nav == null || !LookupCollection.TryGetValue(kolon, out var lookup)) return;
            lookup.DataSource = Kayitlar(nav.PropertyType);
            if (view.Columns[kolon] != null) view.Columns[kolon].ColumnEdit = lookup;
        }

        /// <summary>Marks the chosen saved rows deleted and takes the unsaved ones out of the list.</summary>
        public void DeleteSelectedRows()
        {
            var view = GetView();
            var satirlar = view.GetSelectedRows().Select(h => view.GetRow(h)).Where(r => r != null).ToList();
            var liste = ListBindingHelper.GetList(DataSource, DataMember) as IList;
            foreach (var r in satirlar)
            {
                if (r is EnBaseModel m && m.Id != 0) m.Silinmis = true;
                else liste?.Remove(r);
            }
            RefreshDataSource();
        }

        /// <summary>The rows' type (a Designer's binding source holds the type itself).</summary>
        Type SatirTipi() => DataSource is BindingSource bs ? bs.DataSource as Type ?? ListBindingHelper.GetListItemType(bs.DataSource, bs.DataMember)
            : DataSource == null ? null : ListBindingHelper.GetListItemType(DataSource, DataMember);

        static readonly System.Reflection.MethodInfo readRam =
            typeof(Velrevex.Interface.Data).GetMethods().First(m => m.Name == "ReadRam" && m.GetParameters()[0].ParameterType != typeof(int?));

        static object Kayitlar(Type tip) => readRam.MakeGenericMethod(tip).Invoke(null, new object[] { null });
    }

    /// <summary>An editable grid of a record's child list, bound through <see cref="VelrevexEditableGridviewInheritance.DataSourceAsya"/>.</summary>
    public class VelrevexEditableGridview : VelrevexEditableGridviewInheritance { }
}
