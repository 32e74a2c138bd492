/*
 * Searches in-house guests by name and lets the user pick one. BtnAra_Click checks the search box,
 * then MisafirAra joins guest-night, customer, night, room and the reservations from RezVer, and
 * binds the resulting MusteriAraView rows to the grid. Clicking a row's "Seçim" link puts that row
 * in FormResult and closes the form with OK. _CinType is read only when a search runs, and it
 * narrows which reservation statuses count.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Onburo.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Interface;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;

namespace Velrevex.Crm
{
    public partial class MusteriAra : BaseForm
    {
        /// <summary>
        /// When true, RezVer keeps only reservations in Girildi status; otherwise
        /// SecilenFisKaydedildi is accepted too. It stays false with the parameterless constructor.
        /// </summary>
        private bool _CinType { get; set; }

        private void Init()
        {
            InitializeComponent();
            // Replaces the caption "Müşteri Ara" set in InitializeComponent.
            Text = @"Misafir Ara";
            btnAra.Click += BtnAra_Click;
            // An unbound column placed after the designer columns; its field is empty in every
            // row, so the editor's NullText is what shows as the link.
            gridView1.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Name = "Oda Seç", Caption = "Sec", FieldName = "Secim", VisibleIndex = 99 });
            var rep = new RepositoryItemHyperLinkEdit();
            rep.NullText = "Seçim";
            rep.Click += SecBtn_Click;
            // Editing must be allowed, or the hyperlink editor never receives the click that runs
            // SecBtn_Click.
            gridView1.Columns["Secim"].OptionsColumn.AllowEdit = true;
            gridView1.Columns["Secim"].ColumnEdit = rep;
            ActiveControl = txtAra;
        }

        public MusteriAra()
        {
            Init();
        }

        public MusteriAra(bool CinType)
        {
            Init();
            // Set after Init, which is harmless because nothing reads it until a search runs.
            _CinType = CinType;
        }

        /// <summary>
        /// form result
        /// </summary>
        public MusteriAraView FormResult { get; set; } = null;

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            FormResult = null;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void BtnAra_Click(object sender, EventArgs e)
        {
            // A null or empty box shows a message instead of searching.
            if (txtAra.EditValue != null && !string.IsNullOrEmpty(txtAra.EditValue.ToString()))
            {
                splashScreenManager1.ShowWaitForm();
                var rlist = MisafirAra(txtAra.EditValue.ToString());
                musteriAraViewBindingSource.DataSource = rlist;
                splashScreenManager1.CloseWaitForm();
            }
            else GenelStaticler.UserMessages.MesajVer("Aranacak Misafir İçin Ad Soyad yada Ad Soyadının Bir Bölümünü Girin");
        }

        private List<Rez> RezVer()
        {
            // The cut-off is the front-office date moved by KacGunGeri days, e.g. day 10 with
            // KacGunGeri -3 gives day 7. Only reservations checking out on or after it are kept.
            var dt = OnburoParams.OnburoTarihi.AddDays(OnburoParams.KacGunGeri);
            if (_CinType) return Interface.Data.ReadRam<Rez>(s =>
             s.Silinmis == false &&
             s.Turu == RezTurleri.Normal &&
             s.Tipi != RezTipleri.Blok &&
             s.CoutTarih >= dt &&
             s.Status == RezDurum.Girildi
            );

            return Interface.Data.ReadRam<Rez>(s =>
             s.Silinmis == false &&
             s.Turu == RezTurleri.Normal &&
             s.Tipi != RezTipleri.Blok &&
             (s.Status == RezDurum.Girildi || s.Status == RezDurum.SecilenFisKaydedildi) &&
             s.CoutTarih >= dt
            );
        }

        /// <summary>
        /// tabloda seçili kaydı form resulta atar
        /// </summary>
        private void SecBtn_Click(object sender, EventArgs e)
        {
            // With no focused data row the cast gives null, so FormResult is null even though OK
            // is returned.
            var res = gridView1.GetRow(gridView1.FocusedRowHandle) as MusteriAraView;
            FormResult = res;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private List<Velrevex.Data.Model.Crm.Views.MusteriAraView> MisafirAra(string aranacakAd)
        {
            if (!string.IsNullOrEmpty(aranacakAd))
            {
                var min = OnburoParams.OnburoTarihi.AddDays(OnburoParams.KacGunGeri);
                var gclmlr = Velrevex.Data.Context.VelrevexDbManager.Instance.GetTableList<Geceleme>();
                var gclmMstrler = Velrevex.Data.Context.VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>();
                var mstrler = Velrevex.Data.Context.VelrevexDbManager.Instance.GetTableList<Musteri>();
                var odalar = Velrevex.Data.Context.VelrevexDbManager.Instance.GetTableList<Oda>();
                var rzrvlar = RezVer();

                // Inner joins drop a guest-night row if its customer, night, reservation or room
                // is missing from the lists. The Gun filter keeps only nights whose day equals
                // NullDay.
                var dt = (from r in gclmMstrler
                          join mstr in mstrler on r.MusteriId equals mstr.Id
                          join gclm in gclmlr on r.GecelemeId equals gclm.Id
                          join rzrv in rzrvlar on gclm.RezId equals rzrv.Id
                          join od in odalar on gclm.OdaId equals od.Id
                          where gclm.Gun == GenelStaticler.NullDay
                          select new { mstr, od, rzrv });

                // The term is upper-cased with the invariant and with the Turkish culture, so a
                // typed i finds names stored with I or with İ; Contains compares ordinally.
                var arananInvariant = aranacakAd.ToUpperInvariant();
                var arananTurkce = aranacakAd.ToUpper(new CultureInfo("tr-TR"));
                var gv = dt.Where(x => x.mstr.Adsoyad.Contains(arananInvariant) || x.mstr.Adsoyad.Contains(arananTurkce)).ToList();

                // OnbReferansId follows the user's reference source: the room's own reference, or
                // that of the room's location. Any other setting gives null.
                var rlist = gv.Select(fD => new Velrevex.Data.Model.Crm.Views.MusteriAraView
                {
                    Ad = fD.mstr.Ad,
                    Soyad = fD.mstr.Soyadi,
                    Cintarih = fD.rzrv.CinTarih,
                    Couttarih = fD.rzrv.CoutTarih,
                    DogumTarihi = fD.mstr.DogumTarihi,
                    MusteriId = fD.mstr.Id,
                    OdaAdi = fD.od.Adi,
                    OdaId = fD.od.Id,
                    RezId = fD.rzrv.Id,
                    RezTipi = fD.rzrv.Status,
                    OnbReferansId = Kullanici.RefNereden == ReferansNereden.Oda ? Interface.Data.ReadRam<Oda>(fD.od.Id)?.OnbReferansId :
                    Kullanici.RefNereden == ReferansNereden.OdaKonum ? Interface.Data.ReadRam<OdaKonum>(Interface.Data.ReadRam<Oda>(fD.od.Id)?.OdaKonumId)?.OnbReferansId : null
                }).ToList();

                // When this parameter holds true and the user has a reference list, rows with no
                // reference or one outside that list are dropped.
                if (CrmParam.GetParam(CrmParamTip.DHREKTAKILEREC) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.DHREKTAKILEREC)) &&
                    Kullanici.KulYetkiliRefler != null)
                {
                    int[] kullaniciIzinliReferanslar = Kullanici.KulYetkiliRefler;
                    // Each OrderBy re-sorts stably, so the final order is check-in date
                    // descending, then surname, then first name.
                    return rlist.Where(x => x.OnbReferansId != null && kullaniciIzinliReferanslar.Contains((int)x.OnbReferansId))
                     .OrderBy(x => x.Ad).OrderBy(x => x.Soyad).OrderByDescending(x => x.Cintarih).ToList();
                }
                else
                    return rlist.OrderBy(x => x.Ad).OrderBy(x => x.Soyad).OrderByDescending(x => x.Cintarih).ToList();
            }

            // Only reached for an empty term, which BtnAra_Click never passes.
            return null;
        }
    }
}
