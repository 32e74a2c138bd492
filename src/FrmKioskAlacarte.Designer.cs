using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Tile;
using Velrevex.Base.Components;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;

namespace Velrevex.Crm
{
    /// <summary>
    /// The kiosk's à la carte booking for the signed-in room: diners → day → restaurant → section → table, one page
    /// each; the last page books the table.
    /// </summary>
    public partial class FrmKioskAlacarte
    {
        private System.ComponentModel.IContainer components = null;
        readonly ViewKioskLogin login;
        readonly Rezervasyon rezervasyon;
        readonly CrmKioskAyar ayar;
        readonly CrmCommonWorks crmOperationServices = new CrmCommonWorks(datastatic._dbContextyeni);
        int secilenRest, secilenBlm;
        DateTime rezervasyonTarihi;

        NavigationFrame navigationFrame1;
        GridControl gridMisafir, gridGun, gridRest, gridBlm, gridMasa;
        TileView tileView1, gunTile, restTile, bolTile, masaTile;

        public FrmKioskAlacarte(ViewKioskLogin login)
        {
            this.login = login;
            InitializeComponent();
            ayar = Data.ReadSrv<CrmKioskAyar>(x => !x.Silinmis).FirstOrDefault();
            // the guests of the room's stay in house
            var misafirler = new Rezervasyon().OdadaKalancheckInliMusteriler(login.Oda.Id);
            rezervasyon = new Rezervasyon { RezId = misafirler.FirstOrDefault()?.Geceleme.RezId, RezervasyonOdaId = login.Oda.Id };
            gridMisafir.DataSource = misafirler.Select(x => x.Musteri).GroupBy(x => x.Id).Select(x => x.First()).OrderBy(x => x.Adsoyad).ToList();
        }

        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Name = "FrmKioskAlacarte";
            Text = "A La Carte";
            WindowState = FormWindowState.Maximized;
            FormBorderStyle = FormBorderStyle.None;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            navigationFrame1 = new NavigationFrame { Name = "navigationFrame1", Dock = DockStyle.Fill };
            Sayfa(0, "Adsoyad", out gridMisafir, out tileView1, null, PcEx0_Click, PcSag0_Click);
            Sayfa(1, "Ad", out gridGun, out gunTile, PcSol1_Click, PcEx1_Click, PcSag1_Click);
            Sayfa(2, "Adi", out gridRest, out restTile, PcSol2_Click, PcEx2_Click, PcSag2_Click);
            Sayfa(3, "Adi", out gridBlm, out bolTile, PcSol3_Click, PcEx3_Click, PcSag3_Click);
            Sayfa(4, "Adi", out gridMasa, out masaTile, PcSol4_Click, PcEx4_Click, PcSag4_Click);
            Controls.Add(navigationFrame1);
            navigationFrame1.BringToFront();
        }

        /// <summary>A page: the tiles of its choices (one field shown) and its back, exit and next buttons.</summary>
        void Sayfa(int no, string alan, out GridControl grid, out TileView tile, EventHandler sol, EventHandler ex, EventHandler sag)
        {
            var sayfa = new NavigationPage { Name = "navigationPage" + no };
            tile = new TileView { Name = "tile" + no };
            tile.OptionsBehavior.Editable = false;
            tile.Columns.AddVisible(alan);
            grid = new GridControl { Name = "grid" + no, Dock = DockStyle.Fill, MainView = tile };
            var butonlar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 90 };
            void Buton(string ad, Bitmap resim, EventHandler tik)
            {
                if (tik == null) return;
                var b = new VelrevexSimpleButton { Name = ad + no, Size = new Size(120, 80), Text = ad == "pcSol" ? "◄" : ad == "pcEx" ? "X" : "►" };
                b.ImageOptions.Image = resim;
                b.Click += tik;
                butonlar.Controls.Add(b);
            }
            Buton("pcSol", GenelStaticler.SolOkImg, sol);
            Buton("pcEx", GenelStaticler.ExitImg, ex);
            Buton("pcSag", GenelStaticler.SagOkImg, sag);
            sayfa.Controls.Add(grid);
            sayfa.Controls.Add(butonlar);
            navigationFrame1.Pages.Add(sayfa);
        }

        // A page opens with none of its tiles checked.
        void ResetGun() => gunTile.ClearSelection();
        void Resetrestoran() => restTile.ClearSelection();
        void ResetBolum() => bolTile.ClearSelection();
        void ResetMasa() => masaTile.ClearSelection();

        /// <summary>Books the checked table, if it still has room for the party, and closes the kiosk's booking.</summary>
        private void PcSag4_Click(object sender, EventArgs e)
        {
            int[] rows = masaTile.GetCheckedRows();
            var masa = rows.Length == 0 ? null : masaTile.GetRow(rows[0]) as RestoranBolumMasaTanim;
            if (masa == null)
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.LutfenMasaSecin);
                return;
            }
            var model = new ViewRestoranGetir { Pax = rezervasyon.rezMusteriIdleri, Tarih = rezervasyon.RezervasyonTarih, Id = secilenBlm };
            if (!crmOperationServices.CrmAlacarteService.GetMasalar(model, MasaKonumTipi.RestoranMasaTanim).GetData<List<RestoranBolumMasaTanim>>().Any(x => x.Id == masa.Id))
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.MasaBulunamadi);
                return;
            }
            var musteri = Data.ReadRam<Musteri>(rezervasyon.MusteriId);
            rezervasyon.RestoranBolumMasaTanimId = masa.Id;
            rezervasyon.RezervasyonAd = musteri?.Ad;
            rezervasyon.RezervasyonSoyad = musteri?.Soyadi;
            rezervasyon.RezervasyonKayitTarihi = rezervasyon.GuncellemeTarihi = DateTime.Now;
            rezervasyon.SirketId = OnburoParams.Sid;
            rezervasyon.IzciId = OnburoParams.KullaniciId;
            var context = new VelrevexContext();
            context.Set<Rezervasyon>().Add(rezervasyon);
            context.SaveChanges();
            AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(login?.DilId)?.RezervasyonBasarili);
            DialogResult = DialogResult.OK;
        }
    }
}
