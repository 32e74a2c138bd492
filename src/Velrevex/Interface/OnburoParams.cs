using System;
using System.Configuration;
using System.Linq;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Interface
{
    /// <summary>
    /// The signed-in user and the front office's working values. Signing in is a plain stand-in: the start signs in
    /// the user whose code App.config names (appSettings "LoginUser"), read from the users' table.
    /// </summary>
    public static class OnburoParams
    {
        public static Kullanici LoginUser { get; private set; }
        public static int KullaniciId => LoginUser?.Id ?? 0;
        public static int Sid { get; private set; }
        public static DateTime OnburoTarihi { get; set; } = DateTime.Today;
        /// <summary>Days before the front-office date that the in-house guest search still reaches.</summary>
        public static int KacGunGeri { get; set; } = Convert.ToInt32(ConfigurationManager.AppSettings["KacGunGeri"] ?? "-1");

        public static Kullanici GirisYap(string kodu)
        {
            var kullanici = Data.ReadSrv<Kullanici>(x => x.Kodu == kodu && !x.Silinmis).FirstOrDefault()
                ?? throw new InvalidOperationException($"Kullanıcı bulunamadı: {kodu}");
            LoginUser = kullanici;
            Sid = kullanici.SirketId ?? 0;
            return kullanici;
        }

        public static Kullanici GirisYap() =>
            GirisYap(Environment.GetEnvironmentVariable("VELREVEX_LOGINUSER") ?? ConfigurationManager.AppSettings["LoginUser"]);
    }
}
