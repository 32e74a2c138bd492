/*
 * Drives a survey entry screen in which a room and guest are picked, the question rows for a
 * chosen theme are generated and each question is answered by typing a digit. The main constructor
 * runs Init to wire events, picks or builds the Anket model from the entity parameters, then calls
 * BasedenView and DataSourceAt. After that, AnaModel, ViewModel and anketBindingSource.DataSource
 * all hold the same Anket instance, so a field written through any one of them is seen by the
 * others. The room lookup has two modes, chosen by the checkbox: real rooms, whose guests fill the
 * guest lookup, and CRM imaginary rooms, which carry no guest or reservation. Saving and deleting
 * either change the customer's in-memory survey list, when a "Context" parameter is present, or go
 * through the base form's persistence.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace Velrevex.Crm
{
    public partial class AnketGirisForm : Velrevex.Base.Forms.BaseTanimFormOzel, IDataUpdateAlici
    {
        /// <summary>
        /// View of the answer grid, cached by Init so its CellValueChanged event can be hooked; it
        /// is the same view returned by GetView() elsewhere.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.GridView grd;

        /// <summary>
        /// Parameter set of the entity passed to the main constructor; OnKaydet and OnSil test it
        /// for a "Context" key to choose between in-memory handling and normal persistence.
        /// </summary>
        IAsyaParam parameters;

        /// <summary>
        /// Typed reference that BasedenView sets to AnaModel and then exposes as ViewModel.
        /// </summary>
        Anket _Anket;

        protected override Type GetEntityType() =>
            typeof(Anket);

        /// <summary>
        /// Parameterless constructor; it skips Init while a designer hosts the form, so no data
        /// access or event wiring runs there.
        /// </summary>
        public AnketGirisForm()
        {
            if (!IsInDesignMode)
            {
                Init();
            }
        }


        /// <summary>
        /// Shared setup used by both constructors; InitializeComponent must run first because every
        /// control field is null until it does.
        /// </summary>
        public void Init()
        {
            InitializeComponent();
            // The wait form covers the lookup and grid configuration below and is closed before
            // the remaining event hooks are added.
            splashScreenManager1.ShowWaitForm();

            // Room lookup values are room Ids and the shown text is Adi; in imaginary-room mode
            // LkpOdaId_CustomDisplayText appends the guest name to that text.
            lkpOdaId.Properties.ValueMember = "Id";
            lkpOdaId.Properties.DisplayMember = "Adi";
            lkpOdaId.CustomDisplayText += LkpOdaId_CustomDisplayText;
            lkpOdaId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            // No ValueMember is set on the guest lookup, so its EditValue is a whole
            // HistoryMusteriView object; the CloseUp handler and DataSourceAt cast or assign whole
            // objects for that reason.
            misafirlookbatu.Properties.DisplayMember = "Adsoyad";
            misafirlookbatu.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            misafirlookbatu.Properties.CustomDisplayText += Properties_CustomDisplayText;
            btnAnketBasla.Click += BtnAnketBasla_Click;

            grd = AnketSiralarVelrevexEditableGridviewInheritance.GetView();
            grd.CellValueChanged += Grd_CellValueChanged;
            // The answer grid and the time editor stay disabled until a survey is started, or
            // until DataSourceAt finds a new model or rows that already hold answers.
            AnketSiralarVelrevexEditableGridviewInheritance.Enabled = false;
            GirisZamanTimeEdit.Enabled = false;
            misafirlookbatu.Properties.QueryPopUp += Properties_QueryPopUp;
            checkEditAsya1.CheckedChanged += CheckEditAsya1_CheckedChanged;
            AnketSiralarVelrevexEditableGridviewInheritance.GetView().CustomColumnSort += AnketGirisForm_CustomColumnSort;

            // No new-item row is shown, because the question rows are produced by AnketHazirla and
            // are not typed in.
            AnketSiralarVelrevexEditableGridviewInheritance.InitNewRow(DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None);
            splashScreenManager1.CloseWaitForm();

            btnAra.Click += BtnAra_Click;
           
            misafirlookbatu.CloseUp += LookUpEditAsyaMisafir_CloseUp;
            lkpOdaId.CloseUp += LkpOdaId_CloseUp;
            // Digit key presses in the grid editor select answers; see the handler below.
            AnketSiralarVelrevexEditableGridviewInheritance.EditorKeyPress += AnketSiralarVelrevexEditableGridviewInheritance_EditorKeyPress;
            GirisTarihiDateEditAsya.EditValueChanged += GirisTarihiDateEditAsya_EditValueChanged;
            // The prefix box is read-only because its text is always derived from the entry date.
            txtFrmNoOnEk.ReadOnly = true;
            // Sets the prefix before any model is bound, so with an empty date editor it starts
            // out empty.
            FormNoParametreOnEkAyarla();
            // When CRM_FORM_NO_SISTEMDEN_VER is false, the prefix item is hidden and the form
            // number item gets its own "Form No" caption in place of the "-" separator that joins
            // it to the prefix.
            if (!Convert.ToBoolean(Velrevex.Data.Model.Ortak.CrmParam.GetParam(Velrevex.Data.Model.Ortak.CrmParamTip.CRM_FORM_NO_SISTEMDEN_VER)))
            {
                layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                ItemForFormNo.Text = "Form No";
                ItemForFormNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions;
            }

            // Leaving the "Anket" tab loads MGB records; see MGBDoldur.
            tabbedControlGroup1.SelectedPageChanged += TabbedControlGroup1_SelectedPageChanged;

            // Button column in the MGB grid that opens the focused record.
            repositoryItemButtonEdit1.Click += RepositoryItemButtonEdit1_Click;
        }

        /// <summary>
        /// Opens the focused MGB row by its Id through CrmYorumAna.FrmHrkFormAc; nothing happens
        /// when no row is focused.
        /// </summary>
        void RepositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            var dr = grdMGB.GetView().GetRow(grdMGB.GetView().FocusedRowHandle);
            if (dr != null)
                CrmYorumAna.FrmHrkFormAc((dr as CrmYorumAna).Id);
        }


        /// <summary>
        /// Compares the page caption, so renaming the "Anket" tab would make every tab, the survey
        /// tab included, trigger an MGB load.
        /// </summary>
        private void TabbedControlGroup1_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            if (e.Page.Text != "Anket")
                MGBDoldur();
        }

        /// <summary>
        /// Combines three checks: DesignMode, the license manager's design-time mode (which also
        /// holds inside a constructor, where DesignMode is not yet set) and a host process named
        /// devenv.
        /// </summary>
        bool IsInDesignMode
        {
            get
            {
                return
                    DesignMode
                    || LicenseManager.UsageMode == LicenseUsageMode.Designtime
                    || Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }

        /// <summary>
        /// Handles the Delete button that AnketGirisForm_Shown adds to the answer lookup: it clears
        /// the editor's value, but only while a grid row is focused.
        /// </summary>
        private void Value_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                var row = AnketSiralarVelrevexEditableGridviewInheritance.GetView().GetRow(AnketSiralarVelrevexEditableGridviewInheritance.GetView().FocusedRowHandle) as AnketSira;
                if (row != null)
                {
                    var txtBoxValue = sender as DevExpress.XtraEditors.LookUpEdit;
                    txtBoxValue.EditValue = null;
                }
            }
        }

        /// <summary>
        /// The prefix follows the entry date, so each date change recomputes it.
        /// </summary>
        private void GirisTarihiDateEditAsya_EditValueChanged(object sender, EventArgs e)
        {
            FormNoParametreOnEkAyarla();
        }

        /// <summary>
        /// Builds the form number prefix as the four-digit year followed by the month padded to two
        /// digits, so month 7 becomes "07" after the year.
        /// </summary>
        private void FormNoParametreOnEkAyarla()
        {
            // Checks the string form as well, so both a null date and an empty value give an empty
            // prefix.
            if (GirisTarihiDateEditAsya.EditValue != null && GirisTarihiDateEditAsya.EditValue.ToString() != "")
            {
                var dateVal = Convert.ToDateTime(GirisTarihiDateEditAsya.EditValue);
                txtFrmNoOnEk.Text = dateVal.Date.Year.ToString() + dateVal.Date.Month.ToString().PadLeft(2, '0');
            }
            else
            {
                txtFrmNoOnEk.Text = string.Empty;
            }
        }

        /// <summary>
        /// Lets the user answer by typing n to pick the n-th answer option of the focused row's
        /// question, with options ordered by Sira; any non-digit only shows a message and returns.
        /// </summary>
        private void AnketSiralarVelrevexEditableGridviewInheritance_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar))
            {
                GenelStaticler.UserMessages.MesajVer("Sadece Rakam Girebilirsiniz");
                return;
            }

            // The key is a single digit, so the value is 0 to 9; 0 is rejected by the range check
            // below.
            int cvpIcriSira = Convert.ToInt32(e.KeyChar.ToString());
            var dt = AnketSiralarVelrevexEditableGridviewInheritance.GetView();
            var focusedRwHandle = dt.FocusedRowHandle;
            var secilenSatirData = dt.GetRow(focusedRwHandle);
            // Looks up the question for the focused row through its AnketSoruId.
            var soru = OrtakMethod.AnketSorular().Where(x => x.Id == (secilenSatirData as AnketSira).AnketSoruId).FirstOrDefault();
            // Uses the same filter and Sira order as AnketGirisForm_BeforePopup, so digit n
            // matches the n-th item in the dropdown.
            var cevapSecenekleri = Velrevex.Interface.Data.ReadRam<CevapIcerik>(x => x.CevapId == soru.CevapId && x.Silinmis == false && x.Adi != "").OrderBy(x => x.Sira).ToArray();
            // Rejects choices outside 1..count; with four options, keys 1-4 are accepted and 5
            // shows the message.
            if (cvpIcriSira < 1 || cevapSecenekleri.Count() < cvpIcriSira)
            {
                GenelStaticler.UserMessages.MesajVer("Verilebilecek Cevap Sayısı Yok");
                return;
            }
            // The index is one less than the digit: with options [A,B,C,D], pressing 3 gives index
            // 2, which is C.
            var cevapIcerik = cevapSecenekleri[cvpIcriSira - 1];

            int iter = dt.GetFocusedDataSourceRowIndex();

            (dt.GetFocusedRow() as Velrevex.Data.Model.Crm.AnketSira).CevapIcerikId = cevapIcerik.Id;
            dt.SetRowCellValue(focusedRwHandle, "Cevaplar", cevapIcerik.Id);
            // After the answer is written, the answered count is recomputed as the number of rows
            // whose CevapIcerikId is set.
            var lastRwIndex = (AnaModel as Anket).AnketSiralar.Count() - 1;
            ((Anket)anketBindingSource.DataSource).secilenAnketSayisi = (AnaModel as Anket).AnketSiralar.Where(x => x.CevapIcerikId != null).Count();
            // Moves focus to the next row handle, so answers can be typed one question after
            // another without the mouse.
            if (focusedRwHandle <= lastRwIndex)
            {
                dt.FocusedRowHandle = focusedRwHandle + 1;
            }
        }

        /// <summary>
        /// Closing the room dropdown with no value changes nothing; a chosen Id refreshes the model
        /// and the guest list.
        /// </summary>
        private void LkpOdaId_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (e.Value != null)
                OdaLookUpDoldur((int)e.Value);
        }

        /// <summary>
        /// Applies a room choice to the model: in imaginary mode only CrmOdaId is set and OdaId,
        /// MusteriId and RezId are cleared; in real-room mode OdaId is set and the guest lookup is
        /// filled with that room's guests, with a guest preselected when musid and rezid are given.
        /// </summary>
        void OdaLookUpDoldur(int id, int? musid = null, int? rezid = null)
        {
            // Switches back to the survey tab so the MGB grid is not left showing data for the
            // previous room.
            tabbedControlGroup1.SelectedTabPageIndex = 0;
            if (checkEditAsya1.Checked)
            {
                (AnaModel as Anket).OdaId = null;
                (AnaModel as Anket).MusteriId = null;
                (AnaModel as Anket).RezId = null;
                (AnaModel as Anket).CrmOdaId = id;
            }
            else
            {

                (AnaModel as Anket).CrmOdaId = null;
                (AnaModel as Anket).OdaId = id;
                var loadUpMusteriler = ((Anket)anketBindingSource.DataSource).Musteriler(Convert.ToInt32(id));


                // When the room has no guests, the guest lookup is emptied and the method returns
                // before MusteriId and RezId are cleared.
                if (loadUpMusteriler == null || loadUpMusteriler.Count() == 0)
                {
                    misafirlookbatu.Properties.DataSource = null;
                    misafirlookbatu.EditValue = null;
                    return;
                }

                ((Anket)anketBindingSource.DataSource).OdaId = id;
                // Clearing the source first makes PopulateColumns rebuild the columns from the new
                // list; hiding the columns below needs items with RezId and MusteriId properties.
                misafirlookbatu.Properties.DataSource = null;
                misafirlookbatu.Properties.DataSource = loadUpMusteriler;
                misafirlookbatu.Properties.ForceInitialize();
                misafirlookbatu.Properties.PopulateColumns();
                misafirlookbatu.EditValue = null;
                misafirlookbatu.Properties.Columns["RezId"].Visible = false;
                misafirlookbatu.Properties.Columns["MusteriId"].Visible = false;
                (AnaModel as Anket).MusteriId = null;
                (AnaModel as Anket).RezId = null;
                // A guest is preselected only when it matches both the customer Id and the
                // reservation Id; with no match the value becomes null.
                if (musid.HasValue)
                {
                    misafirlookbatu.EditValue = loadUpMusteriler.FirstOrDefault(x => x.MusteriId == musid && x.RezId == rezid);
                }
            }
        }

        /// <summary>
        /// Copies the chosen guest's reservation and customer Ids into the model; clearing the
        /// guest sets both to null.
        /// </summary>
        private void LookUpEditAsyaMisafir_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            var model = e.Value as Velrevex.Data.Model.Crm.Views.HistoryMusteriView;
            tabbedControlGroup1.SelectedTabPageIndex = 0;
            if (model != null)
            {
                ((Anket)anketBindingSource.DataSource).RezId = model.RezId;
                ((Anket)anketBindingSource.DataSource).MusteriId = model.MusteriId;

                // With CRM_MISAFIRE_ICIN_ANKET_BIR_KEZ_ALINIR on, a new survey for a real room
                // looks for non-deleted surveys with the same RezId and names their guests in a
                // message; it only informs and does not block the choice.
                if (Convert.ToBoolean(Velrevex.Data.Model.Ortak.CrmParam.GetParam(Velrevex.Data.Model.Ortak.CrmParamTip.CRM_MISAFIRE_ICIN_ANKET_BIR_KEZ_ALINIR)))
                {
                    if (AnaModel.Id == 0)
                    {
                        if (!checkEditAsya1.Checked)//Normal odadaki odalarda misafir seçildiyse kontrol edecek
                        {
                            var _tempModel = AnaModel as Anket;
                            // The RezId read here is the one assigned just above, because the
                            // binding source and AnaModel hold the same Anket.
                            var anketler = Velrevex.Interface.Data.ReadWrite<Anket>(x => x.Silinmis == false && x.RezId == _tempModel.RezId).DataList.ToList();
                            if (anketler.Count() != 0)
                            {
                                var misCollection = new List<Velrevex.Data.Model.Ortak.Musteri>();
                                foreach (var anket in anketler)
                                {
                                    var misafir = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Musteri>(x => x.Silinmis == false && x.Id == anket.MusteriId).FirstOrDefault();
                                    misCollection.Add(misafir);
                                }
                                // Distinct names, one per line, so a guest with several surveys
                                // appears once.
                                var anketlerinHali = string.Join("\n", misCollection.Select(x => x.Adsoyad).Distinct().ToArray());
                                GenelStaticler.UserMessages.MesajVer($"{anketlerinHali} \n\nMisafirler için daha önce anket girilmiş.", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
                            }
                        }


                    }
                }
            }
            else
            {
                (AnaModel as Anket).MusteriId = null;
                (AnaModel as Anket).RezId = null;
            }
        }

        /// <summary>
        /// Opens the search dialog modally; when a result has a room, the guest list is filled
        /// without preselecting a guest and the room lookup shows that room.
        /// </summary>
        private void BtnAra_Click(object sender, EventArgs e)
        {
            var form = new MusteriAra();
            Velrevex.Data.Model.Crm.Views.MusteriAraView data = new Data.Model.Crm.Views.MusteriAraView();
            form.ShowDialog();
            data = form.FormResult;
            if (data != null)
            {
                if (data.OdaId != null) OdaLookUpDoldur((int)data.OdaId, null, null);

                lkpOdaId.EditValue = data.OdaId;
            }
        }

        private void AnketGirisForm_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {

        }

        /// <summary>
        /// In imaginary-room mode the shown text becomes "room - guest name", with the CrmOda
        /// record read by the lookup's Id.
        /// </summary>
        private void LkpOdaId_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (checkEditAsya1.Checked)
            {
                var seciliMusteri = Velrevex.Interface.Data.ReadRam<CrmOda>(e.Value as int?);
                if (seciliMusteri != null)
                {
                    e.DisplayText = e.DisplayText + " - " + seciliMusteri.MisafirAdSoyad;
                }
            }
        }

        /// <summary>
        /// Any checkbox change reloads the room list for the new mode.
        /// </summary>
        private void CheckEditAsya1_CheckedChanged(object sender, EventArgs e)
        {
            
            OdaNoDoldur();
        }

        /// <summary>
        /// Loads the room lookup for the current mode; for a saved survey it first forces the
        /// checkbox to match whether CrmOdaId is set.
        /// </summary>
        void OdaNoDoldur()
        {
            if (AnaModel.Id > 0)
            {
                // Setting Checked here raises CheckedChanged, which calls this method again; on
                // that second pass the value is already the same, so it stops there.
                if ((AnaModel as Anket).CrmOdaId != null)
                    checkEditAsya1.Checked = true;
                else
                    checkEditAsya1.Checked = false;
            }
            if (checkEditAsya1.Checked)
            {
                // The source is cleared and the columns are repopulated before the new
                // anonymous-type list is assigned, so old columns do not carry over.
                lkpOdaId.Properties.DataSource = null;
                lkpOdaId.Properties.PopulateColumns();
                lkpOdaId.Properties.ForceInitialize();
                layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Imaginary rooms carry a guest name and no reservation, so the guest row is
                // hidden, the search button is disabled and the model's room and guest Ids are
                // cleared.
                var hayaliOdalar = OrtakMethod.CrmHayaliOdalar();

                lkpOdaId.Properties.DataSource = hayaliOdalar.OrderBy(x => x.Adi).Select(x => new
                {
                    x.Adi,
                    x.MisafirAdSoyad,
                    x.Id,
                    x.Pasif,
                    x.Silinmis
                }).ToList();
                ((Anket)anketBindingSource.DataSource).MusteriId = null;
                ((Anket)anketBindingSource.DataSource).RezId = null;
                ((Anket)anketBindingSource.DataSource).OdaId = null;

                lkpOdaId.Properties.PopulateColumns();
                lkpOdaId.Properties.ForceInitialize();
                this.btnAra.Enabled = false;
            }
            else
            {
                // Real-room mode shows the guest row again and loads rooms through the model's own
                // OdaNoDoldur.
                layoutControlItem9.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lkpOdaId.Properties.DataSource = null;
                lkpOdaId.Properties.PopulateColumns();
                lkpOdaId.Properties.ForceInitialize();

                var gelenListem = ((Anket)anketBindingSource.DataSource).OdaNoDoldur();

                lkpOdaId.Properties.DataSource = gelenListem.OrderBy(x => x.Adi).Select(x => new
                {
                    x.Adi,
                    x.Id,
                    x.Silinmis,
                    x.Pasif
                });

                lkpOdaId.Properties.PopulateColumns();
                lkpOdaId.Properties.ForceInitialize();
                this.btnAra.Enabled = true;
            }
        }

        private void Properties_QueryPopUp(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Recounts answered rows after any cell edit, skipping the count when no rows exist.
        /// </summary>
        private void Grd_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if ((AnaModel as Anket).AnketSiralar.Count() != 0)
            {
                ((Anket)anketBindingSource.DataSource).secilenAnketSayisi = (AnaModel as Anket).AnketSiralar.Where(x => x.CevapIcerikId != null).Count();
            }
        }

        /// <summary>
        /// Generates the question rows for the selected theme and enables the grid; once rows
        /// exist, the start button and theme choice are locked so the rows stay tied to that theme.
        /// </summary>
        private void BtnAnketBasla_Click(object sender, EventArgs e)
        {
            (AnaModel as Anket).AnketHazirla();

            AnketSiralarVelrevexEditableGridviewInheritance.Enabled = true;

            // Zero rows means the theme has no questions or the language parameter matched no
            // language code, as the message says; the controls stay unlocked so another theme can
            // be tried.
            if ((AnaModel as Anket).AnketSiralar.Count == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Temaya Tanımlı Soru Yok veya Anket Varsayılan Dil Parametresi Dil Tanımlama Kodlarıyla Uyuşmuyor", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
            }
            else
            {
                btnAnketBasla.Enabled = false;
                ItemForAnketTemaId.Enabled = false;
            }
            // Column layout is applied after the rows exist, because it indexes columns by field
            // name.
            AnketKolonDuzenle();
        }

        /// <summary>
        /// Shows the guest's Adsoyad, because the lookup's value is the whole view object.
        /// </summary>
        private void Properties_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var model = e.Value as Velrevex.Data.Model.Crm.Views.HistoryMusteriView;
            if (model != null)
            {
                e.DisplayText = model.Adsoyad;
            }
        }

        /// <summary>
        /// Hooked only by the main constructor; it hides AnketId, turns off the new-item row,
        /// refreshes the grid, applies the column layout and turns off the MGB grid's new-item row.
        /// </summary>
        private void AnketSiralarVelrevexEditableGridviewInheritance_Load(object sender, EventArgs e)
        {
            AnketSiralarVelrevexEditableGridviewInheritance.AddHiddenColumns("AnketId");
            AnketSiralarVelrevexEditableGridviewInheritance.InitNewRow(DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None);
            AnketSiralarVelrevexEditableGridviewInheritance.CanBeEditable = false;
            AnketSiralarVelrevexEditableGridviewInheritance.RefreshDataSource();
            AnketKolonDuzenle();
            grdMGB.GetView().OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
        }

        /// <summary>
        /// Main entry point: Init runs first, then the model is chosen, and AnaModel must be set
        /// before BasedenView and DataSourceAt, which both read it.
        /// </summary>
        public AnketGirisForm(LinkIViewModel entity)
        {
            // Times the construction; bitir is called at the end of the constructor.
            var zamanlayici = new zamanla("anket");
            this.Init();

            AnketSiralarVelrevexEditableGridviewInheritance.Load += AnketSiralarVelrevexEditableGridviewInheritance_Load;
            AnketSiralarVelrevexEditableGridviewInheritance.DataSourceChanged += AnketSiralarVelrevexEditableGridviewInheritance_DataSourceChanged;
            this.entity = entity;
            this.parameters = entity.parametreler;
            // In "Context" mode an Anket passed as "Mod" is attached to the given context, and it
            // and its rows get UnSetHataAlici for this form; without "Mod", a model is created
            // from the first entity Id with that repository.
            if ((parameters as BasitParams).CheckParamsIfExist("Context"))
            {
                var rep = entity.parametreler.GetParam("Context") as IAsyaDBContext;
                var secilenCRM = entity.parametreler.GetParam("Mod") as Anket;
                if (secilenCRM != null)
                {
                    (entity.parametreler.GetParam("Mod") as Anket).SetContext(rep as System.Data.Entity.DbContext);
                    (entity.parametreler.GetParam("Mod") as Anket).UnSetHataAlici(this);
                    (entity.parametreler.GetParam("Mod") as Anket).AnketSiralar.ToList().ForEach(x => x.UnSetHataAlici(this));

                    baseentity = entity.parametreler.GetParam("Mod") as Anket;
                }
                else baseentity =
                    GenelStaticler.AsyaData.CreateModel(typeof(Anket), entity.idler.FirstOrDefault().Value, rep) as Anket;

                // This base-class flag is set only in the "Context" path.
                kaydetsiz = true;
            }

            else
            {
                // Without "Context", the model is created from the entity's view type.
                baseentity = GenelStaticler.AsyaData.CreateModel(entity.ViewType, entity) as Anket;
            }
            base.AnaModel = baseentity;

            this.BasedenView();
            this.DataSourceAt();
            // The room lookup's display and value members are set again after binding, matching
            // Init.
            lkpOdaId.Properties.DisplayMember = "Adi";
            lkpOdaId.Properties.ValueMember = "Id";


            zamanlayici.bitir(); 
        }

        private void AnketSiralarVelrevexEditableGridviewInheritance_DataSourceChanged(object sender, EventArgs e)
        {
            var dt = anketSiraBindingSource.DataSource;
        }

        /// <summary>
        /// Leaves ViewModel pointing at the very AnaModel instance, not a copy.
        /// </summary>
        public override void BasedenView()
        {
            _Anket = new Anket();
            _Anket = (Anket)AnaModel;
            ViewModel = _Anket;
        }

        /// <summary>
        /// Binds the model, loads rooms for the mode the model implies, loads themes, applies
        /// front-office parameters, then sets up controls differently for new and saved surveys.
        /// </summary>
        public override void DataSourceAt()
        {
            anketBindingSource.DataSource = ViewModel;
            OdaNoDoldur();
            // Non-deleted themes, plus a "Seçiniz" entry with Id 0 appended as a placeholder
            // choice.
            var lst = OrtakMethod.AnketTemalar().Where(s => !s.Silinmis).ToList();
            AnketTemaIdLookUpEditAsya.Properties.DataSource = lst;
            ((List<AnketTema>)AnketTemaIdLookUpEditAsya.Properties.DataSource).Add(new AnketTema() { Adi = "Seçiniz", Id = 0 });
            ((List<AnketTema>)AnketTemaIdLookUpEditAsya.Properties.DataSource).OrderBy(x => x.Id);
            this.OnBurodanGelenModel();

            // A new survey starts with an empty form number, and IcValidate runs that field's
            // validation right away.
            if (AnaModel.Id == 0)
            {
                (AnaModel as Anket).FormNo = null;
                (AnaModel as Anket).FormNo = "";
                (AnaModel as Anket).IcValidate("FormNo");
                AnketSiralarVelrevexEditableGridviewInheritance.Enabled = true;
            }
            // For a saved real-room survey the record is read again from the server and
            // MusteriDoldur rebuilds the guest list from its reservation; dt keeps the list as it
            // was before that rebuild, or an empty list.
            if (AnaModel.Id > 0)
            {
                if ((AnaModel as Anket).CrmOdaId == null)
                {
                    List<Velrevex.Data.Model.Crm.Views.HistoryMusteriView> dt = new List<Data.Model.Crm.Views.HistoryMusteriView>();
                    if ((List<Velrevex.Data.Model.Crm.Views.HistoryMusteriView>)misafirlookbatu.Properties.DataSource != null)
                        dt = (List<Velrevex.Data.Model.Crm.Views.HistoryMusteriView>)misafirlookbatu.Properties.DataSource;

                    var gelenData = Velrevex.Interface.Data.ReadSrv<Anket>(x => x.Id == AnaModel.Id).FirstOrDefault();
                    if (gelenData != null)
                    {
                        MusteriDoldur(gelenData);
                        // When the saved guest was not in the earlier list, the room, guest and
                        // Ids are filled from the saved record and the room, search and mode
                        // controls are locked.
                        if (dt.Where(x => x.MusteriId == gelenData.MusteriId && x.RezId == gelenData.RezId).ToList().Count == 0)
                        {
                            lkpOdaId.ReadOnly = true;
                            ((Anket)anketBindingSource.DataSource).MusteriId = gelenData.MusteriId;
                            misafirlookbatu.EditValue = ((List<Velrevex.Data.Model.Crm.Views.HistoryMusteriView>)misafirlookbatu.Properties.DataSource).Where(x => x.MusteriId == gelenData.MusteriId && x.RezId == gelenData.RezId).FirstOrDefault();
                            ((Anket)anketBindingSource.DataSource).RezId = gelenData.RezId;
                            lkpOdaId.EditValue = gelenData.OdaId;
                            btnAra.Enabled = false;
                            checkEditAsya1.Enabled = false;
                        }
                        else
                        {
                            misafirlookbatu.EditValue = ((List<Velrevex.Data.Model.Crm.Views.HistoryMusteriView>)misafirlookbatu.Properties.DataSource as List<Velrevex.Data.Model.Crm.Views.HistoryMusteriView>).Where(x => x.MusteriId == gelenData.MusteriId && x.RezId == gelenData.RezId).FirstOrDefault();
                        }
                    }
                }
                else
                {
                    // A saved imaginary-room survey shows its CrmOdaId and locks every room
                    // control.
                    lkpOdaId.EditValue = (AnaModel as Anket).CrmOdaId;
                    checkEditAsya1.Enabled = false;
                    lkpOdaId.Enabled = false;
                    btnAra.Enabled = false;
                }
            }

            // Rows that already hold answers mean the survey was started, so the grid is enabled,
            // start and theme are locked and the rows are prepared again in the model's DilKodu.
            if ((AnaModel as Anket).AnketSiralar.Where(x => x.CevapIcerikId != null).Count() != 0)
            {
                AnketSiralarVelrevexEditableGridviewInheritance.Enabled = true;
                btnAnketBasla.Enabled = false;
                ItemForAnketTemaId.Enabled = false;
                ((Anket)anketBindingSource.DataSource).AnketHazirla((AnaModel as Anket).DilKodu);

            }
            else
            {
                AnketSiralarVelrevexEditableGridviewInheritance.Enabled = false;
            }
            AnketSiralarVelrevexEditableGridviewInheritance.InitNewRow(DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None);
        }

        /// <summary>
        /// Runs only when the parameters contain "Rezid": it fills the room from "Odaid", loads
        /// guests with "Musid"/"Rezid" preselected and copies both Ids, then locks the room, mode,
        /// guest and search items. The model must have an OdaId by the time .Value is read.
        /// </summary>
        void OnBurodanGelenModel()
        {
            if ((entity.parametreler as BasitParams).CheckParamsIfExist("Rezid"))
            {
                if (entity.parametreler.GetParam("Odaid") != null)
                {
                    (AnaModel as Anket).OdaId = (int)entity.parametreler.GetParam("Odaid");
                    lkpOdaId.EditValue = (AnaModel as Anket).OdaId;
                }
                OdaLookUpDoldur((AnaModel as Anket).OdaId.Value, (int?)entity.parametreler.GetParam("Musid"), (int?)entity.parametreler.GetParam("Rezid"));

                if (entity.parametreler.GetParam("Rezid") != null)
                {
                    (AnaModel as Anket).RezId = (int)entity.parametreler.GetParam("Rezid");
                }
                if (entity.parametreler.GetParam("Musid") != null)
                {
                    (AnaModel as Anket).MusteriId = (int)entity.parametreler.GetParam("Musid");
                    // With a guest given, the survey is started at once by simulating the start
                    // button.
                    btnAnketBasla.PerformClick();
                }
                layoutControlItem2.Enabled = false;
                layoutControlItem4.Enabled = false;
                layoutControlItem9.Enabled = false;
                layoutControlItem6.Enabled = false;
            }
        }

        /// <summary>
        /// Sets up the answer grid; it is called from several places and does nothing until columns
        /// exist.
        /// </summary>
        void AnketKolonDuzenle()
        {
            if (AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns != null)
            {
                (AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns[colCevapIcerikId.FieldName].ColumnEdit as RepositoryItemLookUpEdit).BeforePopup += AnketGirisForm_BeforePopup;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns[colAnketSoruId.FieldName].OptionsColumn.ReadOnly = true;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().OptionsBehavior.AutoExpandAllGroups = true;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().OptionsView.ShowGroupPanel = false;
                if (AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns["aktifrep"] != null)
                    AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns["aktifrep"].Visible = false;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().BeginSort();
                // Department groups are sorted by DepartmanSira instead of by name, and questions
                // inside each group by SoruSira; BeginSort and EndSort apply all of this in one
                // pass.
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns[colDepartmanAdi.FieldName].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns[colDepartmanAdi.FieldName].FieldNameSortGroup = colDepartmanSira.FieldName;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns[colDepartmanAdi.FieldName].SortIndex = 1;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns[colDepartmanAdi.FieldName].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns[colSoruSira.FieldName].SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns[colSoruSira.FieldName].SortIndex = 2;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns[colSoruSira.FieldName].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns[colDepartmanAdi.FieldName].Group();
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns[colDepartmanSira.FieldName].FieldNameSortGroup = colDepartmanAdi.FieldName;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().EndSort();
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().ExpandAllGroups();
                // The order columns are hidden after they have been used for sorting.
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns["SoruSira"].Visible = false;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns["DepartmanSira"].Visible = false;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns["CevapIcerikId"].Caption = "Cevaplar";
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns["AnketSoruId"].Caption = "Soru";
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns["AnketId"].Visible = false;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns["Silinmis"].Visible = false;
                AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns["xmin"].Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the guest lookup for a saved survey's reservation: it takes the distinct
        /// customer Ids from non-deleted stay records of that reservation, with "Geceleme" included
        /// for the filter, and turns each into a view row carrying the reservation's dates.
        /// </summary>
        void MusteriDoldur(Anket gelenData)
        {
            var musteriIdleri = (from x in Velrevex.Interface.Data.ReadSrv<Velrevex.Data.Model.Onburo.GecelemeMusteri>(x => x.Silinmis == false && x.Geceleme.RezId == gelenData.RezId, new string[] { "Geceleme" })
                                      .ToList()
                                      .GroupBy(x => x.MusteriId)
                          select x.Key);
            var misafirView = new List<Velrevex.Data.Model.Crm.Views.HistoryMusteriView>();
            var rez = Velrevex.Interface.Data.ReadSrv<Velrevex.Data.Model.Onburo.Rez>(x => x.Silinmis == false && x.Id == gelenData.RezId).FirstOrDefault();

            foreach (var msId in musteriIdleri)
            {
                // One server read per guest Id.
                var musteri = Velrevex.Interface.Data.ReadSrv<Velrevex.Data.Model.Ortak.Musteri>(x => x.Id == msId).FirstOrDefault();
                misafirView.Add(new Velrevex.Data.Model.Crm.Views.HistoryMusteriView()
                {
                    Adsoyad = musteri.Adsoyad,
                    RezId = rez.Id,
                    CinTarih = rez.CinTarih,
                    CoutTarih = rez.CoutTarih,
                    MusteriId = msId
                });
            }

            misafirlookbatu.Properties.DataSource = misafirView;
        }

        /// <summary>
        /// Before the answer dropdown opens, its list is replaced with the options of the focused
        /// row's question, using the same filter and order as the digit handler.
        /// </summary>
        void AnketGirisForm_BeforePopup(object sender, EventArgs e)
        {
            var val = AnketSiralarVelrevexEditableGridviewInheritance.GetView().GetRowCellValue(AnketSiralarVelrevexEditableGridviewInheritance.GetView().FocusedRowHandle, AnketSiralarVelrevexEditableGridviewInheritance.GetView().Columns[colAnketSoruId.FieldName]);
            var cvpId = (OrtakMethod.AnketSorular().Where(x => x.Id == (int)val).FirstOrDefault()).CevapId;
            var cevapLookUp = sender as DevExpress.XtraEditors.LookUpEdit;
            var cevapIcerikleri = Velrevex.Interface.Data.ReadRam<CevapIcerik>(x => x.CevapId == cvpId && x.Silinmis == false && x.Adi != "").OrderBy(x => x.Sira).ToList();
            cevapLookUp.Properties.DataSource = cevapIcerikleri;
        }

        /// <summary>
        /// Both IDataUpdateAlici members are empty, so RAM update notifications are ignored by this
        /// form.
        /// </summary>
        public void RamTopluUpdateEt()
        {
        }

        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
        }

        /// <summary>
        /// Shown is hooked during Load, so the code below runs after the form is first displayed.
        /// </summary>
        private void AnketGirisForm_Load(object sender, EventArgs e)
        {
            this.Shown += AnketGirisForm_Shown;
        }

        /// <summary>
        /// Reapplies the column layout when rows exist, then adds a Delete button to the
        /// CevapIcerikId lookup and wires it; this needs that key to be present in
        /// LookupCollection.
        /// </summary>
        private void AnketGirisForm_Shown(object sender, EventArgs e)
        {
            if ((AnaModel as Anket).AnketSiralar.Count() != 0)
            {
                AnketKolonDuzenle();
            }
            AnketSiralarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CevapIcerikId").FirstOrDefault().Value.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete));
            AnketSiralarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CevapIcerikId").FirstOrDefault().Value.ButtonClick += Value_ButtonClick;
        }

        /// <summary>
        /// Packs the model's room, imaginary-room, guest and reservation Ids into a parameter set
        /// and passes it to ConnectToMgb.
        /// </summary>
        private void connectToMgbBtn_Click(object sender, EventArgs e)
        {
            IAsyaParam param = new BasitParams();
            param.PutParam("RoomId", (AnaModel as Anket).OdaId);
            param.PutParam("CrmRoomId", (AnaModel as Anket).CrmOdaId);
            param.PutParam("GuestId", (AnaModel as Anket).MusteriId);
            param.PutParam("RoomId", (AnaModel as Anket).OdaId);
            param.PutParam("RezId", (AnaModel as Anket).RezId);
            (AnaModel as Anket).ConnectToMgb(param);
        }

        /// <summary>
        /// In "Context" mode nothing is written to the database: a new survey is placed in the
        /// customer's MusteriAnketler and the dialog closes with OK. Otherwise the base save runs,
        /// an allergen mail is sent when the save gave the record a new Id, and a new form is
        /// opened.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {

            if ((parameters as BasitParams).CheckParamsIfExist("Context"))
            {
                var Mus = (parameters as BasitParams).GetParam("Mus") as Velrevex.Data.Model.Ortak.Musteri;
                if (AnaModel.Id == 0)
                {
                    // Removing before adding keeps a single entry in the list when save is pressed
                    // more than once.
                    Mus.MusteriAnketler.Remove(AnaModel as Anket);
                    Mus.MusteriAnketler.Add(AnaModel as Anket);
                }
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // The Id before saving is 0 for a new survey, so comparing it afterwards detects a
                // first insert.
                var defaultAnketId = AnaModel.Id;
                base.OnKaydet(sender, e);
                CrmCommonWorks common = new CrmCommonWorks((AnaModel.GetRep(false) as System.Data.Entity.DbContext));
                if (defaultAnketId != AnaModel.Id)
                    common.AnketService.AnketAlerjenMailGonder(AnaModel as Anket);

                Anket.YeniFormAc();
            }
        }

        public override void IMailGonder(object sender, EventArgs e)
        {
            base.IMailGonder(sender, e);
        }

        /// <summary>
        /// In "Context" mode the matching survey is marked Silinmis instead of being removed: an
        /// unsaved one is found by reference and a saved one by Id; the dialog then closes with OK.
        /// </summary>
        public override void OnSil(object sender, EventArgs e)
        {
            if ((parameters as BasitParams).CheckParamsIfExist("Context"))
            {
                var Mus = (parameters as BasitParams).GetParam("Mus") as Velrevex.Data.Model.Ortak.Musteri;
                var kayit = Mus.MusteriAnketler.FirstOrDefault(x => AnaModel.Id == 0 ? ReferenceEquals(x, AnaModel) : x.Id == AnaModel.Id);
                if (kayit != null)
                    kayit.Silinmis = true;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                base.OnSil(sender, e);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// Loads MGB records only for a real-room survey with a reservation; in any other case, or
        /// when none are found, it returns to the survey tab and shows a message. That tab is
        /// captioned "Anket", so switching to it does not trigger another load.
        /// </summary>
        void MGBDoldur()
        {
            if ((AnaModel as Anket).RezId.HasValue && !(AnaModel as Anket).CrmOdaId.HasValue)
            {
                var crmIsleri = new CrmCommonWorks((AnaModel.GetRep(false) as System.Data.Entity.DbContext));
                var mgbKayitlari = crmIsleri.AnketService.MisafirMGBleri((AnaModel as Anket));
                grdMGB.DataSource = mgbKayitlari;
                if (mgbKayitlari.Count() != 0)
                {
                    // The Adsoyad column is added to the customer lookup only once, so repeated
                    // tab changes do not duplicate it.
                    if (grdMGB.LookupCollection.Where(x => x.Key == "MusteriId").FirstOrDefault().Value.Columns.Where(x => x.FieldName == "Adsoyad").Count() == 0)
                        grdMGB.LookupCollection.Where(x => x.Key == "MusteriId").FirstOrDefault().Value.Columns.Add(new LookUpColumnInfo()
                        {
                            FieldName = "Adsoyad",
                            Caption = "Adsoyad"

                        });
                    grdMGB.LookupCollection.Where(x => x.Key == "MusteriId").FirstOrDefault().Value.DisplayMember = "Adsoyad";
                    grdMGB.GetView().OptionsBehavior.ReadOnly = true;
                    gridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;

                }
                else
                {
                    tabbedControlGroup1.SelectedTabPageIndex = 0;
                    GenelStaticler.UserMessages.MesajVer("MGB Kaydı Bulunamadı", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
                }
            }
            else
            {
                tabbedControlGroup1.SelectedTabPageIndex = 0;
                GenelStaticler.UserMessages.MesajVer("MGB Kaydı Bulunamadı", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
            }
        }      
    }
}
