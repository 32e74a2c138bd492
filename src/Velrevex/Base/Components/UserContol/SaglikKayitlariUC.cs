/*
 * Shows one health record as a fixed 440×80 bordered card whose single label is rebuilt when
 * DataSource is set; the Id given to the constructor decides which card is marked.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Crm;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>One of the guest's health records as a card in the history panel; the record on screen is marked.</summary>
    public class SaglikKayitlariUC : XtraUserControl
    {
        readonly int acikKayitId;
        readonly LabelControl lblKayit = new LabelControl { Name = "lblKayit", Dock = DockStyle.Fill, Padding = new Padding(4) };
        CrmSaglik dataSource;

        public SaglikKayitlariUC(int acikKayitId)
        {
            this.acikKayitId = acikKayitId;
            Size = new Size(440, 80);
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(lblKayit);
        }

        public CrmSaglik DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                // The date and time come first with No, then the marker only when the record's Id
                // equals acikKayitId and a Karantina line only when flagged, then Aciklama and
                // SonucAciklama on lines of their own.
                lblKayit.Text = $"{value.KayitTarih:dd.MM.yyyy HH:mm}  No: {value.No}" + (value.Id == acikKayitId ? "  (bu kayıt)" : "")
                    + (value.Karantina ? "\nKarantina" : "") + $"\n{value.Aciklama}\n{value.SonucAciklama}";
            }
        }
    }
}
