using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Velrevex.Crm.Tests
{
    /// <summary>Starts the program's windows and waits on them.</summary>
    static class UiThread
    {
        /// <summary>The program through its own entry point (once a process: the start registers itself).</summary>
        public static void StartProgram(string kullanici)
        {
            Environment.SetEnvironmentVariable("VELREVEX_LOGINUSER", kullanici);
            typeof(AnaForm).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        }


        /// <summary>
        /// Another main window on a UI thread of its own, as Program runs it, signed in as <paramref name="kullanici"/>
        /// (null: the configured user); the window, once it is made.
        /// </summary>
        public static Func<Form> AnaFormBaslat(string kullanici)
        {
            Environment.SetEnvironmentVariable("VELREVEX_LOGINUSER", kullanici);
            Interface.GenelStaticler.UpdateKabulet = false;
            Form ana = null;
            var t = new Thread(() => Application.Run(ana = new AnaForm()));
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            return () => ana;
        }

        /// <summary>Signs the configured user in again after a test signed in as another.</summary>
        public static void CrmKullanicisinaDon()
        {
            Environment.SetEnvironmentVariable("VELREVEX_LOGINUSER", null);
            Interface.OnburoParams.GirisYap("CRM");
        }

        /// <summary>
        /// A kiosk: a main window signed in as KIOSK, and <paramref name="girisEkraninda"/> run on its login window once it
        /// opens; then the login closes, the kiosk's main window closes once the program takes updates again, and the
        /// configured user signs in again.
        /// </summary>
        public static void Kiosk(Action<Form> girisEkraninda)
        {
            try
            {
                var kioskAna = AnaFormBaslat("KIOSK");
                var login = AcikForm("FrmKioskLogin");
                girisEkraninda(login);
                Ekran.Kapat(login);
                Bekle(() => Interface.GenelStaticler.UpdateKabulet ? "" : null);
                Ekran.Kapat(kioskAna());
            }
            finally
            {
                CrmKullanicisinaDon();
            }
        }

        public static T Bekle<T>(Func<T> deger, int saniye = 60) where T : class
        {
            var son = DateTime.Now.AddSeconds(saniye);
            while (DateTime.Now < son)
            {
                var d = deger();
                if (d != null) return d;
                Thread.Sleep(100);
            }
            throw new TimeoutException("beklenen olmadı");
        }

        public static Form AcikForm(string ad) => Bekle(() => Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.Name == ad));
    }
}
