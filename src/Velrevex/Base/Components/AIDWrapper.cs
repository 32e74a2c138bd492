/*
 * Shows one guest's stay and the guest-relations records tied to it, and lets the user open or
 * create them. Setting DataSource fills the header label and reloads the grid through Kayitlar,
 * which reads four record sets by reservation and guest. A double click and each "Yeni" button
 * both open an editing screen through FormAcici.DuzenlemeAc, and Yenile reassigns DataSource when
 * that screen closes, so the list is read again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Onburo.Views;
using Velrevex.Interface;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// The detail panel of FrmAID: the chosen guest's stay and the guest-relations records of that stay (surveys,
    /// MGB, health, complaints). A double click opens a record; the buttons open a new one for the guest's room.
    /// </summary>
    public class AIDWrapper : XtraUserControl
    {
        /// <summary>
        /// The keys are the Tur strings Kayitlar writes into each row, and KayitAc maps a row back
        /// to its type by that string, so each key must match its Tur text exactly or the lookup
        /// throws.
        /// </summary>
        static readonly Dictionary<string, Type> turler = new Dictionary<string, Type>
        {
            ["Anket"] = typeof(Anket), ["MGB"] = typeof(CrmYorumAna), ["Sağlık"] = typeof(CrmSaglik), ["Reklamasyon"] = typeof(Reklamasyon)
        };
        AIDMusteriView dataSource;
        readonly LabelControl lblMisafir = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(4) };
        readonly GridControl grdKayitlar = new GridControl { Dock = DockStyle.Fill };
        readonly FlowLayoutPanel butonlar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 60 };

        /// <summary>One record of the stay in the list.</summary>
        public class AIDKayit
        {
            public string Tur { get; set; }
            public DateTime? Tarih { get; set; }
            public string Bilgi { get; set; }
            public int Id { get; set; }
        }

        public AIDWrapper()
        {
            Width = 360;
            // The fill grid is added first so it docks last and takes only the space the label and
            // button strip leave.
            Controls.Add(grdKayitlar);
            Controls.Add(butonlar);
            Controls.Add(lblMisafir);
            foreach (var tur in turler) ButonEkle(tur.Key, tur.Value);
            ((GridView)grdKayitlar.MainView).OptionsBehavior.Editable = false;
            ((GridView)grdKayitlar.MainView).DoubleClick += (s, e) => KayitAc();
            // Stays disabled until a guest is set, so the grid and buttons cannot act on an empty
            // panel.
            Enabled = false;
        }

        /// <summary>The guest row chosen in the list; null clears the panel.</summary>
        public AIDMusteriView DataSource
        {
            get => dataSource;
            set
            {
                // Assigning the same value again still reloads everything; Yenile relies on this
                // to refresh the list.
                dataSource = value;
                Enabled = value != null;
                // The VIP line appears only when VipId is set; if the VIP is not found in memory
                // its name is left blank.
                lblMisafir.Text = value == null ? ""
                    : $"{value.Adsoyad}\nOda: {value.OdaAdi}\n{value.CinTarih:dd.MM.yyyy} - {value.CoutTarih:dd.MM.yyyy}"
                      + (value.VipId != null ? $"\nVIP: {Interface.Data.ReadRam<Vip>(value.VipId)?.Adi}" : "");
                grdKayitlar.DataSource = value == null ? new List<AIDKayit>() : Kayitlar(value);
            }
        }

        static List<AIDKayit> Kayitlar(AIDMusteriView m)
        {
            var liste = new List<AIDKayit>();
            // A new context per call, so each reload queries the database afresh.
            var context = new Velrevex.Data.Context.VelrevexContext();
            liste.AddRange(context.Set<Anket>().Where(x => !x.Silinmis && x.RezId == m.RezId && x.MusteriId == m.MusteriId)
                .Select(x => new AIDKayit { Tur = "Anket", Tarih = x.GirisTarihi, Bilgi = x.FormNo, Id = x.Id }));
            // The text joins the non-deleted lines, e.g. lines "Oda" and "Yemek" give "Oda /
            // Yemek".
            liste.AddRange(context.Set<CrmYorumAna>().Where(x => !x.Silinmis && x.RezId == m.RezId && x.MusteriId == m.MusteriId)
                .Select(x => new AIDKayit { Tur = "MGB", Tarih = x.KayitTarih, Bilgi = string.Join(" / ", x.CrmYorumSiralar.Where(s => !s.Silinmis).Select(s => s.Aciklama)), Id = x.Id }));
            liste.AddRange(context.Set<CrmSaglik>().Where(x => !x.Silinmis && x.RezId == m.RezId && x.MusteriId == m.MusteriId)
                .Select(x => new AIDKayit { Tur = "Sağlık", Tarih = x.KayitTarih, Bilgi = x.Aciklama, Id = x.Id }));
            liste.AddRange(context.Set<Reklamasyon>().Where(x => !x.Silinmis && x.RezId == m.RezId && x.MusteriId == m.MusteriId)
                .Select(x => new AIDKayit { Tur = "Reklamasyon", Tarih = x.KayitTarih, Bilgi = x.Aciklama, Id = x.Id }));
            // Newest first; records with no date sort last, since a null counts as smaller than
            // any date.
            return liste.OrderByDescending(x => x.Tarih).ToList();
        }

        void KayitAc()
        {
            // Only a focused row opens; its id with no parameters opens the existing record.
            if (((GridView)grdKayitlar.MainView).GetFocusedRow() is AIDKayit kayit)
                Yenile(FormAcici.DuzenlemeAc(turler[kayit.Tur], kayit.Id, null));
        }

        /// <summary>A button that opens the screen on a new record for the chosen guest, room and reservation.</summary>
        void ButonEkle(string tur, Type model)
        {
            var buton = new SimpleButton { Text = "Yeni " + tur, Width = 110, Height = 23 };
            buton.Click += (s, e) =>
            {
                // Guards the click in case no guest is set.
                if (dataSource == null) return;
                var param = new BasitParams();
                param.PutParam("Rezid", dataSource.RezId);
                param.PutParam("Odaid", dataSource.OdaId);
                param.PutParam("Musid", dataSource.MusteriId);
                // Id 0 opens a new record, prefilled with the guest's reservation, room and guest
                // ids.
                Yenile(FormAcici.DuzenlemeAc(model, 0, param));
            };
            butonlar.Controls.Add(buton);
        }

        /// <summary>The list is read again when the opened screen closes.</summary>
        void Yenile(Form form) => form.FormClosed += (s, e) => DataSource = dataSource;
    }
}
