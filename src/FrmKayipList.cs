/*
 * Shows lost-item records in a read-only grid, built from a PostgreSQL-style query and filtered by
 * date range, form number, deleted state and movement type. The constructor stores the raw query
 * and wraps it once in an AsyaSqlFilter. The Load handler wires the grid events, sets a default
 * date range and calls RefreshDataSources, and only then fills the type checklist.
 * RefreshDataSources adds conditions to the shared filter, closes the outer subquery with an
 * optional type filter, runs it and rebuilds the grid columns. Double-clicking a row opens that
 * record's detail form by its id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.DevTools;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Crm
{
    public class FrmKayipList : Base.Forms.BaseListeForm, IControlAsya
    {
        /// <summary>
        /// Built once in the constructor from RawSql and reused by every refresh to collect
        /// conditions and run the final query.
        /// </summary>
        Base.DevTools.SqlFilterManagerFolder.AsyaSqlFilter asyaSqlFilter;
        string RawSql;

        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraEditors.SimpleButton listOrRefreshBtn;
        private Velrevex.Base.Components.VelrevexGridControl velrevexGridControl1;
        private Velrevex.Base.Components.VelrevexDateEdit endDateEdit;
        private Velrevex.Base.Components.VelrevexDateEdit startDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Velrevex.Base.Components.ComboBoxEditAsya cmbSilinmis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Velrevex.Base.Components.TextEditAsya textEditAsya1;
        private DevExpress.XtraEditors.SimpleButton clearFiltersBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem receiptNoTextEdit;
        private Velrevex.Base.Components.CheckedComboBoxEditAsya cmbFisTip;
        private System.ComponentModel.IContainer components = null;

        public FrmKayipList()
        {
            InitializeComponent();
            this.Load += FrmStokhrkAnaList_Load;
            listOrRefreshBtn.Click += ListOrRefreshBtn_Click;
            // The outer "select * from (" is left open here and closed by RefreshDataSources as ")
            // _tempData", so tip can be filtered after the CASE is computed. The LATERAL subquery
            // takes the first non-deleted movement by sirano, and ON true keeps records that have
            // no movements. The CASE branches are tested in order and the first match wins: counts
            // kayip=1, teslim=1, hibe=0, zayii=0 give 'Teslim Edilenler' and tip 3, but adding
            // hibe=1 fails the first four branches and gives 'Hibe Edildi', 4. A record with no
            // movements gets null counts, so durum and tip are null.
            RawSql = @"select * from (select 
                    _kayip.id as id,
                    _kayip.id as kayip_id,
                    _kayip.formno as kayip_formno,
                    _kayip.adi as kayip_bulanadi,
                    _kayip.aciklama as kayip_aciklama,
                    _departman.adi as departman_adi,
                    _oda.kodu as oda_kodu,
                    _esya.adi as esya_adi,
                    _kayiphrk.kayiphrk_tarih as kayiphrk_tarih,
                    _kayiphrk.kayiphrk_kayipzaman as kayiphrk_kayipzaman,
                    _kayiphrk.kayiphrk_islemiyapan as kayiphrk_islemiyapan,
                    _kayiphrk.kayiphrk_aciklama as kayiphrk_aciklama,
                    case
                    when _kayiphrkdurum.kayip_sayisi > 0
                    and _kayiphrkdurum.teslim_sayisi > 0 and (_kayiphrkdurum.hibe_sayisi = 0 and _kayiphrkdurum.zayii_sayisi= 0) then 'Teslim Edilenler' 
                    when _kayiphrkdurum.bulundu_sayisi > 0
                    and _kayiphrkdurum.teslim_sayisi > 0  and (_kayiphrkdurum.hibe_sayisi = 0 and _kayiphrkdurum.zayii_sayisi= 0)  then 'Teslim Edilenler'
                    when _kayiphrkdurum.kayip_sayisi > 0
                    and _kayiphrkdurum.bulundu_sayisi = 0  and (_kayiphrkdurum.hibe_sayisi = 0 and _kayiphrkdurum.zayii_sayisi= 0)  then 'Bulunmayı Bekliyor'
                    when _kayiphrkdurum.kayip_sayisi = 0
                    and _kayiphrkdurum.bulundu_sayisi > 0 and  _kayiphrkdurum.teslim_sayisi = 0  and (_kayiphrkdurum.hibe_sayisi = 0 and _kayiphrkdurum.zayii_sayisi= 0)  then 'Bulundu'
                    when _kayiphrkdurum.hibe_sayisi> 0 then 'Hibe Edildi'
                    when _kayiphrkdurum.zayii_sayisi> 0 then 'Zayi Verildi'
                    when _kayiphrkdurum.hkteslim_sayisi> 0 then 'HK Teslim'
                    when  _kayiphrkdurum.hkdepogiris_sayisi > 0 then 'HK Depo Giris'
                    when  _kayiphrkdurum.hkdepocikis_sayisi > 0 then 'HK Depo Cikis' 
                    when  _kayiphrkdurum.muhasebeteslim_sayisi > 0 then 'Muhasebe Teslim'
                    	                    end as durum     ,
                    	                     case
                    when _kayiphrkdurum.kayip_sayisi > 0
                    and _kayiphrkdurum.teslim_sayisi > 0 and (_kayiphrkdurum.hibe_sayisi = 0 and _kayiphrkdurum.zayii_sayisi= 0) then 3
                    when _kayiphrkdurum.bulundu_sayisi > 0
                    and _kayiphrkdurum.teslim_sayisi > 0  and (_kayiphrkdurum.hibe_sayisi = 0 and _kayiphrkdurum.zayii_sayisi= 0)  then 3
                    when _kayiphrkdurum.kayip_sayisi > 0
                    and _kayiphrkdurum.bulundu_sayisi = 0  and (_kayiphrkdurum.hibe_sayisi = 0 and _kayiphrkdurum.zayii_sayisi= 0)  then 1
                    when _kayiphrkdurum.kayip_sayisi = 0
                    and _kayiphrkdurum.bulundu_sayisi > 0 and  _kayiphrkdurum.teslim_sayisi = 0  and (_kayiphrkdurum.hibe_sayisi = 0 and _kayiphrkdurum.zayii_sayisi= 0)  then 2
                    when _kayiphrkdurum.hibe_sayisi> 0 then 4
                    when _kayiphrkdurum.zayii_sayisi> 0 then 5
                     when _kayiphrkdurum.hkteslim_sayisi> 0 then 6
                    when  _kayiphrkdurum.hkdepogiris_sayisi > 0 then 7
                     when  _kayiphrkdurum.hkdepocikis_sayisi > 0 then 8
                    when  _kayiphrkdurum.muhasebeteslim_sayisi > 0 then 9
                    	                    end as tip   ,
                    _kayip.silinmis as silinmis
                    FROM kayip _kayip LEFT JOIN LATERAL
                         (SELECT 
                         _kayiphrk.aciklama as kayiphrk_aciklama,
                         _kayiphrk.kayipid as kayiphrk_kayipid,
                         _kayiphrk.tarih as kayiphrk_tarih,
                         _kayiphrk.kayipzaman as kayiphrk_kayipzaman,
                         _kayiphrk.islemiyapan  as kayiphrk_islemiyapan
                          From kayiphrk _kayiphrk
                          WHERE _kayiphrk.kayipid = _kayip.id and _kayiphrk.silinmis = false
                          ORDER BY _kayiphrk.sirano
                          FETCH FIRST 1 ROW ONLY
                         ) _kayiphrk ON true
                         left join (
                    	       select
                    		   k2.kayipid, count(k2.tip) filter (
                    		   where k2.tip = 1) as ""kayip_sayisi"" ,count(k2.tip) filter(
                               where k2.tip = 2) as ""bulundu_sayisi"", count(k2.tip) filter(
                               where k2.tip = 3) as ""teslim_sayisi"", count(k2.tip) filter(
                               where k2.tip = 4) as ""hibe_sayisi"", count(k2.tip) filter(
                               where k2.tip = 5) as ""zayii_sayisi"",count(k2.tip) filter(
                               where k2.tip = 6) as ""hkteslim_sayisi"" ,count(k2.tip) filter(
                               where k2.tip = 7) as ""hkdepogiris_sayisi"",count(k2.tip) filter(
                               where k2.tip = 8) as ""hkdepocikis_sayisi"",count(k2.tip) filter(
                               where k2.tip = 9) as ""muhasebeteslim_sayisi""
                               from kayiphrk k2 where k2.silinmis = false group by 1
                    		   ) _kayiphrkdurum on _kayiphrkdurum.kayipid = _kayip.id
                        left join esya _esya on _kayip.esyaid = _esya.id
                        left join departman _departman on _departman.id = _kayip.departmanid
                        left join oda _oda on _kayip.odaid = _oda.id";

            // The filter's own conditions land inside the parenthesised inner select, so they must
            // use inner aliases such as _kayip.formno.
            this.asyaSqlFilter = new Base.DevTools.SqlFilterManagerFolder.AsyaSqlFilter(RawSql);
            cmbFisTip.Properties.DisplayMember = "Key";
            cmbFisTip.Properties.ValueMember = "Key";
        }

        private void ListOrRefreshBtn_Click(object sender, EventArgs e)
        {
            RefreshDataSources();
        }

        public void RefreshDataSources()
        {
            // Restricts rows by the first movement's date, from the start editor's value to the
            // end editor's value.
            asyaSqlFilter.DateConditionAdd("kayiphrk_tarih",
            this.startDateEdit.EditValue,
            "kayiphrk_tarih",
            this.endDateEdit.EditValue);


            // The form number is only applied when the text is non-empty. It is added as a
            // BeginLike condition joined with And.
            if (this.textEditAsya1.EditValue != null && !string.IsNullOrEmpty(this.textEditAsya1.EditValue.ToString()))
            {
                this.asyaSqlFilter.SingleConditionAdd("_kayip.formno", this.textEditAsya1.EditValue,
                    Base.DevTools.SqlFilterManagerFolder.ConditionType.BeginLike,
                    Base.DevTools.SqlFilterManagerFolder.ConditionLogic.And);
            }

            // Only "Hariç" and "Sadece Silinenler" add a condition. "Dahil" or any other value
            // leaves deleted and live records mixed.
            switch (this.cmbSilinmis.EditValue)
            {
                case "Hariç":
                    this.asyaSqlFilter.SingleConditionAdd("_kayip.silinmis", false,
                        Base.DevTools.SqlFilterManagerFolder.ConditionType.Equal,
                        Base.DevTools.SqlFilterManagerFolder.ConditionLogic.And);
                    break;
                case "Sadece Silinenler":
                    this.asyaSqlFilter.SingleConditionAdd("_kayip.silinmis", true,
                        Base.DevTools.SqlFilterManagerFolder.ConditionType.Equal,
                        Base.DevTools.SqlFilterManagerFolder.ConditionLogic.And);
                    break;
            }

            var Sql = this.asyaSqlFilter.getSqlQuery();

            // The order by is appended before the closing parenthesis, so it sorts inside the
            // inner select, newest first by date and then by time.
            Sql += @" order by kayiphrk_tarih desc,kayiphrk_kayipzaman desc";

            var seciliTipler = cmbFisTip.Properties.GetCheckedItems();
            // The checked values' text goes straight into the IN list, and empty text means no
            // type filter. On the first load this runs before PrepareFisTipPopupContainer adds any
            // items, so the initial list is never filtered by type. With a filter active, rows
            // whose tip is null drop out, because null IN (...) is not true.
            if (seciliTipler.ToString() != "")
            {
                Sql += string.Format(@") _tempData where _tempData.tip in({0})", seciliTipler);
            }
            else
            {
                Sql += ") _tempData";
            }

            // Only the first table of the result is used.
            var dt = asyaSqlFilter.ExecuteQuery(Sql).Tables[0];

            this.velrevexGridControl1.puMenuGridControl.ClearLinks();
            // The grid link is replaced on every refresh so that its DataSource is the freshly
            // queried table.
            this.velrevexGridControl1.Glink = new LinkIlist
            {
                defaultislem = new DIsl(typeof(IEdit), typeof(Esya), null),
                mergefield = null,
                VeriTip = LinkVeriTipi.AyniSayfaDaKalmaliForm,
                DataSource = dt,
                CiktiTaslakKodu = "frmKayipListGridTaslakKodu",
                CiftClickGizle = false,
                cikmayacakListe = new List<CikmayacakListe>
                {
                    new CikmayacakListe
                    {
                        CikmayacakInterface = null,
                        CikmayacakModel = typeof(Hesap)
                    }
                }
            };
            this.velrevexGridControl1.gvListe.OptionsBehavior.Editable = false;

            // The columns are cleared and added again on each refresh so that the column set
            // always matches the query's aliases.
            this.velrevexGridControl1.gvListe.Columns.Clear();

            this.velrevexGridControl1.gvListe.Columns.AddVisible("id");
            this.velrevexGridControl1.gvListe.Columns.AddVisible("kayip_id");
            this.velrevexGridControl1.gvListe.Columns.AddVisible("kayip_formno", "Form No");
            this.velrevexGridControl1.gvListe.Columns.AddVisible("kayip_bulanadi", "Bulan Adı");
            this.velrevexGridControl1.gvListe.Columns.AddVisible("kayiphrk_tarih", "Tarih");
            this.velrevexGridControl1.gvListe.Columns.AddVisible("kayiphrk_kayipzaman", "Saat");
            this.velrevexGridControl1.gvListe.Columns.AddVisible("kayip_aciklama", "Kayip Form Aciklama");
            this.velrevexGridControl1.gvListe.Columns.AddVisible("oda_kodu", "Oda No");
            this.velrevexGridControl1.gvListe.Columns.AddVisible("departman_adi", "Departman Adi");
            this.velrevexGridControl1.gvListe.Columns.AddVisible("esya_adi", "Eşya Adi");
            this.velrevexGridControl1.gvListe.Columns.AddVisible("kayiphrk_islemiyapan", "İşlemi Yapan");
            this.velrevexGridControl1.gvListe.Columns.AddVisible("kayiphrk_aciklama", "Kayıp Hrk. Açıklama");
            this.velrevexGridControl1.gvListe.Columns.AddVisible("durum", "Durum");
            this.velrevexGridControl1.gvListe.Columns.AddVisible("silinmis", "Silinmiş");
            // Caps the free-text movement description, because BestFitColumns would otherwise
            // widen it to its longest value.
            this.velrevexGridControl1.gvListe.Columns["kayiphrk_aciklama"].MaxWidth = 350;
            this.velrevexGridControl1.gvListe.OptionsView.ShowGroupedColumns = true;
            // Group rows use this format, but their text is replaced by
            // GvListe_CustomColumnDisplayText.
            this.velrevexGridControl1.gvListe.GroupFormat = "Form No: [#image]{1} {2}";
            this.velrevexGridControl1.gvListe.ExpandAllGroups();
            this.velrevexGridControl1.gvListe.BestFitColumns();
            // Focuses the first row once the new data is bound and sized.
            this.velrevexGridControl1.gvListe.MoveFirst();
        }

        private void FrmStokhrkAnaList_Load(object sender, EventArgs e)
        {
            //Control kaldır.
            Controls.Remove(Controls.Find("FuncButon", false).FirstOrDefault());
            #region Grid Data hazırmalından önce dataları yükleme

            //Eklenecek tip tesbit edilir
            EklenecekTip = typeof(Kayip);

            AsyaGridExportService =
                new AsyaGridExportService(this);

            // The export service builds a report button for the grid, and the result is added to
            // the form as a UserControl.
            Controls.Add(AsyaGridExportService
                .ListeButtonAc(velrevexGridControl1, new Base.Components.UserContol.RapButon()) as UserControl);

            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            this.velrevexGridControl1.gvListe.RowCellStyle +=
                GvListe_RowCellStyle;

            this.velrevexGridControl1.gvListe.OptionsBehavior.Editable = false;
            this.velrevexGridControl1.gvListe.CustomDrawGroupRow +=
                GvListe_CustomDrawGroupRow;

            this.velrevexGridControl1.gvListe.CustomSummaryExists +=
                GvListe_CustomSummaryExists;

            this.velrevexGridControl1.gvListe.CustomColumnDisplayText +=
                GvListe_CustomColumnDisplayText;

            this.velrevexGridControl1.gvListe.CellMerge +=
                GvListe_CellMerge;

            // Merging is switched on here, but GvListe_CellMerge refuses every merge, so no cells
            // actually combine.
            this.velrevexGridControl1.gvListe.OptionsView.AllowCellMerge = true;


            // Default range: from midnight 150 days ago to midnight today. Opened on 31 May, it
            // would start on 2 January.
            this.endDateEdit.EditValue = DateTime.Now.Date;
            this.startDateEdit.EditValue = DateTime.Now.AddDays(-150).Date;

            // This must follow the event wiring and the default dates, because the first query
            // reads these editors.
            RefreshDataSources();


            PrepareFisTipPopupContainer();
            #endregion

            // The double-click handler is attached after the first load, so it only sees grid data
            // that has already been bound.
            velrevexGridControl1.gvListe.DoubleClick += GvListe_DoubleClick1;


        }

        private void GvListe_DoubleClick1(object sender, System.EventArgs e)
        {
            DataRowView focusedRow = velrevexGridControl1.gvListe.GetFocusedRow() as DataRowView;
            if (focusedRow == null) return;
            // Reads the id column from the underlying DataRow; an id of 0 opens nothing.
            int kayipId = focusedRow.Row.Field<int>("id");
            if (kayipId != 0)
                Kayip.DetayFormAc(kayipId);
        }

        private void GvListe_CellMerge(object sender, CellMergeEventArgs e)
        {
            // Setting Handled stops the grid's default merge test, so Merge=false applies to every
            // pair of cells.
            e.Merge = false;
            e.Handled = true;
        }

        private void GvListe_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.IsForGroupRow)
            {
                // Converts the list-source index to a row handle to reach the group's data row.
                // The group text then becomes "form no - description", e.g. "K12 - Black wallet".
                DataRowView row = view.GetRow(view.GetRowHandle(e.ListSourceRowIndex)) as DataRowView;
                if (row == null) return;
                e.DisplayText = String.Concat(row.Row.Field<string>("kayip_formno")
                                              + " - " + row.Row.Field<string>("kayip_aciklama"));
            }
        }

        private void GvListe_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DataRowView row = velrevexGridControl1.gvListe.GetRow(e.RowHandle) as DataRowView;
        }

        public void PrepareFisTipPopupContainer()
        {
            // Maps each KayipHrkTip value to its integer and name. The integer becomes the item's
            // Value, which is what ends up in the tip IN list, and the name is shown as its
            // description.
            var fistipler = Enum.GetValues(typeof(KayipHrkTip)).Cast<KayipHrkTip>().ToDictionary(x => (int)x, x => x.ToString());
            foreach (var opr in fistipler)
            {
                CheckedListBoxItem chkitem = new CheckedListBoxItem();
                // Every type starts unchecked, so nothing is filtered until the user ticks one.
                chkitem.CheckState = CheckState.Unchecked;
                chkitem.Value = opr.Key;
                chkitem.Description = opr.Value;
                this.cmbFisTip.Properties.Items.Add(chkitem);
            }
        }

        public DataTable GetDataTable()
        {
            // A separate query over stokhrkana rows that are not deleted, with per-id sums of
            // stkhrkrap joined on stokhrkana_id. A CASE turns belgetipi 1 to 9 into labels; any
            // other value gives null.
            DataSet ds = Velrevex.Data.Context.baglanti.staticbag.DataSetAl(@"select s.id as Id, s.no as ""No"", s.fistarih as ""FisTarih"", _fistip.adi as ""FisTip.Adi"", case when s.belgetipi = 1 then 'Fatura' when s.belgetipi = 2 then 'Irsaliye' when s.belgetipi = 3 then 'Müstahsil Makbuzu' when s.belgetipi = 4 then 'Gider Pusulası' when s.belgetipi = 5 then 'Tevkifatlı Fatura' when s.belgetipi = 6 then 'Rüsumlu Fatura' when s.belgetipi = 7 then 'Ödenmez' when s.belgetipi = 8 then 'İkram' when s.belgetipi = 9 then 'Müşteri' end, s.belgetipi as ""BelgeTipi"", s.evraktarih as ""EvrakTarih"", s.evrakno as ""EvrakNo"", s.maliyetsabit as ""MaliyetSabit"", _hesap.kodu as ""Hesap.Kodu"", _hesap.adi as ""Hesap.Adi"", _stkhrkrap.miktar as ""Miktar"", _stkhrkrap .matrah as ""FisMatrah"", _stkhrkrap.kdvtutar as ""FisKdv"", _stkhrkrap.kdvdahil as ""FisToplam"", _stkhrkrap .iskmatrah as ""FisIskontoluMatrah"", s.aciklama as ""Aciklama"" from stokhrkana s left join fistip _fistip on _fistip.id = s.fistipid left join hesap _hesap on _hesap.id = s.hesapid left join ( select s3.stokhrkana_id, sum(s3.iskontolu_matrah) as iskmatrah, sum(s3.stokhrkdetay_matrah) as matrah, sum(s3.stokhrkdetay_miktar) as miktar, sum(s3.""Kdv"") as kdvtutar, sum(s3.""Kdv Dahil"") as kdvdahil from stkhrkrap s3 group by 1) _stkhrkrap on _stkhrkrap.stokhrkana_id = s.id where s.silinmis = false");
            return ds.Tables[0];
        }

        private void GvListe_CustomDrawGroupRow(object sender,
            DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
        }

        private void GvListe_CustomSummaryExists(object sender, DevExpress.Data.CustomSummaryExistEventArgs e)
        {
            // Custom summaries are turned off only at the top grouping level; deeper levels keep
            // the grid's default.
            if (e.GroupLevel == 0)
            {
                e.Exists = false;
            }
        }

        #region InterfaceStandartCode

        /// <summary>
        /// Returns null without invoking Act.
        /// </summary>
        public object InvokeAsya(Action Act)
        {
            return null;
        }

        public void GrafikUpdate()
        {
        }

        #endregion

        /// <summary>
        /// Only the two dates and the form number are blanked. The deleted and type selections stay
        /// as they are, and the list is not reloaded until the list button is pressed.
        /// </summary>
        private void clearFiltersBtn_Click(object sender, EventArgs e)
        {
            this.endDateEdit.EditValue = "";
            this.startDateEdit.EditValue = "";
            this.textEditAsya1.EditValue = "";
        }

        /// <summary>
        /// Disposes designer components before handing off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: filter editors sit in a titled group above the grid. cmbSilinmis starts
        /// as "Hariç", so the first refresh excludes deleted records.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKayipList));
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.textEditAsya1 = new Velrevex.Base.Components.TextEditAsya();
            this.clearFiltersBtn = new DevExpress.XtraEditors.SimpleButton();
            this.cmbSilinmis = new Velrevex.Base.Components.ComboBoxEditAsya();
            this.listOrRefreshBtn = new DevExpress.XtraEditors.SimpleButton();
            this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
            this.endDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.startDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.cmbFisTip = new Velrevex.Base.Components.CheckedComboBoxEditAsya();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.receiptNoTextEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAsya1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSilinmis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFisTip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptNoTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 368);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 82);
            this.dockbtn.Size = new System.Drawing.Size(1387, 82);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1381, 52);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1381, 52);
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditAsya1);
            this.velrevexDataLayoutControl1.Controls.Add(this.clearFiltersBtn);
            this.velrevexDataLayoutControl1.Controls.Add(this.cmbSilinmis);
            this.velrevexDataLayoutControl1.Controls.Add(this.listOrRefreshBtn);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexGridControl1);
            this.velrevexDataLayoutControl1.Controls.Add(this.endDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.startDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.cmbFisTip);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1387, 368);
            this.velrevexDataLayoutControl1.TabIndex = 1;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // textEditAsya1
            // 
            this.textEditAsya1.Location = new System.Drawing.Point(754, 26);
            this.textEditAsya1.Name = "textEditAsya1";
            this.textEditAsya1.Size = new System.Drawing.Size(102, 20);
            this.textEditAsya1.StyleController = this.velrevexDataLayoutControl1;
            this.textEditAsya1.TabIndex = 21;
            // 
            // clearFiltersBtn
            // 
            this.clearFiltersBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("clearFiltersBtn.ImageOptions.Image")));
            this.clearFiltersBtn.Location = new System.Drawing.Point(958, 26);
            this.clearFiltersBtn.Name = "clearFiltersBtn";
            this.clearFiltersBtn.Size = new System.Drawing.Size(94, 22);
            this.clearFiltersBtn.StyleController = this.velrevexDataLayoutControl1;
            this.clearFiltersBtn.TabIndex = 20;
            this.clearFiltersBtn.Text = "Filtreleri Sıfırla";
            this.clearFiltersBtn.Click += new System.EventHandler(this.clearFiltersBtn_Click);
            // 
            // cmbSilinmis
            // 
            this.cmbSilinmis.EditValue = "Hariç";
            this.cmbSilinmis.Location = new System.Drawing.Point(403, 26);
            this.cmbSilinmis.Name = "cmbSilinmis";
            this.cmbSilinmis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSilinmis.Properties.Items.AddRange(new object[] {
            "Hariç",
            "Dahil",
            "Sadece Silinenler"});
            this.cmbSilinmis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbSilinmis.Size = new System.Drawing.Size(80, 20);
            this.cmbSilinmis.StyleController = this.velrevexDataLayoutControl1;
            this.cmbSilinmis.TabIndex = 19;
            // 
            // listOrRefreshBtn
            // 
            this.listOrRefreshBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("listOrRefreshBtn.ImageOptions.Image")));
            this.listOrRefreshBtn.Location = new System.Drawing.Point(860, 26);
            this.listOrRefreshBtn.Name = "listOrRefreshBtn";
            this.listOrRefreshBtn.Size = new System.Drawing.Size(94, 22);
            this.listOrRefreshBtn.StyleController = this.velrevexDataLayoutControl1;
            this.listOrRefreshBtn.TabIndex = 6;
            this.listOrRefreshBtn.Text = "Listele / Yenile";
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.AsyaListForm = null;
            this.velrevexGridControl1.DblClickAction = null;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(7, 81);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(1373, 280);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;
            // 
            // endDateEdit
            // 
            this.endDateEdit.EditValue = null;
            this.endDateEdit.Location = new System.Drawing.Point(252, 26);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.endDateEdit.Size = new System.Drawing.Size(90, 20);
            this.endDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.endDateEdit.TabIndex = 5;
            // 
            // startDateEdit
            // 
            this.startDateEdit.EditValue = null;
            this.startDateEdit.Location = new System.Drawing.Point(91, 26);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.startDateEdit.Size = new System.Drawing.Size(94, 20);
            this.startDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.startDateEdit.TabIndex = 4;
            // 
            // cmbFisTip
            // 
            this.cmbFisTip.Location = new System.Drawing.Point(536, 26);
            this.cmbFisTip.Name = "cmbFisTip";
            this.cmbFisTip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFisTip.Size = new System.Drawing.Size(170, 20);
            this.cmbFisTip.StyleController = this.velrevexDataLayoutControl1;
            this.cmbFisTip.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1387, 368);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.receiptNoTextEdit});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1387, 53);
            this.layoutControlGroup1.Text = "Filtreler";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.startDateEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(184, 26);
            this.layoutControlItem1.Text = "Başlangıç Tarihi : ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(83, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.endDateEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(184, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(157, 26);
            this.layoutControlItem2.Text = "Bitiş Tarihi : ";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(58, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.listOrRefreshBtn;
            this.layoutControlItem4.Location = new System.Drawing.Point(855, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(98, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1051, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(330, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cmbFisTip;
            this.layoutControlItem5.Location = new System.Drawing.Point(482, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(223, 26);
            this.layoutControlItem5.Text = "Fiş Tipleri";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(44, 13);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cmbSilinmis;
            this.layoutControlItem6.Location = new System.Drawing.Point(341, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(141, 26);
            this.layoutControlItem6.Text = "Silinenler : ";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(52, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.clearFiltersBtn;
            this.layoutControlItem7.Location = new System.Drawing.Point(953, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(98, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // receiptNoTextEdit
            // 
            this.receiptNoTextEdit.Control = this.textEditAsya1;
            this.receiptNoTextEdit.Location = new System.Drawing.Point(705, 0);
            this.receiptNoTextEdit.Name = "receiptNoTextEdit";
            this.receiptNoTextEdit.Size = new System.Drawing.Size(150, 26);
            this.receiptNoTextEdit.Text = "Fiş No : ";
            this.receiptNoTextEdit.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.receiptNoTextEdit.TextSize = new System.Drawing.Size(39, 13);
            this.receiptNoTextEdit.TextToControlDistance = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 53);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1387, 315);
            this.layoutControlGroup2.Text = "Stok Fiş Listesi";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.velrevexGridControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1377, 284);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // FrmKayipList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1387, 450);
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmKayipList.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmKayipList";
            this.Text = "Kayıp Eşya Listesi";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditAsya1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSilinmis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFisTip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptNoTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
