/*
 * Builds and formats a survey statistics grid held in a DataTable. AnketGridSiraHesapla turns rows
 * of pipe-separated "label:value" text into header rows ("Baslik2"), value rows ("Deger") and
 * blocks of four summary rows ("Toplam", "H.Toplam", "D.Toplam", "C.Toplam"), with that marker
 * always in the last column. ToplamHesapla then fills the summary rows in one pass over the table
 * and calls, in a fixed order, the steps that flag, total, average and delete summary rows. The
 * last twelve columns, added by GridKolonSayisiAyarla, carry that bookkeeping. Other helpers fill
 * lookups, compute a score per question, hide or order grid columns, color rows by marker, and
 * export the grid to xlsx or PDF through the static _grd field that the styling handlers read.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Properties;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.Export.Xl;
using DevExpress.Export;
using DevExpress.XtraPivotGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base;
using System.Text.RegularExpressions;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Crm.Views;
using System.Drawing.Printing;
using DevExpress.Internal.WinApi.Windows.UI.Notifications;

namespace Velrevex.Crm
{
    /// <summary>
    /// Mostly static helpers; only AnketGridSiraHesapla and its private total steps, plus
    /// GridKolonDizmeIptal, need an instance.
    /// </summary>
    public class CrmFormMethotlari
    {
        /// <summary>
        /// Set by IstatistikGridYazdir and read by CrmFormMethotlari_RowCellStyle and ColorizeCell,
        /// which style rows from this grid's first view rather than from the event sender. Being
        /// static, it holds whichever grid was exported last.
        /// </summary>
        static GridControl _grd;
        /// <summary>
        /// Finds a resource for the current culture, falling back to parent cultures, whose key
        /// equals resimAdi exactly and whose value is a Bitmap. Returns null when there is no such
        /// entry.
        /// </summary>
        public static Bitmap ResimVer(string resimAdi)
        {

            // Both tests must pass, so a non-Bitmap resource under the same key is skipped.
            // FirstOrDefault with the "as" cast gives null rather than throwing.
            var bitmap = Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true).Cast<DictionaryEntry>()
                             .Where(x => x.Value.GetType() == typeof(Bitmap) && x.Key.ToString() == resimAdi)
                             .Select(x => x.Value).FirstOrDefault() as Bitmap;

            return bitmap;
        }

        /// <summary>
        /// Reads the AnketVarsayilanDil parameter and looks up a Dil with that code. The message is
        /// shown only when the parameter is empty, and the button is enabled in every case.
        /// </summary>
        public static void AnketDilParamTanimlimi(VelrevexSimpleButton buton)
        {
            var varsayilanDilKodu = Data.Model.Ortak.CrmParam.GetParam(CrmParamTip.AnketVarsayilanDil);
            if (!String.IsNullOrEmpty(varsayilanDilKodu))
            {
                var kod = Velrevex.Interface.Data
                    .ReadRam<Data.Model.Ortak.Dil>(x => x.Kodu == varsayilanDilKodu.ToString())
                    .FirstOrDefault();

            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("Anket Varsayılan Dil Parametresi Dil Tanımlama Kodlarıyla Uyuşmuyor", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
            }
            // Runs on both branches, so the button is re-enabled even after the message.
            buton.Enabled = true;
        }

        /// <summary>
        /// Returns the Id of the Dil whose Kodu equals the AnketVarsayilanDil parameter. Callers
        /// treat 0 as "no language" and skip their work, because this method has already shown the
        /// message.
        /// </summary>
        public static int AnketDilIdVer()
        {
            var varsayilanDilKodu = Data.Model.Ortak.CrmParam.GetParam(CrmParamTip.AnketVarsayilanDil);
            if (!String.IsNullOrEmpty(varsayilanDilKodu))
            {
                Dil dil = Velrevex.Interface.Data
                    .ReadRam<Data.Model.Ortak.Dil>(x => x.Kodu == varsayilanDilKodu.ToString())
                    .FirstOrDefault();

                // A null here means the parameter is set but matches no Dil code. Control then
                // falls through to the same message as an empty parameter.
                if (dil != null)
                    return dil.Id;
            }

            GenelStaticler.UserMessages.MesajVer("Anket Varsayılan Dil Parametresi Dil Tanımlama Kodlarıyla Uyuşmuyor", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
            return 0;
        }

        /// <summary>
        /// Appends rows to dataTable, whose columns must already exist. For each answer set in
        /// IstatistikRapSira order, it picks the rows of data whose cevaptip equals the set's Id
        /// and writes a "Baslik2" header row whenever the first value changes, followed by one
        /// "Deger" row per source row. A four-row summary block separates groups and closes the
        /// last set. The table it builds is then handed to ToplamHesapla.
        /// </summary>
        public void AnketGridSiraHesapla(DataTable dataTable, DataTable data, List<Data.Model.Crm.Cevap> cevapKumeleri, GridControl gridControl1, int bosKolonSayisi, int kolonBaslangic, bool gecenDonemDetay, int rowBaslangic, int buDonemCevapKolon, int gecenDonemCevapKolon, bool cevapsizSorulariDahilEt, bool katsayiliHesapla = true)
        {
            // The sort decides the order of answer-set blocks in the grid. ToList takes a snapshot
            // before the loop runs.
            foreach (var cvpKume in cevapKumeleri.OrderBy(x => x.IstatistikRapSira).ToList())
            {
                // Scratch table for one answer set. Columns are copied by position, so data's
                // first four columns must be, in order, the encoded text, the answer id, the
                // question id and the depid.
                DataTable dt = new DataTable();
                dt.Columns.Add("dataver");
                dt.Columns.Add("cevapid");
                dt.Columns.Add("soruid");
                dt.Columns.Add("depid");
                foreach (DataRow item in data.Rows)
                {
                    // Field<int> needs a non-null int in cevaptip; a DBNull there throws.
                    int cevapTip = item.Field<int>("cevaptip");

                    if (cevapTip == cvpKume.Id)
                    {
                        DataRow dr = dt.NewRow();
                        dr[0] = item[0];
                        dr[1] = item[1];
                        dr[2] = item[2];
                        dr[3] = item[3];
                        dt.Rows.Add(dr);
                    }
                }
                // A set with no matching rows adds no header or value rows, but it still gets the
                // closing summary block if it is the last set.
                if (dt.Rows.Count != 0)
                {

                    #region Headerlar

                    // Labels come only from the first row of the set. All rows of the set must use
                    // the same label order. For example, "A:1|B:2" yields the labels A and B.
                    DataRow row1 = dt.Rows[0];

                    string baslikVerisi = row1.Field<string>("dataver");

                    string[] headerLar = baslikVerisi.Split(new char[] { '|' });
                    List<String> lst = new List<String>();
                    foreach (string str in headerLar)
                    {
                        // Unlike the value loop below, empty segments are not skipped here, so a
                        // trailing '|' adds an empty label.
                        string[] baslikParcalari = str.Split(new char[] { ':' });
                        lst.Add(baslikParcalari[0]);
                    }
                    #endregion

                    #region Müsteri bazlı deger atanan yer


                    //Departman basliklarını ekliyoz;

                    string hrKontrol = "";

                    foreach (DataRow item in dt.Rows)
                    {
                        object satirVerisi = item[0];

                        // Each segment "label:value" gives its value. Values fill the new row from
                        // column 0 in the order they appear.
                        string[] vermeBekletici = satirVerisi.ToString().Split(new char[] { '|' });

                        List<string> lstMus = new List<string>();


                        DataRow drDet = dataTable.NewRow();

                        foreach (var vB in vermeBekletici)
                        {
                            // Empty segments, such as the one after a trailing '|', are skipped. A
                            // non-empty segment without ':' throws on index 1.
                            if (vB != "")
                            {
                                string[] vBok = vB.Split(new char[] { ':' });
                                lstMus.Add(vBok[1]);
                            }
                        }


                        int sayac = 0;

                        foreach (string s in lstMus)
                        {
                            drDet[sayac] = s;
                            sayac++;
                        }

                        // A new group starts whenever the first value differs from the previous
                        // row's. Source rows must arrive sorted by that value to get one header
                        // per group. For example, first values A, A, B give: header, A, A, summary
                        // block, header, B.
                        if (hrKontrol != drDet[0].ToString())
                        {
                            hrKontrol = drDet[0].ToString();
                            // The summary block is not inserted when the last row's first cell is
                            // exactly "Departman  " or "Kat " (trailing spaces included), or when
                            // the row count equals rowBaslangic - 1. Because the last row is read
                            // first, dataTable must already hold at least one row.
                            if (dataTable.Rows[dataTable.Rows.Count - 1][0].ToString() != "Departman  " &&
                                dataTable.Rows[dataTable.Rows.Count - 1][0].ToString() != "Kat " &&
                                dataTable.Rows.Count != rowBaslangic - 1)
                            {

                                // The order Toplam, H.Toplam, D.Toplam, C.Toplam matters.
                                // ToplamHesapla fills Toplam from the value rows above it, and
                                // each later row copies the row directly above it.
                                DataRow satirToplam = dataTable.NewRow();
                                satirToplam[0] = "***Toplam***";
                                satirToplam[dataTable.Columns.Count - 1] = "Toplam";
                                dataTable.Rows.Add(satirToplam);

                                DataRow satirKatToplam = dataTable.NewRow();
                                satirKatToplam[0] = "***K. Gen. Toplamı***";
                                satirKatToplam[dataTable.Columns.Count - 1] = "H.Toplam";
                                dataTable.Rows.Add(satirKatToplam);

                                DataRow satirKatDepToplam = dataTable.NewRow();
                                satirKatDepToplam[0] = "***Kat. Dep. Toplamı***";
                                satirKatDepToplam[dataTable.Columns.Count - 1] = "D.Toplam";
                                dataTable.Rows.Add(satirKatDepToplam);

                                DataRow satirCevapTipToplam = dataTable.NewRow();
                                satirCevapTipToplam[0] = "***Cevap Tipi Toplamı***";
                                satirCevapTipToplam[dataTable.Columns.Count - 1] = "C.Toplam";
                                dataTable.Rows.Add(satirCevapTipToplam);
                            }

                            int kolonSayac = 0;

                            // Header row: labels go in the leading columns, the answer set id in
                            // Count-2 and the current row's depid in Count-4. The Count-3 column
                            // stays empty here.
                            DataRow drDetx = dataTable.NewRow();

                            foreach (string kolon in lst)
                            {
                                drDetx[kolonSayac] = kolon;
                                kolonSayac++;
                            }

                            drDetx[dataTable.Columns.Count - 1] = "Baslik2";
                            drDetx[dataTable.Columns.Count - 2] = cvpKume.Id.ToString();
                            drDetx[dataTable.Columns.Count - 4] = item[3];
                            dataTable.Rows.Add(drDetx);
                        }
                        // Value row bookkeeping: the marker in the last column, the answer set id
                        // in Count-2, the question id in Count-3 and the depid in Count-4.
                        drDet[dataTable.Columns.Count - 1] = "Deger";
                        drDet[dataTable.Columns.Count - 2] = cvpKume.Id.ToString();
                        drDet[dataTable.Columns.Count - 3] = item[2];
                        drDet[dataTable.Columns.Count - 4] = item[3];
                        dataTable.Rows.Add(drDet);
                    }

                    #endregion

                }

                // Compared with the last element of cevapKumeleri as it was passed in, not as
                // sorted. The closing block is added in the iteration whose set has that Id.
                if (cvpKume.Id == cevapKumeleri.LastOrDefault().Id)
                {

                    DataRow satirToplam1 = dataTable.NewRow();
                    satirToplam1[0] = "***Toplam***";
                    satirToplam1[dataTable.Columns.Count - 1] = "Toplam";
                    dataTable.Rows.Add(satirToplam1);

                    DataRow satirKatToplam2 = dataTable.NewRow();
                    satirKatToplam2[0] = "***K. Gen. Toplamı***";
                    satirKatToplam2[dataTable.Columns.Count - 1] = "H.Toplam";
                    dataTable.Rows.Add(satirKatToplam2);

                    DataRow satirKatDepToplam3 = dataTable.NewRow();
                    satirKatDepToplam3[0] = "***Kat. Dep. Toplamı***";
                    satirKatDepToplam3[dataTable.Columns.Count - 1] = "D.Toplam";
                    dataTable.Rows.Add(satirKatDepToplam3);

                    DataRow satirCevapTipToplam4 = dataTable.NewRow();
                    satirCevapTipToplam4[0] = "***Cevap Tipi Toplamı***";
                    satirCevapTipToplam4[dataTable.Columns.Count - 1] = "C.Toplam";
                    dataTable.Rows.Add(satirCevapTipToplam4);
                }
                // Checked once per set. The message and the binding of the empty table happen only
                // while nothing has been appended yet.
                if (dataTable.Rows.Count == 0)
                {
                    GenelStaticler.UserMessages.MesajVer("Kayıt Bulunamadı ...", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
                    gridControl1.DataSource = dataTable;
                }
            }




            //Müşteri toplamlarını olusduruyorum.
            ToplamHesapla(dataTable, kolonBaslangic, buDonemCevapKolon, gecenDonemCevapKolon, cevapsizSorulariDahilEt, bosKolonSayisi, gecenDonemDetay, katsayiliHesapla);
        }
        /// <summary>
        /// A single pass over the rows that acts as a small state machine. "Deger" rows add into
        /// toplam per column and count rows and zero answers. The next "Toplam" row receives
        /// counts, ratios and averages and then resets the state. H/D/C rows copy bookkeeping from
        /// the row above. The closing calls then flag, total, average and delete rows, in that
        /// order.
        /// </summary>
        void ToplamHesapla(DataTable dtable, int kolonBaslangic, int buDonemCevapKolon, int gecenDonemCevapKolon, bool cevapsizSorulariDahilEt, int bosKolonSayisi, bool gecenDonemDetay, bool katsayiliHesapla)
        {
            // One running sum per column except the marker column. The array is replaced after
            // each Toplam row.
            double[] toplam = new double[dtable.Columns.Count - 1];

            // Count the value rows whose cell in buDonemCevapKolon, or respectively
            // gecenDonemCevapKolon, is exactly "0". They are taken off the divisor unless
            // cevapsizSorulariDahilEt is set.
            int gecersizKontrol = 0;
            int gecersizKontrolGD = 0;
            //Soru sayısı
            int soruSayi = 0;
            // Answer set id of the latest value row. A value of 0 means no value row since the
            // last reset, and then a Toplam row is left unfilled.
            int cevapId = 0;

            // Index of the current row, kept in step with the foreach so that cells can be written
            // through dtable.Rows.
            int rowSayisi = 0;

            // Despite its use as a count, it receives the Count-4 cell of each value row, that is
            // the depid copied in by AnketGridSiraHesapla, and it is written back into the Toplam
            // row.
            int satirsayisi = 0;
            //Doluluk oranı
            double doluOran = 0;

            // Twice the number of answer options. It is set on each Toplam row from CevapIcerik.
            int altCevapSayisi = 0;

            foreach (DataRow item in dtable.Rows)
            {
                //başlangic yerlerını bulup değerleri ekliyor.
                if (item[dtable.Columns.Count - 1].ToString() == "Deger")
                {
                    // Sums every column from kolonBaslangic up to Count-2, including the
                    // bookkeeping columns, whose cells on value rows are ids or empty.
                    int ksAta = kolonBaslangic;
                    while (true)
                    {

                        // Read again on every column, so the last value row before a Toplam
                        // decides the id and depid written into it.
                        cevapId = Convert.ToInt32(item.ItemArray[item.ItemArray.Length - 2].ToString());

                        satirsayisi = Convert.ToInt32(item.ItemArray[item.ItemArray.Length - 4].ToString());
                        double dgr = 0;
                        if (item.ItemArray[ksAta].ToString().Replace("%", "") != "")
                            dgr = Convert.ToDouble(item.ItemArray[ksAta].ToString().Replace("%", ""));

                        toplam[ksAta] = toplam[ksAta] + dgr;

                        // Only exact "0" text counts; "0.00" or "0%" do not. Each value row can
                        // add at most one to each counter.
                        if (ksAta == buDonemCevapKolon)

                            if (item.ItemArray[ksAta].ToString() == "0")
                                gecersizKontrol++;

                        if (ksAta == gecenDonemCevapKolon)
                            if (item.ItemArray[ksAta].ToString() == "0")
                                gecersizKontrolGD++;

                        ksAta++;
                        // The column at Count-1 holds the marker and is never summed.
                        if (ksAta >= dtable.Columns.Count - 1)
                        {
                            ksAta = 2;
                            break;
                        }
                    }
                    // Number of value rows since the last Toplam. It is the base divisor for
                    // ratios and averages.
                    soruSayi++;
                }
                else if (cevapId != 0 && item[dtable.Columns.Count - 1].ToString() == "Toplam")
                {

                    // Both start at 0 for each Toplam row. They carry the results from the earlier
                    // score columns into the later average and difference columns.
                    double puanHesap = 0;
                    double oraniHesap = 0;



                    // Counts the set's non-deleted options with a non-empty Adi, doubled. For
                    // example, 4 options give 8.
                    altCevapSayisi = Interface.Data.ReadRam<CevapIcerik>(x => x.Silinmis == false && x.CevapId == cevapId && x.Adi != "").Count() * 2;

                    // Without gecenDonemDetay only half is used. With 4 options that gives 4, or 8
                    // with the detail flag.
                    int altCevapSayisiBuDonem =
                        gecenDonemDetay ? altCevapSayisi : (altCevapSayisi / 2);

                    // First ratio column. For example, bosKolonSayisi 2 with 4 options gives
                    // 2+4+4=10 without detail, so columns 2–9 get plain sums, 10–13 get ratios and
                    // 14–19 the six score columns. With detail it gives 14: ratios in 14–17,
                    // per-option averages in 18–21 and scores in 22–27.
                    int sorguStun = bosKolonSayisi + 4 + altCevapSayisiBuDonem;

                    // Counting every value row as valid makes the divisor soruSayi itself.
                    if (cevapsizSorulariDahilEt)
                    {
                        gecersizKontrol = 0;
                        gecersizKontrolGD = 0;
                    }
                    // Column 1 is cleared on the Toplam row. Count-2 and Count-4 receive the
                    // answer id and depid so the rows below can copy them.
                    dtable.Rows[rowSayisi][1] = "";
                    dtable.Rows[rowSayisi][dtable.Columns.Count - 2] = cevapId;
                    dtable.Rows[rowSayisi][dtable.Columns.Count - 4] = satirsayisi;


                    // Starts at bosKolonSayisi rather than kolonBaslangic and stops before the
                    // marker. Any column not matched by a case below keeps its earlier content.
                    for (int kolonNo = bosKolonSayisi; kolonNo < item.ItemArray.Length - 1; kolonNo++)
                    {


                        // Columns before sorguStun show the plain column sum, such as a count of
                        // answers.
                        if (kolonNo < sorguStun)
                            dtable.Rows[rowSayisi][kolonNo] = toplam[kolonNo].ToString();
                        else
                        {

                            //doluluk oranlarını ve ortalama puanları hesaplatıyor.
                            if (kolonNo >= sorguStun && kolonNo < sorguStun + (altCevapSayisi / 2))
                            {
                                // Sum divided by the valid rows. For example, a sum of 3 over
                                // soruSayi 5 with one zero gives 3/4 = 0.75. The "#.##" format
                                // drops the leading zero, so the cell shows ".75%".
                                doluOran = 0;
                                if (toplam[kolonNo].ToString() != "0")
                                {
                                    doluOran = Convert.ToDouble(toplam[kolonNo].ToString()) /
                                               (soruSayi - gecersizKontrol);
                                }
                                // A 0 result shows as "0.00%", because "#.##" would otherwise give
                                // an empty string.
                                dtable.Rows[rowSayisi][kolonNo] = doluOran == 0 ? "0.00%" : doluOran.ToString("#.##") + "%";

                            }
                            else
                            {

                                // Without detail, six fixed columns follow the ratios, at offsets
                                // 0–5 from sorguStun + altCevapSayisi/2.
                                if (!gecenDonemDetay)
                                {
                                    if (kolonNo == (sorguStun + (altCevapSayisi / 2)))
                                    {
                                        if (toplam[kolonNo].ToString() != "0")
                                        {
                                            // Offset 0: puanHesap takes the plain column sum, not
                                            // divided, as long as some valid rows exist. It stays
                                            // 0 when the sum is 0.
                                            int
                                                tempCevapSpaceDonem = (soruSayi - gecersizKontrol);
                                            if (tempCevapSpaceDonem != 0)
                                            {
                                                puanHesap = Convert.ToDouble(toplam[kolonNo].ToString());
                                            }
                                        }

                                        dtable.Rows[rowSayisi][kolonNo] = puanHesap == 0 ? "0.00" : puanHesap.ToString("#.##");
                                        // Count-7 gets the value with "%" in default double
                                        // formatting. Count-12 stores this column's index, which
                                        // DToplamHesapla and GToplamHesapla use as the base column
                                        // for their results.
                                        dtable.Rows[rowSayisi][dtable.Columns.Count - 7] = puanHesap == 0 ? "0.00%" : puanHesap + "%";
                                        dtable.Rows[rowSayisi][dtable.Columns.Count - 12] = kolonNo;


                                    }
                                    else if (kolonNo == (sorguStun + (altCevapSayisi / 2) + 1))
                                    {
                                        // Offset 1 works like offset 0 but for oraniHesap with the
                                        // other zero counter. The result goes to Count-6.
                                        if (toplam[kolonNo].ToString() != "0")
                                        {
                                            int
                                                altCevapSpaced = (soruSayi - gecersizKontrolGD);
                                            if (altCevapSpaced != 0)
                                            {
                                                oraniHesap = Convert.ToDouble(toplam[kolonNo].ToString());
                                            }
                                        }

                                        dtable.Rows[rowSayisi][kolonNo] = oraniHesap == 0 ? "0.00" : oraniHesap.ToString("#.##");
                                        dtable.Rows[rowSayisi][dtable.Columns.Count - 6] = oraniHesap == 0 ? "0.00%" : oraniHesap + "%";
                                    }
                                    else if (kolonNo == (sorguStun + (altCevapSayisi / 2) + 2))
                                    {
                                        // Offset 2: the plain sum with "%" appended, copied to
                                        // Count-5.
                                        string kolonToplami = toplam[kolonNo].ToString();
                                        dtable.Rows[rowSayisi][kolonNo] = kolonToplami == "0" ? "0.00%" : kolonToplami + "%";
                                        dtable.Rows[rowSayisi][dtable.Columns.Count - 5] = kolonToplami == "0" ? "0.00%" : kolonToplami + "%";
                                    }
                                    else if (kolonNo == (sorguStun + 3 + (altCevapSayisi / 2)))
                                    {
                                        // Offset 3: puanHesap is replaced by the column sum over
                                        // the valid rows. For example, 150 over soruSayi 3 with
                                        // one zero gives 75, shown as "75%" and copied to
                                        // Count-11. When this column's sum is 0, puanHesap keeps
                                        // its offset-0 value.
                                        if (toplam[kolonNo].ToString() != "0")
                                        {
                                            if ((soruSayi - gecersizKontrol) > 0)
                                            {
                                                puanHesap = Convert.ToDouble(toplam[kolonNo].ToString()) / (soruSayi - gecersizKontrol);
                                            }
                                        }
                                        dtable.Rows[rowSayisi][kolonNo] = puanHesap != 0 && puanHesap != double.NaN ? 
                                            puanHesap.ToString("#.##") + "%" : "0.00%";
                                        dtable.Rows[rowSayisi][dtable.Columns.Count - 11] = puanHesap == 0 ? "0.00%" : 
                                            puanHesap.ToString("#.##") + "%";
                                    }
                                    else if (kolonNo == (sorguStun + 3 + (altCevapSayisi / 2) + 1))
                                    {
                                        // Offset 4: the same average for oraniHesap, using
                                        // gecersizKontrolGD, copied to Count-10.
                                        if (toplam[kolonNo].ToString() != "0")
                                        {
                                            if ((soruSayi - gecersizKontrolGD) > 0)
                                            {
                                                oraniHesap = Convert.ToDouble(toplam[kolonNo].ToString()) / (soruSayi - gecersizKontrolGD);
                                            }
                                        }
                                        dtable.Rows[rowSayisi][kolonNo] = (
                                            oraniHesap != 0 && puanHesap != double.NaN ?
                                            oraniHesap.ToString("#.##") + "%" : "0.00%");
                                        dtable.Rows[rowSayisi][dtable.Columns.Count - 10] = (oraniHesap == 0 ? "0.00%" : 
                                                                                            oraniHesap.ToString("#.##") + "%");
                                    }
                                    else if (kolonNo == (sorguStun + 3 + (altCevapSayisi / 2) + 2))
                                    {
                                        // Offset 5: the difference of the two averages, such as 75
                                        // - 60 = 15, written here and to Count-9.
                                        double hesapFarki = puanHesap - oraniHesap;
                                        dtable.Rows[rowSayisi][kolonNo] = hesapFarki == 0 ? "0.00%" : hesapFarki.ToString("#.##") + "%";
                                        dtable.Rows[rowSayisi][dtable.Columns.Count - 9] = hesapFarki == 0 ? "0.00%" : 
                                            hesapFarki.ToString("#.##") + "%";
                                    }
                                }
                                //bura tersi olan gecen dönem için
                                else
                                {
                                    // With detail, the second half of the option range gets each
                                    // sum divided by the rows valid under gecersizKontrolGD.
                                    if (kolonNo >= sorguStun + (altCevapSayisi / 2) && kolonNo < sorguStun + altCevapSayisi)
                                    {
                                        // Local to each column, so one column's result never
                                        // carries over to the next.
                                        double puanHesapx = 0;
                                        if (toplam[kolonNo].ToString() != "0")
                                        {
                                            int
                                                gecerliSoruSayisiGD = (soruSayi - gecersizKontrolGD);
                                            if (gecerliSoruSayisiGD != 0)
                                            {
                                                puanHesapx = Convert.ToDouble(toplam[kolonNo].ToString()) /
                                                             gecerliSoruSayisiGD;
                                            }
                                        }

                                        dtable.Rows[rowSayisi][kolonNo] = puanHesapx == 0 ? "0.00%" : puanHesapx.ToString("#.##") + "%";

                                    }

                                    else if (kolonNo == (sorguStun + altCevapSayisi))
                                    {
                                        // From here the six score columns mirror offsets 0–5
                                        // above, shifted to start at sorguStun + altCevapSayisi.
                                        if (toplam[kolonNo].ToString() != "0")
                                        {
                                            int cevapKolonHsap = (soruSayi - gecersizKontrol);
                                            if (cevapKolonHsap != 0)
                                            {
                                                puanHesap = Convert.ToDouble(toplam[kolonNo].ToString());
                                            }
                                        }

                                        dtable.Rows[rowSayisi][kolonNo] = puanHesap == 0 ? "0.00" : puanHesap.ToString("#.##");
                                        dtable.Rows[rowSayisi][dtable.Columns.Count - 7] = puanHesap == 0 ? "0.00%" : 
                                            puanHesap + "%";
                                        // Base column index for the later total steps, as in the
                                        // branch without detail.
                                        dtable.Rows[rowSayisi][dtable.Columns.Count - 12] = kolonNo;
                                    }
                                    else if (kolonNo == (sorguStun + altCevapSayisi + 1))
                                    {
                                        if (toplam[kolonNo].ToString() != "0")
                                        {
                                            int altCevapKolonSpace = (soruSayi - gecersizKontrolGD);
                                            if (altCevapKolonSpace != 0)
                                            {
                                                oraniHesap = Convert.ToDouble(toplam[kolonNo].ToString());
                                            }
                                        }

                                        dtable.Rows[rowSayisi][kolonNo] = oraniHesap == 0 ? "0.00" : oraniHesap.ToString("#.##");
                                        dtable.Rows[rowSayisi][dtable.Columns.Count - 6] = oraniHesap == 0 ? "0.00%" : 
                                            oraniHesap + "%";
                                    }
                                    else if (kolonNo == (sorguStun + altCevapSayisi + 2))
                                    {
                                        // Plain sum with "%", also copied to Count-5.
                                        string gecenDtm = toplam[kolonNo].ToString();
                                        dtable.Rows[rowSayisi][kolonNo] = gecenDtm == "0" ? "0.00%" : gecenDtm + "%";
                                        dtable.Rows[rowSayisi][dtable.Columns.Count - 5] =
                                            gecenDtm == "0" ? "0.00%" : gecenDtm + "%";
                                    }
                                    else if (kolonNo == (sorguStun + altCevapSayisi + 3))
                                    {
                                        // Average over the rows valid under gecersizKontrol,
                                        // copied to Count-11. When the sum is 0, puanHesap keeps
                                        // the value from the raw-sum column.
                                        if (toplam[kolonNo].ToString() != "0")
                                        {
                                            int cevapKolonHsapSonuc = (soruSayi - gecersizKontrol);
                                            if (cevapKolonHsapSonuc != 0)
                                            {
                                                puanHesap = Convert.ToDouble(toplam[kolonNo].ToString()) / cevapKolonHsapSonuc;
                                            }
                                        }
                                        dtable.Rows[rowSayisi][kolonNo] = puanHesap == 0 ? "0.00%" : puanHesap.ToString("#.##") + "%";
                                        dtable.Rows[rowSayisi][dtable.Columns.Count - 11] = 
                                            puanHesap == 0 ? "0.00%" : puanHesap.ToString("#.##") + "%";
                                    }
                                    else if (kolonNo == (sorguStun + altCevapSayisi + 4))
                                    {
                                        // Average over the rows valid under gecersizKontrolGD,
                                        // copied to Count-10.
                                        if (toplam[kolonNo].ToString() != "0")
                                        {
                                            int altCevapHsapSonuc = (soruSayi - gecersizKontrolGD);
                                            if (altCevapHsapSonuc != 0)
                                            {
                                                oraniHesap = Convert.ToDouble(toplam[kolonNo].ToString()) / altCevapHsapSonuc;
                                            }
                                        }
                                        dtable.Rows[rowSayisi][kolonNo] = oraniHesap == 0 ? "0.00%" : oraniHesap.ToString("#.##") + "%";
                                        dtable.Rows[rowSayisi][dtable.Columns.Count - 10] = oraniHesap == 0 ? "0.00%" : 
                                            oraniHesap.ToString("#.##") + "%";
                                    }
                                    else if (kolonNo == (sorguStun + altCevapSayisi + 5))
                                    {
                                        double
                                            puanFarki = puanHesap - oraniHesap;
                                        // A difference of exactly 0.01 is shown as "0.00%". Other
                                        // small values are formatted as they are.
                                        if (puanFarki == 0.01)
                                        {
                                            puanFarki = 0;
                                        }
                                        dtable.Rows[rowSayisi][kolonNo] = puanFarki == 0 ? "0.00%" : puanFarki.ToString("#.##") + "%";
                                        dtable.Rows[rowSayisi][dtable.Columns.Count - 9] =
                                            puanFarki == 0 ? "0.00%" : puanFarki.ToString("#.##") + "%";
                                    }
                                }
                            }
                        }
                    }

                    //Buraya kadar hemey müşteri bazlı hesaplandı.

                    toplam = new double[item.ItemArray.Length - 1];
                    // With the new toplam array above, this clears all per-group state, so the
                    // next group of value rows sums from zero.
                    gecersizKontrol = 0;
                    gecersizKontrolGD = 0;
                    soruSayi = 0;
                    cevapId = 0;

                }
                else if (item[dtable.Columns.Count - 1].ToString() == "D.Toplam")
                    SatirDatalariDoldur(dtable, rowSayisi);
                else if (item[dtable.Columns.Count - 1].ToString() == "H.Toplam")
                    SatirDatalariDoldur(dtable, rowSayisi);
                else if (item[dtable.Columns.Count - 1].ToString() == "C.Toplam")
                    SatirDatalariDoldur(dtable, rowSayisi);

                // Incremented for every row, whichever branch ran, so it always matches the
                // foreach position.
                rowSayisi++;



            }

            // Flags every H/D/C row "sil" first. The total steps that follow overwrite the flag
            // with "silme" on the rows they fill, and SatirlariSil removes only rows still flagged
            // "sil".
            SilSatirAyarla(dtable);

            // When katsayiliHesapla is false, no H or D row gets "silme", so all of them are
            // removed.
            if (katsayiliHesapla)
                DToplamHesapla(dtable);
            // Runs unconditionally and keeps one C.Toplam row per answer set.
            GToplamHesapla(dtable);

            // Must come last, after both total steps have had the chance to protect rows.
            SatirlariSil(dtable);
        }

        /// <summary>
        /// Writes "sil" into Count-8 of every H.Toplam, D.Toplam and C.Toplam row. Toplam, header
        /// and value rows are untouched.
        /// </summary>
        void SilSatirAyarla(DataTable dtable)
        {
            int rowSayisi = 0;

            foreach (DataRow row in dtable.Rows)
            {
                if (row[dtable.Columns.Count - 1].ToString() == "D.Toplam" ||
                    row[dtable.Columns.Count - 1].ToString() == "H.Toplam" ||
                    row[dtable.Columns.Count - 1].ToString() == "C.Toplam")
                {
                    dtable.Rows[rowSayisi][dtable.Columns.Count - 8] = "sil";
                }
                rowSayisi++;
            }

        }

        /// <summary>
        /// Copies the bookkeeping cells of the row above into rowSayac: Count-12 to Count-9,
        /// Count-7 to Count-4, and Count-2. Count-8, Count-3 and the marker are left alone. Since
        /// H, D and C follow Toplam in that order, each copies an already filled row, so all three
        /// end up with Toplam's values. rowSayac must be at least 1.
        /// </summary>
        static void SatirDatalariDoldur(DataTable dtable, int rowSayac)
        {
            dtable.Rows[rowSayac][dtable.Columns.Count - 12] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 12];
            dtable.Rows[rowSayac][dtable.Columns.Count - 11] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 11];
            dtable.Rows[rowSayac][dtable.Columns.Count - 10] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 10];
            dtable.Rows[rowSayac][dtable.Columns.Count - 9] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 9];
            dtable.Rows[rowSayac][dtable.Columns.Count - 7] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 7];
            dtable.Rows[rowSayac][dtable.Columns.Count - 6] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 6];
            dtable.Rows[rowSayac][dtable.Columns.Count - 5] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 5];
            dtable.Rows[rowSayac][dtable.Columns.Count - 4] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 4];
            dtable.Rows[rowSayac][dtable.Columns.Count - 2] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 2];
        }
        /// <summary>
        /// Weighted department totals. D.Toplam rows whose Count-4 id is in the inside list add
        /// their score cells times Carpan1 into the inside sums and times Carpan2 into the outside
        /// sums. H.Toplam rows whose id is in the outside list add times Carpan2. Nothing happens
        /// when the inside list is empty.
        /// </summary>
        void DToplamHesapla(DataTable dtable)
        {
            // Inside ids have both Carpan1 and Carpan2 set; outside ids have only Carpan2. They
            // are re-read at every call.
            List<int> depIdler = DahiliDepIdleriVer();
            List<int> depIdlerHarici = HariciDepIdleriver();

            if (depIdler.Count() != 0)
            {
                double dahiliDepSayac = 0;
                int satirSayac = 0;
                double dahiliBuDonemToplam = 0;
                double dahiliGecenDonemToplam = 0;
                double dahiliSabitToplam = 0;
                double hariciBuDonemToplam = 0;
                double hariciGecenDonemToplam = 0;
                double hariciSabitToplam = 0;
                int toplamDepSayac = 0;


                foreach (DataRow item in dtable.Rows)
                {
                    // The row must be a D.Toplam row and its Count-4 value must be one of the
                    // inside ids. Convert.ToInt32 throws if that cell is not numeric.
                    if (item[dtable.Columns.Count - 1].ToString() == "D.Toplam" && depIdler.Contains(Convert.ToInt32(item[dtable.Columns.Count - 4])))
                    {

                        // The same Count-4 id, used to look up the main question and its
                        // multipliers.
                        int depId = Convert.ToInt32(item.ItemArray[item.ItemArray.Length - 4]);

                        //departman sorular toplamları
                        var anaSoru = OrtakMethod.AnketSorular()
                            .Where(x => !x.Silinmis && x.Id == depId).FirstOrDefault();

                        if (anaSoru != null)
                        {
                            // Count-7, Count-6 and Count-5 hold this period's score, last period's
                            // score and the static value, stored as text like "45.5%". Example:
                            // 45.5 × Carpan1 1.2 adds 54.6 to dahiliBuDonemToplam.
                            dahiliBuDonemToplam += Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 7].ToString().Replace("%", "")) * Convert.ToDouble(anaSoru.Carpan1);

                            //gecen donem hesapalama
                            dahiliGecenDonemToplam += Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 6].ToString().Replace("%", "")) * Convert.ToDouble(anaSoru.Carpan1);

                            dahiliSabitToplam += Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 5].ToString().Replace("%", "")) * Convert.ToDouble(anaSoru.Carpan1);

                            hariciBuDonemToplam += Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 7].ToString().Replace("%", "")) * Convert.ToDouble(anaSoru.Carpan2);

                            hariciGecenDonemToplam += Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 6].ToString().Replace("%", "")) * Convert.ToDouble(anaSoru.Carpan2);

                            hariciSabitToplam += Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 5].ToString().Replace("%", "")) * Convert.ToDouble(anaSoru.Carpan2);

                            dahiliDepSayac++;
                            toplamDepSayac++;
                            // The inside weighted total is written only on the row where the last
                            // inside department is counted. satirSayac is that row's index, and the
                            // result goes into the score columns found at Count-12.
                            if (dahiliDepSayac == depIdler.Count)
                            {

                                // Count-12 holds the first score column recorded by ToplamHesapla.
                                // With 14 there, columns 14, 15 and 16 get the weighted current
                                // value, the weighted previous value and their difference.
                                int Dsatir = Convert.ToInt32(dtable.Rows[satirSayac][dtable.Columns.Count - 12]);
                                dtable.Rows[satirSayac][dtable.Columns.Count - 8] = "silme";
                                dtable.Rows[satirSayac][Dsatir] =
                                    dahiliBuDonemToplam == 0 ? "0.00%" : dahiliBuDonemToplam.ToString("#.##") + "%";
                                //toplam departmanlarının ham puanı
                                dtable.Rows[satirSayac][Dsatir + 1] =
                                    dahiliGecenDonemToplam == 0 ? "0.00%" : dahiliGecenDonemToplam.ToString("#.##") + "%";
                                dtable.Rows[satirSayac][Dsatir + 2] =
                                    (dahiliBuDonemToplam - dahiliGecenDonemToplam) == 0 ? "0.00%" : (dahiliBuDonemToplam - dahiliGecenDonemToplam).ToString("#.##") + "%";


                            }
                        }

                    }

                    // Checked separately from the D.Toplam test, so each row is tested against
                    // both lists.
                    if (item[dtable.Columns.Count - 1].ToString() == "H.Toplam" && depIdlerHarici.Contains(Convert.ToInt32(item[dtable.Columns.Count - 4])))
                    {
                        // Counted before the question lookup, while the D branch counts only when
                        // the question is found.
                        toplamDepSayac++;
                        // The target is the combined size of both lists, and both are queried
                        // again for each matching row.
                        int toplamDepSayisi = DahiliDepIdleriVer().Count();

                        toplamDepSayisi += HariciDepIdleriver().Count();

                        // Count-4 id of this H.Toplam row, looked up among the survey questions
                        // for its Carpan2.
                        int depId = Convert.ToInt32(item.ItemArray[item.ItemArray.Length - 4]);

                        //departman sorular toplamları
                        var harSoru = OrtakMethod.AnketSorular().Where(x => !x.Silinmis && x.Id == depId).FirstOrDefault();

                        if (harSoru != null)
                        {
                            hariciBuDonemToplam += Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 7].ToString().Replace("%", "")) * Convert.ToDouble(harSoru.Carpan2);

                            hariciGecenDonemToplam += Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 6].ToString().Replace("%", "")) * Convert.ToDouble(harSoru.Carpan2);

                            hariciSabitToplam += Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 5].ToString().Replace("%", "")) * Convert.ToDouble(harSoru.Carpan2);

                            // The outside total covers inside and outside departments together,
                            // and toplamDepSayac counts both. It is written on the row that reaches the
                            // sum of both department counts.
                            if (toplamDepSayac == toplamDepSayisi)
                            {

                                // Same target columns as the inside total, taken from this row's
                                // Count-12.
                                int Hsatir = Convert.ToInt32(dtable.Rows[satirSayac][dtable.Columns.Count - 12]);
                                dtable.Rows[satirSayac][dtable.Columns.Count - 8] = "silme";
                                //harici carpan hesapladı
                                dtable.Rows[satirSayac][Hsatir] =
                                    hariciBuDonemToplam == 0 ? "0.00%" : hariciBuDonemToplam.ToString("#.##") + "%";

                                dtable.Rows[satirSayac][Hsatir + 1] =
                                    hariciGecenDonemToplam == 0 ? "0.00%" : hariciGecenDonemToplam.ToString("#.##") + "%";

                                dtable.Rows[satirSayac][Hsatir + 2] =
                                    (hariciBuDonemToplam - hariciGecenDonemToplam) == 0 ? "0.00%" : (hariciBuDonemToplam - hariciGecenDonemToplam).ToString("#.##") + "%";


                            }

                        }
                    }

                    // Row index in step with the foreach, used for the writes above.
                    satirSayac++;
                }
            }
        }

        void GToplamHesapla(DataTable dtable)
        {
            //ASIL DEGER TOPLAMLARI
            List<double> PuanList = new List<double>();
            //CARPAN1
            List<double> PuanList1 = new List<double>();
            //CARPAN 2
            List<double> PuanList2 = new List<double>();

            //isaretledigim satirlar yani asil hesaplama satirlari
            List<int> intlst = new List<int>();
            //satirlarin sira degeri
            List<int> intlst2 = new List<int>();
            //isaretledigim ve sira degeri kismindan satirin cevap idsini aldim
            List<int> intlst3 = new List<int>();
            //bu ise departman toplam basilikrini bulmamızı sagliyacak 
            List<int> intlst4 = new List<int>();
            // Row index in step with both foreach loops. It is reset to 0 between them.
            int satirNo = 0;
            // Divisor for the running averages. It starts at 1 for the first C row.
            int ortalamaBoleni = 1;

            foreach (DataRow item in dtable.Rows)
            {
                // First pass: records the answer id (Count-2) and the row index of every C.Toplam
                // row.
                if (item[dtable.Columns.Count - 1].ToString() == "C.Toplam")
                {
                    intlst.Add(Convert.ToInt32(dtable.Rows[satirNo][dtable.Columns.Count - 2]));
                    intlst2.Add(satirNo);
                }
                satirNo++;
            }

            satirNo = 0;

            // First throws when there is no C.Toplam row, so at least one must exist.
            intlst3.Add(intlst.First());
            // Finds where the answer id changes. For example, C rows at 5, 12 and 20 with ids 7, 7
            // and 9 give intlst4 [12], then 20 is added below. An id that reappears after another
            // id is not a new boundary.
            for (int i = 0; i < intlst.Count; i++)
            {
                if (!intlst3.Contains(intlst[i]))
                {
                    intlst3.Add(intlst[i]);
                    // The C row just before the change is the last one of the previous answer set.
                    intlst4.Add(intlst2[i - 1]);
                }
            }

            // The very last C row always ends the final set.
            intlst4.Add(intlst2.Last());


            foreach (DataRow item in dtable.Rows)
            {
                if (item[dtable.Columns.Count - 1].ToString() == "C.Toplam")
                {
                    // Reads Count-11, Count-10 and Count-9, which came from the average and
                    // difference columns, stripping "%". Blank cells count as 0.
                    PuanList1.Add(Convert.ToDouble((dtable.Rows[satirNo][dtable.Columns.Count - 11].ToString().Replace("%", "") == "")
                        ? "0"
                        : dtable.Rows[satirNo][dtable.Columns.Count - 11].ToString().Replace("%", "")));


                    PuanList2.Add(Convert.ToDouble((dtable.Rows[satirNo][dtable.Columns.Count - 10].ToString().Replace("%", "") == "")
                        ? "0"
                        : dtable.Rows[satirNo][dtable.Columns.Count - 10].ToString().Replace("%", "")));

                    PuanList.Add(Convert.ToDouble((dtable.Rows[satirNo][dtable.Columns.Count - 9].ToString().Replace("%", "") == "")
                        ? "0"
                        : dtable.Rows[satirNo][dtable.Columns.Count - 9].ToString().Replace("%", "")));

                    // Base column recorded by ToplamHesapla; offsets +3, +4 and +5 are the two
                    // averages and their difference.
                    int satirAta = Convert.ToInt32(dtable.Rows[satirNo][dtable.Columns.Count - 12]);


                    // Running average, e.g. scores 60, 80 and 70 over three groups give 70 on the
                    // third row. ortalamaBoleni counts the rows since the last reset and starts at 1.
                    dtable.Rows[satirNo][satirAta + 3] =
                        (PuanList1.Sum() / ortalamaBoleni) == 0 ? "0.00%" : (PuanList1.Sum() / ortalamaBoleni).ToString("#.##") + "%";
                    dtable.Rows[satirNo][satirAta + 4] =
                        (PuanList2.Sum() / ortalamaBoleni) == 0 ? "0.00%" : (PuanList2.Sum() / ortalamaBoleni).ToString("#.##") + "%";
                    dtable.Rows[satirNo][satirAta + 5] =
                        (PuanList.Sum() / ortalamaBoleni) == 0 ? "0.00%" : (PuanList.Sum() / ortalamaBoleni).ToString("#.##") + "%";

                    // The last C row of an answer type keeps its final average and is kept. The
                    // sums start again for the next type, with ortalamaBoleni going 0 and then back to 1.
                    if (intlst4.Contains(satirNo))
                    {
                        dtable.Rows[satirNo][dtable.Columns.Count - 8] = "silme";
                        PuanList1 = new List<double>();
                        PuanList2 = new List<double>();
                        PuanList = new List<double>();
                        ortalamaBoleni = 0;
                    }

                    // C rows that are not boundaries keep the "sil" flag and are removed
                    // afterwards, so only each set's final average stays.
                    ortalamaBoleni++;
                }

                satirNo++;
            }
        }

        /// <summary>
        /// Removes rows whose Count-8 is exactly "sil"; "silme" rows stay.
        /// </summary>
        void SatirlariSil(DataTable dtable)
        {
            // Rows are gathered first and removed afterwards, because removing during a foreach
            // over Rows would break the enumeration.
            List<DataRow> dt = new List<DataRow>();

            foreach (DataRow item in dtable.Rows)
            {
                if (item[dtable.Columns.Count - 8].ToString() == "sil")
                {
                    dt.Add(item);
                }
            }

            foreach (DataRow silinecekSatir in dt)
            {
                dtable.Rows.Remove(silinecekSatir);
            }
        }




        /// <summary>
        /// Computes a score for one question over the current and previous answer lists. It appends
        /// per-option counts and percentages to the four ref strings as "name:value|" pieces and
        /// returns the current and previous scores, their difference, and both scores times Carpan1
        /// with that difference. The ref strings are appended to, never cleared, so callers pass
        /// the starting text.
        /// </summary>
        public static void BasariHesapla(RadioGroup rgBasariHesap, AnketSoru soru, ref string cevapSayilari,
            ref string cevapOranlari, ref string gcCevapSayilari, ref string gcCevapOranlari, string toplamCevap, string gecmisDonemToplamCevap,
            List<AnketSira> filtreliAnketSiralar, List<AnketSira> gecmisFiltreliAnketSiralar, List<CevapIcerik> cevapIcerikleri, out double basariPuani, out double gecmisBasariPuani, out double farkBasari,
            out double buDonemHamPuan, out double gecenDonemHamPuan, out double katSayiFarki)
        {
            // The divided scores below replace these only in the mode that uses them.
            basariPuani = 0;
            gecmisBasariPuani = 0;
            farkBasari = 0;
            double basariPuaniOran = 0;
            double gecmisBasariPuaniOran = 0;
            // Picks the mode from the radio group. A true value sums count times yuzde and divides
            // by the total; a false value sums percentage shares, signed by yuzde. A null
            // EditValue converts to false.
            bool basariHesabi = Convert.ToBoolean(rgBasariHesap.EditValue);

            // Options are taken in Sira order, which fixes the order of the pieces in the ref
            // strings.
            foreach (CevapIcerik cevapIcerik in cevapIcerikleri.OrderBy(x => x.Sira))
            {
                // Number of answers in each list that chose this option.
                var sayi = filtreliAnketSiralar.Where(x => x.CevapIcerikId == cevapIcerik.Id).Count();
                var sayiGc = gecmisFiltreliAnketSiralar.Where(x => x.CevapIcerikId == cevapIcerik.Id).Count();
                cevapSayilari = cevapSayilari + cevapIcerik.Adi + ":" + sayi + "|";
                double oran = 0;
                // oran is the percentage weight of one answer; for example, 20 answers give 5
                // each. It stays 0 when the total is "0".
                if (toplamCevap.ToString() != "0")
                    oran = Convert.ToDouble(100d / Convert.ToInt32(toplamCevap));

                // With 20 answers and 3 choosing the option, this appends "name %:15%|"; a zero
                // share gives "0.00%|".
                cevapOranlari = cevapOranlari + cevapIcerik.Adi + " %:" + (
                    ((Convert.ToDouble(oran) * sayi) != 0) ? (Convert.ToDouble((100d / Convert.ToInt32(toplamCevap))) * sayi).ToString("#.##") + "%|" : "0.00%|");

                // Same weight for the previous list; gcSayi below is already a percentage, not a
                // count.
                double oranGc = 0;
                if (gecmisDonemToplamCevap.ToString() != "0")
                    oranGc = Convert.ToDouble(100d / Convert.ToInt32(gecmisDonemToplamCevap));

                double gcSayi = ((Convert.ToDouble(oranGc) * sayiGc));

                gcCevapSayilari = gcCevapSayilari + "G.D. " + cevapIcerik.Adi + ":" + sayiGc + "|";
                gcCevapOranlari = gcCevapOranlari + "G.D. %" + cevapIcerik.Adi + ":" + (gcSayi == 0 ? "0.00%|" : gcSayi.ToString("#.##") + "%|");

                // In both modes, options with dahiletme true appear in the strings but add nothing
                // to the score.
                if (basariHesabi)
                {
                    if (cevapIcerik.dahiletme == false)
                    {


                        // An operant of "*" or "/" applies operantdeger; any other value uses
                        // count times yuzde only. For example, 6 answers with yuzde 100 and 4 with
                        // yuzde 50 give 800, and 80 after dividing by 10 below.
                        if (cevapIcerik.operant == "*")
                        {
                            basariPuani += Convert.ToDouble(sayi * cevapIcerik.yuzde * cevapIcerik.operantdeger);
                            gecmisBasariPuani += Convert.ToDouble(sayiGc * cevapIcerik.yuzde *
                                                  cevapIcerik.operantdeger);
                        }
                        else if (cevapIcerik.operant == "/")
                        {
                            basariPuani += Convert.ToDouble(sayi * cevapIcerik.yuzde / cevapIcerik.operantdeger);
                            gecmisBasariPuani += Convert.ToDouble(sayiGc * cevapIcerik.yuzde /
                                                  cevapIcerik.operantdeger);
                        }
                        else
                        {
                            basariPuani += Convert.ToDouble(sayi * cevapIcerik.yuzde);
                            gecmisBasariPuani += Convert.ToDouble(sayiGc * cevapIcerik.yuzde);
                        }
                    }
                }
                else
                {
                    if (cevapIcerik.dahiletme == false)
                    {
                        if (cevapIcerik.operant == "*")
                        {

                            // In this mode yuzde only sets the sign: 0 or more adds the share, a
                            // negative value subtracts it. With 10 answers, 6 on a positive option
                            // and 4 on a negative one give 60 - 40 = 20.
                            if (cevapIcerik.yuzde >= 0)
                            {
                                basariPuaniOran += Convert.ToDouble(oran * sayi *
                                                    cevapIcerik.operantdeger);
                                gecmisBasariPuaniOran += Convert.ToDouble(oranGc * sayiGc *
                                                          cevapIcerik.operantdeger);
                            }
                            else
                            {
                                basariPuaniOran -= Convert.ToDouble(oran * sayi *
                                                    cevapIcerik.operantdeger);
                                gecmisBasariPuaniOran -= Convert.ToDouble(oranGc * sayiGc *
                                                          cevapIcerik.operantdeger);
                            }

                        }
                        else if (cevapIcerik.operant == "/")
                        {
                            if (cevapIcerik.yuzde >= 0)
                            {
                                basariPuaniOran += Convert.ToDouble(oran * sayi /
                                                    cevapIcerik.operantdeger);
                                gecmisBasariPuaniOran += Convert.ToDouble(oranGc * sayiGc /
                                                          cevapIcerik.operantdeger);
                            }
                            else
                            {
                                basariPuaniOran -= Convert.ToDouble(oran * sayi /
                                                    cevapIcerik.operantdeger);
                                gecmisBasariPuaniOran -= Convert.ToDouble(oranGc * sayiGc /
                                                          cevapIcerik.operantdeger);

                            }

                        }
                        else
                        {
                            if (cevapIcerik.yuzde >= 0)
                            {
                                basariPuaniOran += Convert.ToDouble(oran * sayi);
                                gecmisBasariPuaniOran += Convert.ToDouble(oranGc * sayiGc);
                            }
                            else
                            {
                                basariPuaniOran -= Convert.ToDouble(oran * sayi);
                                gecmisBasariPuaniOran -= Convert.ToDouble(oranGc * sayiGc);
                            }
                        }

                    }
                }
            }

            // Both totals must be numeric text, as they are parsed. "0" gives a score of 0 instead
            // of a division.
            if (toplamCevap != "0")
                basariPuani = Convert.ToDouble(basariPuani / Convert.ToDouble(toplamCevap));
            else
                basariPuani = 0;

            if (gecmisDonemToplamCevap != "0")
                gecmisBasariPuani = Convert.ToDouble(gecmisBasariPuani / Convert.ToDouble(gecmisDonemToplamCevap));
            else
                gecmisBasariPuani = 0;


            // In the percentage mode the divided results above are replaced by the signed share
            // sums.
            if (basariHesabi == false)
            {
                basariPuani = basariPuaniOran;
                gecmisBasariPuani = gecmisBasariPuaniOran;
            }

            buDonemHamPuan = 0;
            gecenDonemHamPuan = 0;
            katSayiFarki = 0;
            // Without Carpan1, which is the case for the outside questions, both weighted scores
            // and their difference stay 0.
            if (soru.Carpan1 != null)
            {
                buDonemHamPuan = basariPuani * Convert.ToDouble(soru.Carpan1);
                gecenDonemHamPuan = gecmisBasariPuani * Convert.ToDouble(soru.Carpan1);
                katSayiFarki = buDonemHamPuan - gecenDonemHamPuan;
            }

            farkBasari = (basariPuani - gecmisBasariPuani);
        }

        //Kolon Sayisini Ayarliyor
        public static void GridKolonSayisiAyarla(int kolonSayisi, DataTable dataTable)
        {
            // The twelve extra columns form the bookkeeping tail read at Count-12 to Count-1 by
            // the other methods. For example, kolonSayisi 20 gives KolonAdi0 to KolonAdi31.
            // Columns are appended, so a second call on the same table throws on the duplicate
            // names.
            int kolonSabit = 12;

            for (int i = 0; i < kolonSayisi + kolonSabit; i++)
            {
                DataColumn col = new DataColumn();
                col.Caption = "";
                col.ColumnName = "KolonAdi" + i;
                dataTable.Columns.Add(col);
            }
        }

        /// <summary>
        /// Turns off sorting and filtering on every column of the view.
        /// </summary>
        public void GridKolonDizmeIptal(GridView gv)
        {
            for (int i = 0; i < gv.Columns.Count(); i++)
            {
                gv.Columns[i].OptionsColumn.AllowSort = DefaultBoolean.False;
            }

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gv.Columns)
                col.OptionsFilter.AllowFilter = false;
        }


        /// <summary>
        /// Decodes the text to bytes and loads an image from them. Text that is not valid Base64
        /// throws FormatException.
        /// </summary>
        public static Image Base64ToImage(string base64String)
        {
            // Convert Base64 String to byte[]

            byte[] imageBytes = Convert.FromBase64String(base64String);

            // The stream is not disposed here; Image.FromStream needs its stream to stay open for
            // the image's lifetime.
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);

            // Convert byte[] to Image

            ms.Write(imageBytes, 0, imageBytes.Length);

            Image image = Image.FromStream(ms, true);

            return image;
        }

        /// <summary>
        /// Builds the lookup's columns from its data source, then hides every column whose
        /// FieldName is not in kolonAdlari. The match is exact and case-sensitive.
        /// </summary>
        public static void LookUpKolonGizle(LookUpEdit lookUpEdit, params string[] kolonAdlari)
        {
            // Columns exist only after initialization and PopulateColumns, so both must run before
            // the visibility loop.
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.PopulateColumns();

            foreach (LookUpColumnInfo col in lookUpEdit.Properties.Columns)
            {
                if (!kolonAdlari.Contains(col.FieldName))
                {
                    lookUpEdit.Properties.Columns[col.FieldName].Visible = false;
                }
            }
            lookUpEdit.Refresh();
        }

        //Crm Genel İnformsyonu Getir
        public static CrmGenelInfo InfoVer(int? dilId)
        {
            // A null or 0 language shows the same message as a missing record. Callers must handle
            // a null result.
            if (dilId == null || dilId == 0)
            {
                AnaForm.ShowMessageBox("Crm Genel İnfo Tanımlaması Bulunamadı");
                return null;
            }

            // The first non-deleted record for the language is used; any others are ignored.
            var crmGenelInfo = Velrevex.Interface.Data
                .ReadRam<CrmGenelInfo>(x => x.Silinmis == false && x.DilId == dilId).FirstOrDefault();

            if (crmGenelInfo == null)
            {
                AnaForm.ShowMessageBox("Crm Genel İnfo Tanımlaması Bulunamadı");
                return null;
            }

            return crmGenelInfo;
        }

        /// <summary>
        /// Only hides columns; listed columns are not made visible if they were hidden before.
        /// </summary>
        public static void GridKolonGizle(GridView gv, params string[] kolonAdlari)
        {
            foreach (GridColumn col in gv.Columns)
            {
                if (!kolonAdlari.Contains(col.FieldName))
                    gv.Columns[col.FieldName].Visible = false;
            }
        }

        //Dahili Dep idleri verir
        static List<int> DahiliDepIdleriVer()
        {
            // Non-deleted main questions with both multipliers set, ordered by Sira. A main
            // question with Carpan2 null is in neither this list nor the outside one.
            return OrtakMethod.AnketSorular().Where(x =>
                                        !x.Silinmis && x.Anketsorutipi == Anketsorutipi.AnaSoru && x.Carpan1 != null && x.Carpan2 != null)
                                    .OrderBy(x => x.Sira).Select(xc => xc.Id).ToList();
        }

        //Harici Dep idleri verir
        static List<int> HariciDepIdleriver()
        {
            // Non-deleted main questions with Carpan1 null and Carpan2 set, ordered by Sira.
            return OrtakMethod.AnketSorular().Where(x =>
                                        !x.Silinmis && x.Anketsorutipi == Anketsorutipi.AnaSoru && x.Carpan1 == null && x.Carpan2 != null)
                                    .OrderBy(x => x.Sira).Select(xc => xc.Id).ToList();
        }

        /// <summary>
        /// Anket Istatistik Form Lookuplarina Departmanlari Doldurma Methodu
        /// </summary>
        public static void AnketIstatistikDepartmanDoldur(CheckedComboBoxEditAsya cComboDepartmanlar)
        {
            // With language 0 the combo is left unbound; AnketDilIdVer has already shown its
            // message.
            int dilId = AnketDilIdVer();
            if (dilId != 0)
            {
                // Top-level questions, with no UstAnketSoruId, in the default language become the
                // checkable items.
                var depAnaSorular =
                    OrtakMethod.AnketSorular()
                        .Where(x => !x.Silinmis && x.UstAnketSoruId == null && x.DilId == dilId).ToList();
                cComboDepartmanlar.Properties.DataSource = depAnaSorular;
                cComboDepartmanlar.Properties.DisplayMember = "Adi";
                cComboDepartmanlar.Properties.ValueMember = "Id";
                // Shown when nothing is checked; AnketSorulariDepartmanFiltrele then applies no
                // department filter.
                cComboDepartmanlar.Properties.NullText = "Tüm Departmanlar";
            }
        }
        /// <summary>
        /// Returns the survey questions filtered by the checked departments. They are ordered by
        /// parent Sira, parent id and own Sira, regrouped as inside, then outside, then the rest
        /// when inside ids exist, and optionally limited to a theme's departments.
        /// </summary>
        public static List<AnketSoru> AnketSorulariGetir(CheckedComboBoxEditAsya cComboDepartmanlar, int? temaId)
        {
            List<AnketSoru> lst = new List<AnketSoru>();

            // Sorting by UstAnketSoru.Sira needs the parent loaded, which the filter's query
            // includes.
            var siraliSorular = AnketSorulariDepartmanFiltrele(cComboDepartmanlar)
                .OrderBy(x => x.UstAnketSoru.Sira)
                .ThenBy(x => x.UstAnketSoruId)
                .ThenBy(x => x.Sira)
                .ToList();


            List<AnketSoru> gruplanmisSorular = new List<AnketSoru>();

            List<int> dahiliDepIdleri = DahiliDepIdleriVer();

            // Regrouping keeps the sort order within each group: questions under inside
            // departments, then under outside ones, then all others.
            if (dahiliDepIdleri.Count != 0)
            {
                gruplanmisSorular.AddRange(siraliSorular.Where(x => x.UstAnketSoruId.HasValue && dahiliDepIdleri.Contains(x.UstAnketSoruId.Value)));
                List<int> hariciDepIdleri = HariciDepIdleriver();
                gruplanmisSorular.AddRange(siraliSorular.Where(x => hariciDepIdleri.Contains(x.UstAnketSoruId.Value)));
                gruplanmisSorular.AddRange(siraliSorular.Where(x => !hariciDepIdleri.Contains(x.UstAnketSoruId.Value)
                    && !dahiliDepIdleri.Contains(x.UstAnketSoruId.Value)));
            }

            // With no inside ids, the plain sort order from above is kept.
            if (dahiliDepIdleri.Count != 0)
                siraliSorular = gruplanmisSorular;

            //Eğer ıd null olmasın ve 0 olmasın

            if (temaId != null && temaId != 0)
            {
                // Theme 0 is the "Tümü" entry added by AnketTemalariLookupVer, so null and 0 both
                // skip this filter.
                int[] departman = Interface.Data
                    .ReadRam<AnketTemaDepartmanlar>(x => x.Silinmis == false && x.AnketTemaId == temaId)
                    .Select(x => x.AnketSoruId).ToArray();

                foreach (var anaSoru in siraliSorular)
                {
                    // A null parent id converts to 0 here.
                    if (departman.Contains(Convert.ToInt32(anaSoru.UstAnketSoruId)))
                    {
                        lst.Add(anaSoru);
                    }
                }

                return lst;
            }

            return siraliSorular;


        }

        /// <summary>
        /// Anket Istatistik Form Lookuplariina Departmanlari Doldurma Methodu
        /// </summary>
        public static void AnketTemalariLookupVer(LookUpEditAsya lkp)
        {
            // Binds the theme lookup with a leading entry of Id 0 followed by all themes.
            List<AnketTema> temaListesi = new List<AnketTema>();

            // Id 0 is the value AnketSorulariGetir treats as "no theme filter".
            temaListesi.Add(new AnketTema { Adi = ("Tümü"), Id = 0, Kodu = ("Tümü") });

            temaListesi.AddRange(OrtakMethod.AnketTemalar());


            lkp.Properties.DataSource = temaListesi;
            lkp.Properties.ValueMember = "Id";
            lkp.Properties.DisplayMember = "Adi";
            // Leaves only the Adi column visible in the dropdown.
            LookUpKolonGizle(lkp, new string[] { "Adi" });
        }

        /// <summary>
        /// Anket Istatistik Form Lookuplarina Departmanlari Doldurma Methodu
        /// </summary>
        static List<AnketSoru> AnketSorulariDepartmanFiltrele(CheckedComboBoxEditAsya cComboDepartmanlar)
        {
            // Returns an empty list when no default language resolves.
            List<AnketSoru> ansiralar = new List<AnketSoru>();
            int dilId = AnketDilIdVer();
            if (dilId != 0)
            {
                // Checked values come back as text such as "3, 7"; nothing checked gives "", which
                // selects all questions in the language.
                var depIdleri = cComboDepartmanlar.Properties.GetCheckedItems().ToString();
                if (depIdleri == "")
                {
                    // Only questions of type AnketSoru with a CevapId are read, with the parent
                    // included for ordering.
                    ansiralar = Interface.Data
                    .ReadSrv<AnketSoru>(x => x.Silinmis == false && x.CevapId != null && x.DilId == dilId &&
                                          x.Anketsorutipi == Anketsorutipi.AnketSoru, new[] { "UstAnketSoru" })
                                             .OrderBy(x => x.UstAnketSoru.Sira)
                                             .ThenBy(x => x.UstAnketSoruId)
                                             .ToList();
                }

                else
                {
                    // Spaces are removed and the text split on commas, so "3, 7" becomes "3" and
                    // "7". These are matched against UstAnketSoruId as text.
                    string[] seciliDepIdleri = depIdleri.Replace(" ", "").Split(',');
                    ansiralar = Interface.Data
                    .ReadSrv<AnketSoru>(x => x.Silinmis == false && x.CevapId != null && x.Anketsorutipi == Anketsorutipi.AnketSoru
                                         && x.DilId == dilId && seciliDepIdleri.Contains(x.UstAnketSoruId.ToString()), new[] { "UstAnketSoru" })
                                             .OrderBy(x => x.UstAnketSoru.Sira)
                                             .ThenBy(x => x.UstAnketSoruId)
                                             .ToList();

                }
            }

            return ansiralar;
        }


        /// <summary>
        /// GRIleIletisimeGecin Metnini döndürür
        /// </summary>
        /// <param name="dilIdleri"></param>
        /// <returns></returns>
        public static string GRIleIletisimeGecinText(int[] dilIdleri)
        {
            // For each language id, appends that language's LutfenGRIleIletisimeGecin text and a
            // newline. A missing record adds only the newline, so ids 1 and 2 with only 1 found
            // give "text\n\n".
            string result = "";
            foreach (int dilId in dilIdleri)
            {
                var genelInfo = Interface.Data
                .ReadWrite<CrmGenelInfo>(x => !x.Silinmis && x.DilId == dilId).DataList.FirstOrDefault();

                result += genelInfo?.LutfenGRIleIletisimeGecin + "\n";
            }
            return result;
        }

        public static List<ArizaTakipView> ArizaTakipLookUpDoldur()
        {
            // Fixed list of five choices with Ids 0 to 4; Id 0 is first.
            List<ArizaTakipView> arizaViewList = new List<ArizaTakipView>();

            arizaViewList.Add(new ArizaTakipView { Ad = "İzin Verilecek Tablo Seçin", Id = 0 });
            arizaViewList.Add(new ArizaTakipView { Ad = "Bildiren Departman", Id = 1 });
            arizaViewList.Add(new ArizaTakipView { Ad = "Bölüm", Id = 2 });
            arizaViewList.Add(new ArizaTakipView { Ad = "Kullanılabilen İş Tipleri", Id = 3 });
            arizaViewList.Add(new ArizaTakipView { Ad = "Sorumlu Departmanlar", Id = 4 });

            return arizaViewList;
        }


        /// <summary>
        /// Sets VisibleIndex in list order, starting at 1, then hides every column not listed.
        /// Every listed name must exist as a column, since FirstOrDefault returns null otherwise
        /// and the assignment throws.
        /// </summary>
        public static void GridKolonDiz(GridView grd, List<string> kolonAdlari)
        {
            int sayac = 1;
            foreach (var kolon in kolonAdlari)
            {
                // This one field gets index 1200, which places it after the others.
                if (kolon == "CrmYorumAna.Referans")
                {
                    grd.Columns.Where(x => x.FieldName == kolon).FirstOrDefault().VisibleIndex = 1200;
                }
                else
                {

                    // When the view has no columns, the other entries are skipped and the counter
                    // does not advance.
                    if (grd.Columns.Count != 0)
                    {
                        grd.Columns.Where(x => x.FieldName == kolon).FirstOrDefault().VisibleIndex = sayac;
                        sayac++;
                    }
                }
            }

            foreach (var kln in grd.Columns.ToList())
            {
                if (!kolonAdlari.Contains(kln.FieldName))
                    grd.Columns.Where(x => x.FieldName == kln.FieldName).FirstOrDefault().Visible = false;
            }
        }

        /// <summary>
        /// Applies read-only, headerless display with no grouping, sizes columns, then hides the
        /// twelve bookkeeping columns from GridKolonSayisiAyarla.
        /// </summary>
        public static void IstatistikGridAyarlari(GridView grd)
        {
            grd.OptionsView.ShowColumnHeaders = false;
            grd.OptionsView.ShowGroupPanel = false;
            grd.OptionsView.ColumnAutoWidth = false;
            grd.OptionsBehavior.ReadOnly = true;
            grd.OptionsView.ShowGroupPanel = false;
            grd.OptionsCustomization.AllowGroup = false;
            grd.BestFitColumns();

            // A view with columns must have at least twelve, or the indexes below go negative.
            if (grd.Columns.Count() != 0)
            {
                grd.Columns[grd.Columns.Count - 1].Visible = false;
                grd.Columns[grd.Columns.Count - 2].Visible = false;
                grd.Columns[grd.Columns.Count - 3].Visible = false;
                grd.Columns[grd.Columns.Count - 4].Visible = false;
                grd.Columns[grd.Columns.Count - 5].Visible = false;
                grd.Columns[grd.Columns.Count - 6].Visible = false;
                grd.Columns[grd.Columns.Count - 7].Visible = false;
                grd.Columns[grd.Columns.Count - 8].Visible = false;
                grd.Columns[grd.Columns.Count - 9].Visible = false;
                grd.Columns[grd.Columns.Count - 10].Visible = false;
                grd.Columns[grd.Columns.Count - 11].Visible = false;
                grd.Columns[grd.Columns.Count - 12].Visible = false;
            }

        }

        /// <summary>
        /// Asks for a file name and exports the grid. An .xlsx name produces a main sheet plus one
        /// sheet per answer set; any other extension goes through the printing system to PDF on
        /// landscape A2 pages.
        /// </summary>
        public static void IstatistikGridYazdir(DevExpress.XtraGrid.GridControl grd)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Pdf Files|*.pdf|Excel|*.xlsx";
            fileDialog.Title = "İstasistik Raporunu Kaydet";
            DialogResult result = fileDialog.ShowDialog();

            // Assigned before the result check, so the styling handlers read this grid during the
            // export.
            _grd = grd;


            string fileName = fileDialog.FileName;
            if (result == DialogResult.OK)
            {
                XlsxExportOptionsEx opt = new XlsxExportOptionsEx();

                opt.SheetName = "Anket İstatistik Raporu";
                opt.CustomizeCell += new DevExpress.Export.CustomizeCellEventHandler(Opt_CustomizeCell1);

                // The extension is everything from the last '.', such as ".xlsx". It is compared
                // exactly, so ".XLSX" takes the PDF branch.
                int txt = fileName.LastIndexOf('.');
                string fileType = fileName.Substring(txt, fileName.Count() - txt);

                if (fileType == ".xlsx")
                {

                    // The first view must be bound to a DataView; the export reads its underlying
                    // table.
                    DataView table = (grd.Views[0] as GridView).DataSource as DataView;

                    var exp = XlExport.CreateExporter(XlDocumentFormat.Xlsx);

                    using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite))
                    {

                        using (IXlDocument document = exp.CreateDocument(stream))
                        {


                            var dtableNew = new DataTable();
                            var list = new List<string>();
                            // Drops the last ten columns. For example, 32 source columns give
                            // "Kolon 0" to "Kolon 21".
                            for (var colSayisi = 0; colSayisi < table.Table.Columns.Count - 10; colSayisi++)
                            {
                                list.Add("Kolon " + colSayisi);
                                dtableNew.Columns.Add("Kolon " + colSayisi);
                            }

                            foreach (DataRow satir in table.Table.Rows)
                            {
                                DataRow dr = dtableNew.NewRow();
                                for (int kolonNo = 0; kolonNo < dtableNew.Columns.Count; kolonNo++)
                                {
                                    dr[kolonNo] = satir[kolonNo];

                                }
                                // The new table's last cell is overwritten with the source marker,
                                // which XlsSheetCreate uses for row colors before dropping that
                                // cell.
                                dr[dr.ItemArray.Length - 1] = satir.ItemArray[satir.ItemArray.Length - 1];
                                dtableNew.Rows.Add(dr);
                            }

                            // Main sheet first, then any per-answer-set sheets.
                            XlsSheetCreate(dtableNew, document, "Anket Istatistik Raporu", list.ToArray());
                            CevapXlsHazirla(table, document);
                        }
                    }



                }
                else
                {



                    PrintingSystem p = new PrintingSystem();
                    PrintableComponentLink l = new PrintableComponentLink();

                    PdfExportOptions pdfPorts = new PdfExportOptions();

                    ((GridView)grd.Views.First()).RowCellStyle += CrmFormMethotlari_RowCellStyle;
                    ((GridView)grd.Views.First()).OptionsPrint.UsePrintStyles = true;
                    
                    // The link prints the grid control, and the view's RowCellStyle handler colors
                    // rows by marker.
                    l.Component = grd;
                    l.CreateDocument(p);
                    l.Landscape = true;



                    p.ShowPrintStatusDialog = true;
                    // Landscape A2 is set on the printing system before the PDF export.
                    p.PageSettings.Landscape = true;
                    p.PageSettings.PaperKind = PaperKind.A2;
                    p.BeforeBuildPages += PrintingSystem1_BeforeBuildPages;
                    p.ExportToPdf(fileName, pdfPorts);

                }
            }
        }

        /// <summary>
        /// Adds one sheet per answer set found in Count-2, in first-seen order. With a single set,
        /// no extra sheet is added.
        /// </summary>
        static void CevapXlsHazirla(DataView dTable, IXlDocument document)
        {

            // Empty Count-2 cells are skipped; other values must be numeric.
            List<int> cevapIdleri = new List<int>();
            foreach (DataRow raporSatiri in dTable.Table.Rows)
            {
                if (raporSatiri.ItemArray[raporSatiri.ItemArray.Length - 2].ToString() != "" && !cevapIdleri.Contains(Convert.ToInt32(raporSatiri.ItemArray[raporSatiri.ItemArray.Length - 2])))
                {
                    cevapIdleri.Add(Convert.ToInt32(raporSatiri.ItemArray[raporSatiri.ItemArray.Length - 2]));
                }
            }
            int sayfaNo = 1;

            if (cevapIdleri.Count == 1)
                return;

            foreach (int cevId in cevapIdleri)
            {
                DataTable dtGecici = new DataTable();
                var list = new List<string>();
                // Column names come from the set's first "Baslik2" row. Cells are taken until the
                // first DBNull, then a "Baslik2" column is added for the marker. Repeated header
                // labels would throw on the duplicate column name.
                foreach (DataRow raporSatiri in dTable.Table.Rows)
                {
                    if (raporSatiri.ItemArray[raporSatiri.ItemArray.Length - 1].ToString() == "Baslik2" && Convert.ToInt32(raporSatiri.ItemArray[raporSatiri.ItemArray.Length - 2]) == cevId)
                    {
                        foreach (var item in raporSatiri.ItemArray)
                        {
                            if (item.GetType() != typeof(System.DBNull))
                            {
                                dtGecici.Columns.Add(item.ToString());
                                list.Add(item.ToString());
                            }
                            else
                            {
                                break;
                            }
                        }
                        dtGecici.Columns.Add("Baslik2");
                        list.Add("Baslik2");
                        break;
                    }
                }


                // Copies, by position, every row of this answer set: header, value and summary
                // rows.
                foreach (DataRow satir in dTable.Table.Rows)
                {
                    if (satir.ItemArray[satir.ItemArray.Length - 2].ToString() != ""
                        && Convert.ToInt32(satir.ItemArray[satir.ItemArray.Length - 2]) == cevId)
                    {
                        DataRow dr = dtGecici.NewRow();
                        for (int kolonNo = 0; kolonNo < dtGecici.Columns.Count; kolonNo++)
                        {
                            dr[kolonNo] = satir[kolonNo];

                        }
                        // The last cell gets the source marker so that XlsSheetCreate can color
                        // the row.
                        dr[dr.ItemArray.Length - 1] = satir.ItemArray[satir.ItemArray.Length - 1];
                        dtGecici.Rows.Add(dr);
                    }
                }
                // The first copied row is the set's header, already used for column names. The row
                // was only just added, so Delete removes it from the table at once.
                dtGecici.Rows[0].Delete();

                var cevapAdi = Interface.Data
                   .ReadRam<Cevap>(x => x.Silinmis == false && x.Id == cevId).FirstOrDefault();

                // Name is cut to 25 characters and the page number is appended, so sheets stay
                // distinct even when truncated names match.
                string name = cevapAdi.Adi.Length > 25 ? cevapAdi.Adi.Substring(0, 25) : cevapAdi.Adi;
                name = name + " -" + sayfaNo;

                // Every character outside ASCII letters, digits, space and '-' is removed. For
                // example, "Şube 1 -1" becomes "ube 1 -1".
                Regex rgx = new Regex("[^a-zA-Z0-9 -]");
                name = rgx.Replace(name, "");

                XlsSheetCreate(dtGecici, document, name, list.ToArray());


                sayfaNo++;
            }
        }

        /// <summary>
        /// Writes one sheet: a header row from all names but the last, then every row without its
        /// last cell, filled by marker (Toplam grey, Baslik2 blue, D.Toplam red, H.Toplam black,
        /// C.Toplam pale yellow, others unformatted), and finally the table end.
        /// </summary>
        private static void XlsSheetCreate(DataTable dataTable, IXlDocument document, string name, string[] kolon)
        {
            using (IXlSheet sheet = document.CreateSheet())
            {
                sheet.Name = name;
                IXlTable table;

                List<string> basliklar = new List<string>();

                // The last name is the marker column, so it is left out of the header to match the
                // cells trimmed by RowVer.
                for (int i = 0; i < kolon.Length - 1; i++)
                {
                    basliklar.Add(kolon[i]);
                }

                using (IXlRow row = sheet.CreateRow())
                {
                    table = row.BeginTable(basliklar, true,
                        new DevExpress.Export.Xl.XlCellFormatting());
                }

                // Rows are written in table order, so deleted rows must already be gone.
                foreach (DataRow satir in dataTable.Rows)
                {
                    using (IXlRow row = sheet.CreateRow())
                    {
                        // Each row's marker, its last cell, picks the fill; the cells written are
                        // the row without that marker.
                        if (satir.ItemArray[satir.ItemArray.Length-1].ToString()== "Toplam")
                        {
                            XlCellFormatting cellFormattingTable7 = new XlCellFormatting();
                            cellFormattingTable7.Font = new XlFont();
                            cellFormattingTable7.Font.SchemeStyle = XlFontSchemeStyles.None;
                            cellFormattingTable7.Fill = XlFill.SolidFill(XlColor.FromArgb(192, 192, 192));
                            cellFormattingTable7.Font.Color = XlColor.FromTheme(XlThemeColor.Dark1, 0);
                            
                            row.BulkCells(RowVer(satir.ItemArray),cellFormattingTable7);
                        }
                        else if (satir.ItemArray[satir.ItemArray.Length - 1].ToString() == "Baslik2")
                        {
                            XlCellFormatting cellFormattingTable3 = new XlCellFormatting();
                            cellFormattingTable3.Font = new XlFont();
                            cellFormattingTable3.Font.SchemeStyle = XlFontSchemeStyles.None;
                            cellFormattingTable3.Font.Color = XlColor.FromTheme(XlThemeColor.Light1, 0);
                            cellFormattingTable3.Fill = XlFill.SolidFill(XlColor.FromArgb(91, 155, 213));
                            row.BulkCells(RowVer(satir.ItemArray), cellFormattingTable3);
                        }
                        else if (satir.ItemArray[satir.ItemArray.Length - 1].ToString() == "D.Toplam")
                        {
                            XlCellFormatting cellFormattingTable1 = new XlCellFormatting();
                            cellFormattingTable1.Font = new XlFont();
                            cellFormattingTable1.Font.SchemeStyle = XlFontSchemeStyles.None;
                            cellFormattingTable1.Font.Color = XlColor.FromTheme(XlThemeColor.Light1, 0);
                            cellFormattingTable1.Fill = XlFill.SolidFill(XlColor.FromArgb(255, 0, 0));
                            row.BulkCells(RowVer(satir.ItemArray), cellFormattingTable1);

                        }
                        else if (satir.ItemArray[satir.ItemArray.Length - 1].ToString() == "H.Toplam")
                        {
                            XlCellFormatting cellFormattingTable2 = new XlCellFormatting();
                            cellFormattingTable2.Font = new XlFont();
                            cellFormattingTable2.Font.SchemeStyle = XlFontSchemeStyles.None;
                            cellFormattingTable2.Font.Color = XlColor.FromTheme(XlThemeColor.Light1, 0);
                            cellFormattingTable2.Fill = XlFill.SolidFill(XlColor.FromArgb(0, 0, 0));
                            row.BulkCells(RowVer(satir.ItemArray), cellFormattingTable2);
                        }

                        else if (satir.ItemArray[satir.ItemArray.Length - 1].ToString() == "C.Toplam")
                        {
                            XlCellFormatting cellFormattingTable6 = new XlCellFormatting();
                            cellFormattingTable6.Font = new XlFont();
                            cellFormattingTable6.Font.SchemeStyle = XlFontSchemeStyles.None;
                            cellFormattingTable6.Font.Color = XlColor.FromTheme(XlThemeColor.Dark1, 0);
                            cellFormattingTable6.Fill = XlFill.SolidFill(XlColor.FromArgb(255, 235, 156));
                            row.BulkCells(RowVer(satir.ItemArray),cellFormattingTable6);
                        }
                        else
                        {

                            XlCellFormatting cellFormattingTable5 = new XlCellFormatting();
                            
                            row.BulkCells(RowVer(satir.ItemArray), cellFormattingTable5);
                        }
                    }
                }

                // The table is closed in its own row after the data rows.
                using (IXlRow row = sheet.CreateRow())
                {
                    row.EndTable(table, true);
                }
            }
        }

        /// <summary>
        /// Returns a copy of the array without its last element, which is the marker cell. An empty
        /// array throws, since the new length would be -1.
        /// </summary>
        public static object[] RowVer(object[] row)
        {
            object[] rowT = new object[row.Length - 1];

            for (int i = 0; i < rowT.Length; i++)
            {
                rowT[i] = row[i];
            }
            return rowT;
        }
        /// <summary>
        /// Draw handler that colors cells by the display text of the view's last column.
        /// </summary>
        public static void GridRenkDuzenle(object sndr, RowCellCustomDrawEventArgs eventArgs)
        {
            GridView view = sndr as GridView;
            // Negative handles, such as group rows, are not colored.
            if (eventArgs.RowHandle >= 0)
            {
                string sira = view.GetRowCellDisplayText(eventArgs.RowHandle, view.Columns[view.Columns.Count - 1]);


                if (sira == "Toplam")
                {
                    eventArgs.Appearance.BackColor = Color.DarkGray;
                    eventArgs.Appearance.ForeColor = Color.White;

                }
                if (sira == "Baslik2")
                {
                    eventArgs.Appearance.BackColor = Color.Aqua;

                }

                if (sira == "D.Toplam")
                {
                    eventArgs.Appearance.BackColor = Color.Red;
                    eventArgs.Appearance.ForeColor = Color.White;
                }
                if (sira == "H.Toplam")
                {
                    eventArgs.Appearance.BackColor = Color.Black;
                    eventArgs.Appearance.ForeColor = Color.White;
                }

                if (sira == "C.Toplam")
                {
                    eventArgs.Appearance.BackColor = Color.GreenYellow;
                    eventArgs.Appearance.ForeColor = Color.Black;
                }
            }

        }

        /// <summary>
        /// Same colors as GridRenkDuzenle, but the row comes from _grd's first view, so
        /// IstatistikGridYazdir must have set _grd.
        /// </summary>
        private static void CrmFormMethotlari_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            DataRowView row = _grd.Views.FirstOrDefault().GetRow(e.RowHandle) as DataRowView;
            if (row != null)
            {
                // Retrieve a specific cell value in the row.
                string sira = row.Row.ItemArray[row.Row.ItemArray.Length - 1].ToString();

                if (sira == "Toplam")
                {
                    e.Appearance.BackColor = Color.DarkGray;
                    e.Appearance.ForeColor = Color.White;
                }
                if (sira == "Baslik2")
                {
                    e.Appearance.BackColor = Color.Aqua;

                }

                if (sira == "D.Toplam")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }
                if (sira == "H.Toplam")
                {
                    e.Appearance.BackColor = Color.Black;
                    e.Appearance.ForeColor = Color.White;
                }

                if (sira == "C.Toplam")
                {
                    e.Appearance.BackColor = Color.GreenYellow;
                    e.Appearance.ForeColor = Color.Black;
                }


            }
        }
        private static void CrmFormMethotlari_BeforePrintRow(object sender, CancelPrintRowEventArgs e)
        {

        }

        private static void PrintingSystem1_BeforeBuildPages(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Delegates to ColorizeCell with _grd and marks the cell as handled.
        /// </summary>
        private static void Opt_CustomizeCell1(DevExpress.Export.CustomizeCellEventArgs e)
        {

            ColorizeCell(e.ColumnFieldName, e.RowHandle, e.Formatting, _grd);
            e.Handled = true;
        }

        private static void Grd_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            PrintingSystemBase ps = e.PrintingSystem as PrintingSystemBase;
            ps.PageSettings.Landscape = true;
            ps.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A2;
        }

        /// <summary>
        /// Belli Satır Ve Sütünları Renkli Gösterir
        /// </summary>
        /// <param name="fieldName">Sütun Field Name</param>
        /// <param name="rowHandle"></param>
        /// <param name="appearanceObject"></param>
        /// <param name="grd"></param>
        static void ColorizeCell(string fieldName, int rowHandle, object appearanceObject, GridControl grd)
        {
            // The row is looked up in _grd's first view by handle. Here Toplam rows get Aqua and
            // Baslik2 rows dark grey with white text, unlike the grid's on-screen colors.
            DataRowView row = _grd.Views.FirstOrDefault().GetRow(rowHandle) as DataRowView;

            if (row != null)
            {
                string sira = row.Row.ItemArray[row.Row.ItemArray.Length - 1].ToString();



                // Either a grid appearance or an export formatting object is accepted; any other
                // type is left unchanged.
                if (sira == "Toplam")
                {

                    var obj = appearanceObject as AppearanceObject;
                    if (obj != null)
                        obj.BackColor = Color.Aqua;
                    else
                    {
                        var excelObj = appearanceObject as XlFormattingObject;
                        if (excelObj != null)
                            excelObj.BackColor = Color.Aqua;
                    }

                }
                if (sira == "Baslik2")
                {
                    var obj = appearanceObject as AppearanceObject;
                    if (obj != null)
                    {
                        obj.BackColor = Color.DarkGray;
                        obj.ForeColor = Color.White;
                    }
                    else
                    {
                        var excelObj = appearanceObject as XlFormattingObject;
                        if (excelObj != null)
                        {
                            excelObj.BackColor = Color.DarkGray;
                            excelObj.Font.Color = Color.White;
                        }
                    }

                }
            }
        }
    }
}
