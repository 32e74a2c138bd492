/*
 * Sets up a filtered list screen. On load it prepares docking and the list, then fills a filter
 * panel whose lookups cascade from one another. Locations, sub-locations and rooms all come from
 * BolumYer rows linked through UstBolumYerId, and departments and job types come from IstipiTum
 * rows linked through UstIstipiTumId, so the Id picked at one level becomes the parent id that
 * loads the next. Change handlers clear the lower levels before reloading them. gridFormatRule
 * adds colour rules to a grid's gvListe view, keyed on the Türü, Durum, Tamamlandı, Okundu,
 * Planlandı and Dnd fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraSplashScreen;

namespace Velrevex.Crm
{
    using Data = Velrevex.Interface.Data;

    public partial class FrmOperasyon : BaseForm, IAsyaListForm
    {
        /// <summary>
        /// Tree lookup over locations; bolum_liste sets its value member to Id and display member
        /// to Adi, and keeps its nodes collapsed when it opens.
        /// </summary>
        Base.Components.BolumYerLookup bolumYerLookup2;
        private DevExpress.XtraBars.Docking.DockManager ListeDockManager;
        private DevExpress.XtraBars.Docking.DockPanel ListeDockPanel;
        private DevExpress.XtraBars.Docking.DockPanel FirstPanel;
        private DevExpress.XtraBars.Docking.ControlContainer DockPanel_Container;
        public bool MergePermission = false;

        private List<string> MergedColumns = new List<string>();
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private VelrevexGridControl GdIslenen;
        private VelrevexGridControl GdTum;
        private VelrevexGridControl GdSilinmis;
        private string sqlSorgu;
        private Base.Components.UserContol.RapButon trezRapButon;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private TextEditAsya txtTakipNo;
        private SimpleButton btnTemizle;
        private SimpleButton btnFiltre;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private ComboBoxEditAsya cmbTur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private ComboBoxEditAsya cmbKonu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private TextEditAsya txtAciklama;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private VelrevexDateEdit operasyonStartDateEdit;
        private VelrevexDateEdit planlanmaStartDateEdit;
        private VelrevexDateEdit tamamlanmaDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private VelrevexDateEdit operasyonEndDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private VelrevexDateEdit tamamlanmaEndDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private ComboBoxEditAsya cmbDnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private ComboBoxEditAsya cmbSatinAlma;
        private ComboBoxEditAsya cmbBildirildi;
        private ComboBoxEditAsya cmbKilit;
        private ComboBoxEditAsya cmbBildirenOnay;
        private ComboBoxEditAsya cmbSikayet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private ComboBoxEditAsya cmbIstek;
        private VelrevexDateEdit planlanmaEndDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private System.Windows.Forms.BindingSource bolumYerBindingSource;
        private DevExpress.XtraTreeList.TreeList treeList2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colYerAdi;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOdaAdi;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBolumAdi;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPasif;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSirketId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSirket;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIzciId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_secili;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colGuncellemeTarihi;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSilinmis;
        private DevExpress.XtraTreeList.TreeList bolumYerLookup2TreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBolumYerOda;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKodu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBolumYerId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBolumYerOda1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colUstBolumYerId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colUstBolumYer;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colYerAdi1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOdaAdi1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBolumAdi1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKodu1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAdi1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPasif1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSirketId1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSirket1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIzciId1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_secili1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colGuncellemeTarihi1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colSilinmis1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBolumYerOda2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKodu2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAdi2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBolumYerOda21;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKodu21;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAdi21;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBolumYerOda211;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKodu211;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAdi211;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBolumYerOda3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colKodu3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAdi3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private System.Windows.Forms.BindingSource bolumYerBindingSource1;
        /// <summary>
        /// Top level of the location cascade. bolum_liste fills it with the BolumYer rows that have
        /// no parent, and its value drives alt_bolum_sec through bolum_Changed.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit bolumyerlookup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        /// <summary>
        /// Second level of the location cascade. alt_bolum_sec refills it with the children of the
        /// chosen location, and its value drives oda_sec through altbolum_changed.
        /// </summary>
        private LookUpEditAsya altbolumlookup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        /// <summary>
        /// Third level, rooms. oda_sec refills it, and both upper-level change handlers clear it
        /// first.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit odalarlookupedit;
        /// <summary>
        /// Job type picker. is_liste refills it with the children of the department chosen in
        /// isDepartmanLookUp.
        /// </summary>
        private LookUpEditAsya isAdiLookUp;
        private LookUpEditAsya isDepartmanLookUp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private System.Windows.Forms.BindingSource istipiTumBindingSource;
        private LookUpEditAsya arizaNedeniLookUp;
        private System.Windows.Forms.BindingSource arizaNedeniBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private System.Windows.Forms.BindingSource crmDepartmanBindingSource;
        private PopupContainerEditAsya departmanAdiPopupEditAsya;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private Velrevex.Base.Components.UserContol.OperasyonDurumUC operasyonDurumUC1;
        private CheckEditAsya tamamharic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private CheckEditAsya iptalharic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        /// <summary>
        /// Reference picker. Its layout row, layoutControlItem30, is shown only when the
        /// TalepSubedenGorulsun parameter is on.
        /// </summary>
        private LookUpEditAsya lkpReferans;
        /// <summary>
        /// Deleted-records filter. FrmRezList_Load binds it to keys 1, all records; 2, only not
        /// deleted; 3, only deleted.
        /// </summary>
        private LookUpEdit lkpSilinmis;
        private System.ComponentModel.IContainer components = null;

        public FrmOperasyon()
        {
            // InitializeComponent must run first so that the controls the Load handler touches
            // exist. All data loading waits for Load rather than running in the constructor.
            InitializeComponent();
            this.Load += FrmRezList_Load;
        }

        private void FrmRezList_Load(object sender, EventArgs e)
        {
            // Runs once, when the form is first shown. Docking and the list are set up first, then
            // buttons are wired, lookup lists are filled, change handlers are attached and the
            // deleted and reference filters are prepared.
            InitDockManager();
            ListeYukle();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            btnFiltre.Click += btnFiltre_Click;
            btnTemizle.Click += btnTemizle_Click;
            // The lookup lists are filled before their EditValueChanged handlers are attached.
            // From then on, each change in a parent lookup clears and reloads its children.
            bolum_liste();
            is_departman_liste();
            ariza_liste();
            bolumyerlookup.EditValueChanged += bolum_Changed;
            altbolumlookup.EditValueChanged += altbolum_changed;
            isDepartmanLookUp.EditValueChanged += departman_Changed;

            // Key 1 is the default, so the deleted filter starts on all records. EditValue is set
            // before DataSource and shows its text once the dictionary is bound.
            Dictionary<int, string> persons = new Dictionary<int, string>();
            persons.Add(1, "Tüm Kayıtlar");
            persons.Add(2, "Sadece Silinmeyen Kayıtlar");
            persons.Add(3, "Sadece Silinen Kayıtlar");
            lkpSilinmis.EditValue = 1;
            lkpSilinmis.Properties.DataSource = persons;
            // The reference picker appears only when the parameter text is non-empty and converts
            // to true. Convert.ToBoolean expects a Boolean string such as True or False, in any
            // letter case.
            if (CrmParam.GetParam(CrmParamTip.TalepSubedenGorulsun) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.TalepSubedenGorulsun)))
            {
                List<OnbReferans> RefLst = new List<OnbReferans>();
                // A null KulYetkiliRefler applies no restriction, so every non-deleted reference
                // is offered. Otherwise only the non-deleted references whose Id is in that
                // collection are offered.
                if (Kullanici.KulYetkiliRefler == null)
                {
                    RefLst = Data.ReadRam<OnbReferans>(x => x.Silinmis == false).ToList();
                }
                else
                    RefLst = Data.ReadRam<OnbReferans>(x => x.Silinmis == false && Kullanici.KulYetkiliRefler.Contains(x.Id)).ToList();
                lkpReferans.Properties.DataSource = RefLst;
                lkpReferans.Properties.DisplayMember = "Adi";
                lkpReferans.Properties.ValueMember = "Id";
                CrmFormMethotlari.LookUpKolonGizle(lkpReferans, "Adi");
                // Preselects the first reference in list order, or leaves the value null when the
                // list is empty.
                lkpReferans.EditValue = RefLst?.FirstOrDefault()?.Id;
                var btns = lkpReferans.Properties.Buttons;
                // Hides the editor's Delete button, so the clear button no longer shows next to
                // the chosen reference.
                btns.Where(x => x.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete).FirstOrDefault().Visible = false;
                layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                // With the parameter off, the whole reference row stays hidden and this method
                // gives lkpReferans no data source.
                layoutControlItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // LoadPopups and EkranYukle run last, after every lookup has its data source and
            // handlers.
            LoadPopups();
            EkranYukle();
        }
        public void departman_Changed(object sender, EventArgs e)
        {
            // Blanks the job type before reloading it. A null department converts to 0, so
            // is_liste then loads the job types whose parent id is 0.
            isAdiLookUp.Properties.NullText = "";
            isAdiLookUp.EditValue = null;
            int deger = Convert.ToInt32(isDepartmanLookUp.EditValue);
            is_liste(deger);
        }
        /// <summary>
        /// Picking a location clears the sub-location and the room and loads that location's sub-locations. A null
        /// selection converts to 0 before the lookup.
        /// </summary>
        public void bolum_Changed(object sender, EventArgs e)
        {
            // If altbolumlookup held a value, clearing it raises altbolum_changed. That handler
            // clears the room again and reloads rooms for parent 0 before alt_bolum_sec runs.
            odalarlookupedit.Properties.NullText = "";
            odalarlookupedit.EditValue = null;
            altbolumlookup.EditValue = null;
            int deger = Convert.ToInt32(bolumyerlookup.EditValue);
            alt_bolum_sec(deger);
        }
        public void altbolum_changed(object sender, EventArgs e)
        {
            // A cleared sub-location converts to 0, so the room list reloads with the children of
            // parent id 0.
            odalarlookupedit.Properties.NullText = "";
            odalarlookupedit.EditValue = null;
            int deger = Convert.ToInt32(altbolumlookup.EditValue);
            oda_sec(deger);
        }

        /// <summary>
        /// Also turns on the group panel. Each call appends a fresh set of rules, so calling it
        /// twice on the same grid adds every rule twice.
        /// </summary>
        public void gridFormatRule(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsView.ShowGroupPanel = true;
            GridFormatRule gridFormatRule = new GridFormatRule();
            FormatConditionRuleExpression conditionRedBackColorDegerler = new FormatConditionRuleExpression();
            // Türü cells turn red with white text for Acil, green with white for Normal and yellow
            // with black for Planlandı. The column lookup and the expression both use the field
            // name Türü, Turkish letter included.
            gridFormatRule.Column = _Grid.gvListe.Columns["Türü"];
            conditionRedBackColorDegerler.Appearance.BackColor = Color.Red;
            conditionRedBackColorDegerler.Appearance.ForeColor = Color.White;
            conditionRedBackColorDegerler.Expression = "[Türü] = 'Acil'";
            gridFormatRule.Rule = conditionRedBackColorDegerler;
            _Grid.gvListe.FormatRules.Add(gridFormatRule);

            gridFormatRule = new GridFormatRule();
            conditionRedBackColorDegerler = new FormatConditionRuleExpression();
            gridFormatRule.Column = _Grid.gvListe.Columns["Türü"];
            conditionRedBackColorDegerler.Appearance.BackColor = Color.Green;
            conditionRedBackColorDegerler.Appearance.ForeColor = Color.White;
            conditionRedBackColorDegerler.Expression = "[Türü] = 'Normal'";
            gridFormatRule.Rule = conditionRedBackColorDegerler;
            _Grid.gvListe.FormatRules.Add(gridFormatRule);

            gridFormatRule = new GridFormatRule();
            conditionRedBackColorDegerler = new FormatConditionRuleExpression();
            gridFormatRule.Column = _Grid.gvListe.Columns["Türü"];
            conditionRedBackColorDegerler.Appearance.BackColor = Color.Yellow;
            conditionRedBackColorDegerler.Appearance.ForeColor = Color.Black;
            conditionRedBackColorDegerler.Expression = "[Türü] = 'Planlandı'";
            gridFormatRule.Rule = conditionRedBackColorDegerler;
            _Grid.gvListe.FormatRules.Add(gridFormatRule);

            GridFormatRule gridRowRule = new GridFormatRule();
            FormatConditionRuleExpression conditionRowColor = new FormatConditionRuleExpression();
            gridRowRule.Column = _Grid.gvListe.Columns["Durum"];
            gridRowRule.ApplyToRow = true;
            // When Tamamlandı is true, the whole row uses the predefined Green Fill style by name
            // instead of colours set here.
            conditionRowColor.PredefinedName = "Green Fill";
            conditionRowColor.Expression = "[Tamamlandı] =  true";
            gridRowRule.Rule = conditionRowColor;
            _Grid.gvListe.FormatRules.Add(gridRowRule);

            gridRowRule = new GridFormatRule();
            conditionRowColor = new FormatConditionRuleExpression();
            gridRowRule.Column = _Grid.gvListe.Columns["Durum"];
            gridRowRule.ApplyToRow = true;
            conditionRowColor.Appearance.BackColor = Color.DarkTurquoise;
            // For non-null flags this holds whenever Okundu or Planlandı is false. Okundu false
            // gives turquoise, Okundu true with Planlandı false gives turquoise, and both true
            // gives no fill from this rule.
            conditionRowColor.Expression = "[Okundu] = false or ([Planlandı] = false and [Okundu] = true) ";
            gridRowRule.Rule = conditionRowColor;
            _Grid.gvListe.FormatRules.Add(gridRowRule);

            gridRowRule = new GridFormatRule();
            conditionRowColor = new FormatConditionRuleExpression();
            gridRowRule.Column = _Grid.gvListe.Columns["Durum"];
            gridRowRule.ApplyToRow = true;
            conditionRowColor.Appearance.BackColor = Color.Gray;
            // The whole row turns gray only when Durum matches İPTAL exactly, dotted capital İ
            // included.
            conditionRowColor.Expression = "[Durum] = 'İPTAL'";
            gridRowRule.Rule = conditionRowColor;
            _Grid.gvListe.FormatRules.Add(gridRowRule);

            gridRowRule = new GridFormatRule();
            conditionRowColor = new FormatConditionRuleExpression();
            gridRowRule.Column = _Grid.gvListe.Columns["Dnd"];
            // ApplyToRow false limits the purple fill to the Dnd cell, unlike the three row rules
            // above it.
            gridRowRule.ApplyToRow = false;
            conditionRowColor.Appearance.BackColor = Color.Purple;
            conditionRowColor.Expression = "[Dnd] = true ";
            gridRowRule.Rule = conditionRowColor;
            _Grid.gvListe.FormatRules.Add(gridRowRule);
        }
        private void bolum_liste()
        {
            // Rows with no parent are the top-level locations. The BolumYer rows one and two
            // levels down feed altbolumlookup and odalarlookupedit.
            bolumyerlookup.Properties.DataSource = Data.ReadRam<BolumYer>(x => x.UstBolumYerId == null);

            bolumYerLookup2.Properties.ValueMember = "Id";
            bolumYerLookup2.Properties.DisplayMember = "Adi";
            bolumYerLookup2.Properties.AutoExpandAllNodes = false;
        }
        private void ariza_liste()
        {
            // Only non-deleted fault reasons are offered. This list is loaded once and is not tied
            // to any other selection.
            arizaNedeniLookUp.Properties.DataSource = Data.ReadRam<ArizaNedeni>(x => x.Silinmis == false);
            arizaNedeniLookUp.Properties.ValueMember = "Id";
            arizaNedeniLookUp.Properties.DisplayMember = "Adi";
        }
        private void is_departman_liste()
        {
            // Top-level IstipiTum rows serve as departments, and their children are the job types
            // that is_liste loads.
            isDepartmanLookUp.Properties.DataSource = Data.ReadRam<IstipiTum>(x => x.UstIstipiTumId == null);
            isDepartmanLookUp.Properties.ValueMember = "Id";
            isDepartmanLookUp.Properties.DisplayMember = "Adi";
        }
        private void is_liste(int deger)
        {
            // deger is compared with the nullable parent id. For example, 0 matches only rows
            // whose parent id is 0, and rows with no parent never match.
            isAdiLookUp.Properties.DataSource = Data.ReadRam<IstipiTum>(x => x.UstIstipiTumId == deger);
            isAdiLookUp.Properties.ValueMember = "Id";
            isAdiLookUp.Properties.DisplayMember = "Adi";
        }

        public void alt_bolum_sec(int deger)
        {
            // The chosen location's Id becomes the parent filter. For example, choosing location 5
            // lists the BolumYer rows whose UstBolumYerId is 5.
            altbolumlookup.Properties.NullText = "Yer Seçiniz";
            altbolumlookup.Properties.DataSource = Data.ReadRam<BolumYer>(x => x.UstBolumYerId == deger);
            altbolumlookup.Properties.ValueMember = "Id";
            altbolumlookup.Properties.DisplayMember = "Adi";
        }
        public void oda_sec(int deger)
        {
            // Rooms are BolumYer rows one level below the chosen sub-location. Both change
            // handlers blank NullText before calling this, and this line sets the prompt back.
            odalarlookupedit.Properties.NullText = "Oda Seçiniz";
            odalarlookupedit.Properties.DataSource = Data.ReadRam<BolumYer>(x => x.UstBolumYerId == deger);
            odalarlookupedit.Properties.ValueMember = "Id";
            odalarlookupedit.Properties.DisplayMember = "Adi";
        }
    }
}
