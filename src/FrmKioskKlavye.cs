/*
 * Builds a keypad as a three-column grid of buttons whose labels are also their actions. Bas edits
 * the read-only text box by appending, deleting the last character or clearing it. Tamam hands the
 * text to the first open FrmKioskLogin and closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;

namespace Velrevex.Crm
{
    /// <summary>
    /// The kiosk's on-screen keypad: digits for the room number, digits and dots for the check-in date.
    /// OK writes what was typed onto the open kiosk login (klavyedenGelen / klavyedenGelenCin).
    /// </summary>
    public class FrmKioskKlavye : BaseForm
    {
        readonly bool odaMi;
        readonly TextBox txtGiris = new TextBox { Dock = DockStyle.Top, Font = new Font(FontFamily.GenericSansSerif, 28), ReadOnly = true, Name = "txtGiris" };

        public FrmKioskKlavye(bool odaMi)
        {
            this.odaMi = odaMi;
            Name = "FrmKioskKlavye";
            Text = odaMi ? "Oda" : "Tarih";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 480);
            var tuslar = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 5 };
            // Fifteen labels fill the 3×5 grid; the empty one becomes a hidden button that still
            // holds its cell, keeping Tamam in the right column.
            var etiketler = new[] { "7", "8", "9", "4", "5", "6", "1", "2", "3", odaMi ? "C" : ".", "0", "←", "İptal", "", "Tamam" };
            foreach (var etiket in etiketler)
            {
                var tus = new VelrevexSimpleButton { Text = etiket, Dock = DockStyle.Fill, Name = "tus" + etiket, Visible = etiket != "" };
                // Each loop pass captures its own etiket, so every button sends its own label.
                tus.Click += (s, e) => Bas(etiket);
                tuslar.Controls.Add(tus);
            }
            Controls.Add(tuslar);
            Controls.Add(txtGiris);
        }

        void Bas(string tus)
        {
            switch (tus)
            {
                // On an empty entry the backspace does nothing.
                case "←": if (txtGiris.Text.Length > 0) txtGiris.Text = txtGiris.Text.Substring(0, txtGiris.Text.Length - 1); break;
                case "C": txtGiris.Text = ""; break;
                case "İptal": DialogResult = DialogResult.Cancel; break;
                case "Tamam": Tamam(); break;
                default: txtGiris.Text += tus; break;
            }
        }

        void Tamam()
        {
            // With no login form open, nothing is written, but the dialog still closes with OK.
            var login = Application.OpenForms.OfType<FrmKioskLogin>().FirstOrDefault();
            if (login != null)
            {
                // "305" gives 305; an empty entry or text such as "12a" gives null.
                if (odaMi) login.klavyedenGelen = int.TryParse(txtGiris.Text, out var oda) ? oda : (int?)null;
                else login.klavyedenGelenCin = txtGiris.Text;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
