/*
 * Filters the operation list shown in this form and reloads its grid with the results. ListeYukle
 * sets the shared base query in sqlSorgu and adds the first grid tab. The filter button calls
 * EkranYukle, which wraps whatever sqlSorgu holds in an AsyaSqlFilter and adds one condition for
 * each filter control that is not left at its "all" value or placeholder. It then runs the query
 * and replaces GdTum with a new grid bound to the result. btnTemizle puts the controls back to
 * exactly those values, so the next filter run adds no condition for them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.DevTools.SqlFilterManagerFolder;
using Velrevex.Base.Forms;

using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;

using Velrevex.Interface;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Scrolling;
using Velrevex.Base.Components.UserContol;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using Velrevex.IoC;
using Newtonsoft.Json;

using System.Security.Cryptography;
using System.Windows.Forms.VisualStyles;

namespace Velrevex.Crm
{
    public partial class FrmOperasyon : BaseForm, IAsyaListForm
    {
        /// <summary>
        /// Explicitly implemented, so these are reachable only through an IAsyaListForm reference,
        /// not through FrmOperasyon itself.
        /// </summary>
        string IAsyaListForm.Gelentip { get; set; }
        string IAsyaListForm.Gelenparam { get; set; }

        /// <summary>
        /// Resets every filter control to the value EkranYukle reads as "no filter": "Hepsi" for
        /// type and subject, "Tümü" for the three-state combos, and null dates.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            txtTakipNo.EditValue = "";
            txtAciklama.EditValue = "";
            cmbKonu.EditValue = "Hepsi";
            cmbTur.EditValue = "Hepsi";
            operasyonStartDateEdit.EditValue = null;
            planlanmaStartDateEdit.EditValue = null;
            tamamlanmaDateEdit.EditValue = null;
            operasyonEndDateEdit.EditValue = null;
            planlanmaEndDateEdit.EditValue = null;
            tamamlanmaEndDateEdit.EditValue = null;

            cmbSatinAlma.EditValue = "Tümü";
            cmbSikayet.EditValue = "Tümü";
            cmbBildirenOnay.EditValue = "Tümü";
            cmbBildirildi.EditValue = "Tümü";
            cmbKilit.EditValue = "Tümü";
            cmbIstek.EditValue = "Tümü";
            cmbDnd.EditValue = "Tümü";

            bolumyerlookup.EditValue = null;
            altbolumlookup.Properties.NullText = "";
            altbolumlookup.EditValue = null;
            odalarlookupedit.Properties.NullText = "";
            odalarlookupedit.EditValue = null;

            // The NullText set here is the text EkranYukle compares against. Changing this string
            // without changing the check there would turn the empty state into a department filter
            // on the placeholder text.
            isDepartmanLookUp.Properties.NullText = "İşin Departmanını Seçiniz";
            isDepartmanLookUp.EditValue = null;
            isAdiLookUp.Properties.NullText = "";
            isAdiLookUp.EditValue = null;

            // Setting NullText to "Tümü" makes the cleared lookup display the same text that
            // EkranYukle treats as "every fault reason".
            arizaNedeniLookUp.Properties.NullText = "Tümü";
            arizaNedeniLookUp.EditValue = null;

            departmanAdiPopupEditAsya.EditValue = null;
            departmanAdiPopupEditAsya.Text = "";

            // Reloads the department popup after clearing, so the department selection starts from
            // a freshly loaded list.
            LoadPopups();
        }
        /// <summary>
        /// Subscribed on each grid this form builds. With no body, the grid keeps its default cell
        /// merging.
        /// </summary>
        private void GvListe_CellMerge(object sender, CellMergeEventArgs e)
        {

        }
        /// <summary>
        /// Loads the department popup's data source, then builds a list of EnumModel entries from
        /// the TipRezStatus values.
        /// </summary>
        public void LoadPopups()
        {
            departmanAdiPopupEditAsya.Properties.dsyukle<Departman>();
            Array arrForBox = Enum.GetValues(typeof
            (TipRezStatus));
            List<EnumModel> interruptionTypes = new List<EnumModel>();
            for (int i = 0; i < arrForBox.Length; i++)
            {
                string value = arrForBox.GetValue(i).ToString();
                // Ids are 1-based positions, not the enum's own values. For example, index 6
                // becomes Id 7, and its label is replaced with "Inhouse" instead of the enum name.
                if ((i + 1) == 7) { value = "Inhouse"; }
                interruptionTypes.Add(new EnumModel()
                {
                    Id = (i + 1),
                    Adi = value
                });
            }
        }
        private void btnFiltre_Click(object sender, EventArgs e)
        {
            EkranYukle();
        }

        /// <summary>
        /// Builds and runs the filtered query, then swaps in a new grid bound to the result. Any
        /// exception inside the try block is shown in a message box, and the formatting steps after
        /// it still run on whatever grid GdTum then points to.
        /// </summary>
        private void EkranYukle()
        {
            try
            {
                // Each condition below is added to this one filter object. The final SQL is read
                // only once all of them are in.
                AsyaSqlFilter filter = new AsyaSqlFilter(sqlSorgu);
                object operasyonStartDateTime = operasyonStartDateEdit.EditValue;
                object operasyonEndDateTime = operasyonEndDateEdit.EditValue;
                // With both dates empty, the empty values are passed straight to DateConditionAdd.
                // With one side empty, that side is filled with a far date (2000 or 2099) and
                // written back into the editor, so the user sees the range that was applied. The
                // same four-way pattern repeats for the planning and completion dates.
                if (operasyonEndDateTime == null && operasyonStartDateTime == null) { filter.DateConditionAdd("operasyontarih_ilktarih", operasyonStartDateEdit.EditValue, "operasyontarih_ilktarih", operasyonEndDateEdit.EditValue); }
                else if (operasyonEndDateTime == null) { operasyonEndDateEdit.EditValue = "12/31/2099"; filter.DateConditionAdd("operasyontarih_ilktarih", operasyonStartDateEdit.EditValue, "operasyontarih_ilktarih", operasyonEndDateEdit.EditValue); }
                else if (operasyonStartDateTime == null) { operasyonStartDateEdit.EditValue = "12/31/2000"; filter.DateConditionAdd("operasyontarih_ilktarih", operasyonStartDateEdit.EditValue, "operasyontarih_ilktarih", operasyonEndDateEdit.EditValue); }
                else { filter.DateConditionAdd("operasyontarih_ilktarih", operasyonStartDateEdit.EditValue, "operasyontarih_ilktarih", operasyonEndDateEdit.EditValue); }

                object planlamaStartDateTime = planlanmaStartDateEdit.EditValue;
                object planlamaEndDateTime = planlanmaEndDateEdit.EditValue;
                if (planlamaEndDateTime == null && planlamaStartDateTime == null) { filter.DateConditionAdd("operasyontarih_planlamatarihi", planlanmaStartDateEdit.EditValue, "operasyontarih_planlamatarihi", planlanmaEndDateEdit.EditValue); }
                else if (planlamaEndDateTime == null) { planlanmaEndDateEdit.EditValue = "12/31/2099"; filter.DateConditionAdd("operasyontarih_planlamatarihi", planlanmaStartDateEdit.EditValue, "operasyontarih_planlamatarihi", planlanmaEndDateEdit.EditValue); }
                else if (planlamaStartDateTime == null) { planlanmaStartDateEdit.EditValue = "12/31/2000"; filter.DateConditionAdd("operasyontarih_planlamatarihi", planlanmaStartDateEdit.EditValue, "operasyontarih_planlamatarihi", planlanmaEndDateEdit.EditValue); }
                else { filter.DateConditionAdd("operasyontarih_planlamatarihi", planlanmaStartDateEdit.EditValue, "operasyontarih_planlamatarihi", planlanmaEndDateEdit.EditValue); }

                object tamamlamaStartDateTime = tamamlanmaDateEdit.EditValue;
                object tamamlamaEndDateTime = tamamlanmaEndDateEdit.EditValue;
                if (tamamlamaEndDateTime == null && tamamlamaStartDateTime == null) { filter.DateConditionAdd("operasyontarih_tamamlamatarihi", tamamlanmaDateEdit.EditValue, "operasyontarih_tamamlamatarihi", tamamlanmaEndDateEdit.EditValue); }
                else if (tamamlamaEndDateTime == null) { tamamlanmaEndDateEdit.EditValue = "12/31/2099"; filter.DateConditionAdd("operasyontarih_tamamlamatarihi", tamamlanmaDateEdit.EditValue, "operasyontarih_tamamlamatarihi", tamamlanmaEndDateEdit.EditValue); }
                else if (tamamlamaStartDateTime == null) { tamamlanmaDateEdit.EditValue = "12/31/2000"; filter.DateConditionAdd("operasyontarih_tamamlamatarihi", tamamlanmaDateEdit.EditValue, "operasyontarih_tamamlamatarihi", tamamlanmaEndDateEdit.EditValue); }
                else { filter.DateConditionAdd("operasyontarih_tamamlamatarihi", tamamlanmaDateEdit.EditValue, "operasyontarih_tamamlamatarihi", tamamlanmaEndDateEdit.EditValue); }

                // A failed parse leaves takipNo at 0. Only a positive number adds an exact match
                // on operasyon_no, so text or a zero entry is ignored.
                int.TryParse(txtTakipNo.EditValue?.ToString(), out int takipNo);
                if (takipNo > 0)
                {
                    filter.SingleConditionAdd("operasyon_no", takipNo, ConditionType.PlainText, ConditionLogic.And);
                }

                string txAciklama = txtAciklama.Text;
                if (txAciklama != "")
                {
                    // The % wildcards on both sides match the typed text anywhere in the
                    // description, not just at its start.
                    filter.SingleConditionAdd("operasyonek_aciklama", "%" + txAciklama + "%", ConditionType.PlainText, ConditionLogic.AndILike);
                }


                String bolumTextControl = bolumyerlookup.Text?.ToString();
                // The filter uses the displayed text, not the selected id. Any text other than the
                // placeholder, including an empty string, becomes a section-name condition.
                if (bolumTextControl != "Bölüm Seçiniz")
                {
                    filter.SingleConditionAdd("bolum_adi", bolumTextControl, ConditionType.PlainText, ConditionLogic.AndILike);
                }

                // Whether to filter is decided by EditValue, but the display Text is what gets
                // matched. Sub-section and room are therefore filtered by name.
                if (altbolumlookup.EditValue != null)
                {
                    string yerIdTextControl = altbolumlookup.Text;
                    filter.SingleConditionAdd("yer_adi", yerIdTextControl, ConditionType.PlainText, ConditionLogic.AndILike);
                }

                if (odalarlookupedit.EditValue != null)
                {
                    string odaIdTextControl = odalarlookupedit.Text;
                    filter.SingleConditionAdd("oda_adi", odaIdTextControl, ConditionType.PlainText, ConditionLogic.AndILike);
                }

                string arizaNedeniTextControl = arizaNedeniLookUp.Text?.ToString();
                // "Tümü" is the NullText set in btnTemizle, so a cleared fault-reason lookup adds
                // no condition.
                if (arizaNedeniTextControl != "Tümü")
                {
                    filter.SingleConditionAdd("arizanedeni_adi", arizaNedeniTextControl, ConditionType.PlainText, ConditionLogic.AndILike);
                }


                String departmanAdiLookUpTextControl = isDepartmanLookUp.Text?.ToString();
                // The placeholder here matches the NullText set in btnTemizle for the department
                // lookup.
                if (departmanAdiLookUpTextControl != "İşin Departmanını Seçiniz")
                {
                    filter.SingleConditionAdd("istipi_departman_adi", departmanAdiLookUpTextControl, ConditionType.PlainText, ConditionLogic.AndILike);
                }
                if (isAdiLookUp.EditValue != null)
                {
                    string isAdiLookUpTextControl = isAdiLookUp.Text;
                    filter.SingleConditionAdd("istipi_adi", isAdiLookUpTextControl, ConditionType.PlainText, ConditionLogic.AndILike);
                }
                // Each three-state combo maps "Değil" to a false match, "Dahil" to a true match,
                // and any other value, such as "Tümü", to no condition. EditValue must be
                // non-null; a null throws and ends up in the catch.
                if (cmbSikayet.EditValue.ToString() == "Değil") { filter.SingleConditionAdd("operasyonek_sikayet", false, ConditionType.EqualTo, ConditionLogic.And); }
                else if (cmbSikayet.EditValue.ToString() == "Dahil") { filter.SingleConditionAdd("operasyonek_sikayet", true, ConditionType.EqualTo, ConditionLogic.And); }

                if (cmbDnd.EditValue.ToString() == "Değil") { filter.SingleConditionAdd("operasyonek_dnd", false, ConditionType.EqualTo, ConditionLogic.And); }
                else if (cmbDnd.EditValue.ToString() == "Dahil") { filter.SingleConditionAdd("operasyonek_dnd", true, ConditionType.EqualTo, ConditionLogic.And); }

                if (cmbIstek.EditValue.ToString() == "Değil") { filter.SingleConditionAdd("operasyonek_istek", false, ConditionType.EqualTo, ConditionLogic.And); }
                else if (cmbIstek.EditValue.ToString() == "Dahil") { filter.SingleConditionAdd("operasyonek_istek", true, ConditionType.EqualTo, ConditionLogic.And); }

                if (cmbBildirenOnay.EditValue.ToString() == "Değil") { filter.SingleConditionAdd("operasyonek_bildirenonayi", false, ConditionType.EqualTo, ConditionLogic.And); }
                else if (cmbBildirenOnay.EditValue.ToString() == "Dahil") { filter.SingleConditionAdd("operasyonek_bildirenonayi", true, ConditionType.EqualTo, ConditionLogic.And); }

                if (cmbBildirildi.EditValue.ToString() == "Değil") { filter.SingleConditionAdd("operasyonek_bildirildi", false, ConditionType.EqualTo, ConditionLogic.And); }
                else if (cmbBildirildi.EditValue.ToString() == "Dahil") { filter.SingleConditionAdd("operasyonek_bildirildi", true, ConditionType.EqualTo, ConditionLogic.And); }

                if (cmbKilit.EditValue.ToString() == "Değil") { filter.SingleConditionAdd("operasyonek_kilit", false, ConditionType.EqualTo, ConditionLogic.And); }
                else if (cmbKilit.EditValue.ToString() == "Dahil") { filter.SingleConditionAdd("operasyonek_kilit", true, ConditionType.EqualTo, ConditionLogic.And); }

                if (cmbSatinAlma.EditValue.ToString() == "Değil") { filter.SingleConditionAdd("operasyonek_satinalma", false, ConditionType.EqualTo, ConditionLogic.And); }
                else if (cmbSatinAlma.EditValue.ToString() == "Dahil") { filter.SingleConditionAdd("operasyonek_satinalma", true, ConditionType.EqualTo, ConditionLogic.And); }

                // When checked, this adds "tamamlandi = false" (the negation of Checked), so
                // completed operations are excluded. When unchecked, no condition is added and
                // both states are shown. The cancellation box works the same way.
                if (tamamharic.Checked) { filter.SingleConditionAdd("operasyontarih_tamamlandi", !tamamharic.Checked, ConditionType.EqualTo, ConditionLogic.And); }
                if (iptalharic.Checked) { filter.SingleConditionAdd("operasyontarih_iptal", !iptalharic.Checked, ConditionType.EqualTo, ConditionLogic.And); }

                // "Hepsi" means every type. Any other value is matched exactly against
                // operasyon_turu.
                if (cmbTur.EditValue.ToString() != "Hepsi" && cmbTur.EditValue.ToString() != null)
                { filter.SingleConditionAdd("operasyon_turu", cmbTur.EditValue, ConditionType.PlainText, ConditionLogic.And); }

                if (cmbKonu.EditValue.ToString() != "Hepsi" && cmbKonu.EditValue.ToString() != null)
                { filter.SingleConditionAdd("operasyon_konu", cmbKonu.EditValue, ConditionType.PlainText, ConditionLogic.And); }

                // Convert.ToInt32 turns a null EditValue into 0. Value 2 keeps only non-deleted
                // rows, 3 keeps only deleted rows, and any other value adds no condition.
                int secim = Convert.ToInt32(lkpSilinmis.EditValue);
                if (secim == 2) { filter.SingleConditionAdd("operasyon_silinmis", false, ConditionType.EqualTo, ConditionLogic.And); }
                if (secim == 3) { filter.SingleConditionAdd("operasyon_silinmis", true, ConditionType.EqualTo, ConditionLogic.And); }



                // The empty-string check comes first, so Convert.ToBoolean is not reached for an
                // unset parameter. The reference filter also needs the user's authorised reference
                // list and a chosen reference.
                if (CrmParam.GetParam(CrmParamTip.KullaniciReferansModulu) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.KullaniciReferansModulu)) == true)
                {

                    if (Kullanici.KulYetkiliRefler != null)
                    {
                        if (lkpReferans.EditValue != null)
                        {
                            filter.SingleConditionAdd("referans_id", lkpReferans.EditValue, ConditionType.EqualTo, ConditionLogic.And);
                        }

                    }
                }
                // The popup's selection is turned into text and split on commas. Each piece is
                // then passed as an element of the array that operasyonek2_departmanid is compared
                // against.
                filter.AnyArrayConditionAdd("operasyonek2_departmanid", departmanAdiPopupEditAsya.Properties.SeciliListe().ToString().Split(','));

                string sorgu = filter.getSqlQuery();
                // The ordering is appended after the generated SQL, so it has to come last.
                // Conditions added to the filter after this point would not reach this string.
                sorgu += "  order by operasyontarih_ilktarih DESC, operasyontarih_ilkzaman DESC";
                DataSet ds = filter.ExecuteQuery(sorgu);

                // If no data set comes back, the old grid stays in place untouched.
                if (sorgu != "" && ds != null)
                {
                    // The new grid is put into the old grid's parent container. The container is
                    // cleared first, so only one grid is ever docked there.
                    Control cnt = this.GdTum.Parent;
                    GdTum = new VelrevexGridControl();
                    GdTum.Dock = DockStyle.Fill;

                    // Handlers do not carry over to the new grid instance, so the merge handler is
                    // attached again here.
                    GdTum.gvListe.CellMerge += GvListe_CellMerge;
                    cnt.Controls.Clear();
                    cnt.Controls.Add(GdTum);
                    GdTum.Dock = DockStyle.Fill;

                    // The report button is pointed at the new grid; without this it would still
                    // reference the grid that was just removed.
                    trezRapButon.dataGrid = GdTum;
                    GdTum.Glink = new LinkIlist()
                    {
                        DataSource = ds.Tables[0],
                        CiktiTaslakKodu = "frmOperasyobGridTaslakKodu",
                        defaultislem = new DIsl(typeof(IEdit), null, null),
                        mergefield = null
                    };
                    GdTum.gvListe.OptionsBehavior.Editable = false;
                    // The status control gets the same table as the grid, so its view matches the
                    // filtered rows.
                    operasyonDurumUC1.dt = ds.Tables[0];

                    GdTumAltToplamlar(GdTum);
                    GdTum.gvListe.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("HATA:" + ex.ToString());
            }
            // Runs outside the try block, so formatting and column hiding happen even when the
            // query failed.
            gridFormatRule(GdTum);

            GridView gv = GdTum.DefaultView as GridView;
            if (gv != null)
                if (gv.Columns["referans_id"] != null) gv.Columns["referans_id"].Visible = false;

            // When the reference module is unset or false, the reference-hotel column is hidden as
            // well.
            if (CrmParam.GetParam(CrmParamTip.KullaniciReferansModulu) == "" || Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.KullaniciReferansModulu)) == false)
            {
                if (gv != null)
                    if (gv.Columns.ColumnByName("colReferansOtel") != null) gv.Columns.ColumnByName("colReferansOtel").Visible = false;
            }

        }
        /// <summary>
        /// Only sets the type used for new records to Operasyon; no list is loaded here.
        /// </summary>
        private void TamamlandiYukle()
        {
            EklenecekTip = typeof(Operasyon);
        }

        /// <summary>
        /// Sets the base query that EkranYukle later filters, and adds the "Tüm Rezervasyonlar"
        /// grid tab for it.
        /// </summary>
        private void ListeYukle()
        {
            EklenecekTip = typeof(Operasyon);
            // Most columns get Turkish captions as aliases, while the filter conditions refer to
            // the raw column names. The CASE builds "Durum" as follows: cancelled gives İPTAL;
            // read, planned and completed gives TAMAMLANDI; nothing set, or read only, gives YENİ;
            // read and planned but not completed gives İŞLEMDE. Any other combination has no ELSE
            // branch, so it yields NULL.
            sqlSorgu = "select  operasyon_id ,refernas_otel as \" Referans Otel\", operasyon_no as \"Operasyon No\", operasyontarih_ilktarih as \"Kayıt Tarihi\", operasyontarih_ilkzaman as \"Kayıt Saati\", operasyon_turu as \"Türü\", operasyon_konu as \"Konu\", bolum_adi as \"Bölüm\", yer_adi as \"Yer\", oda_adi as \"Oda\", referans_id, operasyonek_aciklama as \"Açıklama\", operasyonek_iletisim as \"İletişim\", case  when operasyontarih_iptal = true then 'İPTAL'::text when operasyontarih_okundu = true and operasyontarih_planlandi = true and operasyontarih_tamamlandi = true then 'TAMAMLANDI'::text when operasyontarih_okundu = false and operasyontarih_planlandi = false and operasyontarih_tamamlandi = false then 'YENİ'::text when operasyontarih_okundu = true and operasyontarih_planlandi = true and operasyontarih_tamamlandi = false then 'İŞLEMDE'::text when operasyontarih_okundu = true and operasyontarih_planlandi = false and operasyontarih_tamamlandi = false then 'YENİ'::text end as \"Durum\", istipi_departman_adi as \"İşin Departmanı\", istipi_adi as \"İş Adı\", operasyon_silinmis as \"Silinmiş\", operasyonek_dnd as \"Dnd\", operasyonek_sikayet as \"Şikayet\", operasyonek_istek as \"İstek\", operasyonek_bildirenonayi as \"Bildiren Onayı\", operasyonek_bildirildi as \"Bildirildi\", operasyonek_kilit as \"Kilit\", operasyonek_satinalma as \"Satın Alma\", operasyonek_geridonusnotu as \"Geri Dönüş Notu\", operasyonek_yetkiliservis as \"Yetkili Servis\", operasyonek2_departmanid as \"Departman ID\" , departman_adi as \"Departman Adı\", ariza_baslatan_adi as \"Ariza\", operasyonek2_baslatannotu as \"Başlatan Notu\", ariza_bitiren_adi as \"Bitiren Adı\", operasyonek2_bitirennotu as \"Bitiren Notu\", operasyonek2_bildirenpersonel as \"Bildiren Personel\", iptalnedeni_adi as \"İptal Nedeni\", arizanedeni_adi as \"Arıza Nedeni\", operasyontarih_okundu as \"Okundu\", operasyontarih_okunmatarihi as \"Okunma Tarihi\", operasyontarih_okunmazamani as \"Okunma Saati\", operasyontarih_planlandi as \"Planlandı\", operasyontarih_planlamatarihi as \"Planlanma Tarihi\", operasyontarih_planlamazamani as \"Planlanma Saati\", operasyontarih_tamamlandi as \"Tamamlandı\", operasyontarih_tamamlamatarihi as \"Tamamlanma Tarihi\", operasyontarih_tamamlamazamani as \"Tamamlanma Saati\" from viewoperasyonlist ";
            TabGridEkle(GdTum, "Tüm Rezervasyonlar", SorguTipi.SqlQuery, sqlSorgu, "WithTextWrapping_TopCenter_16x16");
            GdTumAltToplamlar(GdTum);
            // Records the list panel as the form's first panel before selecting and focusing it.
            // This makes the list the active area when loading finishes.
            FirstPanel = this.ListeDockPanel;
            GdTum.gvListe.CellMerge += GvListe_CellMerge;
            this.FirstPanel.Select();
            this.FirstPanel.Focus();
        }
    }
}
