using System.Configuration;
using System.Net.Mail;

namespace Velrevex.Interface
{
    /// <summary>The program's e-mail: SMTP to the server App.config names (SmtpHost, SmtpPort, SmtpFrom; the port can be overridden by VELREVEX_SMTP_PORT).</summary>
    public static class Eposta
    {
        public static void Gonder(string kime, string konu, string govde)
        {
            var port = System.Environment.GetEnvironmentVariable("VELREVEX_SMTP_PORT") ?? ConfigurationManager.AppSettings["SmtpPort"] ?? "25";
            using (var smtp = new SmtpClient(ConfigurationManager.AppSettings["SmtpHost"], int.Parse(port)))
            using (var mesaj = new MailMessage(ConfigurationManager.AppSettings["SmtpFrom"] ?? "crm@velrevex.local", kime, konu, govde))
            {
                mesaj.BodyEncoding = System.Text.Encoding.UTF8;
                smtp.Send(mesaj);
            }
        }
    }
}
