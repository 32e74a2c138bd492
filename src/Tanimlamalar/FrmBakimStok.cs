/*
 * Edits one BakimStok record and shows a read-only end date computed from its lifetime fields. The
 * constructor that takes an entity reads asynchronously and then runs Init, which wires three
 * editor handlers. BasedenView takes the record from AnaModel and guarantees a BakimStokEk;
 * DataSourceAt binds it to the layout. Whenever the lifetime start, count or unit editor changes,
 * its handler copies the value into the model and GarantiBitisHesapla recomputes the end date, so
 * the handlers need BasedenView to have set _BakimStok first.
 */
using System;
using System.ComponentModel;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Crm;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Extensions;
using C = Velrevex.Data.Model;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Interface;
using DevExpress.XtraCharts.Wizards;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;

namespace Velrevex.Crm.Tanimlamalar
{ 
    public partial class FrmBakimStok : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Same object as AnaModel once BasedenView runs; the editor handlers and
        /// GarantiBitisHesapla read and write it directly.
        /// </summary>
        private Velrevex.Data.Model.Crm.BakimStok _BakimStok;

        /// <summary>
        /// Only builds the designer layout; the handlers and read-only end-date setup from Init are
        /// not attached here.
        /// </summary>
        public FrmBakimStok()
        {
            InitializeComponent();
    
    
        }

        protected override Type GetEntityType()
        {
            return typeof(Velrevex.Data.Model.Crm.BakimStok);
        }

        protected override string[] GetIncler()
        {
            return null;
        }

