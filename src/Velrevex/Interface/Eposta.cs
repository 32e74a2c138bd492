using System.Configuration;
using System.Net.Mail;

namespace Velrevex.Interface
{
    /// <summary>The program's e-mail: SMTP to the server App.config names (SmtpHost, SmtpPort, SmtpFrom).</summary>
    public static class Eposta
    {
        public static void Gonder(string kime, string konu, string govde)
        {
            using (var smtp = new SmtpClient(ConfigurationManager.AppSettings["SmtpHost"], int.Parse(ConfigurationManager.AppSettings["SmtpPort"] ?? "25")))
            using (var mesaj = new MailMessage(ConfigurationManager.AppSettings["SmtpFrom"] ?? "crm@velrevex.local", kime, konu, govde))
            {
                mesaj.BodyEncoding = System.Text.Encoding.UTF8;
                smtp.Send(mesaj);
            }
        }
    }
}
