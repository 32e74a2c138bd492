/*
 * Runs a full-screen kiosk entry screen. The constructor loads two image sets, applies the
 * background, logo and title from the first non-deleted CrmKioskAyar row, and selects "tr" through
 * DilSec. Tapping pcTR, pcEN, pcGE or pcRU calls DilSec with a KisaKod. If a matching Dil has
 * CrmGenelInfo rows, DilSec stores it in gidecekDil, highlights that box and relabels the inputs
 * through DilAyarla. After an OK from FrmKioskKlavye the form copies its public klavyedenGelen
 * fields into the editors. BtnGiris_Click checks working hours, gidecekDil and the entries, looks
 * for an Inhouse Geceleme, then opens FrmKioskMenu modally and resets the inputs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Base.Properties;
using Velrevex.Crm.Tanimlamalar;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Crm
{
    public class FrmKioskLogin : BaseForm
    {
        /// <summary>
        /// True inside a designer host: the Component DesignMode flag, design-time license usage,
        /// or a current process named "devenv". The constructor uses it to skip resource and data
        /// loading.
        /// </summary>
        private bool IsInDesignMode
        {
            get
            {
                return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime
                                  || Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }
        /// <summary>
        /// Unselected image for each key. ResimReset puts these on all four picture boxes.
        /// </summary>
        private Dictionary<string, Bitmap> secimsizResimler = new Dictionary<string, Bitmap>();
        /// <summary>
        /// Selected images under the same keys as secimsizResimler, loaded from other resource
        /// names. DilSec puts one of them on the chosen box.
        /// </summary>
        private Dictionary<string, Bitmap> secimliResimler = new Dictionary<string, Bitmap>();
        /// <summary>
        /// Language accepted by the last successful DilSec. It is null until one passes, and
        /// BtnGiris_Click stops with its fixed message while it is null. Its Id keys every InfoVer
        /// text lookup.
        /// </summary>
        private Dil gidecekDil = null;
        /// <summary>
        /// Parsed with Convert.ToDateTime, which follows the current culture's date format. The
        /// initial empty string fails to parse and falls into the catch in DtCin_Click.
        /// </summary>
        public string klavyedenGelenCin = "";
        /// <summary>
        /// Copied straight into txtOda. It starts at 0 rather than null.
        /// </summary>
        public int? klavyedenGelen = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first, because everything after it touches the controls it
        /// creates.
        /// </summary>
        public FrmKioskLogin()
        {
            InitializeComponent();
            // Together with WS_EX_COMPOSITED in CreateParams, double buffering each nested panel
            // cuts repaint flicker over the stretched background.
            SetDoubleBuffered(tableLayoutPanel1);
            SetDoubleBuffered(tableLayoutPanel2);
            SetDoubleBuffered(tableLayoutPanel3);
            SetDoubleBuffered(tableLayoutPanel4);
            SetDoubleBuffered(tableLayoutPanel5);
            Load += FrmKioskLogin_Load;
            #region Events

            if (!IsInDesignMode)
            {
                // Both dictionaries use the same four keys, so ResimReset and DilSec look up by
                // one name. ResimVer returns null when no Bitmap resource has the name, which
                // leaves that box blank.
                secimsizResimler.Add("turkey", ResimVer("turkey"));
                secimsizResimler.Add("united_kingdom", ResimVer("united_kingdom"));
                secimsizResimler.Add("russia", ResimVer("russia"));
                secimsizResimler.Add("germany", ResimVer("germany"));
                secimliResimler.Add("turkey", ResimVer("tr"));
                secimliResimler.Add("united_kingdom", ResimVer("en"));
                secimliResimler.Add("russia", ResimVer("rs"));
                secimliResimler.Add("germany", ResimVer("gr"));
                pcTR.Click += PcTR_Click;
                pcRU.Click += PcRU_Click;
                pcEN.Click += PcEN_Click;
                pcGE.Click += PcGE_Click;
                btnGiris.Click += BtnGiris_Click;
                // Runs before pcTR is given its selected image so the other three boxes start
                // unselected.
                ResimReset();
                dtCin.EditValue = DateTime.Now;
                // Only the first non-deleted settings row is read. With none, the designer's
                // background, logo and sample title stay.
                CrmKioskAyar kioskAyarlar = Interface.Data.ReadSrv<CrmKioskAyar>(x => !x.Silinmis).FirstOrDefault();
                if (kioskAyarlar != null)
                {
                    if (!string.IsNullOrEmpty(kioskAyarlar.ArkaPlan))
                    {
                        // ArkaPlan holds a Base64 image. When it is present the three labels get a
                        // white backing and tableLayoutPanel1 turns transparent so the image shows
                        // around them.
                        var img = CrmFormMethotlari.Base64ToImage(kioskAyarlar.ArkaPlan);
                        BackgroundImage = img;
                        BackgroundImageLayout = ImageLayout.Stretch;
                        velrevexLabel1.BackColor = Color.White;
                        lblOda.BackColor = Color.White;
                        lblCin.BackColor = Color.White;
                        tableLayoutPanel1.BackColor = Color.Transparent;
                    }
                    if (!string.IsNullOrEmpty(kioskAyarlar.Logo))
                    {
                        pictureBox5.SizeMode=PictureBoxSizeMode.Zoom;
                        var img = CrmFormMethotlari.Base64ToImage(kioskAyarlar.Logo);
                        pictureBox5.Image = img;
                    }
                    if (!string.IsNullOrEmpty(kioskAyarlar.OtelAdi))
                    {
                        velrevexLabel1.Text = kioskAyarlar.OtelAdi;
                    }
                    else
                    {
                        velrevexLabel1.Text = "VELREVEX KİOSK";
                    }
                }
                pcTR.Image = secimliResimler.FirstOrDefault(x => x.Key == "turkey").Value;
                pcTR.Refresh();
            }
            // If the "tr" Dil or its CrmGenelInfo rows are missing, DilSec shows a message box
            // during construction and gidecekDil stays null.
            DilSec("tr");
            txtOda.Click += TxtOda_Click;
            dtCin.Click += DtCin_Click;
            #endregion
        }
        /// <summary>
        /// Only attaches the Shown handler, whose body is empty.
        /// </summary>
        void FrmKioskLogin_Load(object sender, EventArgs e)
        {
            Shown += FrmKioskLogin_Shown;
        }
        /// <summary>
        /// DoubleBuffered is a protected Control property, so it is set through reflection. The
        /// method returns early in a terminal server session.
        /// </summary>
        public static void SetDoubleBuffered(Control c)
        {
            if (SystemInformation.TerminalServerSession)
                return;
            System.Reflection.PropertyInfo aProp =
                  typeof(Control).GetProperty("DoubleBuffered",
                    BindingFlags.NonPublic | BindingFlags.Instance);
            aProp.SetValue(c, true, null);
        }
        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and all its child windows bottom-to-top in
        /// one double-buffered pass.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED 
                return cp;
            }
        }
        void FrmKioskLogin_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The keyboard opens only when the settings row, read again on every click, has
        /// KlavyeGoster true. Text that Convert.ToDateTime cannot parse shows
        /// GirisBilgileriniKontrolEdin in gidecekDil's language and leaves dtCin as it was.
        /// </summary>
        private void DtCin_Click(object sender, EventArgs e)
        {

            CrmKioskAyar kioskAyar = Interface.Data.ReadSrv<CrmKioskAyar>(x => !x.Silinmis).FirstOrDefault();
            if (kioskAyar != null)
            {
                if (kioskAyar.KlavyeGoster == true)
                {
                    FrmKioskKlavye frmKioskKlavye = new FrmKioskKlavye(false);
                    var result = frmKioskKlavye.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        try
                        {
                            dtCin.EditValue = Convert.ToDateTime(klavyedenGelenCin);
                        }
                        catch (Exception)
                        {
                            AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(gidecekDil?.Id)?.GirisBilgileriniKontrolEdin);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same gate as DtCin_Click, but opens the keyboard with true and copies the
        /// nullable int without parsing. A null value empties txtOda, and BtnGiris_Click then shows
        /// LutfenOdaNumarasiniGirin.
        /// </summary>
        private void TxtOda_Click(object sender, EventArgs e)
        {
            CrmKioskAyar kioskAyar = Interface.Data.ReadSrv<CrmKioskAyar>(x => !x.Silinmis).FirstOrDefault();
            if (kioskAyar != null)
            {
                if (kioskAyar.KlavyeGoster == true)
                {
                    FrmKioskKlavye frmKioskKlavye = new FrmKioskKlavye(true);
                    var result = frmKioskKlavye.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        txtOda.EditValue = klavyedenGelen;
                    }
                }

            }

        }
        /// <summary>
        /// gidecekDil must already be set, because the query reads gidecekDil.Id directly. Each
        /// caption comes from InfoVer for that language.
        /// </summary>
        private void DilAyarla()
        {
            CrmGenelInfo dilVeriTabaniInfo = Interface.Data.ReadSrv<CrmGenelInfo>(x => !x.Silinmis && x.DilId == gidecekDil.Id).FirstOrDefault();
            if (dilVeriTabaniInfo != null)
            {
                lblCin.Text = CrmFormMethotlari.InfoVer(gidecekDil?.Id)?.Cin;
                lblOda.Text = CrmFormMethotlari.InfoVer(gidecekDil?.Id)?.OdaNo;
                btnGiris.Text = CrmFormMethotlari.InfoVer(gidecekDil?.Id)?.Giris;
            }
            else
            {
                AnaForm.ShowMessageBox("Crm Genel İnfo Tanımlamaları Dil İçin Eksik...");
            }
        }
        /// <summary>
        /// Looks up the Dil whose KisaKod equals the code. Example: pcEN passes "gb", so a Dil with
        /// KisaKod "gb" and at least one CrmGenelInfo row is needed. pcEN then gets
        /// secimliResimler["united_kingdom"] and the other three boxes get their unselected images.
        /// </summary>
        private void DilSec(string _dilKodu)
        {
            Dil gelenDil = Interface.Data.ReadSrv<Dil>(x => !x.Silinmis && x.KisaKod == _dilKodu).FirstOrDefault();
            // gidecekDil changes only after validation, so a rejected language keeps the previous
            // one; if no language was ever accepted, BtnGiris_Click shows the critical-language message.
            if (gelenDil == null)
            {
                AnaForm.ShowMessageBox("\nLütfen Dil Tanımlamalarında Kısa Kod Tanımlamalarını Yapın...\nTürkçe = tr \nİngilizce = gb\nAlmanca = de\nRusça = ru\n");
            }
            else
            {
                // A language is selectable only if at least one non-deleted CrmGenelInfo row
                // exists for it; otherwise the previous flag highlight and gidecekDil are kept.
                int silinmemisCrmGenelInfoSayısı = Interface.Data.ReadSrv<CrmGenelInfo>(x => !x.Silinmis && x.DilId == gelenDil.Id).Count();
                if (silinmemisCrmGenelInfoSayısı != 0)
                {
                    gidecekDil = gelenDil;
                    // Clears every highlight first so the previously chosen box loses its selected
                    // image. A code with no case leaves all four boxes unselected.
                    ResimReset();
                    switch (_dilKodu)
                    {
                        case "tr":
                            pcTR.Image = secimliResimler.First(x => x.Key == "turkey").Value;
                            break;
                        case "ru":
                            pcRU.Image = secimliResimler.First(x => x.Key == "russia").Value;
                            break;
                        case "gb":
                            pcEN.Image = secimliResimler.First(x => x.Key == "united_kingdom").Value;
                            break;
                        case "de":
                            pcGE.Image = secimliResimler.First(x => x.Key == "germany").Value;
                            break;
                        default:
                            break;
                    }
                    // Runs only after gidecekDil is assigned, since DilAyarla reads it.
                    DilAyarla();
                }
                else
                {
                    AnaForm.ShowMessageBox("Crm Genel İnfo Tanımlamaları Dil İçin Eksik...");
                }

            }

        }
        /// <summary>
        /// Checks run in order: settings row, working hours, gidecekDil, txtOda, dtCin, then a
        /// matching stay. Each failure shows one message and stops. Example: with KioskCalSaatKont
        /// true, hours 08:00 to 22:00 and a press at 23:15, TimeOfDay is past KioskCalBitSaat, so
        /// the multilingual hours text is shown.
        /// </summary>
        private void BtnGiris_Click(object sender, EventArgs e)
        {

            CrmKioskAyar ayarlar = Interface.Data.ReadRam<CrmKioskAyar>(x => !x.Silinmis).FirstOrDefault();
            if (ayarlar != null)
            {
                #region Kiosk Çalışma Saati
                var calismaZaman = true;
                if (ayarlar.KioskCalSaatKont == true)
                {
                    // Both bounds are inclusive, so a press exactly at KioskCalBasSaat or
                    // KioskCalBitSaat counts as within hours.
                    if (DateTime.Now.TimeOfDay <= ayarlar.KioskCalBitSaat && DateTime.Now.TimeOfDay >= ayarlar.KioskCalBasSaat)
                        calismaZaman = true;
                    else
                        calismaZaman = false;
                }
                #endregion
                if (calismaZaman)
                {
                    if (gidecekDil != null)
                    {
                        object odaAdi = txtOda.EditValue;
                        if (odaAdi == null)
                        {
                            AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(gidecekDil?.Id)?.LutfenOdaNumarasiniGirin);
                        }
                        else
                        {
                            // An emptied date editor is refused with the check-your-entry message;
                            // it is reset to DateTime.Now after every attempt so it is not left
                            // empty by this form.
                            if (dtCin.EditValue == null)
                            {
                                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(gidecekDil?.Id)?.GirisBilgileriniKontrolEdin);
                                return;
                            }
                            DateTime cinTarih = (DateTime)dtCin.EditValue;
                            var odaVarMi = false;
                            if (odaAdi != null)
                            {
                                // Matches rows whose Gun equals GenelStaticler.NullDay, whose
                                // Oda.Adi equals the trimmed entry, and whose Rez is Inhouse with
                                // CinTarih equal to the date part of dtCin. Example: the entry "
                                // 205 " with dtCin at 14:30 matches Oda.Adi "205" and CinTarih at
                                // midnight of that day.
                                var OdaRezData = Interface.Data.ReadSrv<Geceleme>(
                                    x => !x.Silinmis && x.Gun == GenelStaticler.NullDay && x.Oda.Adi == odaAdi.ToString().Trim() && x.Rez.Status == RezStatusEnum.Inhouse && x.Rez.CinTarih == cinTarih.Date, new[] { "Rez", "Oda" }).ToList();
                                if (OdaRezData != null && OdaRezData.Count() != 0)
                                {
                                    ViewKioskLogin kopyala = new ViewKioskLogin();
                                    // The view passed to FrmKioskMenu carries the first Oda whose
                                    // Adi equals the entry, which may be null, and the chosen
                                    // language Id.
                                    kopyala.Oda = Interface.Data.ReadRam<Oda>(x => x.Adi == odaAdi.ToString()).FirstOrDefault();
                                    kopyala.DilId = gidecekDil.Id;
                                    CrmGenelInfo crmGenelInfo = Interface.Data.ReadSrv<CrmGenelInfo>(x => !x.Silinmis && x.DilId == gidecekDil.Id).FirstOrDefault();
                                    if (crmGenelInfo != null)
                                    {
                                        FrmKioskMenu kioskMenu = new FrmKioskMenu(kopyala);
                                        // ShowDialog blocks until the menu closes. Only then are
                                        // the entries reset for the next user.
                                        kioskMenu.ShowDialog();
                                        GirisBilgisiResetle();
                                    }
                                    else
                                    {
                                        AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(gidecekDil?.Id)?.GenelInfolarTanimsiz + "\n" + CrmFormMethotlari.InfoVer(gidecekDil?.Id)?.LutfenGRIleIletisimeGecin);
                                    }




                                }
                                else
                                {
                                    AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(gidecekDil?.Id)?.GirisBilgileriniKontrolEdin);
                                }
                            }
                            else
                            {
                                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(gidecekDil?.Id)?.GenelInfolarTanimsiz + "\n" + CrmFormMethotlari.InfoVer(gidecekDil?.Id)?.LutfenGRIleIletisimeGecin);
                            }




                        }


                    }
                    else
                    {
                        AnaForm.ShowMessageBox("Çok Kritik Bir Hata Dil Seçimini Yapılamadı... \n Lütfen Velrevex'u Arayın ");
                    }
                }
                else
                {
                    // Builds hours lines for every non-deleted Dil, then GRIleIletisimeGecinText
                    // for the same ids, so the text covers all languages whatever gidecekDil is.
                    String text = "";
                    if (ayarlar != null)
                    {
                        var diller = Interface.Data.ReadWrite<Dil>(x => !x.Silinmis).DataList.ToList();
                        var dilIdleri = diller.Select(x => x.Id).ToArray();
                        text = BaslangicBitisSaatTextVer(dilIdleri);
                        text += "\n\n";
                        text += CrmFormMethotlari.GRIleIletisimeGecinText(dilIdleri);
                    }
                    else
                    {
                        text = "Пожалуйста свяжитесь с отделом по связи с гостями\nBitte wenden Sie sich an die Gästebetreuung\nPlease contact Guest Relation\nLütfen Guest Relation İle İletişime Geçiniz\n";
                    }
                    GirisBilgisiResetle();
                    AnaForm.ShowMessageBox(text);
                }
            }
            else
            {
                AnaForm.ShowMessageBox(CrmFormMethotlari.InfoVer(gidecekDil?.Id)?.GenelInfolarTanimsiz + "\n" + CrmFormMethotlari.InfoVer(gidecekDil?.Id)?.LutfenGRIleIletisimeGecin);
            }

        }
        /// <summary>
        /// Restores the post-construction input state: txtOda empty and dtCin at the current time.
        /// </summary>
        private void GirisBilgisiResetle()
        {
            txtOda.EditValue = null;
            dtCin.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Writes one line per language id: the BaslangicSaati caption, KioskCalBasSaat, the
        /// BitisSaati caption and KioskCalBitSaat. A missing CrmGenelInfo makes its captions empty,
        /// but the line is still written. With no settings row the result is an empty string.
        /// </summary>
        static string BaslangicBitisSaatTextVer(int[] dilIdleri)
        {
            string text = "";
            var ayarlar = Interface.Data.ReadWrite<CrmKioskAyar>(x => !x.Silinmis).DataList.FirstOrDefault();
            if (ayarlar != null)
            {
                foreach (var item in dilIdleri)
                {
                    var bilgi = Interface.Data.ReadWrite<CrmGenelInfo>(x => !x.Silinmis && x.DilId == item).DataList.FirstOrDefault();
                    text += bilgi?.BaslangicSaati + " : " + ayarlar?.KioskCalBasSaat + " - " + bilgi?.BitisSaati + " : " + ayarlar?.KioskCalBitSaat + "\n";
                }




            }

            return text;


        }
        /// <summary>
        /// Refresh repaints each box at once instead of waiting for the next paint cycle.
        /// </summary>
        void ResimReset()
        {
            pcTR.Image = secimsizResimler.FirstOrDefault(x => x.Key == "turkey").Value;
            pcRU.Image = secimsizResimler.FirstOrDefault(x => x.Key == "russia").Value;
            pcEN.Image = secimsizResimler.FirstOrDefault(x => x.Key == "united_kingdom").Value;
            pcGE.Image = secimsizResimler.FirstOrDefault(x => x.Key == "germany").Value;
            pcTR.Refresh();
            pcRU.Refresh();
            pcEN.Refresh();
            pcGE.Refresh();
        }
        /// <summary>
        /// Each picture box handler passes the KisaKod that DilSec's switch maps back to the same
        /// box. pcGE uses "de" and pcEN uses "gb".
        /// </summary>
        void PcGE_Click(object sender, EventArgs e)
        {
            DilSec("de");
        }
        void PcEN_Click(object sender, EventArgs e)
        {
            DilSec("gb");
        }
        void PcRU_Click(object sender, EventArgs e)
        {
            DilSec("ru");
        }
        void PcTR_Click(object sender, EventArgs e)
        {
            DilSec("tr");
        }


        /// <summary>
        /// Enumerates the whole resource set for the current culture on each call. It creates the
        /// set if needed and falls back to parent cultures. It returns the first entry whose key
        /// matches the name exactly and whose value is exactly a Bitmap, or null.
        /// </summary>
        static Bitmap ResimVer(string resimAdi)
        {
            var resim = Velrevex.Base.Properties.Resources.ResourceManager
        .GetResourceSet(CultureInfo.CurrentCulture, true, true)
        .Cast<DictionaryEntry>()
        .Where(x => x.Value.GetType() == typeof(Bitmap) && x.Key.ToString() == resimAdi)
        .Select(x => x.Value)
        .FirstOrDefault();

            return resim as Bitmap;
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form release its own resources.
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
        /// tableLayoutPanel1 stacks tableLayoutPanel4 (logo and title, 60%), tableLayoutPanel2 (the
        /// four picture boxes in its middle columns, 40%) and a fixed 175-pixel input row. The form
        /// is borderless and maximized. panel1, listBoxControl1, dockbtn and funcButon1 are only
        /// adjusted here, and dockbtn is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKioskLogin));
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            pcTR = new System.Windows.Forms.PictureBox();
            pcEN = new System.Windows.Forms.PictureBox();
            pcGE = new System.Windows.Forms.PictureBox();
            pcRU = new System.Windows.Forms.PictureBox();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            lblCin = new Velrevex.Base.Components.VelrevexLabel();
            lblOda = new Velrevex.Base.Components.VelrevexLabel();
            txtOda = new Velrevex.Base.Components.VelrevexTextEdit();
            btnGiris = new Velrevex.Base.Components.VelrevexSimpleButton();
            dtCin = new Velrevex.Base.Components.VelrevexDateEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            velrevexDataLayoutControl2 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            velrevexLabel1 = new Velrevex.Base.Components.VelrevexLabel();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).BeginInit();
            dockbtn.SuspendLayout();
            dockbtn_Container.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcTR).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcEN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcGE).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcRU).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).BeginInit();
            velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtOda.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtCin.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtCin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl2).BeginInit();
            velrevexDataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.SetChildIndex(listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            dockbtn.Options.AllowFloating = false;
            dockbtn.Options.ShowAutoHideButton = false;
            dockbtn.Options.ShowCloseButton = false;
            dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            dockbtn.SavedIndex = 0;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockbtn_Container
            // 
            dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            dockbtn_Container.Size = new System.Drawing.Size(651, 53);
            // 
            // funcButon1
            // 
            funcButon1.Size = new System.Drawing.Size(651, 53);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 1);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 2);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel4, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1105, 555);
            tableLayoutPanel1.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 6;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.69307F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.90099F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.90099F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.90099F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.90099F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.70297F));
            tableLayoutPanel2.Controls.Add(pcTR, 1, 0);
            tableLayoutPanel2.Controls.Add(pcEN, 2, 0);
            tableLayoutPanel2.Controls.Add(pcGE, 3, 0);
            tableLayoutPanel2.Controls.Add(pcRU, 4, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 231);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(1099, 146);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // pcTR
            // 
            pcTR.Dock = System.Windows.Forms.DockStyle.Fill;
            pcTR.Location = new System.Drawing.Point(340, 3);
            pcTR.Name = "pcTR";
            pcTR.Size = new System.Drawing.Size(102, 140);
            pcTR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pcTR.TabIndex = 0;
            pcTR.TabStop = false;
            // 
            // pcEN
            // 
            pcEN.Dock = System.Windows.Forms.DockStyle.Fill;
            pcEN.Location = new System.Drawing.Point(448, 3);
            pcEN.Name = "pcEN";
            pcEN.Size = new System.Drawing.Size(102, 140);
            pcEN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pcEN.TabIndex = 1;
            pcEN.TabStop = false;
            // 
            // pcGE
            // 
            pcGE.Dock = System.Windows.Forms.DockStyle.Fill;
            pcGE.Location = new System.Drawing.Point(556, 3);
            pcGE.Name = "pcGE";
            pcGE.Size = new System.Drawing.Size(102, 140);
            pcGE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pcGE.TabIndex = 2;
            pcGE.TabStop = false;
            // 
            // pcRU
            // 
            pcRU.Dock = System.Windows.Forms.DockStyle.Fill;
            pcRU.Location = new System.Drawing.Point(664, 3);
            pcRU.Name = "pcRU";
            pcRU.Size = new System.Drawing.Size(102, 140);
            pcRU.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pcRU.TabIndex = 3;
            pcRU.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel3.Controls.Add(velrevexDataLayoutControl1, 1, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 383);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(1099, 169);
            tableLayoutPanel3.TabIndex = 1;
            // 
            // velrevexDataLayoutControl1
            // 
            velrevexDataLayoutControl1.Controls.Add(lblCin);
            velrevexDataLayoutControl1.Controls.Add(lblOda);
            velrevexDataLayoutControl1.Controls.Add(txtOda);
            velrevexDataLayoutControl1.Controls.Add(btnGiris);
            velrevexDataLayoutControl1.Controls.Add(dtCin);
            velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            velrevexDataLayoutControl1.Location = new System.Drawing.Point(332, 3);
            velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(816, 288, 650, 400);
            velrevexDataLayoutControl1.Root = Root;
            velrevexDataLayoutControl1.Size = new System.Drawing.Size(433, 163);
            velrevexDataLayoutControl1.TabIndex = 0;
            velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // lblCin
            // 
            lblCin.Font = new System.Drawing.Font("Tahoma", 20F);
            lblCin.Location = new System.Drawing.Point(2, 52);
            lblCin.Name = "lblCin";
            lblCin.Size = new System.Drawing.Size(126, 46);
            lblCin.TabIndex = 8;
            lblCin.Text = "C/IN Tar.";
            lblCin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOda
            // 
            lblOda.Font = new System.Drawing.Font("Tahoma", 16F);
            lblOda.Location = new System.Drawing.Point(2, 2);
            lblOda.Name = "lblOda";
            lblOda.Size = new System.Drawing.Size(126, 46);
            lblOda.TabIndex = 2;
            lblOda.Text = "Oda No";
            lblOda.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtOda
            // 
            txtOda.Location = new System.Drawing.Point(132, 2);
            txtOda.Name = "txtOda";
            txtOda.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 25F);
            txtOda.Properties.Appearance.Options.UseFont = true;
            txtOda.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 20F);
            txtOda.Properties.AppearanceReadOnly.Options.UseFont = true;
            txtOda.Size = new System.Drawing.Size(299, 46);
            txtOda.StyleController = velrevexDataLayoutControl1;
            txtOda.TabIndex = 7;
            // 
            // btnGiris
            // 
            btnGiris.AlternateIslem = false;
            btnGiris.Appearance.Font = new System.Drawing.Font("Tahoma", 25F);
            btnGiris.Appearance.Options.UseFont = true;
            btnGiris.ButonActionIzin = null;
            btnGiris.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnGiris.InterfaceId = 0;
            btnGiris.layoutitem = null;
            btnGiris.Location = new System.Drawing.Point(2, 102);
            btnGiris.Name = "btnGiris";
            btnGiris.Size = new System.Drawing.Size(429, 45);
            btnGiris.StyleController = velrevexDataLayoutControl1;
            btnGiris.TabIndex = 6;
            btnGiris.TabloId = 0;
            btnGiris.Text = "GİRİŞ";
            // 
            // dtCin
            // 
            dtCin.EditValue = null;
            dtCin.Location = new System.Drawing.Point(132, 52);
            dtCin.Name = "dtCin";
            dtCin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 25F);
            dtCin.Properties.Appearance.Options.UseFont = true;
            dtCin.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 20F);
            dtCin.Properties.AppearanceReadOnly.Options.UseFont = true;
            dtCin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtCin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtCin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtCin.Size = new System.Drawing.Size(299, 46);
            dtCin.StyleController = velrevexDataLayoutControl1;
            dtCin.TabIndex = 5;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2, layoutControlItem3, layoutControlItem1, layoutControlItem6, layoutControlItem5 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(433, 163);
            Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = dtCin;
            layoutControlItem2.Location = new System.Drawing.Point(130, 50);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(303, 50);
            layoutControlItem2.Text = "C/In Tarihi";
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = btnGiris;
            layoutControlItem3.Location = new System.Drawing.Point(0, 100);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(433, 63);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txtOda;
            layoutControlItem1.Location = new System.Drawing.Point(130, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.OptionsPrint.AppearanceItem.BackColor = System.Drawing.Color.White;
            layoutControlItem1.OptionsPrint.AppearanceItem.BackColor2 = System.Drawing.Color.White;
            layoutControlItem1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Tahoma", 20F);
            layoutControlItem1.OptionsPrint.AppearanceItem.Options.UseBackColor = true;
            layoutControlItem1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            layoutControlItem1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Tahoma", 20F);
            layoutControlItem1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            layoutControlItem1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Tahoma", 20F);
            layoutControlItem1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            layoutControlItem1.Size = new System.Drawing.Size(303, 50);
            layoutControlItem1.Text = "Oda No";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = lblCin;
            layoutControlItem6.Location = new System.Drawing.Point(0, 50);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(130, 50);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = lblOda;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.OptionsPrint.AppearanceItem.Options.UseTextOptions = true;
            layoutControlItem5.OptionsPrint.AppearanceItem.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem5.OptionsPrint.AppearanceItem.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem5.Size = new System.Drawing.Size(130, 50);
            layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            tableLayoutPanel4.Controls.Add(tableLayoutPanel5, 1, 0);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new System.Drawing.Size(1099, 222);
            tableLayoutPanel4.TabIndex = 2;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel5.Controls.Add(pictureBox5, 0, 0);
            tableLayoutPanel5.Controls.Add(velrevexDataLayoutControl2, 0, 1);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(387, 3);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 76.41921F));
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.58079F));
            tableLayoutPanel5.Size = new System.Drawing.Size(323, 216);
            tableLayoutPanel5.TabIndex = 1;
            // 
            // pictureBox5
            // 
            pictureBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox5.Location = new System.Drawing.Point(3, 3);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(317, 159);
            pictureBox5.TabIndex = 0;
            pictureBox5.TabStop = false;
            // 
            // velrevexDataLayoutControl2
            // 
            velrevexDataLayoutControl2.Controls.Add(velrevexLabel1);
            velrevexDataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            velrevexDataLayoutControl2.Location = new System.Drawing.Point(3, 168);
            velrevexDataLayoutControl2.Name = "velrevexDataLayoutControl2";
            velrevexDataLayoutControl2.Root = layoutControlGroup1;
            velrevexDataLayoutControl2.Size = new System.Drawing.Size(317, 45);
            velrevexDataLayoutControl2.TabIndex = 1;
            velrevexDataLayoutControl2.Text = "velrevexDataLayoutControl2";
            // 
            // velrevexLabel1
            // 
            velrevexLabel1.Font = new System.Drawing.Font("Tahoma", 16F);
            velrevexLabel1.Location = new System.Drawing.Point(2, 2);
            velrevexLabel1.Name = "velrevexLabel1";
            velrevexLabel1.Size = new System.Drawing.Size(313, 41);
            velrevexLabel1.TabIndex = 1;
            velrevexLabel1.Text = "SAMPLE HOTEL";
            velrevexLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(317, 45);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = velrevexLabel1;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(317, 45);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // FrmKioskLogin
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1105, 555);
            Controls.Add(tableLayoutPanel1);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("FrmKioskLogin.IconOptions.Icon");
            Name = "FrmKioskLogin";
            Text = "FrmKioskLogin";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Controls.SetChildIndex(tableLayoutPanel1, 0);
            Controls.SetChildIndex(panel1, 0);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).EndInit();
            dockbtn.ResumeLayout(false);
            dockbtn_Container.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pcTR).EndInit();
            ((System.ComponentModel.ISupportInitialize)pcEN).EndInit();
            ((System.ComponentModel.ISupportInitialize)pcGE).EndInit();
            ((System.ComponentModel.ISupportInitialize)pcRU).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl1).EndInit();
            velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtOda.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtCin.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtCin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)velrevexDataLayoutControl2).EndInit();
            velrevexDataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ResumeLayout(false);
        }
        /// <summary>
        /// InitializeComponent assigns every field below. The constructor's handler wiring and
        /// ResimReset depend on them being non-null.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.PictureBox pcTR;
        private System.Windows.Forms.PictureBox pcEN;
        private System.Windows.Forms.PictureBox pcGE;
        private System.Windows.Forms.PictureBox pcRU;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private VelrevexSimpleButton btnGiris;
        /// <summary>
        /// BtnGiris_Click casts its EditValue directly to DateTime, so it should hold only a
        /// DateTime or null.
        /// </summary>
        private VelrevexDateEdit dtCin;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private VelrevexLabel velrevexLabel1;
        private VelrevexDataLayoutControl velrevexDataLayoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Its EditValue is compared as text after ToString, so an int from the keyboard form and
        /// typed text can match the same Oda.Adi.
        /// </summary>
        private VelrevexTextEdit txtOda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private VelrevexLabel lblCin;
        private VelrevexLabel lblOda;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