          public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
        }

        public void RamTopluUpdateEt()
        {
        }

        public FrmBakimStok(LinkIViewModel entity)
        {
            this.entity = entity;
            AsenkronOku();
            Init();
        }


        /// <summary>
        /// zamanla wraps each phase, started by the constructor and ended by bitir.
        /// </summary>
        private void Init()
        {
            zamanla zamanla = new zamanla("Initialize Component");
            InitializeComponent();
            zamanla.bitir();

            zamanla = new zamanla("Init");
            Load += FrmBakimStok_Load;
            if (!DesignMode)
            {
                // Keeps IEkle out of the form's available commands.
                CikmayacakMetodlar.Add(typeof(IEkle));

                // Read-only because GarantiBitisHesapla is the only code that fills this editor.
                velrevexDateEdit1.ReadOnly = true;

                BakimStokEkOmurBaslangicDateEditAsya.EditValueChanged += BakimStokEkOmurBaslangicDateEditAsya_EditValueChanged;
                BakimStokEkMakinaOmruTextEditAsya.EditValueChanged += BakimStokEkMakinaOmruTextEditAsya_EditValueChanged;
                comboBoxEditAsya1.EditValueChanged += ComboBoxEditAsya1_EditValueChanged;
            }
            zamanla.bitir();
        }

        /// <summary>
        /// A null or DBNull value leaves MakinaOmru unchanged, so the end date is recomputed from
        /// the previous count.
        /// </summary>
        private void BakimStokEkMakinaOmruTextEditAsya_EditValueChanged(object sender, EventArgs e)
        {
            if(BakimStokEkMakinaOmruTextEditAsya.EditValue != null && BakimStokEkMakinaOmruTextEditAsya.EditValue.GetType() != typeof(DBNull))
                _BakimStok.BakimStokEk.MakinaOmru = Convert.ToInt32(BakimStokEkMakinaOmruTextEditAsya.EditValue);

            GarantiBitisHesapla();
        }

        private void ComboBoxEditAsya1_EditValueChanged(object sender, EventArgs e)
        {
            // The combo's value is converted to int and cast to omurtipi, so it must hold the
            // enum's numeric value.
            if (comboBoxEditAsya1.EditValue != null && comboBoxEditAsya1.EditValue.GetType() != typeof(DBNull))
                _BakimStok.BakimStokEk.Omurtipi = (Velrevex.Interface.omurtipi) Convert.ToInt32(comboBoxEditAsya1.EditValue);

            GarantiBitisHesapla();
        }

        private void BakimStokEkOmurBaslangicDateEditAsya_EditValueChanged(object sender, EventArgs e)
        {
            if (BakimStokEkOmurBaslangicDateEditAsya.EditValue != null && BakimStokEkOmurBaslangicDateEditAsya.EditValue.GetType() != typeof(DBNull))
                _BakimStok.BakimStokEk.OmurBaslangic = Convert.ToDateTime(BakimStokEkOmurBaslangicDateEditAsya.EditValue);

            GarantiBitisHesapla();
        }

        private void FrmBakimStok_Load(object sender, EventArgs e)
        {
            // Replaces the designer's typed binding source with rows where Silinmis is false,
            // shown as a collapsed tree keyed by Id.
            BolumYerIdBolumYerLookup.Properties.DataSource = Velrevex.Interface.Data.ReadRam<BolumYer>(x => x.Silinmis == false);
            BolumYerIdBolumYerLookup.Properties.ValueMember = "Id";
            BolumYerIdBolumYerLookup.Properties.DisplayMember = "Adi";
            BolumYerIdBolumYerLookup.Properties.AutoExpandAllNodes = false;
            BolumYerIdBolumYerLookup.Properties.TreeList.CollapseAll();


            IstipiTumIdIsTipiLookup.Properties.DataSource = Velrevex.Interface.Data.ReadRam<IstipiTum>(x => x.Silinmis == false);
            IstipiTumIdIsTipiLookup.Properties.ValueMember = "Id";
            IstipiTumIdIsTipiLookup.Properties.DisplayMember = "Adi";
            IstipiTumIdIsTipiLookup.Properties.AutoExpandAllNodes = false;
            IstipiTumIdIsTipiLookup.Properties.TreeList.CollapseAll();

            // Both lookups and both tree lists share the one GeciciEvent instance for display text
            // and focus checks.
            BolumYerIdBolumYerLookup.CustomDisplayText += geciciEvent.NodeDisplay;
            IstipiTumIdIsTipiLookup.CustomDisplayText += geciciEvent.NodeDisplay;
            bolumYerLookup1TreeList.BeforeFocusNode += geciciEvent.NodeControl;
            ısTipiLookup1TreeList.BeforeFocusNode += geciciEvent.NodeControl;
        }

        GeciciEvent geciciEvent = new GeciciEvent();

        public override void BasedenView()
        {
            // The new instance is replaced at once by the cast AnaModel, which must be a BakimStok
            // or the cast throws.
            _BakimStok = new Velrevex.Data.Model.Crm.BakimStok();
            _BakimStok = (BakimStok)AnaModel;

            // Creating the extension here keeps every later BakimStokEk access from hitting null;
            // a fresh one starts with GarantiBaslangic set to now.
            if (_BakimStok.BakimStokEk == null)
            {
                _BakimStok.BakimStokEk = new BakimStokEk
                {
                    GarantiBaslangic = DateTime.Now
                };
            }

            ViewModel = _BakimStok;
        }

        public override void DataSourceAt()
        {
            velrevexDataLayoutControl1.DataSource = ViewModel;

            // Fills the end date for a loaded record before any editor changes.
            GarantiBitisHesapla();
        }

        private void GarantiBitisHesapla()
        {
            // Needs all three inputs; if any is missing or the unit is Belirsiz, the end-date
            // editor keeps its current value.
            if (_BakimStok.BakimStokEk.OmurBaslangic.HasValue && _BakimStok.BakimStokEk.Omurtipi != omurtipi.Belirsiz && _BakimStok.BakimStokEk.MakinaOmru.HasValue)
            {
                // The start is read from OmurBaslangic, which keeps its last date when the editor
                // is emptied.
                DateTime bas = _BakimStok.BakimStokEk.OmurBaslangic.Value;

                // The unit picks the step: with MakinaOmru 3, Yıl adds three years, Ay three
                // months and Gün three days to the start, and the result is set as dd.MM.yyyy
                // text; any other unit sets the current time.
                if (((BakimStok)AnaModel).BakimStokEk.Omurtipi == omurtipi.Yıl)
                    velrevexDateEdit1.EditValue = bas.AddYears(_BakimStok.BakimStokEk.MakinaOmru.Value).ToString("dd.MM.yyyy");
                else if (((BakimStok) AnaModel).BakimStokEk.Omurtipi == omurtipi.Ay)
                    velrevexDateEdit1.EditValue = bas.AddMonths(_BakimStok.BakimStokEk.MakinaOmru.Value).ToString("dd.MM.yyyy");
                else if (((BakimStok) AnaModel).BakimStokEk.Omurtipi == omurtipi.Gün)
                    velrevexDateEdit1.EditValue = bas.AddDays(_BakimStok.BakimStokEk.MakinaOmru.Value).ToString("dd.MM.yyyy");
                else
                    velrevexDateEdit1.EditValue = DateTime.Now;
            }
        }
    }
}
