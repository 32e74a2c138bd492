/*
 * Grants or revokes one user's access to rows of one of three source tables, stored as
 * ArizaTakipIzin records keyed by user, table id and row id. The Listele button fixes the user and
 * source in _klnc and _tabloId, fills the left grid with all candidate rows and the right grid
 * with the rows the user already holds. Context-menu actions on either grid pass the checked rows
 * through Seciliİzin to IzinEkle or IzinSil. Those expand hierarchical sources to their
 * sub-records, write grants through the shared repository and refresh the right grid. Removal only
 * sets Silinmis, and adding reactivates such rows before inserting new ones.
 */
using Velrevex.Base.Components;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Crm
{
    using Data = Velrevex.Interface.Data;

    public partial class FrmArizaTakipIzin : Velrevex.Base.Forms.BaseForm
    {
        /// <summary>
        /// Id of the user whose grants are listed and edited, used as the KullaniciId filter in
        /// every grant query. It is null when the user lookup holds 0.
        /// </summary>
        int? _klnc = null;
        /// <summary>
        /// Source selector: 1 is Departman, 2 is BolumYer, 3 is IstipiTum. It stays 0 until a
        /// listing succeeds, and with 0 every switch in this form falls to its default and does
        /// nothing.
        /// </summary>
        int _tabloId = 0;
        /// <summary>
        /// Created in Init over datastatic._dbContextyeni. GetContext returns this repository's own
        /// context object, so rows changed through GetContext belong to the same context the
        /// repository saves.
        /// </summary>
        IRepository<ArizaTakipIzin> repository;
        public FrmArizaTakipIzin()
        {
            InitializeComponent();
            // Init configures controls created by InitializeComponent, so it must run second.
            Init();
        }
        public VelrevexContext GetContext
        {
            get
            {
                // The as cast yields null if the repository's context is not a VelrevexContext.
                return repository._dbContext as VelrevexContext;
            }
        }
        void Init()
        {


            var kullaniciListesi = new List<Kullanici>();
            // Only non-deleted users, with their Musteri navigation included, feed the lookup. It
            // shows Kodu and its EditValue is the user Id that BtnListele_Click casts to int.
            var kullanicilar = Data.ReadSrv<Kullanici>(x => x.Silinmis == false, new string[] { "Musteri" }).ToList();
            kullaniciListesi.AddRange(kullanicilar);

            lkpKullanici.Properties.DataSource = kullaniciListesi;
            CrmFormMethotlari.LookUpKolonGizle(lkpKullanici, "AdSoyad", "Kodu");
            lkpKullanici.Properties.DisplayMember = "Kodu";
            lkpKullanici.Properties.ValueMember = "Id";
            // The Id values of this lookup are the source numbers that BtnListele_Click copies
            // into _tabloId.
            lkpTablo.Properties.DataSource = CrmFormMethotlari.ArizaTakipLookUpDoldur();
            lkpTablo.Properties.DisplayMember = "Ad";
            lkpTablo.Properties.ValueMember = "Id";
            btnListele.Click += BtnListele_Click;

            repository = new Repository<ArizaTakipIzin>(datastatic._dbContextyeni);
            gridView1.ShowFindPanel();
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsBehavior.Editable = false;
            // Both grids share popupMenu1, and each PopupMenuShowing handler decides which of the
            // two menu buttons is visible.
            gridView1.PopupMenuShowing += GridView1_PopupMenuShowing;
            barButtonAktar.ItemClick += BarButtonAktar_ItemClick;



            //right
            gridView2.ShowFindPanel();
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.OptionsFind.AlwaysVisible = true;
            gridView2.OptionsBehavior.Editable = false;
            gridView2.PopupMenuShowing += GridView2_PopupMenuShowing;
            barButtonKullaniciIzin.ItemClick += BarButtonKullaniciIzin_ItemClick;

        }

        private void BarButtonAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the checkbox selection that GridDoldur enables on the left grid.
            var selectedRows = gridView1.GetSelectedRows();
            if (selectedRows.Count() == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Lütfen İzin Seçiniz.");
                return;
            }
            // Nothing is written unless the user answers Yes.
            var durum = GenelStaticler.UserMessages.MesajVer("Seçili İzinleri Eklemek İstediğinize Emin Misiniz ?", AsyaMessageBoxButtons.YesNo, AsyaMessageBoxIcon.Question);
            if (durum == DialogResultAsya.Yes)
            {
                splashScreenManager1.ShowWaitForm();
                // The type argument must match the row type GridDoldur bound to the left grid for
                // this _tabloId, because Seciliİzin casts each row to it. Passing barButtonAktar
                // makes Seciliİzin add grants.
                switch (_tabloId)
                {
                    case 1:
                        Seciliİzin<Departman>(gridView1, barButtonAktar);
                        break;
                    case 2:
                        Seciliİzin<BolumYer>(gridView1, barButtonAktar);
                        break;
                    case 3:
                        Seciliİzin<IstipiTum>(gridView1, barButtonAktar);
                        break;
                    default:
                        break;
                }
                // Selection is cleared after the grants are written so the same rows are not sent
                // again by accident.
                gridView1.ClearSelection();
                splashScreenManager1.CloseWaitForm();
            }
        }

        private void BarButtonKullaniciIzin_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the checkbox selection that KayitliIzinleriDoldur enables on the right grid.
            var selectedRows = gridView2.GetSelectedRows();
            if (selectedRows.Count() == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Lütfen Silmek için Kullanıcıya Verilen İzinleri Seçiniz.");
                return;
            }
            var durum = GenelStaticler.UserMessages.MesajVer("Kullanıcıya Verilen İzinleri  Çıkartmak İstediğinize Emin Misiniz ?", AsyaMessageBoxButtons.YesNo, AsyaMessageBoxIcon.Question);
            if (durum == DialogResultAsya.Yes)
            {
                splashScreenManager1.ShowWaitForm();
                // Passing barButtonKullaniciIzin makes Seciliİzin route each checked row to
                // IzinSil.
                switch (_tabloId)
                {
                    case 1:
                        Seciliİzin<Departman>(gridView2, barButtonKullaniciIzin);

                        break;
                    case 2:
                        Seciliİzin<BolumYer>(gridView2, barButtonKullaniciIzin);

                        break;
                    case 3:
                        Seciliİzin<IstipiTum>(gridView2, barButtonKullaniciIzin);

                        break;
                    default:
                        break;
                }
                gridView2.ClearSelection();
                splashScreenManager1.CloseWaitForm();

            }
        }

        private void GridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu opens only for a click on a row; elsewhere this handler shows nothing.
            if (e.HitInfo.InRow)
            {
                barButtonKullaniciIzin.Visibility = BarItemVisibility.Never;
                barButtonAktar.Visibility = BarItemVisibility.Always;
                var gridView = gridView1;
                int satirHandle = gridView.FocusedRowHandle;
                var pos = MousePosition;
                popupMenu1.ShowPopup(pos);
            }
        }
        private void GridView2_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Mirror of GridView1_PopupMenuShowing: here only the remove button stays visible.
            if (e.HitInfo.InRow)
            {
                barButtonKullaniciIzin.Visibility = BarItemVisibility.Always;
                barButtonAktar.Visibility = BarItemVisibility.Never;
                var gridView = gridView2;
                int satirHandle = gridView.FocusedRowHandle;
                var pos = MousePosition;
                popupMenu1.ShowPopup(pos);
            }
        }

        private void BtnListele_Click(object sender, EventArgs e)
        {
            // Grids are emptied before any check, so a failed check below leaves both grids blank.
            ResetGrid();
            if (lkpKullanici.EditValue == null)
            {
                GenelStaticler.UserMessages.MesajVer("Lütfen Önce Kullanıcı Seçin...");
                return;
            }
            // A user value of 0 passes and sets _klnc to null, so grants are then read and written
            // with a null user id.
            int kullaniciId = (int)lkpKullanici.EditValue;
            if (kullaniciId != 0)
            {
                var kullanici = Data.ReadSrv<Kullanici>(x => x.Silinmis == false && x.Id == kullaniciId).FirstOrDefault();
                if (kullanici == null)
                {
                    GenelStaticler.UserMessages.MesajVer("Kullanıcı Bulunamadı");
                    return;
                }
                // The user is stored before the source is checked; if that check fails, the new
                // user stays paired with the previous _tabloId.
                _klnc = kullanici.Id;
            }
            else
            {
                _klnc = null;
            }

            if (lkpTablo.EditValue == null)
            {
                GenelStaticler.UserMessages.MesajVer("Veri Kaynağı Bulunamadı");
                return;
            }
            int secTabloId = (int)lkpTablo.EditValue;
            if (secTabloId == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Veri Kaynağı Bulunamadı");
                return;
            }
            // The left grid is filled first, then the right one. The 0 passed on is not read by
            // KayitliIzinleriDoldur.
            _tabloId = secTabloId;
            GridDoldur();
            KayitliIzinleriDoldur(0);
        }
        void IzinSil(int Id)
        {
            // Department grants are removed for the given id alone, while the two hierarchical
            // sources remove the id together with the sub-records returned by altBolumYerler or
            // altIstipTümler.
            switch (_tabloId)
            {
                case 1:
                    int[] departmanIdleri = { Id };
                    GenericGenericIzinSil<Departman>(departmanIdleri);

                    break;
                case 2:
                    var bolumYerIdleri = altBolumYerler(Id);
                    GenericGenericIzinSil<BolumYer>(bolumYerIdleri);
                    break;
                case 3:
                    var istipIdleri = altIstipTümler(Id);
                    GenericGenericIzinSil<IstipiTum>(istipIdleri);
                    break;
                default:
                    break;

            }
        }
        void GenericGenericIzinSil<T>(int[] Idler) where T : EnBaseModel
        {
            // Matches grant rows whatever their Silinmis value and only sets the flag, so rows
            // stay in the table; Save runs once per row.
            var list = GetContext.Set<ArizaTakipIzin>().Where(x => x.KullaniciId == _klnc && x.TabloIdsi == _tabloId && Idler.Contains(x.SatirIdsi)).ToList();
            foreach (var item in list)
            {
                item.Silinmis = true;
                repository.Save();
            }
        }
        void IzinEkle(int Id)
        {
            // Same id expansion as IzinSil. The type argument is not used inside GenericIzinEkle,
            // so only the id set decides what is written.
            switch (_tabloId)
            {
                case 1:
                    int[] departmanIdleri = { Id };
                    GenericIzinEkle<Departman>(departmanIdleri);
                    break;
                case 2:
                    var bolumYerIdleri = altBolumYerler(Id);
                    GenericIzinEkle<BolumYer>(bolumYerIdleri);
                    break;
                case 3:
                    var istipIdleri = altIstipTümler(Id);
                    GenericIzinEkle<BolumYer>(istipIdleri);
                    break;
                default:
                    break;
            }
            // The right grid is refreshed after each added row, and Seciliİzin refreshes it again
            // once its loop ends.
            KayitliIzinleriDoldur(Id);
        }
        /// <summary>
        /// Example with ids {5,6,7}, where 5 has an active grant, 6 a soft-deleted one and 7 none:
        /// the first step leaves {6,7}, the second reactivates 6 and leaves {7}, and the last step
        /// inserts a row for 7.
        /// </summary>
        void GenericIzinEkle<T>(int[] Idler) where T : EnBaseModel
        {
            // Ids in the set that already have an active grant for this user and source are
            // dropped from the set; the other ids are still restored or added below.
            var hasRecord = repository.GetAll(x => x.KullaniciId == _klnc && x.TabloIdsi == _tabloId && Idler.Contains(x.SatirIdsi) && x.Silinmis == false);
            if (hasRecord.Count() != 0)
            {
                var aktifIdler = hasRecord.Select(x => x.SatirIdsi).ToList();
                Idler = Idler.Where(x => !aktifIdler.Contains(x)).ToArray();
            }

            // If any soft-deleted grant exists for the set, every matching row is reactivated and
            // its id is dropped from the set. Ids that never had a row get a new one below.
            var silinmisIzinler = repository.GetAll(x => x.KullaniciId == _klnc && x.TabloIdsi == _tabloId && Idler.Contains(x.SatirIdsi) && x.Silinmis == true);
            if (silinmisIzinler.Count() != 0)
            {
                var listeyeEkle = GetContext.Set<ArizaTakipIzin>().Where(x => x.KullaniciId == _klnc && x.TabloIdsi == _tabloId && Idler.Contains(x.SatirIdsi)).ToList();
                foreach (var item in listeyeEkle)
                {
                    item.Silinmis = false;
                    repository.Save();
                }
                Idler = Idler.Except(listeyeEkle.Select(x => x.SatirIdsi)).ToArray();
            }


            var lst = repository.GetAllAttachli(x => x.KullaniciId == _klnc && x.TabloIdsi == _tabloId).ToList();
            if (Idler.Count() != 0)
            {
                for (int i = 0; i < Idler.Length; i++)
                {
                    // One new grant per id, owned by the current company and the selected user and
                    // source. Rows are only inserted for ids that have no grant row yet.
                    ArizaTakipIzin yeniIzin = new ArizaTakipIzin
                    {
                        Silinmis = false,
                        SirketId = OnburoParams.Sid,
                        KullaniciId = _klnc,
                        SatirIdsi = Idler[i],
                        TabloIdsi = _tabloId,
                    };
                    lst.Add(yeniIzin);
                    repository.Add(yeniIzin);
                }
            }
            // One Save commits every Add made in the loop.
            repository.Save();
        }

        void KayitliIzinleriDoldur(int secilenId)
        {
            // All three sources call IzinleriDol, which switches on _tabloId itself; with any
            // other value the right grid keeps its current data.
            switch (_tabloId)
            {
                case 1:
                    IzinleriDol(secilenId);
                    break;
                case 2:
                    IzinleriDol(secilenId);
                    break;
                case 3:
                    IzinleriDol(secilenId);
                    break;
                default:
                    break;
            }

            // This checkbox selection is what BarButtonKullaniciIzin_ItemClick reads.
            gridView2.OptionsSelection.MultiSelect = true;
            gridView2.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
        }
        void IzinleriDol(int secId)
        {
            // Active grants give the row ids, which then select the source rows to list. The type
            // filters match GridDoldur, so a granted sub-record that is not Bölüm or not Talep is
            // stored but not listed.
            var source = GetContext.Set<ArizaTakipIzin>().Where(x => x.KullaniciId == _klnc && x.TabloIdsi == _tabloId && x.Silinmis == false).ToList();
            var secilenSatirIdleri = source.Select(izin => izin.SatirIdsi).ToArray();
            switch (_tabloId)
            {
                case 1:
                    grdVerilenIzinler.DataSource = Data.ReadSrv<Departman>(x => x.Silinmis == false && secilenSatirIdleri.Contains(x.Id)).ToList();
                    break;
                case 2:
                    grdVerilenIzinler.DataSource = Data.ReadSrv<BolumYer>(x => x.Silinmis == false && secilenSatirIdleri.Contains(x.Id) && x.BolumYerOda == BolumYerOda.Bölüm).ToList();
                    break;
                case 3:
                    grdVerilenIzinler.DataSource = Data.ReadSrv<IstipiTum>(x => x.Silinmis == false && secilenSatirIdleri.Contains(x.Id) && x.Istipi == Istipi.Talep).ToList();
                    break;

                default:
                    break;
            }
            // Column settings are applied again because the right grid's DataSource was just
            // replaced.
            VerilenIzinListeKolonResetle();
        }
        void ResetGrid()
        {
            // Clearing both sources keeps rows of a previous user or source from showing while a
            // new listing is checked.
            grdTumIzinler.DataSource = null;
            grdVerilenIzinler.DataSource = null;
        }
        void GridDoldur()
        {
            switch (_tabloId)
            {
                case 1:
                    // The same column names are passed for the left and right views, so both grids
                    // show a source's rows alike; BolumYer passes Adi only.
                    grdTumIzinler.DataSource = Data.ReadSrv<Departman>(x => x.Silinmis == false).ToList();
                    CrmFormMethotlari.GridKolonGizle(gridView1, "Kodu", "Adi");

                    CrmFormMethotlari.GridKolonGizle(gridView2, "Kodu", "Adi");

                    break;
                case 2:
                    grdTumIzinler.DataSource = Data.ReadSrv<BolumYer>(x => x.Silinmis == false && x.BolumYerOda == BolumYerOda.Bölüm).ToList();

                    CrmFormMethotlari.GridKolonGizle(gridView1, "Adi");

                    CrmFormMethotlari.GridKolonGizle(gridView2, "Adi");
                    break;
                case 3:
                    grdTumIzinler.DataSource = Data.ReadSrv<IstipiTum>(x => x.Silinmis == false && x.Istipi == Istipi.Talep).ToList();
                    CrmFormMethotlari.GridKolonGizle(gridView1, "Kodu", "Adi");

                    CrmFormMethotlari.GridKolonGizle(gridView2, "Kodu", "Adi");

                    break;
                default:
                    break;
            }

            // Enables the checkbox selection that BarButtonAktar_ItemClick reads.
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;

        }
        void VerilenIzinListeKolonResetle()
        {
            // Uses the same column names per source as GridDoldur.
            switch (_tabloId)
            {
                case 1:
                    CrmFormMethotlari.GridKolonGizle(gridView2, "Kodu", "Adi");
                    break;
                case 2:
                    CrmFormMethotlari.GridKolonGizle(gridView2, "Adi");
                    break;
                case 3:
                    CrmFormMethotlari.GridKolonGizle(gridView2, "Kodu", "Adi");
                    break;
                default:
                    break;
            }
        }
        void Seciliİzin<T>(GridView gridView, BarButtonItem barButtonItem) where T : BaseModelTanim
        {
            // Works for either grid, because the button argument, not the grid, chooses between
            // IzinEkle and IzinSil.
            var selectedRows = gridView.GetSelectedRows();

            for (int i = 0; i < selectedRows.Length; i++)
            {
                var rowHandle = selectedRows[i];
                // Negative handles are skipped; in the XtraGrid these denote group rows and other
                // non-data rows.
                if (rowHandle >= 0)
                {
                    T secilen = gridView.GetRow(rowHandle) as T;
                    // Only a button named barButtonAktar adds grants; any other button removes
                    // them.
                    if (barButtonItem.Name == "barButtonAktar")
                    {
                        IzinEkle(secilen.Id);
                    }
                    else
                    {
                        IzinSil(secilen.Id);
                    }
                }
            }
            // After all rows are handled the right grid is reloaded once more.
            KayitliIzinleriDoldur(0);
        }
        void IzinleriDoldur(int secId)
        {
            // Same query, grid binding and column reset as IzinleriDol; secId is not read.
            var source = GetContext.Set<ArizaTakipIzin>().Where(x => x.KullaniciId == _klnc && x.TabloIdsi == _tabloId && x.Silinmis == false).ToList();
            var secilenSatirIdleri = source.Select(izin => izin.SatirIdsi).ToArray();
            switch (_tabloId)
            {
                case 1:
                    grdVerilenIzinler.DataSource = Data.ReadSrv<Departman>(x => x.Silinmis == false && secilenSatirIdleri.Contains(x.Id)).ToList();
                    break;
                case 2:
                    grdVerilenIzinler.DataSource = Data.ReadSrv<BolumYer>(x => x.Silinmis == false && secilenSatirIdleri.Contains(x.Id) && x.BolumYerOda == BolumYerOda.Bölüm).ToList();
                    break;
                case 3:
                    grdVerilenIzinler.DataSource = Data.ReadSrv<IstipiTum>(x => x.Silinmis == false && secilenSatirIdleri.Contains(x.Id) && x.Istipi == Istipi.Talep).ToList();
                    break;

                default:
                    break;
            }
            VerilenIzinListeKolonResetle();
        }
        /// <summary>
        /// Walks two levels below id through UstBolumYerId and then adds the record itself.
        /// Example: id 10 with children 11 and 12, where 11 has a child 20, gives {11, 20, 12, 10};
        /// deeper levels are not collected.
        /// </summary>
        int[] altBolumYerler(int id)
        {
            List<BolumYer> lst1 = new List<BolumYer>();
            var lst = Data.ReadWrite<BolumYer>(x => x.Silinmis == false && x.UstBolumYerId == id).DataList.ToList();
            foreach (var item in lst)
            {
                lst1.Add(item);
                var altKayitlar = Data.ReadWrite<BolumYer>(x => x.Silinmis == false && x.UstBolumYerId == item.Id).DataList.ToList();
                lst1.AddRange(altKayitlar);
            }
            // The requested record itself is added last, so it is part of the set as long as it is
            // not deleted.
            lst1.Add(Data.ReadWrite<BolumYer>(x => x.Silinmis == false && x.Id == id).DataList.FirstOrDefault());
            var idler = lst1.Select(x => x.Id).ToArray();
            return idler;
        }
        /// <summary>
        /// Same two-level walk as altBolumYerler, following UstIstipiTumId over IstipiTum records,
        /// with the record itself appended last.
        /// </summary>
        int[] altIstipTümler(int id)
        {
            List<IstipiTum> lst1 = new List<IstipiTum>();
            var lst = Data.ReadWrite<IstipiTum>(x => x.Silinmis == false && x.UstIstipiTumId == id).DataList.ToList();
            foreach (var item in lst)
            {
                lst1.Add(item);
                var altKayitlar = Data.ReadWrite<IstipiTum>(x => x.Silinmis == false && x.UstIstipiTumId == item.Id).DataList.ToList();
                lst1.AddRange(altKayitlar);
            }
            lst1.Add(Data.ReadWrite<IstipiTum>(x => x.Silinmis == false && x.Id == id).DataList.FirstOrDefault());
            var idler = lst1.Select(x => x.Id).ToArray();
            return idler;
        }

    }
}
