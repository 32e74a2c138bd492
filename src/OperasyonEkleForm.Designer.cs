using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Crm
{
    partial class OperasyonEkleForm
    {
        /// <summary>
        /// The operation's editors on the edit layout, each bound to its field of the operation (its parts OperasyonEk,
        /// OperasyonEk2 and OperasyonTarih by path): the record, its flags and cancellation; the handling (status, read,
        /// planned, completed, staff) shown when an existing record is edited; the guest in the room; the order menu
        /// shown for a department that takes orders. The department, staff and reason lookups list their records.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.operasyonBindingSource = new BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            LayoutControlGroup Grup(string baslik) { var g = this.layoutControlGroup1.AddGroup(baslik); return g; }
            T Ed<T>(LayoutControlGroup g, string baslik, string alan, T e, out LayoutControlItem oge) where T : BaseEdit
            {
                if (alan != null) e.DataBindings.Add(new Binding("EditValue", this.operasyonBindingSource, alan, true));
                oge = g.AddItem(baslik, e);
                if (e is CheckEdit c) { c.Text = baslik; oge.TextVisible = false; }
                return e;
            }
            T E<T>(LayoutControlGroup g, string baslik, string alan, T e) where T : BaseEdit => Ed(g, baslik, alan, e, out _);
            T Lk<T>(T e, object kayitlar) where T : LookUpEdit
            {
                e.Properties.DataSource = kayitlar;
                e.Properties.DisplayMember = "Adi";
                e.Properties.ValueMember = "Id";
                e.Properties.Columns.Add(new LookUpColumnInfo("Kodu", "Kodu"));
                e.Properties.Columns.Add(new LookUpColumnInfo("Adi", "Adı"));
                return e;
            }
            T Cb<T>(T e, params string[] secenekler) where T : ComboBoxEdit { e.Properties.Items.AddRange(secenekler); return e; }

            this.layoutControlGroup2 = Grup("Operasyon");
            var g = this.layoutControlGroup2;
            this.NoTextEditAsya = Ed(g, "Takip No", "No", new TextEditAsya(), out this.ItemForNo);
            this.OperasyonTarihilkTarihDateEditAsya = Ed(g, "Kayıt Tarihi", "OperasyonTarih.ilkTarih", new DateEditAsya(), out this.ItemForOperasyonTarihilkTarih);
            this.OperasyonTarihilkZamanTimeEdit = Ed(g, "Kayıt Saati", "OperasyonTarih.IlkZaman", new TimeEdit(), out this.ItemForOperasyonTarihilkZaman);
            this.TuruComboBoxEditAsya = Ed(g, "Türü", "Turu", Cb(new ComboBoxEditAsya(), "Acil", "Normal", "Planlandı"), out this.ItemForTuru);
            this.KonuComboBoxEditAsya = Ed(g, "Konu", "Konu", Cb(new ComboBoxEditAsya(), "Arıza", "Talep"), out this.ItemForKonu);
            this.bolumYerLookup2 = Ed(g, "Bölüm / Yer", "BolumYerId", new BolumYerLookup(), out this.ItemForBolumYerId);
            this.bolumYerLookup2TreeList = this.bolumYerLookup2.Properties.TreeList;
            this.IstipiTumIdIsTipiLookup = Ed(g, "İş Tipi", "IstipiTumId", new IsTipiLookup(), out this.ItemForIstipiTumId);
            this.ısTipiLookup1TreeList = this.IstipiTumIdIsTipiLookup.Properties.TreeList;
            this.isTipiLookup1 = Ed(g, "Arıza Şablonu", "OperasyonEk.aciklama", new LookUpEditAsya(), out this.layoutControlItem5);
            this.OperasyonEkaciklamaMemoEditAsya = Ed(g, "Açıklama", "OperasyonEk.aciklama", new MemoEditAsya(), out this.ItemForOperasyonEkaciklama);
            this.OperasyonEkiletisimTextEditAsya = Ed(g, "İletişim", "OperasyonEk.Iletisim", new TextEditAsya(), out this.ItemForOperasyonEkiletisim);
            this.OperasyonEk2DepartmanIdLookUpEditAsya = Ed(g, "Bildiren Departman", "OperasyonEk2.DepartmanId", Lk(new LookUpEditAsya(), Interface.Data.ReadRam<Departman>(x => !x.Silinmis)), out this.ItemForOperasyonEk2DepartmanId);
            this.OperasyonEk2BildirenPersonelTextEditAsya = Ed(g, "Bildiren Personel", "OperasyonEk2.BildirenPersonel", new TextEditAsya(), out this.ItemForOperasyonEk2BildirenPersonel);

            this.layoutControlGroup7 = g = Grup("Özellikler");
            this.OperasyonEkdndCheckEditAsya = E(g, "Dnd", "OperasyonEk.dnd", new CheckEditAsya());
            this.OperasyonEkistekCheckEditAsya = E(g, "İstek", "OperasyonEk.Istek", new CheckEditAsya());
            this.OperasyonEksikayetCheckEditAsya = E(g, "Şikayet", "OperasyonEk.Sikayet", new CheckEditAsya());
            this.OperasyonEkbildirenonayiCheckEditAsya = E(g, "Bildiren Onayı", "OperasyonEk.BildirenOnayi", new CheckEditAsya());
            this.OperasyonEkbildirildiCheckEditAsya = E(g, "Bildirildi", "OperasyonEk.Bildirildi", new CheckEditAsya());
            this.OperasyonEkkilitCheckEditAsya = E(g, "Kilit", "OperasyonEk.Kilit", new CheckEditAsya());
            this.OperasyonEksatinalmaCheckEditAsya = E(g, "Satın Alma", "OperasyonEk.SatinAlma", new CheckEditAsya());
            this.OperasyonEkyetkiliservisCheckEditAsya = E(g, "Yetkili Servis", "OperasyonEk.YetkiliServis", new CheckEditAsya());

            this.layoutControlGroup6 = g = Grup("İptal");
            this.OperasyonTarihiptalCheckEditAsya = Ed(g, "İptal", "OperasyonTarih.Iptal", new CheckEditAsya(), out this.ItemForOperasyonTarihiptal);
            this.OperasyonTarihiptalTarihiDateEditAsya = Ed(g, "İptal Tarihi", "OperasyonTarih.IptalTarihi", new DateEditAsya(), out this.ItemForOperasyonTarihiptalTarihi);
            this.OperasyonTarihIptalZamaniTimeEdit = Ed(g, "İptal Saati", "OperasyonTarih.IptalZamani", new TimeEdit(), out this.ItemForOperasyonTarihIptalZamani);
            this.OperasyonEk2IptalNedeniIdLookUpEditAsya = Ed(g, "İptal Nedeni", "OperasyonEk2.IptalNedeniId", Lk(new LookUpEditAsya(), Interface.Data.ReadRam<ArizaNedeni>(x => !x.Silinmis)), out this.ItemForOperasyonEk2IptalNedeniId);

            // shown when an existing record is edited (UpdateInit)
            this.layoutControlGroup3 = g = Grup("İşlem");
            this.layoutControlGroup3.Visibility = LayoutVisibility.Never;
            this.OperasyonTarihDurumTextComboBoxEditAsya = Ed(g, "Durum", null, new ComboBoxEditAsya(), out this.ItemForOperasyonTarihDurumText);
            this.OperasyonTarihDurumTextComboBoxEditAsya.DataBindings.Add(new Binding("EditValue", this.operasyonBindingSource, "OperasyonTarih.DurumText", true, DataSourceUpdateMode.Never));
            this.checkEditAsya1 = Ed(g, "Okundu", "OperasyonTarih.Okundu", new CheckEditAsya(), out this.ItemForOperasyonTarihOkundu);
            this.OperasyonTarihOkunmaTarihiDateEditAsya = Ed(g, "Okunma Tarihi", "OperasyonTarih.OkunmaTarihi", new DateEditAsya(), out this.ItemForOperasyonTarihOkunmaTarihi);
            this.OperasyonTarihOkunmaZamaniTimeEdit = Ed(g, "Okunma Saati", "OperasyonTarih.OkunmaZamani", new TimeSpanEdit(), out this.ItemForOperasyonTarihOkunmaZamani);
            this.OperasyonTarihPlanlandiCheckEditAsya = Ed(g, "Planlandı", "OperasyonTarih.Planlandi", new CheckEditAsya(), out this.ItemForOperasyonTarihPlanlandi);
            this.OperasyonTarihPlanlamaTarihiDateEditAsya = Ed(g, "Planlama Tarihi", "OperasyonTarih.PlanlamaTarihi", new DateEditAsya(), out this.ItemForOperasyonTarihPlanlamaTarihi);
            this.OperasyonTarihPlanlamaZamaniTimeEdit = Ed(g, "Planlama Saati", "OperasyonTarih.PlanlamaZamani", new TimeSpanEdit(), out this.ItemForOperasyonTarihPlanlamaZamani);
            this.OperasyonTarihTamamlandiCheckEditAsya = Ed(g, "Tamamlandı", "OperasyonTarih.Tamamlandi", new CheckEditAsya(), out this.ItemForOperasyonTarihTamamlandi);
            this.OperasyonTarihTamamlamaTarihiDateEditAsya = Ed(g, "Tamamlama Tarihi", "OperasyonTarih.TamamlamaTarihi", new DateEditAsya(), out this.ItemForOperasyonTarihTamamlamaTarihi);
            this.OperasyonTarihTamamlamaZamaniTimeEdit = Ed(g, "Tamamlama Saati", "OperasyonTarih.TamamlamaZamani", new TimeSpanEdit(), out this.ItemForOperasyonTarihTamamlamaZamani);
            this.OperasyonEkgeridonusnotuComboBoxEditAsya = Ed(g, "Geri Dönüş Notu", "OperasyonEk.GeriDonusNotu", new ComboBoxEditAsya(), out this.ItemForOperasyonEkgeridonusnotu);
            this.OperasyonEk2ArizaNedeniIdLookUpEditAsya = Ed(g, "Arıza Nedeni", "OperasyonEk2.ArizaNedeniId", Lk(new LookUpEditAsya(), Interface.Data.ReadRam<ArizaNedeni>(x => !x.Silinmis)), out this.ItemForOperasyonEk2ArizaNedeniId);
            this.OperasyonEk2BaslatanGorevliIdLookUpEditAsya = Ed(g, "Başlatan Görevli", "OperasyonEk2.BaslatanGorevliId", Lk(new LookUpEditAsya(), Interface.Data.ReadRam<CrmPersonel>(x => !x.Silinmis)), out this.ItemForOperasyonEk2BaslatanGorevliId);
            this.OperasyonEk2BaslatanNotuMemoEditAsya = Ed(g, "Başlatan Notu", "OperasyonEk2.BaslatanNotu", new MemoEditAsya(), out this.ItemForOperasyonEk2BaslatanNotu);
            this.OperasyonEk2BitirenGorevliIdLookUpEditAsya = Ed(g, "Bitiren Görevli", "OperasyonEk2.BitirenGorevliId", Lk(new LookUpEditAsya(), Interface.Data.ReadRam<CrmPersonel>(x => !x.Silinmis)), out this.ItemForOperasyonEk2BitirenGorevliId);
            this.OperasyonEk2BitirenNotuMemoEditAsya = Ed(g, "Bitiren Notu", "OperasyonEk2.BitirenNotu", new MemoEditAsya(), out this.ItemForOperasyonEk2BitirenNotu);

            this.layoutControlGroup9 = g = Grup("Misafir");
            this.txtadsoyad = E(g, "Ad Soyad", null, new TextEditAsya());
            this.dtcin = E(g, "Giriş", null, new DateEditAsya());
            this.dtcout = E(g, "Çıkış", null, new DateEditAsya());
            this.txtacenta = E(g, "Acenta", null, new TextEditAsya());

            // shown for a department that takes orders (MenuAyarla)
            this.layoutControlGroup5 = g = Grup("Sipariş");
            this.layoutControlGroup5.Visibility = LayoutVisibility.Never;
            this.btnMenuGiris = new VelrevexSimpleButton { Text = "Menü Girişi" };
            this.layoutControlItem6 = g.AddItem("", this.btnMenuGiris);
            this.CrmRezervasyonMenulerVelrevexEditableGridviewInheritance = new VelrevexEditableGridviewInheritance { Height = 200 };
            this.CrmRezervasyonMenulerVelrevexEditableGridviewInheritance.DataBindings.Add(new Binding("DataSource", this.operasyonBindingSource, "CrmRezervasyonMenuler", true));
            this.ItemForCrmRezervasyonMenuler = g.AddItem("", this.CrmRezervasyonMenulerVelrevexEditableGridviewInheritance);
            this.ItemForCrmRezervasyonMenuler.Height = 200;
            foreach (var alan in typeof(OperasyonEkleForm).GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))
                if (alan.GetValue(this) is Control c) c.Name = alan.Name;
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            // 
            // OperasyonEkleForm
            // 
            this.ClientSize = new System.Drawing.Size(917, 693);
            this.Name = "OperasyonEkleForm";
            this.Text = "Operasyon";
        }
    }
}
