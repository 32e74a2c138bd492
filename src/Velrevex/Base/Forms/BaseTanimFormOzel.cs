using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using Velrevex.Base.Components;
using Velrevex.Interface;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// Base of the edit screens. A screen opens on a <see cref="LinkIViewModel"/>: its record is read (or made new)
    /// into <see cref="baseentity"/>/<see cref="AnaModel"/>, copied to <see cref="ViewModel"/> by <see cref="BasedenView"/>
    /// and bound by <see cref="DataSourceAt"/>. Save writes the record to the database, delete marks it deleted.
    /// </summary>
    public partial class BaseTanimFormOzel : BaseForm, IHataAlici, IDataUpdateAlici
    {
        protected LinkIViewModel entity;
        public EnBaseModel baseentity;
        public IBaseModel AnaModel;
        public IViewModel ViewModel;
        /// <summary>Set when the screen edits a record of another screen's context: that screen saves it.</summary>
        protected bool kaydetsiz;
        Task okuma;

        protected VelrevexDataLayoutControl velrevexDataLayoutControl1;
        protected LayoutControlGroup layoutControlGroup1;
        protected PanelControl pcNavigation;
        protected DataNavigator ListeNavigator;

        public BaseTanimFormOzel()
        {
            SuspendLayout();
            layoutControlGroup1 = new LayoutControlGroup { Name = "layoutControlGroup1" };
            velrevexDataLayoutControl1 = new VelrevexDataLayoutControl { Name = "velrevexDataLayoutControl1", Dock = DockStyle.Fill, Root = layoutControlGroup1 };
            ListeNavigator = new DataNavigator { Name = "ListeNavigator", Dock = DockStyle.Fill };
            pcNavigation = new PanelControl { Name = "pcNavigation", Dock = DockStyle.Bottom, Height = 31 };
            pcNavigation.Controls.Add(ListeNavigator);
            Controls.Add(velrevexDataLayoutControl1);
            Controls.Add(pcNavigation);
            velrevexDataLayoutControl1.BringToFront();
            ResumeLayout(false);
            Load += (s, e) => OkumayiBitir();
        }

        /// <summary>The screen's entity type, where the screen reads through <see cref="AsenkronOku"/>.</summary>
        protected virtual Type GetEntityType() => baseentity?.GetType();

        /// <summary>The navigations the screen wants read with its record (every navigation is joined up here).</summary>
        protected virtual string[] GetIncler() => null;

        /// <summary>Reads the record the link names; screens call <see cref="baseentityoku2{T}"/> with their entity type.</summary>
        public virtual void baseentityoku(LinkIViewModel entity) =>
            SetModel(GenelStaticler.AsyaData.CreateModel(GetEntityType(), entity));

        public void baseentityoku2<T>(LinkIViewModel entity) where T : EnBaseModel =>
            SetModel((T)GenelStaticler.AsyaData.CreateModel(typeof(T), entity));

        void SetModel(EnBaseModel model)
        {
            baseentity = model;
            AnaModel = model;
            OkumadanSonra();
        }

        /// <summary>Starts reading the record of <see cref="entity"/> while the screen builds; it is bound when the screen loads.</summary>
        protected void AsenkronOku() => okuma = Task.Run(() => baseentityoku(entity));

        void OkumayiBitir()
        {
            if (okuma == null) return;
            okuma.GetAwaiter().GetResult();
            okuma = null;
            BasedenView();
            DataSourceAt();
            if (!IsDisposed) IcBaglamalariYenile();
            EkraniDoldur(baseentity);
        }

        /// <summary>
        /// Mono leaves a nested binding ("BakimMakinaAna.Aciklama") on the record its binding source held when the binding
        /// was made: each such binding's inner binding source is pointed at its member again, outer ones first (its bindings
        /// suspended meanwhile, as the source briefly lists the outer record), then its bindings read the member's values.
        /// </summary>
        void IcBaglamalariYenile()
        {
            var yenilenen = new HashSet<BindingSource>();
            void Yenile(BindingSource ic)
            {
                if (!yenilenen.Add(ic)) return;
                if (ic.DataSource is BindingSource dis && dis.DataMember != "") Yenile(dis);
                var uye = ic.DataMember;
                ic.CurrencyManager.SuspendBinding();
                ic.DataMember = "";
                ic.DataMember = uye;
                ic.CurrencyManager.ResumeBinding();
                ic.ResetBindings(false);
            }
            foreach (var b in AltKontroller(this).SelectMany(c => c.DataBindings.Cast<Binding>()).ToList())
                if (b.BindingMemberInfo.BindingPath != "" && (b.BindingManagerBase as CurrencyManager)?.List is BindingSource ic) Yenile(ic);
        }

        protected virtual void OkumadanSonra() { }

        public virtual void BasedenView() => ViewModel = AnaModel;

        public virtual void DataSourceAt() => velrevexDataLayoutControl1.DataSource = ViewModel;

        public virtual void EkraniDoldur(EnBaseModel modelBase) { }

        /// <summary>A screen that opens on no record (it keeps its own settings row) offers only Kapat.</summary>
        protected internal override IEnumerable<(string Baslik, Type Islem, EventHandler Calistir)> Islemler()
        {
            yield return ("Kapat", null, OnKapat);
            if (AnaModel == null && entity == null) yield break;
            yield return ("Sil", null, OnSil);
            yield return ("Mail", null, IMailGonder);
            yield return ("Kaydet", null, OnKaydet);
            yield return ("Yeni", typeof(IEkle), OnYeni);
        }

        /// <summary>Writes the record with what its context holds, and tells the user.</summary>
        public virtual void OnKaydet(object sender, EventArgs e)
        {
            Validate();
            // Mono's Validate leaves no control: a grid's edited row is left here (checked by ValidateRow); one that is not valid stops the save
            if (AltKontroller(this).OfType<GridControl>().Select(g => g.MainView).OfType<ColumnView>().Any(v => { v.CloseEditor(); return v.FocusedRowModified && !v.UpdateCurrentRow(); })) return;
            if (kaydetsiz) { Close(); return; }
            var model = (EnBaseModel)AnaModel;
            model.GuncellemeTarihi = DateTime.Now;
            model.IzciId = OnburoParams.KullaniciId;
            if (model.SirketId == null) model.SirketId = OnburoParams.Sid;
            var context = (Velrevex.Data.Context.VelrevexContext)model.GetRep()._dbContext;
            if (model.Id == 0) context.SetOf(model.GetType()).Ekle(model);
            context.SaveChanges();
            GenelStaticler.UserMessages.MesajVer("Kayıt Başarılı");
        }

        /// <summary>Marks the record deleted, after the user confirms, and closes the screen.</summary>
        public virtual void OnSil(object sender, EventArgs e)
        {
            var model = (EnBaseModel)AnaModel;
            if (model == null || model.Id == 0) { Close(); return; }
            if (!model.SilmeOnayi()) return;
            model.Silinmis = true;
            model.GuncellemeTarihi = DateTime.Now;
            if (!kaydetsiz) model.GetRep()._dbContext.SaveChanges();
            Close();
        }

        /// <summary>Opens the same screen on a new record.</summary>
        void OnYeni(object sender, EventArgs e) =>
            FormAcici.DuzenlemeAc(AnaModel?.GetType() ?? GetEntityType(), 0, null);

        /// <summary>Sends the record's fields by e-mail to the address the user gives.</summary>
        public virtual void IMailGonder(object sender, EventArgs e)
        {
            var kime = Microsoft.VisualBasic.Interaction.InputBox("E-posta adresi", Text, "");
            if (string.IsNullOrWhiteSpace(kime) || AnaModel == null) return;
            var alanlar = AnaModel.GetType().GetProperties().Where(p => Velrevex.Data.Context.EntityMeta.IsScalar(p.PropertyType))
                .Select(p => $"{p.Name}: {p.GetValue(AnaModel)}");
            Eposta.Gonder(kime, Text, string.Join(Environment.NewLine, alanlar));
        }

        /// <summary>A validation error of the record: shown in the screen's message list.</summary>
        public void HataAl(string hata)
        {
            listBoxControl1.Items.Add(hata);
            panel1.Width = 250;
        }
    }
}
