/*
 * Edit form for one machine maintenance slip (BakimMakina). BasedenView takes AnaModel as
 * _BakimMakina and fills in its missing nested objects. DataSourceAt then binds the record and
 * asks whether to mark a saved slip as read. Saving a new record does not save the record itself.
 * OnKaydet checks the chosen stock and its maintenance type, computes the stock's end-of-life date
 * and builds a series of slips that share one new BakimMakinaAna, each moved back to an allowed
 * weekday. All of them are saved together through one repository. A second tab lists every
 * non-deleted slip of the same group, a grid button opens a slip in its own form, and the delete
 * button soft-deletes the whole group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;

namespace Velrevex.Crm
{
    using Data = Velrevex.Interface.Data;

    public partial class BakimMakinaTanimForm : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Set only in BasedenView; the tab handler, delete button, DataSourceAt and OnKaydet all
        /// read it without a null check.
        /// </summary>
        BakimMakina _BakimMakina;
        public BakimMakinaTanimForm()
        {
            Init();
        }

        /// <summary>
        /// Unlike the parameterless constructor, the link model is stored before AsenkronOku and
        /// Init run.
        /// </summary>
        public BakimMakinaTanimForm(LinkIViewModel entity)
        {
            this.entity = entity;
            AsenkronOku();
            Init();
        }

        protected override Type GetEntityType()
        {
            return typeof(BakimMakina);
        }

        protected override string[] GetIncler()
        {
            return null;
        }

        /// <summary>
        /// InitializeComponent and the rest of setup are timed separately with zamanla. Event
        /// wiring is skipped in design mode.
        /// </summary>
        public void Init()
        {
            zamanla zamaninitcomp = new zamanla("Initialize Component");
            InitializeComponent();
            zamaninitcomp.bitir();
            zamanla zamaninit = new zamanla("Init");
            Load += BakimMakinaTanimForm_Load;
  
            if (!DesignMode)
            {
                UpdateBagla();
                // UpdateBagla runs once here and again on every UpdateEklemeler raise; its body is
                // empty, so neither call has any effect.
                UpdateEklemeler += UpdateBagla;
                UpdateCıkarmalar += UpdateCikar;
                CikmayacakMetodlar.Add(typeof(IEkle));
                btnAnaSil.Click += BtnAnaSil_Click;
                tabbedControlGroup1.SelectedPageChanged += TabbedControlGroup1_SelectedPageChanged;
                repositoryItemButtonEdit1.Click += RepositoryItemButtonEdit1_Click;
                // These values replace the designer's settings for the same repository item
                // (DisableTextEditor, NoBorder), so at run time the grid cell shows only a plain
                // button.
                repositoryItemButtonEdit1.NullText = "Görüntüle";
                repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;   
            }
            zamaninit.bitir();
        }

        /// <summary>
        /// Opens the focused grid row in a new modal form. It builds a LinkIViewModel that maps the
        /// BakimMakina type to the row's Id and passes it to the linking constructor. If the
        /// ButtonEdit's parent is not the editable grid, nothing happens.
        /// </summary>
        private void RepositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            VelrevexEditableGridviewInheritance velrevexEditableGridview = (sender as ButtonEdit).Parent as VelrevexEditableGridviewInheritance;
            if (velrevexEditableGridview != null)
            {
                BakimMakina bakimMakina = velrevexEditableGridview.GetView().GetRow(velrevexEditableGridview.GetView().FocusedRowHandle) as BakimMakina;
                IAsyaParam param = new BasitParams();
                Dictionary<Type, int> linkIList = new Dictionary<Type, int>();
                linkIList.Add(typeof(BakimMakina), bakimMakina.Id);
                LinkIViewModel liste = new LinkIViewModel(typeof(Velrevex.Data.Model.Crm.BakimMakina), linkIList, param);
                BakimMakinaTanimForm bakimMakinaTanimForm = new BakimMakinaTanimForm(liste);
                bakimMakinaTanimForm.ShowDialog();
            }
           
        }

        /// <summary>
        /// The tab is matched by its caption, so changing the Text of layoutControlGroup9 in the
        /// designer stops this load. The list is read again every time the tab is entered.
        /// </summary>
        private void TabbedControlGroup1_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            LayoutGroup tabGrup = tabbedControlGroup1.SelectedTabPage;
            if (tabGrup.Text == "Tüm Bakım Fişleri")
            {
                // Non-deleted slips with the current slip's BakimMakinaAnaId, with BakimMakinaEk
                // included so the grid columns bound to BakimMakinaEk.okundu, tamamlandi and iptal
                // have data. Sorted by date, oldest first.
                List<BakimMakina> listem = Data.ReadWrite<BakimMakina>(x => x.Silinmis == false && x.BakimMakinaAnaId == _BakimMakina.BakimMakinaAnaId, "BakimMakinaEk").DataList.OrderBy(x => x.tarih).ToList();
                bakimMakinaBindingSource1.DataSource = listem;
                velrevexEditableGridviewInheritance1.GetView().OptionsBehavior.ReadOnly = true;
                velrevexEditableGridviewInheritance1.GetView().OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                velrevexEditableGridviewInheritance1.GetView().OptionsView.ShowGroupPanel = false;

            }
        }

        /// <summary>
        /// Soft-deletes every non-deleted slip in the current group after a Yes answer. The flags
        /// are set on entities from the same IDataRw whose Context is saved, so that context
        /// carries the changes.
        /// </summary>
        private void BtnAnaSil_Click(object sender, EventArgs e)
        {
            DialogResultAsya dialogResult = GenelStaticler.UserMessages.MesajVer("Bu Ürüne Bağlı Tüm Bakım Fişleri Silinecek.\nSilmek İstediğinize Emin Misiniz ?", AsyaMessageBoxButtons.YesNo, AsyaMessageBoxIcon.Question);
            if (dialogResult == DialogResultAsya.Yes)
            {
                IDataRw<BakimMakina> Ibakimmakinalar = Data.ReadWrite<BakimMakina>(x => x.Silinmis == false && x.BakimMakinaAnaId == _BakimMakina.BakimMakinaAnaId);
                foreach (BakimMakina bakimMakina in Ibakimmakinalar.DataList.ToList())
                {
                    bakimMakina.Silinmis = true;
                }

                var kayitSonucu = Ibakimmakinalar.Context.SaveChanges();

                // A save result of zero or more counts as success and closes the form; only a
                // negative result shows the error.
                if (kayitSonucu >= 0)
                {
                    GenelStaticler.UserMessages.MesajVer("İşlem Başarılı", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
                    Close();
                }
                else
                {
                    GenelStaticler.UserMessages.MesajVer("Kayıt Yapılamadı", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// For a saved record (Id &gt; 0) that is not yet read, Yes sets okundu in memory only;
        /// nothing is saved here. No closes the form. New records (Id 0) skip the question.
        /// </summary>
        public override void DataSourceAt()
        {
                bakimMakinaBindingSource.DataSource = ViewModel;
                if (_BakimMakina.Id > 0)
                {
                    if (!_BakimMakina.BakimMakinaEk.okundu)
                    {
                        DialogResult okunduCevap = XtraMessageBox.Show("Okundu Olarak İşaretlensin Mi?", "Uyarı", MessageBoxButtons.YesNo);
                        if (okunduCevap == DialogResult.Yes)
                        {
                            _BakimMakina.BakimMakinaEk.okundu = true;
                        }
                        else
                        {
                            Close();
                        }
                    }
                }
        }

        /// <summary>
        /// Empty BakimStok, BakimMakinaAna and BakimMakinaEk objects are created when missing, so
        /// bindings to nested paths such as BakimMakinaEk.iptal and BakimMakinaAna.Aciklama have a
        /// target.
        /// </summary>
        public override void BasedenView()
        {
            _BakimMakina = new BakimMakina();
            _BakimMakina = (BakimMakina)AnaModel;
            if(_BakimMakina.BakimStok == null)  _BakimMakina.BakimStok = new BakimStok();
            if(_BakimMakina.BakimMakinaAna == null)  _BakimMakina.BakimMakinaAna = new BakimMakinaAna();
            _BakimMakina.BakimStok.SetHataAlici(_BakimMakina);
            if(_BakimMakina.BakimMakinaEk == null) _BakimMakina.BakimMakinaEk = new BakimMakinaEk();
            _BakimMakina.BakimMakinaEk.SetHataAlici(_BakimMakina);


            ViewModel = _BakimMakina;
        }
        /// <summary>
        /// Empty body.
        /// </summary>
        public void UpdateBagla()
        {
           

        }

        public void UpdateCikar()
        {



        }

        /// <summary>
        /// Empty, like both explicit IDataUpdateAlici implementations below.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {

        }

        void IDataUpdateAlici.RamUpdateEt<T>(RamTekUpdate<T> tek)
        {

        }

        void IDataUpdateAlici.RamTopluUpdateEt()
        {

        }

        private void BakimMakinaTanimForm_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Only new records (Id 0) take the generating path; existing ones go to base.OnKaydet.
        /// Every early return leaves the new repository unsaved.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            // Each generated slip is added to this repository, and FormKaydet saves them all in
            // one call.
            IBaseRepository context = new Repository<BakimMakina>(VelrevexDbManager.Instance.CreateNewContext());
            if (_BakimMakina.Id == 0)
            {
                // FirstOrDefault on the in-memory stock list; if BakimStokId matches no stock a
                // message is shown and nothing is saved.
                var ramStok = Data.ReadRam<BakimStok>(x => x.Id == _BakimMakina.BakimStokId).FirstOrDefault();
                if (ramStok == null)
                {
                    GenelStaticler.UserMessages.MesajVer("Stok Bulunamadı");
                    return;
                }
                // If the stock has no maintenance type id, the method ends here with no message
                // and no save.
                int? bakimtipiId = ramStok.BakimTipiId;
                _BakimMakina.BakimStok = null;
                if (bakimtipiId != null)
                {
                    var bakimTipi = Data.ReadRam<BakimTipi>(c => c.Id == bakimtipiId).FirstOrDefault();
                    // The stock is read again from the database with BakimStokEk, because the
                    // lifespan checks below use those fields.
                    var stok = Data.ReadWrite<BakimStok>(x => x.Id == _BakimMakina.BakimStokId, "BakimStokEk").DataList.FirstOrDefault();
                    if (bakimTipi == null)
                    {
                        GenelStaticler.UserMessages.MesajVer("Bakım Tipi Girilmeyen Stoğun Bakımı Oluşturulamaz");
                        return;
                    }
                    if (stok == null)
                    {
                        GenelStaticler.UserMessages.MesajVer("Stok Bulunamadı");
                        return;
                    }
                    // These three checks guard OmurSonuTarihiVer, which uses OmurBaslangic,
                    // Omurtipi and MakinaOmru.Value.
                    if (!stok.BakimStokEk.OmurBaslangic.HasValue)
                    {
                        GenelStaticler.UserMessages.MesajVer("Ömür Başlangıc Süresi Girilmeyen Stoğun Bakımı Oluşturulamaz");
                        return;
                    }
                    if (stok.BakimStokEk.Omurtipi == omurtipi.Boş || stok.BakimStokEk.Omurtipi == null)
                    {
                        GenelStaticler.UserMessages.MesajVer("Ömür Tipi Girilmeyen Stoğun Bakımı Oluşturulamaz");
                        return;
                    }
                    if (!stok.BakimStokEk.MakinaOmru.HasValue)
                    {
                        GenelStaticler.UserMessages.MesajVer("Ömür Süresi Girilmeyen Stoğun Bakımı Oluşturulamaz");
                        return;
                    }
                    
                    
                    DateTime dt = OmurSonuTarihiVer(stok);
                    List<BakimMakina> makinalar = new List<BakimMakina>();
                    // Holds the last weekday that was accepted. Each new slip takes its date from
                    // this value.
                    DateTime dateTime2 = DateTime.Now;
                    BakimMakinaAna makinaAna = new BakimMakinaAna
                    {
                        Tarih = DateTime.Now,
                        Aciklama = _BakimMakina.BakimMakinaAna.Aciklama

                    };

                    // One slip per interval of bakimTipi.gun days from now up to the lifespan end
                    // dt; with gun 30 and dt 95 days away this yields slips near day 0, 30, 60 and
                    // 90. A gun of zero or less is refused before the loop.
                    if (Convert.ToDouble(bakimTipi.gun) <= 0)
                    {
                        GenelStaticler.UserMessages.MesajVer("Bakım Tipi Tanımlamasında Gün Sayısını Belirtiniz");
                        return;
                    }
                    for (DateTime dateTime = DateTime.Now; dateTime <= dt; dateTime = dateTime.AddDays(Convert.ToDouble(bakimTipi.gun)))
                    {
                        DateTime tarih = dateTime;
                        var provider = new System.Globalization.CultureInfo("tr-TR");
                        int denemeSayisi = 0;
                        // Steps back one day at a time until the maintenance type's flag for that
                        // weekday is true. The tr-TR day name is turned into a property name, so
                        // "Çarşamba" becomes "Carsamba" and "Cumartesi" becomes "Ctesi", and that
                        // flag is read by reflection. After seven rejected days it shows a message
                        // and returns without saving.
                        do
                        {
                            var name = provider.DateTimeFormat.GetDayName(tarih.DayOfWeek)
                             .Replace("ş", "s")
                             .Replace("ı", "i")
                             .Replace("Ç", "C")
                             .Replace("ı", "i")
                             .Replace("Cumartesi", "Ctesi");
                            var alan = bakimTipi.GetType().GetProperty(name).GetValue(bakimTipi);
                            if (!Convert.ToBoolean(alan))
                            {
                                tarih = tarih.AddDays(-1);
                                denemeSayisi++;
                            }
                            else
                            {
                                dateTime2 = tarih;
                                break;
                            }
                            if (denemeSayisi == 7)
                            {
                                GenelStaticler.UserMessages.MesajVer("Bakım Tipi Tanımlamasında Bakım Yapılacak Günleri Belirtiniz");
                                return;
                            }
                        } while (true);
                        // The unshifted interval date, not the shifted one, is compared with the
                        // record's tarih, time included. Only an exact match is skipped.
                        if (dateTime != _BakimMakina.tarih)
                        {
                            // No is the current millisecond plus the current minute, so it is
                            // between 0 and 1058. SirketId is fixed at 1. Every slip points to the
                            // same makinaAna, which carries the typed general description.
                            BakimMakina makina = new BakimMakina
                            {
                                Aciklama = _BakimMakina.Aciklama,
                                BakimStokId = _BakimMakina.BakimStokId,
                                BakimStok = null,
                                No = DateTime.Now.Millisecond + DateTime.Now.Minute,
                                SirketId = 1,
                                tarih = dateTime2,
                                Silinmis = false,
                                BakimMakinaEk = new BakimMakinaEk
                                {
                                    okundu = false,
                                    tamamlandi = false,
                                    iptal = false
                                },
                                BakimMakinaAna = makinaAna
                            };
                            context.Add(makina);
                            makinalar.Add(makina);
                        }
                       
                    }
                    // Looks for any earlier non-deleted slip for the same stock. If one is found,
                    // the user is asked first. Answering no leaves everything unsaved and the form
                    // open.
                    var eskiBakim = Data.ReadWrite<BakimMakina>(x => x.Silinmis == false && x.BakimStokId == _BakimMakina.BakimStokId).DataList.FirstOrDefault();
                    if (eskiBakim != null)
                    {
                        // Reads the stock from memory by the earlier slip's BakimStokId, which
                        // equals the current stock id from the query above.
                        var eskiStok = Data.ReadRam<BakimStok>(x => x.Silinmis == false && x.Id == eskiBakim.BakimStokId).FirstOrDefault();
                        bool cevap= GenelStaticler.UserMessages.SoruSor(eskiStok.Adi + " Adlı Stok İçin Daha Önceden Bakım Periyodu Oluşturulmuş...\nYeni Bakım Periyodu Oluşturmak İstiyor Musunuz");
                        if (cevap)
                        {
                            FormKaydet(context);
                        }
                    }
                    else
                    {
                        FormKaydet(context);
                    }

                }
            }
            else
            {
                base.OnKaydet(sender, e);
            }
        }

        /// <summary>
        /// Saves everything added to the repository. A result of zero or more closes the form after
        /// the success message; a negative result keeps the form open.
        /// </summary>
        private void FormKaydet(IBaseRepository context)
        {
            var results = context.Save();
            if (results >= 0)
            {
                GenelStaticler.UserMessages.MesajVer("İşlem Başarılı", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Information);
                Close();
            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("Kayıt Yapılamadı", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The empty override does not call base.OnFormClosing, so the FormClosing event is not
        /// raised from here.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
           
        }

        public override void OnKapat(object sender, EventArgs e)
        {
            base.OnKapat(sender, e);
        }
        /// <summary>
        /// Adds MakinaOmru to the start date in the unit given by Omurtipi. For example, Ay with a
        /// MakinaOmru of 2 adds two months, and Gün with 10 adds ten days. Any other Omurtipi
        /// returns the start date unchanged.
        /// </summary>
        private static DateTime OmurSonuTarihiVer(BakimStok stok)
        {
            DateTime dt = Convert.ToDateTime(stok.BakimStokEk.OmurBaslangic);
            if (stok.BakimStokEk.Omurtipi == omurtipi.Ay)
            {
                dt = dt.AddMonths(stok.BakimStokEk.MakinaOmru.Value);
            }
            else if (stok.BakimStokEk.Omurtipi == omurtipi.Yıl)
            {
                dt = dt.AddYears(stok.BakimStokEk.MakinaOmru.Value);
            }
            else if (stok.BakimStokEk.Omurtipi == omurtipi.Gün)
            {
                dt = dt.AddDays(stok.BakimStokEk.MakinaOmru.Value);
            }

            return dt;
        }

      
        /// <summary>
        /// Checking the box unlocks the canceller and note editors; unchecking locks them again.
        /// Both editors are cleared in either case, so toggling discards any typed cancel details.
        /// The cancel date and time editors are not touched.
        /// </summary>
        private void BakimMakinaEkiptalCheckEditAsya_CheckedChanged(object sender, EventArgs e)
        {
            if(BakimMakinaEkiptalCheckEditAsya.Checked)
            {
                BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.ReadOnly = false;
                BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.EditValue = null;
                BakimMakinaEkiptalaciklamaMemoEditAsya.ReadOnly = false;
                BakimMakinaEkiptalaciklamaMemoEditAsya.Text = "";
            }
            else
            {
                BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.ReadOnly = true;
                BakimMakinaEkiptalaciklamaMemoEditAsya.ReadOnly = true;
                BakimMakinaEkiptalaciklamaMemoEditAsya.Text = "";
                BakimMakinaEkiptalArizaGorevliIdLookUpEditAsya.EditValue = null;

            }

        }
    }
}
