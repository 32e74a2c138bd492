/*
 * Prepares the operation edit form by choosing which departments a record starts with, based on
 * the current user's role, and then hands off to the base form's loading. A new record gets a
 * role-based default set of departments. For an existing record, the form first loads data for
 * that record's id and then copies the department list from npedDepartman.
 */
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Crm
{
    public partial class OperasyonEkleForm : BaseTanimFormOzel, IEditForm
    {
      
    

        public OperasyonEkleForm():base("operasyongenelform")
        {
      
            InitializeComponent();
            
        }

        public override void EkraniDoldur(EnBaseModel modelBase)
        {
            var defaultd1 = npedDepartman.Departmanlar.ToList();
            // The list is a copy, so clearing it leaves npedDepartman untouched; a non-admin whose
            // query returns no departments keeps this empty list.
            defaultd1.Clear();
            if (AsyaData.AnaData.GetBy<Kullanici>(Kullanici.ALANLAR.KullaniciId, OnburoParams.KullaniciId).YetkiAdi != "ADMIN")
            {


                // Takes the DepartmanId column of the first result set as the ids of the
                // departments this user may use.
                var departmanlar =  Model.GetetNpgSQL(new[] { CrmSqlHazir.OportunitEkle(OnburoParams.KullaniciId) }, x => x.Select(y => y.Field<int>(Departman.ALANLAR.DepartmanId)).ToList()).FirstOrDefault();
                var departmans = GenelParams.GetAllList<Departman>(AsyaData.AnaData.GetAll<Departman>());

                if (departmanlar.Count > 0)
                    defaultd1 = departmans.Where(x => departmanlar.Contains(x.Id)).ToList();

            }
            else
                defaultd1 = npedDepartman.Departmanlar.ToList();


            if (modelBase == null)
            {
                OperasyonYeni.Departman.Departmanlar.Clear();
                foreach (Departman dep in defaultd1)
                {
                    OperasyonYeni.Departman.Departmanlar.Add(dep);

                }
                


            }
            else
            {
                int geldi1;
                // If Id does not parse as an int, geldi1 stays 0 and that value is passed to
                // TarihAktar.
                bool res1 = Int32.TryParse(modelBase.Id.ToString(), out geldi1);
                OperasyonYeni.Departman.Departmanlar.Clear();
                TarihAktar(geldi1);
                foreach (Departman dep in npedDepartman.Departmanlar)
                {
                    OperasyonYeni.Departman.Departmanlar.Add(dep);

                }

                

            }
            base.EkraniDoldur(modelBase);

        }

        public ModelHareket DetayModeldenHareket(EnBaseModel modelBase)
        {
            return OperasyonYeni.HepsiniModeleAktar((int)modelBase.Id);
        }

        void IEditForm.Open(ModelHareket parent) => this.Show();

        public void StaticCall(Action a) {
            a();
        }
    }
}
