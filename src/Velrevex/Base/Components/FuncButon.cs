using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;

namespace Velrevex.Base.Components
{
    /// <summary>The action strip of a screen: one button per action the screen offers, less those it hides.</summary>
    public class FuncButon : FlowLayoutPanel
    {
        readonly BaseForm form;

        public FuncButon(BaseForm form)
        {
            this.form = form;
            FlowDirection = FlowDirection.RightToLeft;
        }

        /// <summary>Lays the buttons out; called when the screen loads, after it chose what to hide.</summary>
        public void Kur()
        {
            Controls.Clear();
            foreach (var (baslik, islem, calistir) in form.Islemler().Where(i => i.Islem == null || !form.CikmayacakMetodlar.Contains(i.Islem)))
            {
                var buton = new VelrevexSimpleButton { Text = baslik, Name = "btn" + baslik, Width = 100, Height = 40 };
                buton.Click += calistir;
                Controls.Add(buton);
            }
        }
    }
}
