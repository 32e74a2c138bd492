/*
 * Lists operations in a grid that colours rows by status and refreshes itself when OperasyonTarih
 * records change. On load it subscribes to change notifications, picks a user-filtered or
 * unfiltered query from a CRM parameter, binds the grid to that query, and registers named
 * appearances that format rules attach to status codes. A RowStyle handler adds a separate
 * highlight for flagged rows. Change notifications reach RamUpdateEt, which only sets a flag;
 * RamTopluUpdateEt later refreshes the grid once on the UI thread and clears the flag.
 */
using DevExpress.Charts.Native;
using DevExpress.Utils;
using DevExpress.XtraEditors.Helpers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using System;
using System.Data;
using System.Drawing;
using Velrevex.Base;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System.Windows.Forms;
using Velrevex.Base.DevTools;
using Velrevex.Data.Model.Crm;
using NpgsqlTypes;
using Velrevex.Base.Forms;
using System.Linq.Expressions;
using Velrevex.DesktopUtil;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace Velrevex.Crm
{
    public partial class OperasyonForm : BaseForm,IAsyaListForm, IDataUpdateAlici
    {
        Panel panel2;
        /// <summary>
        /// Set by RamUpdateEt and cleared by RamTopluUpdateEtSon, so a batch of record changes
        /// causes at most one grid refresh.
        /// </summary>
        bool updateedilecek = false;
        public OperasyonForm()
        {
            InitializeComponent();
            EklenecekTip = typeof(Operasyon);
            // Hides the docked button panel that the designer part lays out along the bottom.
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
           
        }
       
        public string Gelentip { get; set; }

        public string Gelenparam { get; set; }

        private void OperasyonForm_Load(object sender, EventArgs e)
        {
            // The base form's add and remove events are wired to subscribe and unsubscribe;
            // UpdateBagla is also called at once so notifications flow from the first load.
            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCoz;
            UpdateBagla();
            (velrevexGridControl1.Views[0] as GridView).RowStyle += OperasyonForm_RowStyle;
            // Adds the export service's list button control to this form, bound to the grid.
            AsyaGridExportService = new AsyaGridExportService(this);
            Controls.Add((UserControl)AsyaGridExportService.ListeButtonAc(velrevexGridControl1,new RapButon()));

            string sorgudurumu = "";
            int kulid = OnburoParams.KullaniciId;
            bool geldi = false;

            // A missing parameter leaves filtering off; otherwise its value is converted to bool
            // and decides which named query is used.
            if (CrmParam.GetParam(CrmParamTip.FirmaKullanicilariFiltrelinsinMi) != null) geldi = Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.FirmaKullanicilariFiltrelinsinMi));

            if (geldi) sorgudurumu = "OperasyonListesiKullaniciFiltreli";
            else sorgudurumu = "OperasyonListesi";


            // The same predicate feeds the grid's data source and the type for the default edit
            // action below.
            IAsyaPredicate pre = AsyaSqller.GetAsyaPre(sorgudurumu);
            Type[] tipler = AsyaSqller.GetAsyaPre(sorgudurumu).GetDinlenecekTipler();

            // Double-click or default handling uses an IEdit action on the predicate's model type;
            // CiktiTaslakKodu names the output template tied to this grid.
            velrevexGridControl1.Glink = new LinkIlist
            {
                DataSource = pre,
                defaultislem = new DIsl(typeof(IEdit), pre.GetTip(), null),
                mergefield = null,
                VeriTip = LinkVeriTipi.ManuelField,
                CiktiTaslakKodu = "operasyonformvelrevexgridcontrol1"


            };

            // Each appearance below pairs a background colour with black text. ErkenTamamlandi
            // reuses the Tamamlandi green, and GecikerekTamamlanan and Dnd share the same orange.
            DevExpress.Utils.AppearanceDefault geciken = new DevExpress.Utils.AppearanceDefault();
            geciken.BackColor = Color.FromArgb(255, 159, 162);
            geciken.ForeColor = Color.Black;

            DevExpress.Utils.AppearanceDefault yeni = new DevExpress.Utils.AppearanceDefault();
            yeni.BackColor = Color.FromArgb(234, 248, 255);
            yeni.ForeColor = Color.Black;

            DevExpress.Utils.AppearanceDefault tamamlandi = new DevExpress.Utils.AppearanceDefault();
            tamamlandi.BackColor = Color.FromArgb(167, 224, 184);
            tamamlandi.ForeColor = Color.Black;

            DevExpress.Utils.AppearanceDefault erkenTamamlandi = new DevExpress.Utils.AppearanceDefault();
            erkenTamamlandi.BackColor = Color.FromArgb(167, 224, 184);
            erkenTamamlandi.ForeColor = Color.Black;



            DevExpress.Utils.AppearanceDefault islemde = new DevExpress.Utils.AppearanceDefault();
            islemde.BackColor = Color.FromArgb(63, 181, 252);
            islemde.ForeColor = Color.Black;

            DevExpress.Utils.AppearanceDefault iptal = new DevExpress.Utils.AppearanceDefault();
            iptal.BackColor = Color.FromArgb(185, 185, 185);
            iptal.ForeColor = Color.Black;

            DevExpress.Utils.AppearanceDefault gecikerekTamamlanan = new DevExpress.Utils.AppearanceDefault();
            gecikerekTamamlanan.BackColor = Color.FromArgb(243, 156, 92);
            gecikerekTamamlanan.ForeColor = Color.Black;
            DevExpress.Utils.AppearanceDefault dnd = new DevExpress.Utils.AppearanceDefault();
            dnd.BackColor = Color.FromArgb(243, 156, 92);
            dnd.ForeColor = Color.Black;



            // Registers each appearance under a name, so the format rules further down can select
            // it through PredefinedName.
            DevExpress.XtraEditors.Helpers.FormatPredefinedAppearances.AddCustomFormatAppearance("Geciken", "Geciken", geciken, false);

            DevExpress.XtraEditors.Helpers.FormatPredefinedAppearances.AddCustomFormatAppearance("Yeni", "Yeni", yeni, false);

            DevExpress.XtraEditors.Helpers.FormatPredefinedAppearances.AddCustomFormatAppearance("Tamamlandi", "Tamamlandi", tamamlandi, false);

            DevExpress.XtraEditors.Helpers.FormatPredefinedAppearances.AddCustomFormatAppearance("ErkenTamamlandi", "ErkenTamamlandi", erkenTamamlandi, false);

            DevExpress.XtraEditors.Helpers.FormatPredefinedAppearances.AddCustomFormatAppearance("Islemde", "Islemde", islemde, false);

            DevExpress.XtraEditors.Helpers.FormatPredefinedAppearances.AddCustomFormatAppearance("Iptal", "Iptal", iptal, false);
            DevExpress.XtraEditors.Helpers.FormatPredefinedAppearances.AddCustomFormatAppearance("GecikerekTamamlanan", "GecikerekTamamlanan", gecikerekTamamlanan, false);
            DevExpress.XtraEditors.Helpers.FormatPredefinedAppearances.AddCustomFormatAppearance("Dnd", "dnd", dnd, false);


            // The status rules map DurumText codes to appearances: 3 Yeni, 1 Tamamlandi, 8
            // ErkenTamamlandi, 2 Islemde, 6 Iptal, 4 Geciken, 7 GecikerekTamamlanan. ApplyToRow
            // colours the whole row, so a row whose DurumText is 4 gets the 255,159,162 background
            // across every cell.
            DevExpress.XtraGrid.GridFormatRule yeni1 = new DevExpress.XtraGrid.GridFormatRule();
            yeni1.Column = velrevexGridControl1.gvListe.Columns["OperasyonTarih.DurumText"];
            DevExpress.XtraEditors.FormatConditionRuleExpression FormatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            FormatConditionRuleExpression1.PredefinedName = "Yeni";
            // The expression compares the status field with a number, so DurumText must hold these
            // numeric codes for the rule to match.
            FormatConditionRuleExpression1.Expression = "OperasyonTarih.DurumText = 3";
            FormatConditionRuleExpression1.AllowAnimation = DevExpress.Utils.DefaultBoolean.True;
            yeni1.Rule = FormatConditionRuleExpression1;
            yeni1.ApplyToRow = true;
            velrevexGridControl1.gvListe.FormatRules.Add(yeni1);


            DevExpress.XtraGrid.GridFormatRule tamamlandi1 = new DevExpress.XtraGrid.GridFormatRule();
            tamamlandi1.Column = velrevexGridControl1.gvListe.Columns["OperasyonTarih.DurumText"];
            DevExpress.XtraEditors.FormatConditionRuleExpression FormatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            FormatConditionRuleExpression2.PredefinedName = "Tamamlandi";
            FormatConditionRuleExpression2.Expression = "OperasyonTarih.DurumText = 1";
            FormatConditionRuleExpression2.AllowAnimation = DevExpress.Utils.DefaultBoolean.True;
            tamamlandi1.Rule = FormatConditionRuleExpression2;
            tamamlandi1.ApplyToRow = true;
            velrevexGridControl1.gvListe.FormatRules.Add(tamamlandi1);

            DevExpress.XtraGrid.GridFormatRule erkenTamamlandi1 = new DevExpress.XtraGrid.GridFormatRule();
            erkenTamamlandi1.Column = velrevexGridControl1.gvListe.Columns["OperasyonTarih.DurumText"];
            DevExpress.XtraEditors.FormatConditionRuleExpression FormatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            FormatConditionRuleExpression3.PredefinedName = "ErkenTamamlandi";
            FormatConditionRuleExpression3.Expression = "OperasyonTarih.DurumText = 8";
            FormatConditionRuleExpression3.AllowAnimation = DevExpress.Utils.DefaultBoolean.True;
            erkenTamamlandi1.Rule = FormatConditionRuleExpression3;
            erkenTamamlandi1.ApplyToRow = true;
            velrevexGridControl1.gvListe.FormatRules.Add(erkenTamamlandi1);

            DevExpress.XtraGrid.GridFormatRule islemde1 = new DevExpress.XtraGrid.GridFormatRule();
            islemde1.Column = velrevexGridControl1.gvListe.Columns["OperasyonTarih.DurumText"];
            DevExpress.XtraEditors.FormatConditionRuleExpression FormatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            FormatConditionRuleExpression4.PredefinedName = "Islemde";
            FormatConditionRuleExpression4.Expression = "OperasyonTarih.DurumText = 2";
            FormatConditionRuleExpression4.AllowAnimation = DevExpress.Utils.DefaultBoolean.True;
            islemde1.Rule = FormatConditionRuleExpression4;
            islemde1.ApplyToRow = true;
            velrevexGridControl1.gvListe.FormatRules.Add(islemde1);

            DevExpress.XtraGrid.GridFormatRule iptal1 = new DevExpress.XtraGrid.GridFormatRule();
            iptal1.Column = velrevexGridControl1.gvListe.Columns["OperasyonTarih.DurumText"];
            DevExpress.XtraEditors.FormatConditionRuleExpression FormatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            FormatConditionRuleExpression5.PredefinedName = "Iptal";
            FormatConditionRuleExpression5.Expression = "OperasyonTarih.DurumText = 6";
            FormatConditionRuleExpression5.AllowAnimation = DevExpress.Utils.DefaultBoolean.True;
            iptal1.Rule = FormatConditionRuleExpression5;
            iptal1.ApplyToRow = true;
            velrevexGridControl1.gvListe.FormatRules.Add(iptal1);


            DevExpress.XtraGrid.GridFormatRule geciken1 = new DevExpress.XtraGrid.GridFormatRule();
            geciken1.Column = velrevexGridControl1.gvListe.Columns["OperasyonTarih.DurumText"];
            DevExpress.XtraEditors.FormatConditionRuleExpression FormatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            FormatConditionRuleExpression6.PredefinedName = "Geciken";
            FormatConditionRuleExpression6.Expression = "OperasyonTarih.DurumText = 4";
            FormatConditionRuleExpression6.AllowAnimation = DevExpress.Utils.DefaultBoolean.True;
            geciken1.Rule = FormatConditionRuleExpression6;
            geciken1.ApplyToRow = true;
            velrevexGridControl1.gvListe.FormatRules.Add(geciken1);

            DevExpress.XtraGrid.GridFormatRule gecikerektamamlanan = new DevExpress.XtraGrid.GridFormatRule();
            gecikerektamamlanan.Column = velrevexGridControl1.gvListe.Columns["OperasyonTarih.DurumText"];
            DevExpress.XtraEditors.FormatConditionRuleExpression FormatConditionRuleExpression7 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            FormatConditionRuleExpression7.PredefinedName = "GecikerekTamamlanan";
            FormatConditionRuleExpression7.Expression = "OperasyonTarih.DurumText = 7";
            FormatConditionRuleExpression7.AllowAnimation = DevExpress.Utils.DefaultBoolean.True;
            gecikerektamamlanan.Rule = FormatConditionRuleExpression7;
            gecikerektamamlanan.ApplyToRow = true;
            velrevexGridControl1.gvListe.FormatRules.Add(gecikerektamamlanan);
            // This rule is keyed on the "dn" column, tests OperasyonEk2.Dnd = 1 and paints
            // matching rows with the Tamamlandi green appearance.
            DevExpress.XtraGrid.GridFormatRule dnd1 = new DevExpress.XtraGrid.GridFormatRule();
            dnd1.Column = velrevexGridControl1.gvListe.Columns["dn"];
            DevExpress.XtraEditors.FormatConditionRuleExpression FormatConditionRuleExpression8 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            FormatConditionRuleExpression8.PredefinedName = "Tamamlandi";
            FormatConditionRuleExpression8.Expression = "OperasyonEk2.Dnd = 1";
            FormatConditionRuleExpression8.AllowAnimation = DevExpress.Utils.DefaultBoolean.True;
            dnd1.Rule = FormatConditionRuleExpression8;
            dnd1.ApplyToRow = true;
            velrevexGridControl1.gvListe.FormatRules.Add(dnd1);

        }

        /// <summary>
        /// Reads the OperasyonEk.dnd cell of each row as it is styled. Convert.ToBoolean turns a
        /// null value into false, so rows without the value keep their normal style. HighPriority
        /// lets this purple take precedence over other appearance settings for the row.
        /// </summary>
        private void OperasyonForm_RowStyle(object sender, RowStyleEventArgs e)
        {
          
            var dnd = Convert.ToBoolean((velrevexGridControl1.Views[0] as GridView).GetRowCellValue(e.RowHandle, "OperasyonEk.dnd"));
            
            if (dnd)
            {
                e.Appearance.BackColor = Color.FromArgb(210, 145, 255);
                e.HighPriority = true;
            }
            
         }

        /// <summary>
        /// Dispatches on the model type's name, and only OperasyonTarih changes are handled. A
        /// refresh is flagged when there is no old object or when DurumText changed: old 2 and new
        /// 1 sets the flag, while old 2 and new 2 leaves it alone. Changes to other fields do not
        /// trigger a refresh.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            switch (typeof(T).Name)
            {
                case "OperasyonTarih":
                    var yeniKayit = tek.Yeniobj as OperasyonTarih;
                    var eskiKayit = tek.Eskiobj as OperasyonTarih;
                    if (eskiKayit == null || eskiKayit.DurumText != yeniKayit.DurumText)
                    {
                        updateedilecek = true;

                    }
                    break;


            }




        }
        /// <summary>
        /// Re-reads the grid's data so the status-based rules are evaluated again, then clears the
        /// flag; it touches controls, so it must run on the UI thread.
        /// </summary>
        public void RamTopluUpdateEtSon()
        {
            GridView grd = velrevexGridControl1.DefaultView as GridView;
            grd.RefreshData();
            updateedilecek = false;
        }

        /// <summary>
        /// Does nothing unless a status change was flagged. From another thread it uses Invoke,
        /// which blocks the caller until the refresh has run on the UI thread.
        /// </summary>
        public void RamTopluUpdateEt()
        {
            if (updateedilecek)
            {
                if (InvokeRequired)
                {
                    Invoke((MethodInvoker)(() => { RamTopluUpdateEtSon(); }));
                }
                else
                {
                    RamTopluUpdateEtSon();
                }
            }
         
        }


        public void UpdateBagla()
        {
            // Registers this form with the shared data object as a receiver for OperasyonTarih
            // changes; UpdateCoz removes the same registration.
            GenelStaticler.AsyaData.SetAction<OperasyonTarih>(this);

        }

        public void UpdateCoz()
        {
            GenelStaticler.AsyaData.UnSetAction<OperasyonTarih>(this);
        }
    }
}
