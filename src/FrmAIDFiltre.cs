using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Onburo.Views;
using Velrevex.Interface;

namespace Velrevex.Crm
{
    /// <summary>
    /// The filter strip above one grid of FrmAID: a day, a VIP code and a name part. "Arr" lists the guests arriving
    /// that day, "Dep" those leaving that day, "In" those staying that night; the grid gets the AIDMusteriView rows.
    /// </summary>
    public class FrmAIDFiltre : XtraUserControl
    {
        readonly GridControl grid;
        readonly string tip;
        readonly DateEdit dtGun = new DateEdit { Name = "dtGun", Width = 110 };
        readonly LookUpEdit lkpVip = new LookUpEdit { Name = "lkpVip", Width = 160 };
        readonly TextEdit txtAd = new TextEdit { Name = "txtAd", Width = 180 };
        readonly SimpleButton btnListele = new SimpleButton { Name = "btnListele", Text = "Listele", Width = 80, Height = 23 };

        public FrmAIDFiltre(GridControl grid, string tip)
        {
            this.grid = grid;
            this.tip = tip;
            Height = 34;

            var vipler = new List<Vip> { new Vip { Adi = "Hepsi ...", Kodu = "0", Id = 0 } };
            vipler.AddRange(Interface.Data.ReadRam<Vip>(x => !x.Silinmis).OrderBy(x => x.Adi));
            lkpVip.Properties.DataSource = vipler;
            lkpVip.Properties.DisplayMember = "Adi";
            lkpVip.Properties.ValueMember = "Id";
            lkpVip.EditValue = 0;
            dtGun.EditValue = OnburoParams.OnburoTarihi.Date;

            var satir = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Padding = new Padding(2) };
            satir.Controls.Add(Etiket(tip == "Arr" ? "Geliş Tarihi" : tip == "Dep" ? "Ayrılış Tarihi" : "Konaklama Tarihi"));
            satir.Controls.Add(dtGun);
            satir.Controls.Add(Etiket("VIP"));
            satir.Controls.Add(lkpVip);
            satir.Controls.Add(Etiket("Misafir"));
            satir.Controls.Add(txtAd);
            satir.Controls.Add(btnListele);
            Controls.Add(satir);

            btnListele.Click += (s, e) => Listele();
            Listele();
        }

        static LabelControl Etiket(string metin) => new LabelControl { Text = metin, Padding = new Padding(0, 5, 0, 0) };

        /// <summary>Puts the guests of the chosen day (and VIP code and name part, where i finds I and İ alike) into the grid, by room.</summary>
        void Listele()
        {
            var gun = dtGun.EditValue == null ? OnburoParams.OnburoTarihi.Date : dtGun.DateTime.Date;
            var vipId = Convert.ToInt32(lkpVip.EditValue ?? 0);
            var ad = (txtAd.Text ?? "").Trim().ToUpperInvariant().Replace('İ', 'I');

            var satirlar = Interface.Data.ReadSrv<AIDMusteriView>(x =>
                    (tip == "Arr" ? x.CinTarih.Date == gun
                     : tip == "Dep" ? x.CoutTarih.Date == gun
                     : x.CinTarih.Date <= gun && x.CoutTarih.Date > gun)
                    && (vipId == 0 || x.VipId == vipId)
                    && (ad == "" || (x.Adsoyad ?? "").ToUpperInvariant().Replace('İ', 'I').Contains(ad)))
                .OrderBy(x => x.OdaAdi).ThenBy(x => x.Adsoyad).ToList();
            grid.DataSource = satirlar;
        }
    }
}
