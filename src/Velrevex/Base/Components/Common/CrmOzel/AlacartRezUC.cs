/*
 * Displays one à la carte reservation as a fixed-size bordered card whose single label is
 * rewritten each time DataSourceRez is set.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Crm;

namespace Velrevex.Base.Components.Common.CrmOzel
{
    /// <summary>A card of one à la carte reservation: its day, restaurant - section - table, guest and party.</summary>
    public class AlacartRezUC : XtraUserControl
    {
        readonly Label lblRez = new Label { Dock = DockStyle.Fill, Name = "lblRez" };
        Rezervasyon rez;

        public AlacartRezUC()
        {
            Size = new Size(240, 64);
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(lblRez);
        }

        public Rezervasyon DataSourceRez
        {
            get => rez;
            set
            {
                rez = value;
                // Null clears the card; otherwise line two gives the name and adults+children,
                // e.g. 2 adults and 1 child show "(2+1)".
                lblRez.Text = value == null ? "" : $"{value.RezervasyonTarih:dd.MM.yyyy}  {value.SeciliRestoranSaatMasaVer().RestoranSaatMasaBilgisi}\n"
                    + $"{value.RezervasyonAd} {value.RezervasyonSoyad} ({value.RezervasyonPax}+{value.RezervasyonChild})";
            }
        }
    }
}
