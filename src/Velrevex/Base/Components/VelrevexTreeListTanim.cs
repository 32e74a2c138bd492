/*
 * Shows a flat list of T records as a tree and edits them through one Entity Framework context.
 * SetToMain runs after DataSourceExternal, the parent and level properties and the level mappings
 * are set; it picks the context and builds the tree. Selecting a node rebuilds the editors on the
 * right, bound to that record. Adding, deleting and saving each end by rebuilding the tree from
 * the list, and the selection is kept by reference.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Context;
using Velrevex.Interface;

namespace Velrevex.Base.Components
{
    /// <summary>Which levels of a tree show a column.</summary>
    public class NodeBindColumModelList
    {
        public string ColumnName { get; set; }
        public List<int> Enums { get; set; } = new List<int>();
    }

    public class NewObjectEventArgs : EventArgs
    {
        public NewObjectEventArgs(object newObject) { NewObject = newObject; }
        public object NewObject { get; }
    }

    public delegate void NewObjectEventHandler(object source, NewObjectEventArgs args);

    /// <summary>
    /// Edits a hierarchy of <typeparamref name="T"/> records (parent by <see cref="ParentField"/>, level by the enum
    /// property <see cref="EnumTypeAsString"/>): the tree on the left, the chosen record's fields on the right (name,
    /// code and the visible columns its level shows), and add-root, add-child, delete and save.
    /// </summary>
    public class VelrevexTreeListTanim<T> : XtraUserControl where T : EnBaseModel, new()
    {
        readonly TreeView agac = new TreeView { Dock = DockStyle.Fill, HideSelection = false, Name = "agac" };
        readonly FlowLayoutPanel alanlar = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true, WrapContents = false, Name = "alanlar" };
        /// <summary>
        /// Maps a parent level to a child level, both held as the level enum's integer values and
        /// filled by EnumMappingAdd.
        /// </summary>
        readonly Dictionary<int, int> altSeviye = new Dictionary<int, int>();
        readonly List<string> gorunenKolonlar = new List<string>();
        DbContext context;

        public string ParentField { get; set; }
        public string KeyField { get; set; }
        public Type EnumType { get; set; }
        public string EnumTypeAsString { get; set; }
        public MenuModul EnumModul { get; set; }
        public List<NodeBindColumModelList> NodeBindToColumnList { get; } = new List<NodeBindColumModelList>();
        public List<T> DataSourceExternal { get; set; }
        public event NewObjectEventHandler AddedNewObjectEvent;

        public VelrevexTreeListTanim()
        {
            var bolme = new SplitContainer { Width = 1000, SplitterDistance = 300, FixedPanel = FixedPanel.Panel1, Dock = DockStyle.Fill };
            bolme.Panel1.Controls.Add(agac);
            bolme.Panel2.Controls.Add(alanlar);
            var butonlar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40 };
            // With nothing selected, Alt Ekle passes null and so adds a root.
            foreach (var (ad, islem) in new (string, Action)[] { ("Kök Ekle", () => Ekle(null)), ("Alt Ekle", () => Ekle(Secili)), ("Sil", Sil), ("Kaydet", Kaydet) })
            {
                var b = new VelrevexSimpleButton { Text = ad, Name = "btn" + ad.Replace(" ", ""), Width = 100 };
                b.Click += (s, e) => islem();
                butonlar.Controls.Add(b);
            }
            Controls.Add(bolme);
            Controls.Add(butonlar);
            agac.AfterSelect += (s, e) => AlanlariGoster(Secili);
        }

        public T Secili => agac.SelectedNode?.Tag as T;

        /// <summary>Records of level <paramref name="ust"/> take children of level <paramref name="alt"/>.</summary>
        public void EnumMappingAdd(string ust, string alt) => altSeviye[int.Parse(ust)] = int.Parse(alt);

        public void AddVisibleColumns(string kolon) => gorunenKolonlar.Add(kolon);

        /// <summary>Builds the tree from <see cref="DataSourceExternal"/>.</summary>
        public void SetToMain()
        {
            // Uses the _dbContext reached through the first record's GetRep(), or a new
            // VelrevexContext when the list is empty; new records are added to it, and its
            // SaveChanges writes every change.
            context = (DataSourceExternal.FirstOrDefault()?.GetRep()._dbContext) ?? new VelrevexContext();
            AgaciKur();
        }

        PropertyInfo Ozellik(string ad) => typeof(T).GetProperty(ad);
        int Seviye(T kayit) => Convert.ToInt32(Ozellik(EnumTypeAsString).GetValue(kayit));
        int? Ust(T kayit) => (int?)Ozellik(ParentField).GetValue(kayit);

        void AgaciKur()
        {
            // The selected record is found again by reference among the rebuilt nodes.
            var secili = Secili;
            agac.BeginUpdate();
            agac.Nodes.Clear();
            var kayitlar = DataSourceExternal.Where(x => !x.Silinmis).ToList();
            void Dallar(TreeNodeCollection yer, int? ust)
            {
                foreach (var k in kayitlar.Where(x => Ust(x) == ust))
                {
                    var dugum = new TreeNode(Yazi(k)) { Tag = k };
                    yer.Add(dugum);
                    // A record with Id 0 is not searched for children; Ekle calls Kaydet on an
                    // unsaved parent before it sets the child's parent Id.
                    if (k.Id != 0) Dallar(dugum.Nodes, k.Id);
                    if (ReferenceEquals(k, secili)) agac.SelectedNode = dugum;
                }
            }
            Dallar(agac.Nodes, null);
            agac.ExpandAll();
            agac.EndUpdate();
        }

        static string Yazi(T kayit) => (kayit as Velrevex.Data.Model.BaseModelTanim)?.Adi ?? kayit.ToString();

        void AlanlariGoster(T kayit)
        {
            alanlar.Controls.Clear();
            if (kayit == null) return;
            var seviye = Seviye(kayit);
            // Kodu and Adi always come first. A visible column is added unless it has an entry in
            // NodeBindToColumnList whose Enums lack this level: an entry with Enums {1, 2} hides
            // the column on level 3, and a column with no entry shows on every level.
            var kolonlar = new[] { "Kodu", "Adi" }.Concat(gorunenKolonlar.Where(k =>
                NodeBindToColumnList.FirstOrDefault(n => n.ColumnName == k)?.Enums.Contains(seviye) ?? true));
            foreach (var kolon in kolonlar.Where(k => Ozellik(k) != null))
            {
                var tip = Nullable.GetUnderlyingType(Ozellik(kolon).PropertyType) ?? Ozellik(kolon).PropertyType;
                // A bool or bool? column gets a check box that carries its own caption; every
                // other column gets a text box under a label.
                BaseEdit editor = tip == typeof(bool) ? new CheckEdit { Text = kolon } : (BaseEdit)new TextEdit();
                editor.Name = kolon;
                editor.Width = 250;
                // Edits go into the record through the binding; Kaydet calls Validate first, so a
                // pending edit is written before the save.
                editor.DataBindings.Add(new Binding("EditValue", kayit, kolon, true));
                if (!(editor is CheckEdit)) alanlar.Controls.Add(new LabelControl { Text = kolon });
                alanlar.Controls.Add(editor);
            }
        }

        void Ekle(T ust)
        {
            if (ust != null && ust.Id == 0) Kaydet();
            var yeni = new T { SirketId = OnburoParams.Sid };
            // A root takes the smallest mapped parent level, or 0 when there are no mappings. A
            // child takes the level mapped from its parent's level, or else its parent's own
            // level. With mappings 1→2 and 2→3, a root is level 1, a child of level 2 is level 3,
            // and a child of level 3 stays at level 3.
            var seviye = ust == null ? altSeviye.Keys.DefaultIfEmpty(0).Min() : altSeviye.TryGetValue(Seviye(ust), out var s) ? s : Seviye(ust);
            var seviyeTipi = Ozellik(EnumTypeAsString).PropertyType;
            // Enum.ToObject needs the enum type itself, so a nullable level property is unwrapped
            // first.
            Ozellik(EnumTypeAsString).SetValue(yeni, Enum.ToObject(Nullable.GetUnderlyingType(seviyeTipi) ?? seviyeTipi, seviye));
            if (ust != null) Ozellik(ParentField).SetValue(yeni, ust.Id);
            if (yeni is Velrevex.Data.Model.BaseModelTanim tanim) tanim.Adi = "Yeni";
            context.Set<T>().Add(yeni);
            DataSourceExternal.Add(yeni);
            // Handlers get the record after it has joined the context and the list, and before the
            // tree is rebuilt.
            AddedNewObjectEvent?.Invoke(this, new NewObjectEventArgs(yeni));
            AgaciKur();
            agac.SelectedNode = Bul(agac.Nodes, yeni);
        }

        /// <summary>
        /// Searches depth-first by reference and returns null when no node holds the record.
        /// </summary>
        static TreeNode Bul(TreeNodeCollection yer, T kayit) =>
            yer.Cast<TreeNode>().Select(n => ReferenceEquals(n.Tag, kayit) ? n : Bul(n.Nodes, kayit)).FirstOrDefault(n => n != null);

        void Sil()
        {
            var kayit = Secili;
            if (kayit == null || !GenelStaticler.UserMessages.SoruSor(Yazi(kayit) + " silinsin mi?", "Sil")) return;
            void Isaretle(T k)
            {
                k.Silinmis = true;
                // Children are looked up over the whole list, deleted ones included, and each is
                // marked in turn down the tree.
                if (k.Id != 0) DataSourceExternal.Where(x => Ust(x) == k.Id).ToList().ForEach(Isaretle);
            }
            Isaretle(kayit);
            Kaydet();
        }

        void Kaydet()
        {
            Validate();
            // Only records without a GuncellemeTarihi get the current time; records that have one
            // keep it.
            foreach (var k in DataSourceExternal) k.GuncellemeTarihi = k.GuncellemeTarihi ?? DateTime.Now;
            context.SaveChanges();
            AgaciKur();
        }
    }
}
