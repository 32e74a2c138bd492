using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;

namespace Velrevex.Base.Components
{
    /// <summary>A message panel with OK, or with OK and Cancel when it asks a question.</summary>
    public class PosDisplayMessageUC : XtraUserControl
    {
        public PosDisplayMessageUC(List<string> mesajlar, bool soru)
        {
            Size = new Size(420, 160);
            var butonlar = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40 };
            var tamam = new SimpleButton { Text = soru ? "Evet" : "Tamam", DialogResult = DialogResult.OK };
            butonlar.Controls.Add(tamam);
            if (soru) butonlar.Controls.Add(new SimpleButton { Text = "Hayır", DialogResult = DialogResult.Cancel });
            Controls.Add(new LabelControl { Text = string.Join("\n", mesajlar), Dock = DockStyle.Fill, Name = "lblMesaj" });
            Controls.Add(butonlar);
        }
    }

    /// <summary>Shows a control modally over its owner and returns the button the user pressed.</summary>
    public static class CustomFlyoutDialog
    {
        public static DialogResult ShowForm(Form owner, FlyoutAction action, Control icerik)
        {
            // with VELREVEX_NONINTERACTIVE=1 nothing is shown: the text is kept as a message box's and the answer is OK
            if (XtraMessageBox.NonInteractive) { lock (XtraMessageBox.ShownTexts) XtraMessageBox.ShownTexts.Add(icerik.Controls["lblMesaj"]?.Text ?? ""); return DialogResult.OK; }
            using (var form = new XtraForm { Text = action?.Caption ?? owner?.Text, FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent, ClientSize = icerik.Size, MinimizeBox = false, MaximizeBox = false })
            {
                icerik.Dock = DockStyle.Fill;
                form.Controls.Add(icerik);
                return form.ShowDialog(owner);
            }
        }
    }
}
