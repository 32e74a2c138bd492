/*
 * Shows a grid of records loaded through the predicate registered under "BakimMakinaListesi", adds
 * an export/report button control, and colors each row by the integer in BakimMakinaEk.DurumText.
 * At Load the form registers itself with GenelStaticler.AsyaData as a receiver of BakimMakinaEk
 * updates. Each incoming record change goes to RamUpdateEt, which only raises the updateedilecek
 * flag. A later call to RamTopluUpdateEt then refreshes the grid once on the UI thread and clears
 * the flag. The per-record calls must therefore come before the batch call for a refresh to
 * happen.
 */
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System;
using System.Windows.Forms;
using Velrevex.Base.Components.UserContol;
using Velrevex.DesktopUtil;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Helpers;
using DevExpress.XtraGrid;
using Velrevex.Base.Components;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Crm
{
    
    public partial class BakimMakinaListeForm : BaseForm, IAsyaListForm,IDataUpdateAlici
    {
        /// <summary>
        /// Shared between RamUpdateEt, which sets it, and RamTopluUpdateEtSon, the only place that
        /// clears it. Many record changes in one batch therefore lead to a single grid refresh.
        /// </summary>
        private bool updateedilecek = false;
        public BakimMakinaListeForm()
        {
            InitializeComponent();
            // Gives the base form's EklenecekTip the BakimMakina model type as soon as the form is
            // built, before Load runs.
            EklenecekTip = typeof(BakimMakina);
            Load += BakimMakinaListeForm_Load;
        }

        public string Gelentip { get; set; }

        public string Gelenparam { get; set; }


        #region Functions

        private void BakimMakinaListeForm_Load(object sender, EventArgs e)
        {


            // Attaching to the base form's UpdateEklemeler/UpdateCıkarmalar events lets the base
            // class redo or undo the registration later. The direct UpdateBagla call below
            // registers the form right away, so updates reach it from load onward.
            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCoz;
            UpdateBagla();
            AsyaGridExportService = new AsyaGridExportService(this);

            // ListeButtonAc's result is cast to UserControl and added to the form's controls. If
            // it returns any other type, this cast throws.
            Controls.Add((UserControl)AsyaGridExportService.ListeButtonAc(velrevexGridControl1, new RapButon()));
            // The same predicate object is used twice: as the grid's data source and, through
            // GetTip, as the type for the default IEdit action on a row.
            IAsyaPredicate pres = AsyaSqller.GetAsyaPre("BakimMakinaListesi");

            velrevexGridControl1.Glink = new LinkIlist
            {
                DataSource = pres,
                defaultislem = new DIsl(typeof(IEdit),pres.GetTip(), null),
                mergefield = null,
                VeriTip = LinkVeriTipi.Liste
            };


            #region Formatlama İşlemleri

            // These named appearances must be registered before the format rules below, because
            // each rule refers to one of them by PredefinedName. Tamamlandi and ErkenTamamlandi
            // use the same green.
            FormatPredefinedAppearances.AddCustomFormatAppearance("Geciken", "Geciken",
                new DevExpress.Utils.AppearanceDefault { BackColor = System.Drawing.Color.FromArgb(255, 159, 162),
                    ForeColor = System.Drawing.Color.Black },
                false);
            FormatPredefinedAppearances.AddCustomFormatAppearance("Yeni", "Yeni",
                new DevExpress.Utils.AppearanceDefault { BackColor = System.Drawing.Color.FromArgb(234, 248, 255),
                    ForeColor = System.Drawing.Color.Black },
                false);
            FormatPredefinedAppearances.AddCustomFormatAppearance("Tamamlandi", "Tamamlandi",
                new DevExpress.Utils.AppearanceDefault { BackColor = System.Drawing.Color.FromArgb(167, 224, 184),
                    ForeColor = System.Drawing.Color.Black },
                false);
            FormatPredefinedAppearances.AddCustomFormatAppearance("ErkenTamamlandi", "ErkenTamamlandi",
                new DevExpress.Utils.AppearanceDefault { BackColor = System.Drawing.Color.FromArgb(167, 224, 184),
                    ForeColor = System.Drawing.Color.Black },
                false);
            FormatPredefinedAppearances.AddCustomFormatAppearance("Islemde", "Islemde",
                new DevExpress.Utils.AppearanceDefault { BackColor = System.Drawing.Color.FromArgb(63, 181, 252),
                    ForeColor = System.Drawing.Color.Black },
                false);
            FormatPredefinedAppearances.AddCustomFormatAppearance("Iptal", "Iptal",
                new DevExpress.Utils.AppearanceDefault { BackColor = System.Drawing.Color.FromArgb(185, 185, 185),
                    ForeColor = System.Drawing.Color.Black },
                false);
            FormatPredefinedAppearances.AddCustomFormatAppearance("GecikerekTamamlanan",
                "GecikerekTamamlanan",
                new DevExpress.Utils.AppearanceDefault { BackColor = System.Drawing.Color.FromArgb(243, 156, 92),
                    ForeColor = System.Drawing.Color.Black },
                false);

            // Each rule colors the whole row (ApplyToRow) when DurumText equals one code: 3 Yeni,
            // 1 Tamamlandi, 8 ErkenTamamlandi, 2 Islemde, 6 Iptal, 4 Geciken, 7
            // GecikerekTamamlanan. For example, a row with DurumText 4 gets the (255,159,162)
            // background. The column is looked up by field name, so a missing column leaves Column
            // null.
            velrevexGridControl1.gvListe.FormatRules.Add(new GridFormatRule()
            {
                Column = this.velrevexGridControl1.gvListe.Columns["BakimMakinaEk.DurumText"] as GridColumn,
                Rule = new FormatConditionRuleExpression
                {
                    PredefinedName = "Yeni",
                    Expression = "BakimMakinaEk.DurumText = 3",
                    AllowAnimation = DevExpress.Utils.DefaultBoolean.False
                },
                ApplyToRow = true
            });
            velrevexGridControl1.gvListe.FormatRules.Add(new GridFormatRule()
            {
                Column = this.velrevexGridControl1.gvListe.Columns["BakimMakinaEk.DurumText"] as GridColumn,
                Rule = new FormatConditionRuleExpression
                {
                    PredefinedName = "Tamamlandi",
                    Expression = "BakimMakinaEk.DurumText = 1",
                    AllowAnimation = DevExpress.Utils.DefaultBoolean.False
                },
                ApplyToRow = true
            });
            velrevexGridControl1.gvListe.FormatRules.Add(new GridFormatRule()
            {
                Column = this.velrevexGridControl1.gvListe.Columns["BakimMakinaEk.DurumText"] as GridColumn,
                Rule = new FormatConditionRuleExpression
                {
                    PredefinedName = "ErkenTamamlandi",
                    Expression = "BakimMakinaEk.DurumText = 8",
                    AllowAnimation = DevExpress.Utils.DefaultBoolean.False
                },
                ApplyToRow = true
            });
            velrevexGridControl1.gvListe.FormatRules.Add(new GridFormatRule()
            {
                Column = this.velrevexGridControl1.gvListe.Columns["BakimMakinaEk.DurumText"] as GridColumn,
                Rule = new FormatConditionRuleExpression
                {
                    PredefinedName = "Islemde",
                    Expression = "BakimMakinaEk.DurumText = 2",
                    AllowAnimation = DevExpress.Utils.DefaultBoolean.False
                },
                ApplyToRow = true
            });
            velrevexGridControl1.gvListe.FormatRules.Add(new GridFormatRule()
            {
                Column = this.velrevexGridControl1.gvListe.Columns["BakimMakinaEk.DurumText"] as GridColumn,
                Rule = new FormatConditionRuleExpression
                {
                    PredefinedName = "Iptal",
                    Expression = "BakimMakinaEk.DurumText = 6",
                    AllowAnimation = DevExpress.Utils.DefaultBoolean.False
                },
                ApplyToRow = true
            });
            velrevexGridControl1.gvListe.FormatRules.Add(new GridFormatRule()
            {
                Column = this.velrevexGridControl1.gvListe.Columns["BakimMakinaEk.DurumText"] as GridColumn,
                Rule = new FormatConditionRuleExpression
                {
                    PredefinedName = "Geciken",
                    Expression = "BakimMakinaEk.DurumText = 4",
                    AllowAnimation = DevExpress.Utils.DefaultBoolean.False
                },
                ApplyToRow = true
            });
            velrevexGridControl1.gvListe.FormatRules.Add(new GridFormatRule()
            {
                Column = this.velrevexGridControl1.gvListe.Columns["BakimMakinaEk.DurumText"] as GridColumn,
                Rule = new FormatConditionRuleExpression
                {
                    PredefinedName = "GecikerekTamamlanan",
                    Expression = "BakimMakinaEk.DurumText = 7",
                    AllowAnimation = DevExpress.Utils.DefaultBoolean.False
                },
                ApplyToRow = true
            });

            #endregion

        }

        /// <summary>
        /// Switches on the generic type's name, so only BakimMakinaEk changes are checked. The flag
        /// is set when there is no old object (a new record) or when DurumText differs. For
        /// example, a change from 2 to 1 sets it, while an edit that keeps DurumText at 2 does not.
        /// The grid is never refreshed here.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            switch (typeof(T).Name)
            {
                case "BakimMakinaEk":
                    var yeni = tek.Yeniobj as BakimMakinaEk;
                    var eski = tek.Eskiobj as BakimMakinaEk;
                    if (eski == null || !(eski.DurumText == yeni.DurumText))
                    {
                        updateedilecek = true;
                    }

                    break;
            }


        }

        public void RamTopluUpdateEtSon()
        {

            // RefreshData re-reads the bound rows, which also re-evaluates the DurumText format
            // rules. The flag is cleared only after the refresh.
            var view = this.velrevexGridControl1.DefaultView as GridView;
            view.RefreshData();
            updateedilecek = false;
        }

        /// <summary>
        /// Does nothing unless RamUpdateEt flagged a change. When called from a non-UI thread,
        /// Invoke runs the refresh on the form's thread and blocks the caller until it finishes.
        /// </summary>
        public void RamTopluUpdateEt()
        {
            if (updateedilecek)
            {
                if (InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => { RamTopluUpdateEtSon(); }));
                }
                else
                {
                    RamTopluUpdateEtSon();
                }
            }

        }

        public void UpdateBagla()
        {
            // Registers this form with the shared AsyaData for BakimMakinaEk, which is what routes
            // that type's changes into RamUpdateEt.
            GenelStaticler.AsyaData.SetAction<BakimMakinaEk>(this);
        }


        public void UpdateCoz()
        {
            // Reverses UpdateBagla for the same type, after which this form no longer takes part
            // in BakimMakinaEk updates.
            GenelStaticler.AsyaData.UnSetAction<BakimMakinaEk>(this);
        }

        #endregion
    }
}
