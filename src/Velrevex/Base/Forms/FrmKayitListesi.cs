using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Interface;
using Velrevex.IoC;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// The records of an edit screen's entity, from the menu: a new record or the chosen one opens in the edit
    /// screen; its grid reads the list again when a record of the entity is saved.
    /// </summary>
    public class FrmKayitListesi : BaseListeForm
    {
        readonly MenuEkrani ekran;
        public readonly VelrevexGridControl velrevexGridControl1 = new VelrevexGridControl { Name = "velrevexGridControl1", Dock = DockStyle.Fill };

        public FrmKayitListesi(MenuEkrani ekran)
        {
            this.ekran = ekran;
            Name = "FrmKayitListesi";
            Text = ekran.Baslik;
            ClientSize = new System.Drawing.Size(1000, 600);
            Controls.Add(velrevexGridControl1);
            velrevexGridControl1.BringToFront();
            var pre = (IAsyaPredicate)GetType().GetMethod(nameof(Silinmemisler)).MakeGenericMethod(ekran.Entity).Invoke(null, null);
            velrevexGridControl1.Glink = new LinkIlist { DataSource = pre, defaultislem = new DIsl(typeof(IEdit), ekran.Entity, null), VeriTip = LinkVeriTipi.Liste };
        }

        /// <summary>The records of the entity that are not deleted.</summary>
        public static IAsyaPredicate Silinmemisler<T>() where T : EnBaseModel => new AsyaPre<T>(() => x => !x.Silinmis);

        protected internal override IEnumerable<(string Baslik, Type Islem, EventHandler Calistir)> Islemler()
        {
            yield return ("Kapat", null, OnKapat);
            yield return ("Aç", null, (s, e) => FormAcici.Calistir(velrevexGridControl1.Glink.defaultislem, velrevexGridControl1.gvListe.GetFocusedRow()));
            yield return ("Yeni", typeof(IEkle), (s, e) => FormAcici.DuzenlemeAc(ekran.Entity, 0, null, this));
        }
    }
}
