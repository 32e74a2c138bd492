/*
 * Shows a full-screen, borderless menu for a signed-in kiosk guest. One button opens the à la
 * carte booking dialog for the same login, and the other closes the menu. The caption comes from
 * the login's language id.
 */
using System.Drawing;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm.Views;

namespace Velrevex.Crm
{
    /// <summary>The kiosk's menu after a guest signs in: the services the guest can use, and exit.</summary>
    public class FrmKioskMenu : BaseForm
    {
        public FrmKioskMenu(ViewKioskLogin login)
        {
            Name = "FrmKioskMenu";
            // If login or the returned info is null, the null-conditional chain sets Text to null
            // instead of throwing.
            Text = CrmFormMethotlari.InfoVer(login?.DilId)?.Giris;
            WindowState = FormWindowState.Maximized;
            FormBorderStyle = FormBorderStyle.None;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(40) };
            // à la carte booking for the signed-in room
            var alacarte = new VelrevexSimpleButton { Name = "btnAlacarte", Text = "A La Carte", Size = new Size(200, 160) };
            // The dialog is modal and is disposed once it closes, so the menu stays behind it.
            alacarte.Click += (s, e) => { using (var f = new FrmKioskAlacarte(login)) f.ShowDialog(); };
            panel.Controls.Add(alacarte);
            var cikis = new VelrevexSimpleButton { Name = "btnCikis", Text = "X", Size = new Size(200, 160) };
            cikis.ImageOptions.Image = Interface.GenelStaticler.ExitImg;
            cikis.Click += (s, e) => Close();
            panel.Controls.Add(cikis);
            Controls.Add(panel);
        }
    }
}
