/*
 * Lets a user pick a permission group and a data table, then lists every active row of that table
 * in the left grid and the rows already granted to the group in the right grid. Listele stores the
 * chosen group in _grp and the table in _tabloId, and every later query and grid refresh reads
 * these two fields, so Listele must succeed before the menu actions mean anything. Right-clicking
 * a row in either grid opens the one shared popup menu, which offers Aktar on the left grid and
 * removal on the right. Granting creates or revives ArizaTakipIzin rows through the repository,
 * removal marks them Silinmis, and the right grid is then reloaded.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using static Velrevex.Interface.GenelStaticler;
using DevExpress.XtraEditors.Customization;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Crm
{
    using Data = Velrevex.Interface.Data;

    public partial class FrmArizaTakipGrupIzin : BaseForm
    {
        /// <summary>
        /// Repository over ArizaTakipIzin rows, created in Init; GetContext hands out this
        /// repository's own context, so entities loaded through GetContext belong to it.
        /// </summary>
        private IRepository<ArizaTakipIzin> repository;
        /// <summary>
        /// Group id set by Listele; it is null when the placeholder entry with Id 0 is chosen, and
        /// the permission queries then filter on a null group id.
        /// </summary>
        private int? _grp = null;
        /// <summary>
        /// Table kind set by Listele: 1 Departman, 2 BolumYer, 3 and 4 IstipiTum. Any other value
        /// makes the switch statements below do nothing. It stays 0 until Listele succeeds.
        /// </summary>
        private int _tabloId = 0;
        public FrmArizaTakipGrupIzin()
        {
            // InitializeComponent must run first because Init binds data to the controls it
            // creates and subscribes to their events.
            InitializeComponent();
            Init();
        }
        public VelrevexContext GetContext
        {
            get
            {
                // Valid only after Init has assigned repository; it yields null if that context is
                // not a VelrevexContext.
                var data = (repository._dbContext as VelrevexContext);
                return data;
            }
        }

        private void Init()
        {
            // A placeholder entry with Id 0 goes first, so the group lookup always offers a choice
            // that Listele treats as no group.
            List<ATkpGrupIzin> ATkpGrup = new List<ATkpGrupIzin>();
            ATkpGrup.Add(new ATkpGrupIzin { Adi = "İzin Verilecek Grubu Seçin", Id=0 });
            // Only groups not marked Silinmis are offered.
            var gelenler = Data.ReadWrite<ATkpGrupIzin>(x => x.Silinmis == false).DataList.ToList();
            ATkpGrup.AddRange(gelenler);
            lkpGrup.Properties.DataSource = ATkpGrup;
            CrmFormMethotlari.LookUpKolonGizle(lkpGrup, "Adi", "Kodu");
            lkpGrup.Properties.DisplayMember = "Adi";
            lkpGrup.Properties.ValueMember = "Id";

            // The table lookup shows Ad and stores Id; the stored Id becomes _tabloId and drives
            // every switch below.
            lkpTablo.Properties.DataSource = CrmFormMethotlari.ArizaTakipLookUpDoldur();
            lkpTablo.Properties.DisplayMember = "Ad";
            lkpTablo.Properties.ValueMember = "Id";

            btnListele.Click += BtnListele_Click;
            // GetContext reads its context from this repository.
            repository = new Repository<ArizaTakipIzin>(datastatic._dbContextyeni);


            // Both grids get a find panel that is always visible and no group panel; editing stays
            // off, so data changes only through the popup menu actions.
            gridView1.ShowFindPanel();
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsBehavior.Editable = false;
            // Right-clicking the left grid shows the Aktar item, whose handler grants the ticked
            // rows.
            gridView1.PopupMenuShowing += GridView1_PopupMenuShowing;
            barButtonAktar.ItemClick += BarButtonAktar_ItemClick;


            gridView2.ShowFindPanel();
            gridView2.OptionsView.ShowGroupPanel= false;
            gridView2.OptionsFind.AlwaysVisible= true;
            gridView2.OptionsBehavior.Editable= false;
            // Right-clicking the right grid shows the removal item, whose handler removes the
            // group's permission for the ticked rows.
            gridView2.PopupMenuShowing += GridView2_PopupMenuShowing;
            barButtonGrupIzın.ItemClick += BarButtonGrupIzın_ItemClick;
            

        }

        private void BtnListele_Click(object sender, EventArgs e)
        {
            // Both grids are cleared first, so any validation failure below leaves them empty
            // instead of showing data from the previous choice.
            ResetGrid();
            if (lkpGrup.EditValue == null)
            {
                UserMessages.MesajVer("Lütfen Önce Grup Seçin...");
            }
            else
            {
                // EditValue holds the Id of the chosen ATkpGrupIzin; the placeholder gives 0,
                // which skips the database check and sets _grp to null.
                int grupId = (int)lkpGrup.EditValue;
                if (grupId != 0)
                {
                    // Re-reads the group to confirm it still exists and is not marked Silinmis
                    // before accepting it.
                    var grup = Data.ReadSrv<ATkpGrupIzin>(x => x.Silinmis == false && x.Id == grupId).FirstOrDefault();
                    if (grup == null)
                    {
                        UserMessages.MesajVer("Grup Tanımlaması Bulunamadı");
                        return;
                    }
                    else
                        _grp = grup.Id;
                }
                else { _grp = null; }
               
                if(lkpTablo.EditValue == null)
                {
                    UserMessages.MesajVer("Veri Kaynağı Bulunamadı");
                    return;
                }
				else
				{
                    // A table Id of 0 is rejected just like an empty lookup.
                    int tablo = (int)lkpTablo.EditValue;
                    if(tablo == 0)
                    {
                        UserMessages.MesajVer("Veri Kaynağı Bulunamadı");
                        return;
                    }
                    else
                    {
                        // _tabloId must be set before GridDoldur and KayitliIzinleriDoldur, since
                        // both switch on it.
                        _tabloId = tablo;
                        GridDoldur();
                        KayitliIzinleriDoldur(0);
                    }
                    
                }
                
            }
        }

        void IzinSil(int Id)
        {
            // Tables 2 and 3 remove the permission from the row and its sub-rows; tables 1 and 4
            // remove it only from the row itself.
            switch (_tabloId)
            {
                case 1:
                    GenericGenericIzinSil<Departman>(new int[] { Id });
                    break;

                case 2:
                    {
                        int[] Ids = altBolumYerler(Id);
                        GenericGenericIzinSil<BolumYer>(Ids);
                    }
                    break;
                case 3:
                    {
                        int[] Ids = altIstipTümler(Id);
                        GenericGenericIzinSil<IstipiTum>(Ids);
                    }
                    break;
                case 4:
                    GenericGenericIzinSil<IstipiTum>(new int[] { Id });
                    break;
                default:
                    break;
            }
        }

        void GenericGenericIzinSil<T>(int[] Idler) where T : EnBaseModel
        {
            // Loads through GetContext so the rows belong to the repository's context; ids in
            // Idler that have no permission row are skipped.
            var silinecekIzinler = GetContext.Set<ArizaTakipIzin>().Where(x => x.ATkpGrupIzinId == _grp
            && x.TabloIdsi == _tabloId && Idler.Contains(x.SatirIdsi) ).ToList();
            foreach (var item in silinecekIzinler)
            {
                // Removal is a soft delete: the row keeps its ids and GenericIzinEkle can later
                // revive it. Save runs once for each row.
                item.Silinmis = true;
                  _= repository.Save();
            }
        }

        void IzinEkle(int Id)
        {
            // Same expansion as IzinSil: for table 2, picking BolumYer 5 grants 5 and its
            // sub-rows, while table 4 grants only the single IstipiTum.
            switch (_tabloId)
            {
                case 1:
                    GenericIzinEkle<Departman>(new int[] { Id });
                    break;

                case 2:
                    {
                        int[] Ids = altBolumYerler(Id);
                        GenericIzinEkle<BolumYer>(Ids);
                    }
                    break;
                case 3:
                    {
                        int[] Ids = altIstipTümler(Id);
                        GenericIzinEkle<IstipiTum>(Ids);
                    }
                    break;
                case 4:
                    GenericIzinEkle<IstipiTum>(new int[] { Id });
                    break;
                default:
                    break;
            }
            // Refreshes the right grid after each single grant.
            KayitliIzinleriDoldur(Id);

        }

        /// <summary>
        /// Handles each id on its own. Ids with an active permission stay as they are, ids with a
        /// deleted permission are revived, and a new row is created for every id that has none.
        /// </summary>
        void GenericIzinEkle<T>(int[] Idler) where T : EnBaseModel
        {
                    // Ids that already have a row for this group and table, active or deleted.
                    // Example: Idler {3,4,5}, with an active row for 3 and a deleted one for 4,
                    // gives kayitliIdler {3,4} and yeniIdler {5}.
                    var kayitliIdler = repository.GetAll(x => x.ATkpGrupIzinId == _grp
          && x.TabloIdsi == _tabloId && Idler.Contains(x.SatirIdsi)).Select(x => x.SatirIdsi).ToList();
            int[] yeniIdler = Idler.Where(id => !kayitliIdler.Contains(id)).ToArray();
            // Counts only deleted rows; in the example it is 1, so the revival branch runs.
            var seciliIzins = repository.GetAll(x => x.ATkpGrupIzinId == _grp
            && x.TabloIdsi == _tabloId && Idler.Contains(x.SatirIdsi) && x.Silinmis == true).Count();
            if (seciliIzins != 0)
            {
                // Loads all matching rows, active ones too, and marks each as not deleted, so rows
                // 3 and 4 both end up active; each change is saved on its own.
                var izinler = GetContext.Set<ArizaTakipIzin>().Where(x => x.ATkpGrupIzinId == _grp
         && x.TabloIdsi == _tabloId && Idler.Contains(x.SatirIdsi) ).ToList();
                foreach (var izin in izinler)
                {
                    izin.Silinmis = false;
                        _=repository.Save();
                }
               
            }
            if (yeniIdler.Length != 0)
            {
                // Tracked rows for this group and table; each new permission is appended to this
                // list and also added to the repository.
                var sonuc = repository.GetAllAttachli(x => x.ATkpGrupIzinId == _grp && x.TabloIdsi == _tabloId).ToList();

                if (Idler.Length != 0)
                {
                    for (int i = 0; i < yeniIdler.Length; i++)
                    {
                        {
                            // Each new permission records the company from OnburoParams.Sid, the
                            // current group, the row id and the table kind, the same fields the
                            // form's other queries filter on.
                            ArizaTakipIzin yeniIzin = new ArizaTakipIzin()
                            {
                                Silinmis = false,
                                SirketId = OnburoParams.Sid,
                                ATkpGrupIzinId = _grp,
                                SatirIdsi = yeniIdler[i],
                                TabloIdsi = _tabloId
                            };
                            sonuc.Add(yeniIzin);
                            repository.Add(yeniIzin);
                        }
                    }
                
                }
                // A single Save writes all new rows at once, unlike the per-row saves in the
                // revival loop.
                repository.Save();
              
            }

        }
        void KayitliIzinleriDoldur(int secilenId)
        {
            switch (_tabloId)
            {
                case 1:
                    IzinleriDoldur(secilenId);
                    break;

                case 2:
                    IzinleriDoldur(secilenId);
                    break;

                case 3:
                    IzinleriDoldur(secilenId);
                    break;

                case 4:
                    IzinleriDoldur(secilenId);
                    break;

                default:
                    break;
            }
            // Checkbox multi-select is turned on after binding, so the user can tick several
            // granted rows for removal.
            gridView2.OptionsSelection.MultiSelect = true;
            gridView2.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
        }

        void IzinleriDoldur(int secId)
        {
            // Active permission rows of the group and table; their SatirIdsi values decide which
            // entity rows the right grid shows.
            var sonuc = GetContext.Set<ArizaTakipIzin>().Where(x => x.ATkpGrupIzinId == _grp
           && x.TabloIdsi == _tabloId && x.Silinmis == false).ToList();

            int[] secilenSatirIdleri = sonuc.Select(izin => izin.SatirIdsi).ToArray();

            switch (_tabloId)
            {
                case 1:
                    // Each case repeats the filter GridDoldur uses for the left grid, so the right
                    // grid only shows rows that also appear on the left; a permission whose target
                    // row is deleted or of another kind is not shown.
                    grdVerilenIzinler.DataSource = Data.ReadSrv<Departman>(x => x.Silinmis == false
                    && secilenSatirIdleri.Contains(x.Id)).ToList();
                    break;

                case 2:
                    grdVerilenIzinler.DataSource = Data.ReadSrv<BolumYer>(x => x.Silinmis == false
                   && secilenSatirIdleri.Contains(x.Id) && x.BolumYerOda == BolumYerOda.Bolum).ToList();
                    break;

                case 3:
                    grdVerilenIzinler.DataSource = Data.ReadSrv<IstipiTum>(x => x.Silinmis == false
                   && secilenSatirIdleri.Contains(x.Id) && x.Istipi == IstipiTumStatic.Istipi).ToList();
                    break;

                case 4:
                    grdVerilenIzinler.DataSource = Data.ReadSrv<IstipiTum>(x => x.Silinmis == false
               && secilenSatirIdleri.Contains(x.Id) && x.Istipi == IstipiTumStatic.Istipi).ToList();

                    break;

                default:
                    break;
            }

            // The right grid's column setup is repeated after every rebind.
            VerilenIzinListeKolonResetle();
        }

        void ResetGrid()
        {
            grdTumIzinler.DataSource = null;
            grdVerilenIzinler.DataSource = null;
        }
        void GridDoldur()
        {
            // Table 2 lists only BolumYer rows of kind Bolum, and tables 3 and 4 only IstipiTum
            // rows whose Istipi equals IstipiTumStatic.Istipi; both grids get that table's column
            // names passed to GridKolonGizle.
            switch (_tabloId)
            {
                case 1:
                    grdTumIzinler.DataSource = Data.ReadSrv<Departman>(x => x.Silinmis == false).ToList();
                    CrmFormMethotlari.GridKolonGizle(gridView1, "Kodu", "Adi");
                    CrmFormMethotlari.GridKolonGizle(gridView2, "Kodu", "Adi");
                    break;

                case 2:
                    grdTumIzinler.DataSource = Data.ReadSrv<BolumYer>(x => x.Silinmis == false && x.BolumYerOda == BolumYerOda.Bolum).ToList();
                    CrmFormMethotlari.GridKolonGizle(gridView1, "Adi");
                    CrmFormMethotlari.GridKolonGizle(gridView2, "Adi");

                    break;
                case 3:
                    grdTumIzinler.DataSource = Data.ReadSrv<IstipiTum>(x => x.Silinmis == false && x.Istipi == IstipiTumStatic.Istipi).ToList();
                    CrmFormMethotlari.GridKolonGizle(gridView1, "Kodu", "Adi");
                    CrmFormMethotlari.GridKolonGizle(gridView2, "Kodu", "Adi");
                    break;
                case 4:
                    grdTumIzinler.DataSource = Data.ReadSrv<IstipiTum>(x => x.Silinmis == false && x.Istipi == IstipiTumStatic.Istipi).ToList();
                    CrmFormMethotlari.GridKolonGizle(gridView1, "Kodu", "Adi");
                    CrmFormMethotlari.GridKolonGizle(gridView2, "Kodu", "Adi");
                    break;

                default:
                    break;
            }
            // BarButtonAktar_ItemClick reads these ticked rows through GetSelectedRows.
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;

        }
        private void GridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu opens only for a click on a row; a right-click anywhere else shows nothing.
            if (e.HitInfo.InRow)
            {
                // popupMenu1 is shared with the right grid, so each grid hides the other grid's
                // item before showing the menu.
                barButtonGrupIzın.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                barButtonAktar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

            var rowhandle = gridView1.FocusedRowHandle;
                this.popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        private void BarButtonAktar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the ticked rows, not just the focused row; nothing is granted when no row is
            // ticked.
            var seciliSatirId = gridView1.GetSelectedRows();
            if (seciliSatirId.Count() == 0)
            {
                UserMessages.MesajVer("Lütfen İzin Seçiniz.");
                return;
            }

            var cevap = UserMessages.MesajVer("Seçili İzinleri Eklemek İstediğinize Emin Misiniz ?",
              AsyaMessageBoxButtons.YesNo, AsyaMessageBoxIcon.Question);
            if (cevap == DialogResultAsya.Yes)
            {
                // The wait form stays open while the rows are processed, and the selection is
                // cleared afterwards.
                splashScreenManager1.ShowWaitForm();
                switch (_tabloId)
                {
                    case 1:

                        // Passing barButtonAktar tells Seciliİzin to grant rather than remove.
                        Seciliİzin<Departman>(gridView1, barButtonAktar);
                        break;

                    case 2:
                        Seciliİzin<BolumYer>(gridView1, barButtonAktar);
                        break;

                    case 3:
                        Seciliİzin<IstipiTum>(gridView1, barButtonAktar);
                        break;

                    case 4:
                        Seciliİzin<IstipiTum>(gridView1, barButtonAktar);
                        break;

                    default:
                        break;
                }
                gridView1.ClearSelection();
                splashScreenManager1.CloseWaitForm();
            }
 
        }

        private void GridView2_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                barButtonGrupIzın.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                barButtonAktar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                var rowhandle = gridView2.FocusedRowHandle;
                this.popupMenu1.ShowPopup(Control.MousePosition);
            }
        }
        private void BarButtonGrupIzın_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same flow as BarButtonAktar_ItemClick, but on the right grid and ending in removal.
            var seciliSatirId = gridView2.GetSelectedRows();
            if (seciliSatirId.Count() == 0)
            {
                UserMessages.MesajVer("Lütfen Silmek için Gruba Verilen İzinleri Seçiniz.");
                return;
            }

            var cevap = UserMessages.MesajVer("Gruba Verilen İzinleri  Çıkartmak İstediğinize Emin Misiniz ?",
              AsyaMessageBoxButtons.YesNo, AsyaMessageBoxIcon.Question);
            if (cevap == DialogResultAsya.Yes)
            {
                splashScreenManager1.ShowWaitForm();
                switch (_tabloId)
                {
                    case 1:
                        Seciliİzin<Departman>(gridView2, barButtonGrupIzın);
                        break;

                    case 2:
                        Seciliİzin<BolumYer>(gridView2, barButtonGrupIzın);
                        break;

                    case 3:
                        Seciliİzin<IstipiTum>(gridView2, barButtonGrupIzın);
                        break;

                    case 4:
                        Seciliİzin<IstipiTum>(gridView2, barButtonGrupIzın);
                        break;

                    default:
                        break;
                }
                gridView2.ClearSelection();
                splashScreenManager1.CloseWaitForm();
            }
        }


        void VerilenIzinListeKolonResetle()
        {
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

                case 4:
                    CrmFormMethotlari.GridKolonGizle(gridView2, "Kodu", "Adi");
                    break;

                default:
                    break;
            }
        }


        void Seciliİzin<T>(GridView gridView , DevExpress.XtraBars.BarButtonItem barButtonItem) where T : BaseModelTanim
        {
         
                // Handles come from the grid passed in, so the same method serves both grids.
                var seciliSatirId = gridView.GetSelectedRows();
                for (int i = 0; i < seciliSatirId.Length; i++)
                {
                    var satirHandle = seciliSatirId[i];
                    // Negative handles belong to group rows and other non-data rows, and these are
                    // skipped.
                    if (satirHandle >= 0)
                    {

                        // The cast to T matches the entity type that GridDoldur or IzinleriDoldur
                        // bound to the grid for the current _tabloId.
                        var row = gridView.GetRow(satirHandle) as T;
                    // Grant or removal is chosen by the button's Name, so renaming barButtonAktar
                    // in the designer would send every action to IzinSil.
                    if (barButtonItem.Name == "barButtonAktar") {
                                IzinEkle(row.Id); }
                        else
                        {
                           IzinSil(row.Id);
                        }
                        
                    }

                }
                // Final refresh of the right grid once all ticked rows are processed.
                KayitliIzinleriDoldur(0);

        }

        /// <summary>
        /// Collects the given BolumYer and its sub-rows two levels down through UstBolumYerId.
        /// Example: 5 with children 6 and 7, where 6 has child 8, gives {6, 8, 7, 5}; a child of 8
        /// would not be included.
        /// </summary>
        int[] altBolumYerler(int id)
        {
            List<BolumYer> bolumler = new List<BolumYer>();
            var altBolumler = Data.ReadWrite<BolumYer>(x => x.Silinmis == false && x.UstBolumYerId == id).DataList.ToList();
            foreach (var blm in altBolumler)
            {
                bolumler.Add(blm);
                var blmAltlari = Data.ReadWrite<BolumYer>(x => x.Silinmis == false && x.UstBolumYerId == blm.Id).DataList.ToList();
                bolumler.AddRange(blmAltlari);
            }
            // The starting row is added last, read with the same not-deleted filter.
            bolumler.Add(Data.ReadWrite<BolumYer>(x => x.Silinmis == false && x.Id == id).DataList.FirstOrDefault());
            int[] Idler = bolumler.Select(x => x.Id).ToArray();
            return Idler;
        }

        /// <summary>
        /// Same two-level walk for IstipiTum through UstIstipiTumId: children, then their children,
        /// then the starting id.
        /// </summary>
        int[] altIstipTümler(int id)
        {
            List<IstipiTum> istipleri = new List<IstipiTum>();
            var altIstipleri = Data.ReadWrite<IstipiTum>(x => x.Silinmis == false && x.UstIstipiTumId == id).DataList.ToList();
            foreach (var blm in altIstipleri)
            {
                istipleri.Add(blm);
                var blmAltlari = Data.ReadWrite<IstipiTum>(x => x.Silinmis == false && x.UstIstipiTumId == blm.Id).DataList.ToList();
                istipleri.AddRange(blmAltlari);
            }
            istipleri.Add(Data.ReadWrite<IstipiTum>(x => x.Silinmis == false && x.Id == id).DataList.FirstOrDefault());
            int[] Idler = istipleri.Select(x => x.Id).ToArray();
            return Idler;
        }

    }
}
