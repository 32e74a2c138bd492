using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>The operation list's status summary: how many of the listed rows stand in each status (the "Durum" column).</summary>
    public class OperasyonDurumUC : XtraUserControl
    {
        readonly LabelControl ozet = new LabelControl { Name = "lblOzet", Dock = DockStyle.Fill };
        DataTable tablo;

        public OperasyonDurumUC()
        {
            Height = 24;
            Controls.Add(ozet);
        }

        public DataTable dt
        {
            get => tablo;
            set
            {
                tablo = value;
                ozet.Text = value == null || !value.Columns.Contains("Durum") ? "" : string.Join("   ",
                    value.Rows.Cast<DataRow>().GroupBy(r => r["Durum"] as string ?? "").OrderBy(g => g.Key).Select(g => $"{g.Key}: {g.Count()}"));
            }
        }
    }
}
