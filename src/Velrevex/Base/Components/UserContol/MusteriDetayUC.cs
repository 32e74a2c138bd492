/*
 * Shows one guest's summary in a single label that fills the control; setting DataSource rebuilds
 * the whole text at once, and a null guest leaves it empty.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>The chosen guest's card: name, birth date and age, and how many records of each kind the guest has.</summary>
    public class MusteriDetayUC : XtraUserControl
    {
        readonly LabelControl lblDetay = new LabelControl { Name = "lblDetay", Dock = DockStyle.Fill, Padding = new Padding(4) };
        Musteri dataSource;

        public MusteriDetayUC() { Controls.Add(lblDetay); }

        public Musteri DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                // Four lines are built: the name; the birth date as dd.MM.yyyy, with yas in
                // parentheses only when it is set; then counts of each related list that leave out
                // records marked Silinmis, so three surveys with one deleted show Anket: 2.
                lblDetay.Text = value == null ? "" : string.Join("\n",
                    value.Adsoyad,
                    $"Doğum Tarihi: {value.DogumTarihi:dd.MM.yyyy}" + (value.yas != null ? $" ({value.yas})" : ""),
                    $"Anket: {value.MusteriAnketler.Count(x => !x.Silinmis)}  MGB: {value.MusteriCrmYorumAnalar.Count(x => !x.Silinmis)}",
                    $"Reklamasyon: {value.MusteriReklamasyonlar.Count(x => !x.Silinmis)}  Sağlık: {value.MusteriSagliklar.Count(x => !x.Silinmis)}");
            }
        }
    }
}
