/*
 * The main CRM form. On load it shows a cache status panel, awaits the CRM caching, fills the
 * AsyaSqller static sets for CRM, and then finishes UI setup and starts a background worker. The
 * worker runs only while the IpMac special permission passes. Each cycle it sleeps a configured
 * number of minutes, then checks planned, unfinished operations against their work type's duration
 * and raises an alert for overdue ones. Closing the form cancels the worker, and restarts it if
 * the close is cancelled. Two static helpers show flyout dialogs over the open form named
 * "BaseAnaForm".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using Velrevex.Base.Components;


namespace Velrevex.Crm
{
    /// <summary>
    /// Uygulamanın ana formu.
    /// Formun açılmadan önce arka planda çalışarak verilerin önbelleğe alınmasını (cache) sağlar
    /// </summary>
    public partial class AnaForm : BaseAnaForm
    {
        /// <summary>
        /// Null until InitializeBgWork passes the permission check; YetkiKontrol sets it back to
        /// null when the permission is lost, and OnFormClosing and PopUpVer read it.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        public AnaForm()
            : base(MenuModul.CRM)
        {
            InitializeComponent();
            var modeller = Context.staticContext.Modeller;
            // The caching, widget setup and worker start all happen in AnaForm_Load, not in the
            // constructor.
            Load += AnaForm_Load;
            OnInit(MenuModul.CRM);
        }  

        /// <summary>
        /// For Messagebox :)
        /// </summary>
        /// <param name="Text"></param>       
        public static void ShowMessageBox(string Text)
        {
            // The owner is found by the Name property, not by type; if no open form has that name,
            // an exception with no message is thrown.
            var BaseFrm = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Name == "BaseAnaForm");
            if (BaseFrm != null)
            {
                PosDisplayMessageUC UC = new PosDisplayMessageUC(new List<string> { Text }, false);
                var dialog = CustomFlyoutDialog.ShowForm(BaseFrm, new FlyoutAction(), UC);
            }
            else
            {
                throw new Exception();
            }

        }

        /// <summary>
        /// Messagebox ile cevap aldığımız yer
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static bool ShowQuestionMessageBox(string Text)
        {
            var BaseFrm = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Name == "BaseAnaForm");
            if (BaseFrm != null)
            {
                // The second argument is true here and false in ShowMessageBox.
                PosDisplayMessageUC UC = new PosDisplayMessageUC(new List<string> { Text }, true);
                var dialog = CustomFlyoutDialog.ShowForm(BaseFrm, new FlyoutAction(), UC);
                // Only an OK result counts as a yes; any other dialog result returns false.
                if (dialog == DialogResult.OK)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                throw new Exception();
            }

        }

        /// <summary>
        /// Cacheleme işlemi tamamlandığında formu yükler
        /// </summary>
        private async void AnaForm_Load(object sender, EventArgs e)
        {
            try
            {
                // DoEvents lets the status panel paint before the long caching await starts.
                CacheTableStatus.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                Application.DoEvents();
                var cacheGorevi = CacheleAsync(MenuModul.CRM);
                await cacheGorevi;
                // These four static sets are built only after caching has finished.
                AsyaSqller.ModelOlasiGrafikler = AsyaSqller.CreateModelOlasiGrafiklerCrm();
                AsyaSqller.staticsqller = AsyaSqller.CreateSqllerCrm();
                AsyaSqller.staticpreler = AsyaSqller.CreateprelerCrm();
                AsyaSqller.Widgetlar = AsyaSqller.CreateWidgetlarCrm();
                // Widget setup, images, kiosk login and worker start run on the form's UI thread.
                Invoke(new MethodInvoker(() =>
                  {
                      frmWidget.barManager1.SetPopupContextMenu(rsbAnaSayfa, frmWidget.popupMenu1);
                      InitWidget(frmWidget, Modul);
                      // Each image is loaded once and kept in GenelStaticler for later forms.
                      if (GenelStaticler.SolOkImg == null) GenelStaticler.SolOkImg = CrmFormMethotlari.ResimVer("sol");
                      if (GenelStaticler.SagOkImg == null) GenelStaticler.SagOkImg = CrmFormMethotlari.ResimVer("sag");
                      if (GenelStaticler.ExitImg == null) GenelStaticler.ExitImg = CrmFormMethotlari.ResimVer("exct");
                      // The kiosk login dialog is modal, so the background worker starts only
                      // after it closes.
                      if (OnburoParams.LoginUser.Kodu == "KIOSK")
                      {
                          FrmKioskLogin loginForm = new FrmKioskLogin();
                          loginForm.ShowDialog();
                      }
                      InitializeBgWork();
                      Application.DoEvents();
                  }));
            }
            catch (Exception ex)
            {
                // A failure in caching or setup is only shown as a message, and the method still
                // goes on to set UpdateKabulet.
                MessageBox.Show(ex.Message);
            }

            // The flag is set under the shared lock object whether or not loading succeeded.
            lock (GenelStaticler.Lockobject)
            {
                GenelStaticler.UpdateKabulet = true;

            }
        }

        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        public void Work()
        {
            // Loads non-deleted operations that are planned but not completed, including their
            // OperasyonTarih data.
            List<Operasyon> OperasyonList = Velrevex.Interface.Data.ReadWrite<Operasyon>(x => x.Silinmis == false && x.OperasyonTarih.Planlandi == true && x.OperasyonTarih.Tamamlandi == false, "OperasyonTarih").DataList.ToList();
            if (OperasyonList.Count() != 0)
            {
                foreach (var op in OperasyonList)
                {
                    // Both the planned date and the planned time must have values; otherwise the
                    // operation is skipped.
                    if (op.OperasyonTarih.PlanlamaTarihi != null && op.OperasyonTarih.PlanlamaZamani != null && op.OperasyonTarih.PlanlamaTarihi.HasValue && op.OperasyonTarih.PlanlamaZamani.HasValue)
                    {
                        DateTime dt = op.OperasyonTarih.PlanlamaTarihi.Value;
                        TimeSpan ts = op.OperasyonTarih.PlanlamaZamani.Value;
                        // The date part and the time part are combined, dropping milliseconds: a
                        // date with time 14:30:00 becomes that day at 14:30:00.
                        DateTime PlanlanmaTarihSaat = new DateTime(dt.Year, dt.Month, dt.Day, ts.Hours, ts.Minutes, ts.Seconds);
                        // A deleted or missing work type means no alert for this operation.
                        var IsTipi = Velrevex.Interface.Data.ReadWrite<IstipiTum>(x => x.Silinmis == false && x.Id == op.IstipiTumId).DataList.FirstOrDefault();
                        if (IsTipi != null)
                        {
                            if (!string.IsNullOrEmpty(IsTipi.Sure))
                            {
                                //IsTipi 0 değilse sure alanı dolu geliyorsa ona göre araliği hesapla ve pop-up ver.
                                PopUpVer(PlanlanmaTarihSaat, IsTipi, op);
                            }
                            else
                            {
                                //IsTipi 0 ise yukarı doğru gez ilk dolu sure alanını bulunca() iç çikis yap.hesapla ve pop-up ver
                                var UstIsTipi = Velrevex.Interface.Data.ReadWrite<IstipiTum>(x => x.Silinmis == false && x.Id == IsTipi.UstIstipiTumId).DataList.FirstOrDefault();
                                // The lookup walks up at most two parent levels for a non-empty
                                // Sure; if the grandparent also has none, no alert is raised.
                                if (UstIsTipi != null)
                                {
                                    if (!string.IsNullOrEmpty(UstIsTipi.Sure))
                                    {
                                        PopUpVer(PlanlanmaTarihSaat, UstIsTipi, op);
                                    }
                                    else
                                    {
                                        var UstUstIsTipi = Velrevex.Interface.Data.ReadWrite<IstipiTum>(x => x.Silinmis == false && x.Id == UstIsTipi.UstIstipiTumId).DataList.FirstOrDefault();
                                        if (UstUstIsTipi != null)
                                        {
                                            if (!string.IsNullOrEmpty(UstUstIsTipi.Sure))
                                            {
                                                PopUpVer(PlanlanmaTarihSaat, UstUstIsTipi, op);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }

                }
            }
        }

        public void InitializeBgWork()
        {
            // The worker is created only when the IpMac special permission passes.
            bool YetkiDurum = Velrevex.Data.Model.Ortak.KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.IpMac);
            if (YetkiDurum == true)
            {
                backgroundWorker1 = new BackgroundWorker();
                backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1_DoWork);
                // Cancellation support is needed because OnFormClosing and YetkiKontrol call
                // CancelAsync.
                backgroundWorker1.WorkerSupportsCancellation = true;
                backgroundWorker1.RunWorkerAsync();
            }
        }
        /// <summary>
        /// ANAFORM KAPATILIRKEN ARKAPLANDAN ÇALIŞAN İŞLEMİN DURDURULMASINI SAĞLAR
        /// </summary>
        /// <param name="e"></param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (backgroundWorker1 != null)
            {
                // Cancellation is requested before the base closing logic runs, since that logic
                // may still cancel the close.
                backgroundWorker1.CancelAsync();
                base.OnFormClosing(e);
                // When the close is cancelled, the old worker is disposed. Its loop has already
                // been told to stop, and a new worker is started if permission still holds.
                if (e.Cancel == true)//kullanıcı ekranı kapatmak istemediği zaman .
                {
                    backgroundWorker1.Dispose();
                    InitializeBgWork();
                }
            }
            else
            {
                base.OnFormClosing(e);
            }

        }
        /// <summary>
        /// Özel yetki kontrol ediliyor..
        /// </summary>
        /// <returns></returns>
        public bool YetkiKontrol()
        {
            // Called from the worker thread on every cycle. On failure it cancels the worker and
            // clears the field so that a later OnFormClosing skips it.
            bool YetkiDurum = Velrevex.Data.Model.Ortak.KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.IpMac);
            if (YetkiDurum == false)
            {

                if (backgroundWorker1 != null)
                {
                    backgroundWorker1.CancelAsync();
                    backgroundWorker1 = null;
                }
                return false;
            }
            else
            {
                return true;
            }
        }




        private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (backgroundWorker1.CancellationPending == true)
            {
                return;
            }
            else
            {
                // The parameter is in minutes: a value of 5 gives a 5 × 1000 × 60 = 300000 ms
                // sleep per cycle.
                int _Param = Convert.ToInt32(CrmParam.GetParam(CrmParamTip.AryaGroup)); // istenen aralıkta bir çalışıcak.
                // Cancellation of this worker is checked at entry, in the loop and inside PopUpVer.
                // This loop also ends when the permission check fails.
                while (!((BackgroundWorker)sender).CancellationPending)
                {
                    // _Param dakkika olarak geliyor saniye cinsine çeviriyoruz. Buda mimik olarak çalışıyacak.
                    bool sonuc = YetkiKontrol();
                    if (sonuc == false) { break; }
                    // A cancellation requested during the sleep is noticed only when the sleep
                    // ends. The check right after the sleep then skips Work.
                    Thread.Sleep((_Param * 1000) * 60);
                    if (((BackgroundWorker)sender).CancellationPending) { break; }
                    Console.WriteLine(DateTime.Now);
                    Work();
                }

            }
        }




        private void PopUpVer(DateTime planlanmaTarihSaat, IstipiTum isTipi, Operasyon operasyon)
        {
            // Stops before any alert once cancellation is pending, even in the middle of a Work
            // pass.
            if (backgroundWorker1.CancellationPending == true)
            {
                return;
            }
            else
            {
                // Sure is read as a number of minutes: an operation planned for 14:00 with Sure
                // "30" raises an alert once the current time is after 14:30.
                DateTime SonTarih = planlanmaTarihSaat.AddMinutes(Convert.ToDouble(isTipi.Sure));
                if (SonTarih < DateTime.Now)
                {
                    // The alert names the operation by its No. It runs on every cycle while the
                    // operation stays planned and not completed, so it repeats each interval.
                    GenelStaticler.RForm.BasitAlert(string.Format("{0} Nolu Arıza İçin İş Takip Süresi Doldu.", operasyon.No), "Lütfen Arızaları Kontrol Ediniz...");
                }
            }

        }
    }
}
