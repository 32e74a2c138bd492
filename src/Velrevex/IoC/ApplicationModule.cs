using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Crm;
using Velrevex.Crm.MGB;
using Velrevex.Crm.Saglik;
using Velrevex.Crm.Alacart;
using Velrevex.Crm.Tanimlamalar;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.IoC
{
    /// <summary>A screen of the module's menu: its caption, its form, and for an edit screen the entity it edits.</summary>
    public class MenuEkrani
    {
        public string Baslik;
        public Type Form;
        public Type Entity;
        /// <summary>Run on the new form before it is shown.</summary>
        public Action<Form> Acilis;
    }

    /// <summary>
    /// The CRM module: each screen of its menu, and for each edited entity the screen that edits it
    /// (bound as entity type → form type, which is how a double click or <c>DetayFormAc</c> finds it).
    /// </summary>
    public class ApplicationModule : Module
    {
        public static readonly List<MenuEkrani> Menu = new List<MenuEkrani>();

        public override void Load()
        {
            Menu.Clear();
            Ekran("Dil Tanımlama", typeof(FrmCrmDilTanim), typeof(Dil));
            Ekran("Crm Oda Tanımlama", typeof(FrmCrmOda), typeof(CrmOda));
            Ekran("Crm Departman Tanımlama", typeof(FrmCrmDepartman));
            Ekran("Rezervasyon Türü Alacart Uyarı Tanımlama", typeof(FrmRezTipUyariTanim), typeof(CrmRezTipUyari));
            Ekran("Arıza Takip Şablonu", typeof(FrmATakipSablon), typeof(ArizaTakipSablon));
            Ekran("Operasyon Takip Liste Görüntüleme İzinleri", typeof(FrmATakipIzin), typeof(ATkpListeIzin));
            Ekran("Bakım Stok Tanımlama", typeof(FrmBakimStok), typeof(BakimStok));
            Ekran("BakimMakinaListeForm", typeof(Velrevex.Crm.BakimMakinaListeForm));
            Bind(typeof(BakimMakina), typeof(Velrevex.Crm.BakimMakinaTanimForm));
            Ekran("Restoran Bölüm Masa Tanımlama", typeof(FrmRestoranBolumMasa));
            Ekran("Menü Tanımlama", typeof(FrmCrmMenuTanim), typeof(CrmMenuTanim));
            Ekran("Alacarte Önbüro Departman Bağlantısı Tanımlama", typeof(FrmAlacarteDepBaglanti), typeof(AlacarteDepBaglanti));
            // Its two buttons are hidden in its Designer and shown by the code that opens it.
            Ekran("FrmOzelGunOlusturucu", typeof(FrmOzelGunOlusturucu)).Acilis =
                f => f.Controls.OfType<VelrevexSimpleButton>().ToList().ForEach(b => b.Visible = true);
            Ekran("Anket Giriş", typeof(AnketGirisForm), typeof(Anket));
            Ekran("Kat Karşılaştırmalı Anket İstatistik Raporu", typeof(FrmAnketIstatistikKatRaporu));
            Ekran("Reklamasyon Giriş", typeof(FrmReklamasyonGiris), typeof(Reklamasyon));
            Ekran("MGB Giriş", typeof(FrmOSBGiris), typeof(CrmYorumAna));
            Ekran("Sağlık Kaydı Giriş", typeof(FrmCrmSaglik), typeof(CrmSaglik));
            Ekran("Crm Hareketleri Listesi", typeof(FrmCrmHrk));
            Ekran("Arrival - InHouse - Departure Listesi", typeof(FrmAID));
            Ekran("Kayıp Eşya Listesi", typeof(FrmKayipList));
            Bind(typeof(Kayip), typeof(FrmKayip));
            Ekran("Operasyonlar", typeof(FrmOperasyon));
            Ekran("OperasyonForm", typeof(OperasyonForm));
            Ekran("Operasyon", typeof(OperasyonEkleForm), typeof(Operasyon));
            Ekran("FrmArizaTakipIzin", typeof(FrmArizaTakipIzin));
            Ekran("FrmArizaTakipGrupIzin", typeof(FrmArizaTakipGrupIzin));
            Ekran("Görev Atama", typeof(Velrevex.Crm.GorevAtama.FrmGorevAtama), typeof(CrmGorevAtamaAna));
            Ekran("Manuel Alacart Giriş", typeof(FrmManuelAlacartGiris), typeof(Rezervasyon));
            Ekran("Kiosk Ayarları", typeof(FrmCrmKioskAyar));
            Ekran("FrmCrmWebAyar", typeof(FrmCrmWebAyar));
        }

        MenuEkrani Ekran(string baslik, Type form, Type entity = null)
        {
            var ekran = new MenuEkrani { Baslik = baslik, Form = form, Entity = entity };
            Menu.Add(ekran);
            if (entity != null) Bind(entity, form);
            return ekran;
        }
    }
}
