/*
 * Edits one settings record. The constructor loads the first entry not marked deleted, or adds a
 * new one for the current company if none exists, and binds it to the lookup editors. Edits reach
 * the entity through the binding source, and the save button saves through the repository and
 * shows the result.
 */
#region using directives

using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

#endregion using directives

namespace Velrevex.Crm
{
    public partial class FrmCrmWebAyar : BaseTanimFormOzel, IEditForm
    {
        #region Variables

        private CrmWebAyar kayit;
        private IRepository<CrmWebAyar> repository = new Repository<CrmWebAyar>(datastatic._dbContextyeni);

        #endregion Variables

        #region Constructors

        public FrmCrmWebAyar()
        {
            // Must run before FillData, because it creates the binding source that FillData
            // assigns.
            InitializeComponent();

            var ilkKayit = repository._dbContext.Set<CrmWebAyar>().FirstOrDefault(x => x.Silinmis == false);
            kayit = ilkKayit;

            if (ilkKayit == null)
            {
                kayit = repository._dbContext.Set<CrmWebAyar>().Add(
                    new CrmWebAyar()
                    {
                        SirketId = OnburoParams.Sid,
                        GuncellemeTarihi = DateTime.Now,
                        Silinmis = false
                    });
            }

            FillData();

            btnKaydet.Click += VelrevexSimpleButton1_Click;
        }

        #endregion Constructors

        #region Methods

        private void VelrevexSimpleButton1_Click(object sender, EventArgs e)
        {
            var sonuc = repository.Save();

            // Any result of zero or less is shown as a failure.
            if (sonuc > 0)
                GenelStaticler.UserMessages.MesajVer("Kayıt Başarılı");
            else
                GenelStaticler.UserMessages.MesajVer("Kayıt Başarısız");
        }

        private void FillData()
        {
            crmWebAyarBindingSource.DataSource = kayit;
        }

        #endregion Methods
    }
}
