using System;
using System.Collections.Generic;
using Velrevex.Crm;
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
            Ekran("Restoran Bölüm Masa Tanımlama", typeof(FrmRestoranBolumMasa));
            Ekran("Menü Tanımlama", typeof(FrmCrmMenuTanim), typeof(CrmMenuTanim));
            Ekran("Alacarte Önbüro Departman Bağlantısı Tanımlama", typeof(FrmAlacarteDepBaglanti), typeof(AlacarteDepBaglanti));
            Ekran("Manuel Alacart Giriş", typeof(FrmManuelAlacartGiris), typeof(Rezervasyon));
            Ekran("Kiosk Ayarları", typeof(FrmCrmKioskAyar));
            Ekran("FrmCrmWebAyar", typeof(FrmCrmWebAyar));
        }

        void Ekran(string baslik, Type form, Type entity = null)
        {
            Menu.Add(new MenuEkrani { Baslik = baslik, Form = form, Entity = entity });
            if (entity != null) Bind(entity, form);
        }
    }
}
