using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Crm.Tests
{
    /// <summary>The special days screen, from the menu, against the holiday calendar stand-in.</summary>
    [Collection("Program")]
    public class OzelGunTests
    {
        /// <summary>
        /// Seeding fills the country list; creating saves this year's holidays of each country the calendar knows;
        /// creating again replaces them.
        /// </summary>
        [Fact]
        public void UlkeKodlariVeOzelGunler()
        {
            var form = Ekran.MenuTikla("FrmOzelGunOlusturucu");
            Ekran.Tikla(form, "velrevexSimpleButton1");
            Assert.Contains(Interface.Data.ReadSrv<GoogleDil>(), x => x.Kodu == "turkish" && x.Adi == "tr" && x.UlkeAdi == "Türkiye");

            Ekran.Tikla(form, "Olustur");
            var yil = OnburoParams.OnburoTarihi.Year;
            var gunler = Interface.Data.ReadSrv<GoogleOzelGun>();
            Assert.Contains(gunler, x => x.GoogleDil.Kodu == "turkish" && x.OzelGunAdi == "Cumhuriyet Bayramı"
                && x.Baslangic == new DateTime(yil, 10, 29) && x.Bitis == new DateTime(yil, 10, 30));
            Assert.All(gunler, x => Assert.Equal(yil, x.Baslangic.Year));

            Ekran.Tikla(form, "Olustur");
            Assert.Equal(gunler.Count, Interface.Data.ReadSrv<GoogleOzelGun>().Count);

            // agreeing to the update, then refusing the creation, keeps the saved holidays
            XtraMessageBox.NextAnswers.Enqueue(DialogResult.Yes);
            XtraMessageBox.NextAnswers.Enqueue(DialogResult.No);
            Ekran.Tikla(form, "Olustur");
            Assert.Equal(gunler.Count, Interface.Data.ReadSrv<GoogleOzelGun>().Count);
            Ekran.Kapat(form);
        }
    }
}
