/*
 * Edits one kiosk settings row. The constructor loads the first row not marked deleted, or adds a
 * new one to the repository's context, then shows its stored base64 pictures and binds it to the
 * editors. The two picture buttons let the user pick a file, preview it and put its base64 text on
 * the row. The save button copies every editor value back onto the row, checks the two time ranges
 * and then calls the repository's Save.
 */
using Velrevex.Base;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Velrevex.Interface.GenelStaticler.UserMessages;

namespace Velrevex.Crm
{
    public partial class FrmCrmKioskAyar : BaseTanimFormOzel, IEditForm
    {
        private CrmKioskAyar kayit;

        #region REPOSITORY

        /// <summary>
        /// The loaded or added row belongs to this context, so later edits to kayit reach the
        /// database through repository.Save.
        /// </summary>
        private IRepository<CrmKioskAyar> repository = new Repository<CrmKioskAyar>(datastatic._dbContextyeni);

        #endregion REPOSITORY

        public FrmCrmKioskAyar()
        {
            InitializeComponent();

            // Only the first row with Silinmis false is used. Any other such rows are ignored.
            var mevcutKayit = repository._dbContext.Set<CrmKioskAyar>().FirstOrDefault(x => x.Silinmis == false);
            kayit = mevcutKayit;
            if (mevcutKayit == null)
            {
                // Add attaches the new row and returns it, so the first Save inserts it. For a new
                // row FillData is not called, so the editors keep their designer values, and those
                // are what the save button copies.
                kayit = repository._dbContext.Set<CrmKioskAyar>().Add(new CrmKioskAyar() { SirketId = OnburoParams.Sid, GuncellemeTarihi = DateTime.Now, Silinmis = false });
            }
            else
            {
                // A row saved without a picture shows none (as the kiosk login reads them).
                if (!string.IsNullOrEmpty(mevcutKayit.ArkaPlan)) pcBG.Image = CrmFormMethotlari.Base64ToImage(mevcutKayit.ArkaPlan);
                if (!string.IsNullOrEmpty(mevcutKayit.Logo)) pcLogo.Image = CrmFormMethotlari.Base64ToImage(mevcutKayit.Logo);
                FillData();
            }


            btnBG.Click += BtnBG_Click;
            btnLogo.Click += BtnLogo_Click;
            btnKaydet.Click += BtnKaydet_Click;
        }

        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // Every field is copied by hand. This also covers a new row, whose editors were never
            // bound to it.
            kayit.OtelAdi = txtOtelAdi.EditValue?.ToString();
            kayit.SaatKontrol = (bool)chkSaatKontrolEt.EditValue;
            // The TimeSpan is turned into text and parsed as a DateTime to take its time of day,
            // so 08:30:00 gives 08:30. A null value becomes a null string, which
            // Convert.ToDateTime turns into DateTime.MinValue, giving 00:00.
            kayit.BaslangicSaati = Convert.ToDateTime(tsBaslangicSaat.EditValue?.ToString()).TimeOfDay;
            kayit.BitisSaati = Convert.ToDateTime(tsBitisSaati.EditValue?.ToString()).TimeOfDay;
            // Convert.ToInt32 turns null into 0, which the form's label shows as unlimited.
            kayit.KullanimSuresi = Convert.ToInt32(txtKullanim.EditValue);
            kayit.KioskCalSaatKont = (bool)KioskCalSaatKontCheckEditAsya.EditValue;
            kayit.KlavyeGoster = (bool)KlavyeGosterCheckEditAsya.EditValue;
            kayit.MusaitKontrol = (bool)MusaitKontrolCheckEditAsya.EditValue;
            kayit.KioskCalBasSaat = Convert.ToDateTime(KioskCalBasSaatTimeSpanEdit.EditValue?.ToString()).TimeOfDay;
            kayit.KioskCalBitSaat = Convert.ToDateTime(KioskCalBitSaatTimeSpanEdit.EditValue?.ToString()).TimeOfDay;

            // Each range is checked only when its own flag is on, and an end equal to the start
            // passes. For example, 18:00 to 09:00 with SaatKontrol on shows the message and
            // nothing is saved.
            if(kayit.BitisSaati < kayit.BaslangicSaati && kayit.SaatKontrol == true)
            {
                GenelStaticler.UserMessages.MesajVer("Aynı Gün Rezervasyon Alanı Bitiş Saati , Başlangıç Saatinden Küçük Olamaz");
            }
            else if (kayit.KioskCalBitSaat < kayit.KioskCalBasSaat && kayit.KioskCalSaatKont == true)
            {
                GenelStaticler.UserMessages.MesajVer("Kiosk Çalışma Saati Alanı Bitiş Saati , Başlangıç Saatinden Küçük Olamaz");
            }
            else
            {
                var i = repository.Save();
                // Any result of -1 or lower counts as failure.
                if (i > -1)
                    MesajVer("Kayıt Başarılı");
                else
                    MesajVer("Kayıt Başarısız");
            }
        }

        private void BtnLogo_Click(object sender, EventArgs e)
        {
            // An empty string means no file was chosen, so the stored picture stays.
            var gelen = Base64Ver(pcLogo);
            if (gelen != "")
            {
                kayit.Logo = gelen;
            }
        }

        private void BtnBG_Click(object sender, EventArgs e)
        {
            var gelen = Base64Ver(pcBG);
            if (gelen != "")
            {
                kayit.ArkaPlan = gelen;
            }
        }

        private static string Base64Ver(PictureBox pic)
        {
            // This uses a new local dialog, not the designer's openFileDialog1.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png;";
            string base64string = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                using (Image image = Image.FromFile(openFileDialog1.FileName))
                {
                    using (System.IO.MemoryStream m = new System.IO.MemoryStream())
                    {
                        // RawFormat keeps the file's own format, so the stored bytes use the same
                        // encoding as the chosen file.
                        image.Save(m, image.RawFormat);
                        byte[] imageBytes = m.ToArray();

                        // Convert byte[] to Base64 String
                        base64string = Convert.ToBase64String(imageBytes);
                    }
                }

                // The preview reads the file again, because the image above is disposed when its
                // using block ends.
                pic.Image = new Bitmap(openFileDialog1.FileName);
            }

            return base64string;
        }

        private void VelrevexSimpleButton1_Click(object sender, EventArgs e)
        {
        }

        private void FillData()
        {
            crmKioskAyarBindingSource.DataSource = kayit;
        }
    }
}
