/*
 * Lets the user pick a date and then a restaurant that has reservations on that date, and prints
 * or mails that day's reservation report. The parameterized constructor wires the handlers and
 * then sets the date, so the date handler fills the restaurant lookup and enables the controls.
 * Both buttons then call ListeGonder, which builds the report for the chosen restaurant and day.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Extensions;

namespace Velrevex.Crm
{
    public partial class FrmAlacarteYazdir : BaseForm
    {
        private CrmCommonWorks _crmCommonWorks;
        /// <summary>
        /// Only builds the designer controls; no handlers are attached and no date is set.
        /// </summary>
        public FrmAlacarteYazdir()
        {
            InitializeComponent();
        }

        public FrmAlacarteYazdir(ref IAsyaParam parametreler)
        {
            InitializeComponent();
            // Must be attached before the date is assigned below, so that the initial date fills
            // the restaurant list.
            dtTarih.EditValueChanged += DtTarih_EditValueChanged;
            lkpRestoran.Properties.DisplayMember = nameof(BaseModelTanim.Adi);
            lkpRestoran.Properties.ValueMember = nameof(RestoranBolumMasaTanim.Id);
            lkpRestoran.Enabled = false;
            btnYazdir.Enabled = false;
            dtTarih.EditValue = OnburoParams.OnburoTarihi;
            btnYazdir.Click += BtnYazdir_Click;
            btnMailGonder.Click += BtnMailGonder_Click;
            _crmCommonWorks = new CrmCommonWorks(datastatic._dbContextyeni);
        }

        private void BtnMailGonder_Click(object sender, EventArgs e)
        {
            ListeGonder(true);
        }

        private void BtnYazdir_Click(object sender, EventArgs e)
        {
            ListeGonder();
        }

        /// <summary>
        /// Alacarte raporunu oluşturur ve gönderir
        /// </summary>
        /// <param name="mailAt">mailat=false ise yazdırır</param> 
        public void ListeGonder(bool mailAt = false)
        {
            // A null selection converts to 0.
            int restId = Convert.ToInt32(lkpRestoran.EditValue);
            // Drops the time part so the report covers the whole selected day.
            DateTime tarih = Convert.ToDateTime(dtTarih.EditValue).Date;
            List<RezervasyonRaporView> data = _crmCommonWorks.CrmAlacarteService.RestaurantGunlukRezervasyonRaporuOlustur(restId, tarih);
            // Used only for the restaurant's name; when nothing matches, the message below shows
            // an empty name.
            var rest = Data.ReadRam<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.Id == restId).FirstOrDefault();
            var rezerv = new Rezervasyon();
            // With no rows, only a message is shown and nothing is printed or mailed.
            if (data.Count()==0)
            {
                GenelStaticler.UserMessages.MesajVer((rest != null ? rest.Adi : "" )+" Adlı Restoranda "+ tarih.ToLongDateString() + " Tarihi İçin Rezervasyon Bulunamdı");
                return;
            }
            if (!mailAt)
            {
               
                rezerv.RezervasyonYazdir(data);
            }
            
            if (mailAt)
            {
                var result = _crmCommonWorks.CrmAlacarteService.AlacarteRezMailGonder(data, tarih, rest.Adi);
                // A confirmation appears only when the mail service reports success.
                if (result)
                    GenelStaticler.UserMessages.MesajVer("Mail Gönderildi", icon: AsyaMessageBoxIcon.Information);
            }
        }

        private void DtTarih_EditValueChanged(object sender, EventArgs e)
        {
            if (dtTarih.EditValue == null)
            {
                lkpRestoran.Enabled = false;
                lkpRestoran.EditValue = 0;
                btnYazdir.Enabled = false;
            }
            else
            {
                var tarih = Convert.ToDateTime(dtTarih.EditValue);
                // Clears the previous selection before the list is rebuilt for the new date.
                lkpRestoran.EditValue = 0;
                var restIdleri =
                    Rezervasyon.RestoranDoldur(tarih, false).Select(x => x.RestorantGrupId).Distinct().ToList();
                List<RestoranBolumMasaTanim> dataList = Data
                    .ReadSrv<RestoranBolumMasaTanim>(x => x.Silinmis == false && restIdleri.Contains(x.Id) && x.RestoranBolumMasa == RestoranBolumMasa.Restaurant)
                    .ToList();
                lkpRestoran.Properties.DataSource = dataList;
                lkpRestoran.Properties.ForceInitialize();
                // PopulateColumns adds a column for every field of the records, so the loop hides
                // all but Kodu and Adi.
                lkpRestoran.Properties.PopulateColumns();
                foreach (LookUpColumnInfo item in lkpRestoran.Properties.Columns)
                {
                    if (item.FieldName != "Kodu" && item.FieldName != nameof(BaseModelTanim.Adi))
                        lkpRestoran.Properties.Columns[item.FieldName].Visible = false;
                }

                lkpRestoran.Enabled = true;
                btnYazdir.Enabled = true;
            }
        }
    }
}
