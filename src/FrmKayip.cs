/*
 * Edits one lost-item record and its movement rows, which are shown in hareketgrid. The
 * entity-taking constructor builds the model and a KayipEsyaServices instance over that model's
 * database context. It then creates the controls, points ViewModel at the model and binds the
 * header editors and the grid. The Load handler wires the grid events and buttons. Through those
 * events, new movement rows get the next sequence number, row validation goes through the service
 * and may discard the row, and the row button deletes through the service. Saving is refused while
 * no non-deleted movement exists, and printing pairs each checked row with the header fields.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Drawing.Printing;
using System.Windows.Forms.VisualStyles;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Personel;
using Velrevex.Data.Model.Services;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Data.Model.Onburo;
using DevExpress.XtraEditors.ViewInfo;




namespace Velrevex.Crm
{
    public partial class FrmKayip : Velrevex.Base.Forms.BaseTanimFormOzel, Velrevex.Interface.IEditForm
    {
       
      
        #region Instance Property

        /// <summary>
        /// Built in the entity constructor from the same database context as the edited model, so
        /// the deletes, reverts and set removals it performs act on the entities the form is bound
        /// to.
        /// </summary>
        KayipEsyaServices _KayipEsyaServices;

        #endregion
        #region Constructor
        private class ViewKayipYazdir
        {
            public Velrevex.Data.Model.Crm.Views.ViewKayip data { get; set; }

        }
        public FrmKayip()
        {
            Init();
        }

        private void Init()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Order matters here. Init must create the controls before DataSourceAt touches the
        /// binding sources and the grid. BasedenView must run before DataSourceAt, because
        /// DataSourceAt binds ViewModel, which BasedenView sets.
        /// </summary>
        public FrmKayip(Velrevex.Interface.LinkIViewModel entity)
        {
            baseentity = (Velrevex.Data.Model.Crm.Kayip)GenelStaticler.AsyaData.CreateModel(entity.ViewType, entity);
            base.AnaModel = baseentity;
            _KayipEsyaServices = new KayipEsyaServices(((EnBaseModel)baseentity).GetRep(false)._dbContext as IAsyaDBContext);

            Init();


            this.Load += FrmKayip_Load1;
            BasedenView();
            DataSourceAt();
            // The room lookup lists only rooms whose Silinmis is false. ValueMember Id matches the
            // OdaId binding set in the designer, and Adi is the text shown.
            OdaIdTextEdit.Properties.DataSource =
                 Interface.Data.ReadRam<Oda>(x=>x.Silinmis==false).ToList();

            CrmFormMethotlari.LookUpKolonGizle(OdaIdTextEdit,new string[]{ "Adi" } );
            OdaIdTextEdit.Properties.ValueMember = "Id";
            OdaIdTextEdit.Properties.DisplayMember = "Adi";
        }

        /// <summary>
        /// Setting PreventDefaultValidateRow to true leaves row validation to FrmKayip_ValidateRow.
        /// The print item stays hidden while the model's Id is 0, meaning the record has not been
        /// saved yet.
        /// </summary>
        private void FrmKayip_Load1(object sender, EventArgs e)
        {
            repositoryItemButtonEdit1.Click += RepositoryItemButtonEdit1_Click;
            repositoryItemButtonEdit2.Click += RepositoryItemButtonEdit2_Click;
            hareketgrid.ShowDeletedRows = false;
            hareketgrid.PreventDefaultValidateRow = true;
            hareketgrid.GetView().ValidateRow += FrmKayip_ValidateRow;
            hareketgrid.GetView().InvalidRowException += FrmKayip_InvalidRowException;
            hareketgrid.GetView().InitNewRow += FrmKayip_InitNewRow;
            btnYazdir.Click += BtnYazdir_Click;
            if (AnaModel.Id==0){
                layoutControlItem1.Visibility=DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            
            }
        }

        /// <summary>
        /// Reads the rows ticked in the check-box column, which the designer enables with
        /// CheckBoxRowSelect, not only the focused row. Each ticked row becomes its own ViewKayip
        /// that repeats the header fields and carries that single movement. For example, three
        /// ticked rows give three records sharing the same No and FormNo but with different Hareket
        /// values. Departman, Esya and Oda are looked up by their ids through ReadRam.
        /// </summary>
        private void BtnYazdir_Click(object sender, EventArgs e)
        {
            int[] secilisatirlar = gridView3.GetSelectedRows();
            if (secilisatirlar.Length == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Lütfen Önce Yazdırmak İstediğiniz Satırları Seçin", AsyaMessageBoxButtons.OK,
                    AsyaMessageBoxIcon.Error);
                           return;
                           
            }
            List<Velrevex.Data.Model.Crm.Views.ViewKayip> recs = new List<Data.Model.Crm.Views.ViewKayip>();
            foreach (int satir in secilisatirlar)
            {
                var data = new ViewKayip()
                {
                    Id=(AnaModel as Kayip).Id,
                    Aciklama=(AnaModel as Data.Model.Crm.Kayip).Aciklama,
                    Adi=(AnaModel as Data.Model.Crm.Kayip).Adi,
                    Departman = Interface.Data.ReadRam<Departman>((AnaModel as Data.Model.Crm.Kayip).DepartmanId),
                    Esya = Interface.Data.ReadRam<Esya>((AnaModel as Data.Model.Crm.Kayip).EsyaId),
                    FormNo=(AnaModel as  Data.Model.Crm.Kayip).FormNo,
                    No=(AnaModel as Data.Model.Crm.Kayip).No,
                    Oda=Interface.Data.ReadRam<Oda>((AnaModel as Data.Model.Crm.Kayip).OdaId),
                    TeslimAdi=(AnaModel as Data.Model.Crm.Kayip).TeslimEdenAdi,
                    Hareket = (new ViewKayipHrk
                    {
                        Aciklama = ((gridView3.GetRow(satir)) as Kayiphrk).Aciklama,
                        IslemiYapan=((gridView3.GetRow(satir)) as Kayiphrk).IslemiYapan,
                        SiraNo = ((gridView3.GetRow(satir)) as Kayiphrk).SiraNo,
                        Tarih=((gridView3.GetRow(satir)) as Kayiphrk).Tarih,
                        Tip=((gridView3.GetRow(satir)) as Kayiphrk).Tip,
                        Zaman=((gridView3.GetRow(satir)) as Kayiphrk).KayipZaman
                        })
                };
                recs.Add(data);
            }

           Velrevex.Data.Model.Crm.Kayiphrk.KayipHrkYazdir((object) recs);
        }

        private void RepositoryItemButtonEdit2_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Deletes the focused row after the user confirms. The outcome comes from the service
        /// result: its error text is shown on failure, and a success message otherwise. The grid is
        /// refreshed after either outcome so that it shows the collection as the service left it.
        /// </summary>
        private void RepositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            var row = (hareketgrid.GetView().GetRow(hareketgrid.GetView().FocusedRowHandle)) as Kayiphrk;
            if (row == null)
            {
                GenelStaticler.UserMessages.MesajVer("Silinecek Hareket Bulunamadı", AsyaMessageBoxButtons.OK,
                    AsyaMessageBoxIcon.Information);
                        return;
                        
            }
            bool res = GenelStaticler.UserMessages.SoruSor("Kayıp Hareketi Silinecektir. İşleme Devam Edilsin mi?");
            if (!res) return;
            var result = _KayipEsyaServices.KayipHrkDelete(AnaModel as Kayip,row);
            if (!result.OperationResultStatus)
            {
                GenelStaticler.UserMessages.MesajVer(result.GetErrorMessagesRowsProp, AsyaMessageBoxButtons.OK,
                    AsyaMessageBoxIcon.Information);
            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("Kayıt Silindi. İşlem Başarılı", AsyaMessageBoxButtons.OK,
                    AsyaMessageBoxIcon.Information);
            }
            hareketgrid.RefreshDataSource();
        }

        /// <summary>
        /// The new row's sequence number is one more than the highest SiraNo among non-deleted
        /// movements. For example, live rows numbered 1, 2 and 4 give the new row 5. The row is
        /// also linked to the edited record through its Kayip property.
        /// </summary>
        private void FrmKayip_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            Kayiphrk row = view.GetRow(e.RowHandle) as Kayiphrk;
            int siraNo = (AnaModel as Velrevex.Data.Model.Crm.Kayip).Kayiphrkler.Count > 0
                ? (AnaModel as Velrevex.Data.Model.Crm.Kayip).Kayiphrkler
                    .Where(x => x.Silinmis == false).Max(x => x.SiraNo)
                : 1;
            siraNo += 1;
            row.SiraNo = siraNo;
            row.Kayip = AnaModel as Velrevex.Data.Model.Crm.Kayip;
        }

        /// <summary>
        /// With NoAction the grid shows no error box of its own, because FrmKayip_ValidateRow has
        /// already asked the user. An invalid row simply stays in edit mode.
        /// </summary>
        private void FrmKayip_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        
        /// <summary>
        /// When service validation fails, the row is first marked invalid and the user is asked
        /// whether to continue. A yes keeps the row invalid so it can be corrected. A no accepts
        /// the row, then removes an unsaved row (Id 0) from the context's Kayiphrk set, or reverts
        /// an existing row to its stored values.
        /// </summary>
        private void FrmKayip_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var row = view.GetRow(e.RowHandle) as Kayiphrk;

            if (row == null) return;
            var val = _KayipEsyaServices.CreateNewKayipHrkValidation(AnaModel as Kayip, row);
            if (!val.OperationResultStatus)
            {
                e.Valid = false;
               bool res= GenelStaticler.UserMessages.SoruSor(val.GetErrorMessagesRowsProp+Environment.NewLine+Environment.NewLine+"İşleme Devam Edilsin mi?");
               if(! res){
                   e.Valid = true;
                   if (row.Id==0)
                    _KayipEsyaServices.GetContext.Set<Kayiphrk>().Remove(row);
                else
                    _KayipEsyaServices.RevertChanges(row);
                   return;
               }
            }
            else
            {
                e.Valid = true;
            }
        }

        /// <summary>
        /// Reads the linked entity as a Kayip through the base class's generic reader.
        /// </summary>
        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<Kayip>(entity);
        }

        /// <summary>
        /// Counts only movements whose Silinmis is false. For example, with two rows that are both
        /// marked deleted the count is 0, an error is shown and the base save is never reached.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            if ((AnaModel as Kayip).Kayiphrkler.Count(x => x.Silinmis == false) == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Kayıp Hareketleri Olmayan Kayit İşlenemez", AsyaMessageBoxButtons.OK, AsyaMessageBoxIcon.Error);
                        return;
                        
            }
            base.OnKaydet(sender, e);
        }
        #region BaseTanimForm Virtual Methods
        /// <summary>
        /// Header editors go through kayipBindingSource, while the grid is bound straight to the
        /// model's Kayiphrkler collection. This replaces the designer's kayiphrkBindingSource, so
        /// grid edits land in the same collection that OnKaydet and InitNewRow read.
        /// </summary>
        public override void DataSourceAt()
        {
            kayipBindingSource.DataSource = ViewModel;
            hareketgrid.DataSource = (AnaModel as Kayip).Kayiphrkler;
        }

        /// <summary>
        /// ViewModel is the very object held in AnaModel, so header edits write directly into the
        /// model that gets saved.
        /// </summary>
        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }


        #endregion

        private void FrmKayip_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region File Close
        /// <summary>
        /// Disposes the designer's component container, which owns the two binding sources, before
        /// the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
