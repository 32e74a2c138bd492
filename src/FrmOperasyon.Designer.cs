using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Velrevex.Base.Components;

namespace Velrevex.Crm
{
    partial class FrmOperasyon
    {
        /// <summary>How a list tab is filled: SQL text run into a table, or a predefined query (AsyaSqller) of entities.</summary>
        public enum SorguTipi { SqlQuery, Predicate }

        /// <summary>
        /// The filter panel (groupControl1, placed beside the list by TabGridEkle): the fields of viewoperasyonlist that
        /// EkranYukle filters on, each with the value it treats as "no condition", the status summary, and the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bolumYerLookup2 = new BolumYerLookup { Name = "bolumYerLookup2" };
            this.groupControl1 = new GroupControl { Name = "groupControl1", Text = "Filtre", Dock = DockStyle.Left, Width = 360, Visible = false };
            this.layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill };
            this.layoutControlGroup1 = this.layoutControl1.Root;
            this.groupControl1.Controls.Add(this.layoutControl1);
            LayoutControlItem Oge(string baslik, Control c) => this.layoutControlGroup1.AddItem(baslik, c);
            T Kutu<T>(string ad, params string[] secenekler) where T : ComboBoxEdit, new()
            {
                var c = new T { Name = ad, EditValue = secenekler[0] };
                c.Properties.Items.AddRange(secenekler);
                c.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                return c;
            }
            Oge("Takip No", this.txtTakipNo = new TextEditAsya { Name = "txtTakipNo" });
            Oge("Türü", this.cmbTur = Kutu<ComboBoxEditAsya>("cmbTur", "Hepsi", "Acil", "Normal", "Planlandı"));
            Oge("Konu", this.cmbKonu = Kutu<ComboBoxEditAsya>("cmbKonu", "Hepsi", "Arıza", "Talep"));
            Oge("Açıklama", this.txtAciklama = new TextEditAsya { Name = "txtAciklama" });
            Oge("Kayıt Başlangıç", this.operasyonStartDateEdit = new VelrevexDateEdit { Name = "operasyonStartDateEdit" });
            Oge("Kayıt Bitiş", this.operasyonEndDateEdit = new VelrevexDateEdit { Name = "operasyonEndDateEdit" });
            Oge("Planlanma Başlangıç", this.planlanmaStartDateEdit = new VelrevexDateEdit { Name = "planlanmaStartDateEdit" });
            Oge("Planlanma Bitiş", this.planlanmaEndDateEdit = new VelrevexDateEdit { Name = "planlanmaEndDateEdit" });
            Oge("Tamamlanma Başlangıç", this.tamamlanmaDateEdit = new VelrevexDateEdit { Name = "tamamlanmaDateEdit" });
            Oge("Tamamlanma Bitiş", this.tamamlanmaEndDateEdit = new VelrevexDateEdit { Name = "tamamlanmaEndDateEdit" });
            Oge("Bölüm", this.bolumyerlookup = new LookUpEdit { Name = "bolumyerlookup" });
            this.bolumyerlookup.Properties.DisplayMember = "Adi";
            this.bolumyerlookup.Properties.ValueMember = "Id";
            this.bolumyerlookup.Properties.NullText = "Bölüm Seçiniz";
            Oge("Yer", this.altbolumlookup = new LookUpEditAsya { Name = "altbolumlookup" });
            Oge("Oda", this.odalarlookupedit = new LookUpEdit { Name = "odalarlookupedit" });
            Oge("İşin Departmanı", this.isDepartmanLookUp = new LookUpEditAsya { Name = "isDepartmanLookUp" });
            this.isDepartmanLookUp.Properties.NullText = "İşin Departmanını Seçiniz";
            Oge("İş", this.isAdiLookUp = new LookUpEditAsya { Name = "isAdiLookUp" });
            Oge("Arıza Nedeni", this.arizaNedeniLookUp = new LookUpEditAsya { Name = "arizaNedeniLookUp" });
            this.arizaNedeniLookUp.Properties.NullText = "Tümü";
            Oge("Departman", this.departmanAdiPopupEditAsya = new PopupContainerEditAsya { Name = "departmanAdiPopupEditAsya" });
            Oge("Şikayet", this.cmbSikayet = Kutu<ComboBoxEditAsya>("cmbSikayet", "Tümü", "Dahil", "Değil"));
            Oge("Dnd", this.cmbDnd = Kutu<ComboBoxEditAsya>("cmbDnd", "Tümü", "Dahil", "Değil"));
            Oge("İstek", this.cmbIstek = Kutu<ComboBoxEditAsya>("cmbIstek", "Tümü", "Dahil", "Değil"));
            Oge("Bildiren Onayı", this.cmbBildirenOnay = Kutu<ComboBoxEditAsya>("cmbBildirenOnay", "Tümü", "Dahil", "Değil"));
            Oge("Bildirildi", this.cmbBildirildi = Kutu<ComboBoxEditAsya>("cmbBildirildi", "Tümü", "Dahil", "Değil"));
            Oge("Kilit", this.cmbKilit = Kutu<ComboBoxEditAsya>("cmbKilit", "Tümü", "Dahil", "Değil"));
            Oge("Satın Alma", this.cmbSatinAlma = Kutu<ComboBoxEditAsya>("cmbSatinAlma", "Tümü", "Dahil", "Değil"));
            Oge("", this.tamamharic = new CheckEditAsya { Name = "tamamharic", Text = "Tamamlananlar Hariç" });
            Oge("", this.iptalharic = new CheckEditAsya { Name = "iptalharic", Text = "İptaller Hariç" });
            Oge("Kayıtlar", this.lkpSilinmis = new LookUpEdit { Name = "lkpSilinmis" });
            this.lkpSilinmis.Properties.DisplayMember = "Value";
            this.lkpSilinmis.Properties.ValueMember = "Key";
            this.layoutControlItem30 = Oge("Referans Otel", this.lkpReferans = new LookUpEditAsya { Name = "lkpReferans" });
            Oge("", this.operasyonDurumUC1 = new Velrevex.Base.Components.UserContol.OperasyonDurumUC { Name = "operasyonDurumUC1" });
            Oge("", this.btnFiltre = new SimpleButton { Name = "btnFiltre", Text = "Filtrele" });
            Oge("", this.btnTemizle = new SimpleButton { Name = "btnTemizle", Text = "Temizle" });
            // 
            // FrmOperasyon
            // 
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Name = "FrmOperasyon";
            this.Text = "Operasyonlar";
        }
    }
}
