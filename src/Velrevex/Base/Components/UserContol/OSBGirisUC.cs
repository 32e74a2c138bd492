/*
 * Lets the user edit a comment record's lines in a grid with two buttons above it. Setting
 * DataSource binds the list, builds the grid's columns and then attaches lookups read from the
 * in-memory data. Adding a line needs an IList data source and a CrmYorumAna in SingleDataSource;
 * deleting uses the grid's own row deletion.
 */
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Velrevex.Data.Model.Crm;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// The lines of a guest comment (MGB) record: an editable grid of <see cref="DataSource"/> (the record's
    /// CrmYorumSiralar) with lookups of source, department and notice type; "Satır Ekle" adds a line to the record
    /// <see cref="SingleDataSource"/>, "Satır Sil" deletes the chosen ones (a saved line is marked deleted).
    /// </summary>
    public class OSBGirisUC : XtraUserControl
    {
        public readonly VelrevexEditableGridviewInheritance grdSiralar = new VelrevexEditableGridviewInheritance { Name = "grdSiralar", Dock = DockStyle.Fill };
        object dataSource;
        /// <summary>
        /// Holds one lookup editor per column name, reused each time the data source is set again.
        /// </summary>
        readonly System.Collections.Generic.Dictionary<string, RepositoryItemLookUpEdit> lookuplar = new System.Collections.Generic.Dictionary<string, RepositoryItemLookUpEdit>();

        public OSBGirisUC()
        {
            var butonlar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            // Each button's name is btn plus its caption without spaces, e.g. btnSatırEkle.
            foreach (var (ad, islem) in new (string, System.Action)[] { ("Satır Ekle", SatirEkle), ("Satır Sil", grdSiralar.DeleteSelectedRows) })
            {
                var b = new VelrevexSimpleButton { Name = "btn" + ad.Replace(" ", ""), Text = ad, Width = 90 };
                b.Click += (s, e) => islem();
                butonlar.Controls.Add(b);
            }
            // The fill grid is added before the top-docked panel because WinForms docks
            // later-added controls first, so the panel takes its strip and the grid takes the
            // rest.
            Controls.Add(grdSiralar);
            Controls.Add(butonlar);
            foreach (var kolon in new[] { "Id", "SirketId", "GuncellemeTarihi", "IzciId", "CrmYorumAnaId", "KullaniciId", "Silinmis" })
                grdSiralar.AddHiddenColumns(kolon);
            grdSiralar.ShowDeletedRows = false;
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                grdSiralar.DataSource = value;
                // The columns must exist before the lookups are attached, because Lookup skips any
                // column it cannot find.
                grdSiralar.ForceInitialize();
                Lookup("CrmYorumKaynakId", Interface.Data.ReadRam<CrmYorumKaynak>(x => !x.Silinmis));
                Lookup("CrmDepartmanId", Interface.Data.ReadRam<CrmDepartman>(x => !x.Silinmis && !x.Secilemez));
                Lookup("CrmBildirimTurId", Interface.Data.ReadRam<CrmBildirimTur>(x => !x.Silinmis));
            }
        }

        /// <summary>The record the lines belong to.</summary>
        public object SingleDataSource { get; set; }

        void Lookup(string kolon, IList kayitlar)
        {
            var c = grdSiralar.GetView().Columns[kolon];
            if (c == null) return;
            // The editor is created and added to RepositoryItems only once per column; later calls
            // only replace its records.
            if (!lookuplar.TryGetValue(kolon, out var lookup))
            {
                lookuplar[kolon] = lookup = new RepositoryItemLookUpEdit { ValueMember = "Id", DisplayMember = "Adi", NullText = "" };
                lookup.Columns.Add(new LookUpColumnInfo("Adi", "Adi"));
                grdSiralar.RepositoryItems.Add(lookup);
            }
            lookup.DataSource = kayitlar;
            c.ColumnEdit = lookup;
        }

        void SatirEkle()
        {
            if (!(dataSource is IList satirlar) || !(SingleDataSource is CrmYorumAna ana)) return;
            // The new line points at its record by both reference and Id, and takes the record's
            // SirketId.
            satirlar.Add(new CrmYorumSira { CrmYorumAna = ana, CrmYorumAnaId = ana.Id, SirketId = ana.SirketId });
            grdSiralar.RefreshDataSource();
            // Focuses the last row, where the added line appears after the refresh.
            grdSiralar.GetView().FocusedRowHandle = grdSiralar.GetView().RowCount - 1;
        }
    }
}
