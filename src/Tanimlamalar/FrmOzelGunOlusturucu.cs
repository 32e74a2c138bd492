/*
 * Fills the company's holiday table from Google Calendar public-holiday calendars. One button
 * seeds or revives GoogleDil rows from a fixed country list. The other reads every non-deleted
 * GoogleDil, requests that calendar's events, keeps those in the working year and saves them as
 * GoogleOzelGun rows. When holiday rows already exist, that button deletes them all before
 * fetching, and the delete is committed on its own. GoogleDil rows must exist before the holiday
 * button can yield anything; with none, the save returns zero and the failure message is shown.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.DayEventViews;
using Velrevex.Data.Model.EntegrasyonlarClass.BaseProcess;
using Velrevex.Interface;
using DevExpress.XtraSplashScreen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Velrevex.Crm.Tanimlamalar
{
    /// <summary>
    /// Both buttons are wired in the constructor, and the holiday flow moves through
    /// BtnOlustur_Click, KayitGirisiYap, the optional KayitSil, and OzelGunDoldur.
    /// </summary>
    public class FrmOzelGunOlusturucu : BaseForm
    {
        /// <summary>
        /// Replaced by a fresh Repository at the start of each delete or create run, so adds from
        /// an earlier run are never saved again.
        /// </summary>
        IRepository<GoogleOzelGun> repository;
        /// <summary>
        /// Holds the holidays built by OzelGunDoldur, which only appends, so KayitGirisiYap assigns
        /// a new list before each fill.
        /// </summary>
        List<GoogleOzelGun> _ozelGunler;
        private VelrevexSimpleButton btnOlustur;
        private SplashScreenManager splashScreenManager1;
        private VelrevexSimpleButton velrevexSimpleButton1;
        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private IContainer components = null;

        public FrmOzelGunOlusturucu()
        {
            InitializeComponent();
            var btnMetin = "";
            // Any row with a positive Id counts as existing holidays. The label then shows that
            // row's start year, not the working year, so an older set is offered as an update of
            // its own year.
            var varmi = Interface.Data.ReadSrv<GoogleOzelGun>(x => x.Id > 0).FirstOrDefault();
            if (varmi != null)
            {
                btnMetin = varmi.Baslangic.Date.Year + " Yılı Özel Günlerini Güncelle";
            }
            else
            {
                // With no holiday rows, the label takes the year of the working date, the same
                // year KayitGirisiYap later filters on.
                btnMetin = OnburoParams.OnburoTarihi.Date.Year + " Yılı Özel Günlerini Oluştur";
            }
            btnOlustur.Text = btnMetin;
            btnOlustur.Click += BtnOlustur_Click;
            //Tüm Ülkelerin Ülke Koplarını Bulunduğu Google Api Dil Class
            velrevexSimpleButton1.Click += VelrevexSimpleButton1_Click;
        }

        /// <summary>
        /// Seeds the GoogleDil table from the fixed list after a yes/no question. A code that is
        /// already stored is only marked not deleted, so running it again adds no duplicates and
        /// revives rows deleted earlier.
        /// </summary>
        private void VelrevexSimpleButton1_Click(object sender, EventArgs e)
        {

            var mesaj = GenelStaticler.UserMessages.MesajVer(
                "Google Özel Gün Ülke Kodları Otomatik Olarak Oluşturulacak...\nOluşturmak İstediğinize Emin Misiniz?",
                AsyaMessageBoxButtons.YesNo, AsyaMessageBoxIcon.Question);
            if (mesaj == DialogResultAsya.Yes)
            {
                // Each entry is "country name | two-letter code | calendar code", padded with
                // spaces; for example "Türkiye | tr | turkish" gives UlkeAdi "Türkiye", Adi "tr"
                // and Kodu "turkish".
                var veri = new[]
             {"Birleşik Arap Emirlikleri | ae | ae",
            "Afganistan | af | af                               ",
            "Antigua ve Barbuda | ag | ag                       ",
            "Anguilla | ai | ai                                 ",
            "Arnavutluk | al | al                               ",
            "Ermenistan | am | am                               ",
            "Angola | ao | ao                                   ",
            "Arjantin | ar | ar                                 ",
            "Amerikan Samoası|    as| as                        ",
            "Avusturya | at | austrian                          ",
            "Avustralya | au | australian                       ",
            "Aruba | aw | aw                                    ",
            "Azerbeycan | az | az                               ",
            "Bosna Hersek| ba | ba                              ",
            "Barbados | bb | bb                                 ",
            "Bangladeş | bd | bd                                ",
            "Belçika | be | be                                  ",
            "Burkina Faso| bf | bf                              ",
            "Bulgaristan | bg | bulgarian                       ",
            "Bahreyn | bh | bh                                  ",
            "Burundi | bi | bi                                  ",
            "Benin | bj | bj                                    ",
            "Saint Barthelemy| bl | bl                          ",
            "Bermuda | bm | bm                                  ",
            "Brunei Sultanlığı| bn | bn                         ",
            "Bolivya | bo | bo                                  ",
            "Brezilya | br | brazilian                          ",
            "Bahamalar | bs | bs                                ",
            "Butan | bt | bt                                    ",
            "Botsvana | bw | bw                                 ",
            "Belarus | by | by                                  ",
            "Belize | bz | bz                                   ",
            "Kanada | ca | canadian                             ",
            "Kongo, Demokratik Cumhuriyeti| cd | cd             ",
            "Orta Afrika Cumhuriyeti | cf | cf                  ",
            "Kongo | cg | cg                                    ",
            "İsviçre | ch | ch                                  ",
            "Fildişi Sahili| ci | ci                            ",
            "Cook Adaları| ck | ck                              ",
            "Şili | cl | cl                                     ",
            "Kamerun | cm | cm                                  ",
            "Çin | cn | china                                   ",
            "Kolombiya | co | co                                ",
            "Kosta Rika| cr | cr                                ",
            "Küba | cu | cu                                     ",
            "Cape Verde| cv | cv                                ",
            "Christmas Adası| cw | cw                           ",
            "Kıbrıs | cy | cy                                   ",
            "Çekya | cz | czech                                 ",
            "Almanya | de | german                              ",
            "Cibuti | dj | dj                                   ",
            "Danimarka | dk | danish                            ",
            "Dominika | dm | dm                                 ",
            "Dominik Cumhuriyeti|    do| do                     ",
            "                    Cezayir | dz | dz              ",
            "Ekvador | ec | ec                                  ",
            "Estonya | ee | ee                                  ",
            "Mısır | eg | eg                                    ",
            "Eritre | er | er                                   ",
            "İspanya | es | spain                               ",
            "Etiyopya | et | et                                 ",
            "Finlandiya | fi | finnish                          ",
            "Fiji | fj | fj                                     ",
            "Falkland Adaları| fk | fk                          ",
            "Mikronezya Federal Devletleri | fm | fm            ",
            "Faroe Adaları| fo | fo                             ",
            "Fransa | fr | french                               ",
            "Gabon | ga | ga                                    ",
            "Birleşik Krallık| gb | uk                          ",
            "Grenada | gd | gd                                  ",
            "Gürcistan | ge | ge                                ",
            "Fransız Guyanası| gf | gf                          ",
            "Guemsey | gg | gg                                  ",
            "Gana | gh | gh                                     ",
            "Cebelitarık | gi | gi                              ",
            "Grönland | gl | gl                                 ",
            "Gambiya | gm | gm                                  ",
            "Gine | gn | gn                                     ",
            "Guadeloupe | gp | gp                               ",
            "Ekvator Ginesi| gq | gq                            ",
            "Yunanistan | gr | greek                            ",
            "Guatemala | gt | gt                                ",
            "Guam | gu | gu                                     ",
            "Gine - Bissau | gw | gw                            ",
            "Guyana | gy | gy                                   ",
            "Hong Kong, Özel Yönetim Bölgesi| hk | hong_kong    ",
            "Honduras | hn | hn                                 ",
            "Hırvatistan | hr | croatian                        ",
            "Haiti | ht | ht                                    ",
            "Macaristan | hu | hungarian                        ",
            "Endonezya | id | indonesian                        ",
            "İrlanda | ie | irish                               ",
            "İsrail | il | jewish                               ",
            "Man Adası| im | im                                 ",
            "Hindistan |    in| indian                          ",
            "Irak | iq | iq                                     ",
            "İran | ir | ir                                     ",
            "İzlanda |    is| is                                ",
            "İtalya | it | italian                              ",
            "Jersey | je | je                                   ",
            "Jamaika | jm | jm                                  ",
            "Ürdün | jo | jo                                    ",
            "Japonya | jp | japanese                            ",
            "Kenya | ke | ke                                    ",
            "Kırgızistan | kg | kg                              ",
            "Kamboçya | kh | kh                                 ",
            "Kiribati | ki | ki                                 ",
            "Komorlar | km | km                                 ",
            "Saint Kitts ve Nevis| kn | kn                      ",
            "Kuzey Kore| kp | kp                                ",
            "Güney Kore| kr | south_korea                       ",
            "Kuveyt | kw | kw                                   ",
            "Cayman Adaları| ky | ky                            ",
            "Kazakistan | kz | kz                               ",
            "Laos | la | la                                     ",
            "Lübnan | lb | lb                                   ",
            "Saint Lucia| lc | lc                               ",
            "Lihtenştayn | li | li                              ",
            "Sri Lanka| lk | lk                                 ",
            "Liberya | lr | lr                                  ",
            "Lesotho | ls | ls                                  ",
            "Litvanya | lt | lithuanian                         ",
            "Lüksemburg | lu | lu                               ",
            "Letonya | lv | latvian                             ",
            "Libya | ly | ly                                    ",
            "Fas | ma | ma                                      ",
            "Monako | mc | mc                                   ",
            "Moldova | md | md                                  ",
            "Karadağ | me | me                                  ",
            "Saint - Martin(Fransız kısmı) | mf | mf            ",
            "Madagaskar | mg | mg                               ",
            "Marşal Adaları| mh | mh                            ",
            "Kuzey Makedonya| mk | mk                           ",
            "Mali | ml | ml                                     ",
            "Myanmar | mm | mm                                  ",
            "Moğolistan | mn | mn                               ",
            "Makao, Özel İdari Bölgesi | mo | mo                ",
            "Kuzey Mariana Adaları | mp | mp                    ",
            "Martinik | mq | mq                                 ",
            "Moritanya | mr | mr                                ",
            "Montserrat | ms | ms                               ",
            "Malta | mt | mt                                    ",
            "Mauritius | mu | mu                                ",
            "Maldivler | mv | mv                                ",
            "Malawi | mw | mw                                   ",
            "Meksika | mx | mexican                             ",
            "Malezya | my | malaysia                            ",
            "Mozambik | mz | mz                                 ",
            "Namibya | na | na                                  ",
            "Yeni Kaledonya| nc | nc                            ",
            "Nijer | ne | ne                                    ",
            "Nijerya | ng | ng                                  ",
            "Nikaragua | ni | ni                                ",
            "Hollanda | nl | dutch                              ",
            "Norveç | no | norwegian                            ",
            "Nepal | np | np                                    ",
            "Nauru | nr | nr                                    ",
            "Yeni Zelanda| nz | new_zealand                     ",
            "Umman | om | om                                    ",
            "Panama | pa | pa                                   ",
            "Peru | pe | pe                                     ",
            "Fransız Polinezyası| pf | pf                       ",
            "Papua Yeni Gine | pg | pg                          ",
            "Filipinler | ph | philippines                      ",
            "Pakistan | pk | pk                                 ",
            "Polonya | pl | polish                              ",
            "Aziz Pierre ve Miquelon| pm | pm                   ",
            "Porto Riko| pr | pr                                ",
            "Portekiz | pt | portuguese                         ",
            "Palau | pw | pw                                    ",
            "Paraguay | py | py                                 ",
            "Katar | qa | qa                                    ",
            "Reunion | re | re                                  ",
            "Romanya | ro | romanian                            ",
            "Sırbistan | rs | rs                                ",
            "Rusya Federasyonu| ru | russian                    ",
            "Ruanda | rw | rw                                   ",
            "Suudi Arabistan| sa | saudiarabian                 ",
            "Solomon Adaları| sb | sb                           ",
            "Seyşeller | sc | sc                                ",
            "Sudan | sd | sd                                    ",
            "İsveç | se | swedish                               ",
            "Singapur | sg | singapore                          ",
            "Saint Helena| sh | sh                              ",
            "Slovenya | si | slovenian                          ",
            "Slovakya | sk | slovak                             ",
            "Sierra Leone| sl | sl                              ",
            "San Marino| sm | sm                                ",
            "Senegal | sn | sn                                  ",
            "Somali | so | so                                   ",
            "Surinam | sr | sr                                  ",
            "Güney Sudan| ss | ss                               ",
            "Sao Tome ve Principe| st | st                      ",
            "El Salvador| sv | sv                               ",
            "Suriye | sy | sy                                   ",
            "Svaziland | sz | sz                                ",
            "Turks ve Caicos Adaları| tc | tc                   ",
            "Çad | td | td                                      ",
            "Togo | tg | tg                                     ",
            "Tayland | th | th                                  ",
            "Tacikistan | tj | tj                               ",
            "Doğu Timor| tl | tl                                ",
            "Türkmenistan | tm | tm                             ",
            "Tunus | tn | tn                                    ",
            "Tonga | to | to                                    ",
            "Türkiye | tr | turkish                             ",
            "Trinidad ve Tobago | tt | tt                       ",
            "Tuvalu | tv | tv                                   ",
            "Tayvan | tw | taiwan                               ",
            "Tanzanya | tz | tz                                 ",
            "Ukrayna | ua | ukrainian                           ",
            "Uganda | ug | ug                                   ",
            "Amerika Birleşik Devletleri | us | usa             ",
            "Uruguay | uy | uy                                  ",
            "Özbekistan | uz | uz                               ",
            "Vatikan | va | va                                  ",
            "Saint Vincent ve Grenadinler| vc | vc              ",
            "Venezuela | ve | ve                                ",
            "İngiliz Virgin Adaları | vg | vg                   ",
            "Virgin Adaları, ABD| vi | vi                       ",
            "Vietnam | vn | vietnamese                          ",
            "Vanuatu | vu | vu                                  ",
            "Wallis ve Futuna Adaları| wf | wf                  ",
            "Samoa | ws | ws                                    ",
            "Kosova | xk | xk                                   ",
            "Yemen | ye | ye                                    ",
            "Mayotte | yt | yt                                  ",
            "Güney Afrika| za | sa                              ",
            "Zambiya | zm | zm                                  ",
            "Zimbabve | zw | zw                                 "
             };



                // The existing rows are read once, before the loop, so the duplicate check below
                // sees only rows already stored, not rows added earlier in this same loop.
                IRepository<GoogleDil> _rep = new Repository<GoogleDil>(datastatic._dbContextyeni);
                var googleDils = _rep.GetAll().ToList();
                foreach (var item in veri)
                {
                    // Splitting on '|' always gives three parts for these entries, and Trim
                    // removes the padding, including the leading spaces on the Cezayir entry and
                    // the extra spaces around codes such as "as" and "in".
                    var parcalar = item.Split('|');
                    var model = new GoogleDil
                    {
                        Adi = parcalar[1].Trim(),
                        Kodu = parcalar[2].Trim(),
                        UlkeAdi = parcalar[0].Trim(),
                        SirketId = OnburoParams.Sid,
                    };

                    var eklenecekDil = model;
                    // Kodu is the match key, not the country name or two-letter code; a match
                    // leaves the stored names as they are and only clears Silinmis.
                    if (googleDils.Where(x => x.Kodu == eklenecekDil.Kodu).Count() == 0)
                        _rep.Add(eklenecekDil);
                    else _rep.Get(x => x.Kodu == eklenecekDil.Kodu).Silinmis = false;
                }
                // Adds and the Silinmis changes are committed here; the success message below is
                // shown whatever count is returned.
                _rep.Save();
                var kayitSayisi = _rep.Save();
                GenelStaticler.UserMessages.MesajVer("Kayıtlar Girildi");

            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("İşlem İptal Edildi");
            }
        }

        private void BtnOlustur_Click(object sender, EventArgs e)
        {
            // Uses the same positive-Id check as the constructor to decide between the update path
            // and the first creation.
            var varmi = Interface.Data.ReadSrv<GoogleOzelGun>(x => x.Id > 0).FirstOrDefault();
            if (varmi != null)
            {
                var mesaj = GenelStaticler.UserMessages.MesajVer(
                    varmi.Baslangic.Date.Year + " Yılı Özel Günleri İçin Kayıt Oluşturulmuş. Kayıtlar Güncellensin Mi?",
                    AsyaMessageBoxButtons.YesNo, AsyaMessageBoxIcon.Question);

                // A yes here still leads to the confirmation inside KayitGirisiYap, so an update
                // asks twice before anything is deleted.
                if (mesaj == DialogResultAsya.Yes)
                {
                    // Deleting runs first so the new year's rows do not sit beside the old ones.
                    // It runs only after the creation question is accepted, and it is saved on its
                    // own, so the old records are gone even if the fetch adds nothing.
                    KayitGirisiYap(true);
                }
                else
                {
                    GenelStaticler.UserMessages.MesajVer("İşlem İptal Edildi");
                }


            }
            else
            {
                // With no rows there is nothing to remove, so the deletion flag stays false.
                KayitGirisiYap();
            }
        }

        /// <summary>
        /// Removes every GoogleOzelGun row and commits at once, under its own wait form, which
        /// closes before KayitGirisiYap opens its own.
        /// </summary>
        void KayitSil()
        {
            splashScreenManager1.ShowWaitForm();
            repository = new Repository<GoogleOzelGun>();
            var liste = Interface.Data.ReadWrite<GoogleOzelGun>(x => x.Id > 0).DataList;
            // The context is taken from the first loaded entity so the removal runs on the context
            // that tracks these rows. It needs at least one row, which BtnOlustur_Click makes sure
            // of before it asks for deletion.
            var dbContext = liste.FirstOrDefault().GetRep(false)._dbContext;
            (dbContext as Data.Context.VelrevexContext).GoogleOzelGun.RemoveRange(liste);
            // SaveChanges is called here, apart from the repository save of the new rows, so the
            // delete stays committed even if the later save writes nothing.
            var gelenInt = dbContext.SaveChanges();
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Builds the holiday list for the working year and saves it in one Save call. The result
        /// message depends on the returned row count. Zero rows, for example when every request
        /// failed, is shown as a failure. With <paramref name="eskileriSil"/> (records exist) the old ones are
        /// deleted first, once the creation is accepted.
        /// </summary>
        void KayitGirisiYap(bool eskileriSil = false)
        {
            // The year in this question is the working year, which can differ from the year shown
            // on the button when old rows exist.
            var mesaj = GenelStaticler.UserMessages.MesajVer(
                OnburoParams.OnburoTarihi.Date.Year + " Yılı Özel Günlerini Oluşturulacak Emin Misiniz?",
                AsyaMessageBoxButtons.YesNo, AsyaMessageBoxIcon.Question);
            if (mesaj == DialogResultAsya.Yes)
            {
                // Deletion waits until this question is answered yes; a no leaves the old rows in
                // place.
                if (eskileriSil)
                    KayitSil();
                splashScreenManager1.ShowWaitForm();
                repository = new Repository<GoogleOzelGun>();
                // A new repository and list are set up for each run, so holidays from a previous
                // run are not added again.
                _ozelGunler = new List<GoogleOzelGun>();
                OzelGunDoldur();
                foreach (var ozelGun in _ozelGunler)
                {
                    repository.Add(ozelGun);
                }

                // The row count from Save decides which message is shown; when no calendar
                // answered OK, nothing is added and the count is zero.
                var kayitSayisi = repository.Save();
                splashScreenManager1.CloseWaitForm();
                if (kayitSayisi > 0)
                {
                    GenelStaticler.UserMessages.MesajVer("Kayıt Başarılı");
                }
                else
                {
                    GenelStaticler.UserMessages.MesajVer("Kayıt Başarısız", AsyaMessageBoxButtons.Ok,
                        AsyaMessageBoxIcon.Error);
                }
            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("İşlem İptal Edildi");
            }
        }

        private void OzelGunDoldur()
        {
            // Only GoogleDil rows not marked deleted are requested, so the rows revived by the
            // seeding button decide which countries are fetched.
            var googleDils = Interface.Data.ReadSrv<GoogleDil>(x => x.Silinmis == false).ToList();
            var client = new ApiCore();
            foreach (var dil in googleDils)
            {
                // One request is made per language row, in turn, while the wait form is shown. The
                // calendar id joins the row's Kodu with the Turkish-language holiday-calendar
                // suffix, so event titles come back in Turkish.
                var responseOzelGun = client.Get(
                    $"https://www.googleapis.com/calendar/v3/calendars/{dil.Kodu}__tr%40holiday.calendar.google.com/events?key=YOUR_GOOGLE_API_KEY");
                // Any status other than OK is skipped without a message, and that country simply
                // adds no holidays.
                if (responseOzelGun.StatusCode == HttpStatusCode.OK)
                {
                    var googleOzelGun = Newtonsoft.Json.JsonConvert.DeserializeObject<GoogleCalendar>(responseOzelGun.Content);
                    // Only events whose start falls in the working year are kept, so an event
                    // starting the year before is dropped even if it ends in the working year.
                    // Start and end are cut to their date part, and each row is linked to the
                    // GoogleDil it came from.
                    _ozelGunler.AddRange(googleOzelGun.Items
                        .Where(x => x.Start.Date.Year == OnburoParams.OnburoTarihi.Date.Year).Select(x =>
                            new GoogleOzelGun
                            {
                                Baslangic = x.Start.Date.Date,
                                Bitis = x.End.Date.Date,
                                GoogleDilId = dil.Id,
                                OzelGunAdi = x.Summary,
                                SirketId = OnburoParams.Sid,
                            }).ToList());
                }
            }
        }

        /// <summary>
        /// Designer pattern: the component container is disposed only on an explicit dispose, then
        /// the base form releases its own resources.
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
        /// panel1, listBoxControl1, dockbtn, dockbtn_Container and funcButon1 are not declared in
        /// this class, so they come from BaseForm; only their layout is set here. The wait form
        /// used by the splash manager is WaitForm1, which closes 500 ms after it is asked to. Both
        /// buttons start hidden, and their text here is replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmOzelGunOlusturucu));
            this.btnOlustur = new VelrevexSimpleButton();
            this.splashScreenManager1 = new SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.velrevexSimpleButton1 = new VelrevexSimpleButton();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new Size(800, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new Point(3, 27);
            this.dockbtn_Container.Size = new Size(794, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new Size(794, 53);
            // 
            // btnOlustur
            // 
            this.btnOlustur.AlternateIslem = false;
            this.btnOlustur.ButonActionIzin = null;
            this.btnOlustur.InterfaceId = 0;
            this.btnOlustur.layoutitem = null;
            this.btnOlustur.Location = new Point(228, 65);
            this.btnOlustur.Name = "btnOlustur";
            this.btnOlustur.Size = new Size(213, 23);
            this.btnOlustur.TabIndex = 1;
            this.btnOlustur.TabloId = 0;
            this.btnOlustur.Text = "velrevexSimpleButton1";
            this.btnOlustur.Visible = false;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // velrevexSimpleButton1
            // 
            this.velrevexSimpleButton1.AlternateIslem = false;
            this.velrevexSimpleButton1.ButonActionIzin = null;
            this.velrevexSimpleButton1.InterfaceId = 0;
            this.velrevexSimpleButton1.layoutitem = null;
            this.velrevexSimpleButton1.Location = new Point(228, 94);
            this.velrevexSimpleButton1.Name = "velrevexSimpleButton1";
            this.velrevexSimpleButton1.Size = new Size(298, 23);
            this.velrevexSimpleButton1.TabIndex = 2;
            this.velrevexSimpleButton1.TabloId = 0;
            this.velrevexSimpleButton1.Text = "velrevexSimpleButton1";
            this.velrevexSimpleButton1.Visible = false;
            // 
            // FrmOzelGunOlusturucu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.velrevexSimpleButton1);
            this.Controls.Add(this.btnOlustur);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("FrmOzelGunOlusturucu.IconOptions.Icon")));
            this.Name = "FrmOzelGunOlusturucu";
            this.Text = "FrmOzelGunOlusturucu";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.btnOlustur, 0);
            this.Controls.SetChildIndex(this.velrevexSimpleButton1, 0);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
